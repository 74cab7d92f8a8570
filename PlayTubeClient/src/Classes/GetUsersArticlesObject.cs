/*
 * Receives a user's articles as JSON. The data array fills a list of the shared Article type,
 * together with the status, version and success type strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes
{
    public class GetUsersArticlesObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("success_type")]
        public string SuccessType { get; set; }

        [JsonProperty("data")]
        public List<Article> ArticleList { get; set; }
    }
}
