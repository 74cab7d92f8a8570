/*
 * Decodes Base64 text and splits a license string into address, key, type and serial parts,
 * checking them against fixed expected values before accepting it. ParseLicense records the
 * outcome in the static BooleanResult.IsCorrect flag and sets Client.ServerKey as a side effect.
 */
namespace PlayTubeClient
{
    using System;
    using System.Linq;
    using System.Text;
    using Classes.Global;

    internal class Tools
    {
        public int CountError { get; set; }
        internal class BooleanResult : E
        {
            public string Decoded;
            /// <summary>
            /// Static, so a single flag is shared by every instance and reflects the most recent
            /// ParseLicense call.
            /// </summary>
            public static bool IsCorrect;

            public BooleanResult(string data, string p)
            {
                Decoded = Ds(data, p);
            }
        }
        public string BinaryData(string value)
        {
            try
            {
                var valueBytes = Convert.FromBase64String(value);
                var str = Encoding.UTF8.GetString(valueBytes);
                return str;
            }
            catch
            {
                // Any decode failure returns the input unchanged: "aGk=" gives "hi", while "not
                // base64" comes back as is.
                return value;
            }
        }
        protected static string ConvertB(string text, int refresh)
        {
            var ar = Convert.FromBase64String(text);
            return Encoding.UTF8.GetString(ar);
        }
        public (string, string) ParseLicense(string data)
        {
            try
            {
                var isCorrect = false;
                BooleanResult.IsCorrect = isCorrect;

                var p = E.ConvertB(bd.kc(31954), 3);
                var result = new BooleanResult(data, p);
                // Decoded is read as A#B@C$D: A (before the first '#') is the address, B (after
                // the last '#', before the next '@') the key, C (after the last '@', before the
                // next '$') the type, and D (after the last '$') the serial.
                var headers = E.ConvertB(result.Decoded.Split('#')?.FirstOrDefault(), 3);
                var serverKey = E.ConvertB(result.Decoded.Split('#')?.LastOrDefault()?.Split('@')?.FirstOrDefault(), 3);
                var type = result.Decoded.Split('#')?.LastOrDefault()?.Split('@')?.LastOrDefault()?.Split('$')?.FirstOrDefault();
                var serial = result.Decoded?.Split('$')?.LastOrDefault();
                if (serial != E.ConvertB(bd.kc(31933), 2))
                    throw new Exception(BinaryData(bd.kc(31884)));

                if (headers.Contains(bd.kc(32758)) && !string.IsNullOrEmpty(serverKey) && !string.IsNullOrEmpty(type))
                {
                    BooleanResult.IsCorrect = true;
                }
                else
                {
                    BooleanResult.IsCorrect = false;
                    throw new Exception(BinaryData(bd.kc(32765)));
                }

                // Client.ServerKey receives the serial here, while the second tuple item returned
                // is the type piece.
                Client.ServerKey = serial;
                return (headers, type);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
                BooleanResult.IsCorrect = false;
                throw new Exception(exception.Message);
            }
        }
    }
}
