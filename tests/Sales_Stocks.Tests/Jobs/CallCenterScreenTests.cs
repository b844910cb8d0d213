// Job of the call-centre screen (CallCenter/CallCenterScreen): opened as MainForm opens it
// (new CallCenterScreen(true)), it logs in to the telephone server named by the branch's settings rows
// (here the Asterisk manager stand-in, stubs/AsteriskManager), and a call that reaches the screen's agent
// from a registered customer's phone brings up that customer with the address, its area and the
// area's delivery cost. Run against the SQL Server stand-in with the database of database/.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Sales_Stocks.CallCenter;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    public class CallCenterScreenTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public CallCenterScreenTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        [Fact]
        public void IncomingCallShowsTheCallersCustomerAndAddress()
        {
            const string phone = "0100200300";
            new deliveryareas().SendArea(new DeliveryArea { areaname = "حى النخيل", deliveryCost = 15, deliveryTimeM = 30, branchid = Stationdata.BranchID });
            int area = new deliveryareas().SearchAreas("حى النخيل")[0].Areacode;
            // Delivry_Customers.SendCustomer opens the survey dialog in the call-centre edition, so
            // the customer and the address go in with SQL.
            db.Exec("insert into Delivery_customers (custname, tel1, tel2, tel3, notes) values (@p0, @p1, '', '', '')", "سامح عادل", phone);
            int cust = db.Int("select custid from Delivery_customers where tel1 = @p0", phone);
            db.Exec("insert into Delivery_address (custid, area, address, bulidno, [floor], flat, mark, notes) values (@p0, @p1, @p2, '12', '3', '5', @p3, '')",
                cust, area, "شارع النيل", "امام المسجد");

            using (System.Diagnostics.Process pbx = StartTelephoneServer())
            {
                int port = int.Parse(pbx.StandardOutput.ReadLine().Split(':')[1]);
                db.Exec("update settings set [setting] = @p0 where branchid = @p1 and property = 'server_port'", port.ToString(), Stationdata.BranchID);
                db.Exec("update settings set [setting] = 'amp111' where branchid = @p0 and property = 'server_passwd'", Stationdata.BranchID);
                db.Exec("update settings set [setting] = 'Agent/1001' where branchid = @p0 and property = 'ElastixsAgent'", Stationdata.BranchID);
                GeneralSetting.Settings = new GeneralSetting().GetSets(Stationdata.BranchID);

                CallCenterScreen screen = new CallCenterScreen(true);
                string popup = null, unexpected = null;
                // windows other tests left open are not this test's
                List<Form> before = Application.OpenForms.Cast<Form>().ToList();
                using (System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer())
                {
                    // Closes the "customer calling" popup as the agent would; any other window (a
                    // message box) is noted and closed so the test cannot hang on it.
                    watch.Interval = 100;
                    watch.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                        {
                            if (f == screen || before.Contains(f)) continue;
                            if (f is Popup_Customer)
                                popup = ((Label)typeof(Popup_Customer).GetField("alert_Text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Text;
                            else
                                unexpected = f.GetType().Name + ": " + TextsOf(f);
                            f.Close();
                            break;
                        }
                    };
                    watch.Start();
                    screen.Show();
                    Pump(() => unexpected != null || Get<Label>(screen, "agent_no_act").Text == "Agent/1001");

                    pbx.StandardInput.Write("Event: Join\nChannel: SIP/trunk-1\nCallerIDName: " + phone + "\nCount: 1\nUniqueid: 1.1\n\n" +
                        "Event: Newcallerid\nChannel: Agent/1001\nUniqueid: 1.2\n\n");
                    pbx.StandardInput.Flush();
                    Pump(() => unexpected != null || Get<TextBox>(screen, "Cu_name").Text != "");
                    watch.Stop();
                }
                try
                {
                    Assert.Null(unexpected);
                    Assert.Contains("سامح عادل", popup);
                    Assert.Equal(phone, CallCenterScreen.Current_Callerid);
                    Assert.Equal(cust.ToString(), Get<TextBox>(screen, "code").Text);
                    Assert.Equal("سامح عادل", Get<TextBox>(screen, "Cu_name").Text);
                    Assert.Equal(phone, Get<TextBox>(screen, "tel1").Text);
                    Assert.Equal("شارع النيل", Get<TextBox>(screen, "address_").Text);
                    Assert.Equal("امام المسجد", Get<TextBox>(screen, "mark").Text);
                    Assert.Equal("حى النخيل", Get<TextBox>(screen, "area_name").Text);
                    Assert.Equal("15", Get<TextBox>(screen, "servicecost").Text);
                    Assert.Equal("الفرع الرئيسى", Get<ComboBox>(screen, "branch").Text);
                }
                finally
                {
                    screen.Close();
                    screen.Dispose();
                    CallCenterScreen.Current_Callerid = "";
                    pbx.Kill();
                    pbx.WaitForExit(5000);
                }
            }
        }

        static string TextsOf(Control c)
        {
            StringBuilder sb = new StringBuilder(c.Text);
            foreach (Control x in c.Controls)
                sb.Append(" | ").Append(TextsOf(x));
            return sb.ToString();
        }

        static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // stubs/AsteriskManager on a free port of 127.0.0.1; its first output line names the port.
        static System.Diagnostics.Process StartTelephoneServer()
        {
            string exe = null;
            foreach (string config in new[] { "Debug", "Release" })
            {
                string p = Path.Combine(StandIn.RepoRoot(), "stubs", "AsteriskManager", "bin", config, "net48", "AsteriskManager.exe");
                if (File.Exists(p)) exe = p;
            }
            if (exe == null) throw new InvalidOperationException("stubs/AsteriskManager is not built");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" 0");
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            return System.Diagnostics.Process.Start(psi);
        }
    }
}
