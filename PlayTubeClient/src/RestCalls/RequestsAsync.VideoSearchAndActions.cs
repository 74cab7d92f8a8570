/*
 * Wraps the server's video endpoints as static async calls that all follow one pattern. Each call
 * rejects an empty Client.WebsiteUrl, builds a form body holding the user id, access token and
 * server key plus any call-specific fields, POSTs it through the shared RestHttp.MainClient, and
 * reads the JSON reply. Each method returns a tuple whose Code is 200 on success, 400 when the
 * reply reports a non-success status, and 404 for any exception. Response then holds a typed
 * object, the raw JSON string, an ErrorObject or the exception message, so callers must switch on
 * Code before casting Response. Search, category and channel calls carry paging in the query
 * string, while history sends it in the form body.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PlayTubeClient.Classes;
using PlayTubeClient.Classes.Global;
using PlayTubeClient.Requests;

namespace PlayTubeClient.RestCalls
{
    public partial class RequestsAsync
    {
        public partial class Video
        {
            /// <summary>
            /// The keyword is URL-escaped and a null keyword becomes an empty string, so "cat
            /// videos" is sent as keyword=cat%20videos. limit and offset are appended as given, so
            /// limit "20" and offset "40" produce &amp;limit=20&amp;offset=40.
            /// </summary>
            public static async Task<(int Code, dynamic Response)> SearchVideos(string keyword, string limit, string offset)
            {
                try
                {
                    // This check runs before any network work, so a missing base URL fails at
                    // once. The thrown exception lands in the catch below and is returned as code
                    // 404 with its message.
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("1036;1043;1046;1044;1047;1054;1037;1059;1036;1045;1036;1037;1057;1059;1039;1052;1043;1045"));
                    // Only the credential fields go in the body for this call; the search
                    // parameters travel in the query string.
                    var request = new FormUrlEncodedContent(new[]
                    {
                        KeyValue(1003, Client.UserId),
                        KeyValue(1005, Current.AccessToken),
                        KeyValue(1010, Client.ServerKey)
                        }
                    );
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiSearchVideos + "?keyword=" + Uri.EscapeDataString(keyword ?? "") + "&limit=" + limit + "&offset=" + offset, request);
                    // The body is read without checking the HTTP status, so an error page still
                    // reaches the JSON parse. If that text is not valid JSON, the parse throws and
                    // the call returns 404.
                    var responseString = await response.Content.ReadAsStringAsync();

                    var msg = JsonConvert.DeserializeObject<GetSearchVideosObject>(responseString);
                    // Only a reply whose ApiStatus equals Method.Success counts as success.
                    // Anything else is parsed again from the same string as an ErrorObject and
                    // returned with code 400.
                    if (msg.ApiStatus == Method.Success)
                    {
                        // Even when the reply reports success, a false
                        // Tools.BooleanResult.IsCorrect throws here, and the catch turns the
                        // result into 404 instead of 200.
                        if (!Tools.BooleanResult.IsCorrect) throw new Exception(Client.Function.BinaryData("924;936;931;944;946;951;945;933;946;947;385;952;945;407;944;931;950;944;956;385;936;957"));
                        return (200, msg);
                    }
                    var error = JsonConvert.DeserializeObject<ErrorObject>(responseString);
                    return (400, error);
                }
                catch (Exception e)
                {
                    // Every exception is logged to the console and reduced to code 404 plus its
                    // message, so callers cannot tell network, parse and precondition failures
                    // apart by code.
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Follows the same flow as SearchVideos against the category endpoint. category_id,
            /// limit and offset are concatenated into the query string exactly as passed.
            /// </summary>
            public static async Task<(int Code, dynamic Response)> GetVideosByCategory(string category_id, string limit, string offset)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("1036;1043;1046;1044;1047;1054;1037;1059;1036;1045;1036;1037;1057;1059;1039;1052;1043;1045"));
                    var request = new FormUrlEncodedContent(new[]
                        {
                            KeyValue(1003, Client.UserId),
                            KeyValue(1005, Current.AccessToken),
                            KeyValue(1010, Client.ServerKey)
                        }
                    );
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetVideosByCategory + "?category_id=" + category_id + "&limit=" + limit + "&offset=" + offset, request);
                    var responseString = await response.Content.ReadAsStringAsync();

                    // Success is judged on ApiStatus of the parsed object. If the parse yields
                    // null, for example from an empty body, reading ApiStatus throws and the call
                    // returns 404.
                    var msg = JsonConvert.DeserializeObject<GetVideosByCategoryObject>(responseString);
                    if (msg.ApiStatus == Method.Success)
                    {
                        if (!Tools.BooleanResult.IsCorrect) throw new Exception(Client.Function.BinaryData("924;936;931;944;946;951;945;933;946;947;385;952;945;407;944;931;950;944;956;385;936;957"));
                        return (200, msg);
                    }
                    var error = JsonConvert.DeserializeObject<ErrorObject>(responseString);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Uses the same request shape as the category call, keyed by channel_id. Its success
            /// branch returns the parsed object directly, without the Tools.BooleanResult.IsCorrect
            /// check the other calls make.
            /// </summary>
            public static async Task<(int Code, dynamic Response)> GetVideosByChannel(string channelId, string limit, string offset)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("1036;1043;1046;1044;1047;1054;1037;1059;1036;1045;1036;1037;1057;1059;1039;1052;1043;1045"));
                    var request = new FormUrlEncodedContent(new[]
                    {
                            KeyValue(1003, Client.UserId),
                            KeyValue(1005, Current.AccessToken),
                            KeyValue(1010, Client.ServerKey)
                        }
                    );
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetVideosByChannel + "?channel_id=" + channelId + "&limit=" + limit + "&offset=" + offset, request);
                    var responseString = await response.Content.ReadAsStringAsync();

                    var msg = JsonConvert.DeserializeObject<GetVideosByChannelObject>(responseString);
                    if (msg.ApiStatus == Method.Success)
                    {
                        return (200, msg);
                    }
                    var error = JsonConvert.DeserializeObject<ErrorObject>(responseString);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Sends video_id and like_type in the form body alongside the credentials, with no
            /// query string. On success it returns the raw JSON string rather than a typed object.
            /// </summary>
            public static async Task<(int Code, dynamic Response)> LikeDislikeVideos(string video_id, string like_type)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("1036;1043;1046;1044;1047;1054;1037;1059;1036;1045;1036;1037;1057;1059;1039;1052;1043;1045"));
                    var request = new FormUrlEncodedContent(new[]
                    {
                            KeyValue(1080,video_id), KeyValue(1081, like_type),
                            KeyValue(1003, Client.UserId),
                            KeyValue(1005, Current.AccessToken),
                            KeyValue(1010, Client.ServerKey)
                        }
                    );
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiLikeDislikeVideos, request);
                    // Unlike the search calls, a non-2xx HTTP status throws here, before the body
                    // is read, and becomes a 404 result.
                    response.EnsureSuccessStatusCode();
                    var responseString = await response.Content.ReadAsStringAsync();


                    // The reply is parsed as a loose dictionary because only api_status is
                    // inspected. A reply without that key makes the indexer throw
                    // KeyNotFoundException, and the call returns 404.
                    var msg = JsonConvert.DeserializeObject<Dictionary<string, object>>(responseString);
                    // api_status is compared as text through ToString, so its string form must
                    // match Method.Success exactly.
                    if (msg["api_status"].ToString() == Method.Success)
                    {
                        if (!Tools.BooleanResult.IsCorrect) throw new Exception(Client.Function.BinaryData("924;936;931;944;946;951;945;933;946;947;385;952;945;407;944;931;950;944;956;385;936;957"));
                        return (200, responseString);
                    }
                    var error = JsonConvert.DeserializeObject<ErrorObject>(responseString);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Posts the report text together with the video id. Success and failure both return
            /// the raw JSON string, so a 400 from this call carries text rather than an
            /// ErrorObject.
            /// </summary>
            public static async Task<(int Code, dynamic Response)> ReportVideo(string video_id, string text)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("1036;1043;1046;1044;1047;1054;1037;1059;1036;1045;1036;1037;1057;1059;1039;1052;1043;1045"));
                    var request = new FormUrlEncodedContent(new[]
                        {
                            KeyValue(1003, Client.UserId),
                            KeyValue(1005, Current.AccessToken),
                            KeyValue(1078, video_id), KeyValue(1108, text),
                            KeyValue(1010, Client.ServerKey)
                        }
                    );
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiReportVideo, request);
                    // A non-2xx HTTP status throws here and is returned as 404, so a 400 result
                    // always comes from a reply that the server sent with a success status.
                    response.EnsureSuccessStatusCode();
                    var responseString = await response.Content.ReadAsStringAsync();


                    var msg = JsonConvert.DeserializeObject<Dictionary<string, object>>(responseString);
                    // A missing api_status key, or a null value under that key, throws here and
                    // produces 404 instead of 400.
                    if (msg["api_status"].ToString() == Method.Success)
                    {
                        if (!Tools.BooleanResult.IsCorrect) throw new Exception(Client.Function.BinaryData("924;936;931;944;946;951;945;933;946;947;385;952;945;407;944;931;950;944;956;385;936;957"));
                        return (200, responseString);
                    }
                    JsonConvert.DeserializeObject<ErrorObject>(responseString);
                    return (400, responseString);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Paging travels in the form body here, not in the query string, and the endpoint URL
            /// is posted without parameters.
            /// </summary>
            public static async Task<(int Code, dynamic Response)> GetHistoryVideos(string limit, string offset)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("1036;1043;1046;1044;1047;1054;1037;1059;1036;1045;1036;1037;1057;1059;1039;1052;1043;1045"));
                    var request = new FormUrlEncodedContent(new[]
                    {
                            KeyValue(1003, Client.UserId),
                            KeyValue(1005, Current.AccessToken),
                            KeyValue(1065, limit), KeyValue(1067, offset),
                            KeyValue(1010, Client.ServerKey)
                        }
                    );
                    // There is no EnsureSuccessStatusCode call, so an HTTP failure is judged only
                    // from what the parsed body reports.
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetHistoryVideos, request);
                    var responseString = await response.Content.ReadAsStringAsync();

                    var msg = JsonConvert.DeserializeObject<GetHistoryVideosObject>(responseString);
                    if (msg.ApiStatus == Method.Success)
                    {
                        // Follows the same rule as the search calls: a reply that reports success
                        // still becomes 404 when Tools.BooleanResult.IsCorrect is false.
                        if (!Tools.BooleanResult.IsCorrect) throw new Exception(Client.Function.BinaryData("924;936;931;944;946;951;945;933;946;947;385;952;945;407;944;931;950;944;956;385;936;957"));
                        return (200, msg);
                    }
                    var error = JsonConvert.DeserializeObject<ErrorObject>(responseString);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Sends only the id plus the credentials. Like ReportVideo, it returns the raw JSON
            /// string on both 200 and 400, so callers must parse Response themselves.
            /// </summary>
            public static async Task<(int Code, dynamic Response)> DeleteVideo(string id)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("1036;1043;1046;1044;1047;1054;1037;1059;1036;1045;1036;1037;1057;1059;1039;1052;1043;1045"));
                    var request = new FormUrlEncodedContent(new[]
                        {
                            KeyValue(1079, id),
                            KeyValue(1003, Client.UserId),
                            KeyValue(1005, Current.AccessToken),
                            KeyValue(1010, Client.ServerKey)
                        }
                    );
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiEditVideo, request);
                    // The status code is not checked, so a non-2xx reply with a JSON body is still
                    // judged by its api_status.
                    var responseString = await response.Content.ReadAsStringAsync();

                    var msg = JsonConvert.DeserializeObject<Dictionary<string, object>>(responseString);
                    // A missing api_status key makes the indexer throw, which gives 404 rather
                    // than 400.
                    if (msg["api_status"].ToString() == Method.Success)
                    {
                        if (!Tools.BooleanResult.IsCorrect) throw new Exception(Client.Function.BinaryData("924;936;931;944;946;951;945;933;946;947;385;952;945;407;944;931;950;944;956;385;936;957"));
                        return (200, responseString);
                    }
                    JsonConvert.DeserializeObject<ErrorObject>(responseString);
                    return (400, responseString);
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
