/*
 * Reads and writes delivery areas in the areas table and builds a printed list of them for the
 * report viewer. Every method works through the single shared cn object. Each one clears cn.cmd1's
 * parameters, adds fresh ones through cn.pa, runs the command and closes the reader before
 * returning. Areas are hidden or shown again by setting the i column, and list queries leave out
 * rows with i set unless asked to show them. SendArea decides between insert and update from the
 * area code. AArea and DeleteAbleArea are checks a caller can run before saving or deleting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Sales_Stocks
{
    sealed class deliveryareas
    {
        /// <summary>
        /// All methods share this one cn, so they reuse the same cmd1 and its parameter collection;
        /// that is why each method clears Parameters first and closes cn.rd before it returns.
        /// </summary>
        con cn = new con();

        /// <summary>
        /// Returns true when no other area already uses x.areaname. Rows whose areacode equals
        /// x.Areacode are left out, so an edited area is not matched against itself. A new area has
        /// code 0, so it is compared with every stored area.
        /// </summary>
        public bool AArea(DeliveryArea x)
        {
            cn.cmd1.Parameters.Clear();
            string op = "select * from areas where areaname=@areaname   and areacode <>@areacode";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@areaname";
            cn.pa.Value = x.areaname;
            cn.cmd1.Parameters.Add(cn.pa);
            // Each pa_ call prepares cn.pa with a SQL type before it is named, given a value and
            // added, so the type call must come first.
            cn.pa_int();
            cn.pa.ParameterName = "@areacode";
            cn.pa.Value = x.Areacode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = op;
            cn.rd = cn.cmd1.ExecuteReader();
            // HasRows reflects whether the query matched anything, whatever Read returned, so an
            // empty result still gives a valid answer here.
            cn.rd.Read();
            bool i = !cn.rd.HasRows;
            cn.rd.Close();
            return i;
        }

        /// <summary>
        /// An Areacode of 0 marks an area not yet stored. For example, {Areacode = 0} is inserted,
        /// while {Areacode = 7} updates row 7.
        /// </summary>
        public void SendArea(DeliveryArea x)
        {
            if (x.Areacode == 0)
            {
                AddingArea(x);
            }
            else
            {
                EditArea(x);
            }
        }

        /// <summary>
        /// Returns true only when no Delivery_address row points at this area through its area
        /// column. A caller can run it before DeleteArea so that no address is left referring to a
        /// removed area.
        /// </summary>
        public bool DeleteAbleArea(int areacode)
        {
            cn.cmd1.Parameters.Clear();
            string op = "select * from  Delivery_address   where area=@areacode";
            cn.pa_int();
            cn.pa.ParameterName = "@areacode";
            cn.pa.Value = areacode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = op;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool i = cn.rd.HasRows;
            cn.rd.Close();
            return !i;
        }

        /// <summary>
        /// Hides the area by setting i to true rather than removing the row; UndoDeleteArea sets it
        /// back to false.
        /// </summary>
        public void HideArea(int areacode)
        {
            cn.cmd1.Parameters.Clear();
            string op = "update areas set i =@i where areacode=@areacode";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = true;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@areacode";
            cn.pa.Value = areacode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = op;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes the row for good, unlike HideArea. No address check is made here.
        /// </summary>
        public void DeleteArea(int areacode)
        {
            cn.cmd1.Parameters.Clear();
            string op = "delete from  areas   where areacode=@areacode";
            cn.pa_int();
            cn.pa.ParameterName = "@areacode";
            cn.pa.Value = areacode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = op;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// The parameter is used as an areacode; this makes the area visible again in lists that
        /// leave out rows with i set.
        /// </summary>
        public void UndoDeleteArea(int egroupcode)
        {
            cn.cmd1.Parameters.Clear();
            string op = "update areas set i =@i where areacode=@areacode";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@areacode";
            cn.pa.Value = egroupcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = op;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads one whole area by its code. If no row matches, Read returns false and the first
        /// column access throws; the finally block still closes the reader, so the shared command
        /// stays usable.
        /// </summary>
        public DeliveryArea GetArea(int x)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select * from areas  where areacode=@x";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            DeliveryArea X = new DeliveryArea();
            try
            {
                cn.rd.Read();
                // Values are turned into text and parsed back, so a NULL column gives an empty
                // string and int.Parse or double.Parse throws on it.
                X.Areacode = (int.Parse(cn.rd["areacode"].ToString()));
                X.areaname = cn.rd["areaname"].ToString();
                X.deliveryCost=double.Parse(cn.rd["deliveryCost"].ToString());
                X.deliveryTimeM=int.Parse(cn.rd["deliveryTimeM"].ToString());
                X.branchid = int.Parse(cn.rd["branchid"].ToString());
                // A bit column comes back as "True" or "False" through ToString, which bool.Parse
                // accepts.
                X.i = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return X;
        }

        /// <summary>
        /// Name search that fills only Areacode and areaname, for light pick lists. Hidden areas
        /// are included.
        /// </summary>
        public DeliveryArea[] SearchAreas(string x)
        {
            DeliveryArea[] np = new DeliveryArea[0];
            cn.cmd1.Parameters.Clear();
            string s = "select areacode,areaname  from areas  where areaname like @x order by areaname";
            cn.cmd1.CommandText = s;
            cn.pa_Varchar();
            cn.pa.ParameterName = "@x";
            // Wrapping the term in % matches it anywhere in the name. For example, "east" finds
            // "North East"; an empty term matches every non-null name.
            cn.pa.Value = "%" + x + "%";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int l = np.Length;
                // Array.Resize copies the array into one a slot longer on each row, so n rows cost
                // n copies. The new slot starts at its default value and is filled in place.
                Array.Resize(ref np, l + 1);
                np[l].Areacode = int.Parse(cn.rd["areacode"].ToString());
                np[l].areaname = cn.rd["areaname"].ToString();
            }
            cn.rd.Close();
            return np;
        }

        /// <summary>
        /// Full search that also brings the branch name. The left join keeps areas whose branchid
        /// has no branch row; their branchname reads as an empty string.
        /// </summary>
        public DeliveryArea[] GetSearchAreas(string x,bool show_hidden)
        {
            DeliveryArea[] np = new DeliveryArea[0];
            cn.cmd1.Parameters.Clear();
            string s = "select areas.*,branchs.branchname from areas left join branchs on branchs.branchid=areas.branchid where areaname like @x";
            if (!show_hidden)
            {
                // With show_hidden false, only rows with i = 0 are returned. This condition must
                // sit before the order by that is appended next.
                s += " and areas.i=0";
            }
            s += " order by areaname";
            cn.cmd1.CommandText = s;
            cn.pa_Varchar();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = "%" + x + "%";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int l = np.Length;
                Array.Resize(ref np, l + 1);
                np[l].Areacode = int.Parse(cn.rd["areacode"].ToString());
                np[l].areaname = cn.rd["areaname"].ToString();
                np[l].deliveryCost = double.Parse(cn.rd["deliveryCost"].ToString());
                np[l].deliveryTimeM = int.Parse(cn.rd["deliveryTimeM"].ToString());
                np[l].branchid = int.Parse(cn.rd["branchid"].ToString());
                np[l].i = bool.Parse(cn.rd["i"].ToString());
                np[l].branchname = cn.rd["branchname"].ToString();
            }
            cn.rd.Close();
            return np;
        }

        public DeliveryArea[] GetAllAreas(params bool[] show_hidden)
        {
            DeliveryArea[] np = new DeliveryArea[0];
            cn.cmd1.Parameters.Clear();
            string s = "select areas.*,branchs.branchname from areas left join branchs on branchs.branchid=areas.branchid ";
            // As in GetSearchAreas, a false flag leaves hidden areas out; a call without a value
            // returns every area.
            if (show_hidden.Length > 0 && !show_hidden[0])
            {
                s += " where areas.i=0 ";
            }
            s +="order by areaname";
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int l = np.Length;
                Array.Resize(ref np, l + 1);
                np[l].Areacode = int.Parse(cn.rd["areacode"].ToString());
                np[l].areaname = cn.rd["areaname"].ToString();
                np[l].deliveryCost = double.Parse(cn.rd["deliveryCost"].ToString());
                np[l].deliveryTimeM = int.Parse(cn.rd["deliveryTimeM"].ToString());
                np[l].branchid = int.Parse(cn.rd["branchid"].ToString());
                np[l].i = bool.Parse(cn.rd["i"].ToString());
                np[l].branchname=cn.rd["branchname"].ToString();
            }
            cn.rd.Close();
            return np;
        }

        /// <summary>
        /// Returns only visible areas (i = false) of one branch, without the branch name, ordered
        /// by name.
        /// </summary>
        public DeliveryArea[] GetBranchAreas(int x)
        {
            DeliveryArea[] np = new DeliveryArea[0];
            cn.cmd1.Parameters.Clear();
            string s = "select * from areas where i=@i and branchid=@x  order by areaname";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int l = np.Length;
                Array.Resize(ref np, l + 1);
                np[l].Areacode = int.Parse(cn.rd["areacode"].ToString());
                np[l].areaname = cn.rd["areaname"].ToString();
                np[l].deliveryCost = double.Parse(cn.rd["deliveryCost"].ToString());
                np[l].deliveryTimeM = int.Parse(cn.rd["deliveryTimeM"].ToString());
                np[l].branchid = int.Parse(cn.rd["branchid"].ToString());
                np[l].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return np;
        }


        /// <summary>
        /// Like GetBranchAreas but joined to branchs for the name, and with the choice to include
        /// hidden areas.
        /// </summary>
        public DeliveryArea[] GetBranchAllAreas(int x,bool show_hidden)
        {
            DeliveryArea[] np = new DeliveryArea[0];
            cn.cmd1.Parameters.Clear();
            
            // The trailing space keeps the optional " and areas.i=0" from running into the
            // parameter name.
            string s = "select areas.*,branchs.branchname from areas left join branchs on branchs.branchid=areas.branchid where areas.branchid=@x ";
            if (!show_hidden)
            {
                s += " and areas.i=0";
            }
            s += " order by areaname";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int l = np.Length;
                Array.Resize(ref np, l + 1);
                np[l].Areacode = int.Parse(cn.rd["areacode"].ToString());
                np[l].areaname = cn.rd["areaname"].ToString();
                np[l].deliveryCost = double.Parse(cn.rd["deliveryCost"].ToString());
                np[l].deliveryTimeM = int.Parse(cn.rd["deliveryTimeM"].ToString());
                np[l].branchid = int.Parse(cn.rd["branchid"].ToString());
                np[l].branchname= cn.rd["branchname"].ToString();
                np[l].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return np;
        }

        /// <summary>
        /// Inserts a new area without an areacode, so the database supplies it. The row is not read
        /// back, so the caller's x keeps code 0.
        /// </summary>
        private void AddingArea(DeliveryArea x)
        {
            cn.cmd1.Parameters.Clear();
            string op = "insert into areas (areaname, deliveryCost,deliveryTimeM,branchid) values(@areaname,@deliveryCost,@deliveryTimeM,@branchid)";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@areaname";
            cn.pa.Value = x.areaname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@deliveryCost";
            cn.pa.Value = x.deliveryCost;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@deliveryTimeM";
            cn.pa.Value = x.deliveryTimeM;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = x.branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = op;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites name, cost, time and branch of the row matching x.Areacode. The i column is
        /// not touched, so a hidden area stays hidden after an edit.
        /// </summary>
        private void EditArea(DeliveryArea x)
        {
            cn.cmd1.Parameters.Clear();
            string op = "update areas set areaname=@areaname, deliveryCost=@deliveryCost,deliveryTimeM=@deliveryTimeM,branchid=@branchid where areacode=@areacode";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@areaname";
            cn.pa.Value = x.areaname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@deliveryCost";
            cn.pa.Value = x.deliveryCost;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@deliveryTimeM";
            cn.pa.Value = x.deliveryTimeM;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = x.branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@areacode";
            cn.pa.Value = x.Areacode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = op;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Prints the areas of one branch, or of all branches when branchid is 0. The report gets
        /// two data tables: the area rows and a one-row title.
        /// </summary>
        public void PrintBranch_Areas(int branchid,bool show_hidden, string branchname)     
        {
            cn.cmd1.Parameters.Clear();
          

            string s = "select areas.*,branchs.branchname from areas left join branchs on branchs.branchid=areas.branchid " ;
            string condition = "";
            // The branch id is written into the SQL text rather than passed as a parameter, so
            // this first query runs with an empty parameter list.
            if (branchid != 0)
                 condition= " where areas.branchid=" + branchid.ToString() ;
            // The where or and joiner depends on whether a branch filter exists. For example,
            // branchid 3 with show_hidden false gives " where areas.branchid=3 and   areas.i=0",
            // and branchid 0 gives " where   areas.i=0".
            if (!show_hidden)
            {
                if (condition == "")
                    condition += " where ";
                else
                    condition += " and ";
                condition += "  areas.i=0";
            }
            s += condition;

            string title = "مناطق التوصل لخدمة الديلفرى";
            // The branch name goes on a second line of the fixed title only when one branch is
            // chosen.
            if (branchid != 0)
            {
                title += " \n ";
                title += branchname;
            }

            cn.cmd1.CommandText = s;

            cn.da.SelectCommand = cn.cmd1;
            Sales_Stocks.Cashier_Delivery_System.delivery_areasRep re = new Cashier_Delivery_System.delivery_areasRep();
            DataSet ds = new DataSet();
            // The table name "d_Area" must match the report's own table name for SetDataSource to
            // find it.
            cn.da.Fill(ds, "d_Area");
            re.Database.Tables["d_Area"].SetDataSource(ds.Tables["d_Area"]);


            // Clearing is needed because the same cmd1 is now reused for the title query.
            cn.cmd1.Parameters.Clear();

            // Selecting the parameter as a column turns the title into a one-row table. The report
            // can then read it like any other data source.
            s = "SELECT  @title as title ";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@title";
            cn.pa.Value = title;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;

            cn.da.SelectCommand = cn.cmd1;

            // This fills a second table into the same DataSet, so ds now holds both "d_Area" and
            // "title" for the report.
            cn.da.Fill(ds, "title");
            re.Database.Tables["title"].SetDataSource(ds.Tables["title"]);

            // The filled report is handed to a reportviewer window, which is then shown.
            reportviewer view = new reportviewer(re, false, new string[0]);
            view.Show();
        }
    }
}
