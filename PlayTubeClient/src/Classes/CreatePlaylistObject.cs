/*
 * Receives the JSON result of creating a playlist, which identifies the new playlist both by a
 * numeric id and by a separate string uid.
 */
using Newtonsoft.Json;

namespace PlayTubeClient.Classes
{
    public class CreatePlaylistObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("playlist_id")]
        public int PlaylistId { get; set; }

        [JsonProperty("playlist_uid")]
        public string PlaylistUid { get; set; }
    }
}
