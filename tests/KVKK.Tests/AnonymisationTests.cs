/*
 * Drives the consent and anonymisation panels of MainForm, and the PermissionBusiness and
 * EmployeeBusiness calls behind them, against the sample payroll database. Consents are written
 * through the Consent helper and read back either through the business layer or by raw SQL through
 * Query. Panel controls are reached by their field names through Field. All tests share one
 * database in the "program" collection, so each test works on its own employee. Where a list can
 * also hold other rows, a test keeps only the ids it created, and nothing is cleaned up
 * afterwards.
 */
using KVKK.Business.Employee;
using KVKK.Business.Permission;
using KVKK.Forms;
using KVKK.Objects.Domain.Permission;
using KVKK.Objects.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;
using Xunit;
using static KVKK.Tests.ProgramFixture;

namespace KVKK.Tests
{
    /// <summary>
    /// Consents that ended or were cancelled, their list and filters, the panels that keep them,
    /// and the anonymisation of the payroll data behind them.
    /// </summary>
    [Collection("program")]
    public class AnonymisationTests
    {
        // Sample employees of stubs/SqlServer/payroll.sql; each test keeps to its own.
        const string PanelEmployee = "00002";
        const string AnonymisedEmployee = "00003";
        const string ListEmployee = "00001";
        /// <summary>
        /// LeftEmployee is the one sample employee with a job quit date and an inactive status, so
        /// the job-quit filter and the NotActive lists find only its rows.
        /// </summary>
        const string LeftEmployee = "00005";

        readonly PermissionBusiness _permissionBusiness = new PermissionBusiness();

        /// <summary>
        /// The row is read back by employee and model because the caller needs its Id for
        /// MakeAnonymous, Update and the list checks, and SaveOrUpdate's result is not used.
        /// </summary>
        PermissionDTO Consent(string employeeId, int modelId, DateTime endDate)
        {
            _permissionBusiness.SaveOrUpdate(new PermissionDTO { EmployeeId = employeeId, ModelId = modelId, PersonalDataPermission = true, PermissionStartDate = new DateTime(2019, 1, 1), PermissionEndDate = endDate });
            return _permissionBusiness.Get(employeeId, modelId);
        }

        [Fact]
        public void PersonalDataPanelSavesTickedModelsAndDeletesUntickedOnes()
        {
            var form = new MainForm();
            form.Show();
            // Find searches nested controls by name, and Single fails if the panel is missing or
            // appears twice on MainForm.
            var panel = (PersonelDataManagementUserControl)form.Controls.Find(nameof(PersonelDataManagementUserControl), true).Single();
            panel.SetSelectedEmployee(new EmployeeBusiness().GetById(PanelEmployee));
            var grid = Field<RadGridView>(panel, "permissionRadGridView");
            // Once an employee is selected, the grid's DataSource is a list of
            // AddPermissionGridDTO with one item per ModelId (Single throws otherwise); tick sets
            // HasPermission on those bound items, not through grid cells.
            Action<int, bool> tick = (modelId, value) => ((IList<AddPermissionGridDTO>)grid.DataSource).Single(p => p.ModelId == modelId).HasPermission = value;
            Field<RadDateTimePicker>(panel, "permissionStartDateRadDateTimePicker").Value = new DateTime(2020, 1, 1);
            Field<RadDateTimePicker>(panel, "permissionEndDateRadDateTimePicker").Value = new DateTime(2020, 12, 31);
            Field<RadTextBox>(panel, "descriptionRadTextBox").Text = "rıza formu";
            // Each save must yield exactly the one success message, so a validation message or a
            // second message box fails the comparison.
            Action save = () => Assert.Equal(new[] { "Rıza bilgileri kaydedildi." }, AnswerMessages(() => Field<RadButton>(panel, "savePermissionRadButton").PerformClick()));

            tick(2, true);
            tick(3, true);
            // First save: the employee had no consents and models 2 and 3 are ticked, so two rows
            // are inserted, each taking the end date, description and PersonalDataPermission from
            // the panel.
            save();
            var saved = _permissionBusiness.GetByEmployeeId(PanelEmployee).OrderBy(p => p.ModelId).ToList();
            Assert.Equal(new[] { 2, 3 }, saved.Select(p => p.ModelId));
            // Packing three fields into one object array lets a single Assert.Equal check each
            // row, and DateTime equality is exact, so the stored end date carries no time of day.
            Assert.All(saved, p => Assert.Equal(new object[] { new DateTime(2020, 12, 31), "rıza formu", true }, new object[] { p.PermissionEndDate, p.Description, p.PersonalDataPermission }));

            tick(3, false);
            // Second save with only model 2 ticked: model 2 is written again as an update and
            // model 3's row is deleted.
            save();
            Assert.Equal(new[] { 2 }, _permissionBusiness.GetByEmployeeId(PanelEmployee).Select(p => p.ModelId));
            // The grid still shows model 2 as ticked after saving, so the panel reflects the
            // stored state.
            Assert.True(((IList<AddPermissionGridDTO>)grid.DataSource).Single(p => p.ModelId == 2).HasPermission);
            // The log, ordered by Id, traces both saves: two inserts from the first save, then an
            // update of model 2 and a delete of model 3 from the second. This holds only while no
            // other test writes consents for PanelEmployee.
            Assert.Equal(new[] { "EKLEME", "EKLEME", "GUNCELLEME", "SILME" }, Query<string>("SELECT ISLEM FROM KVKK_IZINKAYITLARILOG WHERE OZLUKID = @PanelEmployee ORDER BY ID", new { PanelEmployee }));
            form.Close();
        }

