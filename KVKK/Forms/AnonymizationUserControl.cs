/*
 * Lists consent records that match a filter and lets the user anonymise the selected ones or
 * export the list to Excel. On load, the firm list and the status list each begin with a blank or
 * "Tümü" entry, and every date picker is cleared. Choosing a firm reloads the company list. The
 * employee lookup dialog passes its choice back through SetSelectedEmployee. Nothing is queried
 * until List is pressed. At that point GetPermissionFilter reads every filter control along with
 * _selectedEmployee, and RefreshPermissionAnonymGridDataSource binds the result and relabels the
 * columns. Anonymise and export both work on whatever the grid holds at that moment.
 */
using KVKK.Business.Common;
using KVKK.Business.Interfaces.Common;
using KVKK.Business.Interfaces.Permission;
using KVKK.Business.Permission;
using KVKK.Helpers;
using KVKK.Objects.Common;
using KVKK.Objects.Domain.Common;
using KVKK.Objects.Domain.Employee;
using KVKK.Objects.Domain.Permission;
using KVKK.Objects.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Export;

namespace KVKK.Forms
{
    /// <summary>
    /// Lists the consents whose time has ended or that were cancelled, and anonymises the payroll
    /// data behind them.
    /// </summary>
    public partial class AnonymizationUserControl : UserControl
    {
        #region Declaration

        /// <summary>
        /// All three business objects are created once in the constructor and reused for every
        /// query and anonymisation.
        /// </summary>
        readonly IPermissionBusiness _permissionBusiness;
        readonly IFirmBusiness _firmBusiness;
        readonly ICompanyBusiness _companyBusiness;
        /// <summary>
        /// Null means no employee filter; it is set only by SetSelectedEmployee and reset only by
        /// the clear button.
        /// </summary>
        EmployeeLookupDTO _selectedEmployee;

        #endregion

        #region Initialization

        public AnonymizationUserControl()
        {
            InitializeComponent();
            _permissionBusiness = new PermissionBusiness();
            _firmBusiness = new FirmBusiness();
            _companyBusiness = new CompanyBusiness();
        }

        #endregion

        #region Events

        /// <summary>
        /// The empty firm and workplace choices, "Tümü" and the empty dates apply no filter.
        /// </summary>
        private void AnonymizationUserControl_Load(object sender, EventArgs e)
        {
            // The blank firm goes first so the list can start with no firm selected.
            var firms = new List<FirmDTO> { new FirmDTO { Name = string.Empty } };
            firms.AddRange(_firmBusiness.GetAll());
            firmRadDropDownList.DataSource = firms;
            firmRadDropDownList.DisplayMember = nameof(FirmDTO.Name);
            firmRadDropDownList.ValueMember = nameof(FirmDTO.FirmCode);

            // The values are bool.TrueString and bool.FalseString so that GetPermissionFilter can
            // bool.Parse them, and the empty value becomes a null IsAnonymous.
            anonymousStatusRadDropDownList.DataSource = new List<SelectListItemDTO>
            {
                new SelectListItemDTO(string.Empty, "Tümü"),
                new SelectListItemDTO(bool.TrueString, "Anonimleştirilmiş"),
                new SelectListItemDTO(bool.FalseString, "Anonimleştirilmemiş")
            };
            anonymousStatusRadDropDownList.DisplayMember = nameof(SelectListItemDTO.Text);
            anonymousStatusRadDropDownList.ValueMember = nameof(SelectListItemDTO.Value);

            foreach (var datePicker in new[] { permissionEndDateBeginRadDateTimePicker, permissionEndDateEndRadDateTimePicker, permissionCancelDateBeginRadDateTimePicker, permissionCancelDateEndRadDateTimePicker,
                anonymousDateBeginRadDateTimePicker, anonymousDateEndRadDateTimePicker, jobQuitDateBeginRadDateTimePicker, jobQuitDateEndRadDateTimePicker })
            {
                // Every range bound starts as null, so the first listing has no date limits.
                datePicker.NullableValue = null;
            }
        }

        private void firmRadDropDownList_SelectedValueChanged(object sender, EventArgs e)
        {
            var companies = new List<CompanyDTO> { new CompanyDTO { Title = string.Empty } };
            // The `as` cast gives null when the selected value is not a boxed int, and null > 0 is
            // false, so no companies are fetched.
            int? firmCode = firmRadDropDownList.SelectedValue as int?;
            if (firmCode > 0)
            {
                companies.AddRange(_companyBusiness.GetByFirm(firmCode.Value));
            }
            // Rebinding replaces the previous firm's companies, and the blank company is always
            // the first entry.
            companyRadDropDownList.DataSource = companies;
            companyRadDropDownList.DisplayMember = nameof(CompanyDTO.Title);
            companyRadDropDownList.ValueMember = nameof(CompanyDTO.Company);
        }

        private void selectEmployeeRadButton_Click(object sender, EventArgs e)
        {
            // The dialog is modal, and the grid is not refreshed here; a new employee only narrows
            // the list once List is pressed.
            new EmployeeLookupForm(LookupSenderTypeEnum.Anonymization).ShowDialog(this.FindForm());
        }

        private void clearEmployeeRadButton_Click(object sender, EventArgs e)
        {
            _selectedEmployee = null;
            selectedEmployeeRadLabel.Text = string.Empty;
        }

        private void listRadButton_Click(object sender, EventArgs e)
        {
            RefreshPermissionAnonymGridDataSource();
        }

