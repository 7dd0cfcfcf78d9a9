namespace KVKK.Forms
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.configurationRadButton = new Telerik.WinControls.UI.RadButton();
            this.personelDataManagementUserControl = new KVKK.Forms.PersonelDataManagementUserControl();
            this.anonymizationUserControl = new KVKK.Forms.AnonymizationUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.configurationRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // configurationRadButton
            // 
            this.configurationRadButton.Location = new System.Drawing.Point(930, 8);
            this.configurationRadButton.Name = "configurationRadButton";
            this.configurationRadButton.Size = new System.Drawing.Size(140, 24);
            this.configurationRadButton.TabIndex = 0;
            this.configurationRadButton.Text = "Konfigürasyon";
            this.configurationRadButton.Click += new System.EventHandler(this.configurationRadButton_Click);
            // 
            // personelDataManagementUserControl
            // 
            this.personelDataManagementUserControl.Location = new System.Drawing.Point(8, 36);
            this.personelDataManagementUserControl.Name = "PersonelDataManagementUserControl";
            this.personelDataManagementUserControl.Size = new System.Drawing.Size(1064, 370);
            this.personelDataManagementUserControl.TabIndex = 1;
            // 
            // anonymizationUserControl
            // 
            this.anonymizationUserControl.Location = new System.Drawing.Point(8, 410);
            this.anonymizationUserControl.Name = "AnonymizationUserControl";
            this.anonymizationUserControl.Size = new System.Drawing.Size(1064, 470);
            this.anonymizationUserControl.TabIndex = 2;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 880);
            this.Controls.Add(this.anonymizationUserControl);
            this.Controls.Add(this.personelDataManagementUserControl);
            this.Controls.Add(this.configurationRadButton);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KVKK";
            ((System.ComponentModel.ISupportInitialize)(this.configurationRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private Telerik.WinControls.UI.RadButton configurationRadButton;
        private KVKK.Forms.PersonelDataManagementUserControl personelDataManagementUserControl;
        private KVKK.Forms.AnonymizationUserControl anonymizationUserControl;
    }
}
