/*
 * Reads and writes permission rows and masks employee data. Plain CRUD goes through BaseDAO; the
 * other methods ask the SQL generator for query text and open their own connection per call. The
 * two grid reads append filter conditions to a base query, and they turn failures into a log entry
 * and an empty list. SaveLog also logs instead of throwing. MakeAnonymous is the only method that
 * runs several statements in one transaction.
 */
using Dapper;
using KVKK.Entity.Permission;
using KVKK.Lib.Configuration;
using KVKK.Lib.Extensions;
using KVKK.Lib.Logger;
using KVKK.Lib.SqlQueryGenerator;
using KVKK.Objects.Domain;
using KVKK.Objects.Domain.Permission;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace KVKK.DataAccess.Permission
{
    public class PermissionRepository : IPermissionRepository
    {
        #region CRUD

        public PermissionEntity GetById(int id)
        {
            return BaseDAO.Get<PermissionEntity>(id);
        }

        /// <summary>
        /// Employee and model id are bound as parameters; when several rows match, the first one
        /// returned wins, and no match gives null.
        /// </summary>
        public PermissionEntity Get(string employeeId, int modelId)
        {
            string query = SqlQueryGenerator.Instance.GenerateGetPermissionByEmployeeIdAndModelIdQuery();
            IList<PermissionEntity> entities = new List<PermissionEntity>();
            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                connection.Open();
                entities = connection.NQuery<PermissionEntity>(query, new { EmployeeId = employeeId, ModelId = modelId }).ToList();
            }
            return entities.FirstOrDefault();
        }

        /// <summary>
        /// The query yields an int: no row gives the default 0 and so false, and any value above 0
        /// gives true.
        /// </summary>
        public bool Exists(string employeeId, int modelId)
        {
            string query = SqlQueryGenerator.Instance.GeneratePermissionExistsByEmployeeIdAndModelIdQuery();
            int exists = 0;
            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                connection.Open();
                exists = connection.NQuery<int>(query, new { EmployeeId = employeeId, ModelId = modelId }).FirstOrDefault();
            }
            return exists > 0;
        }

        public IList<PermissionEntity> GetAll()
        {
            return BaseDAO.GetAll<PermissionEntity>();
        }

        public IList<PermissionEntity> GetByEmployeeId(string employeeId)
        {
            return BaseDAO.GetByExpression<PermissionEntity>(i => i.EmployeeId == employeeId);
        }

        /// <summary>
        /// Returns the int the insert query yields, as BaseDAO.Save reports it.
        /// </summary>
        public int Save(PermissionEntity entity)
        {
            return BaseDAO.Save(entity);
        }

        public void Update(PermissionEntity entity)
        {
            BaseDAO.Update(entity);
        }

        public void Delete(PermissionEntity entity)
        {
            BaseDAO.Delete(entity);
        }

        #endregion CRUD

        /// <summary>
        /// The generator appends the filter conditions into sbQuery, so the filter values travel in
        /// the query text with no parameters.
        /// </summary>
        public IList<PermissionAnonymGridEntity> GetPermissionAnonymGrid(PermissionFilterDTO permissionFilter)
        {
            string query = SqlQueryGenerator.Instance.GeneratePermissionAnonymGridQuery();
            IList<PermissionAnonymGridEntity> result = new List<PermissionAnonymGridEntity>();
            StringBuilder sbQuery = new StringBuilder(query);
            try
            {
                SqlQueryGenerator.Instance.ArrangeFiltersForPermissionFilterDTO(permissionFilter, sbQuery);

                using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
                {
                    connection.Open();
                    result = connection.NQuery<PermissionAnonymGridEntity>(sbQuery.ToString()).ToList();
                }
            }
            catch (Exception e)
            {
                // Any failure, whether in building the filters or in running the query, is logged
                // and the empty list is returned, so a caller cannot tell an error from no
                // matches.
                Logger._log.Error(e);
            }

            return result;
        }

        /// <summary>
        /// Same shape as the anonymised grid read: filters are appended to the base query text, and
        /// failures are logged and return an empty list.
        /// </summary>
        public IList<MultiplePermissionGridEntity> GetMultiplePermissionGrid(MultiplePermissionFilterDTO permissionFilter)
        {
            string query = SqlQueryGenerator.Instance.GenerateMultiplePermissionGridQuery();
            List<MultiplePermissionGridEntity> result = new List<MultiplePermissionGridEntity>();
            StringBuilder sbQuery = new StringBuilder(query);
            try
            {
                SqlQueryGenerator.Instance.ArrangeFiltersForMultiplePermissionFilterDTO(permissionFilter, sbQuery);
                using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
                {
                    connection.Open();
                    result = connection.NQuery<MultiplePermissionGridEntity>(sbQuery.ToString()).ToList();
                }
            }
            catch (Exception e)
            {
                Logger._log.Error(e);
            }
            return result;
        }

        public void MakeAnonymous(string employeeId, object mask, DataPlaceholderModel model)
        {
            // One statement per table and column in the model, all run with the same parameters
            // built from the employee id and mask.
            IList<string> queryList = SqlQueryGenerator.Instance.GenerateMakeAnonymousQueryList(model.TableColumnModelList);
            DynamicParameters parameters = SqlQueryGenerator.Instance.GenerateMakeAnonymousQueryParameters(employeeId, mask);
            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                connection.Open();
                // Every statement runs in one transaction: if any statement throws, Commit is
                // never reached, and disposing the uncommitted transaction rolls back all earlier
                // updates, so the data is never left half masked.
                using (SqlTransaction transaction = connection.BeginTransaction())
                {
                    foreach (string query in queryList)
                    {
                        connection.Execute(query, parameters, transaction);
                    }
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Returns the first string the generated query yields, or null when it yields no row,
        /// since FirstOrDefault replaces the starting value.
        /// </summary>
        public string GetAnonymousMask(string tableName, string columnName)
        {
            string query = SqlQueryGenerator.Instance.GenerateGetFirstNotNullQuery(tableName, columnName);
            string result = string.Empty;
            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                connection.Open();
                result = connection.NQuery<string>(query).FirstOrDefault();
            }
            return result;
        }

        /// <summary>
        /// Failures are logged, not rethrown, so a failed log write never stops the caller; the id
        /// that Save returns is dropped.
        /// </summary>
        public void SaveLog(PermissionLogEntity entity)
        {
            try
            {
                BaseDAO.Save(entity);
            }
            catch (Exception e)
            {
                Logger._log.Error(e);
            }
        }
    }
}
