namespace KVKK.Forms
{
    partial class PersonelDataManagementUserControl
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.selectEmployeeRadButton = new Telerik.WinControls.UI.RadButton();
            this.selectedEmployeeRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.permissionRadGridView = new Telerik.WinControls.UI.RadGridView();
            this.permissionStartDateRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.permissionStartDateRadDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.permissionEndDateRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.permissionEndDateRadDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.descriptionRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.descriptionRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.savePermissionRadButton = new Telerik.WinControls.UI.RadButton();
            this.exportExcelRadButton = new Telerik.WinControls.UI.RadButton();
            this.fileRadGridView = new Telerik.WinControls.UI.RadGridView();
            this.addFileRadButton = new Telerik.WinControls.UI.RadButton();
            this.downloadFileRadButton = new Telerik.WinControls.UI.RadButton();
            this.deleteFileRadButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.selectEmployeeRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedEmployeeRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionRadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionRadGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionStartDateRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionStartDateRadDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionEndDateRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionEndDateRadDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.savePermissionRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportExcelRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileRadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileRadGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addFileRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.downloadFileRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteFileRadButton)).BeginInit();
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
            // permissionRadGridView
            // 
            this.permissionRadGridView.Location = new System.Drawing.Point(8, 40);
            // 
            // 
            // 
            this.permissionRadGridView.MasterTemplate.AllowAddNewRow = false;
            this.permissionRadGridView.MasterTemplate.AllowDeleteRow = false;
            this.permissionRadGridView.MasterTemplate.AllowEditRow = true;
            this.permissionRadGridView.MasterTemplate.AllowRowResize = false;
            this.permissionRadGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.permissionRadGridView.MasterTemplate.EnableFiltering = true;
            this.permissionRadGridView.MasterTemplate.EnableGrouping = false;
            this.permissionRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.permissionRadGridView.Name = "permissionRadGridView";
            this.permissionRadGridView.Size = new System.Drawing.Size(560, 320);
            this.permissionRadGridView.TabIndex = 2;
            // 
            // permissionStartDateRadLabel
            // 
            this.permissionStartDateRadLabel.Location = new System.Drawing.Point(575, 42);
            this.permissionStartDateRadLabel.Name = "permissionStartDateRadLabel";
            this.permissionStartDateRadLabel.Size = new System.Drawing.Size(100, 18);
            this.permissionStartDateRadLabel.TabIndex = 3;
            this.permissionStartDateRadLabel.Text = "Başlangıç Tarihi";
            // 
            // permissionStartDateRadDateTimePicker
            // 
            this.permissionStartDateRadDateTimePicker.Location = new System.Drawing.Point(680, 40);
            this.permissionStartDateRadDateTimePicker.Name = "permissionStartDateRadDateTimePicker";
            this.permissionStartDateRadDateTimePicker.Size = new System.Drawing.Size(130, 20);
            this.permissionStartDateRadDateTimePicker.TabIndex = 4;
            // 
            // permissionEndDateRadLabel
            // 
            this.permissionEndDateRadLabel.Location = new System.Drawing.Point(575, 72);
            this.permissionEndDateRadLabel.Name = "permissionEndDateRadLabel";
            this.permissionEndDateRadLabel.Size = new System.Drawing.Size(100, 18);
            this.permissionEndDateRadLabel.TabIndex = 5;
            this.permissionEndDateRadLabel.Text = "Bitiş Tarihi";
            // 
            // permissionEndDateRadDateTimePicker
            // 
            this.permissionEndDateRadDateTimePicker.Location = new System.Drawing.Point(680, 70);
            this.permissionEndDateRadDateTimePicker.Name = "permissionEndDateRadDateTimePicker";
            this.permissionEndDateRadDateTimePicker.Size = new System.Drawing.Size(130, 20);
            this.permissionEndDateRadDateTimePicker.TabIndex = 6;
            // 
            // descriptionRadLabel
            // 
            this.descriptionRadLabel.Location = new System.Drawing.Point(575, 102);
            this.descriptionRadLabel.Name = "descriptionRadLabel";
            this.descriptionRadLabel.Size = new System.Drawing.Size(100, 18);
            this.descriptionRadLabel.TabIndex = 7;
            this.descriptionRadLabel.Text = "Açıklama";
            // 
            // descriptionRadTextBox
            // 
            this.descriptionRadTextBox.Location = new System.Drawing.Point(680, 100);
            this.descriptionRadTextBox.Name = "descriptionRadTextBox";
            this.descriptionRadTextBox.Size = new System.Drawing.Size(130, 20);
            this.descriptionRadTextBox.TabIndex = 8;
            // 
            // savePermissionRadButton
            // 
            this.savePermissionRadButton.Location = new System.Drawing.Point(680, 130);
            this.savePermissionRadButton.Name = "savePermissionRadButton";
            this.savePermissionRadButton.Size = new System.Drawing.Size(130, 24);
            this.savePermissionRadButton.TabIndex = 9;
            this.savePermissionRadButton.Text = "Kaydet";
            this.savePermissionRadButton.Click += new System.EventHandler(this.savePermissionRadButton_Click);
            // 
            // exportExcelRadButton
            // 
            this.exportExcelRadButton.Image = global::KVKK.Properties.Resources.ExcelLogo;
            this.exportExcelRadButton.Location = new System.Drawing.Point(575, 130);
            this.exportExcelRadButton.Name = "exportExcelRadButton";
            this.exportExcelRadButton.Size = new System.Drawing.Size(95, 24);
            this.exportExcelRadButton.TabIndex = 10;
            this.exportExcelRadButton.Text = "Excel";
            this.exportExcelRadButton.Click += new System.EventHandler(this.exportExcelRadButton_Click);
            // 
            // fileRadGridView
            // 
            this.fileRadGridView.Location = new System.Drawing.Point(825, 40);
            // 
            // 
            // 
            this.fileRadGridView.MasterTemplate.AllowAddNewRow = false;
            this.fileRadGridView.MasterTemplate.AllowDeleteRow = false;
            this.fileRadGridView.MasterTemplate.AllowEditRow = false;
            this.fileRadGridView.MasterTemplate.AllowRowResize = false;
            this.fileRadGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.fileRadGridView.MasterTemplate.EnableGrouping = false;
            this.fileRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.fileRadGridView.Name = "fileRadGridView";
            this.fileRadGridView.Size = new System.Drawing.Size(232, 280);
            this.fileRadGridView.TabIndex = 11;
            // 
            // addFileRadButton
            // 
            this.addFileRadButton.Location = new System.Drawing.Point(825, 330);
            this.addFileRadButton.Name = "addFileRadButton";
            this.addFileRadButton.Size = new System.Drawing.Size(85, 24);
            this.addFileRadButton.TabIndex = 12;
            this.addFileRadButton.Text = "Dosya Ekle";
            this.addFileRadButton.Click += new System.EventHandler(this.addFileRadButton_Click);
            // 
            // downloadFileRadButton
            // 
            this.downloadFileRadButton.Location = new System.Drawing.Point(915, 330);
            this.downloadFileRadButton.Name = "downloadFileRadButton";
            this.downloadFileRadButton.Size = new System.Drawing.Size(65, 24);
            this.downloadFileRadButton.TabIndex = 13;
            this.downloadFileRadButton.Text = "İndir";
            this.downloadFileRadButton.Click += new System.EventHandler(this.downloadFileRadButton_Click);
            // 
            // deleteFileRadButton
            // 
            this.deleteFileRadButton.Image = global::KVKK.Properties.Resources.TrashCan;
            this.deleteFileRadButton.Location = new System.Drawing.Point(985, 330);
            this.deleteFileRadButton.Name = "deleteFileRadButton";
            this.deleteFileRadButton.Size = new System.Drawing.Size(72, 24);
            this.deleteFileRadButton.TabIndex = 14;
            this.deleteFileRadButton.Text = "Sil";
            this.deleteFileRadButton.Click += new System.EventHandler(this.deleteFileRadButton_Click);
            // 
            // PersonelDataManagementUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.deleteFileRadButton);
            this.Controls.Add(this.downloadFileRadButton);
            this.Controls.Add(this.addFileRadButton);
            this.Controls.Add(this.fileRadGridView);
            this.Controls.Add(this.exportExcelRadButton);
            this.Controls.Add(this.savePermissionRadButton);
            this.Controls.Add(this.descriptionRadTextBox);
            this.Controls.Add(this.descriptionRadLabel);
            this.Controls.Add(this.permissionEndDateRadDateTimePicker);
            this.Controls.Add(this.permissionEndDateRadLabel);
            this.Controls.Add(this.permissionStartDateRadDateTimePicker);
            this.Controls.Add(this.permissionStartDateRadLabel);
            this.Controls.Add(this.permissionRadGridView);
            this.Controls.Add(this.selectedEmployeeRadLabel);
            this.Controls.Add(this.selectEmployeeRadButton);
            this.Name = "PersonelDataManagementUserControl";
            this.Size = new System.Drawing.Size(1064, 370);
            ((System.ComponentModel.ISupportInitialize)(this.selectEmployeeRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedEmployeeRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionRadGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionRadGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionStartDateRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionStartDateRadDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionEndDateRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionEndDateRadDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.savePermissionRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportExcelRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileRadGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileRadGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addFileRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.downloadFileRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteFileRadButton)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private Telerik.WinControls.UI.RadButton selectEmployeeRadButton;
        private Telerik.WinControls.UI.RadLabel selectedEmployeeRadLabel;
        private Telerik.WinControls.UI.RadGridView permissionRadGridView;
        private Telerik.WinControls.UI.RadLabel permissionStartDateRadLabel;
        private Telerik.WinControls.UI.RadDateTimePicker permissionStartDateRadDateTimePicker;
        private Telerik.WinControls.UI.RadLabel permissionEndDateRadLabel;
        private Telerik.WinControls.UI.RadDateTimePicker permissionEndDateRadDateTimePicker;
        private Telerik.WinControls.UI.RadLabel descriptionRadLabel;
        private Telerik.WinControls.UI.RadTextBox descriptionRadTextBox;
        private Telerik.WinControls.UI.RadButton savePermissionRadButton;
        private Telerik.WinControls.UI.RadButton exportExcelRadButton;
        private Telerik.WinControls.UI.RadGridView fileRadGridView;
        private Telerik.WinControls.UI.RadButton addFileRadButton;
        private Telerik.WinControls.UI.RadButton downloadFileRadButton;
        private Telerik.WinControls.UI.RadButton deleteFileRadButton;
    }
}
