/*
 * Builds SQL Server statement text for a data-access layer. Generic get, insert, update and delete
 * statements are assembled from the table, key and column metadata that the base generator's
 * helpers return for an entity type. Other methods return fixed lookup, login and permission
 * queries. The Arrange methods append filter clauses to a caller's StringBuilder, and the grid
 * queries end in "WHERE 1=1" so clauses starting with AND can follow directly. The class declares
 * no fields, so calls do not depend on each other's order.
 */
using System;
using System.Linq.Expressions;
using System.Text;
using KVKK.Entity;
using System.Collections.Generic;
using KVKK.Lib.Extensions;
using KVKK.Objects.Domain;
using KVKK.Objects.Domain.Permission;
using KVKK.Objects.Enums;

namespace KVKK.Lib.SqlQueryGenerator
{
    public class SqlServerSqlQueryGenerator : BaseSqlQueryGenerator
    {
        public override string GenerateGetQuery<T>()
        {
            var keyProperty = GetKeyProperty(typeof(T));
            if (keyProperty == null)
            {
                throw new ArgumentNullException(nameof(keyProperty));
            }

            var tableName = GetTableName(typeof(T));
            var keyColumnName = GetColumnName(keyProperty);
            

            return $"SELECT * FROM [{tableName}] WHERE {keyColumnName} = @{keyProperty.Name}";
        }
        public override string GenerateGetAllQuery<T>()
        {
            var tableName = GetTableName(typeof(T));
            return $"SELECT * FROM [{tableName}]";
        }

        /// <summary>
        /// GetWhereClause's text is placed right after the bracketed table name with only a space,
        /// because no WHERE keyword is added here. The clause therefore has to carry its own
        /// keyword.
        /// </summary>
        public override string GenerateGetByExpressionQuery<T>( Expression<Func<T, bool>> expression)
        {
           var tableName = GetTableName(typeof(T));

           var whereClause = GetWhereClause(expression);

            return $"SELECT * FROM [{tableName}] {whereClause}";
        }

        /// <summary>
        /// Column names and @-prefixed property names come from two separate base calls and are
        /// paired by position. Both calls must list the properties in the same order.
        /// </summary>
        public override string GenerateInsertQuery(KVKKEntity entity)
        {
            var tableName = GetTableName(entity.GetType());
            var columns = GetColumnNames(entity);
            var values = GetPropertyNamesWithAt(entity);


            // The trailing select returns, as an int, the identity value that this insert
            // generated in the same scope. This lets the caller read the new key as a scalar
            // result of the same batch.
            return $"INSERT INTO [{tableName}] ({columns}) VALUES ({values});SELECT CAST(SCOPE_IDENTITY() as int)";
        }

        /// <summary>
        /// Throws when the type has no key property. Otherwise the SET list comes from
        /// GetUpdateValues and the row is matched on the key column with a parameter named after
        /// the key property.
        /// </summary>
        public override string GenerateUpdateQuery(KVKKEntity entity)
        {
            var keyProperty = GetKeyProperty(entity.GetType());
            if (keyProperty == null)
            {
                throw new ArgumentNullException(nameof(keyProperty));
            }

            var tableName = GetTableName(entity.GetType());
            var updateValues = GetUpdateValues(entity);
            
            return $"UPDATE [{tableName}] SET {updateValues} WHERE {GetColumnName(keyProperty)} = @{keyProperty.Name}";
        }
        /// <summary>
        /// The entity supplies only its runtime type here. The key value itself must be bound by
        /// the caller as the @-named parameter.
        /// </summary>
        public override string GenerateDeleteQuery(KVKKEntity entity)
        {
            var type = entity.GetType();
            var keyProperty = GetKeyProperty(type);
            if (keyProperty == null)
            {
                throw new ArgumentNullException(nameof(keyProperty));
            }

            var tableName = GetTableName(type);

            return $"DELETE FROM [{tableName}] WHERE {GetColumnName(keyProperty)} = @{keyProperty.Name}";
        }

