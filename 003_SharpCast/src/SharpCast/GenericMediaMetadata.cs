/*
 * Media metadata carrying a title, subtitle and images as JSON, with MetadataType fixed at 0 for
 * this kind.
 */
using Newtonsoft.Json;

namespace SharpCast
{
    public class GenericMediaMetadata : MediaMetadata
    {
        public override int MetadataType => 0;

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("subtitle")]
        public string SubTitle { get; set; }

        [JsonProperty("images")]
        public Image[] Images { get; set; }
    }
}
