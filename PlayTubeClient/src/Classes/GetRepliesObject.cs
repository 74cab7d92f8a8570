/*
 * Receives a comment's replies as JSON. The data array fills a list of the shared Reply type, next
 * to status, version and success type.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes
{
    public class GetRepliesObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("success_type")]
        public string SuccessType { get; set; }

        [JsonProperty("data")]
        public List<Reply> Data { get; set; }
    }
}
