/*
 * Static helpers that run generic CRUD for entity types: each call gets query text and, where
 * needed, a parameter set from the SQL generator singleton. It then opens a fresh connection from
 * the configured connection string, runs the query and disposes the connection before returning.
 * No connection or transaction is shared between calls, so two calls never take part in one
 * transaction. Save and Update first stamp entities that carry the stamp interface with the
 * current user's name and local time, so the current user must be set before either is called.
 */
using Dapper;
using KVKK.Entity;
using KVKK.Entity.Employee;
using KVKK.Entity.Permission;
using KVKK.Entity.Settings;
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
using System.Linq.Expressions;

namespace KVKK.DataAccess
{
    public class BaseDAO
    {
        #region CRUD

        /// <summary>
        /// Returns the first row matching the key, or null when none matches; the key is bound as a
        /// parameter built from id.
        /// </summary>
        public static T  Get<T>(object id) where T : KVKKEntity
        {
            string query = SqlQueryGenerator.Instance.GenerateGetQuery<T>();
            DynamicParameters parameters = SqlQueryGenerator.Instance.GenerateGetQueryParameters<T>(id);
            IList<T> entities = new List<T>();
            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                connection.Open();
                 entities = connection.NQuery<T>(query, parameters).ToList();
            }

            return entities.FirstOrDefault();
        }

        public static IList<T> GetAll<T>() where T : KVKKEntity
        {
            string query = SqlQueryGenerator.Instance.GenerateGetAllQuery<T>();
            IList<T> entities = new List<T>();
            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                connection.Open();
                entities = connection.NQuery<T>(query).ToList();
            }
            return entities;
        }

        /// <summary>
        /// Only the query text is sent, with no parameters, so any values in the expression reach
        /// the database inside the generated text.
        /// </summary>
        public static IList<T> GetByExpression<T>(Expression<Func<T, bool>> expression) where T : KVKKEntity
        {
            string query = SqlQueryGenerator.Instance.GenerateGetByExpressionQuery<T>(expression);
            IList<T> entities = new List<T>();
            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                connection.Open();
                entities = connection.NQuery<T>(query).ToList();
            }
            return entities;
        }

        /// <summary>
        /// Returns the single int the insert query yields; Single throws if it yields no row or
        /// more than one, so the generated query must return exactly one value.
        /// </summary>
        public static int Save(KVKKEntity entity)
        {
            if (entity is IHaveStamp stamp)
            {
                // Only the insert fields are stamped here; the update fields stay as the caller
                // left them.
                stamp.InsertUser = UserModel.CurrentUser.UserName;
                stamp.InsertDate = DateTime.Now;
            }

            string query = SqlQueryGenerator.Instance.GenerateInsertQuery(entity);
            DynamicParameters parameters = SqlQueryGenerator.Instance.GenerateInsertQueryParameters(entity);
            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                connection.Open();
                return connection.NQuery<int>(query, parameters).Single();
            }
        }

        public static void Update(KVKKEntity entity)
        {
            if (entity is IHaveStamp stamp)
            {
                // Only the update fields are stamped; the insert fields keep whatever the entity
                // already holds.
                stamp.UpdateUser = UserModel.CurrentUser.UserName;
                stamp.UpdateDate = DateTime.Now;
            }

            string query = SqlQueryGenerator.Instance.GenerateUpdateQuery(entity);
            DynamicParameters parameters = SqlQueryGenerator.Instance.GenerateUpdateQueryParameters(entity);
            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                connection.Open();
                connection.Execute(query, parameters);
            }
        }

        /// <summary>
        /// Unlike Save and Update, no stamp is written before deleting.
        /// </summary>
        public static void Delete(KVKKEntity entity)
        {
            string query = SqlQueryGenerator.Instance.GenerateDeleteQuery(entity);
            DynamicParameters parameters = SqlQueryGenerator.Instance.GenerateDeleteQueryParameters(entity);
            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                connection.Open();
                connection.Execute(query, parameters);
            }
        }

        /// <summary>
        /// The entity is passed only to the generator, and the query runs with no parameters.
        /// </summary>
        public static void DeleteAll(KVKKEntity entity)
        {
            string query = SqlQueryGenerator.Instance.GenerateDeleteAllQuery(entity);
            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                connection.Open();
                connection.Execute(query);
            }
        }

        #endregion CRUD

        #region Connection

        /// <summary>
        /// Reports whether a connection can be opened: any exception from Open yields false, and
        /// the using block disposes the connection either way.
        /// </summary>
        public static bool TestConnection()
        {
            using (SqlConnection connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                try
                {
                    connection.Open();
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        #endregion Connection
    }
}