        /// <summary>
        /// The statement has no WHERE clause, so running it removes every row of the entity's
        /// table.
        /// </summary>
        public override string GenerateDeleteAllQuery(KVKKEntity entity)
        {
            var type = entity.GetType();
            var tableName = GetTableName(type);
            
            return $"DELETE FROM [{tableName}]";
        }
        
        public override string IsSsoUserValidQuery()
        {
            return 
                "select ID from DORLEVEL..SSOUSER where USERNAME =@username and PASSWORD =@password";
        }

        /// <summary>
        /// Joins user rights to users on both ISYERI and KULLANICI_NO. A count above zero means
        /// some rights row for the SSO user, module and program has at least one of the four flag
        /// columns equal to 'E'.
        /// </summary>
        public override string IsSsoUserHasRightQuery()
        {
            return 
                "select COUNT(*) from TBLKULLANPROGP PP INNER JOIN TBLKULLANP KP ON KP.ISYERI = PP.ISYERI and KP.KULLANICI_NO = PP.KULLANICI_NO where KP.SSOUSERID = @ssouserid AND PP.MODUL_NO = @module AND PP.PROGRAM_NO = @program AND(PP.SORGU = 'E' OR PP.KAYIT = 'E' OR PP.DUZELTME = 'E'OR PP.SILME = 'E')";
        }

        public override IList<string> GenerateMakeAnonymousQueryList(IEnumerable<TableColumnModel> tableColumnModels)
        {
            var queryList = new List<string>();
            foreach (var tableColumnModel in tableColumnModels)
            {
                var query = $"UPDATE [{tableColumnModel.TableName}] SET {tableColumnModel.ColumnName} = @Mask WHERE {tableColumnModel.AnonymousQueryWhereClause}";
                queryList.Add(query);
            }

            return queryList;
        }

        /// <summary>
        /// TOP 1 with ascending order yields the smallest non-null value of the column. Table and
        /// column names are inserted without brackets.
        /// </summary>
        public override string GenerateGetFirstNotNullQuery(string tableName, string columnName)
        {
            return $"SELECT TOP 1 {columnName} FROM {tableName} WHERE {columnName} IS NOT NULL ORDER BY {columnName} ASC";
        }

        public override string GenerateFirmQuery()
        {
            // Rows whose ISLETME_KODU is -1 or 0 are left out.
            return $"SELECT ISLETME_KODU, ADI FROM TBLISLETMELER WHERE ISLETME_KODU NOT IN(-1, 0)";
        }

        public override string GenerateCompanyByFirmQuery()
        {
            // ISNULL falls back to ISYERI when UNVAN is null, so each company row gets a display
            // name.
            return $"SELECT ISYERI, ISNULL(UNVAN, ISYERI) AS UNVAN FROM TBLSIRKET WHERE ISLETME_KODU = @isletmekodu";
        }

        public override string GeneratePermissionAnonymGridQuery()
        {
            // DateAdd(Day, DateDiff(Day, 0, GetDate()), 0) is the start of today. Null dates
            // become '2999-01-01' and so never count as past. A row qualifies when its cancel date
            // or its end date falls before today, so an end date of yesterday qualifies and one of
            // today does not.
            return $@"SELECT DISTINCT IZ.*, ISL.ISLETME_KODU, ISL.ADI AS ISLETME_ADI, SIR.ISYERI, SIC.SICILNO
                        FROM KVKK_VIEW_IZINKAYITLARI IZ
                                INNER JOIN TBLOZLUK O
                                    ON IZ.OZLUKID = O.OZLUKID
                                INNER JOIN TBLISLETMELER ISL
                                    ON ISL.ISLETME_KODU = O.ISLETME_KODU
                                INNER JOIN TBLSICIL SIC
                                    ON SIC.OZLUKID = O.OZLUKID
                                INNER JOIN TBLSIRKET SIR
                                    ON ISL.ISLETME_KODU = SIR.ISLETME_KODU
                                        AND SIC.ISYERI = SIR.ISYERI
                        WHERE(ISNULL(IZ.IZINIPTALTAR, '2999-01-01') < DateAdd(Day, DateDiff(Day, 0, GetDate()), 0) OR ISNULL(IZ.IZINBITTAR, '2999-01-01') < DateAdd(Day, DateDiff(Day, 0, GetDate()), 0))";
        }

