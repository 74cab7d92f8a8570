/*
 * Receives a page of comments as JSON. The data array is read into a list of the shared Comment
 * type, alongside status, version and success type.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes
{
    public class GetCommentsObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("success_type")]
        public string SuccessType { get; set; }

        [JsonProperty("data")]
        public List<Comment> ListComments { get; set; }
    }
}
