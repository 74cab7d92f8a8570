/*
 * Receives the liked-videos JSON, with the data array read as a list of VideoObject.
 * RequestsAsync.Video.Get deserializes its reply into this type before it checks ApiStatus.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes
{
    public class GetLikedVideosObject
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
