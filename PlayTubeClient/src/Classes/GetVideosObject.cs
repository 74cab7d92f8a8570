/*
 * Receives grouped video lists as JSON: data holds three VideoObject lists under the featured, top
 * and latest keys.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes
{
    public class GetVideosObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("data")]
        public Data DataResult { get; set; }

        /// <summary>
        /// Each list is filled on its own. A key missing from the reply leaves that list null
        /// rather than empty, so check it before iterating.
        /// </summary>
        public class Data
        {
            [JsonProperty("featured")]
            public List<VideoObject> Featured { get; set; }

            [JsonProperty("top")]
            public List<VideoObject> Top { get; set; }

            [JsonProperty("latest")]
            public List<VideoObject> Latest { get; set; }
        }
    }
}
