using Newtonsoft.Json;

namespace PlayTubeClient.Classes.Global
{
    /// <summary>
    /// Like must convert to an int, or reading the reply throws.
    /// </summary>
    public class LikeCommentObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("success_type")]
        public string SuccessType { get; set; }

        [JsonProperty("like")]
        public int Like { get; set; }
    }
}
