using Newtonsoft.Json;

namespace PlayTubeClient.Classes.Messages
{
    public class SendMessageObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("data")]
        public Message Data { get; set; }

        /// <summary>
        /// Also the item type of GetUserMessagesObject.Data, so a field change here affects both
        /// replies.
        /// </summary>
        public class Message
        {
            [JsonProperty("id")]
            public int Id { get; set; }

            [JsonProperty("from_id")]
            public int FromId { get; set; }

            [JsonProperty("text")]
            public string Text { get; set; }
        }
    }
}
