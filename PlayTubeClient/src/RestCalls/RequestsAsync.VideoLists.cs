/*
 * Fetches video lists and video details from the server, and each method returns an (int, dynamic)
 * pair. Each method checks that Client.WebsiteUrl is set, then POSTs a form holding Client.UserId,
 * Current.AccessToken and Client.ServerKey. Its own arguments go into the query string. The reply
 * text is parsed as the method's typed result, and when ApiStatus is not Method.Success it is
 * parsed again as ErrorObject. Results are 200 with the typed object, 400 with the ErrorObject,
 * and 404 with an exception message. None of these methods calls EnsureSuccessStatusCode.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PlayTubeClient.Classes;
using PlayTubeClient.Classes.Global;
using PlayTubeClient.Functions;
using PlayTubeClient.Requests;

namespace PlayTubeClient.RestCalls
{
    public partial class RequestsAsync
    {
        public partial class Video
        {
            /// <summary>
            ///  Gets featured, top and latest videos.
            /// </summary>
            public static async Task<(int, dynamic)> Get_Videos_Http(string featured_offset = null,
                string top_offset = null, string latest_offset = null, string limit = null)
            {
                // The catch at the end of this try turns any failure into a returned value, so
                // awaiting this method does not throw for network or parse errors.
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("Please add [[API_WebServer]] code in Client.cs first"));

                    var data = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
                    {
                        new KeyValuePair<string, string>("3607", Client.UserId),
                        new KeyValuePair<string, string>("9819", Current.AccessToken),
                        new KeyValuePair<string, string>("11313", Client.ServerKey)
                    });

                    // The three offsets let each list page on its own while sharing one limit. For
                    // example, featured_offset "10" with the others null gives
                    // "?featured_offset=10&top_offset=&latest_offset=&limit=".
                    var response = await RestHttp.MainClient.PostAsync(
                        Urls.ApiGetVideos + "?featured_offset=" + featured_offset + "&top_offset=" + top_offset + "&latest_offset="
                        + latest_offset + "&limit=" + limit, data);
                    var resultContent = await response.Content.ReadAsStringAsync();
                    var apiRequest = JsonConvert.DeserializeObject<GetVideosObject>(resultContent);
                    // The reply body is parsed whatever the HTTP status. A body that cannot be
                    // read as GetVideosObject throws, and the catch returns it as 404.
                    if (apiRequest.ApiStatus == Method.Success)
                    {
                        // A success reply is still turned into an exception when
                        // Tools.BooleanResult.IsCorrect is false, which makes the caller see 404.
                        if (Tools.BooleanResult.IsCorrect == false)
                            throw new Exception(Client.Function.BinaryData("[[API_Logical_Error_Is_Incorrect]]"));

                        return (200, apiRequest);
                    }

                    // This second parse reuses the same reply text, so the ErrorObject fields come
                    // from the body that just failed the success test.
                    var errorStatusCode = JsonConvert.DeserializeObject<ErrorObject>(resultContent);
                    return (400, errorStatusCode);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Gets a video details. Required parameter: video_id.
            /// </summary>
            /// <param name="video_id">video id to get its details</param>
            public static async Task<(int, dynamic)> API_Get_Videos_Details_Http(string video_id)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("Please add [[API_WebServer]] code in Client.cs first"));

                    var data = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
                    {
                        new KeyValuePair<string, string>("3607", Client.UserId),
                        new KeyValuePair<string, string>("9819", Current.AccessToken),
                        new KeyValuePair<string, string>("11313", Client.ServerKey)
                    });

                    // The video id is concatenated unescaped, and a null video_id yields
                    // "?video_id=" with no value.
                    var response = await RestHttp.MainClient.PostAsync(
                        Urls.ApiGetVideosDetails + "?video_id=" + video_id, data);

                    var resultContent = await response.Content.ReadAsStringAsync();
                    var apiRequest = JsonConvert.DeserializeObject<GetVideosDetailsObject>(resultContent);
                    // A 200 here carries a GetVideosDetailsObject, so callers must cast the
                    // dynamic to that type and not to a list type.
                    if (apiRequest.ApiStatus == Method.Success)
                    {
                        if (Tools.BooleanResult.IsCorrect == false)
                            throw new Exception(Client.Function.BinaryData("[[API_Logical_Error_Is_Incorrect]]"));

                        return (200, apiRequest);
                    }
                    var errorStatusCode = JsonConvert.DeserializeObject<ErrorObject>(resultContent);
                    return (400, errorStatusCode);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Gets trending videos. Nothing required.
            /// </summary>
            /// <param name="offset">Set amount of videos to skip on the result..</param>
            /// <param name="limit">Set amount to retrieve from the result.</param>
            public static async Task<(int, dynamic)> Get_Trending_Videos_Http(string offset = null, string limit = null)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("Please add [[API_WebServer]] code in Client.cs first"));

                    var data = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
                    {
                        new KeyValuePair<string, string>("3607", Client.UserId),
                        new KeyValuePair<string, string>("9819", Current.AccessToken),
                        new KeyValuePair<string, string>("11313", Client.ServerKey)
                    });

                    // Null offset or limit leaves an empty value in the query, as in
                    // "?offset=&limit=" when both are null.
                    var response = await RestHttp.MainClient.PostAsync(
                        Urls.ApiGetTrendingVideos + "?offset=" + offset + "&limit=" + limit, data);

                    var resultContent = await response.Content.ReadAsStringAsync();
                    var apiRequest = JsonConvert.DeserializeObject<GetTrendingVideosObject>(resultContent);
                    if (apiRequest.ApiStatus == Method.Success)
                    {
                        // This is the same IsCorrect gate as in the other getters. It runs only
                        // after ApiStatus has matched Method.Success.
                        if (Tools.BooleanResult.IsCorrect == false)
                            throw new Exception(Client.Function.BinaryData("[[API_Logical_Error_Is_Incorrect]]"));

                        return (200, apiRequest);
                    }
                    var errorStatusCode = JsonConvert.DeserializeObject<ErrorObject>(resultContent);
                    return (400, errorStatusCode);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Gets all vides from your subscriptions or from a specific channel. Required parameter: access_token
            /// </summary>
            /// <param name="channel">Set a specific channel/user id to retrieve his/her own videos.</param>
            /// <param name="offset">Set amount of videos to skip on the result..</param>
            /// <param name="limit">Set amount to retrieve from the result.</param>
            public static async Task<(int, dynamic)> Get_Subscriptions_VideosOrChannel_Http(string channel = null,
                string offset = null, string limit = null)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("Please add [[API_WebServer]] code in Client.cs first"));

                    var data = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
                    {
                        new KeyValuePair<string, string>("3607", Client.UserId),
                        new KeyValuePair<string, string>("9819", Current.AccessToken),
                        new KeyValuePair<string, string>("11313", Client.ServerKey)
                    });

                    // A null channel sends an empty channel value, which by the doc comment means
                    // the subscriptions feed. A set channel asks for that channel's own videos.
                    // Both go through the same endpoint and result type.
                    var response = await RestHttp.MainClient.PostAsync(
                        Urls.ApiGetSubscriptions + "?channel=" + channel + "&offset=" + offset + "&limit=" + limit, data);


                    var resultContent = await response.Content.ReadAsStringAsync();
                    var apiRequest = JsonConvert.DeserializeObject<GetSubscriptionsVideoObject>(resultContent);
                    // Both the subscription feed and the channel videos are parsed as
                    // GetSubscriptionsVideoObject, so one result type serves both uses.
                    if (apiRequest.ApiStatus == Method.Success)
                    {
                        if (Tools.BooleanResult.IsCorrect == false)
                            throw new Exception(Client.Function.BinaryData("[[API_Logical_Error_Is_Incorrect]]"));

                        return (200, apiRequest);
                    }
                    var errorStatusCode = JsonConvert.DeserializeObject<ErrorObject>(resultContent);
                    return (400, errorStatusCode);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Search all videos in the whole site using a specific keyword. Nothing required.
            /// </summary>
            /// <param name="keyword">keyword to search with</param>
            /// <param name="limit">Set amount to retrieve from the result.</param>
            /// <param name="offset">Set amount of videos to skip on the result.</param>
            public static async Task<(int, dynamic)> Search_Videos_Http(string keyword, string limit = null,
                string offset = null)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("Please add [[API_WebServer]] code in Client.cs first"));

                    var data = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
                    {
                        new KeyValuePair<string, string>("3607", Client.UserId),
                        new KeyValuePair<string, string>("9819", Current.AccessToken),
                        new KeyValuePair<string, string>("11313", Client.ServerKey)
                    });

                    // The keyword is escaped into the URL, and the limit and offset follow it.
                    var response = await RestHttp.MainClient.PostAsync(
                        Urls.ApiSearchVideos + "?keyword=" + Uri.EscapeDataString(keyword ?? "") + "&limit=" + limit + "&offset=" + offset, data);


                    var resultContent = await response.Content.ReadAsStringAsync();
                    // Search results are parsed as GetSearchVideosObject. The limit and offset in
                    // the URL are not escaped, unlike the keyword.
                    var apiRequest = JsonConvert.DeserializeObject<GetSearchVideosObject>(resultContent);
                    // Unlike the other getters in this class, search returns 200 as soon as
                    // ApiStatus matches, without checking Tools.BooleanResult.IsCorrect.
                    if (apiRequest.ApiStatus == Method.Success)
                    {
                        return (200, apiRequest);
                    }
                    var errorStatusCode = JsonConvert.DeserializeObject<ErrorObject>(resultContent);
                    return (400, errorStatusCode);
                }
                catch (Exception e)
                {
                    // The whole exception is written to the console, but only its message returns
                    // to the caller. Here 404 is the method's own code for any local failure, not
                    // an HTTP status.
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }
        }
    }
}
