/*
 * Drives the program end to end on top of the shared fixture. Screens are operated by setting
 * their private controls through Field and clicking their buttons, while AnswerMessages captures
 * any message box texts. Business classes are also called directly, and results are checked
 * through raw SQL. Because all tests share one database and one signed-in session, tests that
 * change data either restore it or keep to their own sample employee.
 */
using KVKK.Business.Common;
using KVKK.Business.Employee;
using KVKK.Business.File;
using KVKK.Business.Permission;
using KVKK.Business.Settings;
using KVKK.Configuration;
using KVKK.Forms;
using KVKK.Helpers;
using KVKK.Lib.Exceptions;
using KVKK.Lib.Helpers;
using KVKK.Objects.Domain.Permission;
using KVKK.Objects.Domain.Settings;
using KVKK.Objects.Enums;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Export;
using Telerik.WinControls.UI;
using Xunit;
using static KVKK.Tests.ProgramFixture;

namespace KVKK.Tests
{
    /// <summary>
    /// One test for each thing the program does, through its own screens and business classes,
    /// against the sample data of stubs/SqlServer/payroll.sql.
    /// </summary>
    [Collection("program")]
    public class ProgramTests
    {
        // Sample employees; each test that changes data keeps to its own.
        const string ConsentEmployee = "00001";
        /// <summary>
        /// OtherEmployee is only read here, never changed.
        /// </summary>
        const string OtherEmployee = "00004";

        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own
        /// PermissionBusiness.
        /// </summary>
        readonly PermissionBusiness _permissionBusiness = new PermissionBusiness();

        [Fact]
        public void ConfigurationScreenSavesOnlyAWorkingConnection()
        {
            string settingsXml = Path.Combine(ProgramFiles, "Contoso", "KVKK", "KVKKSetupSettings.xml");
            // The settings file is removed first, so the later existence checks prove that only
            // this save wrote it.
            File.Delete(settingsXml);
            // The "kvkk" connection string from the app configuration is the known-good value for
            // the second attempt.
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["kvkk"].ConnectionString;

            var form = new ConfigurationForm(false);
            form.Show();
            // The form reads the database type from this label's text as the enum's number.
            Field<RadLabel>(form, "databaseTypeRadLabel").Text = ((int)DatabaseTypeEnum.SqlServer).ToString();
            // A connection string with a wrong password is encrypted before being set; the failed
            // connection must show exactly one box, write no file and leave the form open.
            Field<RadTextBox>(form, "dbTextBox").Text = "Data Source=127.0.0.1,14331;Initial Catalog=DORLEVEL;User ID=sa;Password=Yanlis".EncryptPassword();
            var messages = AnswerMessages(() => Field<RadButton>(form, "saveConfigRadButton").PerformClick());
            Assert.Equal(new[] { "Veritabanı bağlantısı başarısız." }, messages);
            Assert.False(File.Exists(settingsXml));
            Assert.True(form.Visible);

            Field<RadTextBox>(form, "dbTextBox").Text = connectionString;
            messages = AnswerMessages(() => Field<RadButton>(form, "saveConfigRadButton").PerformClick());
            Assert.Empty(messages);
            // The check accepts either a disposed form or a hidden one after a successful save.
            Assert.True(form.IsDisposed || !form.Visible);
            Assert.Contains(connectionString, File.ReadAllText(settingsXml));
            // The screen's save must also keep the payroll product type in the settings row.
            Assert.Equal(ProductTypeEnum.DorlevelPayroll, new SettingsBusiness().GetFirst().ProductType);
        }

