/*
 * Tests the protocol buffer cast channel messages. They cover exact wire bytes, round trips,
 * required fields, truncated input and skipped unknown fields. Connect() returns a complete
 * builder that each test changes. LengthDelimited encodes one field by hand, so the expected bytes
 * do not come from the code under test.
 */
using System.Linq;
using System.Text;
using extensions.api.cast_channel;
using Google.ProtocolBuffers;
using Xunit;

namespace SharpCast.Tests
{
    public class CastChannelTests
    {
        private static CastMessage.Builder Connect()
        {
            return CastMessage.CreateBuilder()
                .SetProtocolVersion(CastMessage.Types.ProtocolVersion.CASTV2_1_0)
                .SetSourceId("sender-0")
                .SetDestinationId("receiver-0")
                .SetNamespace("urn:x-cast:com.google.cast.tp.connection")
                .SetPayloadType(CastMessage.Types.PayloadType.STRING)
                .SetPayloadUtf8("{\"type\":\"CONNECT\"}");
        }

        private static byte[] LengthDelimited(int fieldNumber, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            // The tag for field 2 is 2 * 8 + 2 = 18, so "sender-0" becomes 18, 8 and then its 8
            // bytes. The length takes one byte, which is right only for texts under 128 bytes; all
            // texts here are shorter.
            return new byte[] { (byte)(fieldNumber << 3 | 2), (byte)bytes.Length }.Concat(bytes).ToArray();
        }

        [Fact]
        public void CastMessageRoundTrips()
        {
            CastMessage message = Connect().Build();

            // Each field as CastChannel.cs declares it: tag = number * 8 + wire type (0 varint, 2 length-delimited).
            byte[] expected = new byte[] { 1 << 3 | 0, 0 }
                .Concat(LengthDelimited(2, "sender-0"))
                .Concat(LengthDelimited(3, "receiver-0"))
                .Concat(LengthDelimited(4, "urn:x-cast:com.google.cast.tp.connection"))
                .Concat(new byte[] { 5 << 3 | 0, 0 })
                .Concat(LengthDelimited(6, "{\"type\":\"CONNECT\"}"))
                .ToArray();
            // Fields 1 and 5 are set to value 0 and still appear, as tags 8 and 40 each followed
            // by 0. So a field that is set is written even at its default.
            Assert.Equal(expected, message.ToByteArray());

            CastMessage parsed = CastMessage.ParseFrom(message.ToByteArray());

            Assert.Equal(message, parsed);
            Assert.Equal("receiver-0", parsed.DestinationId);
            Assert.Equal("{\"type\":\"CONNECT\"}", parsed.PayloadUtf8);
            // Only the UTF-8 payload was set, so the binary payload must be absent after parsing.
            Assert.False(parsed.HasPayloadBinary);
        }

        [Fact]
        public void DeviceAuthChallengeAndRepliesParseBack()
        {
            // An empty challenge still sets the field; it is written as a tag and zero length, so
            // HasChallenge stays true.
            byte[] challenge = DeviceAuthMessage.CreateBuilder().SetChallenge(AuthChallenge.DefaultInstance).Build().ToByteArray();
            Assert.True(DeviceAuthMessage.ParseFrom(challenge).HasChallenge);

            AuthResponse response = AuthResponse.CreateBuilder()
                .SetSignature(ByteString.CopyFrom(new byte[] { 1, 2, 3 }))
                .SetClientAuthCertificate(ByteString.CopyFrom(new byte[] { 4, 5 }))
                .Build();
            DeviceAuthMessage withResponse = DeviceAuthMessage.ParseFrom(DeviceAuthMessage.CreateBuilder().SetResponse(response).Build().ToByteArray());
            Assert.Equal(new byte[] { 1, 2, 3 }, withResponse.Response.Signature.ToByteArray());
            Assert.Equal(new byte[] { 4, 5 }, withResponse.Response.ClientAuthCertificate.ToByteArray());

            DeviceAuthMessage error = DeviceAuthMessage.CreateBuilder()
                .SetError(AuthError.CreateBuilder().SetErrorType(AuthError.Types.ErrorType.NO_TLS))
                .Build();
            DeviceAuthMessage withError = DeviceAuthMessage.ParseFrom(error.ToByteArray());
            Assert.True(withError.HasError);
            Assert.False(withError.HasResponse);
            Assert.Equal(AuthError.Types.ErrorType.NO_TLS, withError.Error.ErrorType);
        }

