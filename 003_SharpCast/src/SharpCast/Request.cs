using Newtonsoft.Json;

namespace SharpCast
{
    public abstract class Request : Message
    {
        /// <summary>
        /// Chosen by the sender; the receiver's reply carries the same id.
        /// </summary>
        [JsonProperty("requestId")]
        public int RequestId { get; set; }
    }
}
