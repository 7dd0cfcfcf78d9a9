using System.Collections.Generic;

namespace KVKK.Lib.Configuration
{
    /// <summary>
    /// Values read from the program's config file at start-up: connection strings by name (the
    /// password already decrypted) and the database type.
    /// </summary>
    public static class AppConfiguration
    {
        public static IDictionary<string, string> ConnectionStrings { get; } = new Dictionary<string, string>();

        public static string KvkkConnectionString
        {
            get
            {
                string connectionString;
                return ConnectionStrings.TryGetValue("kvkk", out connectionString) ? connectionString : null;
            }
        }

        /// <summary>
        /// DatabaseTypeEnum value as a number; 0 while no database type is configured.
        /// </summary>
        public static int DatabaseTypeInternal { get; set; }
    }
}
