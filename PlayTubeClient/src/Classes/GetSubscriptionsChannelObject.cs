/*
 * Receives the subscribed channels as JSON. The data array is read into a list of the shared Owner
 * type, one entry per channel.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;

namespace PlayTubeClient.Classes
{
    public class GetSubscriptionsChannelObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("data")]
        public List<Owner> ChannelsList { get; set; }
    }
}
