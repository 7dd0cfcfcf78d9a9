/*
 * Prepares the program once for a whole test collection in the same order as a real start-up. It
 * points PROGRAMFILES(X86) at a fresh temp folder, runs the configurators, and leaves a single
 * settings row for the payroll product. It then loads settings and mask definitions, initialises
 * integration and models for that product, and signs in. Its static helpers let tests query the
 * database directly, answer modal message boxes automatically, and reach private fields and
 * handlers of forms by reflection. Every test in the "program" collection shares this one
 * instance.
 */
using Dapper;
using KVKK.Business.Integration;
using KVKK.Business.Login;
using KVKK.Business.Settings;
using KVKK.Configuration;
using KVKK.DataAccess.Configuration;
using KVKK.Helpers;
using KVKK.Lib.Configuration;
using KVKK.Lib.Helpers;
using KVKK.Objects.Domain.Settings;
using KVKK.Objects.Enums;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace KVKK.Tests
{
    /// <summary>
    /// Sets the program up as Program.Main and the configuration screen do, against the SQL Server
    /// stand-in that test.sh starts, and signs in the sample user.
    /// </summary>
    public class ProgramFixture
    {
        public ProgramFixture()
        {
            // A GUID-named folder gives each run its own settings file, so a file from an earlier
            // run can never satisfy a test.
            ProgramFiles = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(ProgramFiles, "Contoso", "KVKK"));
            // This is set before any configurator runs, so code that reads PROGRAMFILES(X86)
            // during setup finds the temp folder and not the machine's.
            Environment.SetEnvironmentVariable("PROGRAMFILES(X86)", ProgramFiles);

            AppConfigurator.Configure();
            Assert.True(DALConfigurator.Configure());
            DIConfigurator.Configure();
            var settingsBusiness = new SettingsBusiness();
            // DeleteAll followed by Save leaves exactly one settings row, so every later GetFirst
            // sees the payroll product type.
            settingsBusiness.DeleteAll(new SettingsDTO());
            settingsBusiness.Save(new SettingsDTO { ProductTypeInternal = (int)ProductTypeEnum.DorlevelPayroll });
            // LoadSettings must follow the save, because SettingsHelper.ProductType, used on the
            // next lines, is expected to reflect that row; a false result fails the fixture and so
            // every test in the collection.
            Assert.True(ConfigurationHelper.LoadSettings());
            ConfigurationHelper.LoadAnonymousDefinition();
            PayrollIntegration.Init(SettingsHelper.ProductType);
            ModelConfigurator.Init(SettingsHelper.ProductType);
            // The sign-in comes last, after models are initialised, and its user is the one the
            // consent test later expects as InsertUser and UpdateUser.
            Assert.True(new LoginBusiness().DoLogin("kvkk", "Kvkk.123"));
        }

        /// <summary>
        /// Where ConfigurationHelper writes the setup settings.
        /// </summary>
        public static string ProgramFiles { get; private set; }

        /// <summary>
        /// A new connection is opened on every call, and ToList materialises the rows before the
        /// using block closes it; for a scalar T such as int or string, Dapper maps the first
        /// column of each row.
        /// </summary>
        public static IList<T> Query<T>(string sql, object param = null)
        {
            using (var connection = new SqlConnection(AppConfiguration.KvkkConnectionString))
            {
                return connection.Query<T>(sql, param).ToList();
            }
        }

        /// <summary>
        /// Runs action and answers every message box it shows; returns their texts.
        /// </summary>
        public static List<string> AnswerMessages(Action action, DialogResult answer = DialogResult.Yes)
        {
            var texts = new List<string>();
            // This is a Windows Forms timer, so its ticks run on the UI thread's message loop; a
            // modal box pumps that loop, so ticks still fire while action is blocked in
            // ShowDialog.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The forms are matched by type name and copied with ToList first, because
                    // setting DialogResult closes a modal form and changes Application.OpenForms
                    // while it is being walked.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageForm").ToList())
                    {
                        // Only the first Label's text is recorded, and one entry is added per box,
                        // in the order the boxes are found.
                        texts.Add(box.Controls.OfType<Label>().First().Text);
                        box.DialogResult = answer;
                    }
                };
                // The timer is disposed when action returns, so it cannot answer boxes shown by
                // later code; if action shows no box, the list comes back empty.
                timer.Start();
                action();
            }
            return texts;
        }

        public static T Field<T>(object owner, string name)
        {
            // Only private instance fields are looked up; an unknown name leaves GetField null and
            // throws NullReferenceException, and a wrong T throws InvalidCastException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Invoke(object owner, string method, params object[] args)
        {
            // Exceptions thrown inside the invoked method reach the caller wrapped in a
            // TargetInvocationException.
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }
    }

    /// <summary>
    /// xUnit creates ProgramFixture once for all classes marked [Collection("program")] and never
    /// runs tests of one collection in parallel, so the shared session and data stay consistent.
    /// </summary>
    [CollectionDefinition("program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }
}
