namespace KVKK.Forms
{
    partial class LoginForm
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
            this.usernameRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.usernameRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.passwordRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.passwordRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.loginRadButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.usernameRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usernameRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // usernameRadLabel
            // 
            this.usernameRadLabel.Location = new System.Drawing.Point(30, 32);
            this.usernameRadLabel.Name = "usernameRadLabel";
            this.usernameRadLabel.Size = new System.Drawing.Size(90, 18);
            this.usernameRadLabel.TabIndex = 0;
            this.usernameRadLabel.Text = "Kullanıcı Adı";
            // 
            // usernameRadTextBox
            // 
            this.usernameRadTextBox.Location = new System.Drawing.Point(130, 30);
            this.usernameRadTextBox.Name = "usernameRadTextBox";
            this.usernameRadTextBox.Size = new System.Drawing.Size(180, 20);
            this.usernameRadTextBox.TabIndex = 1;
            // 
            // passwordRadLabel
            // 
            this.passwordRadLabel.Location = new System.Drawing.Point(30, 66);
            this.passwordRadLabel.Name = "passwordRadLabel";
            this.passwordRadLabel.Size = new System.Drawing.Size(90, 18);
            this.passwordRadLabel.TabIndex = 2;
            this.passwordRadLabel.Text = "Şifre";
            // 
            // passwordRadTextBox
            // 
            this.passwordRadTextBox.Location = new System.Drawing.Point(130, 64);
            this.passwordRadTextBox.Name = "passwordRadTextBox";
            this.passwordRadTextBox.PasswordChar = '*';
            this.passwordRadTextBox.Size = new System.Drawing.Size(180, 20);
            this.passwordRadTextBox.TabIndex = 3;
            // 
            // loginRadButton
            // 
            this.loginRadButton.Location = new System.Drawing.Point(200, 104);
            this.loginRadButton.Name = "loginRadButton";
            this.loginRadButton.Size = new System.Drawing.Size(110, 24);
            this.loginRadButton.TabIndex = 4;
            this.loginRadButton.Text = "Giriş";
            this.loginRadButton.Click += new System.EventHandler(this.loginRadButton_Click);
            // 
            // LoginForm
            // 
            this.AcceptButton = this.loginRadButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 150);
            this.Controls.Add(this.loginRadButton);
            this.Controls.Add(this.passwordRadTextBox);
            this.Controls.Add(this.passwordRadLabel);
            this.Controls.Add(this.usernameRadTextBox);
            this.Controls.Add(this.usernameRadLabel);
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KVKK Giriş";
            ((System.ComponentModel.ISupportInitialize)(this.usernameRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usernameRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private Telerik.WinControls.UI.RadLabel usernameRadLabel;
        private Telerik.WinControls.UI.RadTextBox usernameRadTextBox;
        private Telerik.WinControls.UI.RadLabel passwordRadLabel;
        private Telerik.WinControls.UI.RadTextBox passwordRadTextBox;
        private Telerik.WinControls.UI.RadButton loginRadButton;
    }
}
