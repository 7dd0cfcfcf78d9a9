using KVKK.Business.Interfaces.Login;
using KVKK.Business.Login;
using KVKK.Helpers;
using System;

namespace KVKK.Forms
{
    public partial class LoginForm : BaseForm
    {
        #region Declaration

        readonly ILoginBusiness _loginBusiness;

        #endregion

        #region Initialization

        public LoginForm()
        {
            InitializeComponent();
            _loginBusiness = new LoginBusiness();
        }

        #endregion

        #region Events

        /// <summary>
        /// A failed login shows the business rule's message; a successful one hides this form and
        /// opens the main screen, whose closing ends the program.
        /// </summary>
        private void loginRadButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (_loginBusiness.DoLogin(usernameRadTextBox.Text, passwordRadTextBox.Text))
                {
                    var mainForm = new MainForm();
                    mainForm.FormClosed += (s, args) => this.Close();
                    this.Hide();
                    mainForm.Show();
                }
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ShowError(this, exception.Message);
            }
        }

        #endregion
    }
}
