using System.Collections.Generic;
using Newtonsoft.Json;

namespace PlayTubeClient.Classes.Messages
{
    /// <summary>
    /// The items reuse SendMessageObject.Message, so changing that class changes this list too.
    /// </summary>
    public class GetUserMessagesObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("data")]
        public List<SendMessageObject.Message> Data { get; set; }
    }
}