        [Fact]
        public void LoginScreen()
        {
            var form = new LoginForm();
            form.Show();
            // Message texts are joined with "|", so an empty result means no box appeared; the
            // cases run in order: blank user, wrong password, a user without module rights, then
            // valid credentials.
            Func<string, string, string> login = (username, password) =>
            {
                Field<RadTextBox>(form, "usernameRadTextBox").Text = username;
                Field<RadTextBox>(form, "passwordRadTextBox").Text = password;
                return string.Join("|", AnswerMessages(() => Field<RadButton>(form, "loginRadButton").PerformClick()));
            };

            Assert.Equal("Kullanıcı Adı boş olamaz.", login("", "Kvkk.123"));
            Assert.Equal("Kullanıcı adı veya şifre hatalı.", login("kvkk", "Yanlis"));
            Assert.Equal("Kullanıcının KVKK modülü için yetkisi bulunmamaktadır.", login("misafir", "Misafir.123"));
            Assert.Equal("", login("kvkk", "Kvkk.123"));

            // A successful login opens exactly one MainForm and hides the login form, and closing
            // the main form disposes the login form.
            var mainForm = Application.OpenForms.OfType<MainForm>().Single();
            Assert.False(form.Visible);
            mainForm.Close();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void MainScreenReconfigures()
        {
            var mainForm = new MainForm();
            mainForm.Show();
            int settingsId = new SettingsBusiness().GetFirst().Id;
            // The configuration button opens ConfigurationForm modally, so PerformClick blocks;
            // the timer waits for the form to become visible, stops so it clicks only once, and
            // then presses save.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    var form = Application.OpenForms.OfType<ConfigurationForm>().FirstOrDefault(f => f.Visible);
                    if (form != null)
                    {
                        timer.Stop();
                        Field<RadButton>(form, "saveConfigRadButton").PerformClick();
                    }
                };
                timer.Start();
                Field<RadButton>(mainForm, "configurationRadButton").PerformClick();
            }

            Assert.DoesNotContain(Application.OpenForms.OfType<ConfigurationForm>(), f => f.Visible);
            // Saving through the screen replaces the settings row, so the first row's Id changes.
            Assert.NotEqual(settingsId, new SettingsBusiness().GetFirst().Id);
            Assert.True(mainForm.Visible);
            mainForm.Close();
        }

        [Fact]
        public void EmployeeLookupHandsTheChosenEmployeeToThePanel()
        {
            var employeeBusiness = new EmployeeBusiness();
            var all = employeeBusiness.GetAll();
            Assert.All(all, e => Assert.False(string.IsNullOrEmpty(e.EmployeeNameSurname)));
            Assert.Equal(ConsentEmployee, employeeBusiness.GetById(ConsentEmployee).EmployeeId);
            // GetByIdList is expected to return employees in the order their ids were requested,
            // not in table order.
            Assert.Equal(new[] { OtherEmployee, ConsentEmployee }, employeeBusiness.GetByIdList(new[] { OtherEmployee, ConsentEmployee }).Select(e => e.EmployeeId));

            var mainForm = new MainForm();
            mainForm.Show();
            var lookup = new EmployeeLookupForm(LookupSenderTypeEnum.Anonymization);
            lookup.Show(mainForm);
            var grid = Field<RadGridView>(lookup, "radGridEmployeeSelectionRecord");
            // The row's bound item is read before the click, so the label can be compared against
            // the employee that was actually chosen.
            var chosen = (KVKK.Objects.Domain.Employee.EmployeeLookupDTO)grid.Rows[1].DataBoundItem;
            // The click handler is called directly, with the grid as sender, in place of a real
            // mouse click.
            Invoke(lookup, "radGridEmployeeSelectionRecord_CellClick", grid, new GridViewCellEventArgs(1, 2));

            var panel = (AnonymizationUserControl)mainForm.Controls.Find(nameof(AnonymizationUserControl), true).Single();
            // The panel shows the choice as registration id, " - ", then name and surname.
            Assert.Equal(chosen.RegistrationId + " - " + chosen.EmployeeNameSurname, Field<RadLabel>(panel, "selectedEmployeeRadLabel").Text);
            Assert.True(lookup.IsDisposed);
            mainForm.Close();
        }

