/*
 * Base for media metadata, whose subclasses fix the metadataType number in JSON.
 */
using Newtonsoft.Json;

namespace SharpCast
{
    public abstract class MediaMetadata
    {
        [JsonProperty("metadataType")]
        public abstract int MetadataType { get; }
    }
}
