/*
 * Keeps one shared HttpClient with default Accept and Connection headers, and builds multipart
 * form parts from files on disk.
 */
namespace PlayTubeClient
{
    using System;
    using System.IO;
    using System.Net.Http;
    using System.Net.Http.Headers;

    public class RestHttp
    {
        public static HttpClient MainClient { get; set; }
        public static void InitializeClient()
        {
            try
            {
                // Each call replaces MainClient with a new instance; a failure here is only
                // written to the console and never reaches the caller.
                MainClient = new HttpClient();
                MainClient.DefaultRequestHeaders.Accept.Clear();
                MainClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(bd.kc(31995)));
                MainClient.DefaultRequestHeaders.Connection.Add(bd.kc(31946));
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// The file at path as a form part called name, typed from its extension.
        /// </summary>
        public static HttpContent ImageStream(string path, string name)
        {
            // The opened file stream belongs to the returned content and stays open until that
            // content is disposed; a missing file makes File.OpenRead throw.
            var content = new StreamContent(File.OpenRead(path));
            // For "photo.PNG", Path.GetExtension gives ".PNG", which is trimmed to "PNG" for the
            // lookup, with "image/jpeg" passed as the fallback type.
            content.Headers.ContentType = new MediaTypeHeaderValue(MimeTypes.Core.MimeTypeMap.GetMimeType(Path.GetExtension(path).TrimStart('.'), "image/jpeg"));
            content.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = name, FileName = Path.GetFileName(path) };
            return content;
        }
    }
}