        [Fact]
        public void SettingsAndMaskDefinitions()
        {
            var settingsBusiness = new SettingsBusiness();
            var settings = settingsBusiness.GetFirst();
            settings.IsPayrollOn = true;
            settingsBusiness.Update(settings);
            Assert.True(settingsBusiness.GetFirst().IsPayrollOn);

            var definitionBusiness = new AnonymousDefinitionBusiness();
            var definition = definitionBusiness.GetFirst();
            // A DTO with no Id must update the single existing definition row rather than insert
            // one, which the same Id and a count of 1 confirm.
            definitionBusiness.SaveOrUpdate(new AnonymousDefinitionDTO { TextMask = "#####", NumericMask = 9, DateMask = new DateTime(1901, 1, 1) });
            var saved = definitionBusiness.GetFirst();
            Assert.Equal(definition.Id, saved.Id);
            Assert.Equal(new object[] { "#####", 9, new DateTime(1901, 1, 1) }, new object[] { saved.TextMask, saved.NumericMask, saved.DateMask });
            // The original masks are written back so that other tests see the definition
            // unchanged.
            definitionBusiness.SaveOrUpdate(definition);
            Assert.Equal(1, Query<int>("SELECT COUNT(*) FROM KVKK_ANONIMTANIMLAR").Single());
        }

        [Fact]
        public void FirmsAndWorkplaces()
        {
            var firms = new FirmBusiness().GetAll();
            // The sample data holds exactly two firms, all with positive codes.
            Assert.Equal(2, firms.Count);
            Assert.DoesNotContain(firms, f => f.FirmCode <= 0);
            var companies = new CompanyBusiness().GetByFirm(firms[0].FirmCode);
            Assert.NotEmpty(companies);
            Assert.All(companies, c => Assert.False(string.IsNullOrEmpty(c.Title)));
        }

        [Fact]
        public void ConsentsOfOneEmployeeAreSavedUpdatedDeletedAndLogged()
        {
            var permission = new PermissionDTO { EmployeeId = ConsentEmployee, ModelId = 5, PersonalDataPermission = true, PermissionStartDate = new DateTime(2021, 1, 1), PermissionEndDate = new DateTime(2030, 1, 1), Description = "ilk" };
            _permissionBusiness.SaveOrUpdate(permission);
            // A second SaveOrUpdate for the same employee and ModelId 5, again without an Id, must
            // update the first row, so the stored Id stays the one the first save assigned.
            _permissionBusiness.SaveOrUpdate(new PermissionDTO { EmployeeId = ConsentEmployee, ModelId = 5, PermissionStartDate = new DateTime(2022, 1, 1), PermissionEndDate = new DateTime(2031, 1, 1), Description = "ikinci" });

            var stored = _permissionBusiness.Get(ConsentEmployee, 5);
            // Both InsertUser and UpdateUser must be the user the fixture signed in.
            Assert.Equal(new object[] { permission.Id, new DateTime(2022, 1, 1), new DateTime(2031, 1, 1), "ikinci", "kvkk", "kvkk", "Görev" },
                new object[] { stored.Id, stored.PermissionStartDate, stored.PermissionEndDate, stored.Description, stored.InsertUser, stored.UpdateUser, _permissionBusiness.GetByEmployeeId(ConsentEmployee).Single(p => p.ModelId == 5).ColumnNameDisplay });
            Assert.NotNull(stored.InsertDate);
            Assert.Contains(_permissionBusiness.GetAll(), p => p.Id == stored.Id);
            Assert.True(_permissionBusiness.GetAddPermissionGridList(ConsentEmployee).Single(p => p.ModelId == 5).HasPermission);

            // The consent is deleted at the end, so the test can run again on the same data.
            _permissionBusiness.Delete(stored);
            Assert.False(_permissionBusiness.Exists(ConsentEmployee, 5));
            // The log must hold one row per operation, in order: insert, update, delete, all by
            // the same user.
            Assert.Equal(new[] { "EKLEME", "GUNCELLEME", "SILME" }, Query<string>("SELECT ISLEM FROM KVKK_IZINKAYITLARILOG WHERE IZINID = @Id ORDER BY ID", new { stored.Id }));
            Assert.Equal(new[] { "kvkk" }, Query<string>("SELECT DISTINCT ISLEMYAPAN FROM KVKK_IZINKAYITLARILOG WHERE IZINID = @Id", new { stored.Id }));
        }