        [Fact]
        public void MessageLackingARequiredFieldIsRefused()
        {
            CastMessage.Builder noNamespace = Connect().ClearNamespace();
            Assert.Throws<System.InvalidOperationException>(() => noNamespace.Build());
            // BuildPartial skips the check, so the bytes lack field 4. ParseFrom then refuses them
            // as a protocol error rather than with InvalidOperationException.
            Assert.Throws<InvalidProtocolBufferException>(() => CastMessage.ParseFrom(noNamespace.BuildPartial().ToByteArray()));

            // A payload type outside the enum is dropped, so the required field is missing.
            byte[] unknownPayloadType = Connect().ClearPayloadType().BuildPartial().ToByteArray().Concat(new byte[] { 40, 7 }).ToArray();
            // 40 is the tag of field 5 as a varint (5 * 8 + 0), and 7 is its value.
            Assert.Throws<InvalidProtocolBufferException>(() => CastMessage.ParseFrom(unknownPayloadType));

            // An AuthError without its error type inside a reply.
            Assert.Throws<InvalidProtocolBufferException>(() => DeviceAuthMessage.ParseFrom(new byte[] { 26, 0 }));
            // The bytes 26, 0 above are tag 26 = 3 * 8 + 2 with length 0, an empty field 3. Here
            // the same rule fails in code, as soon as the unfinished builder goes into SetError.
            Assert.Throws<System.InvalidOperationException>(() => DeviceAuthMessage.CreateBuilder().SetError(AuthError.CreateBuilder()));
        }

        [Fact]
        public void TruncatedInputIsRefused()
        {
            byte[] bytes = Connect().Build().ToByteArray();
            // The payload string is the last field. Cutting 3 bytes leaves its length prefix
            // claiming more bytes than remain.
            Assert.Throws<InvalidProtocolBufferException>(() => CastMessage.ParseFrom(bytes.Take(bytes.Length - 3).ToArray()));
        }

        [Fact]
        public void UnknownFieldsAreSkipped()
        {
            CastMessage message = Connect()
                .ClearPayloadUtf8()
                .SetPayloadType(CastMessage.Types.PayloadType.BINARY)
                .SetPayloadBinary(ByteString.CopyFrom(new byte[] { 0x41, 0x42, 0x00, 0xFF }))
                .Build();
            // Field 15 as a varint, then field 16 as two length-delimited bytes.
            byte[] bytes = message.ToByteArray().Concat(new byte[] { 120, 1, 130, 1, 2, (byte)'h', (byte)'i' }).ToArray();

            // The appended bytes: 120 = 15 * 8 + 0 with value 1; then 130, 1, the two-byte varint
            // of 16 * 8 + 2 = 130, followed by length 2 and two letters.
            CastMessage parsed = CastMessage.ParseFrom(bytes);
            Assert.Equal(message, parsed);
            Assert.Equal(CastMessage.Types.PayloadType.BINARY, parsed.PayloadType);
            Assert.Equal(new byte[] { 0x41, 0x42, 0x00, 0xFF }, parsed.PayloadBinary.ToByteArray());

            var printed = new System.IO.StringWriter();
            parsed.PrintTo(printed);
            // The printed text shows the binary payload in Base64; the four bytes give eight
            // characters, the last two padding.
            Assert.Contains("payload_binary: QUIA/w==", printed.ToString());
        }
    }
}
