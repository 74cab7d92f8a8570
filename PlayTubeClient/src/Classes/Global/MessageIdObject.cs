using Newtonsoft.Json;

namespace PlayTubeClient.Classes.Global
{
    /// <summary>
    /// A reply with only a status and an integer id, which must convert to int.
    /// </summary>
    public class MessageIdObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("id")]
        public int Id { get; set; }
    }
}
