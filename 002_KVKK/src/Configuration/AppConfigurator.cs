using KVKK.Lib.Configuration;
using KVKK.Localization;
using System.Configuration;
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
            int databaseType;
            int.TryParse(ConfigurationManager.AppSettings["databaseType"], out databaseType);
            AppConfiguration.DatabaseTypeInternal = databaseType;

            RadMessageLocalizationProvider.CurrentProvider = new TurkishMessageBoxLocalizationProvider();
            DataFilterLocalizationProvider.CurrentProvider = new TurkishDataFilterLocalizationProvider();
        }
    }
}
