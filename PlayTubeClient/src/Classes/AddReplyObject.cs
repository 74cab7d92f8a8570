/*
 * Receives the JSON reply to adding a comment reply: status and version strings, a success type, a
 * message and the new reply's integer id.
 */
using Newtonsoft.Json;

namespace PlayTubeClient.Classes
{
    public class AddReplyObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("success_type")]
        public string SuccessType { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("reply_id")]
        public int ReplyId { get; set; }
    }
}
