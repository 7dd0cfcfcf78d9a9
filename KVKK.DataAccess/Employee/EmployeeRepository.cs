/*
 * Reads employee lookup rows through the generic BaseDAO helpers, by id or in full. It also builds
 * the grid for adding permissions to several employees at once: that query is generated from a
 * filter and run on its own connection.
 */
using KVKK.Entity.Employee;
using KVKK.Entity.Permission;
using KVKK.Lib.Configuration;
using KVKK.Lib.Extensions;
using KVKK.Lib.SqlQueryGenerator;
using KVKK.Objects.Domain.Permission;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace KVKK.DataAccess.Employee
{
    public class EmployeeRepository : IEmployeeRepository
    {
        #region CRUD

        public EmployeeLookupEntity GetById(string id)
        {
            return BaseDAO.Get<EmployeeLookupEntity>(id);
        }

        public IList<EmployeeLookupEntity> GetAll()
        {
            return BaseDAO.GetAll<EmployeeLookupEntity>();
        }

        /// <summary>
        /// The filter values are carried in the generated query text; no parameters are bound, and
        /// no matching rows yield an empty list.
        /// </summary>
        public IList<MultipleAddPermissionEmployeeGridEntity> GetMultipleAddPermissionEmployeeGridList(MultiplePermissionFilterDTO filter)
        {
            string query = SqlQueryGenerator.Instance.GenerateMultipleAddPermissionEmployeeGridListQuery(filter);
            List<MultipleAddPermissionEmployeeGridEntity> resultList = new List<MultipleAddPermissionEmployeeGridEntity>();

            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                connection.Open();
                resultList = connection.NQuery<MultipleAddPermissionEmployeeGridEntity>(query).ToList();
            }
            return resultList;
        }

        #endregion CRUD
    }
}
