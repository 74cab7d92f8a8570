using Newtonsoft.Json;

namespace PlayTubeClient.Classes
{
    public class EditPlaylistObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
