/*
 * String helpers that the forms call: cutting, splitting and the RSA encryption of a stored password.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ExtensionMethods
{
    public static class StringHelper
    {
        public static string Left(this string s, int n)
        {
            return s.Length <= n ? s : s.Substring(0, n);
        }

        public static string Right(string s, int n)
        {
            return s.Length <= n ? s : s.Substring(s.Length - n);
        }

        /// <summary>
        /// The text between the first start and the end that follows it, or "" when either is missing.
        /// </summary>
        public static string GetBetween(this string s, string start, string end)
        {
            int from = s.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = s.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : s.Substring(from, to - from);
        }

        public static string[] Split(this string s, string separator, StringSplitOptions options)
        {
            return s.Split(new[] { separator }, options);
        }

        public static string EncryptRSA(this string s, string key)
        {
            using (var rsa = Rsa(key))
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(s), true));
        }

        public static string DecryptRSA(this string s, string key)
        {
            using (var rsa = Rsa(key))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(s), true));
        }

        /// <summary>
        /// The user's key container named after the key; an empty key is not kept between processes
        /// under Mono, so every key gets a name of its own.
        /// </summary>
        private static RSACryptoServiceProvider Rsa(string key)
        {
            return new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "Obsalin.RSA." + key });
        }
    }
}
