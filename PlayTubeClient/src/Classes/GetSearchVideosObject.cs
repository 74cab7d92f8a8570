/*
 * Receives video search results as JSON, with the data array read into a list of shared
 * VideoObject items beside status and version.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes
{
    public class GetSearchVideosObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("data")]
        public List<VideoObject> VideoList { get; set; }
    }
}
