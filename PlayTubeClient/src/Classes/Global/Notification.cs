using Newtonsoft.Json;

namespace PlayTubeClient.Classes.Global
{
    /// <summary>
    /// Type stays a string, so an unfamiliar kind still reads without error.
    /// </summary>
    public class Notification
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
