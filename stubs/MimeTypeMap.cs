// Stand-in for MimeTypes.Core.MimeTypeMap: the one member PlayTubeClient calls, handing on to the
// MediaTypeMap.Core package (namespace MimeTypes).
namespace MimeTypes.Core
{
    internal static class MimeTypeMap
    {
        private const string Unknown = "application/octet-stream";

        internal static string GetMimeType(string extension, string fallback)
        {
            var mimeType = global::MimeTypes.MimeTypeMap.GetMimeType(extension);
            return mimeType == Unknown ? fallback : mimeType;
        }
    }
}
