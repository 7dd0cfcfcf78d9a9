using KVKK.Lib.Configuration;
using KVKK.Localization;
using System.Configuration;
using System.Reflection;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace KVKK.Configuration
{
    public static class AppConfigurator
    {
        /// <summary>
        /// Reads the database type from the config file and makes the Turkish texts current for
        /// message boxes and the data filter.
        /// </summary>
        public static void Configure()
        {
            // Mono's ConfigurationManager.RefreshSection keeps its cached configuration; dropping
            // it lets the values that the configuration screen has just saved be read.
            var configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            configSystem?.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(configSystem, null);

            int databaseType;
            int.TryParse(ConfigurationManager.AppSettings["databaseType"], out databaseType);
            AppConfiguration.DatabaseTypeInternal = databaseType;

            RadMessageLocalizationProvider.CurrentProvider = new TurkishMessageBoxLocalizationProvider();
            DataFilterLocalizationProvider.CurrentProvider = new TurkishDataFilterLocalizationProvider();
        }
    }
}
