/*
 * Receives a playlist's contents as JSON, where each data entry links a playlist row to one video.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PlayTubeClient.Classes
{
	public class GetVideoPlaylistObject
	{
		[JsonProperty("api_status")]
		public string ApiStatus { get; set; }

		[JsonProperty("api_version")]
		public string ApiVersion { get; set; }

		[JsonProperty("data")]
		public List<Data> data { get; set; }

		/// <summary>
		/// The videos key holds a single VideoObject per entry, not a list, next to the row's Id,
		/// ListId, string VideoId and UserId.
		/// </summary>
		public class Data
		{
			[JsonProperty("id")]
			public int Id { get; set; }

			[JsonProperty("list_id")]
			public string ListId { get; set; }

			[JsonProperty("video_id")]
			public string VideoId { get; set; }

			[JsonProperty("user_id")]
			public int UserId { get; set; }

			[JsonProperty("videos")]
			public Global.VideoObject Videos { get; set; }
		}
	}
}
