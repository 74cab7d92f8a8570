namespace PlayTubeClient.Requests
{
    /// <summary>
    /// Values the requests compare replies with and send as flags.
    /// </summary>
    public static class Method
    {
        /// <summary>
        /// The api_status of a successful reply.
        /// </summary>
        public const string Success = "200";
    }
}
