using System.Collections.Generic;
using Newtonsoft.Json;

namespace PlayTubeClient.Classes.Messages
{
    /// <summary>
    /// Data is null when the reply has no data field, so check it before iterating.
    /// </summary>
    public class GetChatsObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("data")]
        public List<Chat> Data { get; set; }

        public class Chat
        {
            [JsonProperty("user_id")]
            public int UserId { get; set; }

            [JsonProperty("last_message")]
            public string LastMessage { get; set; }
        }
    }
}
