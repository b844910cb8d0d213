/*
 * Decides at startup whether the program can reach its SQL Server database, and lets the user
 * enter a server and pick a database when it cannot. A one-shot timer runs afterLoad shortly after
 * the form appears. afterLoad either tries the stored settings through TestDirectly or fills the
 * database list, then load either closes the form or shows the input panel. Test_Save checks what
 * the user typed and saves it. Server name, chosen database and the fixed-database flag live in
 * application settings through ConfigSetGet, and results are published in the static ContinueApp,
 * DatabaseName and FinalServerName fields, which outlive the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace Sales_Stocks
{
    public partial class ConnectionForm : Form
    {
        /// <summary>
        /// Takes zero or one flag. With none, the stored connection is tested, search indexes are
        /// rebuilt, and the user gets a short chance to press F2. A first flag of true tests the
        /// stored connection and closes at once on success. A first flag of false skips the test
        /// and goes straight to the input panel.
        /// </summary>
        public ConnectionForm(params bool[] directTest2)
        {
            InitializeComponent();


            // ContinueApp is static, so it is reset here; otherwise a success from an earlier
            // instance would carry over.
            ContinueApp = false;
            

            directTest = directTest2;

        }

        private void ConnectionForm_Load(object sender, EventArgs e)
        {
            
        }

        private void afterLoad()
        {
            // Only the no-argument startup rebuilds indexes; passing any flag turns that step off.
            if (directTest.Length == 0)
                rebulidIndexes = true;

            //If not contional to direct test or from contional to direct test true
            if ((directTest.Length == 0) || (directTest.Length != 0) && (directTest[0] == true))
            {
                // Marks the automatic path. Closing the form later sets ContinueApp only when this
                // path succeeded.
                directly = true;
                //Try connect directly
                connectionSucess = TestDirectly();
                
                
            }
            else
            {

                // With no fixed database, the name comes from the server's sales_stocks table, so
                // the picker has no use and is disabled.
                if (!UseDefinedDatabase)
                {
                    database.Enabled = false;
                    fillDatabases.Enabled = false;

                }
                else
                {
                    //Get Database List From Server
                    SqlConnection con = new SqlConnection();

                    string password = "";
                    if (Versions.ProgramVersion.demo)
                    {
                        password = "Integrated Security=true;";
                    }
                    else
                    {

                        password = "Connection Timeout=20;Integrated Security=false;User ID=" + userID + ";Password=" + Password;
                    }

                    // Lists databases from the stored server through master; the user can still
                    // change the server and reload the list with the <<< button.
                    con.ConnectionString = "Data Source= " + Server_Name + " ;Initial Catalog=master;" + password;
                    try
                    {
                    con.Open();

                    // Excludes system and report-server databases and any the login cannot access,
                    // giving a sorted, duplicate-free list of names.
                    string s = "Select DISTINCT name from master.dbo.sysdatabases where name not IN('master','msdb','tempdb' ,'model','ReportServer','ReportServerTempDB') and has_dbaccess(Name) = 1 order by name ";
                    SqlCommand com = new SqlCommand(s, con);
                    SqlDataReader rd = com.ExecuteReader();
                    while (rd.Read())
                    {
                        database.Items.Add(rd[0].ToString());
                    }
                    rd.Close();
                    con.Close();
                    }
                    catch
                    {
                        if (con.State == ConnectionState.Open) con.Close();
                        // Shown in error_txt below, because this path leaves connectionSucess
                        // false and load opens the input panel.
                        TestError = "حدث خطا فى الاتصال بالسرفر \nيرجى التاكد من عنوان السرفر";
                    }

                    database.Text = DefinedDatabaseName;
                }
            }
            

            // A successful test with a first flag of true waits only 1 ms before load, which
            // closes the form because TestDirectly set unload.
            if (connectionSucess && (directTest.Length != 0) && (directTest[0] == true))
            {
                timer1.Interval = 1;
                timer1.Enabled = true;
            }
            else
            {

                //If not conntected Show input Load 
                if (connectionSucess)
                {
                    // For the no-argument case the F2 prompt stays up for the designer's 1000 ms
                    // interval. If F2 is pressed in that time, StillLoading keeps load from
                    // closing the form.
                    pressF2Label.Visible = true;
                    timer1.Enabled = true;
                    
                }
                else
                {
                    load();
                }

                error_txt.Text = TestError;
                
                

            }


        }

        private void load()
        {
            // Closes only after a successful direct test that the user did not interrupt with F2;
            // every other case shows the editable panel filled with the stored server.
            if (unload && !StillLoading)
            {
                this.Close();
            }
            else
            {

                pressF2Label.Visible = false;



                panel1.Visible = true;
                serverNameTxt.Text = Server_Name;
            }
        }

        private void testSave_Click(object sender, EventArgs e)
        {
            // The label is cleared and hidden while the test runs, then shows whatever message
            // Test_Save left in TestError.
            error_txt.Visible = false;
            error_txt.Text = "";

            connectionSucess = Test_Save();

            error_txt.Visible = true;
            error_txt.Text = TestError;
            

            if (connectionSucess)
            {
                
                // A confirmed manual connection lets the program continue whether or not the
                // direct test ran.
                ContinueApp = true;
                this.Close();
            }
            

        }

        private bool TestDirectly()
        {
            SqlConnection con = new SqlConnection();
            string password = "";
            if (Versions.ProgramVersion.demo)
            {
                password = "Integrated Security=true;";
            }
            else
            {

                password = "Connection Timeout=20;Integrated Security=false;User ID=" + userID + ";Password=" + Password;
            }

            // Stays empty in this method, so the stored server name is not changed here.
            string selectedServer = "";
            TestError = "";

            con.ConnectionString = "Data Source= " + Server_Name + " ;Initial Catalog=master;" + password;


            // Set as the default before Open so that an exception from Open returns false with
            // this message still in place.
            TestError = "حدث خطا فى الاتصال بالسرفر \nيرجى التاكد من عنوان السرفر";

            try
            {

                con.Open();

                    SqlCommand com;

                    if (!UseDefinedDatabase)
                    {
                        com = new SqlCommand("select db from sales_stocks", con);
                        try
                        {
                            // Reads the first column of the first row. When the table is missing
                            // or has no rows, the call throws and the catch reports that no
                            // database has been set.
                            DatabaseName = com.ExecuteScalar().ToString();

                        }
                        catch
                        {
                            TestError = "لم يتم تحديد قاعدة بيانات للنظام\nيرجى تحديد قاعدة بيانات للنظام أولاً";
                            return (false);
                        }


                        database.Enabled = false;
                        fillDatabases.Enabled = false;
                    }
                    else
                    {                        
                        

                        //Get Database List From Server
                        string s = "Select DISTINCT name from master.dbo.sysdatabases where name not IN('master','msdb','tempdb' ,'model','ReportServer','ReportServerTempDB') and has_dbaccess(Name) = 1 order by name ";
                        com = new SqlCommand(s, con);
                        SqlDataReader rd = com.ExecuteReader();
                        while (rd.Read())
                        {
                            database.Items.Add(rd[0].ToString());
                           
                        }
                        rd.Close();

                        database.Text = DefinedDatabaseName;
                        DatabaseName = DefinedDatabaseName;

                    }



                    try
                    {
                        // Any ']' in the name is doubled so the brackets stay balanced. For
                        // example, "a]b" becomes "use [a]]b]". A failure here means the database
                        // does not exist or cannot be opened.
                        com = new SqlCommand("use [" + DatabaseName.Replace("]", "]]") + "]", con);
                        com.ExecuteNonQuery();
                        
                    }
                    catch
                    {
                        TestError = "قاعدة البيانات التى تم تحديدها للنظام غير موجودة بالسرفر\nيرجى تاكيد تحديد قاعدة بيانات للنظام متصلة بالسرفر";
                        
                        return (false);
                    }

                    if (rebulidIndexes)
                    {
                        try
                        {
                            // Runs only on the no-argument startup. Its errors are ignored, so a
                            // failure here does not block the connection.
                            com = new SqlCommand("ReBuildSearchIndexes", con);
                            com.CommandType = CommandType.StoredProcedure;
                            com.ExecuteNonQuery();


                        }
                        catch
                        { }
                    }
                    con.Close();
                                    

                    // Tells load that it may close the form on its own instead of showing the
                    // panel.
                    unload = true;

                


                    TestError = "تم الاتصال بالسرفر بنجاح \nمع بدء البرنامج";

                    if (selectedServer != "")
                    {
                        Server_Name = selectedServer;

                    }


                    return (true);

                


            }
            catch
            {
                unload = false;
                return (false);
            }


        }
        /// <summary>
        /// Works like TestDirectly but takes the server from the text box and saves it only after
        /// both the connection and the database check succeed, so a failed attempt leaves the
        /// stored settings as they were.
        /// </summary>
        private bool Test_Save()
        {
            SqlConnection con = new SqlConnection();
            string password = "";
            if (Versions.ProgramVersion.demo)
            {
                password = "Integrated Security=true;";
            }
            else
            {

                password = "Connection Timeout=20;Integrated Security=false;User ID=" + userID + ";Password=" + Password;
            }

            string selectedServer = "";
            TestError = "";

            con.ConnectionString = "Data Source= " + serverNameTxt.Text + " ;Initial Catalog=master;" + password;


            TestError = "حدث خطا فى الاتصال بالسرفر \nيرجى التاكد من عنوان السرفر";

            try
            {


                con.Open();
                // Replaced by one of the database errors below if a later step fails.
                TestError = "تم الاتصال بالسرفر بنجاح ";

                SqlCommand com;

                if (!UseDefinedDatabase)
                {
                    com = new SqlCommand("select db from sales_stocks", con);
                    try
                    {
                        DatabaseName = com.ExecuteScalar().ToString();

                    }
                    catch
                    {
                        TestError = "لم يتم تحديد قاعدة بيانات للنظام\nيرجى تحديد قاعدة بيانات للنظام أولاً";
                        return (false);
                    }
                }
                else
                { 
                    // The selection is saved to the settings before it is checked, so it persists
                    // even if the 'use' below fails.
                    DefinedDatabaseName = database.Text;
                    DatabaseName = database.Text;
                }


                try
                {
                    com = new SqlCommand("use [" + DatabaseName.Replace("]", "]]") + "]", con);
                    com.ExecuteNonQuery();

                }
                catch
                {
                    TestError = "قاعدة البيانات التى تم تحديدها للنظام غير موجودة بالسرفر\nيرجى تاكيد تحديد قاعدة بيانات للنظام متصلة بالسرفر";
                    return (false);
                }


                con.Close();


                

                Server_Name = serverNameTxt.Text;
                

                return (true);

            }
            catch
            {
                if (con.State == ConnectionState.Open) con.Close();
                con.Dispose();
                return (false);
            }



        }

        private void continueOrExit_Click(object sender, EventArgs e)
        {
            // Covers the automatic path when the user pressed F2 and then exited. After a failed
            // test, ContinueApp keeps the false value set in the constructor.
            if (connectionSucess && directly) ContinueApp = true;

                this.Close();
            

            
        }

        private void ConnectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Repeats the rule from continueOrExit_Click, because the form can also close through
            // load without that button.
            if (connectionSucess && directly) ContinueApp = true;
        }

       

        private void ConnectionForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Compares key names, so F2 with a modifier such as Shift does not match. KeyPreview
            // lets the form see the key before its child controls do. The key counts only while
            // the prompt is visible.
            if (e.KeyData.ToString() == Keys.F2.ToString() && pressF2Label.Visible)
            {
                StillLoading = true;

            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Turned off first so load runs once per tick.
            timer1.Enabled = false;
            load();

        }
     

        public bool UseDefinedDatabase
        {
            get
            {
                bool b = false;
                // A missing or unreadable setting makes TryParse leave b false, which means the
                // database name is read from the server.
                bool.TryParse(Configs.ReadSetting("UseDefinedDatabase"),out b);
                return(b);
                
            }
            set
            {
                Configs.AddUpdateAppSettings("UseDefinedDatabase", value.ToString());
            }
        }


        public string DefinedDatabaseName
        {
            get
            {
                return(Configs.ReadSetting("DefinedDatabase"));

            }
            set
            {
                Configs.AddUpdateAppSettings("DefinedDatabase",value.ToString());


            }
        }
        public string Server_Name
        {
            get
            {
                // Refreshes the static copy each time the setting is read.
                FinalServerName = Configs.ReadSetting("ServerName");
                return Configs.ReadSetting("ServerName");
                
            }
            set
            {
                Configs.AddUpdateAppSettings("ServerName",value.ToString());
                FinalServerName = Configs.ReadSetting("ServerName");
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Runs the connection logic once, after the form has been shown.
            afterLoad();
            timer2.Enabled = false;
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {

        }

        private void fillDatabases_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection();

            string password = "";
            if (Versions.ProgramVersion.demo)
            {
                password = "Integrated Security=true;";
            }
            else
            {

                password = "Connection Timeout=20;Integrated Security=false;User ID=" + userID + ";Password=" + Password;
            }

            // Uses the server typed in the text box, not the stored one, so a new server can be
            // browsed before saving.
            con.ConnectionString = "Data Source= " + serverNameTxt.Text + " ;Initial Catalog=master;" + password;

            TestError = "حدث خطا فى الاتصال بالسرفر \nيرجى التاكد من عنوان السرفر";
            error_txt.ResetText();

            try
            {
                con.Open();
            }
            catch
            {
                error_txt.Text = TestError;
                return;
            }

            // The list is cleared only after the connection opens, so a failed attempt keeps the
            // old entries.
            database.Items.Clear();

            string s = "Select DISTINCT name from master.dbo.sysdatabases where name not IN('master','msdb','tempdb' ,'model','ReportServer','ReportServerTempDB') and has_dbaccess(Name) = 1 order by name ";
            SqlCommand com = new SqlCommand(s, con);
            SqlDataReader rd = com.ExecuteReader();
            while (rd.Read())
            {
                database.Items.Add(rd[0].ToString());
                // Selects the saved database again if the new server has it.
                if (rd[0].ToString() == DefinedDatabaseName)
                {
                    database.Text = DefinedDatabaseName;
                }
            }
            rd.Close();

            con.Close();


        }

        
    }


}
