/*
 * Receives the categories JSON, where data holds a site_settings object and a categories map of
 * string keys to string values.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PlayTubeClient.Classes
{
    public class GetCategoriesObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("data")]
        public Data data { get; set; }

        public class Data
        {
            [JsonProperty("site_settings")]
            SiteSettings SiteSettings { get; set; }

            [JsonProperty("categories")]
            public Dictionary<string, string> Categories { get; set; }
        }

        class SiteSettings
        {

        }
    }
}
