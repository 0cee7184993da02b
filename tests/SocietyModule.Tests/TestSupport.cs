using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SocietyModule.Tests
{
    /// <summary>
    /// What the tests share: the checkout's folders, a fresh local database made from src/Database,
    /// the screens' private members, and the start run as a user runs it.
    /// </summary>
    public static class TestSupport
    {
        /// <summary>The folder of the test assembly, where the build puts SocietyModule.exe too.</summary>
        public static readonly string BinDir = Path.GetDirectoryName(typeof(TestSupport).Assembly.Location);
        public static readonly string RepoRoot = FindRoot();

        static TestSupport()
        {
            // The screens' proxy goes to the server stand-in that run-tests started for this checkout.
            string port = Environment.GetEnvironmentVariable("SOCIETY_SERVER_PORT");
            if (!string.IsNullOrEmpty(port))
            {
                var settings = (System.Configuration.SettingsBase)typeof(Program).Assembly.GetType("SocietyModule.Properties.Settings").GetProperty("Default").GetValue(null);
                settings["SOCIETY_KMS2627_PROC_SocietyWebReference_SocietyService"] = "http://127.0.0.1:" + port + "/SocietyService.asmx";
            }
        }

        static string FindRoot()
        {
            string dir = BinDir;
            while (!File.Exists(Path.Combine(dir, "SocietyModule.csproj")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        /// <summary>
        /// Makes Society.mdb from src/Database in a new folder and makes that folder current, as the
        /// start command does in the checkout, and loads GlobalValue from it as the start does.
        /// Returns the database file.
        /// </summary>
        public static string NewDatabase()
        {
            string dir = Path.Combine(Path.GetTempPath(), "society-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string db = Path.Combine(dir, "Society.mdb");
            foreach (string sql in new[] { "schema.sql", "seed.sql" })
                Run("sqlite3", "\"" + db + "\" \".read '" + Path.Combine(RepoRoot, "src", "Database", sql) + "'\"");
            Environment.CurrentDirectory = dir;
            Program.LoadGlobalValue();
            return db;
        }

        /// <summary>Runs a program to its end; returns its exit code and what it printed.</summary>
        public static int Run(string file, string args, out string output)
        {
            var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(psi))
            {
                output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        public static void Run(string file, string args)
        {
            string output;
            if (Run(file, args, out output) != 0)
                throw new InvalidOperationException(file + " " + args + ": " + output);
        }

        /// <summary>What the server's stand-in holds of a table: its store file (CSV), or "".</summary>
        public static string Stored(string table)
        {
            string store = Environment.GetEnvironmentVariable("SOCIETY_STORE");
            if (string.IsNullOrEmpty(store))
                store = Path.Combine(RepoRoot, "stubs", "SocietyServer", "store");
            string file = Path.Combine(store, table + ".csv");
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        /// <summary>The rows of a statement on the local database, its "?" taking the values in order.</summary>
        public static System.Data.DataTable Local(string sql, params object[] values)
        {
            var cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            System.Data.DataTable dt = cCommon.execute(sql, values).Tables[0];
            cCommon.CloseConnection();
            return dt;
        }

        /// <summary>A private field of a screen, e.g. one of its controls.</summary>
        public static T Get<T>(object screen, string name)
        {
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(screen);
        }

        /// <summary>Calls a screen's own handler or method, e.g. Call(form, "btnSave_Click", null, EventArgs.Empty).</summary>
        public static object Call(object screen, string method, params object[] args)
        {
            try
            {
                return screen.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(screen, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }
    }

    /// <summary>
    /// Answers the message boxes that a screen shows while this object lives, as a user would: each
    /// Yes/No question takes the next of the given answers (Yes when they run out), any other box
    /// is closed with OK. Texts holds every message shown, in order.
    /// </summary>
    public sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Queue<DialogResult> answers;
        private readonly Timer timer = new Timer { Interval = 50 };
        private static readonly Type boxType = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);

        public MessageBoxes(params DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            timer.Tick += Answer;
            timer.Start();
        }

        public string All { get { return string.Join("\n", Texts); } }

        private void Answer(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() != boxType || !form.Visible)
                    continue;
                Texts.Add((string)boxType.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                var buttons = (MessageBoxButtons)boxType.GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                string click = "OkClick";
                if (buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel)
                    click = (answers.Count > 0 ? answers.Dequeue() : DialogResult.Yes) == DialogResult.Yes ? "YesClick" : "NoClick";
                boxType.GetMethod(click, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                return;
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
