/*
 * Receives a channel's videos as JSON. The data array fills ApiVideoList with shared VideoObject
 * items, beside status and version.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes
{
    public class GetVideosByChannelObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("data")]
        public List<VideoObject> ApiVideoList { get; set; }
    }
}
