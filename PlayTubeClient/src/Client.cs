/*
 * Validates a license string when a Client is constructed and, on success, fills shared static
 * settings (site address and key) and prepares the shared HTTP client. All of this state lives in
 * static properties, so the rest of the library reads whatever the most recently constructed
 * Client set.
 */
namespace PlayTubeClient
{
    using System;

    public class Client
    {
        internal enum ConnectionType
        {
            Socket,
            RestApi,
        }

        public static string WebsiteUrl { get; set; }
        public static string UserId { get; set; }
        internal static string ServerKey { get; set; }

        internal static Tools Function { get; set; }
        internal static string Data { get; set; }

        /// <summary>
        /// Initialize playtube client
        /// </summary>
        /// <param name="data">License code</param>
        public Client(string data)
        {
            try
            {
                // Assigned before parsing, so Data keeps the raw license string even when parsing
                // then throws.
                Data = data;
                Function = new Tools { CountError = 5, };
                var (headers, serverKey) = Function.ParseLicense(data);
                if (headers != null && serverKey != null)
                {
                    WebsiteUrl = headers;
                    ServerKey = serverKey;

                    RestHttp.InitializeClient();
                }
                else
                {
                    throw new Exception(Function.BinaryData(bd.kc(32161)));
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
                // The new Exception carries only the message, so callers receive a plain Exception
                // whatever type was originally thrown.
                throw new Exception(exception.Message);
            }
        }
    }
}
