/*
 * A GET_APP_AVAILABILITY request that serializes the application ids given to its constructor as a
 * JSON array under the key "appId".
 */
using Newtonsoft.Json;

namespace SharpCast
{
    public class GetAppAvailabilityRequest : Request
    {
        private readonly string[] _appIds;

        public GetAppAvailabilityRequest(string[] appIds)
        {
            _appIds = appIds;
        }

        public override string Type => "GET_APP_AVAILABILITY";

        [JsonProperty("appId")]
        public string[] AppIds => _appIds;
    }
}
