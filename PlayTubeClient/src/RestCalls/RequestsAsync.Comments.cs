/*
 * Wraps the comment and reply endpoints of the server's comments API as static async calls, each
 * posting a URL-encoded form to Urls.ApiComments through the shared RestHttp.MainClient. Every
 * method follows the same path: check that Client.WebsiteUrl is set, build a form from
 * Client.ServerKey, Client.UserId and Current.AccessToken plus an action name and its own fields,
 * post it, read the body as a string and deserialize it with Newtonsoft.Json. Results come back as
 * a (Code, Result) tuple: 200 with the typed response object when ApiStatus equals Method.Success,
 * 400 with an ErrorObject parsed from the same body otherwise, and 404 with the exception message
 * when anything throws. Callers therefore need the client settings and access token in place
 * before any call, and must inspect Code before casting Result.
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
        /// <summary>
        /// Functions to work with comments
        /// </summary>
        public partial class Comments
        {
            /// <summary>
            /// Like or dislike a comment reply
            /// </summary>
            /// <param name="type">'like' or 'dislike'?</param>
            /// <param name="reply_id">Reply id</param>
            public static async Task<(int Code, object Result)> LikeRemoveDislikeReplyAsync(bool type, string reply_id)
            {
                // Any exception raised inside is turned into the 404 tuple by the catch at the
                // end. This includes the ones thrown deliberately below, HTTP errors and JSON
                // failures.
                try
                {
                    // This guard runs before any request is built. The thrown message comes from
                    // Client.Function.BinaryData applied to an Exceptions value and ends up as the
                    // Result of the 404 tuple.
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                    {
                        throw new Exception(Client.Function.BinaryData(Exceptions.GetWebsiteUrl));
                    }

                    // The boolean picks the server action: true sends like_reply and false sends
                    // dislike_reply. The same flag later picks the response type.
                    string postData = type ? "like_reply" : "dislike_reply";

                    // Credentials travel in the form body on every call. FormUrlEncodedContent
                    // URL-encodes each key and value, so reply_id needs no escaping by the caller.
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("action", postData),
                        new KeyValuePair<string, string>("reply_id", reply_id)
                    });

                    // ConfigureAwait(false) lets the continuation run without the caller's
                    // synchronization context, so awaiting this from a UI thread does not need
                    // that thread to be free.
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiComments, formContent).ConfigureAwait(false);

                    // A non-2xx status throws HttpRequestException here, which the catch maps to
                    // 404. An HTTP failure therefore never reaches the 400 branch.
                    response.EnsureSuccessStatusCode();

                    var getResponseString = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    // Branches on the same flag as the action so the body is read into the
                    // matching shape: like responses as LikeCommentObject, dislike responses as
                    // DislikeCommentObject.
                    if (type)
                    {
                        var result = JsonConvert.DeserializeObject<LikeCommentObject>(getResponseString);

                        // If the body deserializes to null, reading ApiStatus throws a
                        // NullReferenceException, and the caller gets 404 rather than 400.
                        if (result.ApiStatus == Method.Success)
                            return (200, result);

                        // The body is parsed a second time as ErrorObject, so a failure response
                        // keeps the server's own error fields instead of the like object.
                        return (400, JsonConvert.DeserializeObject<ErrorObject>(getResponseString));
                    }
                    else
                    {
                        var result = JsonConvert.DeserializeObject<DislikeCommentObject>(getResponseString);
                        
                        if (result.ApiStatus == Method.Success)
                            return (200, result);

                        return (400, JsonConvert.DeserializeObject<ErrorObject>(getResponseString));
                    }
                }
                catch (Exception e)
                {
                    // The full exception goes to the console, while only its Message is returned,
                    // so callers tell this case apart by Code 404 alone. For example, a 500 status
                    // from the server surfaces as (404, the HttpRequestException message).
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Reply to a comment
            /// </summary>
            /// <param name="video_id">Video id</param>
            /// <param name="commentId">Comment id</param>
            /// <param name="text">Comment reply text</param>
            public static async Task<(int Code, object Result)> ReplyCommentAsync(string video_id, string commentId, string text)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                    {
                        throw new Exception(Client.Function.BinaryData(Exceptions.GetWebsiteUrl));
                    }

                    // Besides credentials, the reply is tied to both the video and the parent
                    // comment. The text is sent as given, with no length or emptiness check here.
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("action", "reply_comment"),
                        new KeyValuePair<string, string>("video_id", video_id),
                        new KeyValuePair<string, string>("comment_id", commentId),
                        new KeyValuePair<string, string>("text", text)
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiComments, formContent).ConfigureAwait(false);

                    response.EnsureSuccessStatusCode();

                    var getResponseString = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    // A successful reply is read as AddReplyObject.
                    var result = JsonConvert.DeserializeObject<AddReplyObject>(getResponseString);

                    if (result.ApiStatus == Method.Success)
                    {
                        // Even after the server reports success, the result is returned only when
                        // Tools.BooleanResult.IsCorrect is true. Otherwise the thrown exception
                        // turns the call into a 404 carrying the IdIsNotNumber message. The same
                        // check follows success in every method except
                        // LikeRemoveDislikeReplyAsync.
                        if (!Tools.BooleanResult.IsCorrect)
                        {
                            throw new Exception(Client.Function.BinaryData(Exceptions.IdIsNotNumber));
                        }
                        return (200, result);
                    }

                    return (400, JsonConvert.DeserializeObject<ErrorObject>(getResponseString));
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Edit your comment reply
            /// </summary>
            /// <param name="reply_id">Reply id</param>
            /// <param name="text">Comment  reply text</param>
            public static async Task<(int Code, object Result)> EditCommentReplyAsync(string reply_id, string text)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                    {
                        throw new Exception(Client.Function.BinaryData(Exceptions.GetWebsiteUrl));
                    }

                    // Field order differs from the other methods. The action value
                    // edit_comment_reply selects the operation, and reply_id names the reply to be
                    // edited.
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("action", "edit_comment_reply"),
                        new KeyValuePair<string, string>("reply_id", reply_id),
                        new KeyValuePair<string, string>("text", text),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiComments, formContent).ConfigureAwait(false);

                    response.EnsureSuccessStatusCode();

                    var getResponseString = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    // Edit and delete both answer with a MessageObject, so the caller gets the
                    // same type for either.
                    var result = JsonConvert.DeserializeObject<MessageObject>(getResponseString);

                    if (result.ApiStatus == Method.Success)
                    {
                        if (!Tools.BooleanResult.IsCorrect)
                        {
                            throw new Exception(Client.Function.BinaryData(Exceptions.IdIsNotNumber));
                        }
                        return (200, result);
                    }

                    return (400, JsonConvert.DeserializeObject<ErrorObject>(getResponseString));
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Delete a comment reply
            /// </summary>
            /// <param name="reply_id">Reply id</param>
            public static async Task<(int Code, object Result)> DeleteCommentReplyAsync(string reply_id)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                    {
                        throw new Exception(Client.Function.BinaryData(Exceptions.GetWebsiteUrl));
                    }

                    // Only reply_id identifies what to delete; no text or video id is sent.
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("action", "delete_comment_reply"),
                        new KeyValuePair<string, string>("reply_id", reply_id),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiComments, formContent).ConfigureAwait(false);

                    response.EnsureSuccessStatusCode();

                    var getResponseString = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    var result = JsonConvert.DeserializeObject<MessageObject>(getResponseString);

                    if (result.ApiStatus == Method.Success)
                    {
                        if (!Tools.BooleanResult.IsCorrect)
                        {
                            throw new Exception(Client.Function.BinaryData(Exceptions.IdIsNotNumber));
                        }
                        return (200, result);
                    }

                    return (400, JsonConvert.DeserializeObject<ErrorObject>(getResponseString));
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Return video comments
            /// </summary>
            /// <param name="videoId">Video id</param>
            /// <param name="limit">Limit of load video comments</param>
            /// <param name="offset">Offset</param>
            public static async Task<(int Code, object Result)> GetCommentsAsync(string videoId, string limit, string offset)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                    {
                        throw new Exception(Client.Function.BinaryData(Exceptions.GetWebsiteUrl));
                    }

                    // limit and offset are forwarded as strings without parsing or range checks,
                    // so any paging arithmetic is left to the caller and the server.
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("action", "get_comments"),
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("video_id", videoId),
                        new KeyValuePair<string, string>("limit", limit),
                        new KeyValuePair<string, string>("offset", offset),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });
                    // Unlike the edit, delete and like calls, no EnsureSuccessStatusCode follows,
                    // so a non-2xx body is still read and deserialized. It yields 400 only if it
                    // parses with a non-success ApiStatus, and 404 if parsing fails or gives null.
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiComments, formContent).ConfigureAwait(false);
                    var getResponseString = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // Top-level comments are read as GetCommentsObject.
                    var result = JsonConvert.DeserializeObject<GetCommentsObject>(getResponseString);

                    if (result.ApiStatus == Method.Success)
                    {
                        if (!Tools.BooleanResult.IsCorrect)
                        {
                            throw new Exception(Client.Function.BinaryData(Exceptions.IdIsNotNumber));
                        }
                        return (200, result);
                    }

                    return (400, JsonConvert.DeserializeObject<ErrorObject>(getResponseString));
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }


            /// <summary>
            /// Return all comments replies
            /// </summary>
            /// <param name="comment_id">Comment id</param>
            /// <param name="limit">Limit of load video comments</param>
            /// <param name="offset">Offset</param>
            public static async Task<(int Code, object Result)> GetRepliesCommentsAsync(string comment_id, string limit, string offset)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                    {
                        throw new Exception(Client.Function.BinaryData(Exceptions.GetWebsiteUrl));
                    }

                    // Uses action get_comment_replies keyed by comment_id instead of video_id,
                    // with the same limit and offset paging fields as GetCommentsAsync.
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("action", "get_comment_replies"),
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("comment_id", comment_id),
                        new KeyValuePair<string, string>("limit", limit),
                        new KeyValuePair<string, string>("offset", offset),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });

                    var response =
                        await RestHttp.MainClient.PostAsync(Urls.ApiComments, formContent).ConfigureAwait(false);
                    var getResponseString = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // Replies share the GetCommentsObject type with top-level comments, so callers
                    // can handle both lists the same way.
                    var result =
                        JsonConvert.DeserializeObject<GetCommentsObject>(getResponseString);

                    if (result.ApiStatus == Method.Success)
                    {
                        if (!Tools.BooleanResult.IsCorrect)
                        {
                            throw new Exception(Client.Function.BinaryData(Exceptions.IdIsNotNumber));
                        }
                        return (200, result);
                    }

                    // As in every method, the failure body is deserialized again as ErrorObject
                    // and returned with 400.
                    return (400, JsonConvert.DeserializeObject<ErrorObject>(getResponseString));
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    // Exceptions from the request, parsing or success checks do not propagate to
                    // the caller. They come back here as 404 with the message.
                    return (404, e.Message);
                }
            }
        }
    }
}
