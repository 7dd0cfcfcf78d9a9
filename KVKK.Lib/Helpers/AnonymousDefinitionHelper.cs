using KVKK.Objects.Domain.Settings;
using System;

namespace KVKK.Lib.Helpers
{
    /// <summary>
    /// Holds the mask definition that ConfigurationHelper.LoadAnonymousDefinition reads.
    /// </summary>
    public static class AnonymousDefinitionHelper
    {
        private static AnonymousDefinitionDTO _anonymousDefinition;

        public static void Init(AnonymousDefinitionDTO anonymousDefinition)
        {
            _anonymousDefinition = anonymousDefinition;
        }

        /// <summary>
        /// Text mask for string and char, numeric mask for int, short and byte, date mask for
        /// DateTime.
        /// </summary>
        public static object GetMaskByColumnType(Type columnType)
        {
            if (columnType == typeof(string) || columnType == typeof(char))
            {
                return _anonymousDefinition.TextMask;
            }
            if (columnType == typeof(int) || columnType == typeof(short) || columnType == typeof(byte))
            {
                return _anonymousDefinition.NumericMask;
            }
            if (columnType == typeof(DateTime))
            {
                return _anonymousDefinition.DateMask;
            }

            throw new NotSupportedException("Maske tanımı olmayan kolon tipi: " + columnType);
        }

        public static void ClearCache()
        {
            _anonymousDefinition = null;
        }
    }
}
