/*
 * Tests that Json.NET writes requests and metadata with their type field and JSON names, and reads
 * receiver replies into their properties. The output is parsed into a JObject, so each name is
 * checked on its own, whatever the property order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SharpCast.Tests
{
    public class JsonPayloadTests
    {
        [Fact]
        public void RequestsAndMetadataSerialiseWithTheirType()
        {
            Assert.Equal("{\"type\":\"CONNECT\"}", JsonConvert.SerializeObject(new ConnectMessage()));

            // The app ids go out as an array under the singular name appId, next to requestId.
            JObject request = JObject.Parse(JsonConvert.SerializeObject(new GetAppAvailabilityRequest(new[] { "CC1AD845" }) { RequestId = 3 }));
            Assert.Equal("GET_APP_AVAILABILITY", (string)request["type"]);
            Assert.Equal(3, (int)request["requestId"]);
            Assert.Equal(new[] { "CC1AD845" }, request["appId"].ToObject<string[]>());

            GenericMediaMetadata metadata = new GenericMediaMetadata
            {
                Title = "Title",
                SubTitle = "Sub",
                Images = new[] { new Image { Url = "http://127.0.0.1/a.png", Width = 10, Height = 20 } },
            };
            JObject json = JObject.Parse(JsonConvert.SerializeObject(metadata));
            // GenericMediaMetadata writes metadataType 0 for the abstract property. SubTitle is
            // written as the lowercase subtitle.
            Assert.Equal(0, (int)json["metadataType"]);
            Assert.Equal("Title", (string)json["title"]);
            Assert.Equal("Sub", (string)json["subtitle"]);
            Assert.Equal("http://127.0.0.1/a.png", (string)json["images"][0]["url"]);
            Assert.Equal(20, (int)json["images"][0]["height"]);
        }

        [Fact]
        public void ReceiverRepliesAreRead()
        {
            CloseResponse close = JsonConvert.DeserializeObject<CloseResponse>("{\"type\":\"CLOSE\",\"requestId\":7}");
            Assert.Equal(7, close.RequestId);
            Assert.Equal("CLOSE", close.Type);

            Application application = JsonConvert.DeserializeObject<Application>(
                "{\"appId\":\"CC1AD845\",\"displayName\":\"Default Media Receiver\",\"sessionId\":\"s-1\",\"transportId\":\"t-1\",\"statusText\":\"Ready\"}");
            // The JSON name appId fills ApplicationId. The other names match their properties
            // apart from case.
            Assert.Equal("CC1AD845", application.ApplicationId);
            Assert.Equal("Default Media Receiver", application.DisplayName);
            Assert.Equal("s-1", application.SessionId);
            Assert.Equal("t-1", application.TransportId);
            Assert.Equal("Ready", application.StatusText);
        }
    }
}