        /// <summary>
        /// Each selected row is anonymised on its own; a refused row shows its message and the rest
        /// go on.
        /// </summary>
        private void anonymizeRadButton_Click(object sender, EventArgs e)
        {
            // DataBoundItem is cast directly because every row comes from the
            // PermissionAnonymGridDTO list bound in RefreshPermissionAnonymGridDataSource.
            var selectedPermissions = permissionAnonymRadGridView.SelectedRows.Select(row => (PermissionAnonymGridDTO)row.DataBoundItem).ToList();
            if (selectedPermissions.Count == 0)
            {
                MessageBoxHelper.ShowWarning(this, "Lütfen anonimleştirilecek kayıtları seçiniz.");
                return;
            }

            // For example, with three rows selected the prompt reads "3 kayıt anonimleştirilsin
            // mi?", and any answer other than Yes cancels the whole batch.
            if (MessageBoxHelper.ShowConfirmation(this, selectedPermissions.Count + " kayıt anonimleştirilsin mi?") != DialogResult.Yes)
            {
                return;
            }

            foreach (var permission in selectedPermissions)
            {
                try
                {
                    // This loop never undoes rows already handled, so a failure partway leaves the
                    // earlier rows anonymised.
                    _permissionBusiness.MakeAnonymous(permission.Id);
                }
                catch (Exception exception)
                {
                    MessageBoxHelper.ShowError(this, exception.Message);
                }
            }

            // The refresh re-reads the current filter controls, so with "Anonimleştirilmemiş"
            // chosen, the rows just anonymised drop out of the list.
            RefreshPermissionAnonymGridDataSource();
        }

        private void exportExcelRadButton_Click(object sender, EventArgs e)
        {
            // The export takes the grid as it is displayed, with its hidden columns and headers,
            // and the path that ExcelHelper returns is shown to the user.
            string path = ExcelHelper.ExportToExcel(new GridViewSpreadExport(permissionAnonymRadGridView), "Anonimlestirme");
            MessageBoxHelper.ShowInfo(this, "Excel dosyası oluşturuldu: " + path);
        }

        #endregion

        #region Methods

        /// <summary>
        /// EmployeeLookupForm hands the chosen employee over here; it narrows the list.
        /// </summary>
        public void SetSelectedEmployee(EmployeeLookupDTO employee)
        {
            _selectedEmployee = employee;
            // The employee is dereferenced here, so a null argument would throw before the label
            // or the filter could be used.
            selectedEmployeeRadLabel.Text = employee.RegistrationId + " - " + employee.EmployeeNameSurname;
        }

        /// <summary>
        /// One field a control; an empty date leaves its bound open.
        /// </summary>
        private PermissionFilterDTO GetPermissionFilter()
        {
            // The cast expects the Value strings set on load; an empty one leaves the
            // anonymisation state unfiltered.
            string anonymousStatus = (string)anonymousStatusRadDropDownList.SelectedValue;
            return new PermissionFilterDTO
            {
                EmployeeId = _selectedEmployee?.EmployeeId,
                FirmCode = firmRadDropDownList.SelectedValue as int?,
                Company = companyRadDropDownList.SelectedValue as string,
                IsAnonymous = string.IsNullOrEmpty(anonymousStatus) ? (bool?)null : bool.Parse(anonymousStatus),
                PermissionEndDateRangeBegin = permissionEndDateBeginRadDateTimePicker.NullableValue,
                PermissionEndDateRangeEnd = permissionEndDateEndRadDateTimePicker.NullableValue,
                PermissionCancelDateRangeBegin = permissionCancelDateBeginRadDateTimePicker.NullableValue,
                PermissionCancelDateRangeEnd = permissionCancelDateEndRadDateTimePicker.NullableValue,
                AnonymousDateRangeBegin = anonymousDateBeginRadDateTimePicker.NullableValue,
                AnonymousDateRangeEnd = anonymousDateEndRadDateTimePicker.NullableValue,
                JobQuitDateRangeBegin = jobQuitDateBeginRadDateTimePicker.NullableValue,
                JobQuitDateRangeEnd = jobQuitDateEndRadDateTimePicker.NullableValue
            };
        }

        /// <summary>
        /// Indexes follow the property order of PermissionAnonymGridDTO.
        /// </summary>
        private void RefreshPermissionAnonymGridDataSource()
        {
            // The data source is bound first because the header loop below indexes the grid's
            // columns by position.
            permissionAnonymRadGridView.DataSource = _permissionBusiness.GetPermissionAnonymGrid(GetPermissionFilter());
            // There are 23 entries, so the grid must have at least 23 columns or Columns[i] fails.
            // A null entry hides that column.
            string[] headers =
            {
                null, null, "Sicil No", "İşletme Kodu", "İşletme Adı", "İşyeri", null, null, null, "Kategori", "Veri Adı",
                "Kişisel Veri İzni", "İzin Başlangıç Tarihi", "İzin Bitiş Tarihi", "İzin İptal Tarihi", "Açıklama",
                "Kayıt Yapan", "Kayıt Tarihi", "Güncelleyen", "Güncelleme Tarihi", "Anonimleştirildi", "Anonimleştirme Tarihi", "Anonimleştiren"
            };
            for (int i = 0; i < headers.Length; i++)
            {
                // Id, EmployeeId, EmployeeNameSurname (not in the list's query), ModelId and CategoryId
                permissionAnonymRadGridView.Columns[i].IsVisible = headers[i] != null;
                // A null entry keeps the column's existing header text rather than clearing it.
                permissionAnonymRadGridView.Columns[i].HeaderText = headers[i] ?? permissionAnonymRadGridView.Columns[i].HeaderText;
            }
            // This runs on every refresh, after the columns are set up.
            GridFilterHelper.SetDateTimeColumnFilterFormat(permissionAnonymRadGridView);
        }

        #endregion
    }
}
