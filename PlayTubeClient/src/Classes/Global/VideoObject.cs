using Newtonsoft.Json;

namespace PlayTubeClient.Classes.Global
{
    /// <summary>
    /// Id is the numeric key, and VideoId is a separate string field.
    /// </summary>
    public class VideoObject
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("video_id")]
        public string VideoId { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }
    }
}
