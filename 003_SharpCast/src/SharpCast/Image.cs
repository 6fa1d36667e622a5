/*
 * An image reference with its URL and pixel size, written by Json.NET as url, width and height.
 */
using Newtonsoft.Json;

namespace SharpCast
{
    public class Image
    {
        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("width")]
        public int Width { get; set; }

        [JsonProperty("height")]
        public int Height { get; set; }
    }
}
