/*
 * A WinForms user control for one employee's data-use consents and stored files. Nothing works
 * until SetSelectedEmployee stores an employee and loads both grids; every button handler first
 * checks that one is set. Saving walks the permission grid's bound list and, row by row, saves,
 * updates or deletes a consent through IPermissionBusiness, then reloads the grid. The file
 * buttons go through IFileBusiness using the file row selected in the grid, and reload the file
 * grid after any change.
 */
using KVKK.Business.File;
using KVKK.Business.Interfaces.File;
using KVKK.Business.Interfaces.Permission;
using KVKK.Business.Permission;
using KVKK.Helpers;
using KVKK.Lib.Exceptions;
using KVKK.Objects.Domain.Employee;
using KVKK.Objects.Domain.File;
using KVKK.Objects.Domain.Permission;
using KVKK.Objects.Enums;
using Syroot.Windows.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Export;

namespace KVKK.Forms
{
    /// <summary>
    /// One employee's consents for the use of personal data, and the employee's documents.
    /// </summary>
    public partial class PersonelDataManagementUserControl : UserControl
    {
        #region Declaration

        /// <summary>
        /// Both business objects are created in the constructor and kept for the life of the
        /// control; every load, save, export and file action goes through them.
        /// </summary>
        readonly IPermissionBusiness _permissionBusiness;
        readonly IFileBusiness _fileBusiness;
        /// <summary>
        /// Null until SetSelectedEmployee runs. IsEmployeeSelected guards the handlers on it, but
        /// the two Refresh methods read EmployeeId directly, so they must only be called after an
        /// employee is set.
        /// </summary>
        EmployeeLookupDTO _selectedEmployee;

        #endregion

        #region Initialization

        public PersonelDataManagementUserControl()
        {
            InitializeComponent();
            _permissionBusiness = new PermissionBusiness();
            _fileBusiness = new FileBusiness();
        }

        #endregion

        #region Events

        private void selectEmployeeRadButton_Click(object sender, EventArgs e)
        {
            // The lookup dialog is modal and owned by the containing form. Nothing is read back
            // from it here; the chosen employee arrives through SetSelectedEmployee.
            new EmployeeLookupForm(LookupSenderTypeEnum.PersonalDataManagement).ShowDialog(this.FindForm());
        }

        /// <summary>
        /// Ticked models are saved or updated with the dates and description; unticked models that
        /// have a consent are deleted.
        /// </summary>
        private void savePermissionRadButton_Click(object sender, EventArgs e)
        {
            if (!IsEmployeeSelected())
            {
                return;
            }

            // The cast relies on DataSource being the list set by RefreshPermissionGridDataSource.
            // Ticking the editable İzin column writes HasPermission back into these bound objects.
            // Example: rows A ticked, B unticked with a stored consent, C unticked with none; A is
            // saved or updated, B is deleted, C is left alone.
            foreach (var permission in (IList<AddPermissionGridDTO>)permissionRadGridView.DataSource)
            {
                if (permission.HasPermission)
                {
                    // Every ticked row gets the same start date, end date and description from the
                    // side fields; .Date drops the time part of the pickers.
                    _permissionBusiness.SaveOrUpdate(new PermissionDTO
                    {
                        EmployeeId = _selectedEmployee.EmployeeId,
                        ModelId = permission.ModelId,
                        PersonalDataPermission = true,
                        PermissionStartDate = permissionStartDateRadDateTimePicker.Value.Date,
                        PermissionEndDate = permissionEndDateRadDateTimePicker.Value.Date,
                        Description = descriptionRadTextBox.Text
                    });
                }
                else if (_permissionBusiness.Exists(_selectedEmployee.EmployeeId, permission.ModelId))
                {
                    // Exists is checked first, so Get is only called for a record that is there,
                    // and Delete receives the fetched record.
                    _permissionBusiness.Delete(_permissionBusiness.Get(_selectedEmployee.EmployeeId, permission.ModelId));
                }
            }

            // Reloading shows the stored state instead of the edited grid values.
            RefreshPermissionGridDataSource();
            MessageBoxHelper.ShowInfo(this, "Rıza bilgileri kaydedildi.");
        }

        private void exportExcelRadButton_Click(object sender, EventArgs e)
        {
            if (!IsEmployeeSelected())
            {
                return;
            }

            // Exports the grid as it is shown; the file name is built from the employee's
            // RegistrationId, and ExcelHelper returns the path it wrote.
            string path = ExcelHelper.ExportToExcel(new GridViewSpreadExport(permissionRadGridView), "RizaBilgileri_" + _selectedEmployee.RegistrationId);
            MessageBoxHelper.ShowInfo(this, "Excel dosyası oluşturuldu: " + path);
        }