        [Fact]
        public void AnonymisationPanelBuildsTheFilterFromItsControls()
        {
            var form = new MainForm();
            form.Show();
            var panel = (AnonymizationUserControl)form.Controls.Find(nameof(AnonymizationUserControl), true).Single();
            // GetPermissionFilter is private, so it is invoked by reflection, and renaming that
            // method breaks this lambda at run time rather than at compile time.
            Func<PermissionFilterDTO> filter = () => (PermissionFilterDTO)panel.GetType().GetMethod("GetPermissionFilter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(panel, null);

            var empty = filter();
            // With nothing chosen, every field of the filter is null, except FirmCode, which is 0.
            Assert.Equal(new object[] { null, 0, null, null, null, null }, new object[] { empty.EmployeeId, empty.FirmCode, empty.Company, empty.IsAnonymous, empty.PermissionEndDateRangeBegin, empty.JobQuitDateRangeEnd });

            panel.SetSelectedEmployee(new EmployeeBusiness().GetById(ListEmployee));
            Field<RadDropDownList>(panel, "firmRadDropDownList").SelectedIndex = 1;
            Field<RadDropDownList>(panel, "companyRadDropDownList").SelectedIndex = 1;
            // In anonymousStatusRadDropDownList, index 2 gives IsAnonymous false and index 1 gives
            // true, as the checks below show.
            Field<RadDropDownList>(panel, "anonymousStatusRadDropDownList").SelectedIndex = 2;
            // Only some pickers get a NullableValue, so the cancel and anonymous ranges and the
            // job-quit end stay null in the filter.
            Field<RadDateTimePicker>(panel, "permissionEndDateBeginRadDateTimePicker").NullableValue = new DateTime(2020, 1, 1);
            Field<RadDateTimePicker>(panel, "permissionEndDateEndRadDateTimePicker").NullableValue = new DateTime(2020, 12, 31);
            Field<RadDateTimePicker>(panel, "jobQuitDateBeginRadDateTimePicker").NullableValue = new DateTime(2021, 5, 1);
            var full = filter();

            Assert.Equal(ListEmployee, full.EmployeeId);
            Assert.True(full.FirmCode > 0);
            Assert.False(string.IsNullOrEmpty(full.Company));
            Assert.False(full.IsAnonymous);
            // Set dates are compared by .Date, which ignores any time of day the picker adds. In
            // this case 2020-01-01 and 2020-12-31 fill the permission end range and 2021-05-01
            // fills JobQuitDateRangeBegin, while the other five entries must be exactly null.
            Assert.Equal(new DateTime?[] { new DateTime(2020, 1, 1), new DateTime(2020, 12, 31), null, null, null, null, new DateTime(2021, 5, 1), null },
                new[] { full.PermissionEndDateRangeBegin?.Date, full.PermissionEndDateRangeEnd?.Date, full.PermissionCancelDateRangeBegin, full.PermissionCancelDateRangeEnd, full.AnonymousDateRangeBegin, full.AnonymousDateRangeEnd, full.JobQuitDateRangeBegin?.Date, full.JobQuitDateRangeEnd });

            // filter() reads the controls afresh on every call, so clearing the employee drops
            // EmployeeId while the other selections stay in place.
            Field<RadButton>(panel, "clearEmployeeRadButton").PerformClick();
            Field<RadDropDownList>(panel, "anonymousStatusRadDropDownList").SelectedIndex = 1;
            Assert.Null(filter().EmployeeId);
            Assert.True(filter().IsAnonymous);
            form.Close();
        }

        [Fact]
        public void AnonymisationListHoldsEndedOrCancelledConsentsNarrowedByEachFilter()
        {
            // There is one consent per case: ended in the past, still running (ends 2099), ended
            // for LeftEmployee, and running but cancelled.
            var ended = Consent(ListEmployee, 2, new DateTime(2020, 6, 30));
            var future = Consent(ListEmployee, 3, new DateTime(2099, 1, 1));
            var left = Consent(LeftEmployee, 2, new DateTime(2020, 7, 15));
            var cancelled = Consent(LeftEmployee, 3, new DateTime(2099, 1, 1));
            cancelled.PermissionCancelDate = new DateTime(2021, 2, 1);
            // The cancel date is set afterwards through Update, since Consent takes only an end
            // date.
            _permissionBusiness.Update(cancelled);

            // The grid can hold rows from other tests, so the ids are narrowed to these four
            // consents, deduplicated and sorted before they are compared as arrays.
            Func<PermissionFilterDTO, int[]> list = filter => _permissionBusiness.GetPermissionAnonymGrid(filter).Select(p => p.Id).Where(new[] { ended.Id, future.Id, left.Id, cancelled.Id }.Contains).Distinct().OrderBy(id => id).ToArray();
            var listRow = _permissionBusiness.GetPermissionAnonymGrid(new PermissionFilterDTO { EmployeeId = ListEmployee }).First();
            var leftRow = _permissionBusiness.GetPermissionAnonymGrid(new PermissionFilterDTO { EmployeeId = LeftEmployee }).First();

            // Without filters, future is left out because its end date has not passed and it was
            // never cancelled, while cancelled is in despite its 2099 end date.
            Assert.Equal(new[] { ended.Id, left.Id, cancelled.Id }, list(new PermissionFilterDTO()));
            Assert.Equal("Adı", listRow.ColumnNameDisplay);
            // The grid row carries FirmCode as a string, which is parsed back here. This filter
            // excludes LeftEmployee's consents only because the two employees belong to different
            // firms, which the last assertion checks.
            Assert.Equal(new[] { ended.Id }, list(new PermissionFilterDTO { FirmCode = int.Parse(listRow.FirmCode), Company = listRow.Company }));
            Assert.Equal(new[] { left.Id, cancelled.Id }, list(new PermissionFilterDTO { EmployeeId = LeftEmployee }));
            // The range 2020-06-30 to 2020-07-01 catches ended, whose end date equals the begin
            // bound, so the bounds are inclusive; left ends on 2020-07-15 and falls outside.
            Assert.Equal(new[] { ended.Id }, list(new PermissionFilterDTO { PermissionEndDateRangeBegin = new DateTime(2020, 6, 30), PermissionEndDateRangeEnd = new DateTime(2020, 7, 1) }));
            // A range whose begin and end are the same day still matches a cancel date on that
            // day.
            Assert.Equal(new[] { cancelled.Id }, list(new PermissionFilterDTO { PermissionCancelDateRangeBegin = new DateTime(2021, 2, 1), PermissionCancelDateRangeEnd = new DateTime(2021, 2, 1) }));
            // None of these consents is anonymised yet, so the anonymous flag and the anonymous
            // date range both find nothing.
            Assert.Empty(list(new PermissionFilterDTO { IsAnonymous = true }));
            // Only LeftEmployee has a job quit date in this range, so both of its consents are
            // found whatever their own dates.
            Assert.Equal(new[] { left.Id, cancelled.Id }, list(new PermissionFilterDTO { JobQuitDateRangeBegin = new DateTime(2000, 1, 1), JobQuitDateRangeEnd = DateTime.Today }));
            Assert.Empty(list(new PermissionFilterDTO { AnonymousDateRangeBegin = new DateTime(2000, 1, 1), AnonymousDateRangeEnd = DateTime.Today }));
            Assert.NotEqual(listRow.FirmCode, leftRow.FirmCode);
        }

        [Fact]
        public void AnonymiseMasksEveryPayrollColumnOfTheModelForTheEmployeeOnce()
        {
            // Another employee's title is read before anonymising, so it can be compared
            // afterwards.
            string otherTitle = Query<string>("SELECT HITAP FROM TBLOZLUK WHERE OZLUKID <> @AnonymisedEmployee", new { AnonymisedEmployee }).First();
            // Each of the five models gets an ended consent and is then anonymised once.
            var consents = new[] { 1, 6, 7, 15, 48 }.Select(modelId => Consent(AnonymisedEmployee, modelId, new DateTime(2020, 1, 31))).ToList();

            foreach (var consent in consents)
            {
                _permissionBusiness.MakeAnonymous(consent.Id);
            }

            var registries = new { AnonymisedEmployee };
            // The title in TBLOZLUK and the title in every history row of the employee's
            // registries become "*****"; DISTINCT collapses the history rows to that single value.
            Assert.Equal(new[] { "*****" }, Query<string>("SELECT HITAP FROM TBLOZLUK WHERE OZLUKID = @AnonymisedEmployee", registries));
            Assert.Equal(new[] { "*****" }, Query<string>("SELECT DISTINCT UNVAN FROM TBLSICILGECMIS WHERE SICILNO IN (SELECT SICILNO FROM TBLSICIL WHERE OZLUKID = @AnonymisedEmployee)", registries));
            // The occupation takes the lowest KOD of TBLMESLEK, not a fixed text, so this mask
            // depends on the data in that table.
            Assert.Equal(Query<string>("SELECT MIN(KOD) FROM TBLMESLEK"), Query<string>("SELECT MESLEGI FROM TBLOZLUK WHERE OZLUKID = @AnonymisedEmployee", registries));
            // Other column types take fixed values of their type: 1900-01-01 for the first
            // insurance entry date, "E" for gender and 0 for the relatives count in every monthly
            // row.
            Assert.Equal(new[] { new DateTime(1900, 1, 1) }, Query<DateTime>("SELECT SIGORTA_ILK_GIR_TAR FROM TBLOZLUK WHERE OZLUKID = @AnonymisedEmployee", registries));
            Assert.Equal(new[] { "E" }, Query<string>("SELECT CINSIYET FROM TBLOZLUK WHERE OZLUKID = @AnonymisedEmployee", registries));
            Assert.Equal(new[] { 0 }, Query<int>("SELECT DISTINCT DERECE1_YAKIN_SAYISI FROM TBLSICILAY WHERE SICILNO IN (SELECT SICILNO FROM TBLSICIL WHERE OZLUKID = @AnonymisedEmployee)", registries));
            // Other employees keep their title, so the masking is limited to this employee.
            Assert.Equal(otherTitle, Query<string>("SELECT HITAP FROM TBLOZLUK WHERE OZLUKID <> @AnonymisedEmployee", registries).First());

            var marked = _permissionBusiness.GetById(consents[0].Id);
            // The consent records the anonymising user and day, and AnonymousDate is compared by
            // date only.
            Assert.Equal(new object[] { true, "kvkk", DateTime.Today }, new object[] { marked.IsAnonymous, marked.AnonymousUser, marked.AnonymousDate?.Date });
            // Each MakeAnonymous call writes one ANONIMLESTIRME log row, so five calls give five
            // rows.
            Assert.Equal(5, Query<int>("SELECT COUNT(*) FROM KVKK_IZINKAYITLARILOG WHERE OZLUKID = @AnonymisedEmployee AND ISLEM = 'ANONIMLESTIRME'", registries).Single());
            Assert.Contains(consents[0].Id, _permissionBusiness.GetPermissionAnonymGrid(new PermissionFilterDTO { IsAnonymous = true, AnonymousDateRangeBegin = DateTime.Today, AnonymousDateRangeEnd = DateTime.Today }).Select(p => p.Id));

            // A second call on the same consent throws a plain Exception (Assert.Throws matches
            // the exact type) whose message starts with the given text.
            var refused = Assert.Throws<Exception>(() => _permissionBusiness.MakeAnonymous(consents[0].Id));
            Assert.StartsWith("Daha onceden anonimleştirilmiş", refused.Message);
            // A later save for the same employee and model with a description leaves the
            // anonymised consent's Description null.
            _permissionBusiness.SaveOrUpdate(new PermissionDTO { EmployeeId = AnonymisedEmployee, ModelId = 1, PermissionStartDate = DateTime.Today, PermissionEndDate = DateTime.Today, Description = "yeni" });
            Assert.Null(_permissionBusiness.GetById(consents[0].Id).Description);
        }

        [Fact]
        public void BulkListsOfConsentsAndEmployees()
        {
            // Model 4 with an end date in 2030 gives a consent that has not ended, for the
            // inactive employee.
            var consent = Consent(LeftEmployee, 4, new DateTime(2030, 1, 1));
            var employeeBusiness = new EmployeeBusiness();

            var all = _permissionBusiness.GetMultiplePermissionGrid(new MultiplePermissionFilterDTO { EmployeeActiveStatus = EmployeeActiveStatusEnum.All });
            var row = all.First(p => p.Id == consent.Id);
            // Status All brings in consents of every employee; this row's firm code is reused for
            // the Active check below.
            Assert.Equal("İlk Soyadı", row.ColumnNameDisplay);
            // LeftEmployee is not active, so NotActive keeps this consent and Active, even within
            // its own firm, leaves it out.
            Assert.Contains(_permissionBusiness.GetMultiplePermissionGrid(new MultiplePermissionFilterDTO { EmployeeActiveStatus = EmployeeActiveStatusEnum.NotActive }), p => p.Id == consent.Id);
            Assert.DoesNotContain(_permissionBusiness.GetMultiplePermissionGrid(new MultiplePermissionFilterDTO { EmployeeActiveStatus = EmployeeActiveStatusEnum.Active, FirmCode = int.Parse(row.FirmCode) }), p => p.Id == consent.Id);

            var employees = employeeBusiness.GetMultipleAddPermissionEmployeeGridList(new MultiplePermissionFilterDTO { EmployeeActiveStatus = EmployeeActiveStatusEnum.All });
            // The employee list has exactly one row per employee, with no EmployeeId repeated and
            // as many rows as GetAll has distinct employees.
            Assert.Equal(employees.Select(e => e.EmployeeId).Distinct().Count(), employees.Count);
            Assert.Equal(employeeBusiness.GetAll().Select(e => e.EmployeeId).Distinct().Count(), employees.Count);
            // NotActive yields LeftEmployee alone.
            Assert.Equal(new[] { LeftEmployee }, employeeBusiness.GetMultipleAddPermissionEmployeeGridList(new MultiplePermissionFilterDTO { EmployeeActiveStatus = EmployeeActiveStatusEnum.NotActive }).Select(e => e.EmployeeId));
            Assert.DoesNotContain(employeeBusiness.GetMultipleAddPermissionEmployeeGridList(new MultiplePermissionFilterDTO { EmployeeActiveStatus = EmployeeActiveStatusEnum.Active }), e => e.EmployeeId == LeftEmployee);
        }
    }
}
