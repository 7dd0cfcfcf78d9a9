namespace KVKK.Forms
{
    partial class AnonymizationUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.selectEmployeeRadButton = new Telerik.WinControls.UI.RadButton();
            this.selectedEmployeeRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.clearEmployeeRadButton = new Telerik.WinControls.UI.RadButton();
            this.firmRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.firmRadDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.companyRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.companyRadDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.anonymousStatusRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.anonymousStatusRadDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.permissionEndDateRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.permissionEndDateBeginRadDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.permissionEndDateEndRadDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.permissionCancelDateRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.permissionCancelDateBeginRadDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.permissionCancelDateEndRadDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.anonymousDateRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.anonymousDateBeginRadDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.anonymousDateEndRadDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.jobQuitDateRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.jobQuitDateBeginRadDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.jobQuitDateEndRadDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.listRadButton = new Telerik.WinControls.UI.RadButton();
            this.anonymizeRadButton = new Telerik.WinControls.UI.RadButton();
            this.exportExcelRadButton = new Telerik.WinControls.UI.RadButton();
            this.permissionAnonymRadGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.selectEmployeeRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedEmployeeRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clearEmployeeRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmRadDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyRadDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anonymousStatusRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anonymousStatusRadDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionEndDateRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionEndDateBeginRadDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionEndDateEndRadDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionCancelDateRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionCancelDateBeginRadDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionCancelDateEndRadDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anonymousDateRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anonymousDateBeginRadDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anonymousDateEndRadDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobQuitDateRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobQuitDateBeginRadDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobQuitDateEndRadDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anonymizeRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportExcelRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionAnonymRadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionAnonymRadGridView.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // selectEmployeeRadButton
            // 
            this.selectEmployeeRadButton.Location = new System.Drawing.Point(8, 8);
            this.selectEmployeeRadButton.Name = "selectEmployeeRadButton";
            this.selectEmployeeRadButton.Size = new System.Drawing.Size(110, 24);
            this.selectEmployeeRadButton.TabIndex = 0;
            this.selectEmployeeRadButton.Text = "Personel Seç";
            this.selectEmployeeRadButton.Click += new System.EventHandler(this.selectEmployeeRadButton_Click);
            // 
            // selectedEmployeeRadLabel
            // 
            this.selectedEmployeeRadLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.selectedEmployeeRadLabel.Location = new System.Drawing.Point(130, 12);
            this.selectedEmployeeRadLabel.Name = "selectedEmployeeRadLabel";
            this.selectedEmployeeRadLabel.Size = new System.Drawing.Size(400, 18);
            this.selectedEmployeeRadLabel.TabIndex = 1;
            // 
            // clearEmployeeRadButton
            // 
            this.clearEmployeeRadButton.Location = new System.Drawing.Point(540, 8);
            this.clearEmployeeRadButton.Name = "clearEmployeeRadButton";
            this.clearEmployeeRadButton.Size = new System.Drawing.Size(90, 24);
            this.clearEmployeeRadButton.TabIndex = 2;
            this.clearEmployeeRadButton.Text = "Temizle";
            this.clearEmployeeRadButton.Click += new System.EventHandler(this.clearEmployeeRadButton_Click);
            // 
            // firmRadLabel
            // 
            this.firmRadLabel.Location = new System.Drawing.Point(8, 44);
            this.firmRadLabel.Name = "firmRadLabel";
            this.firmRadLabel.Size = new System.Drawing.Size(60, 18);
            this.firmRadLabel.TabIndex = 3;
            this.firmRadLabel.Text = "İşletme";
            // 
            // firmRadDropDownList
            // 
            this.firmRadDropDownList.Location = new System.Drawing.Point(70, 42);
            this.firmRadDropDownList.Name = "firmRadDropDownList";
            this.firmRadDropDownList.Size = new System.Drawing.Size(180, 20);
            this.firmRadDropDownList.TabIndex = 4;
            this.firmRadDropDownList.SelectedValueChanged += new System.EventHandler(this.firmRadDropDownList_SelectedValueChanged);
            // 
            // companyRadLabel
            // 
            this.companyRadLabel.Location = new System.Drawing.Point(262, 44);
            this.companyRadLabel.Name = "companyRadLabel";
            this.companyRadLabel.Size = new System.Drawing.Size(50, 18);
            this.companyRadLabel.TabIndex = 5;
            this.companyRadLabel.Text = "İşyeri";
            // 
            // companyRadDropDownList
            // 
            this.companyRadDropDownList.Location = new System.Drawing.Point(310, 42);
            this.companyRadDropDownList.Name = "companyRadDropDownList";
            this.companyRadDropDownList.Size = new System.Drawing.Size(180, 20);
            this.companyRadDropDownList.TabIndex = 6;
            // 
            // anonymousStatusRadLabel
            // 
            this.anonymousStatusRadLabel.Location = new System.Drawing.Point(500, 44);
            this.anonymousStatusRadLabel.Name = "anonymousStatusRadLabel";
            this.anonymousStatusRadLabel.Size = new System.Drawing.Size(95, 18);
            this.anonymousStatusRadLabel.TabIndex = 7;
            this.anonymousStatusRadLabel.Text = "Anonimleştirme";
            // 
            // anonymousStatusRadDropDownList
            // 
            this.anonymousStatusRadDropDownList.Location = new System.Drawing.Point(590, 42);
            this.anonymousStatusRadDropDownList.Name = "anonymousStatusRadDropDownList";
            this.anonymousStatusRadDropDownList.Size = new System.Drawing.Size(150, 20);
            this.anonymousStatusRadDropDownList.TabIndex = 8;
            // 
            // permissionEndDateRadLabel
            // 
            this.permissionEndDateRadLabel.Location = new System.Drawing.Point(8, 76);
            this.permissionEndDateRadLabel.Name = "permissionEndDateRadLabel";
            this.permissionEndDateRadLabel.Size = new System.Drawing.Size(120, 18);
            this.permissionEndDateRadLabel.TabIndex = 9;
            this.permissionEndDateRadLabel.Text = "İzin Bitiş Tarihi";
            // 
            // permissionEndDateBeginRadDateTimePicker
            // 
            this.permissionEndDateBeginRadDateTimePicker.Location = new System.Drawing.Point(133, 74);
            this.permissionEndDateBeginRadDateTimePicker.Name = "permissionEndDateBeginRadDateTimePicker";
            this.permissionEndDateBeginRadDateTimePicker.Size = new System.Drawing.Size(115, 20);
            this.permissionEndDateBeginRadDateTimePicker.TabIndex = 10;
            // 
            // permissionEndDateEndRadDateTimePicker
            // 
            this.permissionEndDateEndRadDateTimePicker.Location = new System.Drawing.Point(253, 74);
            this.permissionEndDateEndRadDateTimePicker.Name = "permissionEndDateEndRadDateTimePicker";
            this.permissionEndDateEndRadDateTimePicker.Size = new System.Drawing.Size(115, 20);
            this.permissionEndDateEndRadDateTimePicker.TabIndex = 11;
            // 
            // permissionCancelDateRadLabel
            // 
            this.permissionCancelDateRadLabel.Location = new System.Drawing.Point(380, 76);
            this.permissionCancelDateRadLabel.Name = "permissionCancelDateRadLabel";
            this.permissionCancelDateRadLabel.Size = new System.Drawing.Size(120, 18);
            this.permissionCancelDateRadLabel.TabIndex = 12;
            this.permissionCancelDateRadLabel.Text = "İzin İptal Tarihi";
            // 
            // permissionCancelDateBeginRadDateTimePicker
            // 
            this.permissionCancelDateBeginRadDateTimePicker.Location = new System.Drawing.Point(505, 74);
            this.permissionCancelDateBeginRadDateTimePicker.Name = "permissionCancelDateBeginRadDateTimePicker";
            this.permissionCancelDateBeginRadDateTimePicker.Size = new System.Drawing.Size(115, 20);
            this.permissionCancelDateBeginRadDateTimePicker.TabIndex = 13;
            // 
            // permissionCancelDateEndRadDateTimePicker
            // 
            this.permissionCancelDateEndRadDateTimePicker.Location = new System.Drawing.Point(625, 74);
            this.permissionCancelDateEndRadDateTimePicker.Name = "permissionCancelDateEndRadDateTimePicker";
            this.permissionCancelDateEndRadDateTimePicker.Size = new System.Drawing.Size(115, 20);
            this.permissionCancelDateEndRadDateTimePicker.TabIndex = 14;
            // 
            // anonymousDateRadLabel
            // 
            this.anonymousDateRadLabel.Location = new System.Drawing.Point(8, 106);
            this.anonymousDateRadLabel.Name = "anonymousDateRadLabel";
            this.anonymousDateRadLabel.Size = new System.Drawing.Size(120, 18);
            this.anonymousDateRadLabel.TabIndex = 15;
            this.anonymousDateRadLabel.Text = "Anonimleştirme Tarihi";
            // 
            // anonymousDateBeginRadDateTimePicker
            // 
            this.anonymousDateBeginRadDateTimePicker.Location = new System.Drawing.Point(133, 104);
            this.anonymousDateBeginRadDateTimePicker.Name = "anonymousDateBeginRadDateTimePicker";
            this.anonymousDateBeginRadDateTimePicker.Size = new System.Drawing.Size(115, 20);
            this.anonymousDateBeginRadDateTimePicker.TabIndex = 16;
            // 
            // anonymousDateEndRadDateTimePicker
            // 
            this.anonymousDateEndRadDateTimePicker.Location = new System.Drawing.Point(253, 104);
            this.anonymousDateEndRadDateTimePicker.Name = "anonymousDateEndRadDateTimePicker";
            this.anonymousDateEndRadDateTimePicker.Size = new System.Drawing.Size(115, 20);
            this.anonymousDateEndRadDateTimePicker.TabIndex = 17;
            // 
            // jobQuitDateRadLabel
            // 
            this.jobQuitDateRadLabel.Location = new System.Drawing.Point(380, 106);
            this.jobQuitDateRadLabel.Name = "jobQuitDateRadLabel";
            this.jobQuitDateRadLabel.Size = new System.Drawing.Size(120, 18);
            this.jobQuitDateRadLabel.TabIndex = 18;
            this.jobQuitDateRadLabel.Text = "İşten Çıkış Tarihi";
            // 
            // jobQuitDateBeginRadDateTimePicker
            // 
            this.jobQuitDateBeginRadDateTimePicker.Location = new System.Drawing.Point(505, 104);
            this.jobQuitDateBeginRadDateTimePicker.Name = "jobQuitDateBeginRadDateTimePicker";
            this.jobQuitDateBeginRadDateTimePicker.Size = new System.Drawing.Size(115, 20);
            this.jobQuitDateBeginRadDateTimePicker.TabIndex = 19;
            // 
            // jobQuitDateEndRadDateTimePicker
            // 
            this.jobQuitDateEndRadDateTimePicker.Location = new System.Drawing.Point(625, 104);
            this.jobQuitDateEndRadDateTimePicker.Name = "jobQuitDateEndRadDateTimePicker";
            this.jobQuitDateEndRadDateTimePicker.Size = new System.Drawing.Size(115, 20);
            this.jobQuitDateEndRadDateTimePicker.TabIndex = 20;
            // 
            // listRadButton
            // 
            this.listRadButton.Location = new System.Drawing.Point(750, 102);
            this.listRadButton.Name = "listRadButton";
            this.listRadButton.Size = new System.Drawing.Size(100, 24);
            this.listRadButton.TabIndex = 21;
            this.listRadButton.Text = "Listele";
            this.listRadButton.Click += new System.EventHandler(this.listRadButton_Click);
            // 
            // anonymizeRadButton
            // 
            this.anonymizeRadButton.Location = new System.Drawing.Point(855, 102);
            this.anonymizeRadButton.Name = "anonymizeRadButton";
            this.anonymizeRadButton.Size = new System.Drawing.Size(100, 24);
            this.anonymizeRadButton.TabIndex = 22;
            this.anonymizeRadButton.Text = "Anonimleştir";
            this.anonymizeRadButton.Click += new System.EventHandler(this.anonymizeRadButton_Click);
            // 
            // exportExcelRadButton
            // 
            this.exportExcelRadButton.Image = global::KVKK.Properties.Resources.ExcelLogo;
            this.exportExcelRadButton.Location = new System.Drawing.Point(960, 102);
            this.exportExcelRadButton.Name = "exportExcelRadButton";
            this.exportExcelRadButton.Size = new System.Drawing.Size(90, 24);
            this.exportExcelRadButton.TabIndex = 23;
            this.exportExcelRadButton.Text = "Excel";
            this.exportExcelRadButton.Click += new System.EventHandler(this.exportExcelRadButton_Click);
            // 
            // permissionAnonymRadGridView
            // 
            this.permissionAnonymRadGridView.Location = new System.Drawing.Point(8, 136);
            // 
            // 
            // 
            this.permissionAnonymRadGridView.MasterTemplate.AllowAddNewRow = false;
            this.permissionAnonymRadGridView.MasterTemplate.AllowDeleteRow = false;
            this.permissionAnonymRadGridView.MasterTemplate.AllowEditRow = false;
            this.permissionAnonymRadGridView.MasterTemplate.AllowRowResize = false;
            this.permissionAnonymRadGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.None;
            this.permissionAnonymRadGridView.MasterTemplate.EnableFiltering = true;
            this.permissionAnonymRadGridView.MasterTemplate.EnableGrouping = false;
            this.permissionAnonymRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.permissionAnonymRadGridView.MultiSelect = true;
            this.permissionAnonymRadGridView.Name = "permissionAnonymRadGridView";
            this.permissionAnonymRadGridView.Size = new System.Drawing.Size(1048, 326);
            this.permissionAnonymRadGridView.TabIndex = 24;
            // 
            // AnonymizationUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.permissionAnonymRadGridView);
            this.Controls.Add(this.exportExcelRadButton);
            this.Controls.Add(this.anonymizeRadButton);
            this.Controls.Add(this.listRadButton);
            this.Controls.Add(this.jobQuitDateEndRadDateTimePicker);
            this.Controls.Add(this.jobQuitDateBeginRadDateTimePicker);
            this.Controls.Add(this.jobQuitDateRadLabel);
            this.Controls.Add(this.anonymousDateEndRadDateTimePicker);
            this.Controls.Add(this.anonymousDateBeginRadDateTimePicker);
            this.Controls.Add(this.anonymousDateRadLabel);
            this.Controls.Add(this.permissionCancelDateEndRadDateTimePicker);
            this.Controls.Add(this.permissionCancelDateBeginRadDateTimePicker);
            this.Controls.Add(this.permissionCancelDateRadLabel);
            this.Controls.Add(this.permissionEndDateEndRadDateTimePicker);
            this.Controls.Add(this.permissionEndDateBeginRadDateTimePicker);
            this.Controls.Add(this.permissionEndDateRadLabel);
            this.Controls.Add(this.anonymousStatusRadDropDownList);
            this.Controls.Add(this.anonymousStatusRadLabel);
            this.Controls.Add(this.companyRadDropDownList);
            this.Controls.Add(this.companyRadLabel);
            this.Controls.Add(this.firmRadDropDownList);
            this.Controls.Add(this.firmRadLabel);
            this.Controls.Add(this.clearEmployeeRadButton);
            this.Controls.Add(this.selectedEmployeeRadLabel);
            this.Controls.Add(this.selectEmployeeRadButton);
            this.Name = "AnonymizationUserControl";
            this.Size = new System.Drawing.Size(1064, 470);
            this.Load += new System.EventHandler(this.AnonymizationUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.selectEmployeeRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedEmployeeRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clearEmployeeRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmRadDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyRadDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anonymousStatusRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anonymousStatusRadDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionEndDateRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionEndDateBeginRadDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionEndDateEndRadDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionCancelDateRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionCancelDateBeginRadDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionCancelDateEndRadDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anonymousDateRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anonymousDateBeginRadDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anonymousDateEndRadDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobQuitDateRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobQuitDateBeginRadDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jobQuitDateEndRadDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anonymizeRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportExcelRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionAnonymRadGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionAnonymRadGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private Telerik.WinControls.UI.RadButton selectEmployeeRadButton;
        private Telerik.WinControls.UI.RadLabel selectedEmployeeRadLabel;
        private Telerik.WinControls.UI.RadButton clearEmployeeRadButton;
        private Telerik.WinControls.UI.RadLabel firmRadLabel;
        private Telerik.WinControls.UI.RadDropDownList firmRadDropDownList;
        private Telerik.WinControls.UI.RadLabel companyRadLabel;
        private Telerik.WinControls.UI.RadDropDownList companyRadDropDownList;
        private Telerik.WinControls.UI.RadLabel anonymousStatusRadLabel;
        private Telerik.WinControls.UI.RadDropDownList anonymousStatusRadDropDownList;
        private Telerik.WinControls.UI.RadLabel permissionEndDateRadLabel;
        private Telerik.WinControls.UI.RadDateTimePicker permissionEndDateBeginRadDateTimePicker;
        private Telerik.WinControls.UI.RadDateTimePicker permissionEndDateEndRadDateTimePicker;
        private Telerik.WinControls.UI.RadLabel permissionCancelDateRadLabel;
        private Telerik.WinControls.UI.RadDateTimePicker permissionCancelDateBeginRadDateTimePicker;
        private Telerik.WinControls.UI.RadDateTimePicker permissionCancelDateEndRadDateTimePicker;
        private Telerik.WinControls.UI.RadLabel anonymousDateRadLabel;
        private Telerik.WinControls.UI.RadDateTimePicker anonymousDateBeginRadDateTimePicker;
        private Telerik.WinControls.UI.RadDateTimePicker anonymousDateEndRadDateTimePicker;
        private Telerik.WinControls.UI.RadLabel jobQuitDateRadLabel;
        private Telerik.WinControls.UI.RadDateTimePicker jobQuitDateBeginRadDateTimePicker;
        private Telerik.WinControls.UI.RadDateTimePicker jobQuitDateEndRadDateTimePicker;
        private Telerik.WinControls.UI.RadButton listRadButton;
        private Telerik.WinControls.UI.RadButton anonymizeRadButton;
        private Telerik.WinControls.UI.RadButton exportExcelRadButton;
        private Telerik.WinControls.UI.RadGridView permissionAnonymRadGridView;
    }
}
