namespace KVKK.Forms
{
    partial class ConfigurationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// True on first setup; save resets it to false before closing so the form can close
        /// without exiting.
        /// </summary>
        public bool _isInitial;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationForm));
            this.ProductTypeRadDropDown = new Telerik.WinControls.UI.RadDropDownList();
            this.productInfoLabel = new Telerik.WinControls.UI.RadLabel();
            this.entegrationCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.dbRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.dbTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.dbRadButton = new Telerik.WinControls.UI.RadButton();
            this.saveConfigRadButton = new Telerik.WinControls.UI.RadButton();
            this.databaseTypeRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.radButtonCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.ProductTypeRadDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productInfoLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entegrationCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveConfigRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseTypeRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ProductTypeRadDropDown
            // 
            this.ProductTypeRadDropDown.Location = new System.Drawing.Point(136, 52);
            this.ProductTypeRadDropDown.Name = "ProductTypeRadDropDown";
            this.ProductTypeRadDropDown.Size = new System.Drawing.Size(171, 20);
            this.ProductTypeRadDropDown.TabIndex = 0;
            this.ProductTypeRadDropDown.Text = "Seçiniz..";
            this.ProductTypeRadDropDown.SelectedValueChanged += new System.EventHandler(this.ProductTypeRadDropDown_SelectedValueChanged);
            // 
            // productInfoLabel
            // 
            this.productInfoLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.productInfoLabel.Location = new System.Drawing.Point(55, 52);
            this.productInfoLabel.Name = "productInfoLabel";
            this.productInfoLabel.Size = new System.Drawing.Size(73, 18);
            this.productInfoLabel.TabIndex = 1;
            this.productInfoLabel.Text = "Ürün Bilgisi*";
            // 
            // entegrationCheckBox
            // 
            this.entegrationCheckBox.Location = new System.Drawing.Point(136, 90);
            this.entegrationCheckBox.Name = "entegrationCheckBox";
            this.entegrationCheckBox.Size = new System.Drawing.Size(144, 18);
            this.entegrationCheckBox.TabIndex = 2;
            this.entegrationCheckBox.Text = "Bordro Entegrasyonu var";
            // 
            // dbRadLabel
            // 
            this.dbRadLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbRadLabel.Location = new System.Drawing.Point(6, 139);
            this.dbRadLabel.Name = "dbRadLabel";
            this.dbRadLabel.Size = new System.Drawing.Size(122, 18);
            this.dbRadLabel.TabIndex = 3;
            this.dbRadLabel.Text = "Veritabanı Bağlantısı*";
            // 
            // dbTextBox
            // 
            this.dbTextBox.Location = new System.Drawing.Point(136, 139);
            this.dbTextBox.Name = "dbTextBox";
            this.dbTextBox.ReadOnly = true;
            this.dbTextBox.Size = new System.Drawing.Size(303, 20);
            this.dbTextBox.TabIndex = 4;
            // 
            // dbRadButton
            // 
            this.dbRadButton.Location = new System.Drawing.Point(445, 139);
            this.dbRadButton.Name = "dbRadButton";
            this.dbRadButton.Size = new System.Drawing.Size(25, 21);
            this.dbRadButton.TabIndex = 5;
            this.dbRadButton.Text = "...";
            this.dbRadButton.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.dbRadButton.Click += new System.EventHandler(this.dbRadButton_Click);
            // 
            // saveConfigRadButton
            // 
            this.saveConfigRadButton.Location = new System.Drawing.Point(208, 192);
            this.saveConfigRadButton.Name = "saveConfigRadButton";
            this.saveConfigRadButton.Size = new System.Drawing.Size(110, 24);
            this.saveConfigRadButton.TabIndex = 6;
            this.saveConfigRadButton.Text = "Kaydet";
            this.saveConfigRadButton.Click += new System.EventHandler(this.saveConfigRadButton_Click);
            // 
            // databaseTypeRadLabel
            // 
            this.databaseTypeRadLabel.Location = new System.Drawing.Point(136, 115);
            this.databaseTypeRadLabel.Name = "databaseTypeRadLabel";
            this.databaseTypeRadLabel.Size = new System.Drawing.Size(2, 2);
            this.databaseTypeRadLabel.TabIndex = 7;
            // 
            // radButtonCancel
            // 
            this.radButtonCancel.Location = new System.Drawing.Point(329, 192);
            this.radButtonCancel.Name = "radButtonCancel";
            this.radButtonCancel.Size = new System.Drawing.Size(110, 24);
            this.radButtonCancel.TabIndex = 8;
            this.radButtonCancel.Text = "Vazgeç";
            this.radButtonCancel.Click += new System.EventHandler(this.radButtonCancel_Click);
            // 
            // ConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 263);
            this.Controls.Add(this.radButtonCancel);
            this.Controls.Add(this.databaseTypeRadLabel);
            this.Controls.Add(this.saveConfigRadButton);
            this.Controls.Add(this.dbRadButton);
            this.Controls.Add(this.dbTextBox);
            this.Controls.Add(this.dbRadLabel);
            this.Controls.Add(this.entegrationCheckBox);
            this.Controls.Add(this.productInfoLabel);
            this.Controls.Add(this.ProductTypeRadDropDown);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConfigurationForm";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Konfigürasyon Bilgileri";
            this.Load += new System.EventHandler(this.ConfigurationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ProductTypeRadDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productInfoLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entegrationCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveConfigRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseTypeRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadDropDownList ProductTypeRadDropDown;
        private Telerik.WinControls.UI.RadLabel productInfoLabel;
        private Telerik.WinControls.UI.RadCheckBox entegrationCheckBox;
        private Telerik.WinControls.UI.RadLabel dbRadLabel;
        /// <summary>
        /// Read-only; filled only from the data connection dialog or saved configuration, always in
        /// encrypted form.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox dbTextBox;
        private Telerik.WinControls.UI.RadButton dbRadButton;
        private Telerik.WinControls.UI.RadButton saveConfigRadButton;
        /// <summary>
        /// Sized 2x2 and hidden on load; it only holds the database type code as text.
        /// </summary>
        private Telerik.WinControls.UI.RadLabel databaseTypeRadLabel;
        private Telerik.WinControls.UI.RadButton radButtonCancel;
    }
}
