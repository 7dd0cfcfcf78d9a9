using System;
using System.Security.Cryptography;
using System.Text;

namespace KVKK.Lib.Helpers
{
    /// <summary>
    /// AES with a fixed key and IV, so the same text always gives the same encrypted form: SSO user
    /// names and passwords are stored and compared in that form.
    /// </summary>
    public static class SecurityHelper
    {
        private static readonly byte[] _key = Encoding.ASCII.GetBytes("KVKK.Lib.Helpers.SecurityHelper!");
        private static readonly byte[] _iv = Encoding.ASCII.GetBytes("KVKK.Lib.Helper!");

        public static string GetEncryptedUsername(string username)
        {
            return Encrypt(username);
        }

        public static string GetEncryptedPassword(string password)
        {
            return Encrypt(password);
        }

        internal static string Encrypt(string text)
        {
            using (var aes = Aes.Create())
            using (var encryptor = aes.CreateEncryptor(_key, _iv))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        internal static string Decrypt(string encryptedText)
        {
            using (var aes = Aes.Create())
            using (var decryptor = aes.CreateDecryptor(_key, _iv))
            {
                byte[] bytes = Convert.FromBase64String(encryptedText);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }
    }
}
