/*
 * Wraps the server's verification and messaging endpoints as static async calls on nested partial
 * classes of RequestsAsync. Every method follows the same path: stop when Client.WebsiteUrl is
 * empty, build a form from the shared Client and Current credentials plus its arguments, post it
 * through RestHttp.MainClient, and deserialize the reply. Each returns a tuple whose int is a
 * local code, not the HTTP status. It is 200 with the typed reply when ApiStatus equals
 * Method.Success, 400 with an ErrorObject parsed from the same text otherwise, and 404 with a
 * message string when anything throws. Callers must check the code before casting the object.
 */
using Newtonsoft.Json;
using PlayTubeClient;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using PlayTubeClient.Requests;

namespace PlayTubeClient.RestCalls
{
    public partial class RequestsAsync
    {
        public partial class Global
        {
            /// <summary>
            /// Sends a multipart request with the name fields, the message and one image file. In
            /// practice an image is required: the default empty pathImage makes File.OpenRead
            /// throw, so the call ends in the catch with 404 before anything is posted.
            /// </summary>
            public static async Task<(int, object)> Verification(string firstName = "", string lastName = "", string message = "", string pathImage = "")
            {
                try
                {
                    // Throwing here instead of returning puts the no-site case on the same 404
                    // path as every other failure; the text passes through
                    // Client.Function.BinaryData first.
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("Please check your internet connection and try again."));
                    // Each of these fields becomes its own form-data part below, and StringContent
                    // rejects a null value, so a null argument here also ends as 404.
                    var multiForm = new List<KeyValuePair<string, string>>
                    {
                         new KeyValuePair<string, string>("user_id", Client.UserId),
                         new KeyValuePair<string, string>("access_token", Current.AccessToken),
                         new KeyValuePair<string, string>("first_name", firstName),
                         new KeyValuePair<string, string>("last_name", lastName),
                         new KeyValuePair<string, string>("message", message),
                         new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    };
                    // The stream stays open until the method exits, which is after the post has
                    // read it; disposing httpContent also disposes the parts added to it.
                    using var fileStream = File.OpenRead(pathImage);
                    // The file name is whatever follows the last backslash or slash. For example,
                    // "C:\pics\me.jpg" and "/pics/me.jpg" give "me.jpg". A path with neither is
                    // used whole.
                    var parts = pathImage.Split('\\', '/');
                    var fileName = parts.Last();
                    // Text after the last dot is taken as the extension, so "me.jpg" gives "jpg";
                    // a path with no dot passes the whole path to the lookup, with ".png" as its
                    // second argument.
                    var parts2 = pathImage.Split('.');
                    var mimeType = MimeTypes.Core.MimeTypeMap.GetMimeType(parts2.Last(), ".png");
                    var streamContent = new StreamContent(fileStream);
                    streamContent.Headers.ContentType = new MediaTypeHeaderValue(mimeType);
                    // Setting the disposition on the part itself, with the field name "image", is
                    // why the later Add call needs no name argument.
                    streamContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data")
                    { Name = "image", FileName = fileName };
                    // A fresh GUID of hex digits and hyphens serves as the multipart boundary, so
                    // the boundary differs on every request.
                    var boundary = Guid.NewGuid();
                    using var httpContent = new MultipartFormDataContent($"{boundary}");
                    // Fields are added in list order, each as a text part named by its key, and
                    // the file part goes last.
                    foreach (var item in multiForm)
                        httpContent.Add(new StringContent(item.Value), item.Key);
                    httpContent.Add(streamContent);
                    // With ConfigureAwait(false) the rest of the method may resume on any thread;
                    // nothing after the await depends on the caller's context.
                    using var httpResponse = await RestHttp.MainClient.PostAsync(Urls.ApiVerification, httpContent).ConfigureAwait(false);
                    // A non-2xx HTTP status throws here and is reported as 404, so the 400 branch
                    // below only covers replies that arrived with a success status but a failed
                    // ApiStatus.
                    httpResponse.EnsureSuccessStatusCode();
                    var responseString = await httpResponse.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // Malformed JSON throws inside the deserializer, and a literal null body
                    // yields a null object whose ApiStatus access throws; both end as 404.
                    var responseObject = JsonConvert.DeserializeObject<Classes.Global.MessageObject>(responseString);
                    // When the check fails, the same response text is parsed a second time as
                    // ErrorObject.
                    if (responseObject.ApiStatus == Method.Success)
                        return (200, responseObject);
                    else
                        return (400, JsonConvert.DeserializeObject<Classes.Global.ErrorObject>(responseString));
                }
                catch (Exception e)
                {
                    // Unlike the Messages methods, this writes the whole exception and returns the
                    // bare message without an "Error: " prefix.
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }
        }
        public partial class Messages
        {
            /// <summary>
            /// Fetches the chat list. Empty limit and offset values are still sent as empty form
            /// fields, not omitted.
            /// </summary>
            public static async Task<(int, object)> GetChats(string limit = "", string offset = "")
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("Please check your internet connection and try again."));
                    // The type field selects the operation on the shared messages endpoint; every
                    // method in this class posts to Urls.ApiMessages and differs only in this
                    // value and its extra fields.
                    var multiForm = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("offset", offset),
                        new KeyValuePair<string, string>("limit", limit),
                        new KeyValuePair<string, string>("type", "get_chats"),
                    });
                    var httpResponse = await RestHttp.MainClient.PostAsync(Urls.ApiMessages, multiForm).ConfigureAwait(false);
                    httpResponse.EnsureSuccessStatusCode();
                    var responseString = await httpResponse.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var responseObject = JsonConvert.DeserializeObject<Classes.Messages.GetChatsObject>(responseString);
                    if (responseObject.ApiStatus == Method.Success)
                        return (200, responseObject);
                    else
                        return (400, JsonConvert.DeserializeObject<Classes.Global.ErrorObject>(responseString));
                }
                catch (Exception e)
                {
                    // The returned string carries an "Error: " prefix in front of the exception's
                    // message, and the same text goes to the console.
                    Console.WriteLine("Error: " + e.Message);
                    return (404, "Error: " + e.Message);
                }
            }
            /// <summary>
            /// Loads messages exchanged with one recipient, 30 per request by default. firstId and
            /// lastId each add a bound to the request, and both may be given together.
            /// </summary>
            public static async Task<(int, object)> GetUserMessages(string recipientId, string limit = "30", string firstId = "", string lastId = "")
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("Please check your internet connection and try again."));
                    // A list is used here, unlike the other calls, so the two optional ids can be
                    // appended only when present.
                    var multiForm = new List<KeyValuePair<string, string>>();
                    multiForm.Add(new KeyValuePair<string, string>("server_key", Client.ServerKey));
                    multiForm.Add(new KeyValuePair<string, string>("access_token", Current.AccessToken));
                    multiForm.Add(new KeyValuePair<string, string>("user_id", Client.UserId));
                    multiForm.Add(new KeyValuePair<string, string>("recipient_id", recipientId));
                    multiForm.Add(new KeyValuePair<string, string>("limit", limit));
                    multiForm.Add(new KeyValuePair<string, string>("type", "get_user_message"));
                    // firstId is sent as after_message_id and is left out entirely when null or
                    // empty, so the server never receives an empty id.
                    if (!string.IsNullOrEmpty(firstId))
                        multiForm.Add(new KeyValuePair<string, string>("after_message_id", firstId));
                    // lastId maps to before_message_id under the same omission rule; passing both
                    // ids sends both fields.
                    if (!string.IsNullOrEmpty(lastId))
                        multiForm.Add(new KeyValuePair<string, string>("before_message_id", lastId));
                    var httpContent = new FormUrlEncodedContent(multiForm);
                    var httpResponse = await RestHttp.MainClient.PostAsync(Urls.ApiMessages, httpContent).ConfigureAwait(false);
                    httpResponse.EnsureSuccessStatusCode();
                    var responseString = await httpResponse.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var responseObject = JsonConvert.DeserializeObject<Classes.Messages.GetUserMessagesObject>(responseString);
                    if (responseObject.ApiStatus == Method.Success)
                        return (200, responseObject);
                    else
                        return (400, JsonConvert.DeserializeObject<Classes.Global.ErrorObject>(responseString));
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error: " + e.Message);
                    return (404, "Error: " + e.Message);
                }
            }
            /// <summary>
            /// Posts one text message with type insert. All three arguments are sent as given, with
            /// no check for empty text or ids.
            /// </summary>
            public static async Task<(int, object)> SendMessage(string recipientId, string text, string hashId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("Please check your internet connection and try again."));
                    var httpContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("type", "insert"),
                        new KeyValuePair<string, string>("recipient_id", recipientId),
                        new KeyValuePair<string, string>("text", text),
                        new KeyValuePair<string, string>("hash_id", hashId),
                    });
                    var httpResponse = await RestHttp.MainClient.PostAsync(Urls.ApiMessages, httpContent).ConfigureAwait(false);
                    httpResponse.EnsureSuccessStatusCode();
                    var responseString = await httpResponse.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // The reply is parsed as SendMessageObject, and only the success branch
                    // returns that type.
                    var responseObject = JsonConvert.DeserializeObject<Classes.Messages.SendMessageObject>(responseString);
                    if (responseObject.ApiStatus == Method.Success)
                        return (200, responseObject);
                    else
                        return (400, JsonConvert.DeserializeObject<Classes.Global.ErrorObject>(responseString));
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error: " + e.Message);
                    return (404, "Error: " + e.Message);
                }
            }
            /// <summary>
            /// Deletes the conversation with recipientId through the delete_chat type.
            /// </summary>
            public static async Task<(int, object)> DeleteChat(string recipientId)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("Please check your internet connection and try again."));
                    var httpContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("recipient_id", recipientId),
                        new KeyValuePair<string, string>("type", "delete_chat"),
                    });
                    var httpResponse = await RestHttp.MainClient.PostAsync(Urls.ApiMessages, httpContent).ConfigureAwait(false);
                    httpResponse.EnsureSuccessStatusCode();
                    var responseString = await httpResponse.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // A delete reply is read as the generic MessageObject, the same type
                    // Verification uses.
                    var responseObject = JsonConvert.DeserializeObject<Classes.Global.MessageObject>(responseString);
                    if (responseObject.ApiStatus == Method.Success)
                        return (200, responseObject);
                    else
                        return (400, JsonConvert.DeserializeObject<Classes.Global.ErrorObject>(responseString));
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error: " + e.Message);
                    return (404, "Error: " + e.Message);
                }
            }
        }
    }
}
