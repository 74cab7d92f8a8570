/*
 * Posts a fetch_comment_replies request carrying the stored user id, access token and server key
 * plus the caller's comment id, limit and offset, then turns the reply into a status pair. A body
 * whose ApiStatus equals Method.Success yields 200 with the parsed GetCommentsObject, any other
 * body yields 400 with an ErrorObject read from the same text, and any exception yields 404 with
 * its message.
 */
using Newtonsoft.Json;
using PlayTubeClient.Classes.Global;
using PlayTubeClient.Requests;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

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
        public partial class Comments
        {
            /// <summary>
            /// This API function requires an authenticated user session and can be used to retrieve replies for a comment .. By Http Request 
            /// </summary>
            public async Task<(int apiStatus, object respond)> Camments_Replies_Http(string comment_id,string limit, string offset)
        {
            try
            {
                if (string.IsNullOrEmpty(Client.WebsiteUrl))
                    throw new Exception(Client.Function.BinaryData("01010001110000001001010111"));

                FormUrlEncodedContent formContent = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("user_id",Client.UserId),
                    new KeyValuePair<string, string>("access_token",Current.AccessToken),
                    new KeyValuePair<string, string>("type", "fetch_comment_replies"),
                    new KeyValuePair<string, string>("comment_id",comment_id),
                    new KeyValuePair<string, string>("server_key", Client.ServerKey),
                    new KeyValuePair<string, string>("limit",limit),
                    new KeyValuePair<string, string>("offset",offset),
                });

                var response = await RestHttp.MainClient.PostAsync(Urls.ApiComments, formContent); // throws
                var res = await response.Content.ReadAsStringAsync();
                var fetchData = JsonConvert.DeserializeObject<Classes.GetCommentsObject>(res);

                if (fetchData.ApiStatus == Method.Success)
                {
                    // This check sits inside the try, so when Tools.BooleanResult.IsCorrect is
                    // false the exception is caught below. The caller then gets 404 with its
                    // message, not a faulted task, even though the server reported success.
                    if (!Tools.BooleanResult.IsCorrect)
                        throw new Exception(Client.Function.BinaryData("000111010010010001110110000110001010"));

                    return (200, fetchData);
                }

                var error = JsonConvert.DeserializeObject<ErrorObject>(res);
                return (400, error);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                // 404 is a label chosen here, not the server's status; it also covers a failed
                // connection and a body that is not valid JSON.
                return (404, e.Message);
            }
        }
        }
    }
}
