/*
 * Receives one channel's info as JSON. The data object is read straight into the shared Owner
 * type, with no wrapper class.
 */
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes
{
    public class GetChannelInfoObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("data")]
        public Owner DataResult { get; set; }
    }
}
