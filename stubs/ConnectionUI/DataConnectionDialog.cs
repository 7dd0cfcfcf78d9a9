// Stand-in for Microsoft.Data.ConnectionUI (the Visual Studio data connection dialog): a modal
// System.Windows.Forms window asking for server, database, user name and password, reading and
// writing the connection string with SqlConnectionStringBuilder.
using System;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Data.ConnectionUI
{
    public class DataProvider
    {
        public static readonly DataProvider SqlDataProvider = new DataProvider("System.Data.SqlClient");

        internal DataProvider(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString() => Name;
    }

    public class DataSource
    {
        public static readonly DataSource SqlDataSource = new DataSource("MicrosoftSqlServer");
        public static readonly DataSource OracleDataSource = new DataSource("Oracle");

        internal DataSource(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public Collection<DataProvider> Providers { get; } = new Collection<DataProvider>();

        public override string ToString() => Name;
    }

    public class DataConnectionDialog : Form
    {
        private readonly TextBox _server = new TextBox();
        private readonly TextBox _database = new TextBox();
        private readonly TextBox _user = new TextBox();
        private readonly TextBox _password = new TextBox { PasswordChar = '*' };

        public DataConnectionDialog()
        {
            Text = "Bağlantı Özellikleri";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 170);

            string[] captions = { "Sunucu", "Veritabanı", "Kullanıcı Adı", "Şifre" };
            TextBox[] boxes = { _server, _database, _user, _password };
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], AutoSize = false, Location = new Point(12, 15 + i * 30), Size = new Size(100, 20) });
                boxes[i].Location = new Point(115, 12 + i * 30);
                boxes[i].Size = new Size(250, 20);
                Controls.Add(boxes[i]);
            }
            var ok = new Button { Text = "Tamam", DialogResult = DialogResult.OK, Location = new Point(204, 135), Size = new Size(75, 25) };
            var cancel = new Button { Text = "İptal", DialogResult = DialogResult.Cancel, Location = new Point(290, 135), Size = new Size(75, 25) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public Collection<DataSource> DataSources { get; } = new Collection<DataSource>();

        /// <summary>The "other" data source; its providers are filled by the caller.</summary>
        public DataSource UnspecifiedDataSource { get; } = new DataSource("Unspecified");

        /// <summary>
        /// This stub never reads DataSources, SelectedDataSource or SelectedDataProvider and always
        /// asks for SQL Server server, database, user and password; the library dialog uses them to
        /// choose the data source and its connection properties page.
        /// </summary>
        public DataSource SelectedDataSource { get; set; }

        public DataProvider SelectedDataProvider { get; set; }

        /// <summary>Setting it fills the fields; after OK it is rebuilt from them.</summary>
        public string ConnectionString { get; set; } = string.Empty;

        /// <summary>Shows the dialog modally; on OK, ConnectionString holds Data Source, Initial
        /// Catalog, User ID and Password as typed.</summary>
        public static DialogResult Show(DataConnectionDialog dialog)
        {
            SqlConnectionStringBuilder builder;
            try
            {
                // A connection string the builder rejects is dropped here and the fields start
                // empty, and on OK the string is rebuilt with only these four values kept from the
                // fields.
                builder = new SqlConnectionStringBuilder(dialog.ConnectionString ?? string.Empty);
            }
            catch (ArgumentException)
            {
                builder = new SqlConnectionStringBuilder();
            }
            dialog._server.Text = builder.DataSource;
            dialog._database.Text = builder.InitialCatalog;
            dialog._user.Text = builder.UserID;
            dialog._password.Text = builder.Password;

            Form owner = Form.ActiveForm;
            dialog.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            DialogResult result = owner != null ? dialog.ShowDialog(owner) : dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                builder.DataSource = dialog._server.Text.Trim();
                builder.InitialCatalog = dialog._database.Text.Trim();
                builder.UserID = dialog._user.Text.Trim();
                builder.Password = dialog._password.Text;
                dialog.ConnectionString = builder.ConnectionString;
            }
            return result;
        }
    }
}
