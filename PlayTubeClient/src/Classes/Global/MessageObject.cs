using Newtonsoft.Json;

namespace PlayTubeClient.Classes.Global
{
    /// <summary>
    /// Base of the status-and-message replies. Message is null when the reply has no message field.
    /// </summary>
    public class MessageObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
