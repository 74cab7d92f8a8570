/*
 * Wraps account-related API endpoints (registration, password reset, logout, channel info,
 * settings and account deletion) as async calls that POST URL-encoded forms through the shared
 * RestHttp.MainClient. Every form sent carries Client.ServerKey, and the session-bound calls also
 * send Client.UserId and Current.AccessToken, so those must be set before calling them. Each reply
 * body is read as a string and deserialized into the expected type; if its ApiStatus does not
 * match Method.Success, the same string is deserialized again as an ErrorObject. Results come back
 * as a (Status, Result) tuple: 200 with the typed object, 400 with the error object, or 404 with
 * an exception message. Logout returns nothing.
 */
using PlayTubeClient.Classes.Auth;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net.Http;
using PlayTubeClient.Classes.Global;
using PlayTubeClient.Classes;
using PlayTubeClient.Requests;

namespace PlayTubeClient.RestCalls
{
    public partial class RequestsAsync
    {
        public partial class Global
        {
            /// <summary>
            /// Register new account
            /// status 200 (success)
            /// status 400  (error)
            /// status 404 (internal error)
            /// </summary>
            public async Task<(int Status, object Result)> Register(string username, string password, string confirm_password, string Email, string deviceId)
            {
                // Every failure below, including the deliberate throw, HTTP errors and JSON
                // errors, is caught and turned into the 404 tuple, so callers never see an
                // exception from this method.
                try
                {
                    // The empty-URL check throws inside the try, so the caller gets (404, message)
                    // rather than an exception.
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                    {
                        throw new Exception(Client.Function.BinaryData("WebsiteUrl  Is null, Please make sure your are added the link to your site in the main."));
                    }

                    // The device type is fixed here and is not taken from the caller.
                    var deviceType = "desktop";

                    // The field names in this form are what the server reads, so renaming a key
                    // changes what is sent.
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("username", username),
                        new KeyValuePair<string, string>("password", password),
                        new KeyValuePair<string, string>("confirm_password", confirm_password),
                        new KeyValuePair<string, string>("email", Email),
                        new KeyValuePair<string, string>("device_type", deviceType),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("device_id", deviceId),
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiRegister, formContent); //Sumit Data

                    // A non-2xx reply throws here, skips parsing and ends as (404, e.Message).
                    response.EnsureSuccessStatusCode();//200 or not

                    var resultContent = await response.Content.ReadAsStringAsync();//RespondBody

                    // If the body yields no object, the ApiStatus read below throws and the catch
                    // returns 404.
                    RegisterObject data = JsonConvert.DeserializeObject<RegisterObject>(resultContent);

                    // Result is typed as object, so callers must check Status before casting it:
                    // 200 means RegisterObject, 400 means ErrorObject and 404 means string.
                    if (data.ApiStatus == Method.Success)
                    {
                        return (200, data);
                    }

                    // The same body is parsed a second time as an ErrorObject, because a failed
                    // call uses a different shape from the success type.
                    var error = JsonConvert.DeserializeObject<ErrorObject>(resultContent);

                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    // Only the message goes back to the caller. The full exception, with its stack
                    // trace, goes only to the console.
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Inset Password Forget
            ///  status 200 (success)
            ///  status 400  (error)
            ///  status 404 (internal error)
            /// </summary>
            public async Task<(int Status, object Result)> ForgetPassword(string email)
            { 
                // Unlike Register, this method does not check Client.WebsiteUrl first, so a
                // missing URL surfaces only as whatever the POST itself throws, reported as 404.
                try
                {
                    // Only the email and server key are sent, because no session is needed to
                    // request a reset.
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("email", email),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });

                    // ConfigureAwait(false) lets the code after this await resume off the caller's
                    // synchronization context; the later await has no such call.
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiResetPassword, formContent).ConfigureAwait(false); //Sumit Data

                    response.EnsureSuccessStatusCode(); //200 or not

                    var resultContent = await response.Content.ReadAsStringAsync(); //RespondBody

                    var data = JsonConvert.DeserializeObject<ResetPasswordObject>(resultContent);

                    if (data.ApiStatus == Method.Success)
                    {
                        return (200, data);
                    }

                    // A reply whose ApiStatus is not Method.Success goes back as 400 together with
                    // the server's error object.
                    var error = JsonConvert.DeserializeObject<ErrorObject>(resultContent);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Logout From my Account && Delete Session From Database
            /// status 200 (OK)
            /// </summary>
            public async Task Logout()
            { 
                // Errors are only written to the console. The returned Task finishes normally, so
                // callers cannot tell whether the logout took effect.
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                    {
                        throw new Exception(Client.Function.BinaryData("WebsiteUrl  Is null, Please make sure your are added the link to your site in the main."));
                    }

                    // The session is identified by the stored user id and access token; the server
                    // key is added as in the other calls.
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiLogout, formContent); //Sumit Data

