/*
 * Reads and writes the application's configuration. It edits appSettings and connection strings in
 * the running executable's config file and reloads those sections, and it writes a setup settings
 * object as XML under the Program Files folder. It also loads the first settings record and the
 * first anonymous definition record from the business layer into the static SettingsHelper and
 * AnonymousDefinitionHelper caches. LoadSettings reports whether a settings record was found, so
 * the caller can decide whether configuration is needed, and ClearCache empties both caches.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using KVKK.Business.Interfaces.Settings;
using KVKK.Business.Settings;
using KVKK.Lib.Constants;
using KVKK.Lib.Helpers;
using KVKK.Objects.Domain;
using KVKK.Objects.Domain.Settings;

namespace KVKK.Helpers
{
    public class ConfigurationHelper
    {
        /// <summary>
        /// The key must already exist in appSettings, because the settings indexer returns null for
        /// an unknown key and setting Value on it then throws instead of adding an entry.
        /// </summary>
        public static void UpdateAppSetting(string key, string value)
        {
            // Open App.Config of executable
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);

            // Update an Application Setting.
            config.AppSettings.Settings[key].Value = value;

            // Save the changes in App.config file.
            config.Save();

            // Force a reload of a changed section.
            ConfigurationManager.RefreshSection("appSettings");
        }

        public static void UpdateConnString(string key, string value)
        {
            // Open App.Config of executable
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);

            // Replace the connection string.
            config.ConnectionStrings.ConnectionStrings.Remove(key);
            // Removing the key first lets Add insert the new entry without clashing with an
            // existing entry of the same name.
            config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(key, value));

            // Save the changes in App.config file.
            config.Save(ConfigurationSaveMode.Modified);

            // Force a reload of a changed section.
            ConfigurationManager.RefreshSection("connectionStrings");
        }

        public static void UpdateSetupSettingsXml(KVKKSetupSettings settings)
        {
            // PROGRAMFILES(X86) is set only on 64-bit Windows, so the 32-bit Program Files folder
            // is preferred where it exists, and the native folder is used otherwise.
            string programFilesPath = Environment.GetEnvironmentVariable("PROGRAMFILES(X86)") ?? Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            string parentPath = Path.Combine(programFilesPath, "Contoso");

            string filePath = Path.Combine(parentPath, KVKKConstants.KVKKDefaultFolderName, KVKKConstants.KVKKDefaultSettingsFileName);

            // Only the parent folder is checked here. The subfolder inside filePath must also
            // exist, or the FileStream constructor throws.
            if (Directory.Exists(parentPath))
            {
                // FileMode.Create truncates an existing file, so the serialized XML fully replaces
                // the previous settings.
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(KVKKSetupSettings));
                    serializer.Serialize(fs, settings);
                }
            }
            else
            {
                throw new Exception("Dosya bulunamadı. Path :" + parentPath);
            }
        }

        /// <summary>
        /// Returns false when the business layer has no first settings record, and SettingsHelper
        /// is initialized only when a record is found.
        /// </summary>
        public static bool LoadSettings()
        {
            var isSuccess = false;

            ISettingsBusiness settingsBusiness = new SettingsBusiness();
            SettingsDTO settingsDTO = settingsBusiness.GetFirst();
            if (settingsDTO != null)
            {
                SettingsHelper.Init(settingsDTO);

                isSuccess = true;
            }

            return isSuccess;
        }

        /// <summary>
        /// Unlike LoadSettings, a missing record is ignored without any result and leaves
        /// AnonymousDefinitionHelper as it was.
        /// </summary>
        public static void LoadAnonymousDefinition()
        {
            IAnonymousDefinitionBusiness anonymousDefinitionBusiness = new AnonymousDefinitionBusiness();
            var anonymousDefinitionDTO = anonymousDefinitionBusiness.GetFirst();
            if (anonymousDefinitionDTO != null)
            {
                AnonymousDefinitionHelper.Init(anonymousDefinitionDTO);
            }
        }

        public static void ClearCache()
        {
            AnonymousDefinitionHelper.ClearCache();

            SettingsHelper.ClearCache();
        }
    }
}