        public override string GenerateMultiplePermissionGridQuery()
        {
            // Uses the same joins as the anonymisation grid but has no date condition. DISTINCT
            // collapses duplicate rows the joins may produce.
            return $@"SELECT DISTINCT IZ.*, ISL.ISLETME_KODU, ISL.ADI AS ISLETME_ADI, SIR.ISYERI, SIC.SICILNO
                        FROM KVKK_VIEW_IZINKAYITLARI IZ
                                INNER JOIN TBLOZLUK O
                                    ON IZ.OZLUKID = O.OZLUKID
                                INNER JOIN TBLISLETMELER ISL
                                    ON ISL.ISLETME_KODU = O.ISLETME_KODU
                                INNER JOIN TBLSICIL SIC
                                    ON SIC.OZLUKID = O.OZLUKID
                                INNER JOIN TBLSIRKET SIR
                                    ON ISL.ISLETME_KODU = SIR.ISLETME_KODU
                                        AND SIC.ISYERI = SIR.ISYERI
                                        WHERE 1=1";
        }

        /// <summary>
        /// A null filter appends nothing. Each date range is added only when both of its ends are
        /// set, so a single bound is ignored. Dates are written as yyyy-MM-dd and compared with
        /// CONVERT(date, ...), which drops time parts and makes both bounds inclusive.
        /// </summary>
        public override void ArrangeFiltersForPermissionFilterDTO(PermissionFilterDTO permissionFilter, StringBuilder builder)
        {
            if (permissionFilter != null)
            {
                if (permissionFilter.PermissionEndDateRangeBegin != null && permissionFilter.PermissionEndDateRangeEnd != null)
                {
                    builder.AppendLine(
                        " AND (CONVERT(date, IZINBITTAR) >= '" + 
                        permissionFilter.PermissionEndDateRangeBegin.Value.ToString("yyyy-MM-dd") + 
                        "' AND CONVERT(date, IZINBITTAR) <= '" + 
                        permissionFilter.PermissionEndDateRangeEnd.Value.ToString("yyyy-MM-dd") + "') ");
                }
                if (permissionFilter.PermissionCancelDateRangeBegin != null && permissionFilter.PermissionCancelDateRangeEnd != null)
                {
                    builder.AppendLine(
                        " AND (CONVERT(date, IZINIPTALTAR) >= '" + 
                        permissionFilter.PermissionCancelDateRangeBegin.Value.ToString("yyyy-MM-dd") + 
                        "' AND CONVERT(date, IZINIPTALTAR) <= '" + 
                        permissionFilter.PermissionCancelDateRangeEnd.Value.ToString("yyyy-MM-dd") + "') ");
                }
                if (permissionFilter.AnonymousDateRangeBegin != null && permissionFilter.AnonymousDateRangeEnd != null)
                {
                    builder.AppendLine(
                        " AND (CONVERT(date, ANONIMLESMETARIHI) >= '" +
                        permissionFilter.AnonymousDateRangeBegin.Value.ToString("yyyy-MM-dd") +
                        "' AND CONVERT(date, ANONIMLESMETARIHI) <= '" +
                        permissionFilter.AnonymousDateRangeEnd.Value.ToString("yyyy-MM-dd") + "') ");
                }
                if (permissionFilter.JobQuitDateRangeBegin != null && permissionFilter.JobQuitDateRangeEnd != null)
                {
                    builder.AppendLine(
                        " AND (CONVERT(date, CIKISTAR) >= '" +
                        permissionFilter.JobQuitDateRangeBegin.Value.ToString("yyyy-MM-dd") +
                        "' AND CONVERT(date, CIKISTAR) <= '" +
                        permissionFilter.JobQuitDateRangeEnd.Value.ToString("yyyy-MM-dd") + "') ");
                }

                if (permissionFilter.IsAnonymous != null)
                {
                    // Convert.ToInt16 turns true into 1 and false into 0 for the comparison.
                    builder.AppendLine(" AND ANONIMLESTIMI = " + Convert.ToInt16(permissionFilter.IsAnonymous));
                }

                // Doubling single quotes keeps the value inside its SQL string literal.
                if (!string.IsNullOrEmpty(permissionFilter.EmployeeId))
                {
                    builder.AppendLine(" AND O.OZLUKID = '" + permissionFilter.EmployeeId.Replace("'", "''") + "'");
                }

                // The company condition is nested, so it applies only when a non-zero firm code is
                // also given.
                if (permissionFilter.FirmCode != null && permissionFilter.FirmCode != 0)
                {
                    builder.AppendLine(" AND ISL.ISLETME_KODU = " + permissionFilter.FirmCode);

                    if (!string.IsNullOrEmpty(permissionFilter.Company))
                        builder.AppendLine(" AND SIR.ISYERI = '" + permissionFilter.Company.Replace("'", "''") + "'");
                }
            }
        }

