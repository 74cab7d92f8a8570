/*
 * Wraps the server's article and comment API as static async methods that post form-encoded fields
 * through the shared RestHttp.MainClient and turn each reply into a (Code, Respond) tuple. Each
 * method first checks that Client.WebsiteUrl is set, then sends Client.UserId, Current.AccessToken
 * and Client.ServerKey with its own fields, so those must be filled in before any call. A reply
 * whose ApiStatus equals Method.Success comes back as 200 with the typed object, any other parsed
 * reply as 400 with an ErrorObject, and any thrown exception as 404 with its message. The methods
 * share no state of their own and need no call order among them.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PlayTubeClient.Classes;
using PlayTubeClient.Classes.Global;
using PlayTubeClient.Requests;
using static PlayTubeClient.Tools;


namespace PlayTubeClient.RestCalls
{
    public partial class RequestsAsync
    {
        /// <summary>
        /// Groups the article calls: listing articles, then reading, adding and replying to an
        /// article's comments; all but the first post to Urls.ApiComments and pick the action with
        /// a "fetch" field.
        /// </summary>
        public class Articles
        {
            /// <summary>
            /// Fetches one page of articles; limit and offset are passed through as strings with no
            /// check, so their meaning and range are whatever the server applies.
            /// </summary>
            public static async Task<(int Code, dynamic Respond)> Get_Articles_Http(string limit, string offset)
            {
                // Every failure inside this block, including the missing-URL check, HTTP errors
                // and JSON that cannot be read, ends in the catch below, so callers never see an
                // exception and must test Code instead.
                try
                {
                    // An empty or null website URL counts as having no connection; the message
                    // comes from Client.Function.BinaryData with the given key and surfaces as the
                    // Respond of a 404 result.
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("ThereIsNoNetworkConnection"));

                    var data = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("limit", limit),
                        new KeyValuePair<string, string>("offset", offset),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });

                    // ConfigureAwait(false) lets the rest of the method run without returning to
                    // the caller's context, so nothing after the awaits may touch UI objects.
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetArticles, data).ConfigureAwait(false);
                    // A non-success HTTP status throws here and becomes the 404 result, so the 400
                    // path below is reached only when the server answers with a success status but
                    // an API-level error.
                    response.EnsureSuccessStatusCode();

                    var respond = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    // If the body deserializes to null, reading ApiStatus throws a
                    // NullReferenceException, which the catch turns into a 404.
                    var json = JsonConvert.DeserializeObject<GetUsersArticlesObject>(respond);
                    if (json.ApiStatus == Method.Success)
                        return (200, json);
                    // The same body text is parsed a second time as an ErrorObject, so a failed
                    // reply must still be JSON that fits that shape.
                    var respondObject = JsonConvert.DeserializeObject<ErrorObject>(respond);
                    return (400, respondObject);
                }
                catch (Exception e)
                {
                    // The whole exception, stack trace included, goes to the console, while the
                    // caller gets only the message text.
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Loads the comments on an article; postId names the article and limit and offset page
            /// through its comments.
            /// </summary>
            public static async Task<(int Code, dynamic Respond)> Get_Articles_Comments_Http(string postId, string limit, string offset)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("ThereIsNoNetworkConnection"));

                    var data = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("fetch", "get_post_comments"),
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("post_id", postId),
                        new KeyValuePair<string, string>("limit", limit),
                        new KeyValuePair<string, string>("offset", offset),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });

                    // Unlike the other calls, no EnsureSuccessStatusCode follows, so the body is
                    // read and parsed whatever the HTTP status is.
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiComments, data).ConfigureAwait(false);
                    var respond = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    var json = JsonConvert.DeserializeObject<GetCommentsObject>(respond);
                    if (json.ApiStatus == Method.Success)
                    {
                        // Even on an API success, a false BooleanResult.IsCorrect throws an
                        // exception keyed "Thereisnocommentsyet", so that case reaches the caller
                        // as a 404 with that message rather than as 200.
                        if (!BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData("Thereisnocommentsyet"));
                        return (200, json);
                    }
                    var respondObject = JsonConvert.DeserializeObject<ErrorObject>(respond);
                    return (400, respondObject);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Posts a new top-level comment on an article with the "comment" action; the success
            /// reply is read as a MessageIdObject.
            /// </summary>
            public static async Task<(int Code, dynamic Respond)> Add_Articles_Comment_Http(string post_id, string text)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("ThereIsNoNetworkConnection"));

                    var data = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("fetch", "comment"),
                        new KeyValuePair<string, string>("post_id", post_id),
                        new KeyValuePair<string, string>("text", text),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });

                    // Uses the same endpoint and the same fields as Add_Video_Comment_Http, so an
                    // article id and a video id travel alike in post_id.
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiComments, data).ConfigureAwait(false);
                    response.EnsureSuccessStatusCode();

                    var respond = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    var json = JsonConvert.DeserializeObject<MessageIdObject>(respond);
                    if (json.ApiStatus == Method.Success)
                        return (200, json);
                    var respondObject = JsonConvert.DeserializeObject<ErrorObject>(respond);
                    return (400, respondObject);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Posts a reply under an existing comment; postId and commentId must both be given,
            /// and the success reply is read as an AddReplyObject.
            /// </summary>
            public static async Task<(int Code, dynamic Respond)> reply_Articles_comments_Http(string postId, string commentId, string text)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("ThereIsNoNetworkConnection"));

                    // Field order in the form body does not matter to the keys sent, which are the
                    // credentials plus fetch=reply, post_id, comment_id and text.
                    var data = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey), 
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("fetch", "reply"),
                        new KeyValuePair<string, string>("post_id", postId),
                        new KeyValuePair<string, string>("comment_id", commentId),
                        new KeyValuePair<string, string>("text", text)
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiComments, data).ConfigureAwait(false);
                    response.EnsureSuccessStatusCode();

                    var respond = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    var json = JsonConvert.DeserializeObject<AddReplyObject>(respond);
                    if (json.ApiStatus == Method.Success)
                        return (200, json);
                    var respondObject = JsonConvert.DeserializeObject<ErrorObject>(respond);
                    return (400, respondObject);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }
        }

        public partial class Comments
        {
            /// <summary>
            /// Posts a comment on a video; the videoId travels in the post_id field with the
            /// "comment" action and a MessageIdObject is expected back.
            /// </summary>
            public static async Task<(int Code, dynamic Respond)> Add_Video_Comment_Http(string videoId, string text)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("ThereIsNoNetworkConnection"));

                    var data = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("fetch", "comment"),
                        new KeyValuePair<string, string>("post_id", videoId),
                        new KeyValuePair<string, string>("text", text),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiComments, data).ConfigureAwait(false);
                    response.EnsureSuccessStatusCode();

                    var respond = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    var json = JsonConvert.DeserializeObject<MessageIdObject>(respond);
                    if (json.ApiStatus == Method.Success)
                        return (200, json);
                    var respondObject = JsonConvert.DeserializeObject<ErrorObject>(respond);
                    return (400, respondObject);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Deletes a comment by its id with the "comment_delete" action; the success reply is
            /// read as a PostDataObject.
            /// </summary>
            public static async Task<(int Code, dynamic Respond)> delete_Comment_Http(string comment_id)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("ThereIsNoNetworkConnection"));

                    // The credentials go with the comment id and fetch action, as in the calls
                    // that add, reply or like.
                    var data = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("id", comment_id),
                        new KeyValuePair<string, string>("fetch", "comment_delete")
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiComments, data).ConfigureAwait(false);
                    response.EnsureSuccessStatusCode();

                    var respond = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    // Delete, edit and like all read their success reply as a PostDataObject, so a
                    // change to that type affects all three calls.
                    var json = JsonConvert.DeserializeObject<PostDataObject>(respond);
                    if (json.ApiStatus == Method.Success)
                        return (200, json);
                    var respondObject = JsonConvert.DeserializeObject<ErrorObject>(respond);
                    return (400, respondObject);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Replaces a comment's text; the new text is sent as given, with no check for null or
            /// empty input.
            /// </summary>
            public static async Task<(int Code, dynamic Respond)> Edit_Comment_Http(string comment_id, string text)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("ThereIsNoNetworkConnection"));

                    // As with delete, the credentials go with the action, comment id and new
                    // text.
                    var data = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("fetch", "comment_edit"),
                        new KeyValuePair<string, string>("id", comment_id),
                        new KeyValuePair<string, string>("text", text)
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiComments, data).ConfigureAwait(false);
                    response.EnsureSuccessStatusCode();
                    var respond = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    var json = JsonConvert.DeserializeObject<PostDataObject>(respond);
                    if (json.ApiStatus == Method.Success)
                        return (200, json);
                    var respondObject = JsonConvert.DeserializeObject<ErrorObject>(respond);
                    return (400, respondObject);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Sends a like or dislike on a comment with the "like" action; which value the server
            /// treats as like is decided by the server.
            /// </summary>
            public static async Task<(int Code, dynamic Respond)> Add_likeOrDislike_Comment_Http(string commentId, bool type)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("ThereIsNoNetworkConnection"));

                    // The bool is sent through ToString, so true goes as "True" and false as
                    // "False" with a capital letter, not as 1 or 0.
                    var data = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("fetch", "like"),
                        new KeyValuePair<string, string>("comment_id", commentId),
                        new KeyValuePair<string, string>("type", type.ToString())
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiComments, data).ConfigureAwait(false);
                    response.EnsureSuccessStatusCode();

                    var respond = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    // The success check is the same as in the other methods: the API status in the
                    // body decides between 200 and 400, while transport errors have already thrown
                    // and will yield 404.
                    var json = JsonConvert.DeserializeObject<PostDataObject>(respond);
                    if (json.ApiStatus == Method.Success)
                        return (200, json);
                    var respondObject = JsonConvert.DeserializeObject<ErrorObject>(respond);
                    return (400, respondObject);
                }
                catch (Exception e)
                {
                    // As in every other method here, the tuple's Respond is a string on the 404
                    // path but a typed object on 200 and 400, so callers must check Code before
                    // casting.
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }
        }
    }
}
