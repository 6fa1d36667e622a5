/*
 * Prints the length and hex bytes of a serialised cast channel CONNECT message. Then it prints the
 * message parsed back from those bytes, so the two can be compared.
 */
using System;
using extensions.api.cast_channel;
using Newtonsoft.Json;
using SharpCast;

// Builds a CONNECT message inside a CastMessage, serialises it and parses the bytes back.
CastMessage message = CastMessage.CreateBuilder()
    .SetProtocolVersion(CastMessage.Types.ProtocolVersion.CASTV2_1_0)
    .SetSourceId("sender-0")
    .SetDestinationId("receiver-0")
    .SetNamespace("urn:x-cast:com.google.cast.tp.connection")
    .SetPayloadType(CastMessage.Types.PayloadType.STRING)
    .SetPayloadUtf8(JsonConvert.SerializeObject(new ConnectMessage()))
    .Build();

byte[] bytes = message.ToByteArray();
// Convert.ToHexString writes two uppercase hex digits per byte.
Console.WriteLine("Serialised to {0} bytes: {1}", bytes.Length, Convert.ToHexString(bytes));

CastMessage parsed = CastMessage.ParseFrom(bytes);
Console.WriteLine("Parsed back:");
parsed.PrintTo(Console.Out);