        private void addFileRadButton_Click(object sender, EventArgs e)
        {
            if (!IsEmployeeSelected())
            {
                return;
            }

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    // A ValidationException becomes a warning and returns before the refresh; any
                    // other exception is not caught here.
                    _fileBusiness.Save(_selectedEmployee.EmployeeId, openFileDialog.FileName);
                }
                catch (ValidationException exception)
                {
                    MessageBoxHelper.ShowWarning(this, exception.Message);
                    return;
                }
            }

            // Runs after the dialog is disposed and only when Save returned normally.
            RefreshFileGridDataSource();
        }

        private void downloadFileRadButton_Click(object sender, EventArgs e)
        {
            var selectedFile = GetSelectedFile();
            if (selectedFile == null)
            {
                return;
            }

            // The grid row holds only the id and display name, so the content is fetched by id.
            FileDTO file = _fileBusiness.Get(selectedFile.FileId);
            // Written to the user's Downloads folder as name plus extension; WriteAllBytes
            // overwrites a file of the same name already there.
            string path = Path.Combine(new KnownFolder(KnownFolderType.Downloads).Path, file.Name + file.Extension);
            System.IO.File.WriteAllBytes(path, file.Content);
            MessageBoxHelper.ShowInfo(this, "Dosya indirildi: " + path);
        }

        private void deleteFileRadButton_Click(object sender, EventArgs e)
        {
            var selectedFile = GetSelectedFile();
            if (selectedFile == null)
            {
                return;
            }

            // Only a Yes answer deletes; the grid is reloaded only then.
            if (MessageBoxHelper.ShowConfirmation(this, selectedFile.FileNameDisplay + " dosyası silinsin mi?") == DialogResult.Yes)
            {
                _fileBusiness.Delete(selectedFile.FileId);
                RefreshFileGridDataSource();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// EmployeeLookupForm hands the chosen employee over here; both grids load for that
        /// employee.
        /// </summary>
        public void SetSelectedEmployee(EmployeeLookupDTO employee)
        {
            _selectedEmployee = employee;
            selectedEmployeeRadLabel.Text = employee.RegistrationId + " - " + employee.EmployeeNameSurname;
            RefreshPermissionGridDataSource();
            RefreshFileGridDataSource();
        }

        private bool IsEmployeeSelected()
        {
            if (_selectedEmployee == null)
            {
                MessageBoxHelper.ShowWarning(this, "Lütfen önce personel seçiniz.");
                return false;
            }

            return true;
        }

        private FileManagementGridDTO GetSelectedFile()
        {
            if (!IsEmployeeSelected())
            {
                return null;
            }

            // Only the first selected row is used; with none selected the user is warned and null
            // is returned, which the callers treat as cancel.
            var selectedRow = fileRadGridView.SelectedRows.FirstOrDefault();
            if (selectedRow == null)
            {
                MessageBoxHelper.ShowWarning(this, "Lütfen bir dosya seçiniz.");
                return null;
            }

            // The download and delete handlers use this item's FileId and FileNameDisplay.
            return (FileManagementGridDTO)selectedRow.DataBoundItem;
        }

        /// <summary>
        /// Indexes follow the property order of AddPermissionGridDTO.
        /// </summary>
        private void RefreshPermissionGridDataSource()
        {
            // The column set-up below is repeated after every bind. Only column 3 (İzin) stays
            // editable, so HasPermission is the only value the user can change.
            permissionRadGridView.DataSource = _permissionBusiness.GetAddPermissionGridList(_selectedEmployee.EmployeeId);
            //ModelId
            permissionRadGridView.Columns[0].IsVisible = false;
            permissionRadGridView.Columns[1].HeaderText = "Kategori";
            permissionRadGridView.Columns[1].ReadOnly = true;
            permissionRadGridView.Columns[2].HeaderText = "Veri Adı";
            permissionRadGridView.Columns[2].ReadOnly = true;
            permissionRadGridView.Columns[3].HeaderText = "İzin";
        }

        private void RefreshFileGridDataSource()
        {
            // Column 0 (FileId) is hidden and column 1 gets the Dosya Adı header.
            fileRadGridView.DataSource = _fileBusiness.GetFileManagementGridByEmployeeId(_selectedEmployee.EmployeeId);
            //FileId
            fileRadGridView.Columns[0].IsVisible = false;
            fileRadGridView.Columns[1].HeaderText = "Dosya Adı";
        }

        #endregion
    }
}
