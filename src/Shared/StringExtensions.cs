using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin.Shared
{
    public static class StringExtensions
    {
        public static string Left(this string value, int length)
        {
            return value.Length <= length ? value : value.Substring(0, length);
        }

        public static string Right(this string value, int length)
        {
            return value.Length <= length ? value : value.Substring(value.Length - length);
        }

        /// <summary>
        /// The text between the first start and the next end after it; "" when either is missing.
        /// </summary>
        public static string GetBetween(this string value, string start, string end)
        {
            int from = value.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = value.IndexOf(end, from, StringComparison.Ordinal);
            if (to < 0) return "";
            return value.Substring(from, to - from);
        }

        public static string[] Split(this string value, string separator, StringSplitOptions options)
        {
            return value.Split(new[] { separator }, options);
        }

        public static string EncryptRSA(this string value, string key)
        {
            using (var rsa = CreateRSA(key))
            {
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(value), true));
            }
        }

        public static string DecryptRSA(this string value, string key)
        {
            using (var rsa = CreateRSA(key))
            {
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(value), true));
            }
        }

        // The key pair lives in a persisted container named by the key (the program's name when
        // the key is empty), so a password saved in one run is read back in the next.
        private static RSACryptoServiceProvider CreateRSA(string key)
        {
            var csp = new CspParameters { KeyContainerName = string.IsNullOrEmpty(key) ? "Obsalin" : key };
            return new RSACryptoServiceProvider(csp) { PersistKeyInCsp = true };
        }
    }
}
