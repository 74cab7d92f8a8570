/*
 * Receives one video's details as JSON.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes
{
    public class GetVideosDetailsObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("data")]
        public Data DataResult { get; set; }

        /// <summary>
        /// Inherits from VideoObject, so the video's own fields and its suggested_videos list sit
        /// at the same level of the data object and are read in one pass.
        /// </summary>
        public class Data : VideoObject
        {
            [JsonProperty("suggested_videos")]
            public List<VideoObject> SuggestedVideos { get; set; }
        }
    }
}
