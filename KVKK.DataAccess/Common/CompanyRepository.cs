/*
 * Loads the companies of one firm by running the generated company query with the firm code bound
 * as a parameter, on a connection opened and closed within the call.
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
    public class CompanyRepository : ICompanyRepository
    {
        #region Query

        public IList<CompanyEntity> GetByFirm(int firmCode)
        {
            string query = SqlQueryGenerator.Instance.GenerateCompanyByFirmQuery();
            IList<CompanyEntity> result = new List<CompanyEntity>();
            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                connection.Open();
                // The code is bound as text, so a firm code of 12 is sent as "12".
                result = connection.NQuery<CompanyEntity>(query, new { isletmekodu = firmCode.ToString() }).ToList();
            }

            return result;
        }

        #endregion Query
    }
}
