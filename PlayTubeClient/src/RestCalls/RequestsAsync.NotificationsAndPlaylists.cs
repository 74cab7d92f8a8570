/*
 * Sends a chat message, reads notifications and manages playlists through form-encoded POST calls
 * to the site's API. Each method checks that Client.WebsiteUrl is set, then builds a
 * FormUrlEncodedContent from Client.ServerKey, Client.UserId, Current.AccessToken and the caller's
 * values. It posts that form on the shared RestHttp.MainClient and reads the body as JSON. A body
 * whose ApiStatus equals Method.Success yields (200, typed object), any other parsed body is
 * reread as ErrorObject and yields (400, ErrorObject), and any exception is caught and yields
 * (404, message string). Callers must switch on the int before casting the object, and Client and
 * Current must be filled in before any call.
 */
using Newtonsoft.Json;
using PlayTubeClient.Classes;
using PlayTubeClient.Classes.Global;
using PlayTubeClient.Requests;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using static PlayTubeClient.Requests.Method;
namespace PlayTubeClient.RestCalls
{
    public partial class RequestsAsync
    {
        public partial class Messages
        {
            /// <summary>
            /// Posts a send_text request for the signed-in user to the given recipient. It returns
            /// (200, MessageObject), (400, ErrorObject) or (404, string). Only recipientId and text
            /// come from the caller; the sender and credentials come from Client and Current.
            /// </summary>
            public static async Task<(int, object)> Send_Message_To_User_Chat_Http(string recipientId, string text)
            {
                // Everything sits in one try, so each failure collapses into the 404 tuple: the
                // URL check, the HTTP layer, the status check and parsing.
                try
                {
                    // An empty or null website URL stops the call before any form is built. The
                    // thrown text comes from Client.Function.BinaryData applied to the stored
                    // string and reaches the caller as the 404 message.
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("TMF0kVOIkFCOkwyYhdkowB8RbrzOPcQalkOpCmjD7UR3hoskrXCHB9Q6Wm54ZadD96WRRpd8vhGA9qRgWsVhNJNhWBxSNW3yxnLItVc="));

                    // The fetch value send_text picks the server action at Urls.ApiMessages.
                    // Changing it changes the operation, not the endpoint.
                    FormUrlEncodedContent content = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("fetch", "send_text"),
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("recipient_id", recipientId),
                        new KeyValuePair<string, string>("text", text)
                    });
                    // This await has no ConfigureAwait(false), so its continuation resumes on the
                    // captured context if there is one. The playlist list, add, edit, delete and
                    // video calls below do use ConfigureAwait(false).
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiMessages, content);
                    // EnsureSuccessStatusCode throws HttpRequestException on any non-2xx status,
                    // so an HTTP 500 becomes (404, "Error: ...") without its body ever being read.
                    response.EnsureSuccessStatusCode();
                    var resultJson = await response.Content.ReadAsStringAsync();
                    // If the body is empty, DeserializeObject returns null and reading ApiStatus
                    // throws. Malformed JSON throws a reader exception. Both end in the 404
                    // branch.
                    var result = JsonConvert.DeserializeObject<MessageObject>(resultJson);
                    // Only an exact match with Method.Success, imported through the static using,
                    // counts as success. Every other status falls through to the error parse.
                    if (result.ApiStatus == Method.Success)
                    {
                        return (200, result);
                    }

