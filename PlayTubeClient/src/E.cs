namespace PlayTubeClient
{
    using System;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// The licence decoder: Tools' ConvertB plus Ds.
    /// </summary>
    internal class E : Tools
    {
        /// <summary>
        /// Decrypts Base64 data made of a 16-byte IV and an AES-CBC cipher text, with the key
        /// taken from the SHA-256 of the passphrase. A wrong passphrase or malformed data throws.
        /// </summary>
        protected static string Ds(string data, string pass)
        {
            var bytes = Convert.FromBase64String(data);
            using (var aes = Aes.Create())
            {
                aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(pass));
                aes.IV = bytes.Take(16).ToArray();
                var plain = aes.DecryptCbc(bytes.Skip(16).ToArray(), aes.IV);
                return Encoding.UTF8.GetString(plain);
            }
        }
    }
}
