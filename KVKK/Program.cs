/*
 * Starts the Windows Forms application. It installs a handler for unhandled exceptions, configures
 * the application and the data access layer, and then either shows the configuration form or loads
 * settings and initializes the product-dependent parts before showing the login form.
 */
using KVKK.Business.Integration;
using KVKK.Forms;
using KVKK.Configuration;
using KVKK.Helpers;
using KVKK.Lib.Helpers;
using KVKK.Lib.Logger;
using System;
using System.Windows.Forms;
using KVKK.DataAccess.Configuration;

namespace KVKK
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            AppDomain.CurrentDomain.UnhandledException += CustomExceptionHandler;

            AppConfigurator.Configure();

            // When data access configuration fails, the configuration form runs as its own message
            // loop first, and the login form opens only after that form closes.
            if (!DALConfigurator.Configure())
            {
                // Configuration screen
                Application.Run(new ConfigurationForm(true));
                Application.Run(new LoginForm());
            }
            else
            {
                // The logger and dependency injection are set up only on this path, after data
                // access has been configured successfully.
                Logger.Init();

                DIConfigurator.Configure();

                // Without a settings record, the configuration form is shown and the login form
                // opens after it, and the integration setup below is skipped.
                if (!ConfigurationHelper.LoadSettings())
                {
                    // Configuration screen
                    Application.Run(new ConfigurationForm(true));
                    Application.Run(new LoginForm());
                    return;
                }

                ConfigurationHelper.LoadAnonymousDefinition();

                // Both calls read SettingsHelper.ProductType, so they must run after a successful
                // LoadSettings.
                PayrollIntegration.Init(SettingsHelper.ProductType);

                ModelConfigurator.Init(SettingsHelper.ProductType);

                Application.Run(new LoginForm());
            }
        }

        /// <summary>
        /// Shows a generic error dialog with no owner window and then logs the exception. The cast
        /// assumes the thrown object is an Exception.
        /// </summary>
        private static void CustomExceptionHandler(object sender, UnhandledExceptionEventArgs args)
        {
            Exception e = (Exception)args.ExceptionObject;

            MessageBoxHelper.ShowError(null,"Beklenmeyen bir hata oluştu.");

            Logger._log.Error("CustomExceptionHandler : Beklenmeyen hata olustu.", e);
        }
    }
}
