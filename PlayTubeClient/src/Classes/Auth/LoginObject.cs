using Newtonsoft.Json;

namespace PlayTubeClient.Classes.Auth
{
    /// <summary>
    /// Sign-in reply. RegisterObject reuses this shape, so a change here changes the sign-up reply
    /// too.
    /// </summary>
    public class LoginObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("data")]
        public Data data { get; set; }

        public class Data
        {
            [JsonProperty("user_id")]
            public int UserId { get; set; }

            [JsonProperty("session_id")]
            public string SessionId { get; set; }
        }
    }
}
