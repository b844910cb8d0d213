/*
 * Provides the data layer for employees and departments on top of one SQL Server connection shared
 * by every con instance, plus two display helpers for a cashier screen. con builds the connection
 * string once from ConnectionForm settings and config values, opens the static connection, and
 * reopens it from its StateChange handler when it closes; a failed open shows ConnectionForm and
 * may close the main form. employees and departs each own a con and drive its cmd1 in a fixed
 * order: clear parameters, create a typed parameter with a pa_ helper, set its name and value, add
 * it, set CommandText, then execute. Readers run on the shared connection, so each method closes
 * rd before the next command runs.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;


namespace Sales_Stocks
{
    /// <summary>
    /// Stateless helpers for formatting and laying out the cashier screen; nothing here touches the
    /// database.
    /// </summary>
    class cashier
    {
        /// <summary>
        /// Builds day-month-year with no zero padding, so Day 7 and Month 9 give "7-9-" followed by
        /// the year.
        /// </summary>
        public static string formatdate(DateTime c) {
            string datex = c.Day.ToString() + "-" + c.Month.ToString() + "-" + c.Year.ToString();
            return datex; 
        }
        /// <summary>
        /// Picks a grid size and a bold Times New Roman font from the item count, using the first
        /// band whose limit the count does not exceed. Each band's col times row covers its upper
        /// limit: 25 items falls in the 30 band, giving 7 by 6 = 42 cells at size 12. A new Font is
        /// created on every call and handed to the caller.
        /// </summary>
        public void getcolrow(int itemscount, out int col,out int row, out Font font)
        {
            // Zero or negative counts also land here, giving the largest font.
            if (itemscount <= 10)
            {
                col = 6;
                row = 3;
                font = new Font("Times New Roman", 16, FontStyle.Bold); ;
            }
            else if (itemscount <= 15)
            {
                col = 6;
                row = 4;
                font=new Font("Times New Roman", 15, FontStyle.Bold); ;
            }
            else if (itemscount <= 20)
            {
                col = 6;
                row = 5;
                font = new Font("Times New Roman", 14, FontStyle.Bold); ;
            }
            else if (itemscount <= 24)
            {
                col = 7;
                row = 5;
                font = new Font("Times New Roman", 13, FontStyle.Bold); ;
            }
            else if (itemscount <= 30)
            {
                col = 7;
                row = 6;
                font = new Font("Times New Roman", 12, FontStyle.Bold); ;
            }
            else if (itemscount <= 42)
            {
                col = 8;
                row = 7;
                font = new Font("Times New Roman", 11, FontStyle.Bold); ;
            }
            else if (itemscount < 50)
            {
                col = 8;
                row = 8;
                font = new Font("Times New Roman", 10, FontStyle.Bold); ;
            }
            else if (itemscount <= 56)
            {
                col = 9;
                row = 8;
                font = new Font("Times New Roman", 10, FontStyle.Bold); ;
            }
            else if (itemscount <= 63)
            {
                col = 10;
                row = 8;
                font = new Font("Times New Roman", 9, FontStyle.Bold); ;
            }
            
            else if (itemscount <= 70)
            {
                col = 11;
                row = 8;
                font = new Font("Times New Roman", 9, FontStyle.Bold); ;
            }
            else if (itemscount <= 80)
            {
                col = 11;
                row = 9;
                font = new Font("Times New Roman", 8, FontStyle.Bold); ;
            }
            else if (itemscount <= 90)
            {
                col = 11;
                row = 10;
                font = new Font("Times New Roman", 8, FontStyle.Bold); ;
            }
            else 
            {
                // Every count above 90 gets an 11 by 11 grid of 121 cells, and only this band uses
                // a Regular rather than Bold font.
                col = 11;
                row = 11;
                font = new Font("Times New Roman", 8, FontStyle.Regular); ;
            }
        }
    }
    /// <summary>
    /// Wraps the single static SqlConnection and gives each instance its own commands, a reusable
    /// parameter slot and a reader field that callers fill and close themselves.
    /// </summary>
    public class con
    {
        /// <summary>
        /// Static initializers run in textual order, so userID and Password must stay above constr,
        /// whose initializer reads both.
        /// </summary>
        private static string userID = new ConfigSetGet().ReadSetting("SqlUser");
        private static string Password = new ConfigSetGet().ReadSetting("SqlPassword");
        /// <summary>
        /// Built once for the process; opencon reads this field, and it is replaced only after a
        /// failed open.
        /// </summary>
        private static string constr = GetConectionString();
        /// <summary>
        /// Incremented by every constructor and decremented only when the garbage collector
        /// finalizes an instance, so it counts instances not yet finalized rather than open
        /// connections.
        /// </summary>
        public static int connections = 0;
        /// <summary>
        /// One connection shared by every con instance, so every command from every data class runs
        /// over it.
        /// </summary>
        static SqlConnection cnS = new SqlConnection();


        /// <summary>
        /// Both commands are bound to the shared connection in the constructor and rebound whenever
        /// the handler reopens it.
        /// </summary>
        public SqlCommand cmd1 = new SqlCommand();
        public SqlDataReader rd;
        public SqlCommand cmd2 = new SqlCommand();
        /// <summary>
        /// Overwritten by each pa_ helper; callers set its name and value and add it to a command's
        /// Parameters before calling the next helper.
        /// </summary>
        public SqlParameter pa = new SqlParameter();
        public SqlDataAdapter da = new SqlDataAdapter();

        /// <summary>
        /// Opening happens before the commands are bound, and the StateChange subscription comes
        /// last. Every instance adds its own handler to the static connection, so one close event
        /// runs the handler of every instance still subscribed.
        /// </summary>
        public con()
        {
            connections++;
            opencon();
            cmd1.Connection = cnS;
            cmd2.Connection = cnS;
            // A CommandTimeout of zero makes commands wait indefinitely instead of failing after
            // the default 30 seconds.
            cmd1.CommandTimeout = 0;
            cmd2.CommandTimeout = 0;
            cnS.StateChange += new StateChangeEventHandler(cnS_StateChange);
        }

        /// <summary>
        /// Reacts only when the shared connection reaches Closed, reopening it through opencon and
        /// rebinding this instance's commands.
        /// </summary>
        private void cnS_StateChange(object sender, StateChangeEventArgs e)
        {
            if (cnS.State == ConnectionState.Closed)
            {
                opencon();
                cmd1.Connection = cnS;
                cmd2.Connection = cnS;
                cmd1.CommandTimeout = 0;
                cmd2.CommandTimeout = 0;
            }

        }

        ~con()
        {
            connections--;
        }
        /// <summary>
        /// During static initialization constr is still null, so the first call always builds the
        /// string and caches it; later calls return the cached value.
        /// </summary>
        private static string GetConectionString()
        {
            if (constr != null)
                return constr;
            string sc = ConnectionForm.FinalServerName;
            string d = ConnectionForm.DatabaseName;

            string ldf = "";
            // The demo flag selects Windows authentication; otherwise the SQL login read from
            // config is embedded in the string.
            if (Versions.ProgramVersion.demo)
            {
                ldf = "Integrated Security=true;";
            }
            else
                ldf = "Integrated Security=false;User ID=" +
                        userID + ";Password=" + Password;
            string con = "Data Source=" + sc + ";Initial Catalog=" + d + ";" + ldf;
            // Adds encryption settings that make the client accept the server certificate without
            // validating it.
            con += "; encrypt = true;trustServerCertificate=true;";
            constr = con;
            return constr;
        }
        /// <summary>
        /// Rebuilds the string from the current ConnectionForm values after the user has edited
        /// them in the dialog, and stores it in constr for all later opens.
        /// </summary>
        private string reGetConectionString()
        {
            string sc = ConnectionForm.FinalServerName;
            string d = ConnectionForm.DatabaseName;

            string ldf = "";
            if (Versions.ProgramVersion.demo)
            {
                ldf = "Integrated Security=true;";
            }
            else
                ldf = "Integrated Security=false;User ID=" +
                        userID + ";Password=" + Password;
            string con = "Data Source=" + sc + ";Initial Catalog=" + d + ";" + ldf;
            constr = con;
            return constr;
        }

        /// <summary>
        /// Does nothing if the shared connection is already open. On the first failure it shows the
        /// connection dialog, then either closes the main form or rebuilds the string and retries
        /// once. A second failure shows a message with the exception text and closes the main form;
        /// neither path throws to the caller.
        /// </summary>
        public void opencon()
        {
            if (cnS.State != ConnectionState.Open)
            {
                try
                {
                    cnS.ConnectionString = constr          ;
                    cnS.Open();
                }

                catch
                {
                    // The dialog is modal, so ContinueApp and the server and database values are
                    // read only after the user closes it.
                    ConnectionForm cf = new ConnectionForm(true);
                    cf.ShowDialog();
                    if (!ConnectionForm.ContinueApp)
                    {
                        // Returning here leaves the connection closed, so the caller's commands
                        // stay bound to an unopened connection.
                        MainForm.hideForm_Close();
                        return;
                    }
                    constr = reGetConectionString();
                    cnS.ConnectionString = constr;
                    try
                    {
                        cnS.Open();
                    }
                    catch (Exception ex)
                    {
                        // The Arabic message is followed by the underlying exception text so the
                        // server error stays visible.
                        MessageBox.Show("البرنامج غير قادر استمرار الاتصال بسرفر البيانات\nسيتم ايقاف البرنامج\n" + ex.Message, "خطا فى الاتصال بالسرفر");
                        MainForm.hideForm_Close();
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Each helper replaces pa with a fresh SqlParameter of one SQL type. A new object is
        /// needed for every added parameter because all the caller's later name and value
        /// assignments go to whatever pa currently refers to.
        /// </summary>
        public void pa_Varchar()
        {
            pa = new SqlParameter();
            pa.SqlDbType = SqlDbType.VarChar;
        }
        public void pa_VarBinary()
        {
            pa = new SqlParameter();
            pa.SqlDbType = SqlDbType.VarBinary;
        }
        public void pa_bool()
        {
            pa = new SqlParameter();
            pa.SqlDbType = SqlDbType.Bit;
        }
        public void pa_int()
        {
            pa = new SqlParameter();
            pa.SqlDbType = SqlDbType.Int;
        }
        public void pa_date()
        {
            pa = new SqlParameter();
            pa.SqlDbType = SqlDbType.DateTime;
        }
        public void pa_float()
        {
            pa = new SqlParameter();
            pa.SqlDbType = SqlDbType.Float;
        }
       
    }
    /// <summary>
    /// Reads and writes the employees table through its own con, and keeps the linked login in step
    /// by calling the users class whenever the cashier column changes.
    /// </summary>
    class employees
    {
        private con cn = new con();

        #region employee jobs
        /// <summary>
        /// Six entries, with an empty string at index 0.
        /// </summary>
        public static string[] Jobs = { "", "طيار ديلفرى", "مـيـتـر", "كـاشـير", "ايـجـيـنـت", "مدير فرع" }; 
        #endregion
        
        /// <summary>
        /// Lists rows whose i column is false and whose jobid equals emptype; a branchid of 0 skips
        /// the branch filter, otherwise the integer is appended to the SQL text.
        /// </summary>
        public employee[] getempsByType(int branchid, int emptype)
        {
            employee[] emps = new employee[0];

            cn.cmd1.Parameters.Clear();
            string a = "select * from employees where i=@i and jobid=@d ";
            if (branchid != 0)
                a += " and branch_id=" + branchid;
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@d";
            cn.pa.Value = emptype;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = a;
            cn.rd = cn.cmd1.ExecuteReader();
            // Each row grows the array by one and writes fields straight onto the new slot, which
            // only works while employee is a value type. Only empid, empname, mobile and tel are
            // filled here.
            while (cn.rd.Read())
            {
                int l = emps.Length;
                Array.Resize(ref emps, l + 1);
                emps[l].empid = int.Parse(cn.rd["empid"].ToString());
                emps[l].empname = cn.rd["empname"].ToString();
                emps[l].mobile = cn.rd["mobile"].ToString();
                emps[l].tel = cn.rd["tel"].ToString();
            }
            cn.rd.Close();
            return emps;
        }
        /// <summary>
        /// Returns true when no other row, meaning a different empid, already has this name;
        /// passing empid 0 checks against every row.
        /// </summary>
        public bool AEmployee(employee x)
        {
            cn.cmd1.Parameters.Clear();
            String act = "select * from employees where empname=@empname " +
                "  and empid <>@empid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@empname";
            cn.pa.Value = x.empname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = x.empid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = act;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // HasRows reflects the whole result, so the value does not depend on the preceding
            // Read call.
            bool vv = !cn.rd.HasRows;
            cn.rd.Close();
            return vv;

        }
        /// <summary>
        /// Routes on empid: 0 inserts a new row, anything else updates the existing one. The login
        /// is created, hidden, restored or created fresh before EditEmployee runs, because
        /// GetEmployee has to read the stored cashier flag before the update overwrites it.
        /// </summary>
        public void SendEmployee(employee x)
        {
            if (x.empid == 0)
            {
                int empid = AddingEmployee(x);
                if (x.User)
                {
                    user us = new user();
                    us.empid = empid;
                    us.loginname = x.empname + " " + empid;
                    // New logins use the name plus a space plus the new id, with the id as the
                    // password.
                    us.loginpass = empid.ToString();

                    users uss = new users();
                    // Loops, appending to the login name each time, until uss.Auser accepts the
                    // user, and only then inserts it.
                    while (!uss.Auser(us))
                    {
                        us.loginname += x.empid;
                    }
                    uss.AddingUser(us);

                }
            }
            else
            {
                // Flag turned off: the login is hidden instead of deleted.
                if (GetEmployee(x.empid).User && !x.User)
                {
                    users uss = new users();
                    uss.hide_User(x.empid);
                }

                else if (!GetEmployee(x.empid).User && x.User)
                {
                    // Flag turned on: an earlier login for this employee is restored if WasAuser
                    // finds one; otherwise a new one is built the same way as for a new employee.
                    users uss = new users();
                    if (uss.WasAuser(x.empid))
                        uss.restore_User(x.empid);
                    else
                    {
                        user us = new user();
                        us.empid = x.empid;
                        us.loginname = x.empname + " " + x.empid;
                        us.loginpass = x.empid.ToString();

                        while (!uss.Auser(us))
                        {
                            us.loginname += x.empid;
                        }
                        uss.AddingUser(us);
                    } 

                }
               

                EditEmployee(x);
            }
        }
        /// <summary>
        /// Sets i to true instead of deleting the row, then deletes the login if the stored cashier
        /// flag is set. The update does not touch cashier, so reading it afterwards still gives the
        /// stored value.
        /// </summary>
        public void DeleteEmployee(int eemployee)
        {
            cn.cmd1.Parameters.Clear();
            String act = "update employees set i = @i where empid=@eemployee";

            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = true;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@eemployee";
            cn.pa.Value = eemployee;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = act;
            cn.cmd1.ExecuteNonQuery();

            if (GetEmployee(eemployee).User)
            {
                users uss = new users();
                uss.DeleteUser(eemployee);
            }
        }
        /// <summary>
        /// Sets i back to false and, for a cashier, inserts a new login built from the stored name
        /// and id rather than restoring the one removed by DeleteEmployee. GetEmployee is called up
        /// to three more times, each a separate query.
        /// </summary>
        public void UndoDeleteEmployee(int eemployee)
        {
            cn.cmd1.Parameters.Clear();
            String act = "update employees set i = @i where empid=@eemployee";

            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@eemployee";
            cn.pa.Value = eemployee;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = act;
            cn.cmd1.ExecuteNonQuery();

            if (GetEmployee(eemployee).User)
            {
                user us = new user();
                us.empid = GetEmployee(eemployee).empid;
                us.loginname = GetEmployee(eemployee).empname + " " + eemployee;
                us.loginpass = eemployee.ToString();

                users uss = new users();
                while (!uss.Auser(us))
                {
                    us.loginname += us.empid;
                }
                uss.AddingUser(us);
            }
        }
        /// <summary>
        /// Returns a default employee without querying when x is 0. Otherwise it reads one row by
        /// id and parses every column from its string form.
        /// </summary>
        public employee GetEmployee(int x)
        {
            cn.cmd1.Parameters.Clear();
            employee p = new employee();
            cn.cmd1.Parameters.Clear();
            if (x==0)
                return p;
            {
                String a = "select * from employees where empid=@eemployee";
                cn.pa_int();
                cn.pa.ParameterName = "@eemployee";
                cn.pa.Value = x;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = a;
                cn.rd = cn.cmd1.ExecuteReader();
                try
                {
                    // If no row matches, the first column read throws InvalidOperationException;
                    // the finally block still closes the reader before the exception leaves.
                    cn.rd.Read();

                    p.empid = int.Parse(cn.rd["empid"].ToString());
                    p.empname = cn.rd["empname"].ToString();
                    p.mobile = cn.rd["mobile"].ToString();
                    p.tel = cn.rd["tel"].ToString();
                    p.status = cn.rd["status"].ToString();
                    p.address = cn.rd["address"].ToString();
                    // ToString on a NULL column gives an empty string, so a NULL date, salary or
                    // id makes the Parse calls throw FormatException.
                    p.dateofbirth =DateTime.Parse( cn.rd["dateofbirth"].ToString());
                    p.certification = cn.rd["certification"].ToString();
                    p.dateofhiring = DateTime.Parse(cn.rd["dateofhiring"].ToString());
                    p.salary = double.Parse(cn.rd["salary"].ToString());
                    p.NationalId = cn.rd["NationalId"].ToString();
                    // The employee's User flag comes from the table's cashier column.
                    p.User = bool.Parse(cn.rd["cashier"].ToString());
                    p.job_id = int.Parse(cn.rd["jobid"].ToString());
                    p.branch_id = int.Parse(cn.rd["branch_id"].ToString());
                    p.jobtitle = cn.rd["jobtitle"].ToString();
                    p.notes = cn.rd["notes"].ToString();
                    p.i = bool.Parse(cn.rd["i"].ToString());
                }
                finally
                {
                    cn.rd.Close();
                }

                return p;
            }

        }
        /// <summary>
        /// Returns every employee with empid above 1 in any i state, optionally limited to one
        /// branch, filling only id, name, job id, job title and i.
        /// </summary>
        public employee[] GetEmployees(int branchid)
        {
            employee[] p = new employee[0];

            cn.cmd1.Parameters.Clear();
            String a = "select * from employees where empid>1 ";
            if (branchid != 0)
                a += " and branch_id=" + branchid;

            cn.cmd1.CommandText = a;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int l = p.Length;
                Array.Resize(ref p, l + 1);
                p[l].empid = int.Parse(cn.rd["empid"].ToString());
                p[l].empname = cn.rd["empname"].ToString();
                p[l].job_id = int.Parse(cn.rd["jobid"].ToString());
                p[l].jobtitle = cn.rd["jobtitle"].ToString();
                p[l].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return p;
        }
        /// <summary>
        /// Like GetEmployees but also matches empname with LIKE, wrapping the text so "ali" becomes
        /// "%ali%" and matches it anywhere in the name.
        /// </summary>
        public employee[] SearchEmployees(int branchid, string x)
        {
            employee[] p = new employee[0];

            cn.cmd1.Parameters.Clear();
            String a = "select * from employees where empid>1 and empname like @x";
            if (branchid != 0)
                a += " and branch_id=" + branchid;
            cn.pa_Varchar();
            cn.pa.Value = "%" + x + "%";
            cn.pa.ParameterName = "@X";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = a;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int l = p.Length;
                Array.Resize(ref p, l + 1);
                p[l].empid = int.Parse(cn.rd["empid"].ToString());
                p[l].empname = cn.rd["empname"].ToString();
                p[l].job_id = int.Parse(cn.rd["jobid"].ToString());
                p[l].jobtitle = cn.rd["jobtitle"].ToString();
                p[l].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return p;
        }

        /// <summary>
        /// Inserts every field in one statement and returns the new empid.
        /// </summary>
        private int AddingEmployee(employee x)
        {
            cn.cmd1.Parameters.Clear();
            String act="insert into employees (empname,mobile,tel,status,address,dateofbirth,certification,dateofhiring,salary,";
            act+="NationalId,cashier,jobid,branch_id,jobtitle,notes,i)values(@empname,@mobile,@tel,@status,@address,@dateofbirth";
            act+=",@certification,@dateofhiring,@salary,@NationalId,@cashier,@jobid,@branch_id,@jobtitle,@notes,@i)";
            
            cn.pa_Varchar();
            cn.pa.ParameterName = "@empname";
            cn.pa.Value = x.empname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@mobile";
            cn.pa.Value = x.mobile;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@tel";
            cn.pa.Value = x.tel;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@status";
            cn.pa.Value = x.status;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@address";
            cn.pa.Value = x.address;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.ParameterName = "@dateofbirth";
            cn.pa.Value = x.dateofbirth;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@certification";
            cn.pa.Value =x.certification;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.ParameterName = "@dateofhiring";
            cn.pa.Value = x.dateofhiring;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@salary";
            cn.pa.Value = x.salary;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@NationalId";
            cn.pa.Value = x.NationalId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@cashier";
            cn.pa.Value = x.User ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@jobid";
            cn.pa.Value = x.job_id ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@branch_id";
            cn.pa.Value =x.branch_id ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@jobtitle";
            cn.pa.Value = x.jobtitle;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = x.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = x.i;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = act;
            cn.cmd1.ExecuteNonQuery();

            // Parameters are not cleared after the insert, so @empname and @NationalId are still
            // bound and reused here. Taking the max returns the newest row when the same name and
            // national id pair already existed.
            act = "select max(empid) from employees where empname=@empname and nationalid=@NationalId";
            cn.cmd1.CommandText = act;
                return int.Parse(cn.cmd1.ExecuteScalar().ToString());
            
        }
        /// <summary>
        /// Overwrites every column, including i and cashier, of the row whose empid matches; the
        /// caller decides which values those flags carry.
        /// </summary>
        private void EditEmployee(employee x)
        {
            cn.cmd1.Parameters.Clear();
            String act="update employees set empname=@empname ,mobile=@mobile,tel=@tel,";
            act+=" status=@status,address=@address,dateofbirth=@dateofbirth,certification=@certification" ;
            act+=",dateofhiring=@dateofhiring,salary=@salary,NationalId=@NationalId,cashier=@cashier";
            act +=",jobid =@jobid,branch_id=@branch_id,jobtitle=@jobtitle ,notes=@notes ,i=@i"+
            "  where empid=@empid";

            cn.pa_Varchar();
            cn.pa.ParameterName = "@empname";
            cn.pa.Value = x.empname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@mobile";
            cn.pa.Value = x.mobile;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@tel";
            cn.pa.Value = x.tel;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@status";
            cn.pa.Value = x.status;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@address";
            cn.pa.Value = x.address;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.ParameterName = "@dateofbirth";
            cn.pa.Value = x.dateofbirth;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@certification";
            cn.pa.Value =x.certification;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.ParameterName = "@dateofhiring";
            cn.pa.Value = x.dateofhiring;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@salary";
            cn.pa.Value = x.salary;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@NationalId";
            cn.pa.Value = x.NationalId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@cashier";
            cn.pa.Value = x.User ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@jobid";
            cn.pa.Value = x.job_id ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@branch_id";
            cn.pa.Value =x.branch_id ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@jobtitle";
            cn.pa.Value = x.jobtitle;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = x.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = x.i;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = x.empid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = act;
            cn.cmd1.ExecuteNonQuery();
        }

    }
    /// <summary>
    /// Reads and writes the departs table through its own con; deleting a department flags it
    /// instead of removing it when groups still reference it.
    /// </summary>
    class departs
    {
        private con cn = new con();

        /// <summary>
        /// Returns true when no other department, meaning a different departid, already has this
        /// name.
        /// </summary>
        public bool ADepart(Department x)
        {
            cn.cmd1.Parameters.Clear();
            String act = "select * from departs where departname=@departname " +
                "  and departid <>@departid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@departname";
            cn.pa.Value = x.departname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@departid";
            cn.pa.Value = x.departid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = act;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool vv = !cn.rd.HasRows;
            cn.rd.Close();
            return vv;

        }
        /// <summary>
        /// A departid of 0 means a new department; any other value updates the existing row.
        /// </summary>
        public void SendDepart(Department x)
        {
            if (x.departid == 0)
            {
                AddingDepart(x);
            }
            else
            {
                EditDepart(x);
            }
        }
        /// <summary>
        /// First checks whether any row in groups has this departid. If so, only i is set to true
        /// so the referencing groups keep a valid department; if none do, the row is deleted and
        /// UndoDeleteDepart can no longer bring it back.
        /// </summary>
        public void DeleteDepart(int eDepartid)
        {
            cn.cmd1.Parameters.Clear();
           String act= "select * from groups where departid=@eDepartid";
            cn.pa_int();
            cn.pa.ParameterName = "@eDepartid";
            cn.pa.Value = eDepartid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = act;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool v = cn.rd.HasRows;
            cn.rd.Close();
            if (v)
            {
                cn.cmd1.Parameters.Clear();
                 act = "update departs set i =@i where departid=@eDepartid";
                cn.pa_bool();
                cn.pa.ParameterName = "@i";
                cn.pa.Value = true;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@eDepartid";
                cn.pa.Value = eDepartid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = act;
                cn.cmd1.ExecuteNonQuery();
            }
            else
            {
                cn.cmd1.Parameters.Clear();
                act = "delete from departs where departid=@eDepartid";
                cn.pa_int();
                cn.pa.ParameterName = "@eDepartid";
                cn.pa.Value = eDepartid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = act;
                cn.cmd1.ExecuteNonQuery();
            }

        }
        /// <summary>
        /// Sets i back to false; it has no effect on a department that was removed outright.
        /// </summary>
        public void UndoDeleteDepart(int eDepartid)
        {
            cn.cmd1.Parameters.Clear();
            String act = "update departs set i =@i where departid=@eDepartid";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@eDepartid";
            cn.pa.Value = eDepartid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = act;
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// Reads one department by id; a missing id makes the column reads throw, and the finally
        /// still closes the reader.
        /// </summary>
        public Department GetDepart(int x)
        {
            cn.cmd1.Parameters.Clear();
            String act =
                "select * from departs  where departid=@eDepartid";

            cn.pa_int();
            cn.pa.ParameterName = "@eDepartid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = act;
            cn.rd = cn.cmd1.ExecuteReader();

            Department GDepart = new Department();
            try
            {
                cn.rd.Read();

                GDepart.departid = int.Parse(cn.rd["departid"].ToString());
                GDepart.departname = cn.rd["departname"].ToString();
                GDepart.notes = cn.rd["notes"].ToString();
                GDepart.i = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return GDepart;

        }
        /// <summary>
        /// Returns departments whose i is false, ordered by name. When the
        /// groups_Separated_from_Departs setting is on and no argument is passed, an entry with
        /// departid 0 and an Arabic label is placed first; passing any bool, even false, leaves it
        /// out.
        /// </summary>
        public Department[] GetDeparts(params bool [] DataForm)
        {
            Department[] dDepart = new Department[0];
            cn.cmd1.Parameters.Clear();
            string str = "select * from departs where i =@i order by departname";

            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = str;
            cn.rd = cn.cmd1.ExecuteReader();
            // The placeholder is added after the reader opens but before any row is read, so it
            // always stays at index 0.
            if (Versions.ProgramVersion.groups_Separated_from_Departs && DataForm.Length==0)
            {
                int l = dDepart.Length;
                Array.Resize(ref dDepart, l + 1);
                dDepart[l].departid = 0;
                dDepart[l].departname = "كل الاقسام";
                dDepart[l].notes = "";

            }
            while (cn.rd.Read())
            {
                int l = dDepart.Length;
                Array.Resize(ref dDepart, l + 1);
                dDepart[l].departid = int.Parse(cn.rd["departid"].ToString());
                dDepart[l].departname = cn.rd["departname"].ToString();
                dDepart[l].notes = cn.rd["notes"].ToString();
                dDepart[l].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return dDepart;
        }
        /// <summary>
        /// Returns only departments, with i equal to 0, that have at least one group holding an
        /// item whose i is 0 and whose sales is 1; DISTINCT keeps one entry per department. Only
        /// departid and departname are filled.
        /// </summary>
        public Department[] GetCashierDeparts()
        {
            Department[] dDepart = new Department[0];
            cn.cmd1.Parameters.Clear();
            string str = "SELECT DISTINCT departs.departid, departs.departname FROM departs INNER JOIN groups ON " +
            "departs.departid = groups.departid INNER JOIN items ON groups.groupcode = items.groupcode WHERE (departs.i = 0) AND " +
            "(items.i = 0) AND (items.sales = 1) ORDER BY departs.departname";

            cn.cmd1.CommandText = str;
            cn.rd = cn.cmd1.ExecuteReader();
             while (cn.rd.Read())
            {
                int l = dDepart.Length;
                Array.Resize(ref dDepart, l + 1);
                dDepart[l].departid = int.Parse(cn.rd["departid"].ToString());
                dDepart[l].departname = cn.rd["departname"].ToString();
            }
            cn.rd.Close();
            return dDepart;
        }
        /// <summary>
        /// Same as GetDeparts, including the optional departid 0 entry, but without the i filter,
        /// so flagged departments are listed too.
        /// </summary>
        public Department[] GetAllDeparts(params bool[] DataForm)
        {
            Department[] dDepart = new Department[0];
            cn.cmd1.Parameters.Clear();
            string str = "select * from departs order by departname";
            cn.cmd1.CommandText = str;
            cn.rd = cn.cmd1.ExecuteReader();

            if (Versions.ProgramVersion.groups_Separated_from_Departs && DataForm.Length == 0)
            {
                int l = dDepart.Length;
                Array.Resize(ref dDepart, l + 1);
                dDepart[l].departid = 0;
                dDepart[l].departname = "كل الاقسام";
                dDepart[l].notes = "";
            }
            while (cn.rd.Read())
            {
                int l = dDepart.Length;
                Array.Resize(ref dDepart, l + 1);
                dDepart[l].departid = int.Parse(cn.rd["departid"].ToString());
                dDepart[l].departname = cn.rd["departname"].ToString();
                dDepart[l].notes = cn.rd["notes"].ToString();
                dDepart[l].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return dDepart;
        }

        /// <summary>
        /// Inserts only name and notes, so the new row's departid and i come from the table.
        /// </summary>
        private void AddingDepart(Department x)
        {
            cn.cmd1.Parameters.Clear();
            String act = "insert into departs (departname, notes) values(@departname ,@notes)";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@departname";
                cn.pa.Value = x.departname;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_Varchar();
                cn.pa.ParameterName = "@notes";
                cn.pa.Value = x.notes;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = act;
                cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Changes only name and notes; the i column is left as it was.
        /// </summary>
        private void EditDepart(Department x)
        {
            cn.cmd1.Parameters.Clear();
            String act = "update departs set departname=@departname , notes=@notes "+
              "  where departid=@departid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@departname";
            cn.pa.Value = x.departname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = x.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@departid";
            cn.pa.Value = x.departid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = act;
            cn.cmd1.ExecuteNonQuery();
        }
    }
}
