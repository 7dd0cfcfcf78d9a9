/*
 * Subclasses supply the SQL text for each database type through the abstract methods, while this
 * base builds the matching Dapper parameters by reflection. Insert and update SQL write columns by
 * column name and values as @ plus the property name, and the parameter methods add one entry per
 * property name, so a query and its parameters must be built from the same entity type. Update and
 * delete bind the [Key] property as well, and the anonymizing queries get only @EmployeeId and
 * @Mask.
 */
using Dapper;
using KVKK.Entity;
using KVKK.Objects.Domain;
using KVKK.Objects.Domain.Permission;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace KVKK.Lib.SqlQueryGenerator
{
    /// <summary>
    /// The queries each database type writes, and what they share: table and column names from
    /// [Table], [Column] and [Key], and the parameters of the generic CRUD queries. The key is an
    /// identity, so insert and update lists leave it out, as they leave out [NotMapped] properties.
    /// </summary>
    public abstract class BaseSqlQueryGenerator
    {
        #region Queries

        public abstract string GenerateGetQuery<T>() where T : KVKKEntity;
        public abstract string GenerateGetAllQuery<T>() where T : KVKKEntity;
        public abstract string GenerateGetByExpressionQuery<T>(Expression<Func<T, bool>> expression) where T : KVKKEntity;
        public abstract string GenerateInsertQuery(KVKKEntity entity);
        public abstract string GenerateUpdateQuery(KVKKEntity entity);
        public abstract string GenerateDeleteQuery(KVKKEntity entity);
        public abstract string GenerateDeleteAllQuery(KVKKEntity entity);
        public abstract string IsSsoUserValidQuery();
        public abstract string IsSsoUserHasRightQuery();
        public abstract IList<string> GenerateMakeAnonymousQueryList(IEnumerable<TableColumnModel> tableColumnModels);
        public abstract string GenerateGetFirstNotNullQuery(string tableName, string columnName);
        public abstract string GenerateFirmQuery();
        public abstract string GenerateCompanyByFirmQuery();
        public abstract string GeneratePermissionAnonymGridQuery();
        public abstract string GenerateMultiplePermissionGridQuery();
        /// <summary>
        /// These two return nothing and take the caller's StringBuilder, so whatever they produce
        /// goes into that builder.
        /// </summary>
        public abstract void ArrangeFiltersForPermissionFilterDTO(PermissionFilterDTO permissionFilter, StringBuilder builder);
        public abstract void ArrangeFiltersForMultiplePermissionFilterDTO(MultiplePermissionFilterDTO permissionFilter, StringBuilder builder);
        /// <summary>
        /// Returns one string per list entry rather than a single query.
        /// </summary>
        public abstract IList<string> GenerateSelectAnonymousQueryList(IEnumerable<TableColumnModel> tableColumnModels);
        public abstract string GenerateMultipleAddPermissionEmployeeGridListQuery(MultiplePermissionFilterDTO filter);
        public abstract string GenerateGetPermissionByEmployeeIdAndModelIdQuery();
        public abstract string GeneratePermissionExistsByEmployeeIdAndModelIdQuery();

        #endregion

        #region Parameters

        /// <summary>
        /// Binds id under the key property's C# name, so the get query must refer to the key as @
        /// plus that name; with no [Key] property GetKeyProperty returns null and the Name access
        /// throws.
        /// </summary>
        public DynamicParameters GenerateGetQueryParameters<T>(object id) where T : KVKKEntity
        {
            var parameters = new DynamicParameters();
            parameters.Add(GetKeyProperty(typeof(T)).Name, id);
            return parameters;
        }

        public DynamicParameters GenerateInsertQueryParameters(KVKKEntity entity)
        {
            var parameters = new DynamicParameters();
            // One parameter per mapped property, named by property rather than column, so the
            // values match the placeholders from GetPropertyNamesWithAt; the key is not among
            // them.
            foreach (var property in GetMappedProperties(entity.GetType()))
            {
                parameters.Add(property.Name, property.GetValue(entity));
            }
            return parameters;
        }

        public DynamicParameters GenerateUpdateQueryParameters(KVKKEntity entity)
        {
            // Starts from the insert set and then adds the key, because GetMappedProperties leaves
            // the key out but an update also refers to it.
            var parameters = GenerateInsertQueryParameters(entity);
            var keyProperty = GetKeyProperty(entity.GetType());
            parameters.Add(keyProperty.Name, keyProperty.GetValue(entity));
            return parameters;
        }

        public DynamicParameters GenerateDeleteQueryParameters(KVKKEntity entity)
        {
            // Only the key is bound, e.g. a key property Id holding 7 gives the single parameter
            // Id = 7.
            var parameters = new DynamicParameters();
            var keyProperty = GetKeyProperty(entity.GetType());
            parameters.Add(keyProperty.Name, keyProperty.GetValue(entity));
            return parameters;
        }

        public DynamicParameters GenerateMakeAnonymousQueryParameters(string employeeId, object mask)
        {
            // Only these two names are bound, so an anonymization query gets values only for
            // @EmployeeId and @Mask.
            var parameters = new DynamicParameters();
            parameters.Add("EmployeeId", employeeId);
            parameters.Add("Mask", mask);
            return parameters;
        }

        #endregion

        #region Helpers

        protected PropertyInfo GetKeyProperty(Type type)
        {
            // First public property carrying [Key]; null when none has it, and callers then fail
            // on Name or GetValue.
            return type.GetProperties().FirstOrDefault(p => p.GetCustomAttribute<KeyAttribute>() != null);
        }

        protected string GetTableName(Type type)
        {
            var table = type.GetCustomAttribute<TableAttribute>();
            // Falls back to the class name when [Table] is absent.
            return table != null ? table.Name : type.Name;
        }

        protected string GetColumnName(PropertyInfo property)
        {
            var column = property.GetCustomAttribute<ColumnAttribute>();
            // Falls back to the property name when [Column] is absent.
            return column != null ? column.Name : property.Name;
        }

        protected string GetColumnNames(KVKKEntity entity)
        {
            // E.g. properties Id [Key], Name and Code [Column("CODE")] give "Name, CODE".
            return string.Join(", ", GetMappedProperties(entity.GetType()).Select(GetColumnName));
        }

        protected string GetPropertyNamesWithAt(KVKKEntity entity)
        {
            // The same entity gives "@Name, @Code", in the same order as GetColumnNames because
            // both walk GetMappedProperties.
            return string.Join(", ", GetMappedProperties(entity.GetType()).Select(p => "@" + p.Name));
        }

        protected string GetUpdateValues(KVKKEntity entity)
        {
            // The same entity gives "Name = @Name, CODE = @Code"; the key's condition is left to
            // the subclass's query.
            return string.Join(", ", GetMappedProperties(entity.GetType()).Select(p => GetColumnName(p) + " = @" + p.Name));
        }

        /// <summary>
        /// Turns x => x.Property == value into WHERE COLUMN = 'value'; the value is written as a
        /// literal, its quotes doubled.
        /// </summary>
        protected string GetWhereClause<T>(Expression<Func<T, bool>> expression)
        {
            // Only a binary body with a property access on the left is accepted; any other shape,
            // such as a method call, fails these casts with InvalidCastException.
            var body = (BinaryExpression)expression.Body;
            var property = (PropertyInfo)((MemberExpression)body.Left).Member;
            // The right side is compiled and run here, so it may be a constant, a captured
            // variable or a call, evaluated once.
            object value = Expression.Lambda(body.Right).Compile().DynamicInvoke();

            // E.g. x.Code == "a'b" with Code mapped to CODE gives WHERE CODE = 'a''b'.
            return $"WHERE {GetColumnName(property)} = '{Convert.ToString(value).Replace("'", "''")}'";
        }

        /// <summary>
        /// Properties written by insert and update: not the key, not [NotMapped].
        /// </summary>
        private IEnumerable<PropertyInfo> GetMappedProperties(Type type)
        {
            // Only these two attributes are checked, so read-only or computed properties are still
            // written unless marked [NotMapped].
            return type.GetProperties().Where(p => p.GetCustomAttribute<KeyAttribute>() == null && p.GetCustomAttribute<NotMappedAttribute>() == null);
        }

        #endregion
    }
}
