// Stand-in for Z.ExtensionMethods (namespaces Z.ExtensionMethods and Z.Extensions): the helpers the page calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Z.ExtensionMethods
{
    public static class Extensions
    {
        public static string Left(this string text, int length) => text.Substring(0, Math.Min(length, text.Length));

        public static string Right(this string text, int length) => text.Substring(text.Length - Math.Min(length, text.Length));

        public static string[] Split(this string text, string separator, StringSplitOptions options) => text.Split(new[] { separator }, options);

        /// <summary>RSA with the key kept in the container named by key; an empty name means one fixed container.</summary>
        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = Rsa(key)) return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), false));
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = Rsa(key)) return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
        }

        private static RSACryptoServiceProvider Rsa(string key)
        {
            return new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key == "" ? "Z.ExtensionMethods.RSA" : key }) { PersistKeyInCsp = true };
        }
    }
}

namespace Z.Extensions
{
    public static class Extensions
    {
        public static IEnumerable<T[]> Chunk<T>(this IEnumerable<T> items, int size)
        {
            return items.Select((item, i) => new { item, i }).GroupBy(x => x.i / size, x => x.item).Select(g => g.ToArray());
        }
    }
}
