/*
 * Adds NQuery to IDbConnection, which hands the SQL and parameters straight to Dapper's Query and
 * returns its rows.
 */
using Dapper;
using System.Collections.Generic;
using System.Data;

namespace KVKK.Lib.Extensions
{
    public static class ConnectionExtensions
    {
        public static IEnumerable<T> NQuery<T>(this IDbConnection connection, string sql, object param = null)
        {
            return connection.Query<T>(sql, param);
        }
    }
}
