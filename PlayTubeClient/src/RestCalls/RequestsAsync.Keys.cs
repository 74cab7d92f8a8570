using System.Collections.Generic;

namespace PlayTubeClient.RestCalls
{
    public partial class RequestsAsync
    {
        /// <summary>
        /// A form field whose name is the hidden string with the given id.
        /// </summary>
        internal static KeyValuePair<string, string> KeyValue(int id, string value)
        {
            return new KeyValuePair<string, string>(bd.kc(id), value);
        }
    }
}
