using Newtonsoft.Json;

namespace PlayTubeClient.Classes.Global
{
    /// <summary>
    /// Only id and title are mapped, and any other field in the reply is ignored.
    /// </summary>
    public class Article
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }
    }
}
