/*
 * Checks parts of the data layer that are called here without a database: the SQL text that
 * SqlServerSqlQueryGenerator builds from entity mappings and filter objects, the payroll model
 * catalogue, login input checks, password encryption inside connection strings and the JSON of
 * ARPs. Most asserts compare whole SQL or JSON strings, so any change of spacing, column order or
 * quoting in these builders breaks them. The catalogue is shared through
 * ModelCatalogRepository.Model, and the catalogue check ends by calling ModelConfigurator.Init
 * after it changes model 6.
 */
using KVKK.Business.Login;
using KVKK.Configuration;
using KVKK.Entity.Permission;
using KVKK.Lib.Helpers;
using KVKK.Lib.ModelConfigurator;
using KVKK.Lib.SqlQueryGenerator;
using KVKK.Objects.Catalog;
using KVKK.Objects.Domain.Permission;
using KVKK.Objects.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;
using System;
using System.Text;
using Xunit;

namespace KVKK.Tests
{
    /// <summary>
    /// What the data handling rests on and needs no database.
    /// </summary>
    [Collection("program")]
    public class LibraryTests
    {
        readonly SqlServerSqlQueryGenerator _generator = new SqlServerSqlQueryGenerator();

        [Fact]
        public void CrudQueriesUseTableColumnsAndKeyAndLeaveOutNotMapped()
        {
            // EmployeeId holds a quote so that the expression query has to escape it, and the Id
            // of 7 shows that the insert leaves the key out.
            var log = new PermissionLogEntity { Id = 7, EmployeeId = "O'1", PermissionId = 3, ModelId = 2, Operation = "SILME" };

            Assert.Equal("SELECT * FROM [KVKK_IZINKAYITLARILOG] WHERE ID = @Id", _generator.GenerateGetQuery<PermissionLogEntity>());
            // The insert lists the mapped columns in property order, omits ID, and ends with a
            // SCOPE_IDENTITY select, so running it returns the new int key.
            Assert.Equal("INSERT INTO [KVKK_IZINKAYITLARILOG] (OZLUKID, IZINID, MODELID, ISLEM, ISLEMYAPAN, ISLEMTARIHI) VALUES (@EmployeeId, @PermissionId, @ModelId, @Operation, @InsertUser, @InsertDate);SELECT CAST(SCOPE_IDENTITY() as int)",
                _generator.GenerateInsertQuery(log));
            Assert.Equal("UPDATE [KVKK_IZINKAYITLARILOG] SET OZLUKID = @EmployeeId, IZINID = @PermissionId, MODELID = @ModelId, ISLEM = @Operation, ISLEMYAPAN = @InsertUser, ISLEMTARIHI = @InsertDate WHERE ID = @Id",
                _generator.GenerateUpdateQuery(log));
            Assert.Equal("DELETE FROM [KVKK_IZINKAYITLARILOG] WHERE ID = @Id", _generator.GenerateDeleteQuery(log));
            // Values from an expression are inlined as literals with the quote doubled ('O''1'),
            // while the CRUD statements use @ parameters.
            Assert.Equal("SELECT * FROM [KVKK_IZINKAYITLARILOG] WHERE OZLUKID = 'O''1'", _generator.GenerateGetByExpressionQuery<PermissionLogEntity>(x => x.EmployeeId == log.EmployeeId));

            // Update parameters are the mapped properties in order followed by the key; delete
            // needs only the key.
            Assert.Equal(new[] { "EmployeeId", "PermissionId", "ModelId", "Operation", "InsertUser", "InsertDate", "Id" }, _generator.GenerateUpdateQueryParameters(log).ParameterNames);
            Assert.Equal(new[] { "Id" }, _generator.GenerateDeleteQueryParameters(log).ParameterNames);
            Assert.Equal(new[] { "EmployeeId", "Mask" }, _generator.GenerateMakeAnonymousQueryParameters("1", "*").ParameterNames);
        }

        [Fact]
        public void PermissionFilterAddsOnlyCompleteRangesQuotedValuesAndWorkplaceWithFirm()
        {
            var builder = new StringBuilder();
            // The permission end range has only a begin, while the cancel range has both bounds,
            // and Company is given without a FirmCode.
            _generator.ArrangeFiltersForPermissionFilterDTO(new PermissionFilterDTO
            {
                PermissionEndDateRangeBegin = new DateTime(2021, 1, 1),
                PermissionCancelDateRangeBegin = new DateTime(2021, 1, 1),
                PermissionCancelDateRangeEnd = new DateTime(2021, 2, 1),
                EmployeeId = "A'B",
                Company = "İŞ'YERİ",
                IsAnonymous = false
            }, builder);
            string sql = builder.ToString();

            // A range with only one bound adds no clause at all.
            Assert.DoesNotContain("IZINBITTAR", sql);
            // Full ranges compare the date part of the column against inclusive bounds written as
            // yyyy-MM-dd.
            Assert.Contains("CONVERT(date, IZINIPTALTAR) >= '2021-01-01' AND CONVERT(date, IZINIPTALTAR) <= '2021-02-01'", sql);
            Assert.Contains("O.OZLUKID = 'A''B'", sql);
            Assert.Contains("ANONIMLESTIMI = 0", sql);
            // Without a FirmCode, the Company value adds no workplace clause.
            Assert.DoesNotContain("ISYERI", sql);

            builder.Clear();
            _generator.ArrangeFiltersForPermissionFilterDTO(new PermissionFilterDTO { FirmCode = 2, Company = "İŞ'YERİ" }, builder);
            // FirmCode is written as a number and the company as a quoted literal with its quote
            // doubled.
            Assert.Contains("ISL.ISLETME_KODU = 2", builder.ToString());
            Assert.Contains("SIR.ISYERI = 'İŞ''YERİ'", builder.ToString());
        }