        /// <summary>
        /// Writes the same style of clauses for the multiple-permission grid. Each date range needs
        /// both ends, and the company condition needs a non-zero firm code.
        /// </summary>
        public override void ArrangeFiltersForMultiplePermissionFilterDTO(MultiplePermissionFilterDTO permissionFilter, StringBuilder builder)
        {
            if (permissionFilter != null)
            {
                if (permissionFilter.JobQuitDateRangeBegin != null && permissionFilter.JobQuitDateRangeEnd != null)
                {
                    builder.AppendLine(
                        " AND (CONVERT(date, CIKISTAR) >= '" +
                        permissionFilter.JobQuitDateRangeBegin.Value.ToString("yyyy-MM-dd") +
                        "' AND CONVERT(date, CIKISTAR) <= '" +
                        permissionFilter.JobQuitDateRangeEnd.Value.ToString("yyyy-MM-dd") + "') ");
                }

                // Active matches people whose AKTIF is 'E' or who have no exit date, and NotActive
                // matches the reverse. Any other status value adds no condition.
                if (permissionFilter.EmployeeActiveStatus == EmployeeActiveStatusEnum.Active)
                {
                    builder.AppendLine(" AND (O.AKTIF = 'E' OR SIC.CIKISTAR IS NULL)");
                }
                else if (permissionFilter.EmployeeActiveStatus == EmployeeActiveStatusEnum.NotActive)
                {
                    builder.AppendLine(" AND (O.AKTIF = 'H' OR SIC.CIKISTAR IS NOT NULL)");
                }

                if (permissionFilter.FirmCode != null && permissionFilter.FirmCode != 0)
                {
                    builder.AppendLine(" AND ISL.ISLETME_KODU = " + permissionFilter.FirmCode);

                    if (!string.IsNullOrEmpty(permissionFilter.Company))
                        builder.AppendLine(" AND SIR.ISYERI = '" + permissionFilter.Company.Replace("'", "''") + "'");
                }
            }
        }

        /// <summary>
        /// Uses the same where clause text as the mask updates, so each select reads the rows that
        /// the matching UPDATE would change.
        /// </summary>
        public override IList<string> GenerateSelectAnonymousQueryList(IEnumerable<TableColumnModel> tableColumnModels)
        {
           var queryList = new List<string>();
            foreach (var tableColumnModel in tableColumnModels)
            {
                var query = $"SELECT {tableColumnModel.ColumnName} FROM {tableColumnModel.TableName} WHERE {tableColumnModel.AnonymousQueryWhereClause}";
                queryList.Add(query);
            }

            return queryList;
        }

