namespace PlayTubeClient.Functions
{
    /// <summary>
    /// Messages of the exceptions the requests throw before or after a call.
    /// </summary>
    internal static class Exceptions
    {
        public const string GetWebsiteUrl = "Please set the website URL in Client first";
        public const string IdIsNotNumber = "The id is not a number";
    }
}
