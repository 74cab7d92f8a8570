/*
 * Settings requests for the signed-in user: each method checks that Client.WebsiteUrl is set,
 * posts the user id, Current.AccessToken, Client.ServerKey and its own fields to one endpoint
 * through the shared RestHttp.MainClient, then reads the JSON reply. Every method returns a (Code,
 * Respone) pair. The code is 200 with the typed reply when ApiStatus equals Method.Success, 400
 * with an ErrorObject parsed from the same body otherwise, and 404 with the exception message when
 * anything throws. The codes are this class's own values and are not the HTTP status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Authentication;
using System.Threading.Tasks;
using MimeTypes.Core;
using Newtonsoft.Json;
using PlayTubeClient.Classes;
using PlayTubeClient.Classes.Global;
using PlayTubeClient.Requests;

namespace PlayTubeClient.RestCalls
{
    public partial class RequestsAsync
    {
        public partial class Global
        {
           
            /// <summary>
            /// Start Settings 
            /// </summary>
            public static async Task<(int Code, object Respone)> ChangePassword(string new_password, string confirm_new_password, string current_password)
            {
                // Everything, including the URL check and a non-success HTTP status, falls to the
                // catch below, so callers only see the three codes.
                try
                {
                    // An unset website URL fails before any request is sent; the exception's
                    // message becomes the 404 payload.
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("error_wow_error"));
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("new_password", new_password),
                        new KeyValuePair<string, string>("confirm_new_password", confirm_new_password),
                        new KeyValuePair<string, string>("current_password", current_password),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });

                    // Confirmation and current password go to the server unchecked here; any
                    // mismatch is reported back as a 400 error body.
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiChangePassword, formContent); // Post
                    // A 4xx or 5xx reply throws HttpRequestException, which the catch turns into
                    // 404 rather than 400.
                    response.EnsureSuccessStatusCode(); // throw if not a success code. 

                    var result = await response.Content.ReadAsStringAsync();
                    // An empty body deserializes to null, so the ApiStatus read throws and ends in
                    // the 404 branch.
                    var data = JsonConvert.DeserializeObject<MessageObject>(result);
                    if (data.ApiStatus == Method.Success)
                        return (200, data);
                    // The body is parsed a second time as ErrorObject; no extra request is made.
                    var error = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    // Only the message is returned; the full exception goes to the console on the
                    // line above.
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Sends type=profile plus each entry of settings as extra form fields on the
            /// update-user-data endpoint.
            /// </summary>
            public static async Task<(int Code, object Respone)> UpdateBasicSettings(Dictionary<string, string> settings)
            {
                try
                {
                    // The same URL guard as ChangePassword; a null settings dictionary fails
                    // later, in the loop, and also ends as 404.
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("error_wow_error"));
                    // Fixed fields come first, so caller entries never replace them: a "type" or
                    // "user_id" key in settings is sent as a second field with that name.
                    var dataRequest = new List<KeyValuePair<string, string>> {new KeyValuePair<string, string>("type", "profile"), new KeyValuePair<string, string>("user_id", Client.UserId), new KeyValuePair<string, string>("access_token", Current.AccessToken), new KeyValuePair<string, string>("server_key", Client.ServerKey) };
                    foreach (var setting in settings)
                    {
                        // Keys and values are copied as they are; an empty dictionary sends only
                        // the four fixed fields.
                        var row = new KeyValuePair<string, string>(setting.Key, setting.Value);
                        dataRequest.Add(row);
                    }

                    var formContent = new FormUrlEncodedContent(dataRequest);
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiUpdateUserData, formContent); // Post
                    response.EnsureSuccessStatusCode(); // throw if not a success code. 

                    var result = await response.Content.ReadAsStringAsync();
                    var data = JsonConvert.DeserializeObject<MessageObject>(result);
                    // A success reply is read as MessageObject, the same shape ChangePassword and
                    // GoToPro use.
                    if (data.ApiStatus == Method.Success)
                        return (200, data);
                    var error = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// The channel is chosen only by the URL path; the form body carries just the
            /// credentials.
            /// </summary>
            public static async Task<(int Code, object Respone)> SubscribeToChannel(string channel_id)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("error_wow_error"));
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });

                    // The id is appended after a slash, so "abc" gives ApiSubscribeToChannel +
                    // "/abc"; a null id leaves a trailing slash.
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiSubscribeToChannel + '/' + channel_id, formContent); // Post
                    response.EnsureSuccessStatusCode(); // throw if not a success code. 

                    var result = await response.Content.ReadAsStringAsync();
                    // A success reply here has its own SubscribeToChannelObject shape.
                    var data = JsonConvert.DeserializeObject<SubscribeToChannelObject>(result);
                    if (data.ApiStatus == Method.Success)
                        return (200, data);
                     
                    var error = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Uploads the file at path as multipart form data to the same update-user-data
            /// endpoint, with type=image; imageType becomes the form field name of the file part.
            /// </summary>
            public static async Task<(int Code, object Respone)> UpdateAvatar(string path, string imageType)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("error_wow_error"));
                    var dataRequest = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("user_id", Client.UserId), new KeyValuePair<string, string>("access_token", Current.AccessToken), new KeyValuePair<string, string>("type", "image"), new KeyValuePair<string, string>("server_key", Client.ServerKey) };

                    // The stream is handed to StreamContent and disposed with the content when the
                    // call ends; if the path does not exist, the exception is caught and reported
                    // as 404.
                    using var stream = System.IO.File.OpenRead(path);
                    // Backslashes and forward slashes are split, so "a/b/c.png" gives "c.png".
                    var filename = path.Split('\\', '/').Last();
                    // Only the text after the last dot is used as the extension, so
                    // "me.avatar.png" gives "png", with image/jpeg passed as the fallback type.
                    var mimeType = MimeTypeMap.GetMimeType(path.Split('.').Last(), "image/jpeg");
                    var image = new StreamContent(stream);
                    image.Headers.ContentType = new MediaTypeHeaderValue(mimeType);

                    // The file part takes imageType as its field name and the last path segment
                    // from above as its file name.
                    image.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data")
                    {
                        Name = imageType,
                        FileName = filename
                    };

                    // A fresh GUID is used as the multipart boundary for each upload.
                    using var content = new MultipartFormDataContent(Guid.NewGuid().ToString());
                    foreach (var item in dataRequest)
                    {
                        // Text fields are added before the file part, in list order.
                        content.Add(new StringContent(item.Value), item.Key);
                    }
                    content.Add(image);

                    // The response is disposed when the method returns; the JSON is read into a
                    // string before that.
                    using var respone = await RestHttp.MainClient.PostAsync(Urls.ApiUpdateUserData, content);

                    respone.EnsureSuccessStatusCode(); // throw if not a success code. 

                    var result = await respone.Content.ReadAsStringAsync();
                    // A success reply is read as UpdateUserDataObject.
                    var data = JsonConvert.DeserializeObject<UpdateUserDataObject>(result);
                    if (data.ApiStatus == Method.Success)
                        return (200, data);
                    var error = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, error);
                }
                catch (Exception e)
                {
                    // Unlike the other methods, only the message is logged, and the returned text
                    // carries the same "ErrorMessage: " prefix.
                    Console.WriteLine("ErrorMessage: " + e.Message);
                    return (404, "ErrorMessage: " + e.Message);
                }
            }

            /// <summary>
            /// Sends amount and email as given, with no local parsing or checks, to the go-pro
            /// endpoint.
            /// </summary>
            public static async Task<(int Code, object Respone)> GoToPro(string amount, string email)
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl)) throw new Exception(Client.Function.BinaryData("error_wow_error"));
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("amount", amount),
                        new KeyValuePair<string, string>("email", email),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGoPro, formContent); // Post
                    response.EnsureSuccessStatusCode(); // throw if not a success code. 

                    var result = await response.Content.ReadAsStringAsync();
                    // Success and failure handling match ChangePassword: MessageObject for 200,
                    // ErrorObject for 400.
                    var data = JsonConvert.DeserializeObject<MessageObject>(result);
                    if (data.ApiStatus == Method.Success)
                        return (200, data);
                    var error = JsonConvert.DeserializeObject<ErrorObject>(result);
                    return (400, error);
                }
                catch (Exception e)
                {
                    // The whole exception is logged, and its message alone is returned with code
                    // 404.
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// End Settings 
        }
    }
}
