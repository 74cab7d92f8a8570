/*
 * Receives the watch-history JSON, with the data array read into a list of shared VideoObject
 * items. RequestsAsync.Video.Delete also reads its delete-history reply into this type.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes
{
    public class GetHistoryVideosObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("success_type")]
        public string SuccessType { get; set; }

        [JsonProperty("data")]
        public List<VideoObject> VideoList { get; set; }
    }
}
