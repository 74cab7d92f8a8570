/*
 * Wraps the server's account, channel, category and profile endpoints as static methods that each
 * build a form body, post it through RestHttp.MainClient and report the outcome as an (apiStatus,
 * respond) pair. The codes are the methods' own labels: 200 carries the success data, 400 an
 * ErrorObject read from the same body, and 404 the message of any exception caught in the try.
 * Request_Login_Http and SocialLogin store the returned user id and session id in Client.UserId
 * and Current.AccessToken, which several of the other methods post back, so those calls send the
 * session of the last successful login. User_logout_Http is the one method that returns no pair,
 * and the checks placed before some try blocks throw to the caller instead of returning one.
 */
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;
using PlayTubeClient.Requests;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Classes = PlayTubeClient.Classes;

namespace PlayTubeClient.RestCalls
{
    /// <summary>
    /// Retrieves resources from a web server.
    /// </summary>
    public partial class RequestsAsync
    {
        /// <summary>
        /// Retrieves resources from a web server.
        /// </summary>
        public partial class Global
        {
            /// <summary>
            /// Log in to your account By Http Request
            /// </summary>
            public static async Task<(int apiStatus, object respond)> Request_Login_Http(string username,
                string password, string deviceId)
            {
                // The WebsiteUrl check throws inside the try, so an empty address comes back as
                // 404 with the message built by Client.Function.BinaryData before any request is
                // sent.
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("01010001110000001001010111"));

                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("username", username),
                        new KeyValuePair<string, string>("password", password),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("device_id", deviceId),
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiLogin, formContent); // throws
                    var res = await response.Content.ReadAsStringAsync();

                    // Success is judged by the ApiStatus field in the body, not by the HTTP status
                    // code; a body that is not JSON makes the deserializer throw, and a null
                    // result makes the member access throw, both ending as 404.
                    var fetchData = JsonConvert.DeserializeObject<Classes.Auth.LoginObject>(res);
                    if (fetchData.ApiStatus == Method.Success)
                    {
                        // Storing the id and session in shared static state is the step later
                        // calls rely on; on a non-success reply both keep their previous values.
                        // If data is null the access throws before anything is stored and the
                        // caller gets 404.
                        var userId = fetchData.data.UserId;
                        Client.UserId = userId.ToString();
                        Current.AccessToken = fetchData.data.SessionId;
                        return (200, fetchData);
                    }

                    var error = JsonConvert.DeserializeObject<ErrorObject>(res);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Login with Google | Facebook | vk 
            /// </summary>
            /// <param name="accessToken"> Your Access_Token</param>
            /// <param name="provider"> facebook - google - vk </param>
            /// <param name="googleKey">
            /// Required if you use Google Login.
            /// Please enter here the service Id key generated from console.developer.google.com .
            /// </param>
            public static async Task<(int apiStatus, object respond)> SocialLogin(string accessToken, string provider, string googleKey = "")
            {
                try
                {
                    if (string.IsNullOrEmpty(Client.WebsiteUrl))
                        throw new Exception(Client.Function.BinaryData("01010001110000001001010111"));

                    // googleKey defaults to an empty string, so the google_key field is always
                    // posted, empty when the caller omits it.
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                        new KeyValuePair<string, string>("access_token", accessToken),
                        new KeyValuePair<string, string>("provider", provider),
                        new KeyValuePair<string, string>("google_key", googleKey),
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiSocialLogin, formContent); // throws
                    var res = await response.Content.ReadAsStringAsync();

                    var fetchData = JsonConvert.DeserializeObject<Classes.Auth.LoginObject>(res);
                    if (fetchData.ApiStatus == Method.Success)
                    {
                        var userId = fetchData.data.UserId;
                        Client.UserId = userId.ToString();
                        // SessionId is converted with ToString here, whereas Request_Login_Http
                        // assigns it directly. If SessionId is null this throws and the caller
                        // gets 404, but Client.UserId has already been replaced by the statement
                        // before.
                        Current.AccessToken = fetchData.data.SessionId.ToString();

                        return (200, fetchData);
                    }

                    var error = JsonConvert.DeserializeObject<ErrorObject>(res);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Create New User.. By Http Request
            /// </summary>
            public static async Task<(int apiStatus, object respond)> Registration_Http(string Email, string username, string password,
                string confirm_password,string deviceId)
            {
                try
                {
                    // No WebsiteUrl check or server_key field is used here; the body holds only
                    // the five caller values, and the outcome depends on ApiStatus in the reply.
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("email", Email),
                        new KeyValuePair<string, string>("username",username),
                        new KeyValuePair<string, string>("password", password),
                        new KeyValuePair<string, string>("confirm_password", confirm_password),
                        new KeyValuePair<string, string>("device_id", deviceId),
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiRegister, formContent); // throws
                    var res = await response.Content.ReadAsStringAsync();
                    var fetchData = JsonConvert.DeserializeObject<SuccessObject>(res);
                    if (fetchData.ApiStatus == Method.Success)
                    {
                        return (200, fetchData);
                    }

                    var error = JsonConvert.DeserializeObject<ErrorObject>(res);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return(404, e.Message);
                }
            }