                    // The same JSON text is parsed a second time as ErrorObject, so the server's
                    // failure payload reaches the caller typed rather than as the raw string.
                    var json = JsonConvert.DeserializeObject<ErrorObject>(resultJson);
                    return (400, json);
                }
                catch (Exception ex)
                {
                    // Only the message is logged, not the stack trace. The same prefixed text is
                    // returned as the object, so callers get a string rather than an ErrorObject
                    // here.
                    Console.WriteLine("Error: " + ex.Message);
                    return (404, "Error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Groups the notification reads. Both methods post to Urls.ApiGetNotifications and parse
        /// the reply as GetNotificationsObject, differing only in the fetch value they send.
        /// </summary>
        public class Notificatons
        {
            #region Get

            /// <summary>
            /// Sends the fixed fetch value getNotifications and returns (200,
            /// GetNotificationsObject) on success, (400, ErrorObject) on an API failure or (404,
            /// message) on any exception. Any count must be read from the returned object by the
            /// caller.
            /// </summary>
            public static async Task<(int, object)> Get_Count_Notifications_Http()
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("TMF0kVOIkFCOkwyYhdkowB8RbrzOPcQalkOpCmjD7UR3hoskrXCHB9Q6Wm54ZadD96WRRpd8vhGA9qRgWsVhNJNhWBxSNW3yxnLItVc="));

                    // server_key is placed last here. Pair order changes only the encoded body
                    // text, not which fields are sent.
                    FormUrlEncodedContent content = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("fetch", "getNotifications"),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetNotifications, content);
                    // A non-2xx status throws here and returns (404, message), unlike the
                    // typed-notification call below.
                    response.EnsureSuccessStatusCode();
                    var resultJson = await response.Content.ReadAsStringAsync();
                    var result = JsonConvert.DeserializeObject<GetNotificationsObject>(resultJson);
                    if (result.ApiStatus == Method.Success)
                    {
                        return (200, result);
                    }

                    var json = JsonConvert.DeserializeObject<ErrorObject>(resultJson);
                    return (400, json);
                }
                catch (Exception ex)
                {
                    // The full exception, stack trace included, goes to the console, but only
                    // ex.Message without the "Error: " prefix is returned.
                    Console.WriteLine(ex);
                    return (404, ex.Message);
                }
            }

            /// <summary>
            /// The request matches the count call except that the caller's typeGet is sent as
            /// fetch, so the caller chooses the server action. The reply is still parsed as
            /// GetNotificationsObject whatever action was chosen.
            /// </summary>
            public static async Task<(int, object)> Get_Type_Notifications_Http(string typeGet)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("TMF0kVOIkFCOkwyYhdkowB8RbrzOPcQalkOpCmjD7UR3hoskrXCHB9Q6Wm54ZadD96WRRpd8vhGA9qRgWsVhNJNhWBxSNW3yxnLItVc="));

                    FormUrlEncodedContent content = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("fetch", typeGet),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                    });

                    // No EnsureSuccessStatusCode follows this post, so the body of a non-2xx
                    // response is still read. A JSON body with a non-success ApiStatus returns
                    // (400, ErrorObject), while a non-JSON body fails parsing and returns (404,
                    // message).
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetNotifications, content);
                    var resultJson = await response.Content.ReadAsStringAsync();
                    var result = JsonConvert.DeserializeObject<GetNotificationsObject>(resultJson);
                    if (result.ApiStatus == Method.Success)
                    {
                        return (200, result);
                    }

                    var json = JsonConvert.DeserializeObject<ErrorObject>(resultJson);
                    return (400, json);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    return (404, ex.Message);
                }
            }

            #endregion
        }

        public partial class Playlist
        {
            #region Create Playlist
            /// <summary>
            /// Creates a playlist. The name is sent under the "name" key, and "fetch" carries the
            /// action word as in the other playlist calls. Privacy is passed through unchecked.
            /// </summary>
            public static async Task<(int, object)> Create_Playlist_Http(string name, string description, string privacy)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("TMF0kVOIkFCOkwyYhdkowB8RbrzOPcQalkOpCmjD7UR3hoskrXCHB9Q6Wm54ZadD96WRRpd8vhGA9qRgWsVhNJNhWBxSNW3yxnLItVc="));

                    // description and privacy are sent exactly as passed, with no defaulting or
                    // validation on this side.
                    FormUrlEncodedContent content = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("fetch", "create"),
                        new KeyValuePair<string, string>("name", name),
                        new KeyValuePair<string, string>("description", description),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("privacy", privacy),
                    });

                    // This await has no ConfigureAwait(false), unlike the other playlist calls, so
                    // its continuation runs on the caller's captured context if one exists.
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiCreatePlaylist, content);
                    response.EnsureSuccessStatusCode();
                    var resultJson = await response.Content.ReadAsStringAsync();
                    var result = JsonConvert.DeserializeObject<CreatePlaylistObject>(resultJson);
                    if (result.ApiStatus == Method.Success)
                    {
                        // Even after the server reports success, a false
                        // Tools.BooleanResult.IsCorrect throws here. The catch turns that into
                        // (404, message), so a playlist the server already created is reported to
                        // the caller as a failure.
                        if (Tools.BooleanResult.IsCorrect == false)
                            throw new Exception(Client.Function.BinaryData("OKCNx4S708sNZt+kTwK6GXcc/Tbt9XqCxIXHhPm/CN2yP5cte8BfPjUtW2eMLillb0i0IRXwedv5y3p6V/8dQgnDJ2W3K8on3u9J3go="));

                        return (200, result);
                    }

                    var json = JsonConvert.DeserializeObject<ErrorObject>(resultJson);
                    return (400, json);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    return (404, ex.Message);
                }
            }

            //Get My Playlists
            public static async Task<(int, object)> Get_My_Playlists_Http(string channel_id, string offset, string limit)
            {
                // Reads a page of playlists for channel_id. offset and limit are strings passed
                // through unparsed, so their format and bounds are left entirely to the server.
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("TMF0kVOIkFCOkwyYhdkowB8RbrzOPcQalkOpCmjD7UR3hoskrXCHB9Q6Wm54ZadD96WRRpd8vhGA9qRgWsVhNJNhWBxSNW3yxnLItVc="));

                    FormUrlEncodedContent content = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("fetch", "get"),
                        new KeyValuePair<string, string>("channel_id", channel_id),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("offset", offset),
                        new KeyValuePair<string, string>("limit", limit),
                    });

                    // ConfigureAwait(false) lets the rest of this method run on a pool thread.
                    // Code added after this await must not touch UI state, though callers still
                    // await the returned task as usual.
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetMyPlaylists, content).ConfigureAwait(false);
                    response.EnsureSuccessStatusCode();
                    var resultJson = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var result = JsonConvert.DeserializeObject<GetPlaylistsObject>(resultJson);
                    if (result.ApiStatus == Method.Success)
                    {
                        // This is the same flag check as in the create call: with IsCorrect false,
                        // a successful listing still returns (404, message) instead of the
                        // playlists.
                        if (Tools.BooleanResult.IsCorrect == false)
                            throw new Exception(Client.Function.BinaryData("OKCNx4S708sNZt+kTwK6GXcc/Tbt9XqCxIXHhPm/CN2yP5cte8BfPjUtW2eMLillb0i0IRXwedv5y3p6V/8dQgnDJ2W3K8on3u9J3go="));

                        return (200, result);
                    }

                    var json = JsonConvert.DeserializeObject<ErrorObject>(resultJson);
                    return (400, json);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                    return (404, "Error: " + ex.Message);
                }
            }

            /// <summary>
            /// Adds one video to the playlist identified by list_uid through the add-to-list
            /// endpoint; the "add" fetch value selects the action.
            /// </summary>
            public static async Task<(int, object)> Add_To_List_Http(string video_id, string list_uid)
            {
                // video_id and list_uid go straight into the form. Nothing checks that either is
                // non-empty before the request is sent, so an empty value is rejected, if at all,
                // only by the server.
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("TMF0kVOIkFCOkwyYhdkowB8RbrzOPcQalkOpCmjD7UR3hoskrXCHB9Q6Wm54ZadD96WRRpd8vhGA9qRgWsVhNJNhWBxSNW3yxnLItVc="));

                    FormUrlEncodedContent content = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("fetch", "add"),
                        new KeyValuePair<string, string>("video_id", video_id),
                        new KeyValuePair<string, string>("list_uid", list_uid),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiAddToList, content).ConfigureAwait(false);
                    response.EnsureSuccessStatusCode();
                    var resultJson = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // AddToGetPlaylist is used here only for its ApiStatus and is returned whole
                    // on success.
                    var result = JsonConvert.DeserializeObject<AddToGetPlaylist>(resultJson);
                    if (result.ApiStatus == Method.Success)
                    {
                        // The flag check also guards this call, so a video the server has already
                        // added can still be reported as (404, message).
                        if (Tools.BooleanResult.IsCorrect == false)
                            throw new Exception(Client.Function.BinaryData("OKCNx4S708sNZt+kTwK6GXcc/Tbt9XqCxIXHhPm/CN2yP5cte8BfPjUtW2eMLillb0i0IRXwedv5y3p6V/8dQgnDJ2W3K8on3u9J3go="));

                        return (200, result);
                    }

                    var json = JsonConvert.DeserializeObject<ErrorObject>(resultJson);
                    return (400, json);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                    return (404, "Error: " + ex.Message);
                }
            }

            /// <summary>
            /// Edits a playlist through the edit-playlist endpoint. The new name goes under
            /// "input", and list_uid picks which playlist changes.
            /// </summary>
            public static async Task<(int, object)> EditPlaylist_Http(string listId, string name, string description, string privacy)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("TMF0kVOIkFCOkwyYhdkowB8RbrzOPcQalkOpCmjD7UR3hoskrXCHB9Q6Wm54ZadD96WRRpd8vhGA9qRgWsVhNJNhWBxSNW3yxnLItVc="));

                    // The new name, description and privacy are all sent on each edit as given,
                    // and list_uid is placed last. The code cannot send only a changed field, so
                    // callers pass every value they want kept.
                    FormUrlEncodedContent content = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("fetch", "edit"),
                        new KeyValuePair<string, string>("input", name),
                        new KeyValuePair<string, string>("description", description),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                         new KeyValuePair<string, string>("privacy", privacy),
                         new KeyValuePair<string, string>("list_uid", listId),
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiEditPlaylist, content).ConfigureAwait(false);
                    response.EnsureSuccessStatusCode();
                    var resultJson = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // Unlike create, list and add, this branch has no IsCorrect check, so a server
                    // success always returns (200, EditPlaylistObject).
                    var result = JsonConvert.DeserializeObject<EditPlaylistObject>(resultJson);
                    if (result.ApiStatus == Method.Success)
                    {
                        return (200, result);
                    }

                    var json = JsonConvert.DeserializeObject<ErrorObject>(resultJson);
                    return (400, json);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                    return (404, "Error: " + ex.Message);
                }
            }

            /// <summary>
            /// Deletes the playlist given by listId, sent as list_uid with fetch delete. Server
            /// success returns (200, DeletePlaylistObject) with no IsCorrect check; otherwise the
            /// result is (400, ErrorObject) or (404, message).
            /// </summary>
            public static async Task<(int, object)> DeletePlaylist_Http(string listId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("TMF0kVOIkFCOkwyYhdkowB8RbrzOPcQalkOpCmjD7UR3hoskrXCHB9Q6Wm54ZadD96WRRpd8vhGA9qRgWsVhNJNhWBxSNW3yxnLItVc="));

                    FormUrlEncodedContent content = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("fetch", "delete"),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("list_uid", listId),
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiDeletePlaylist, content).ConfigureAwait(false);
                    // A non-2xx status skips the body entirely, so any error payload the server
                    // sent with that status is lost and only the exception message reaches the
                    // caller.
                    response.EnsureSuccessStatusCode();
                    var resultJson = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var result = JsonConvert.DeserializeObject<DeletePlaylistObject>(resultJson);
                    if (result.ApiStatus == Method.Success)
                    {
                        return (200, result);
                    }

                    var json = JsonConvert.DeserializeObject<ErrorObject>(resultJson);
                    return (400, json);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                    return (404, "Error: " + ex.Message);
                }
            }

            /// <summary>
            /// Reads one page of videos in a playlist. The playlist value is sent under list_id
            /// here, but under list_uid in the add, edit and delete calls.
            /// </summary>
            public static async Task<(int, object)> Get_VideoByPlaylists_Http(string list_id, string offset, string limit)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("TMF0kVOIkFCOkwyYhdkowB8RbrzOPcQalkOpCmjD7UR3hoskrXCHB9Q6Wm54ZadD96WRRpd8vhGA9qRgWsVhNJNhWBxSNW3yxnLItVc="));

                    FormUrlEncodedContent content = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("fetch", "getVideos"),
                        new KeyValuePair<string, string>("list_id", list_id),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("offset", offset),
                        new KeyValuePair<string, string>("limit", limit),
                    });

                    // Posted to Urls.ApiGetPlaylistVideos with fetch getVideos. offset and limit
                    // travel as the caller's strings, exactly as in the playlist listing.
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetPlaylistVideos, content).ConfigureAwait(false);
                    response.EnsureSuccessStatusCode();
                    var resultJson = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // A success status returns the whole GetVideoPlaylistObject with no IsCorrect
                    // check.
                    var result = JsonConvert.DeserializeObject<GetVideoPlaylistObject>(resultJson);
                    if (result.ApiStatus == Method.Success)
                    {

                        return (200, result);
                    }

                    var json = JsonConvert.DeserializeObject<ErrorObject>(resultJson);
                    return (400, json);
                }
                catch (Exception ex)
                {
                    // Any exception, including a null result from an empty body, ends here as
                    // (404, "Error: " + message). Callers therefore cannot tell a network failure
                    // from a parse failure by the code alone.
                    Console.WriteLine("Error: " + ex.Message);
                    return (404, "Error: " + ex.Message);
                }
            }

            #endregion
        }
    }
}
