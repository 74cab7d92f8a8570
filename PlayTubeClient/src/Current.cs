/*
 * Fetches the site settings over HTTP with a short-lived HttpClient and returns a status code
 * paired with the parsed settings, an error object or an exception message.
 */
namespace PlayTubeClient
{
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Classes;
    using Classes.Global;
    using Newtonsoft.Json;

    public class Current
    {
        public static string AccessToken { get; set; }
        public static async Task<(int, object)> Get_Settings_Http()
        {
            try
            {
                using (var client = new HttpClient())
                {
                    var response = await client.GetAsync(Urls.ApiGetSettings).ConfigureAwait(false);
                    response.EnsureSuccessStatusCode();
                    var responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var json = JsonConvert.DeserializeObject<GetSettingsObject>(responseBody);
                    // The body is parsed twice into different shapes: when ApiStatus matches the
                    // expected value it is returned as settings, otherwise it is parsed again as
                    // an error; both report 200, so callers must check the object's type.
                    if (json.ApiStatus == bd.kc(31991))
                        return (200, json);
                    var data = JsonConvert.DeserializeObject<ErrorObject>(responseBody);
                    return (200, data);
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
                // Non-success responses, which make EnsureSuccessStatusCode throw, and any parse
                // failure all end up here as 404 with the message.
                return (404, exception.Message);
            }
        }
    }
}
