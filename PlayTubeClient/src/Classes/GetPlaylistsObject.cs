/*
 * Receives the user's playlists as JSON. They arrive as a list under the my_all_playlists key,
 * each entry read into a MyAllPlaylists record.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PlayTubeClient.Classes
{
    public class GetPlaylistsObject
    {
        [JsonProperty("api_status")]
        public string ApiStatus { get; set; }

        [JsonProperty("api_version")]
        public string ApiVersion { get; set; }

        [JsonProperty("my_all_playlists")]
        public List<MyAllPlaylists> myAllPlaylists { get; set; }

        /// <summary>
        /// One playlist row: a numeric Id and a string ListId identify it, and UserId ties it to a
        /// user. Privacy, Views, Time and Count are integers, so a non-numeric value for any of
        /// them makes Newtonsoft throw for the whole response.
        /// </summary>
        public class MyAllPlaylists
        {
            [JsonProperty("id")]
            public int Id { get; set; }

            [JsonProperty("list_id")]
            public string ListId { get; set; }

            [JsonProperty("user_id")]
            public int UserId { get; set; }

            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("description")]
            public string Description { get; set; }

            [JsonProperty("privacy")]
            public int Privacy { get; set; }

            [JsonProperty("views")]
            public int Views { get; set; }

            [JsonProperty("icon")]
            public string Icon { get; set; }

            [JsonProperty("time")]
            public int Time { get; set; }

            [JsonProperty("thumbnail")]
            public string Thumbnail { get; set; }

            [JsonProperty("count")]
            public int Count { get; set; }
        }
    }
}
