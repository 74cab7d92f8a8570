/*
 * Receives the JSON result of a comment dislike request. Besides status, version and success type,
 * it carries one integer under the dislike key.
 */
using Newtonsoft.Json;

namespace PlayTubeClient.Classes
{
    public class DislikeCommentObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("success_type")]
        public string SuccessType { get; set; }

        [JsonProperty("dislike")]
        public int Dislike { get; set; }
    }
}