                    response.EnsureSuccessStatusCode();//200 or not

                    // The body is read but not inspected, so any 2xx reply counts as done.
                    var resultContent = await response.Content.ReadAsStringAsync();//RespondBody
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                } 
            }

            /// <summary>
            /// Get Channel Info By id
            /// status 200 (success)
            /// status 400  (error)
            /// status 404 (internal error)
            /// </summary>
            public async Task<(int Status, object Result)> GetChannelInfo(string channel_id)
            { 
                try
                {
                    // Same guard as in Register: an empty Client.WebsiteUrl throws into this
                    // method's own catch.
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                    {
                        throw new Exception(Client.Function.BinaryData("WebsiteUrl  Is null, Please make sure your are added the link to your site in the main."));
                    }

                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });

                    // The channel id is appended to the URL as one more path segment, while the
                    // form carries only the session fields.
                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetChannelInfo + "/" + channel_id, formContent); //Sumit Data

                    // There is no EnsureSuccessStatusCode here, so a non-2xx reply still has its
                    // body parsed and can come back as 400 with an ErrorObject.
                    var resultContent = await response.Content.ReadAsStringAsync(); //RespondBody

                    GetChannelInfoObject data = JsonConvert.DeserializeObject<GetChannelInfoObject>(resultContent);

                    if (data.ApiStatus == Method.Success)
                    {
                        return (200, data);
                    }

                    var error = JsonConvert.DeserializeObject<ErrorObject>(resultContent);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }


            /// <summary>
            /// Get settings
            /// status 200 (success)
            /// status 400  (error)
            /// status 404 (internal error)
            /// </summary>
            public async Task<(int Status, object Result)> GetSettings()
            { 
                try
                {
                    // The settings request sends only the session fields and the server key, with
                    // no parameters of its own.
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetSettings, formContent); //Sumit Data

                    response.EnsureSuccessStatusCode();//200 or not

                    var resultContent = await response.Content.ReadAsStringAsync();//RespondBody

                    // The reply is deserialized as GetCategoriesObject, so a 200 result must be
                    // cast to that type.
                    GetCategoriesObject data = JsonConvert.DeserializeObject<GetCategoriesObject>(resultContent);

                    if (data.ApiStatus == Method.Success)
                    {
                        return (200, data);
                    }

                    var error = JsonConvert.DeserializeObject<ErrorObject>(resultContent);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }


            /// <summary>
            /// Delete My user(Your Must Know the password)
            /// status 200 (success)
            /// status 400  (error)
            /// status 404 (internal error)
            /// </summary>
            public async Task<(int Status, object Result)> DeleteUser(string id, string current_password)
            {
                try
                {
                    // This method runs the same Client.WebsiteUrl guard before sending anything.
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                    {
                        throw new Exception(Client.Function.BinaryData("WebsiteUrl  Is null, Please make sure your are added the link to your site in the main."));
                    }

                    // Two ids are sent: user_id from the stored client session and id from the
                    // caller. The current password is also sent with the request.
                    var formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("id", id),
                        new KeyValuePair<string, string>("current_password", current_password),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey)
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiDeleteUser, formContent); //Sumit Data

                    response.EnsureSuccessStatusCode();//200 or not

                    var resultContent = await response.Content.ReadAsStringAsync();//RespondBody

                    // Success is reported through a MessageObject, so a 200 result carries that
                    // type.
                    MessageObject data = JsonConvert.DeserializeObject<MessageObject>(resultContent);

                    if (data.ApiStatus == Method.Success)
                    {
                        return (200, data);
                    }

                    var error = JsonConvert.DeserializeObject<ErrorObject>(resultContent);
                    // The 400 result carries the server's ErrorObject, for example when the
                    // request is refused.
                    return (400, error); 
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                } 
            }


            /// <summary>
            /// Update the user password
            /// status 200 (success)
            /// status 400  (error)
            /// status 404 (internal error)
            /// </summary>
            public async Task<(int Status, object Result)> UpdatePassword(string id, string new_password, string confirm_new_password, string current_password)
            {
                // This method sends no request and returns (400, null), so a caller that reads
                // Result as an ErrorObject gets null.
                return (400, null);
            } 
        }
    }
}
