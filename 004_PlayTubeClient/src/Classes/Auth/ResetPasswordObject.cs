using Newtonsoft.Json;

namespace PlayTubeClient.Classes.Auth
{
    public class ResetPasswordObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
