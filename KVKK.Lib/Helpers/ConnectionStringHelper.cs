using System;
using System.Text.RegularExpressions;

namespace KVKK.Lib.Helpers
{
    /// <summary>
    /// Encrypts or decrypts only the Password value of a connection string; a string without one
    /// comes back unchanged.
    /// </summary>
    public static class ConnectionStringHelper
    {
        private static readonly Regex _passwordRegex = new Regex(@"(password\s*=\s*)([^;]*)", RegexOptions.IgnoreCase);

        public static string EncryptPassword(this string connectionString)
        {
            return ReplacePassword(connectionString, SecurityHelper.Encrypt);
        }

        public static string DecryptPassword(this string connectionString)
        {
            return ReplacePassword(connectionString, SecurityHelper.Decrypt);
        }

        private static string ReplacePassword(string connectionString, Func<string, string> convert)
        {
            return _passwordRegex.Replace(connectionString, match => match.Groups[1].Value + convert(match.Groups[2].Value));
        }
    }
}
