using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using RENRILIA.OA.WinWorker;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The server stand-in, started once for the run on port 8088 with a database of its own;
    /// the seeded database is kept so each test starts from it. Its clock runs an hour ahead of
    /// the program's (libfaketime), as a server's clock may.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public readonly string Db = Path.Combine(Path.GetTempPath(), "eafoa-tests-" + Guid.NewGuid().ToString("N") + ".db");
        private readonly Process server;

        public ServerFixture()
        {
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "../../../../stubs/Server/bin/Debug/net48/EAFOAServer.exe"));
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" 8088 \"" + Db + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                Environment = { { "LD_PRELOAD", "/usr/lib/x86_64-linux-gnu/faketime/libfaketime.so.1" }, { "FAKETIME", "+1h" } }
            });
            server.StandardOutput.ReadLine();
            File.Copy(Db, Db + ".seed");
            // The program's setting for its server points at this one (Mono reads no test
            // assembly's config file).
            Type settings = typeof(Program).Assembly.GetType("RENRILIA.OA.WinWorker.Properties.Settings");
            ((System.Configuration.ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null))
                ["RENRILIA_OA_WinOA_WebService_Service"] = "http://localhost:8088/Service.asmx";
        }

        public void Dispose()
        {
            server.Kill();
            File.Delete(Db);
            File.Delete(Db + ".seed");
        }
    }

    [CollectionDefinition("UI")]
    public class UiCollection : ICollectionFixture<ServerFixture>
    {
    }

    /// <summary>
    /// Each test starts from the seeded database and opens the program's main window itself.
    /// </summary>
    [Collection("UI")]
    public abstract class UiTest : IDisposable
    {
        private readonly ServerFixture server;
        protected Form main;

        protected UiTest(ServerFixture server)
        {
            this.server = server;
            File.Copy(server.Db + ".seed", server.Db, true);
        }

        public void Dispose()
        {
            if (main != null)
            {
                main.Dispose();
            }
        }

        /// <summary>
        /// Starts the program as the start command does; returns the employee list it opens.
        /// </summary>
        protected frmEmployeeListOA Open(string operatorID = "zhangsan")
        {
            main = Program.Start(operatorID);
            main.Show();
            Pump();
            return (frmEmployeeListOA)main.MdiChildren[0];
        }

        /// <summary>
        /// Opens the employee form from the list: 新增, or 修改 on the row of the given employee.
        /// </summary>
        protected frmEmployeeMngOA OpenEmployee(string employeeID = null)
        {
            frmEmployeeListOA list = Open();
            if (employeeID != null)
            {
                Choose(list, "UGList", Column(list, "UGList", "EmployeeID").IndexOf(employeeID));
            }
            Click(list, employeeID == null ? "UBNew" : "UBModify");
            return main.MdiChildren.OfType<frmEmployeeMngOA>().Single();
        }

        /// <summary>
        /// The inner table of a grid stand-in, as the user sees it.
        /// </summary>
        protected static DataGridView Grid(object form, string grid)
        {
            return Get<Control>(form, grid).Controls.OfType<DataGridView>().First();
        }

        protected static List<string> Column(object form, string grid, string column)
        {
            return Grid(form, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        /// <summary>
        /// Makes a row of the grid the active one, as a click on it does.
        /// </summary>
        protected static void Choose(object form, string grid, int row)
        {
            DataGridView view = Grid(form, grid);
            view.CurrentCell = view.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>
        /// Lets the forms handle their pending messages.
        /// </summary>
        protected static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// A control or field of a form, by its name in the form's code.
        /// </summary>
        protected static T Get<T>(object form, string name)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                {
                    return (T)field.GetValue(form);
                }
            }
            throw new ArgumentException(name);
        }

        protected static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
            Pump();
        }

        /// <summary>
        /// Runs the action and answers each modal dialog it opens with the next answer: a
        /// DialogResult closes a message box with it, a path is typed into a file dialog and
        /// accepted, an Action&lt;Form&gt; works the dialog like a user. Returns the texts of the
        /// message boxes and the names the file dialogs suggested.
        /// </summary>
        protected static List<string> Answer(Action action, params object[] answers)
        {
            List<string> shown = new List<string>();
            Queue<object> queue = new Queue<object>(answers);
            HashSet<Form> seen = new HashSet<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
                    {
                        seen.Add(dialog);
                        object answer = queue.Count > 0 ? queue.Dequeue() : DialogResult.Cancel;
                        FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text != null)
                        {
                            shown.Add((string)text.GetValue(dialog));
                        }
                        if (answer is DialogResult)
                        {
                            dialog.DialogResult = (DialogResult)answer;
                        }
                        else if (answer is string)
                        {
                            ComboBox name = All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                            shown.Add(name.Text);
                            name.Text = (string)answer;
                            ((Button)dialog.AcceptButton).PerformClick();
                        }
                        else
                        {
                            dialog.BeginInvoke((Action<Form>)answer, dialog);
                        }
                    }
                };
                timer.Start();
                action();
                Pump();
            }
            return shown;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Runs SQL on the test database; the first column of the first row.
        /// </summary>
        protected object Sql(string sql, params object[] values)
        {
            return Table(sql, values).Rows.Cast<DataRow>().Select(r => r[0]).FirstOrDefault();
        }

        protected DataTable Table(string sql, params object[] values)
        {
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + server.Db))
            using (SqliteCommand cmd = new SqliteCommand(sql, cn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                DataTable table = new DataTable();
                new SqliteDataAdapter(cmd).Fill(table);
                return table;
            }
        }
    }
}
