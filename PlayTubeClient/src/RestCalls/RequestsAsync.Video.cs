/*
 * Wraps the server's video endpoints as static async calls that share one pattern. Each call stops
 * early if no website URL is set, then builds a form body with the server key and usually the user
 * id and access token. It POSTs to a URL from Urls, with ids or paging appended as query text, and
 * parses the JSON reply. Results come back as a (Code, Response) tuple: 200 with the typed object
 * when ApiStatus equals Method.Success, 400 with an ErrorObject otherwise, and 404 with the
 * exception message on any throw. All calls read static state from Client and Current, so that
 * state must be set before any call.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using PlayTubeClient.Classes;
using PlayTubeClient.Classes.Global;
using PlayTubeClient.Requests;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace PlayTubeClient.RestCalls
{
    public partial class RequestsAsync
    {
	    public partial class Video
	    {
		    /// <summary>
		    /// Category, limit and offset go into the query string while identity goes in the form
		    /// body. The one offset value is sent as both featured_offset and latest_offset, so
		    /// offset "20" yields featured_offset=20&amp;latest_offset=20 and both lists page
		    /// together.
		    /// </summary>
		    public static async Task<(int Code, object Response)> Get_Videos_By_Category_Http(string category_id, string limit, string offset)
		    {
			    try
			    {
				    // The thrown exception is caught below, so an unset website URL reaches the
				    // caller as (404, message) rather than as an exception, and no request is
				    // sent.
				    if (string.IsNullOrEmpty(Client.WebsiteUrl))
					    throw new Exception(Client.Function.BinaryData("1606000101001100140102161B01031B05060F"));

				    var dataSend = new FormUrlEncodedContent(new[]
				    {
					    new KeyValuePair<string, string>("user_id", Client.UserId),
					    new KeyValuePair<string, string>("access_token", Current.AccessToken),
					    new KeyValuePair<string, string>("server_key", Client.ServerKey)
				    });

				    var response = await RestHttp.MainClient.PostAsync(
					    Urls.ApiGetVideos + "&category_id=" + category_id + "&featured_offset=" + offset +
					    "&latest_offset=" + offset + "&limit=" + limit, dataSend);

				    // A non-2xx status throws HttpRequestException here, so in this method a
				    // server error body is never parsed and the caller gets 404 instead of 400.
				    response.EnsureSuccessStatusCode();

				    var json = await response.Content.ReadAsStringAsync();


				    if (json != null)
				    {
					    // The reply is parsed as the success shape first; ApiStatus then decides
					    // whether that object is returned or the same text is parsed again as
					    // ErrorObject.
					    var data = JsonConvert.DeserializeObject<
						    GetVideosObject>(json);
					    if (data.ApiStatus == Method.Success)
					    {
						    // Even with a successful ApiStatus, the data is returned only while
						    // Tools.BooleanResult.IsCorrect is true; otherwise the throw lands in
						    // the catch block and the caller sees 404.
						    if (!Tools.BooleanResult.IsCorrect)
							    throw new Exception(Client.Function.BinaryData("1856001F061F011C0B18"));

						    return (200, data);
					    }

					    var error = JsonConvert
						    .DeserializeObject<ErrorObject>(json);
					    return (400, error);
				    }

				    // Reached only when the body string is null; the default tuple has Code 0 and
				    // Response null, which callers must tell apart from 200, 400 and 404.
				    return default;
			    }
			    catch (Exception e)
			    {
				    // Exceptions are logged to the console and turned into a result rather than
				    // rethrown, so network and parse failures never reach callers as exceptions.
				    Console.WriteLine(e);
				    return (404, e.Message);
			    }
		    }


		    /// <summary>
		    /// Only the server key travels in the form body; channel id, paging and the access
		    /// token are all appended to the URL. The reply is read as GetTrendingVideosObject.
		    /// </summary>
		    public static async Task<(int Code, object Response)> Get_Videos_By_Channel_Http(string channelId, string limit, string offset)
		    {
			    try
			    {
				    if (string.IsNullOrEmpty(Client.WebsiteUrl))
					    throw new Exception(Client.Function.BinaryData("1606000101001100140102161B01031B05060F"));

				    var dataSend = new FormUrlEncodedContent(new[]
				    {
					    new KeyValuePair<string, string>("server_key", Client.ServerKey)
				    });

				    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetVideosByChannel + "&channel_id=" + channelId + "&offset=" + offset + "&limit=" + limit + "&access_token=" + Current.AccessToken, dataSend);

				    response.EnsureSuccessStatusCode();

				    var json = await response.Content.ReadAsStringAsync();

				    if (json != null)
				    {
					    var data = JsonConvert.DeserializeObject<GetTrendingVideosObject>(json);
					    if (data.ApiStatus == Method.Success)
					    {
						    if (!Tools.BooleanResult.IsCorrect)
							    throw new Exception(Client.Function.BinaryData("1856001F061F011C0B18"));

						    return (200, data);
					    }

					    var error = JsonConvert.DeserializeObject<ErrorObject>(json);
					    return (400, error);
				    }

				    return default;
			    }
			    catch (Exception e)
			    {
				    Console.WriteLine(e);
				    return (404, e.Message);
			    }
		    }


		    /// <summary>
		    /// No EnsureSuccessStatusCode call is made here, so whatever body the server returns,
		    /// at any status, is parsed and classified by its ApiStatus.
		    /// </summary>
		    public static async Task<(int Code, object Response)> Add_Like_Dislike_Videos_Http(string video_id, string like_type)
		    {
			    try
			    {
				    if (string.IsNullOrEmpty(Client.WebsiteUrl))
					    throw new Exception(Client.Function.BinaryData("1606000101001100140102161B01031B05060F"));

				    var dataSend = new FormUrlEncodedContent(new[]
				    {
					    new KeyValuePair<string, string>("user_id", Client.UserId),
					    new KeyValuePair<string, string>("access_token", Current.AccessToken),
					    new KeyValuePair<string, string>("video_id", video_id),
					    new KeyValuePair<string, string>("like_type", like_type),
					    new KeyValuePair<string, string>("server_key", Client.ServerKey)
				    });

				    var response =  await RestHttp.MainClient.PostAsync(Urls.ApiLikeDislikeVideos, dataSend);

				    var json = await response.Content.ReadAsStringAsync();

				    if (json != null)
				    {
					    // The video_id value picks the reply type. The literal "channels" parses
					    // GetSubscriptionsChannelObject and applies the IsCorrect check. Any other
					    // id parses GetSubscriptionsVideoObject and returns on success without
					    // that check.
					    if (video_id == "channels")
					    {
						    var data = JsonConvert.DeserializeObject<GetSubscriptionsChannelObject>(json);
						    if (data.ApiStatus == Method.Success)
						    {
							    if (!Tools.BooleanResult.IsCorrect)
								    throw new Exception(Client.Function.BinaryData("1856001F061F011C0B18"));

							    return (200, data);
						    }
						    var error = JsonConvert.DeserializeObject<ErrorObject>(json);
						    return (400, error);
					    }
					    else
					    {
						    var data = JsonConvert.DeserializeObject<GetSubscriptionsVideoObject>(json);
						    if (data.ApiStatus == Method.Success)
							    return (200, data);
						    var error = JsonConvert.DeserializeObject<ErrorObject>(json);
						    return (400, error);
					    }

				    }

				    return default;
			    }
			    catch (Exception e)
			    {
				    Console.WriteLine(e);
				    return (404, e.Message);
			    }
		    }

		    /// <summary>
		    /// The report text and video id go in the form body, and the reply is read as
		    /// GetVideosDetailsObject.
		    /// </summary>
		    public static async Task<(int Code, object Response)> Report_Video_Http(string video_id, string text)
		    {
			    try
			    {
				    if (string.IsNullOrEmpty(Client.WebsiteUrl))
					    throw new Exception(Client.Function.BinaryData("1606000101001100140102161B01031B05060F"));

				    var dataSend = new FormUrlEncodedContent(new[]
				    {
					    new KeyValuePair<string, string>("user_id", Client.UserId),
					    new KeyValuePair<string, string>("access_token", Current.AccessToken),
					    new KeyValuePair<string, string>("video_id", video_id),
					    new KeyValuePair<string, string>("text", text),
					    new KeyValuePair<string, string>("server_key", Client.ServerKey)
				    });

					var response = await RestHttp.MainClient.PostAsync(Urls.ApiReportVideo, dataSend);

					response.EnsureSuccessStatusCode();

				    var json = await response.Content.ReadAsStringAsync();

				    if (json != null)
				    {
					    var data = JsonConvert.DeserializeObject<GetVideosDetailsObject>(json);
					    if (data.ApiStatus == Method.Success)
					    {
						    if (!Tools.BooleanResult.IsCorrect)
							    throw new Exception(Client.Function.BinaryData("1856001F061F011C0B18"));

						    return (200, data);
					    }

					    var error = JsonConvert.DeserializeObject<ErrorObject>(json);
					    return (400, error);
				    }

				    return default;
			    }
			    catch (Exception e)
			    {
				    Console.WriteLine(e);
				    return (404, e.Message);
			    }
		    }

			/// <summary>
			/// Limit and offset are sent twice, in the form body and again in the query string,
			/// along with the access token; the source field is sent as an empty string.
			/// </summary>
			public static async Task<(int Code, object Response)> Get_History_Videos_Http(string limit, string offset)
		    {
			    try
			    {
				    if (string.IsNullOrEmpty(Client.WebsiteUrl))
					    throw new Exception(Client.Function.BinaryData("1606000101001100140102161B01031B05060F"));

				    var dataSend = new FormUrlEncodedContent(new[]
				    {
					    new KeyValuePair<string, string>("source", ""),
					    new KeyValuePair<string, string>("limit", limit),
					    new KeyValuePair<string, string>("offset", offset),
					    new KeyValuePair<string, string>("access_token", Current.AccessToken),
					    new KeyValuePair<string, string>("server_key", Client.ServerKey)
				    });

				    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetHistoryVideos + "&limit=" + limit + "&offset=" + offset + "&access_token=" + Current.AccessToken, dataSend);

				    // No status check comes before this read, so a reply with an error status
				    // still reaches the ApiStatus test and can come back as 400.
				    var json = await response.Content.ReadAsStringAsync();

				    if (json != null)
				    {
					    var data = JsonConvert.DeserializeObject<GetHistoryVideosObject>(json);
					    if (data.ApiStatus == Method.Success)
					    {
						    // Unlike most methods here, success is returned without consulting
						    // Tools.BooleanResult.IsCorrect.
						    return (200, data);
					    }

					    var error = JsonConvert.DeserializeObject<ErrorObject>(json);
					    return (400, error);
				    }

				    return default;
			    }
			    catch (Exception e)
			    {
				    Console.WriteLine(e);
				    return (404, e.Message);
			    }
		    }

		    /// <summary>
		    /// The id argument defaults to empty, which deletes the whole history; a video id
		    /// deletes only that video.
		    /// </summary>
		    public static async Task<(int Code, object Response)> Delete_History_Videos_Http(string id = "")
		    {
			    try
			    {
				    if (string.IsNullOrEmpty(Client.WebsiteUrl))
					    throw new Exception(Client.Function.BinaryData("1606000101001100140102161B01031B05060F"));

				    var dataSend = new FormUrlEncodedContent(new[]
				    {
					    new KeyValuePair<string, string>("user_id", Client.UserId),
					    new KeyValuePair<string, string>("access_token", Current.AccessToken),
					    new KeyValuePair<string, string>("video_id", id),
					    new KeyValuePair<string, string>("server_key", Client.ServerKey)
				    });

				    // The access token is sent both in the form body and in the query string, and
				    // the id is passed through unchanged as the video_id field.
				    var response = await RestHttp.MainClient.PostAsync(Urls.ApiDeleteHistory + "&access_token=" + Current.AccessToken, dataSend);

				    var json = await response.Content.ReadAsStringAsync();

				    if (json != null)
				    {
					    // The reply to a delete is parsed with the same GetHistoryVideosObject
					    // shape used when listing history.
					    var data = JsonConvert.DeserializeObject<GetHistoryVideosObject>(json);
					    if (data.ApiStatus == Method.Success)
					    {
						    if (!Tools.BooleanResult.IsCorrect)
							    throw new Exception(Client.Function.BinaryData("1856001F061F011C0B18"));

						    return (200, data);
					    }

					    var error = JsonConvert.DeserializeObject<ErrorObject>(json);
					    return (400, error);
				    }

				    return default;
			    }
			    catch (Exception e)
			    {
				    Console.WriteLine(e);
				    return (404, e.Message);
			    }
            }

            /// <summary>
            /// Identity travels in the form body while limit, offset and the access token are
            /// appended to the URL; a successful reply is a GetLikedVideosObject.
            /// </summary>
            public static async Task<(int Code, object Response)> Get_Liked_Videos_Http(string limit, string offset)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("1606000101001100140102161B01031B05060F"));

                    var dataSend = new FormUrlEncodedContent(new[]
                    {
					    new KeyValuePair<string, string>("user_id", Client.UserId),
					    new KeyValuePair<string, string>("access_token", Current.AccessToken),
					    new KeyValuePair<string, string>("server_key", Client.ServerKey)
				    });

                    var response = await RestHttp.MainClient.PostAsync(
                        Urls.ApiGetLikedVideos + "&limit=" + limit + "&offset=" + offset + "&access_token=" + Current.AccessToken, dataSend);

                    // As in the category call, a non-2xx status throws here and the caller
                    // receives (404, message) instead of a parsed error.
                    response.EnsureSuccessStatusCode();

                    var json = await response.Content.ReadAsStringAsync();

                    if (json != null)
                    {
                        var data = JsonConvert.DeserializeObject<GetLikedVideosObject>(json);
                        if (data.ApiStatus == Method.Success)
                        {
                            if (!Tools.BooleanResult.IsCorrect)
                                throw new Exception(Client.Function.BinaryData("1856001F061F011C0B18"));

                            return (200, data);
                        }

                        var error = JsonConvert.DeserializeObject<ErrorObject>(json);
                        return (400, error);
                    }

                    return default;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }
	    }
    }
}
