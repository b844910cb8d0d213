/*
 * Handles login accounts and per-employee permissions in the users and userspermissions tables,
 * sending every statement through the single command object cn.cmd1. Each method clears cmd1's
 * parameters, builds them through cn.pa, sets CommandText and runs it, closing cn.rd before
 * returning so the next call can reuse the command. A successful checkuser stores the employee id
 * in static EmpId. Permissions loads that employee's grants into a static table, and the static
 * getGrant answers checks from that table without touching the database. GetPermissions and
 * Setpermisions read and fully replace one employee's grant list.
 */
using System;
using System.Linq;
using System.Data.SqlClient;

namespace Sales_Stocks
{
    class users
    {
        /// <summary>
        /// Every instance method reassigns cn.cmd1's text and parameters and cn.rd, so calls on one
        /// instance must run one after another, never while another call's reader is still open.
        /// </summary>
        private con  cn = new con ();
        /// <summary>
        /// Static, so it is shared by all users instances; it stays empty until Permissions runs,
        /// and until then getGrant returns false for every id unless EmpId is 1.
        /// </summary>
        private static System.Data.DataTable  GrantsTable=new System.Data.DataTable ();
        /// <summary>
        /// Starts at 0; checkuser sets it to the matched empid or resets it to 0 on a failed login.
        /// </summary>
        private static int EmpiD=0;
        public static int EmpId
        {
            get
            {
                return EmpiD;
            }
            set
            {
                EmpiD = value;
            }
        }
        /// <summary>
        /// Returns the login names of rows whose i is 0 and whose employee is in branch 0 or the
        /// station's Stationdata.BranchID; the array grows by one slot per row and is empty when
        /// nothing matches.
        /// </summary>
        public string[] GetLogNames()
        {
            string[] LoginNames = new string[0];
            cn.cmd1.Parameters.Clear();
           // Branch 0 employees match at every station, e.g. BranchID 3 lists users of branches 0
           // and 3.
           string x = "select loginname from users where empid in (select empid from employees where branch_id IN (0,@branchid) ) and i=0";
            cn.pa_int();
            cn.pa.Value = Stationdata.BranchID;
            cn.pa.ParameterName = "@branchid";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = x;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int u = LoginNames.Length;
                System.Array.Resize(ref LoginNames, u + 1);
                LoginNames[u] = cn.rd["loginname"].ToString();
            }
            cn.rd.Close();
            return LoginNames;
        }
        /// <summary>
        /// s1 is matched against loginname and s2 against loginpass; only the first returned row's
        /// empid is used, and EmpId is overwritten either way as a side effect.
        /// </summary>
        public bool checkuser(string s1, string s2)
        {
            bool  Granted = false;
            string Number = "select empid from users where loginname=@s1 and loginpass=@s2 ";
           
            cn.cmd1.Parameters.Clear();
            cn.pa_Varchar();
            cn.pa.Value = s1;
            cn.pa.ParameterName = "@s1";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.Value = s2;
            cn.pa.ParameterName = "@s2";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = Number;
            cn.rd = cn.cmd1.ExecuteReader();
            // HasRows reports whether the result has any row at all, so the single Read only
            // positions the reader for the empid lookup below.
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                EmpId = int.Parse (cn.rd["empid"].ToString ());
                Granted = true;
            }
            else
            {
                EmpId = 0;
            }
            cn.rd.Close();
            return Granted;
        }

        public void DeleteUser (int euserempid)
        {
            cn.cmd1.Parameters.Clear();
            string strUSer = "delete from users where empid=@euserempid";
            cn.pa_int();
            cn.pa.Value = euserempid;
            cn.pa.ParameterName = "@euserempid";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = strUSer;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            strUSer = "delete from userspermissions where empid=@euserempid";
            cn.pa_int();
            cn.pa.Value = euserempid;
            cn.pa.ParameterName = "@euserempid";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = strUSer;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Setting i to 1 drops the account from GetLogNames and GetUsers, which list only i=0,
        /// while its row and permissions stay in place; restore_User sets it back to 0.
        /// </summary>
        public void hide_User(int euserempid)
        {
            cn.cmd1.Parameters.Clear();
            string strUSer = "update users set i=1 where empid=@euserempid";
            cn.pa_int();
            cn.pa.Value = euserempid;
            cn.pa.ParameterName = "@euserempid";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = strUSer;
            cn.cmd1.ExecuteNonQuery();
        }

        public void restore_User(int euserempid)
        {
            cn.cmd1.Parameters.Clear();
            string strUSer = "update users set i=0 where empid=@euserempid";
            cn.pa_int();
            cn.pa.Value = euserempid;
            cn.pa.ParameterName = "@euserempid";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = strUSer;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// A branchid of 0 lists all users whose i is 0; any other value keeps only that branch,
        /// e.g. GetUsers(2) excludes branch 0 employees, unlike GetLogNames.
        /// </summary>
        public user[] GetUsers(int branchid)
        {
            user[] x = new user[0];
            cn.cmd1.Parameters.Clear();
            string Requet = "select users.*,employees.empname from users inner join employees  on employees.empid=users.empid and users.i=0";
            if (branchid != 0)
            {
                // The filter is appended to the inner join's ON clause, which for an inner join
                // drops rows just as a WHERE would.
                Requet = Requet + " and employees.branch_id=@branchid";
                cn.pa_int();
                cn.pa.Value = branchid;
                cn.pa.ParameterName = "@branchid";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.cmd1.CommandText = Requet ;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int u = x.Length;
                System.Array.Resize(ref x , u + 1);
                x[u].empid = int.Parse(cn.rd["empid"].ToString());
                x[u].loginname = cn.rd["loginname"].ToString();
                x[u].EmpName = cn.rd["empname"].ToString();
                x[u].loginpass = cn.rd["loginpass"].ToString(); 
                // bool.Parse accepts only the text True or False (any case), so any other text in
                // the i column throws FormatException.
                x[u].i = bool.Parse(cn.rd["i"].ToString());
                
            }
            cn.rd.Close();
            return x;
        }
        /// <summary>
        /// When no row matches, the returned value keeps every field at its default; EmpName is
        /// never filled here because the query does not join employees.
        /// </summary>
        public user GetUser(int  id)
        {
            cn.cmd1.Parameters.Clear();
            user x;
            x = default(user);
            string Requet = "select * from users where empid= @ed";
            cn.pa_int();
            cn.pa.Value =  id ;
            cn.pa.ParameterName = "@ed";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = Requet;
            cn.rd = cn.cmd1.ExecuteReader();
            if (cn.rd.Read())
            {
                x.empid = int.Parse(cn.rd["empid"].ToString());
                x.loginname = cn.rd["loginname"].ToString();
                x.loginpass = cn.rd["loginpass"].ToString();
                x.i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return x;
        }

        /// <summary>
        /// Returns true when no other employee already uses x.loginname; excluding x.empid lets an
        /// edit keep the account's own current name, e.g. employee 5 saving its unchanged name gets
        /// true.
        /// </summary>
        public bool Auser( user x)
        {
            cn.cmd1.Parameters.Clear();
            string e = "select * from users where loginname=@loginname   and empid <>@empid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@loginname";
            cn.pa.Value =   x.loginname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value =   x.empid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = e;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool found = !cn.rd.HasRows;
            cn.rd.Close();
            return found;
        }


        /// <summary>
        /// Counts any users row for the employee, whatever its i value, which tells whether
        /// EditUser has a row to update or AddingUser must insert one.
        /// </summary>
        public bool WasAuser(int empid)
        {
            cn.cmd1.Parameters.Clear();
            string e = "select * from users where empid=@empid";
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = empid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = e;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool found = cn.rd.HasRows;
            cn.rd.Close();
            return found ;
        }



        /// <summary>
        /// Inserts only empid, loginname and loginpass, and runs no duplicate-name check itself;
        /// Auser is the check this class offers.
        /// </summary>
        public void AddingUser(user x)
        {
            cn.cmd1.Parameters.Clear();
            string user = "insert into users (empid,loginname,loginpass) values(@empid,@loginname,@loginpass)";
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = x.empid;        
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@loginname";
            cn.pa.Value =  x.loginname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@loginpass";
            cn.pa.Value =   x.loginpass;
            cn.cmd1.Parameters.Add(cn.pa);
          cn.cmd1.CommandText = user;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Matches on empid only, so it changes nothing when the employee has no users row.
        /// </summary>
        public void EditUser(user x)
        {
            cn.cmd1.Parameters.Clear();
            string user = "update users set loginname=@loginname,loginpass=@loginpass where empid=@empid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@loginname";
            cn.pa.Value =   x.loginname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@loginpass";
            cn.pa.Value =   x.loginpass;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value =   x.empid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = user;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Builds a comma list of permission type codes from the Versions.ProgramVersion settings,
        /// then returns every permission of those types in porder order with this employee's grant.
        /// </summary>
        public Permission [] GetPermissions(int empid)
        {
            // Type 0 is always included; e.g. with only Cashier_System and barcode enabled the
            // list is "0,2,4", and the order of codes does not matter inside IN.
            string SystemType = "0";
            if (Versions .ProgramVersion .Cashier_System )
                SystemType = SystemType + ",2";
            if (Versions.ProgramVersion.CustSystem)
                SystemType = SystemType + ",1";
            if (Versions.ProgramVersion.cashier_printers_count>0)
                SystemType = SystemType + ",3";
            if (Versions.ProgramVersion.Branchs >1)
                SystemType = SystemType + ",5";
            if (Versions.ProgramVersion.barcode )
                SystemType = SystemType + ",4";
            if (Versions.ProgramVersion.IndustrySystem  )
                SystemType = SystemType + ",6";
            // Type 7 is added when either IndustrySystem or cost_control is on.
            if (Versions.ProgramVersion.IndustrySystem || Versions.ProgramVersion.cost_control )
                SystemType = SystemType + ",7";
            if (Versions.ProgramVersion.kitchens  >1)
                SystemType = SystemType + ",8";
            if (Versions.ProgramVersion.callCenter )
                SystemType = SystemType + ",9";
            if (Versions.ProgramVersion.delivery )
                SystemType = SystemType + ",10";
            // Type 11 needs more than one stock, while type 19 below needs at least one, so a
            // single stock adds only 19.
            if (Versions.ProgramVersion.stocks_count > 1 )
                SystemType = SystemType + ",11";
            if (Versions.ProgramVersion.Mndobin  )
                SystemType = SystemType + ",12";
            if (Versions.ProgramVersion.MachinesFilesRenting )
                SystemType = SystemType + ",13";
            if (Versions.ProgramVersion.restuerant_tables_count > 0)
                SystemType = SystemType + ",14";
            if (Versions.ProgramVersion.Suppliers )
                SystemType = SystemType + ",15";
            if (Versions.ProgramVersion.Expenses )
                SystemType = SystemType + ",16";
            if (Versions.ProgramVersion.banks_count >0  )
                SystemType = SystemType + ",17";
            if (Versions.ProgramVersion.avaliable_items)
                SystemType = SystemType + ",18";
            if (Versions.ProgramVersion.stocks_count >0)
                SystemType = SystemType + ",19";
            if (Versions.ProgramVersion.CarsSystem )
                SystemType = SystemType + ",20";
            if (Versions.ProgramVersion.items_Pricing)
                SystemType = SystemType + ",21";
            if (Versions.ProgramVersion.Finicial_Menus)
                SystemType = SystemType + ",22";
            if (Versions.ProgramVersion.Market_Promotions)
                SystemType = SystemType + ",23";
            if (Versions.ProgramVersion.Loyality_Cards)
                SystemType = SystemType + ",24";
            if (Versions.ProgramVersion.Price_Offers)
                SystemType = SystemType + ",25";


            // The left join keeps every permission of an enabled type even when the employee has
            // no userspermissions row for it; such rows come back with a null grant.
            string strSelect = "SELECT permissions.permissionid, permissions.permission, usprms.[grant] FROM (permissions LEFT OUTER JOIN ";
            strSelect = strSelect + " (SELECT * FROM userspermissions WHERE (empid = @empid)) usprms ";
            // SystemType is placed into the SQL text directly; it holds only the digits and commas
            // appended above.
            strSelect = strSelect + " ON permissions.permissionid = usprms.permisionid) where permissions.permissiontype in (" + SystemType + ") ORDER BY permissions.porder";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = strSelect;
            cn.pa_int();
            cn.pa.Value = empid;
            cn.pa.ParameterName = "@empid";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            Permission [] pr = new Permission [0];
            while (cn.rd.Read())
            {
                System.Array.Resize(ref pr , pr.Length + 1);
                pr[pr.Length -1].code = cn.rd["permissionid"].ToString();
                pr[pr.Length -1].permision = cn.rd["permission"].ToString();
                // When the grant text does not parse, as with a null grant from the left join,
                // TryParse leaves grant false.
                bool.TryParse(cn.rd["grant"].ToString(), out pr[pr.Length - 1].grant);
            }
            cn.rd.Close();
            return pr;
        }


        /// <summary>
        /// Replaces the employee's grants: all existing rows are deleted first so the inserts below
        /// cannot leave duplicates, then one row is inserted per element, including those with
        /// grant false. An empty prms leaves the employee with no rows, so getGrant then returns
        /// false for every id.
        /// </summary>
        public void Setpermisions(int empid, Permission[] prms)
        {
            string strSelect = " delete  FROM userspermissions WHERE (empid = @empid)";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = strSelect;
            cn.pa_int();
            cn.pa.Value = empid;
            cn.pa.ParameterName = "@empid";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
            foreach (Permission pr in prms)
            {
                strSelect = " insert into userspermissions (empid,permisionid,[grant]) values (@empid,@permissionid,@grant)";
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = strSelect;
                cn.pa_int();
                cn.pa.Value = empid;
                cn.pa.ParameterName = "@empid";
                cn.cmd1.Parameters.Add(cn.pa);

                // Permission codes are sent as text, matching the string code read by
                // GetPermissions.
                cn.pa_Varchar();
                cn.pa.Value = pr.code;
                cn.pa.ParameterName = "@permissionid";
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_bool();
                cn.pa.Value = pr.grant;
                cn.pa.ParameterName = "@grant";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.ExecuteNonQuery(); 
            }
           
        }
        /// <summary>
        /// EmpId 1 is granted everything without a lookup; for any other id the first GrantsTable
        /// row whose first column equals permisionid supplies the answer, and no match or
        /// unparsable grant gives false. Correct answers depend on Permissions having loaded the
        /// current employee's rows.
        /// </summary>
        public static bool getGrant(string  permisionid)
        {
            if (EmpId ==1)
                return true;
            // Column 0 and column 1 follow the SELECT order in Permissions: permisionid, then
            // [grant].
            System.Data.DataTableReader er = GrantsTable.CreateDataReader();
            bool gran = false;
            while (er.Read())
            {
                if (er.GetValue (0).ToString ()== permisionid)
                {
                    bool .TryParse (er.GetValue  (1).ToString () ,out  gran );
                    break;
                }
            }
         
            return gran;
        }
        /// <summary>
        /// Fills GrantsTable with this employee's grant rows, replacing the previous table so
        /// grants loaded for any earlier employee are no longer seen by getGrant.
        /// </summary>
        public void Permissions(int  empid)
        {
            cn.cmd1.Parameters.Clear();
           string Select = "SELECT permisionid,[grant] FROM userspermissions WHERE (empid = @empid)  " ;
          cn.pa_int();
          cn.pa.Value = empid;
          cn.pa.ParameterName = "@empid";
          cn.cmd1.Parameters.Add(cn.pa);
          System.Data.DataSet ds = new System.Data.DataSet();
          cn.cmd1.CommandText = Select;
          // The adapter reuses cmd1 with its @empid parameter already attached, and Fill runs that
          // query.
          cn.da.SelectCommand = cn.cmd1;
          cn.da.Fill(ds, "usergrants");
          GrantsTable  = ds.Tables[0];
           
        }

    }
}