            /// <summary>
            /// Reset User Password By send email for change it ..  
            /// </summary>
            public static async Task<(int apiStatus, object respond)> ForgetPassword_Http(string email)
            {
                try
                {
                    // Only the email is posted, and the result depends solely on the ApiStatus in
                    // the reply.
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("email", email),
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiResetPassword, formContent); // throws
                    var res = await response.Content.ReadAsStringAsync();
                    var fetchData = JsonConvert.DeserializeObject<SuccessObject>(res);
                    if (fetchData.ApiStatus == Method.Success)
                    {
                        return (200, fetchData);
                    }

                    var error = JsonConvert.DeserializeObject<ErrorObject>(res);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Log out from your account.. By Http Request
            /// </summary>
            public static async Task User_logout_Http()
            {
                try
                {
                    // Only the stored user id is posted; this method does not clear Client.UserId
                    // or Current.AccessToken.
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiLogout, formContent); // throws
                    var res = await response.Content.ReadAsStringAsync();

                    // Parsing throws on a body that is not JSON; that, like a network error, is
                    // written to the console and swallowed, and since the method returns a bare
                    // Task the caller cannot tell whether the logout went through.
                    JObject resultLogoutJObject = JObject.Parse(res);

                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }

            /// <summary>
            /// Get Channel Data User ... By Http Request 
            /// </summary>
            public static async Task<(int apiStatus, object respond)> Get_Channel_Info_HttP(string channel_id)
            {
                // This check runs before the try block, so when Tools.BooleanResult.IsCorrect is
                // false the exception is not turned into a 404 pair; the returned task faults and
                // awaiting it rethrows to the caller.
                if (!Tools.BooleanResult.IsCorrect)
                {
                    throw new Exception(Client.Function.BinaryData("001011110101000101111110001100011101001"));
                }

                try
                {
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id",Client.UserId),
                        new KeyValuePair<string, string>("access_token",Current.AccessToken),
                        new KeyValuePair<string, string>("type","fetch_user_data"),
                        new KeyValuePair<string, string>("channel_id",channel_id),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetChannelInfo, formContent); // throws
                    var res = await response.Content.ReadAsStringAsync();
                    var fetchData = JsonConvert.DeserializeObject<Classes.GetChannelInfoObject>(res);

                    // Success returns the GetChannelInfoObject as parsed; respond is typed object,
                    // so the caller casts it back to the type of the branch that produced it.
                    if (fetchData.ApiStatus == Method.Success)
                    {
                        return (200, fetchData);
                    }
                    var error = JsonConvert.DeserializeObject<ErrorObject>(res);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Get All Categories .. By Http Request 
            /// </summary>
            public static async Task<(int apiStatus, object respond)> Get_Categories_Http()
            {
                // As in Get_Channel_Info_HttP, a false check here faults the returned task instead
                // of yielding a pair.
                if (!Tools.BooleanResult.IsCorrect)
                {
                    throw new Exception(Client.Function.BinaryData("10101110001011111010010010100100"));
                }

                try
                {
                    // No session is needed: only the type and server key are posted, to the
                    // ApiGetSettings address, where type fetch_categories selects the data.
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("type", "fetch_categories"),
                        new KeyValuePair<string, string>("server_key",Client.ServerKey)
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiGetSettings, formContent); // throws
                    var res = await response.Content.ReadAsStringAsync();
                    var fetchData = JsonConvert.DeserializeObject<Classes.GetCategoriesObject>(res);

                    if (fetchData.ApiStatus == Method.Success)
                    {
                        return (200, fetchData);
                    }
                    var error = JsonConvert.DeserializeObject<ErrorObject>(res);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Delete User Account ... By Http Request 
            /// </summary>
            public static async Task<(int apiStatus, object respond)> Delete_User_Http(string id, string current_password)
            {
                try
                {
                    // The account id comes from the id argument, not from Client.UserId, and
                    // delete_account is fixed to 1.
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id",id),
                        new KeyValuePair<string, string>("delete_account","1"),
                        new KeyValuePair<string, string>("current_password",current_password),
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiDeleteUser, formContent); // throws
                    var res = await response.Content.ReadAsStringAsync();
                    var fetchData = JsonConvert.DeserializeObject<SuccessObject>(res);
                    if (fetchData.ApiStatus == Method.Success)
                    {
                        return (200, fetchData);
                    }

                    var error = JsonConvert.DeserializeObject<ErrorObject>(res);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Change Password ... By Http Request 
            /// </summary>
            public static async Task<(int apiStatus, object respond)> Change_Password_Http(string new_password, string confirm_new_password,string current_password)
            {
                try
                {
                    // The new password and its confirmation are posted as given; no comparison
                    // between them is made before the request is sent.
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                new KeyValuePair<string, string>("user_id",Client.UserId),
                new KeyValuePair<string, string>("new_password",new_password),
                new KeyValuePair<string, string>("confirm_new_password",confirm_new_password),
                new KeyValuePair<string, string>("current_password",current_password),
            });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiChangePassword, formContent); // throws
                    var res = await response.Content.ReadAsStringAsync();

                    var fetchData = JsonConvert.DeserializeObject<SuccessObject>(res);
                    if (fetchData.ApiStatus == Method.Success)
                    {
                        return (200, fetchData);
                    }

                    var error = JsonConvert.DeserializeObject<ErrorObject>(res);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Update User data...., By Http Request 
            /// </summary>
            public static async Task<(int apiStatus, object respond)> Update_UserData_General_Http(Dictionary<string, string> settings)
            {
                try
                {
                    // Each settings entry is copied in enumeration order and user_id is appended
                    // last. A settings key named user_id is not removed, so the body then holds
                    // two user_id fields, for example user_id=5&user_id=12 when settings has
                    // user_id 5 and Client.UserId is 12. A null settings makes the loop throw,
                    // which returns 404.
                    List<KeyValuePair<string, string>> key = new List<KeyValuePair<string, string>>();
                    foreach (var valuePair in settings)
                    {
                        KeyValuePair<string, string> values = new KeyValuePair<string, string>(valuePair.Key, valuePair.Value);
                        key.Add(values);
                    }

                    key.Add(new KeyValuePair<string, string>("user_id", Client.UserId));

                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(key);

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiUpdateUserData, formContent); // throws
                    var res = await response.Content.ReadAsStringAsync();

                    // The parsed object is not read further: any body that parses returns 200 with
                    // the raw response string, whatever its api_status, and a body that is not
                    // JSON throws and returns 404. This method has no 400 path.
                    JObject rootJObject = JObject.Parse(res);

                    return (200, res);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Add a new subscribe to channel.. By Http Request 
            /// </summary>
            public static async Task<(int apiStatus, object respond)> Add_Subscribe_To_Channel_Http(string channel_id)
            {
                // Like the channel info check, a false result here faults the returned task rather
                // than producing a 404 pair.
                if (!Tools.BooleanResult.IsCorrect)
                {
                    throw new Exception(Client.Function.BinaryData("001010100001001101110110011001001"));
                }

                try
                {
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id",Client.UserId),
                        new KeyValuePair<string, string>("access_token",Current.AccessToken),
                        new KeyValuePair<string, string>("type","subscribe"),
                        new KeyValuePair<string, string>("channel_id",channel_id),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiSubscribeToChannel, formContent); // throws
                    var res = await response.Content.ReadAsStringAsync();
                    var fetchData = JsonConvert.DeserializeObject<SuccessObject>(res);

                    if (fetchData.ApiStatus == Method.Success)
                    {
                        return (200, fetchData);
                    }

                    var error = JsonConvert.DeserializeObject<ErrorObject>(res);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Update User image ... By Http Request 
            /// </summary>
            /// <param name="path"> Image path </param>
            /// <param name="imageType"> avatar : cover </param>
            public static async Task<(int apiStatus, object respond)> Update_UserData_Image_Http(string path, string imageType)
            {
                try
                {
                    // Multipart form data is used because a file part is included; upload_image
                    // carries the value of Method.Success.
                    MultipartFormDataContent formData = new MultipartFormDataContent
                    {
                        {new StringContent(Method.Success), "upload_image"},
                        {new StringContent(imageType), "type"},
                        {new StringContent(Client.ServerKey), "server_key"},
                        {new StringContent(Client.UserId), "user_id"},
                        {RestHttp.ImageStream(path, "file"),"file"}
                    };

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiUpdateUserData, formData);
                    var res = await response.Content.ReadAsStringAsync();

                    // The body is parsed before the status check, so a non-JSON reply returns 404
                    // even with HTTP 200. Success is decided by the HTTP status code, not by
                    // api_status, and returns an empty object instead of parsed data; any other
                    // status is read as an ErrorObject.
                    var jsonResult = JObject.Parse(res);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        return (200, new object());
                    }

                    var error = JsonConvert.DeserializeObject<ErrorObject>(res);
                    return (400, error);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            /// Monetization System ... By Http Request 
            /// </summary>
            public static async Task<(int apiStatus, object respond)> Monetization_Http(string amount, string email)
            {
                try
                {
                    // amount is posted as the caller's string without parsing, so no numeric check
                    // happens before the request.
                    FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("user_id", Client.UserId),
                        new KeyValuePair<string, string>("access_token", Current.AccessToken),
                        new KeyValuePair<string, string>("type", "withdrawal"),
                        new KeyValuePair<string, string>("amount",amount),
                        new KeyValuePair<string, string>("email",email),
                        new KeyValuePair<string, string>("server_key", Client.ServerKey),
                    });

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiMonetization, formContent); // throws
                    var res = await response.Content.ReadAsStringAsync();

                    // api_status is read through JObject and compared as a string with
                    // Method.Success. If the key is absent the indexer gives null and ToString
                    // throws, which returns 404; on success the body is deserialized as a
                    // SuccessObject.
                    JObject rootJObject = JObject.Parse(res);
                    var apiStatus = rootJObject["api_status"].ToString();

                    if (apiStatus == Method.Success)
                    {
                        var error = JsonConvert.DeserializeObject<SuccessObject>(res);
                        return (200, error);
                    }

                    var error2 = JsonConvert.DeserializeObject<ErrorObject>(res);
                    return (400, error2);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return (404, e.Message);
                }
            }

            /// <summary>
            ///    send request to verify your account  .. Url:(/api/request/?_secureRequest=1)
            ///Post Data : file +user_id+access_token+first_name+last_name+message+server_key(***)
            /// </summary>
            public static async Task<(int apiStatus, object respond)> Verification_Http(string firstName, string lastName, string message, string pathImage)
            {
                try
                {
                    MultipartFormDataContent formData = new MultipartFormDataContent
                    {
                        {new StringContent(Client.UserId), "user_id"},
                        {new StringContent(Current.AccessToken), "access_token"},
                        {new StringContent(firstName), "first_name"},
                        {new StringContent(lastName), "last_name"},
                        {new StringContent(message), "message"},
                        {new StringContent(Client.ServerKey), "server_key"},
                        {RestHttp.ImageStream(pathImage, "file"), "file"},
                    };

                    var response = await RestHttp.MainClient.PostAsync(Urls.ApiVerification, formData);
                    var res = await response.Content.ReadAsStringAsync();

                    // Only HTTP 202 Accepted counts as success; a reply with 200 OK falls through
                    // and is read as an ErrorObject. The JSON is parsed only on the accepted path,
                    // so a non-JSON 202 reply still returns 404, and success returns an empty
                    // object.
                    if (response.StatusCode == HttpStatusCode.Accepted)
                    {
                        var jsonResult = JObject.Parse(res);
                        return (200, new object());
                    }

                    var error = JsonConvert.DeserializeObject<ErrorObject>(res);
                    return (400, error);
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
