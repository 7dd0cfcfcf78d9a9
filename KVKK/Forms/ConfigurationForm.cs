/*
 * Lets the user choose a product type and a SQL Server connection, then writes both to
 * configuration and rebuilds the app's set-up from them. The "..." button fills the connection
 * text box and the hidden type label, and Save reads its state from them. When the form is opened
 * as the initial set-up, closing it without a successful save exits the application.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using KVKK.Objects.Enums;
using Microsoft.Data.ConnectionUI;
using KVKK.Helpers;
using KVKK.Lib.Configuration;
using KVKK.Lib.Logger;
using KVKK.Business.Interfaces.Settings;
using KVKK.Business.Integration;
using KVKK.Business.Settings;
using KVKK.Lib.Helpers;

namespace KVKK.Forms
{
    public partial class ConfigurationForm : BaseForm
    {
        #region Initialization

        /// <summary>
        /// When isInitial is true, ConfigurationForm_FormClosed ends the application on close, and
        /// only a successful save clears the flag first.
        /// </summary>
        public ConfigurationForm(bool isInitial)
        {
            InitializeComponent();
            _isInitial = isInitial;
            this.FormClosed += ConfigurationForm_FormClosed;
        }

        #endregion

        #region Events

        private void ConfigurationForm_Load(object sender, EventArgs e)
        {
            // Both stay hidden. The label only carries the database type code from load or the
            // dialog to Save, and the check box's Checked value is still saved as IsPayrollOn.
            this.entegrationCheckBox.Hide();
            databaseTypeRadLabel.Hide();
            // Maps each enum value's integer to its description. Value is shown, and Key is read
            // back at save as the product type.
            Dictionary<int, string> productList = new Dictionary<int, string>();
            foreach (ProductTypeEnum productType in Enum.GetValues(typeof(ProductTypeEnum)))
            {
                productList.Add((int)productType, productType.GetDescription());
            }
            ProductTypeRadDropDown.DataSource = productList;
            ProductTypeRadDropDown.DisplayMember = "Value";
            ProductTypeRadDropDown.ValueMember = "Key";

            // A stored connection is shown in its EncryptPassword form, the same form the dialog
            // handler writes and Save stores.
            if (!string.IsNullOrEmpty(AppConfiguration.KvkkConnectionString))
            {
                dbTextBox.Text = AppConfiguration.KvkkConnectionString.EncryptPassword();
                databaseTypeRadLabel.Text = AppConfiguration.DatabaseTypeInternal.ToString();
            }
            if (SettingsHelper.IsInitialized)
            {
                // Uses the enum's integer as a list position, which matches only while the values
                // run 0, 1, 2… because Enum.GetValues sorts by value. For example, a stored 1
                // selects the second entry.
                ProductTypeRadDropDown.SelectedIndex = (int)SettingsHelper.ProductType;
            }
        }

        #endregion

        #region Methods

        private void ConfigurationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A successful save sets this to false, so exiting happens only for an initial run
            // that was cancelled or closed.
            if (_isInitial)
            {
                Application.Exit();
            }
        }

        private void dbRadButton_Click(object sender, EventArgs e)
        {
            DataConnectionDialog dataConnectionDialog = new DataConnectionDialog();
            dataConnectionDialog.DataSources.Add(DataSource.SqlDataSource);
            dataConnectionDialog.UnspecifiedDataSource.Providers.Add(DataProvider.SqlDataProvider);
            dataConnectionDialog.DataSources.Add(dataConnectionDialog.UnspecifiedDataSource);
            dataConnectionDialog.SelectedDataSource = DataSource.SqlDataSource;
            dataConnectionDialog.SelectedDataProvider = DataProvider.SqlDataProvider;
            // The text box holds the EncryptPassword form, so it goes through DecryptPassword
            // before the dialog sees it. An empty box is passed unchanged.
            dataConnectionDialog.ConnectionString = string.IsNullOrEmpty(this.dbTextBox.Text) ? this.dbTextBox.Text : this.dbTextBox.Text.DecryptPassword();


            if (DataConnectionDialog.Show(dataConnectionDialog) == DialogResult.OK)
            {
                // The builder reparses the dialog's string, and its output is stored encoded in
                // the box. The type label changes only for the SQL Server or Oracle sources, so
                // the unspecified source keeps any earlier value.
                SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(dataConnectionDialog.ConnectionString);
                this.dbTextBox.Text = sb.ConnectionString.EncryptPassword();
                if (dataConnectionDialog.SelectedDataSource == DataSource.SqlDataSource)
                {
                    databaseTypeRadLabel.Text = ((int)DatabaseTypeEnum.SqlServer).ToString();
                }
                else if (dataConnectionDialog.SelectedDataSource == DataSource.OracleDataSource)
                {
                    databaseTypeRadLabel.Text = ((int)DatabaseTypeEnum.Oracle).ToString();
                }
            }
        }

        private void saveConfigRadButton_Click(object sender, EventArgs e)
        {
            var selectedProductType = (KeyValuePair<int, string>)this.ProductTypeRadDropDown.SelectedItem.DataBoundItem;
            string dbConnectionString = this.dbTextBox.Text;

            if (string.IsNullOrEmpty(dbConnectionString))
            {
                MessageBoxHelper.ShowWarning(this, "Veritabanı bağlantısı boş olamaz.");
                return;
            }

            if (string.IsNullOrEmpty(databaseTypeRadLabel.Text))
            {
                MessageBoxHelper.ShowWarning(this, "Veritabanı tipi boş olamaz.Lütfen veritabanı ayarları ekranından veritabanı tipini seçiniz. ");
                return;
            }

            // Opens and disposes a test connection before anything is written, and any failure to
            // open stops the save. The test always uses SqlConnection, whatever type the label
            // holds.
            using (SqlConnection conn = new SqlConnection(dbConnectionString.DecryptPassword()))
            {

                try
                {
                    conn.Open();
                }
                catch (Exception)
                {
                    MessageBoxHelper.ShowError(this, "Veritabanı bağlantısı başarısız.");
                    return;
                }
            }

            try
            {
                var dto = new KVKK.Objects.Domain.Settings.SettingsDTO()
                {
                    ProductTypeInternal = selectedProductType.Key,
                    IsPayrollOn = entegrationCheckBox.Checked
                };

                // The string is written in the encoded form held in the text box. The
                // configurators, logger and DI set-up run only after all three writes, and the
                // settings are replaced by DeleteAll and then Save.
                ConfigurationHelper.UpdateConnString("kvkk", dbConnectionString);
                ConfigurationHelper.UpdateAppSetting("databaseType", databaseTypeRadLabel.Text);
                ConfigurationHelper.UpdateSetupSettingsXml(new KVKK.Objects.Domain.KVKKSetupSettings() { ConnectionString = dbConnectionString, DatabaseType = databaseTypeRadLabel.Text });
                Configuration.AppConfigurator.Configure();
                DataAccess.Configuration.DALConfigurator.Configure();
                Logger.Init();
                Configuration.DIConfigurator.Configure();
                ISettingsBusiness settingsBusiness = new SettingsBusiness();
                settingsBusiness.DeleteAll(dto);
                settingsBusiness.Save(dto);

                // The caches are cleared and reloaded before SettingsHelper.ProductType is read
                // for the payroll and model set-up.
                ConfigurationHelper.ClearCache();
                ConfigurationHelper.LoadSettings();
                ConfigurationHelper.LoadAnonymousDefinition();
                PayrollIntegration.Init(SettingsHelper.ProductType);
                Configuration.ModelConfigurator.Init(SettingsHelper.ProductType);
                // Cleared before Close so the FormClosed handler does not exit the application.
                _isInitial = false;
                this.Close();
            }
            catch (Exception exc)
            {
                // A failure is logged and the form stays open. Writes already made are not undone.
                Logger._log.Error(exc);
                MessageBoxHelper.ShowError(this, "Beklenmeyen bir hata oluştu.");
            }
        }

        private void ProductTypeRadDropDown_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void radButtonCancel_Click(object sender, EventArgs e)
        {
            // On an initial run, this close exits the application through
            // ConfigurationForm_FormClosed.
            this.Close();
        }

        #endregion
    }
}
