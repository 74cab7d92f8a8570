/*
 * Receives trending videos as JSON. The data array fills VideosList with shared VideoObject items,
 * alongside the status and version strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes
{
    public class GetTrendingVideosObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("data")]
        public List<VideoObject> VideosList { get; set; }
    }
}
