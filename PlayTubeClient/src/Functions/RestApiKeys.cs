namespace PlayTubeClient.Functions
{
    /// <summary>
    /// Form field names, the success status and the messages the requests use.
    /// </summary>
    internal class RestApiKeys
    {
        /// <summary>
        /// One shared instance. All values are fixed, so it holds no state.
        /// </summary>
        public static RestApiKeys Instance { get; } = new RestApiKeys();

        public string UserId { get; } = "user_id";
        public string AccessToken { get; } = "access_token";
        public string VideoId { get; } = "video_id";
        public string ServerKey { get; } = "server_key";
        public string Limit { get; } = "limit";
        public string Offset { get; } = "offset";
        /// <summary>
        /// Compared as text with api_status, and it matches Method.Success.
        /// </summary>
        public string ApiStatus200 { get; } = "200";
        public string NoRequestParametersFound { get; } = "No request parameters found";
        public string DeserializeObjectFailed { get; } = "The reply could not be read";
    }
}
