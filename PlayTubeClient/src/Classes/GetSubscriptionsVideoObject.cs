/*
 * Receives videos from subscribed channels as JSON, with the data array read into a list of
 * VideoObject next to status and version.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes
{
    public class GetSubscriptionsVideoObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("data")]
        public List<VideoObject> ListVideos { get; set; }
    }
}
