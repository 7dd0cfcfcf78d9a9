namespace KVKK.Lib.Constants
{
    public static class KVKKConstants
    {
        /// <summary>
        /// Folder and file of the setup-settings XML under Contoso in Program Files.
        /// </summary>
        public const string KVKKDefaultFolderName = "KVKK";
        public const string KVKKDefaultSettingsFileName = "KVKKSetupSettings.xml";
    }
}
