/*
 * Carries one application's id, display name, session id, transport id and status text, mapped to
 * camelCase JSON keys through Newtonsoft.Json attributes.
 */
using Newtonsoft.Json;

// ReSharper disable once CheckNamespace
namespace SharpCast
{
    public class Application
    {
        [JsonProperty("appId")]
        public string ApplicationId { get; set; }

        [JsonProperty("displayName")]
        public string DisplayName { get; set; }

        [JsonProperty("sessionId")]
        public string SessionId { get; set; }

        [JsonProperty("transportId")]
        public string TransportId { get; set; }

        [JsonProperty("statusText")]
        public string StatusText { get; set; }
    }
}
