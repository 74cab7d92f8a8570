/*
 * Sends playlist requests to the server over the shared RestHttp.MainClient and turns each reply
 * into an (int, dynamic) pair. Every method runs the same path: it stops early when
 * Client.WebsiteUrl is empty, then builds a form body from Client.UserId, Current.AccessToken and
 * Client.ServerKey plus its own values. It POSTs the body and reads the reply as text. It parses
 * that text as a typed result and, when ApiStatus is not Method.Success, parses it again as
 * ErrorObject. Callers must read the int first: 200 carries the typed object, 400 an ErrorObject,
 * and 404 the message of any exception caught locally.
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
        public partial class Playlist
        {
            /// <summary>
            /// Gets all playlist created by you or from a specific user. Required parameter: access_token 
            /// </summary>
            /// <param name="offset">Set amount of playlist to skip on the result.</param>
            /// <param name="limit">Set amount to retrieve from the result.</param>
            /// <param name="channel_id"> (Optional) Set a specific channel/user ID to retrieve his/her playlist.</param>
            public static async Task<(int , dynamic)> Get_My_Playlist_Http(string offset = null, string limit = null, string channel_id = null)
            {
                // Each outcome is folded into the returned tuple, so callers never see an
                // exception from this method. The dynamic half changes type with the code:
                // GetPlaylistsObject for 200, ErrorObject for 400 and a string for 404.
                try
                {
                    // This check runs before any body is built or request sent, so an unconfigured
                    // client fails without network traffic. The message passes through
                    // Client.Function.BinaryData before it is thrown, and the catch below turns it
                    // into a 404 result.
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("Please add [[API_WebServer]] code in Client.cs first"));

                    // The form keys are fixed numeric names that the server expects. Only the
                    // values vary, and here they come from shared client state rather than from
                    // the arguments.
                    var data = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
                    {
                        new KeyValuePair<string, string>("3607", Client.UserId),
                        new KeyValuePair<string, string>("9819", Current.AccessToken),
                        new KeyValuePair<string, string>("11313", Client.ServerKey)
                    });

                    // The arguments go into the URL, not the body, by plain string concatenation
                    // without escaping. A null argument adds nothing after its "=". For example,
                    // offset "20" with limit and channel_id null gives
                    // "&offset=20&limit=&channel_id=".
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetMyPlaylists + "&offset=" + offset +
                        "&limit=" + limit + "&channel_id=" + channel_id, data);

                    var resultContent = await response.Content.ReadAsStringAsync();
                    var apiRequest = JsonConvert.DeserializeObject<GetPlaylistsObject>(resultContent);
                    // No HTTP status check is made here, so the body is parsed whatever status the
                    // server sent. Only the ApiStatus field decides between the success branch and
                    // the error branch.
                    if (apiRequest.ApiStatus == Method.Success)
                    {
                        // Even a reply the server marks as a success is rejected when
                        // Tools.BooleanResult.IsCorrect is false. The thrown exception reaches the
                        // catch, so the caller gets 404 and not 200.
                        if (Tools.BooleanResult.IsCorrect == false)
                            throw new Exception(Client.Function.BinaryData("[[API_Logical_Error_Is_Incorrect]]"));

                        return (200, apiRequest);
                    }
                    // The same text is parsed a second time, this time as ErrorObject, because the
                    // typed object above has already been judged not to be a success.
                    var errorStatusCode = JsonConvert.DeserializeObject<ErrorObject>(resultContent);
                    return (400, errorStatusCode);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    // Here 404 is this method's own code for any local failure, such as a missing
                    // URL, a network error, a JSON parse error or a null parse result. It is not
                    // the server's HTTP status. The caller gets only the exception message; the
                    // full exception goes to the console.
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// add a specific video to a playlist. Required parameter: access_token
            /// </summary>
            /// <param name="video_id">video id you want to add to playlist</param>
            /// <param name="list_uid">playlist id</param>
            public static async Task<(int , dynamic)> Add_To_Playlist_Http(string video_id, string list_uid)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("Please add [[API_WebServer]] code in Client.cs first"));

                    var data = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
                    {
                        new KeyValuePair<string, string>("3607", Client.UserId),
                        new KeyValuePair<string, string>("9819", Current.AccessToken),
                        new KeyValuePair<string, string>("3610", video_id),
                        new KeyValuePair<string, string>("2834", list_uid),
                        new KeyValuePair<string, string>("11313", Client.ServerKey)
                    });

                    // Unlike the getters, this call is followed by EnsureSuccessStatusCode. A
                    // non-2xx HTTP reply throws before the body is read, so it ends as (404,
                    // message) rather than (400, ErrorObject).
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiAddToList, data);
                    response.EnsureSuccessStatusCode();
                    var resultContent = await response.Content.ReadAsStringAsync();

                    // Parse the JSON string.
                    var apiRequest = JsonConvert.DeserializeObject<MessageObject>(resultContent);

                    // This branch has no IsCorrect check, so a success status alone is enough to
                    // return 200 with the MessageObject.
                    if (apiRequest.ApiStatus == Method.Success)
                    {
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
            /// Sends new values for the playlist listId. It builds the form with the shared
            /// credentials, and the reply handling matches Add_To_Playlist_Http, including
            /// EnsureSuccessStatusCode.
            /// </summary>
            public static async Task<(int , dynamic)> Edit_Playlist_Http(string listId, string name = null, string description = null, string privacy = null)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("Please add [[API_WebServer]] code in Client.cs first"));

                    // The optional name, description and privacy values sit in the body even when
                    // they are null. FormUrlEncodedContent encodes a null value as an empty one,
                    // so the server receives the key with no value.
                    var data = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
                    {
                        new KeyValuePair<string, string>("3607", Client.UserId),
                        new KeyValuePair<string, string>("9819", Current.AccessToken),
                        new KeyValuePair<string, string>("3606", listId),
                        new KeyValuePair<string, string>("3611", name),
                        new KeyValuePair<string, string>("3614", description),
                        new KeyValuePair<string, string>("11313", Client.ServerKey),
                        new KeyValuePair<string, string>("3617", privacy)
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiEditPlaylist, data);
                    response.EnsureSuccessStatusCode();
                    var resultContent = await response.Content.ReadAsStringAsync();
                    var apiRequest = JsonConvert.DeserializeObject<MessageObject>(resultContent);

                    if (apiRequest.ApiStatus == Method.Success)
                    {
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
            /// delete a specific playlist. Required parameter: access_token.
            /// </summary>
            /// <param name="listId">playlist id you want to delete</param>
            /// <returns></returns>
            public static async Task<(int , dynamic)> Delete_Playlist_Http(string listId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("Please add [[API_WebServer]] code in Client.cs first"));

                    // Only the playlist id is added to the shared credentials. The trailing comma
                    // after the last pair is legal in an array initializer and adds no element.
                    var data = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
                    {
                        new KeyValuePair<string, string>("3607", Client.UserId),
                        new KeyValuePair<string, string>("9819", Current.AccessToken),
                        new KeyValuePair<string, string>("3606", listId),
                        new KeyValuePair<string, string>("11313", Client.ServerKey),
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiDeletePlaylist, data);
                    response.EnsureSuccessStatusCode();
                    var resultContent = await response.Content.ReadAsStringAsync();
                    var apiRequest = JsonConvert.DeserializeObject<MessageObject>(resultContent);

                    if (apiRequest.ApiStatus == Method.Success)
                    {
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
            /// Gets all videos in a specific playlist. Nothing required.
            /// </summary>
            /// <param name="list_id">playlist id</param>
            /// <param name="limit">Set amount to retrieve from the result.</param>
            /// <param name="offset">Set amount of videos to skip on the result.</param>
            public static async Task<(int, dynamic)> Get_Playlist_Videos_Http(string list_id, string limit = null,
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

                    // The list id, limit and offset go into the query string without escaping. An
                    // id that contains "&" or "#" would change the URL.
                    var response = await RestHttp.MainClient.PostAsync(
                        Urls.ApiGetPlaylistVideos + "?list_id=" + list_id + "&limit=" + limit + "&offset=" + offset, data);

                    var resultContent = await response.Content.ReadAsStringAsync();
                    var apiRequest = JsonConvert.DeserializeObject<GetVideoPlaylistObject>(resultContent);
                    if (apiRequest.ApiStatus == Method.Success)
                    {
                        // The same IsCorrect gate as in Get_My_Playlist_Http applies here, so a
                        // successful video list can still come back as 404.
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
        }
    }
}
