/*
 * Prepares data access at start-up. Configure loads and decrypts the configured connection string,
 * checks that a connection opens, and only then registers column-to-property maps with Dapper for
 * every entity type. Any failure makes Configure return false and leaves the maps unregistered,
 * and only unexpected exceptions are logged.
 */
using Dapper;
using KVKK.Entity;
using KVKK.Lib.Configuration;
using KVKK.Lib.Helpers;
using KVKK.Lib.Logger;
using System;
using System.Configuration;
using System.Reflection;

namespace KVKK.DataAccess.Configuration
{
    public static class DALConfigurator
    {
        public static bool Configure()
        {
            try
            {
                LoadConnectionStrings();
                if (!BaseDAO.TestConnection())
                {
                    return false;
                }
            }
            catch (SettingsPropertyNotFoundException)
            {
                return false;
            }
            catch (Exception exception)
            {
                Logger._log.Error(exception);
                return false;
            }
            RegisterPropertyTypeMappers();

            return true;
        }
        /// <summary>
        /// Throws when the entry is missing or empty, which Configure turns into a false without
        /// logging; otherwise the decrypted string is stored in the shared configuration map under
        /// the same key.
        /// </summary>
        private static void LoadConnectionStrings()
        {
            if (ConfigurationManager.ConnectionStrings["kvkk"] == null)
            {
                throw new SettingsPropertyNotFoundException("App.config dosyasında kvkk isimli connection string bulunamadı.");
            }
            else if (string.IsNullOrEmpty(ConfigurationManager.ConnectionStrings["kvkk"].ConnectionString))
            {
                throw new SettingsPropertyNotFoundException("App.config dosyasında kvkk isimli connection string bulunamadı.");
            }

            string decryptedConnectionString = ConnectionStringHelper.DecryptPassword(ConfigurationManager.ConnectionStrings["kvkk"].ConnectionString);
            AppConfiguration.ConnectionStrings["kvkk"] = decryptedConnectionString;
        }

        /// <summary>
        /// Resolves a result column to a property: the first property whose Column attribute name
        /// equals the column name exactly wins; otherwise a property named like the column is used,
        /// or null if neither exists. For example, a column "PERSONEL_ADI" maps to a property
        /// marked Column("PERSONEL_ADI") even when the property has another name.
        /// </summary>
        private static Func<Type, string, PropertyInfo> _propertyMapper = (type, columnName) =>
        {
            foreach (var prop in type.GetProperties())
            {
                var attribute = prop.GetCustomAttribute<System.ComponentModel.DataAnnotations.Schema.ColumnAttribute>();
                if (attribute != null && columnName.Equals(attribute.Name))
                {
                    return prop;
                }
            }

            return type.GetProperty(columnName);
        };

        /// <summary>
        /// Runs only after the connection test passes; each entity type gets its own map wrapping
        /// the shared resolver.
        /// </summary>
        private static void RegisterPropertyTypeMappers()
        {
            foreach (Type entityType in ReflectionHelper.GetSubClassesOfType<KVKKEntity>())
            {
                var map = new CustomPropertyTypeMap(entityType, (type, columnName) =>
                {
                    return _propertyMapper.Invoke(type, columnName);
                });
                Dapper.SqlMapper.SetTypeMap(entityType, map);
            }
        }
    }
}
