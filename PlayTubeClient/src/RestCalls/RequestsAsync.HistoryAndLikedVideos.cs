/*
 * Sends two RequestsAsync.Video requests as posted forms and maps each reply to a status code and
 * a result. Each request first checks Client.WebsiteUrl, then posts through RestHttp.MainClient.
 * It reads the body as its success type and falls back to ErrorObject. The int tells the outcomes
 * apart: 200 carries the typed object, 400 an ErrorObject, and 404 an exception message string.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using Newtonsoft.Json;
using PlayTubeClient.Classes;
using PlayTubeClient.Classes.Global;
using PlayTubeClient.Functions;
using static PlayTubeClient.Tools;

namespace PlayTubeClient.RestCalls
{
	public partial class RequestsAsync
	{
		public partial class Video
		{

			#region Delete History From Watch List AJAX

			/// <summary>
			/// Reads the delete-history reply as GetHistoryVideosObject. Callers must cast
			/// apiResult according to the returned apiStatus.
			/// </summary>
			public async Task<(int apiStatus, object apiResult)> Delete(string id) // Delete History From Watch List AJAX
			{
				try
				{
					// An empty WebsiteUrl throws inside the try, so it reaches the catch as 404,
					// just like network or JSON failures.
					if (string.IsNullOrEmpty(Client.WebsiteUrl))
						throw new Exception(Client.Function.BinaryData(RestApiKeys.Instance.NoRequestParametersFound));

					var post = new List<KeyValuePair<string, string>>
					{
						new KeyValuePair<string, string>(RestApiKeys.Instance.UserId, Client.UserId),
						new KeyValuePair<string, string>(RestApiKeys.Instance.AccessToken, Current.AccessToken),

						new KeyValuePair<string, string>(RestApiKeys.Instance.ServerKey, Client.ServerKey),
					};
					// With a null or empty id, the form carries only the user id, the token and
					// the server key.
					if (!string.IsNullOrEmpty(id))
						post.Add(new KeyValuePair<string, string>(RestApiKeys.Instance.VideoId,
							id));

					var formContent = new FormUrlEncodedContent(post);
					var response = await RestHttp.MainClient.PostAsync(Urls.ApiDeleteHistory, formContent);
					var result = await response.Content.ReadAsStringAsync();
					var data = JsonConvert.DeserializeObject<GetHistoryVideosObject>(result);
					// A body that deserializes to null makes this read throw, which also ends as
					// 404.
					if (data.ApiStatus == RestApiKeys.Instance.ApiStatus200)
					{
						if (!Tools.BooleanResult.IsCorrect)
							throw new Exception(Client.Function.BinaryData(RestApiKeys.Instance.DeserializeObjectFailed));

						return (200, data);
					}

					// Any other ApiStatus re-reads the same string as ErrorObject and returns 400.
					var error = JsonConvert.DeserializeObject<ErrorObject>(result);
					return (400, error);
				}
				catch (Exception e)
				{
					Console.WriteLine(e);
					return (404, e.Message);
				}
			}

			#endregion

			#region Get Video Liked Videos AJAX

			/// <summary>
			/// Follows the same flow as Delete, but posts limit and offset unchanged to the
			/// liked-videos endpoint.
			/// </summary>
			public async Task<(int apiStatus, object apiResult)> Get(string limit, string offset)
			{
				try
				{
					if (string.IsNullOrEmpty(Client.WebsiteUrl))
						throw new Exception(Client.Function.BinaryData(RestApiKeys.Instance.NoRequestParametersFound));

					var post = new FormUrlEncodedContent(new[]
					 {
						new KeyValuePair<string, string>(RestApiKeys.Instance.UserId, Client.UserId),
						new KeyValuePair<string, string>(RestApiKeys.Instance.AccessToken, Current.AccessToken),


						new KeyValuePair<string, string>(RestApiKeys.Instance.Limit, limit),
						new KeyValuePair<string, string>(RestApiKeys.Instance.Offset, offset),

						new KeyValuePair<string, string>(RestApiKeys.Instance.ServerKey, Client.ServerKey),
					});
					var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetLikedVideos, post);
					var result = await response.Content.ReadAsStringAsync();

					var data = JsonConvert.DeserializeObject<GetLikedVideosObject>(result);
					if (data.ApiStatus == RestApiKeys.Instance.ApiStatus200)
					{
						if (!Tools.BooleanResult.IsCorrect)
							throw new Exception(Client.Function.BinaryData(RestApiKeys.Instance.DeserializeObjectFailed));

						return (200, data);
					}

					var error = JsonConvert.DeserializeObject<ErrorObject>(result);
					return (400, error);
				}
				catch (Exception e)
				{
					Console.WriteLine(e);
					return (404, e.Message);
				}
			}

			#endregion
		}
	}
}
