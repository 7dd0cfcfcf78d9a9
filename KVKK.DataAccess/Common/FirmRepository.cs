/*
 * Returns every firm from the generated firm query, opening and disposing a connection within the
 * call; no parameters are bound, and an empty table yields an empty list.
 */
using KVKK.Entity.Common;
using KVKK.Lib.Configuration;
using KVKK.Lib.Extensions;
using KVKK.Lib.SqlQueryGenerator;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace KVKK.DataAccess.Common
{
    public class FirmRepository : IFirmRepository
    {
        #region Query

        public IList<FirmEntity> GetAll()
        {
            string query = SqlQueryGenerator.Instance.GenerateFirmQuery();
            IList<FirmEntity> result = new List<FirmEntity>();
            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                connection.Open();
                result = connection.NQuery<FirmEntity>(query).ToList();
            }

            return result;
        }

        #endregion Query
    }
}