        [Fact]
        public void DocumentsOfOneEmployee()
        {
            var fileBusiness = new FileBusiness();
            // A non-ASCII file name checks that the display name survives a round trip, and the
            // bytes 0 and 255 check that binary content is stored unchanged.
            string path = Path.Combine(Path.GetTempPath(), "rıza formu.pdf");
            File.WriteAllBytes(path, new byte[] { 1, 2, 3, 0, 255 });
            fileBusiness.Save(ConsentEmployee, path);

            var row = fileBusiness.GetFileManagementGridByEmployeeId(ConsentEmployee).Single(f => f.FileNameDisplay == "rıza formu.pdf");
            var file = fileBusiness.Get(row.FileId);
            Assert.Equal(new byte[] { 1, 2, 3, 0, 255 }, file.Content);
            // The extension is taken from the saved path, including the dot.
            Assert.Equal(".pdf", file.Extension);
            fileBusiness.Delete(row.FileId);
            Assert.DoesNotContain(fileBusiness.GetFileManagementGridByEmployeeId(ConsentEmployee), f => f.FileId == row.FileId);

            using (var stream = File.Create(path))
            {
                // 20 × 1024 × 1024 + 1 = 20,971,521 bytes, just one byte over the limit, so Save
                // must reject it with a ValidationException.
                stream.SetLength(20 * 1024 * 1024 + 1);
            }
            Assert.Equal("Dosya boyutu 20 MB'dan büyük olamaz", Assert.Throws<ValidationException>(() => fileBusiness.Save(ConsentEmployee, path)).Message);
            File.Delete(path);
        }

        [Fact]
        public void LocalizationMakesTheTextsTurkish()
        {
            // The captions checked below come from the localization providers that
            // AppConfigurator.Configure installs.
            AppConfigurator.Configure();
            var captions = new[] { "Yes", "No", "OK", "Cancel" }.Select(RadMessageLocalizationProvider.CurrentProvider.GetLocalizedString);
            Assert.Equal(new[] { "Evet", "Hayır", "Tamam", "İptal" }, captions);
            Assert.Equal("Hepsi", DataFilterLocalizationProvider.CurrentProvider.GetLocalizedString(DataFilterStringId.LogicalOperatorAnd));
            Assert.Equal("Veri Filtreleme", DataFilterLocalizationProvider.CurrentProvider.GetLocalizedString(DataFilterStringId.DialogTitle));
        }

        [Fact]
        public void GridExportsToAnXlsxInDownloads()
        {
            var grid = new RadGridView();
            grid.DataSource = _permissionBusiness.GetAddPermissionGridList();
            // Hiding the first column and renaming the third checks that the export reflects the
            // grid's current column state.
            grid.Columns[0].IsVisible = false;
            grid.Columns[2].HeaderText = "Veri Adı";

            string path = ExcelHelper.ExportToExcel(new GridViewSpreadExport(grid), "Test");

            // The export writes Test.xlsx into the Downloads folder under the user profile and
            // returns that path.
            Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads", "Test.xlsx"), path);
            using (var zip = ZipFile.OpenRead(path))
            {
                // An xlsx file is a zip archive; the text of every entry under xl/, including
                // sheets and shared strings, is joined so that header and cell values can be
                // searched as plain text.
                string text = string.Join("", zip.Entries.Where(e => e.FullName.StartsWith("xl/")).Select(e => new StreamReader(e.Open()).ReadToEnd()));
                Assert.Contains("Veri Adı", text);
                Assert.Contains("Meslek Kodu", text);
                Assert.Contains("ModelId", text);
            }
        }
    }
}
