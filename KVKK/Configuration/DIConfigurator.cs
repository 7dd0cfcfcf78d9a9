using KVKK.Lib.Configuration;
using KVKK.Lib.SqlQueryGenerator;
using KVKK.Objects.Enums;

namespace KVKK.Configuration
{
    public static class DIConfigurator
    {
        /// <summary>
        /// Chooses the SQL generator of the configured database type.
        /// </summary>
        public static void Configure()
        {
            if ((DatabaseTypeEnum)AppConfiguration.DatabaseTypeInternal == DatabaseTypeEnum.SqlServer)
            {
                SqlQueryGenerator.Instance = new SqlServerSqlQueryGenerator();
            }
        }
    }
}