        [Theory]
        [InlineData(EmployeeActiveStatusEnum.Active, "(O.AKTIF = 'E' OR SIC.CIKISTAR IS NULL)", "OZ.AKTIF = 'E'")]
        [InlineData(EmployeeActiveStatusEnum.NotActive, "(O.AKTIF = 'H' OR SIC.CIKISTAR IS NOT NULL)", "OZ.AKTIF = 'H'")]
        [InlineData(EmployeeActiveStatusEnum.All, null, null)]
        public void ActiveStatusBranchesOfTheBulkFilters(EmployeeActiveStatusEnum status, string gridClause, string employeeClause)
        {
            // Only the end of the job-quit range is set, so neither builder may add a lower-bound
            // clause on CIKISTAR.
            var filter = new MultiplePermissionFilterDTO { EmployeeActiveStatus = status, JobQuitDateRangeEnd = DateTime.Today };
            var builder = new StringBuilder();
            _generator.ArrangeFiltersForMultiplePermissionFilterDTO(filter, builder);
            string employeeQuery = _generator.GenerateMultipleAddPermissionEmployeeGridListQuery(filter);

            Assert.DoesNotContain("CIKISTAR) >=", builder.ToString() + employeeQuery);
            // Status All adds no AKTIF clause to either query. In the grid filter, Active also
            // accepts registries with no quit date and NotActive those with one, while the
            // employee list checks only OZ.AKTIF.
            if (gridClause == null)
            {
                Assert.DoesNotContain("AKTIF =", builder.ToString());
                Assert.DoesNotContain("AND OZ.AKTIF", employeeQuery);
            }
            else
            {
                Assert.Contains(gridClause, builder.ToString());
                Assert.Contains(employeeClause, employeeQuery);
            }
        }

        [Fact]
        public void CatalogueOfThePayrollModels()
        {
            // The new instance is discarded; the catalogue read on the next line is the one its
            // construction leaves in ModelCatalogRepository.Model.
            new DorlevelPayrollModelConfigurator();
            var model = ModelCatalogRepository.Model;

            Assert.Equal("Adı", model.GetById(2).ColumnNameDisplay);
            Assert.Contains(model.SearchColumnName("soyadı"), m => m.Id == 3);
            // A null search term returns every model.
            Assert.Equal(model.GetAll().Count, model.SearchColumnName(null).Count);

            var occupation = model.GetById(6);
            // Model 6 starts with a database-side mask and an empty Mask. After
            // ReplaceFirstItemKey, the key itself becomes the mask, HasDbMask turns false and
            // GetFirstItem maps the key to table TBLMESLEK, column KOD.
            Assert.True(occupation.HasDbMask);
            Assert.Equal(string.Empty, occupation.Mask);
            occupation.ReplaceFirstItemKey("1234");
            Assert.False(occupation.HasDbMask);
            Assert.Equal("1234", occupation.Mask);
            Assert.Equal(new[] { "TBLMESLEK", "KOD" }, occupation.GetFirstItem["1234"]);

            Assert.False(model.GetById(2).HasDbMask);
            Assert.Equal(string.Empty, model.GetById(2).Mask);
            // Runs after model 6 has been changed in the shared catalogue.
            ModelConfigurator.Init(ProductTypeEnum.DorlevelPayroll);
        }

        [Fact]
        public void LoginValidationMessages()
        {
            var login = new LoginBusiness();
            // The user name is checked before the password; each error comes back as text, and
            // success is an empty string.
            Assert.Equal("Kullanıcı Adı boş olamaz.", login.ValidateUser("", "x"));
            Assert.Equal("Şifre boş olamaz.", login.ValidateUser("kvkk", null));
            Assert.Equal(string.Empty, login.ValidateUser("kvkk", "x"));
        }

        [Fact]
        public void ConnectionStringPasswordIsEncryptedAlone()
        {
            // Only the value after Password= changes, and the rest of the connection string keeps
            // its exact text.
            const string plain = "Data Source=127.0.0.1,1433;User ID=sa;Password=Gizli.1";
            string encrypted = plain.EncryptPassword();

            Assert.StartsWith("Data Source=127.0.0.1,1433;User ID=sa;Password=", encrypted);
            Assert.DoesNotContain("Gizli.1", encrypted);
            Assert.Equal(plain, ConnectionStringHelper.DecryptPassword(encrypted));
            // A string without a Password key comes back from DecryptPassword unchanged.
            Assert.Equal("Data Source=x;Integrated Security=true", "Data Source=x;Integrated Security=true".DecryptPassword());
        }

        [Fact]
        public void ArpsJsonLeavesOutNullFieldsThatCarryTheAttribute()
        {
            // Sube_Kodu is written as 0 because it is not null, and the other null fields of
            // ARPsPrimInfo are left out, while the null properties of ARPs itself are still
            // written as null. The exact string also fixes the property order.
            var json = new ARPs { CariTemelBilgi = new ARPsPrimInfo { CARI_KOD = "120", Sube_Kodu = 0 } }.Serialize();

            Assert.Equal("{\"CariTemelBilgi\":{\"Sube_Kodu\":0,\"CARI_KOD\":\"120\"},\"CariEkBilgi\":null,\"SubelerdeOrtak\":null,\"IsletmelerdeOrtak\":null}", json);
        }
    }
}