        /// <summary>
        /// The inner query ranks each OZLUKID's registry rows with ROW_NUMBER. Open-ended rows,
        /// whose null exit date becomes 2099-12-31, come first, then the latest exit, then the
        /// latest entry. AKTIF maps 'E' to 1 and 'H' to 0, and otherwise gives 1 only when there is
        /// no exit date.
        /// </summary>
        public override string GenerateMultipleAddPermissionEmployeeGridListQuery(
            MultiplePermissionFilterDTO filter)
        {
            string query = 
                            $@"SELECT	SC.ISYERI ISYERI,    
			                                SC.SICILNO SICILNO,    
			                                OZ.OZLUKID,		
			                                OZ.ADI + ' ' + OZ.SOYADI ADISOYADI,
			                                SC.GIRISTAR GIRISTAR,    
			                                SC.CIKISTAR CIKISTAR,
			                                CASE WHEN OZ.AKTIF = 'E'
					                                THEN 1
				                                WHEN OZ.AKTIF = 'H'
					                                THEN 0
				                                ELSE CASE 
						                                WHEN SC.CIKISTAR is null
							                                THEN 1
						                                ELSE 0
					                                END					
			                                END AKTIF,
			                                ROW_NUMBER() OVER (PARTITION BY SC.OZLUKID ORDER BY ISNULL(CIKISTAR, '2099-12-31') DESC, GIRISTAR DESC) AS rn
	                                FROM	TBLSICIL SC WITH(NOLOCK) 
			                                INNER JOIN TBLOZLUK OZ WITH(NOLOCK) ON OZ.OZLUKID = SC.OZLUKID    
			                                INNER JOIN TBLSIRKET SIR WITH(NOLOCK) ON SIR.ISYERI = SC.ISYERI
		                                    INNER JOIN TBLISLETMELER ISL WITH(NOLOCK) ON ISL.ISLETME_KODU = SIR.ISLETME_KODU
                                            WHERE 1=1 
                               ";

            // The filter lands inside the CTE, after "WHERE 1=1" and before rn is filtered. Rows
            // are therefore narrowed first, so a firm filter keeps each person's top-ranked row
            // within that firm.
            string whereCondition = GetMultipleAddPermissionEmployeeGridListQueryWhereClause(filter);

            // Keeping only rn = 1 returns one row per OZLUKID.
            return $"WITH cte AS ({query} {whereCondition}) SELECT * FROM cte WHERE rn = 1";
        }

        /// <summary>
        /// Returns an empty string for a null filter. The date clause starts with "AND" without a
        /// leading space and follows the whitespace at the end of the inner query.
        /// </summary>
        private string GetMultipleAddPermissionEmployeeGridListQueryWhereClause(
            MultiplePermissionFilterDTO filter)
        {
            StringBuilder builder = new StringBuilder();
            if (filter != null)
            {
                if (filter.JobQuitDateRangeBegin != null && filter.JobQuitDateRangeEnd != null)
                {
                    builder.AppendFormat("AND (CONVERT(date, CIKISTAR) >= '{0}' " 
                                         + "AND CONVERT(date, CIKISTAR) <= '{1}')", 
                        filter.JobQuitDateRangeBegin.Value.ToISO8601DateString(), 
                        filter.JobQuitDateRangeEnd.Value.ToISO8601DateString());
                }
                if (filter.FirmCode != null && filter.FirmCode != 0)
                {
                    builder.AppendFormat(" AND ISL.ISLETME_KODU = {0}", filter.FirmCode);

                    if (!string.IsNullOrEmpty(filter.Company))
                        builder.AppendFormat(" AND SIR.ISYERI = '{0}'", filter.Company.Replace("'", "''"));
                }

                // This active test looks only at OZ.AKTIF. It does not also accept a null exit
                // date as the grid filter does.
                if (filter.EmployeeActiveStatus == EmployeeActiveStatusEnum.Active)
                {
                    builder.AppendFormat(" AND OZ.AKTIF = '{0}'", "E");
                }
                else if (filter.EmployeeActiveStatus == EmployeeActiveStatusEnum.NotActive)
                {
                    builder.AppendFormat(" AND OZ.AKTIF = '{0}'", "H");
                }
            }

            return builder.ToString();
        }
       
        public override string GenerateGetPermissionByEmployeeIdAndModelIdQuery()
        {
            // The caller binds @EmployeeId and @ModelId.
            return "SELECT * FROM KVKK_VIEW_IZINKAYITLARI WHERE OZLUKID = @EmployeeId AND ModelId = @ModelId";
        }

        public override string GeneratePermissionExistsByEmployeeIdAndModelIdQuery()
        {
            // A count above zero means a permission record exists for the employee and model pair.
            return "SELECT COUNT(*) FROM KVKK_VIEW_IZINKAYITLARI WHERE OZLUKID = @EmployeeId AND ModelId = @ModelId";
        }
    }
}
