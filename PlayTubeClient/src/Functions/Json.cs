namespace PlayTubeClient.Functions
{
    using System.Linq;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    internal static class Json
    {
        /// <summary>
        /// The JSON text indented for printing.
        /// </summary>
        public static string FormatJsonToPrint(string json)
        {
            return JToken.Parse(json).ToString(Formatting.Indented);
        }

        /// <summary>
        /// The first integer found under the given key anywhere in the JSON text, or 0.
        /// </summary>
        public static int JsonIntSearch(string json, string key)
        {
            var value = JToken.Parse(json).SelectTokens("$.." + key).FirstOrDefault(token => token.Type == JTokenType.Integer);
            return value?.Value<int>() ?? 0;
        }
    }
}
