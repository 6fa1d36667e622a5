using Newtonsoft.Json;

namespace SharpCast
{
    public abstract class Response : Message
    {
        /// <summary>
        /// The id of the request that this reply answers.
        /// </summary>
        [JsonProperty("requestId")]
        public int RequestId { get; set; }
    }
}
