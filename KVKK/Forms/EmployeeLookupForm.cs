/*
 * Shows every employee from EmployeeBusiness.GetAll in a read-only, filterable grid and passes the
 * clicked row to the owning MainForm. The sender type given at construction decides which user
 * control receives the EmployeeLookupDTO, and the form then closes.
 */
using Telerik.WinControls.UI;
using KVKK.Business.Employee;
using KVKK.Business.Interfaces.Employee;
using KVKK.Objects.Enums;
using KVKK.Forms;
using KVKK.Helpers;
using System;
using System.Linq;
using KVKK.Objects.Domain.Employee;

namespace KVKK.Forms
{
    public partial class EmployeeLookupForm : BaseForm
    {
        #region Declaration

        readonly IEmployeeBusiness _employeeBusiness;
        readonly LookupSenderTypeEnum _lookupSender;

        #endregion

        #region Initialization

        public EmployeeLookupForm(LookupSenderTypeEnum senderType = LookupSenderTypeEnum.PersonalDataManagement)
        {
            InitializeComponent();
            _employeeBusiness = new EmployeeBusiness();
            _lookupSender = senderType;
            // Replaces the designer's fixed 240×150 size, so the grid and its columns stretch with
            // the form.
            this.radGridEmployeeSelectionRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridEmployeeSelectionRecord.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
        }

        #endregion

        #region Events
        private void EmployeeLookupForm_Load(object sender, EventArgs e)
        {
            // Binding must come first, because the grid builds its columns from the data and the
            // next call reaches them by index.
            RefreshEmployeeLookupGridDataSource();
            SetEmployeeLookupGridColumnsAndRows();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Indexes 0 to 6 assume the bound items expose their properties in this order. Reordering
        /// the properties would mislabel the columns.
        /// </summary>
        private void SetEmployeeLookupGridColumnsAndRows()
        {
            //Id
            this.radGridEmployeeSelectionRecord.Columns[0].IsVisible = false;
            //İşyeri
            this.radGridEmployeeSelectionRecord.Columns[1].HeaderText = "İşyeri";
            //Sicil No
            this.radGridEmployeeSelectionRecord.Columns[2].HeaderText = "Sicil No";
            //Adı Soyadı
            this.radGridEmployeeSelectionRecord.Columns[3].HeaderText = "Adı Soyadı";
            //Giriş tarihi
            this.radGridEmployeeSelectionRecord.Columns[4].HeaderText = "Giriş Tarihi";
            // A space comes before dd, so dates show with a leading space as day, month and
            // four-digit year, using the culture's date separator.
            this.radGridEmployeeSelectionRecord.Columns[4].FormatString = "{0: dd/MM/yyyy}";
            //Çıkış tarihi
            this.radGridEmployeeSelectionRecord.Columns[5].HeaderText = "Çıkış Tarihi";
            this.radGridEmployeeSelectionRecord.Columns[5].FormatString = "{0: dd/MM/yyyy}";
            //Aktif
            this.radGridEmployeeSelectionRecord.Columns[6].HeaderText = "Aktif";
        }

        private void RefreshEmployeeLookupGridDataSource()
        {
                radGridEmployeeSelectionRecord.DataSource = _employeeBusiness.GetAll();
        }

        private void radGridEmployeeSelectionRecord_CellClick(object sender, GridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            // Header clicks give a negative index and are ignored.
            if (rowIndex >= 0)
            {
                var employee = (EmployeeLookupDTO)radGridEmployeeSelectionRecord.Rows[rowIndex].DataBoundItem;
                // Expects a MainForm as Owner. Controls.Find searches nested controls for one
                // whose Name equals the class name.
                var mainForm = this.Owner as MainForm;
                if (_lookupSender == LookupSenderTypeEnum.PersonalDataManagement)
                {
                    var personelUserControl = mainForm.Controls.Find(nameof(PersonelDataManagementUserControl), true).FirstOrDefault() as PersonelDataManagementUserControl;
                    personelUserControl.SetSelectedEmployee(employee);
                }
                else if (_lookupSender == LookupSenderTypeEnum.Anonymization)
                {
                    var anonymizationUserControl = mainForm.Controls.Find(nameof(AnonymizationUserControl), true).FirstOrDefault() as AnonymizationUserControl;
                    anonymizationUserControl.SetSelectedEmployee(employee);
                }
                // Any other sender type only closes the form.
                this.Close();
            }
        }
        #endregion
    }
}
