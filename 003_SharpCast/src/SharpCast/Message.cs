using Newtonsoft.Json;

namespace SharpCast
{
    /// <summary>
    /// A JSON message on a Cast channel; every one names its protocol type.
    /// </summary>
    public abstract class Message
    {
        [JsonProperty("type")]
        public abstract string Type { get; }
    }
}
