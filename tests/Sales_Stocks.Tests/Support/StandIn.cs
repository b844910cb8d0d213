// Shared test helper: starts the SQL Server stand-in (stubs/SqlServer, already built) under mono
// on a free port of 127.0.0.1 with a fresh data folder and a fresh database made from
// database/schema.sql and database/data.sql, and points the program's connection at it.
// Use it as an xunit class fixture (IClassFixture<StandIn>); Dispose stops the server and
// deletes the folder.
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;

namespace Sales_Stocks.Tests
{
    public class StandIn : IDisposable
    {
        public const string Database = "Sales_Stocks";

        readonly System.Diagnostics.Process server;
        readonly StringBuilder log = new StringBuilder();

        public int Port { get; private set; }
        public string DataFolder { get; private set; }

        /// <summary>The program's form of the server name: "127.0.0.1,PORT".</summary>
        public string ServerName { get { return "127.0.0.1," + Port; } }

        /// <summary>What the stand-in wrote to its error output (SQL it could not run).</summary>
        public string Log { get { lock (log) return log.ToString(); } }

        public StandIn()
        {
            string root = RepoRoot();
            string exe = ServerExe(root);
            string schema = Path.Combine(root, "database", "schema.sql");
            string data = Path.Combine(root, "database", "data.sql");
            DataFolder = Path.Combine(Path.GetTempPath(), "sqlstandin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);
            try
            {
                server = Start(exe, schema, data);
            }
            catch
            {
                Directory.Delete(DataFolder, true);
                throw;
            }
            UseDatabase(ServerName, Database);
        }

        System.Diagnostics.Process Start(string exe, string schema, string data)
        {
            using (System.Diagnostics.Process create = Mono(exe, "--data \"" + DataFolder + "\" --create " + Database + " \"" + schema + "\" \"" + data + "\""))
            {
                string err = create.StandardError.ReadToEnd();
                create.StandardOutput.ReadToEnd();
                create.WaitForExit();
                if (create.ExitCode != 0)
                    throw new InvalidOperationException("the SQL Server stand-in could not create the database:\n" + err);
            }

            System.Diagnostics.Process p = Mono(exe, "--data \"" + DataFolder + "\" --port 0");
            p.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (log) log.AppendLine(e.Data); };
            p.BeginErrorReadLine();
            string line = p.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("SqlServer listening on 127.0.0.1:"))
            {
                if (!p.WaitForExit(5000)) p.Kill();
                throw new InvalidOperationException("the SQL Server stand-in did not start: " + line + "\n" + Log);
            }
            Port = int.Parse(line.Substring(line.LastIndexOf(':') + 1));
            try { WaitUntilAccepting(); }
            catch { p.Kill(); throw; }
            return p;
        }

        /// <summary>
        /// Sets what the startup (Program.Main, MainForm_Load and ConnectionForm) would have set for
        /// the database: the server and database names, ContinueApp, the saved settings (with the
        /// SQL login of App.config), and con's
        /// cached connection string, and closes con's shared connection so it reopens there.
        /// The edition (Versions.ProgramVersion, demo = false for a SQL login) is set apart.
        /// </summary>
        public static void UseDatabase(string serverName, string database)
        {
            ConnectionForm.FinalServerName = serverName;
            ConnectionForm.DatabaseName = database;
            ConnectionForm.ContinueApp = true;

            // ConfigSetGet shows a message box when the settings can't be written; write them only
            // when this process has a configuration file to write.
            bool canSave;
            try { canSave = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None) != null; }
            catch (ConfigurationErrorsException) { canSave = false; }
            if (canSave)
            {
                Type configs = typeof(con).Assembly.GetType("Sales_Stocks.ConfigSetGet");
                object c = Activator.CreateInstance(configs, true);
                MethodInfo add = configs.GetMethod("AddUpdateAppSettings");
                add.Invoke(c, new object[] { "ServerName", serverName });
                add.Invoke(c, new object[] { "UseDefinedDatabase", true.ToString() });
                add.Invoke(c, new object[] { "DefinedDatabase", database });
                add.Invoke(c, new object[] { "SqlUser", "<SQL_USER>" });
                add.Invoke(c, new object[] { "SqlPassword", "<SQL_PASSWORD>" });
            }

            // con caches its connection string in a static field at first use: clear it and let con
            // build it again (Encrypt=true, so the stand-in runs TLS).
            BindingFlags any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
            typeof(con).GetField("constr", any).SetValue(null, null);
            typeof(con).GetMethod("GetConectionString", any).Invoke(null, null);

            SqlConnection shared = (SqlConnection)typeof(con).GetField("cnS", any).GetValue(null);
            if (shared.State != System.Data.ConnectionState.Closed)
                shared.Close();
        }

        /// <summary>A connection of its own to the test database, for checking what the program wrote.</summary>
        public SqlConnection Connect()
        {
            SqlConnection c = new SqlConnection("Data Source=" + ServerName + ";Initial Catalog=" + Database +
                ";Integrated Security=false;User ID=<SQL_USER>;Password=<SQL_PASSWORD>;Pooling=false");
            c.Open();
            return c;
        }

        public void Dispose()
        {
            try
            {
                if (!server.HasExited) server.Kill();
                server.WaitForExit(5000);
            }
            catch (InvalidOperationException) { }
            server.Dispose();
            SqlConnection.ClearAllPools();
            try { Directory.Delete(DataFolder, true); }
            catch (IOException) { }
        }

        void WaitUntilAccepting()
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (true)
            {
                try
                {
                    using (TcpClient t = new TcpClient())
                    {
                        t.Connect("127.0.0.1", Port);
                        return;
                    }
                }
                catch (SocketException)
                {
                    if (DateTime.Now > end) throw;
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        static System.Diagnostics.Process Mono(string exe, string arguments)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.StandardOutputEncoding = Encoding.UTF8;
            psi.StandardErrorEncoding = Encoding.UTF8;
            return System.Diagnostics.Process.Start(psi);
        }

        /// <summary>The folder holding Sales_Stocks.sln, found upwards from the test assembly.</summary>
        public static string RepoRoot()
        {
            DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (d != null && !File.Exists(Path.Combine(d.FullName, "Sales_Stocks.sln")))
                d = d.Parent;
            if (d == null) throw new InvalidOperationException("Sales_Stocks.sln not found above " + AppDomain.CurrentDomain.BaseDirectory);
            return d.FullName;
        }

        /// <summary>The newest built stubs/SqlServer/bin/*/net48/SqlServer.exe (with its settings file).</summary>
        static string ServerExe(string root)
        {
            string best = null;
            foreach (string config in new[] { "Debug", "Release" })
            {
                string exe = Path.Combine(root, "stubs", "SqlServer", "bin", config, "net48", "SqlServer.exe");
                if (File.Exists(exe) && (best == null || File.GetLastWriteTimeUtc(exe) > File.GetLastWriteTimeUtc(best)))
                    best = exe;
            }
            if (best == null) throw new InvalidOperationException("stubs/SqlServer is not built (no SqlServer.exe under stubs/SqlServer/bin)");
            return best;
        }
    }
}
