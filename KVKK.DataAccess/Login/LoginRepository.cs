/*
 * Checks login credentials and module rights with generated queries and Dapper calls. Connections
 * are not opened by hand here; Dapper opens a closed connection for the call and closes it
 * afterwards.
 */
using Dapper;
using KVKK.Entity;
using KVKK.Lib.Configuration;
using KVKK.Lib.SqlQueryGenerator;
using System.Data.SqlClient;

namespace KVKK.DataAccess.Login
{
    public class LoginRepository : ILoginRepository
    {
        #region Query

        /// <summary>
        /// Returns the matching user's ID, or 0 when no row matches or the ID is not positive; more
        /// than one matching row makes QuerySingleOrDefault throw.
        /// </summary>
        public int IsSsoUserValid(string encUsername, string encPassword)
        {
            string query = SqlQueryGenerator.Instance.IsSsoUserValidQuery();
            
            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                UserEntity user = connection.QuerySingleOrDefault<UserEntity>(query, new { username = encUsername, password = encPassword });
                if (user != null && user.ID > 0)
                {
                    return user.ID;
                }
            }

            return 0;
        }

        /// <summary>
        /// True when the count query returns a value above 0; QuerySingle needs exactly one row
        /// back.
        /// </summary>
        public bool IsSsoUserHasRight(int ssouserid,int moduleNumber,int programNumber)
        {
            string query = SqlQueryGenerator.Instance.IsSsoUserHasRightQuery();

            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                int count = connection.QuerySingle<int>(query, new { ssouserid = ssouserid , module = moduleNumber, program = programNumber });
                if (count>0)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion Query
    }
}
