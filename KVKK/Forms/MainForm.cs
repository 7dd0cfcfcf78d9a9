using System;

namespace KVKK.Forms
{
    /// <summary>
    /// Holds the personal data panel and the anonymisation panel; each keeps its type name as its
    /// Name, since EmployeeLookupForm finds them by it.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region Initialization

        public MainForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void configurationRadButton_Click(object sender, EventArgs e)
        {
            new ConfigurationForm(false).ShowDialog(this);
        }

        #endregion
    }
}
