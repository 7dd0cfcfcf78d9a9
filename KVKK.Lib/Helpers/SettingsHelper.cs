/*
 * Caches one SettingsDTO in a static field shared by the whole process: Init stores it, ClearCache
 * drops it and IsInitialized reports whether one is held. ProductType reads the cached row, so it
 * throws NullReferenceException unless Init first ran with a non-null value.
 */
using KVKK.Objects.Domain.Settings;
using KVKK.Objects.Enums;

namespace KVKK.Lib.Helpers
{
    /// <summary>
    /// Holds the settings row that ConfigurationHelper.LoadSettings reads.
    /// </summary>
    public static class SettingsHelper
    {
        private static SettingsDTO _settings;

        public static void Init(SettingsDTO settings)
        {
            _settings = settings;
        }

        public static bool IsInitialized
        {
            get { return _settings != null; }
        }

        public static ProductTypeEnum ProductType
        {
            get { return _settings.ProductType; }
        }

        public static void ClearCache()
        {
            _settings = null;
        }
    }
}
