using Newtonsoft.Json;

namespace PlayTubeClient.Classes.Global
{
    /// <summary>
    /// Read from the same body when api_status is not "200". Errors is null when the reply has no
    /// errors field.
    /// </summary>
    public class ErrorObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("errors")]
        public Error Errors { get; set; }

        public class Error
        {
            [JsonProperty("error_id")]
            public string ErrorId { get; set; }

            [JsonProperty("error_text")]
            public string ErrorText { get; set; }
        }
    }
}
