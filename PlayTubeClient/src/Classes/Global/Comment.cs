using Newtonsoft.Json;

namespace PlayTubeClient.Classes.Global
{
    /// <summary>
    /// Id must convert to an int, or reading the whole reply throws.
    /// </summary>
    public class Comment
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }
    }
}
