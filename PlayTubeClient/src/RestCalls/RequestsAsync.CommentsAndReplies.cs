/*
 * Wraps the site's comment API. Each public method builds a URL-encoded form from Client.UserId,
 * Client.ServerKey, a "type" value naming the action and, for most actions, Current.AccessToken,
 * then posts it to Urls.ApiComments through the shared RestHttp.MainClient. The methods keep no
 * state of their own and read the static Client and Current values at call time, so these must be
 * set before any call. Each method returns a (respond, result) pair: 200 with a parsed object or
 * raw JSON, 400 with the server's error, or 404 with an exception message, so callers must check
 * respond before using the dynamic result.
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
        //############# DON'T MODIFY HERE #############

        #region Comments

        public partial class Comments
        {
            //========================= Add_Comment_Http =========================

            /// <summary>
            /// Add a comment on a video
            /// </summary>
            /// <param name="videoId">Specified video id you want to comment on</param>
            /// <param name="text">Text of the comment</param>
            public static async Task<(int respond, dynamic result)> Add_Comment_Http(string videoId, string text)
            {
                // The URL check, the HTTP call and JSON parsing all run inside this try, so no
                // exception escapes to the caller. Any failure, whether local, network or parsing,
                // comes back as (404, message), so 404 does not only mean a missing page.
                try
                {
                    // An empty or null Client.WebsiteUrl stops the call before any network
                    // traffic. The thrown exception lands in the catch below and the caller gets
                    // 404.
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData(""));

                    //run
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("type", "add_comment"), //add_comment
                        new KeyValuePair<string, string>("id", videoId),
                        new KeyValuePair<string, string>("text", text),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                    });

                    // Every comment action goes to the same Urls.ApiComments endpoint; only the
                    // "type" field tells the server which action to perform.
                    var post = await RestHttp.MainClient.PostAsync(Urls.ApiComments, formContent);
                    // EnsureSuccessStatusCode throws on any non-2xx status, so an HTTP 500 from
                    // the server also ends up as (404, message) rather than 400.
                    post.EnsureSuccessStatusCode();
                    var json = await post.Content.ReadAsStringAsync();
                    // A successful add is read as MessageIdObject, while the other write calls use
                    // MessageObject. If the body is empty, JsonConvert returns null and the
                    // ApiStatus read below throws, which again yields 404.
                    var data = JsonConvert.DeserializeObject<MessageIdObject>(json); // Json Result

                    // Only an ApiStatus equal to Method.Success counts as success; any other value
                    // sends the same JSON text down the error path.
                    if (data.ApiStatus == Method.Success)
                    {
                        // Even after API success, the data is withheld when
                        // Tools.BooleanResult.IsCorrect is false. The throw is caught below, so
                        // the caller sees 404 instead of the parsed object.
                        if (!Tools.BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData(""));

                        return (200, data);
                    }

                    // The same body is parsed a second time, now as ErrorObject, so the caller
                    // receives the server's error fields together with 400.
                    ErrorObject error = JsonConvert.DeserializeObject<ErrorObject>(json);
                    return (400, error);
                }
                catch (Exception e)
                {
                    // The full exception, stack trace included, goes to the console, while only
                    // its message string reaches the caller.
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            //========================= Delete_Reply_Http =========================

            /// <summary>
            /// Delete the reply , reply_id required
            /// </summary>
            /// <param name="reply_id"></param>
            public static async Task<(int respond, dynamic result)> Delete_Reply_Http(string reply_id)
            {
                // Uses the same 200/400/404 mapping as Add_Comment_Http, but the reply id is
                // posted under the "comment_id" key with type "delete_comment_reply".
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData(""));

                    //run
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("type", "delete_comment_reply"),
                        new KeyValuePair<string, string>("comment_id", reply_id), // delete the reply
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                    });

                    var post = await RestHttp.MainClient.PostAsync(Urls.ApiComments, formContent);
                    post.EnsureSuccessStatusCode();
                    var json = await post.Content.ReadAsStringAsync();
                    // Parsed as MessageObject. A null result from an empty body makes the next
                    // line throw and turns into 404.
                    var data = JsonConvert.DeserializeObject<MessageObject>(json); // Json Result

                    if (data.ApiStatus == Method.Success)
                    {
                        // The same Tools.BooleanResult.IsCorrect gate as in the other write calls
                        // applies: when it is false, a server-side success is reported as 404.
                        if (!Tools.BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData(""));

                        return (200, data);
                    }

                    ErrorObject error = JsonConvert.DeserializeObject<ErrorObject>(json);
                    // A non-success ApiStatus returns the body re-read as ErrorObject.
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            //========================= reply_Video_comments_Http =========================

            /// <summary>
            /// Reply on a comment
            /// </summary>
            /// <param name="video_id"></param>
            /// <param name="commentId"></param>
            /// <param name="text"></param>
            public static async Task<(int respond, dynamic result)> reply_Video_comments_Http(string video_id, string commentId, string text)
            {
                try
                {
                    // Posts with type "add_comment_reply". The target is identified only by the
                    // comment id, sent as "comment_id", and the text goes as "text".
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData(""));

                    //run
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("type", "add_comment_reply"),
                        new KeyValuePair<string, string>("comment_id", commentId), // select comment id to reply on it
                        new KeyValuePair<string, string>("text", text),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                    });

                    var post = await RestHttp.MainClient.PostAsync(Urls.ApiComments, formContent);
                    post.EnsureSuccessStatusCode();
                    var json = await post.Content.ReadAsStringAsync();
                    // The reply result is read as MessageObject, so callers casting the 200 result
                    // should expect that type, not MessageIdObject.
                    var data = JsonConvert.DeserializeObject<MessageObject>(json); // Json Result

                    if (data.ApiStatus == Method.Success)
                    {
                        // A successful reply is still turned into 404 when
                        // Tools.BooleanResult.IsCorrect is false.
                        if (!Tools.BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData(""));

                        return (200, data);
                    }

                    ErrorObject error = JsonConvert.DeserializeObject<ErrorObject>(json);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    // On failure the tuple carries a string, not an ErrorObject, so callers
                    // handling 404 must treat result as text.
                    return (404, e.Message);
                }
            }

            //========================= Get_Replies_Http =========================

            /// <summary>
            /// Get video comments replies
            /// </summary>
            /// <param name="comment_id">comment id</param>
            /// <param name="limit">Number of comments you want to get, eg : “2, 4, 6”</param>
            /// <param name="offset">Exclude id eg : "10"</param>
            /// <returns></returns>
            public static async Task<(int respond, dynamic result)> Get_Replies_Http(string comment_id, string limit, string offset)
            {
                // Reading replies sends no access_token, only user_id and server_key, with type
                // "get_comments" and a comment_id. The limit and offset strings are passed through
                // unchecked.
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData(""));

                    //run
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("type", "get_comments"), //get_comments
                        new KeyValuePair<string, string>("comment_id", comment_id), // top reactions replies
                        new KeyValuePair<string, string>("limit", limit),
                        new KeyValuePair<string, string>("offset", offset),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                    });

                    var post = await RestHttp.MainClient.PostAsync(Urls.ApiComments, formContent);
                    post.EnsureSuccessStatusCode();
                    var json = await post.Content.ReadAsStringAsync();

                    // Only a body that is exactly the two characters "[]" counts as no data. Any
                    // other text, including an error object, is returned with 200; for example "[
                    // ]" with a space would still count as success.
                    if (json != "[]")
                    {
                        if (!Tools.BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData(""));

                        // Returns the raw JSON string, not a parsed object, so the caller
                        // deserializes it itself.
                        return (200, json);
                    }

                    // For the "[]" case, the text goes through Json.FormatJsonToPrint and is then
                    // searched for a "code" value. Whatever Json.JsonIntSearch returns becomes the
                    // 400 result.
                    var error = Json.FormatJsonToPrint(json); //Test Json
                    return (400, Json.JsonIntSearch(error, "code"));
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            //========================= Get_Video_Comments_Http =========================

            /// <summary>
            /// Get Video Comments
            /// </summary>
            /// <param name="videoId">Specified video id you want to list comments from it</param>
            /// <param name="limit">Number of comments you want to get, eg : “2, 4, 6”</param>
            /// <param name="offset">Exclude id eg : "10"</param>
            public static async Task<(int respond, dynamic result)> Get_Video_Comments_Http(string videoId, string limit, string offset)
            {
                // Uses the same request and result shape as Get_Replies_Http, but selects the
                // video by sending its id under "id" instead of a "comment_id".
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData(""));

                    //run
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("type", "get_comments"), //get_comments
                        new KeyValuePair<string, string>("id", videoId),
                        new KeyValuePair<string, string>("limit", limit),
                        new KeyValuePair<string, string>("offset", offset),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                    });

                    var post = await RestHttp.MainClient.PostAsync(Urls.ApiComments, formContent);
                    post.EnsureSuccessStatusCode();
                    // The body is kept as a string and never deserialized here; success is decided
                    // only by comparing it with "[]".
                    var json = await post.Content.ReadAsStringAsync();

                    // Any body other than the literal "[]", for example a non-empty array or an
                    // error payload, returns (200, json).
                    if (json != "[]")
                    {
                        if (!Tools.BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData(""));

                        return (200, json);
                    }

                    var error = Json.FormatJsonToPrint(json); //Test Json
                    // The 400 result is whatever Json.JsonIntSearch finds under "code", not an
                    // ErrorObject as in the write methods.
                    return (400, Json.JsonIntSearch(error, "code"));
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            //========================= Edit_Comment_Reply_Http =========================

            /// <summary>
            /// Edit_Comment_Reply_Http
            /// </summary>
            /// <param name="reply_id">Specified reply_id you want to edit it</param>
            /// <param name="text">New text to replace old text </param>
            public static async Task<(int respond, dynamic result)> Edit_Comment_Reply_Http(string reply_id, string text)
            {
                // Sends type "edit_comment_reply" with the id under "comment_id" and the
                // replacement text under "text". It maps results to 200, 400 or 404 like the other
                // write calls.
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData(""));

                    //run
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("type", "edit_comment_reply"),
                        new KeyValuePair<string, string>("comment_id", reply_id),  // comment or reply id to edit on
                        new KeyValuePair<string, string>("text", text),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                    });

                    var post = await RestHttp.MainClient.PostAsync(Urls.ApiComments, formContent);
                    post.EnsureSuccessStatusCode();
                    var json = await post.Content.ReadAsStringAsync();
                    // Parsed as MessageObject; an empty body gives null and leads to 404 on the
                    // next line.
                    var data = JsonConvert.DeserializeObject<MessageObject>(json); // Json Result

                    if (data.ApiStatus == Method.Success)
                    {
                        // The Tools.BooleanResult.IsCorrect gate applies after success here too.
                        if (!Tools.BooleanResult.IsCorrect)
                            throw new Exception(Client.Function.BinaryData(""));

                        return (200, data);
                    }

                    ErrorObject error = JsonConvert.DeserializeObject<ErrorObject>(json);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            //========================= Add_likeOrDislike_CommentReply_Http =========================

            /// <summary>
            /// Like or dislike a comment reply
            /// </summary>
            /// <param name="reply_id">Specified reply_id you want to like or dislike it</param>
            /// <param name="type">true : like , false : dislike</param>
            public static async Task<(int respond, dynamic result)> Add_likeOrDislike_CommentReply_Http(string reply_id, bool type)
            {
                // The bool both picks the action string sent to the server and decides which
                // result class the answer is parsed into, so the two must stay in step.
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData(""));

                    // true maps to "like_comment" and false to "dislike_comment"; the same
                    // reply_id goes under "comment_id" in both cases.
                    var typeComment = type ? "like_comment" : "dislike_comment";

                    //run
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("type", typeComment), //like_comment or dislike_comment
                        new KeyValuePair<string, string>("comment_id", reply_id),
                    });

                    // The form fields are built in a different order than in the other methods,
                    // but form order does not change the key/value pairs the server receives.
                    var post = await RestHttp.MainClient.PostAsync(Urls.ApiComments, formContent);
                    post.EnsureSuccessStatusCode();
                    var json = await post.Content.ReadAsStringAsync();

                    // Like and dislike answers are read into different classes, so a 200 result
                    // holds LikeCommentObject when type is true and DislikeCommentObject when it
                    // is false.
                    if (type)
                    {
                        var data = JsonConvert.DeserializeObject<LikeCommentObject>(json); // Json Result
                        // No Tools.BooleanResult.IsCorrect check runs in this method, so a success
                        // status returns 200 with the parsed data directly.
                        if (data.ApiStatus == Method.Success)
                            return (200, data);

                        // A non-success status re-reads the body as ErrorObject and returns it
                        // with 400.
                        ErrorObject error2 = JsonConvert.DeserializeObject<ErrorObject>(json);
                        return (400, error2);
                    }
                    else
                    {
                        var data = JsonConvert.DeserializeObject<DislikeCommentObject>(json); // Json Result
                        if (data.ApiStatus == Method.Success)
                            return (200, data);

                        // Same error handling as the like branch: the server's ErrorObject with
                        // 400.
                        ErrorObject error2 = JsonConvert.DeserializeObject<ErrorObject>(json);
                        return (400, error2);
                    }
                }
                catch (Exception e)
                {
                    // Exceptions from either branch, including a null parse result, end here as
                    // (404, message).
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }
        }

        #endregion
    }
}
