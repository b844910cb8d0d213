// The connection form's test connection against the SQL Server stand-in, and
// MainForm_Load's start checks on the database as shipped (database/schema.sql + data.sql).
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Sales_Stocks.Tests
{
    public class ConnectionTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public ConnectionTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        // con.opencon shows ConnectionForm(true) when its connection fails: it tests the saved
        // server and database (master, sysdatabases, use [db]) and closes itself on success.
        [Fact]
        public void Connection_form_connects_to_the_saved_database_and_closes()
        {
            string error;
            bool panelShown = Show(new ConnectionForm(true), out error);

            Assert.False(panelShown, error);
            Assert.True(ConnectionForm.ContinueApp);
            Assert.Equal(StandIn.Database, ConnectionForm.DatabaseName);
            Assert.Equal(db.ServerName, ConnectionForm.FinalServerName);
        }

        // A saved database the server does not have: the form stays open on its settings panel
        // with the reason, and leaving it stops the program.
        [Fact]
        public void Connection_form_refuses_a_database_the_server_does_not_have()
        {
            ConnectionForm f = new ConnectionForm(true);
            f.DefinedDatabaseName = "NoSuchDatabase";
            try
            {
                string error;
                Assert.True(Show(f, out error));
                Assert.False(ConnectionForm.ContinueApp);
                Assert.StartsWith("قاعدة البيانات التى تم تحديدها للنظام غير موجودة بالسرفر", error);
            }
            finally
            {
                StandIn.UseDatabase(db.ServerName, StandIn.Database);
            }
        }

        // MainForm_Load after the connection: the stock and bank counts against the edition, the
        // station looked up by its serial, the login, then the branch's settings.
        [Fact]
        public void Start_checks_pass_on_the_shipped_database()
        {
            int scnt = new stocks().StoksCount();
            int banksCount = new banks().banksCount();
            Assert.Equal(1, scnt);
            Assert.Equal(1, banksCount);
            Assert.False(scnt > 1 && scnt > Versions.ProgramVersion.stocks_count);
            Assert.False(banksCount > 1 && banksCount > Versions.ProgramVersion.banks_count);

            Stationdata sd = new Stationdata();
            int stid = sd.GetStationID(" STATION-1 ");
            Assert.Equal(1, stid);
            Assert.Equal(0, sd.GetStationID("OTHER-PC"));
            Stationdata.StationID = stid;
            Assert.Equal(1, Stationdata.BranchID);
            Assert.Equal(1, Stationdata.DStokID);
            Assert.Equal(1, Stationdata.DBankID);

            users u = new users();
            Assert.False(u.checkuser("admin", "wrong"));
            Assert.Equal(0, users.EmpId);
            Assert.True(u.checkuser("admin", "admin"));
            Assert.Equal(1, users.EmpId);

            GeneralSets sets = new GeneralSetting().GetSets(Stationdata.BranchID);
            Assert.Equal(1, sets.custbillSale_price_id);
            Assert.Equal(1, sets.cashbillSale_price_id);
            Assert.False(sets.Separted_count_Manual);
        }

        /// <summary>
        /// Shows the form modally as the program does. When the form shows its settings panel (a
        /// failed test), reads the error it shows and presses its exit button. Returns whether the
        /// panel was shown.
        /// </summary>
        static bool Show(ConnectionForm f, out string error)
        {
            BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic;
            Panel panel = (Panel)typeof(ConnectionForm).GetField("panel1", any).GetValue(f);
            Label errorText = (Label)typeof(ConnectionForm).GetField("error_txt", any).GetValue(f);
            Button exit = (Button)typeof(ConnectionForm).GetField("continueOrExit", any).GetValue(f);
            bool shown = false;
            string text = "";
            DateTime end = DateTime.Now.AddSeconds(60);
            using (Timer watch = new Timer())
            {
                watch.Interval = 100;
                watch.Tick += (s, e) =>
                {
                    if (panel.Visible && !shown)
                    {
                        shown = true;
                        text = errorText.Text;
                        exit.PerformClick();
                    }
                    else if (DateTime.Now > end)
                        f.Close();
                };
                watch.Start();
                f.ShowDialog();
                watch.Stop();
            }
            f.Dispose();
            error = text;
            return shown;
        }
    }
}
