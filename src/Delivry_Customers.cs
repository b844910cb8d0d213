/*
 * Stores and reads delivery customers and their delivery addresses through one shared connection
 * helper, cn, whose single command cmd1, reader rd and adapter da every method reuses. This is why
 * each method clears cmd1.Parameters before it starts, and why a reader must be closed before the
 * next command runs. SendCustomer and SendAddress decide between insert and update from a zero or
 * non-zero id, then call the private AddingCustomer, AddingAddress or EditCustomer, or the public
 * EditAddress. Lookups fill a Delivry_Customer with its address array, and searches build SQL text
 * by mode and return DataSets. PrintCustomersData feeds the same kind of query into a report
 * viewer.
 */
using System;
using System.Linq;

namespace Sales_Stocks
{
    /// <summary>
    /// Methods are not reentrant: two calls in flight would overwrite each other's CommandText and
    /// parameters on the shared cmd1.
    /// </summary>
    public  class Delivry_Customers
    {
        /// <summary>
        /// The one connection helper that every method below goes through; nothing here opens or
        /// closes a connection itself.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// A custid of 0 means a new customer: insert it, then add its address only when an area is
        /// chosen. Otherwise update the row, and then insert or update the address depending on
        /// whether it already has an addresscode. Returns the customer id, which is the new one
        /// after an insert.
        /// </summary>
        public int SendCustomer(Delivry_Customer x)
        {
            if (x.custid == 0)
            {
                // The new id is written back before AddingAddress runs, because that insert takes
                // @custid from x.custid.
                x.custid= AddingCustomer(x);
                // An areacode of 0 is how the caller signals that no address was filled in, so
                // none is stored.
                if (x.address.areacode > 0)
              AddingAddress(x);
                // The survey opens only after the customer row exists, so it gets a real custid,
                // and only with the address it takes its area and branch from.
                if (Versions.ProgramVersion.callCenter && x.address.areacode > 0)
                {
                    // The survey dialog is modal, so SendCustomer does not return until it is
                    // closed.
                    Popup_Survey s = new Popup_Survey(x.custid);
                    s.ShowDialog();
                }

            }
            else
            {
                EditCustomer(x);

                // Editing follows the same rule as inserting: an area of 0 leaves the stored
                // addresses untouched. For example, areacode 5 with addresscode 0 adds a second
                // address, while addresscode 12 updates address 12.
                if (x.address.areacode > 0)
                    if (x.address.addresscode == 0)
                    {
                        AddingAddress(x);
                    }
                    else
                    {
                        EditAddress(x);
                    }
            }
            return x.custid;//رفع حتى نستفيد من رقم العميل الجديد في التليفون
        }
        /// <summary>
        /// Saves only the address part of x, for a customer that already exists. Returns the new
        /// addresscode after an insert, or the unchanged code after an update.
        /// </summary>
        public int SendAddress(Delivry_Customer x)
        {
            if (x.address.addresscode == 0)
            {
                x.address.addresscode = AddingAddress(x);
            }
            else
            {
                EditAddress(x);
            }
            return x.address.addresscode;
        }
        /// <summary>
        /// DeleteCustomer does not remove the row; it sets column i to true. UndoDeleteCustomer
        /// sets it back to false, so the two calls reverse each other.
        /// </summary>
        public void DeleteCustomer(int ecustomercode)
        {
            cn.cmd1.Parameters.Clear();
            // The update has no check that the id exists; an unknown id changes no rows and raises
            // nothing here.
            cn.cmd1.CommandText = "update Delivery_customers set i=@i where custid=@custid";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = true;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = ecustomercode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// The mirror of DeleteCustomer, writing false to column i for the same custid.
        /// </summary>
        public void UndoDeleteCustomer(int ecustomercode)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "update Delivery_customers set i=@i where custid=@custid";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = ecustomercode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns true when any other customer has callerno in tel1, tel2 or tel3. callerno goes
        /// into LIKE without added % signs, so it matches the whole value, with wildcards only if
        /// the caller puts them in.
        /// </summary>
        public bool ArepeatePhoneNO(int custid, string callerno)
        {
            cn.cmd1.Parameters.Clear();
            // custid<>@custid excludes the customer being edited, so its own numbers are not
            // counted as a repeat; passing 0 checks against all customers.
            cn.cmd1.CommandText = "select * from Delivery_customers where (tel1 like @x or tel2 like @x or tel3 like @x)   and custid<>@custid";

            cn.pa_Varchar();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = callerno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            // HasRows reports whether the query returned any row at all, independent of the Read
            // result, so a single match is enough.
            cn.rd.Read();
            bool x = cn.rd.HasRows;
            cn.rd.Close();
            return x;
        }
        /// <summary>
        /// Returns the value of column i for this customer, parsed from its text form as a bool.
        /// </summary>
        public bool aBlackListCustomer(int custid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from Delivery_customers where custid=@custid";
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            bool x;
            try
            {
                cn.rd.Read();
                // bool.Parse takes the reader value's text, for example True or False, and throws
                // on anything else.
                x = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return x;

        }
        public Delivry_Customer GetCustomer(int custid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from Delivery_customers where custid=@custid";
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            Delivry_Customer c = new Delivry_Customer();
            try
            {
                // Only the first matching row is read; custid is the lookup key, so one row is
                // expected.
                cn.rd.Read();

                c.custid = int.Parse(cn.rd["custid"].ToString());
                c.custname = cn.rd["custname"].ToString();
                c.tel2 = cn.rd["tel2"].ToString();
                c.tel1 = cn.rd["tel1"].ToString();
                c.tel3 = cn.rd["tel3"].ToString();
                c.notes = cn.rd["notes"].ToString();
                c.i = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }

            cn.cmd1.CommandText = "select * from Delivery_address where custid=@custid";
            cn.rd = cn.cmd1.ExecuteReader();
            // Starts empty, so a customer with no addresses comes back with a zero-length array
            // rather than null.
            c.ALL_address = new Delivery_Address[0];
            while (cn.rd.Read())
            {
                // The array grows by one per row and the new last slot is filled. For example,
                // three rows give lengths 1, 2 and 3, with n = 0, 1 and 2.
                Array.Resize(ref c.ALL_address, c.ALL_address.Length + 1);
                int n = c.ALL_address.Length - 1;
                c.ALL_address[n].addresscode = int.Parse(cn.rd["addresscode"].ToString());
                c.ALL_address[n].areacode = int.Parse(cn.rd["area"].ToString());
                c.ALL_address[n].address = cn.rd["address"].ToString();
                // The column is spelled bulidno in the database, unlike the build_no field it
                // fills.
                c.ALL_address[n].build_no = cn.rd["bulidno"].ToString();
                c.ALL_address[n].floor = cn.rd["floor"].ToString();
                c.ALL_address[n].flatno = cn.rd["flat"].ToString();
                c.ALL_address[n].mark = cn.rd["mark"].ToString();
                c.ALL_address[n].notes = cn.rd["notes"].ToString();
            }
            cn.rd.Close();
            return c;
        }
        /// <summary>
        /// Reads one address by its code, using a throwaway Delivry_Customer only for its
        /// ALL_address array.
        /// </summary>
        public Delivery_Address GetAddress(int addresscode)
        {
            cn.cmd1.Parameters.Clear();
            Delivry_Customer c = new Delivry_Customer();
            cn.cmd1.CommandText = "select * from Delivery_address where addresscode=@addresscode";
            cn.pa_int();
            cn.pa.ParameterName = "@addresscode";
            cn.pa.Value = addresscode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
       
            // A one-slot array: each row read writes to index 0, so if several rows matched, the
            // last one would be returned.
            c.ALL_address = new Delivery_Address[1];
            while (cn.rd.Read())
            {
                int n =0;
                c.ALL_address[n].addresscode = int.Parse(cn.rd["addresscode"].ToString());
                c.ALL_address[n].areacode = int.Parse(cn.rd["area"].ToString());
                c.ALL_address[n].address = cn.rd["address"].ToString();
                c.ALL_address[n].build_no = cn.rd["bulidno"].ToString();
                c.ALL_address[n].floor = cn.rd["floor"].ToString();
                c.ALL_address[n].flatno = cn.rd["flat"].ToString();
                c.ALL_address[n].mark = cn.rd["mark"].ToString();
                c.ALL_address[n].notes = cn.rd["notes"].ToString();
            }
            cn.rd.Close();
            // When no row matches, the loop never runs and the element is returned as the new
            // array created it.
            return c.ALL_address[0];
        }
        /// <summary>
        /// Lists customers whose column i is false, the same flag DeleteCustomer sets to true.
        /// GetAllCustomers skips that filter.
        /// </summary>
        public System.Data.DataSet GetCustomers()
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from Delivery_customers where i=@i";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            System.Data.DataSet s = new System.Data.DataSet();
            // The adapter runs the shared cmd1 as it stands, with the @i parameter just added.
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(s);
            return s;
        }
        public System.Data.DataSet GetAllCustomers()
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from Delivery_customers";
            System.Data.DataSet s = new System.Data.DataSet();
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(s);
            return s;

        }
        /// <summary>
        /// Searches in one mode, chosen in the order name, tel, address, or else by id. txt becomes
        /// a contains pattern, or an integer for the id search. branchId, areacode and the first
        /// card category narrow the result when non-zero. Returns one table in a DataSet.
        /// </summary>
        public System.Data.DataSet SearchCustomers(string txt, bool name, bool address, bool tel, int branchId, int areacode, params int[]cardCategoryID)
        {
            cn.cmd1.Parameters.Clear();
            string cv = "select distinct Delivery_customers.CustID,custname,tel1,tel2,tel3,Delivery_customers.notes,Delivery_customers.i ";
            // Without the address flag, areaname and address are returned as empty strings. The
            // address join still runs, but DISTINCT then folds a customer's address rows into one.
            if (address)
                cv += ",areaname,address  ";
            else
                cv += ",'' as areaname,'' as address  ";
            cv += " from Delivery_customers ";
            // Only the first params value is used, and the inner join keeps just customers whose
            // card belongs to that category. The integer is concatenated into the SQL text.
            if (cardCategoryID.Length > 0 &&cardCategoryID[0]>0)
            cv += " inner join LoyalityCards on LoyalityCards.LoyalityCardid=Delivery_customers.cardid  and LoyalityCards.CardsCategoryid= " + cardCategoryID[0].ToString();

            // Left joins keep customers who have no address or an unknown area, with nulls in
            // those columns.
            cv += " left join delivery_address on delivery_address.custid=Delivery_customers.custid  left join areas on areas.areacode=delivery_address.area  ";
            cv += " where";
            if (name)
            {
                cv += "   custname like @x ";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                // Wrapping txt in % signs makes this a contains search. For example, txt 01
                // becomes %01% and matches any name containing it.
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else if (tel)
            {
                cv += "    (tel1 like @x or tel2 like @x or tel3 like @x )";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else if (address)
            {
                cv += "  (address like @x or bulidno like @x) ";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                // The fallback when no flag is set. txt 12 searches custid 12, while text that
                // does not parse leaves n at 0.
                cv += "  (Delivery_customers.custid = @x ) ";
                cn.pa_int();
                cn.pa.ParameterName = "@x";
                int n = 0;
                int.TryParse(txt, out n);
                cn.pa.Value = n;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            // These filters are appended after the mode condition. For example, name with branchId
            // 3 ends in where custname like @x and branchid=3.
            if (branchId != 0)
            cv += " and branchid=" + branchId.ToString();
            if (areacode != 0)
            cv += " and areacode=" + areacode.ToString();

            cn.cmd1.CommandText = cv;
            System.Data.DataSet s = new System.Data.DataSet();
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(s);
            return s;
        }
        /// <summary>
        /// Same search as SearchCustomers, with the same mode order and filters, but it also
        /// returns bulidno, floor, flat and mark.
        /// </summary>
        public System.Data.DataSet SearchCustomersData(string txt, bool name, bool address, bool tel, int branchId, int areacode, params int[] cardCategoryID)
        {
            cn.cmd1.Parameters.Clear();
            string cv = "select distinct Delivery_customers.CustID,custname,tel1,tel2,tel3,Delivery_customers.notes,Delivery_customers.i ";
            if (address)
                cv += ",areaname,address  ";
            else
                cv += ",'' as areaname,'' as address  ";
            // Because these address columns are always selected, DISTINCT gives one row per
            // different address even when the address flag is false.
            cv += ",[bulidno], [floor], [flat],[mark] from Delivery_customers ";
            if (cardCategoryID.Length > 0 && cardCategoryID[0] > 0)
                cv += " inner join LoyalityCards on LoyalityCards.LoyalityCardid=Delivery_customers.cardid  and LoyalityCards.CardsCategoryid= " + cardCategoryID[0].ToString();

            cv += " left join delivery_address on delivery_address.custid=Delivery_customers.custid  left join areas on areas.areacode=delivery_address.area  ";
            cv += " where";
            if (name)
            {
                cv += "   custname like @x ";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else if (tel)
            {
                cv += "    (tel1 like @x or tel2 like @x or tel3 like @x )";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else if (address)
            {
                cv += "  (address like @x or bulidno like @x) ";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                cv += "  (Delivery_customers.custid = @x ) ";
                cn.pa_int();
                cn.pa.ParameterName = "@x";
                int n = 0;
                int.TryParse(txt, out n);
                cn.pa.Value = n;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchId != 0)
                cv += " and branchid=" + branchId.ToString();
            if (areacode != 0)
                cv += " and areacode=" + areacode.ToString();

            cn.cmd1.CommandText = cv;
            System.Data.DataSet s = new System.Data.DataSet();
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(s);
            return s;
        }
        /// <summary>
        /// Builds the customer data table, the branchs table and a one-row title table into one
        /// DataSet. It binds all three to the delivery_custsRep2 report and opens it in a
        /// reportviewer window. Nothing is returned.
        /// </summary>
        public void PrintCustomersData(string txt, bool name, bool address, bool tel, int branchId,string branchname, int areacode,string areaname)
        {
            cn.cmd1.Parameters.Clear();
            string cv = "select distinct Delivery_customers.*";
         
                // Unlike the searches, area, address and branchid columns are always selected
                // here, next to every column of Delivery_customers.
                cv += ",areaname,address,branchid   ";
           
                cv += " ,[bulidno], [floor], [flat],[mark] from Delivery_customers ";
            

            // where 1=1 lets each later filter start with and. The extra and is added only when a
            // mode flag is set, because without one the text search is skipped. For example, no
            // flags and branchId 2 give where 1=1 and branchid=2.
            cv += " left join delivery_address on delivery_address.custid=Delivery_customers.custid  left join areas on areas.areacode=delivery_address.area where 1=1 " + (name || tel || address ? " and " : "");
            if (name)
            {
                cv += "   custname like @x ";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else if (tel)
            {
                cv += "    (tel1 like @x or tel2 like @x or tel3 like @x )";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else if (address)
            {
                cv += "  (address like @x or bulidno like @x) ";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
           


            // There is no card-category filter here, and with no mode flag txt does not affect the
            // data, only the title.
            if (branchId != 0)
                cv += " and branchid=" + branchId.ToString();

            if (areacode != 0)
                cv += " and areacode=" + areacode.ToString();

            cn.cmd1.CommandText = cv;
            System.Data.DataSet s = new System.Data.DataSet();
            cn.da.SelectCommand = cn.cmd1;
            // The named table delivcustdata matches the name looked up in r.Database.Tables below,
            // so the two must stay the same.
            cn.da.Fill(s, "delivcustdata");

            // The title query below needs only @title, so the parameters used by the data query
            // are cleared first.
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from branchs";
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(s, "branchs");
            CashierReports.delivery_custsRep2 r = new CashierReports.delivery_custsRep2();
            r.Database.Tables["delivcustdata"].SetDataSource(s.Tables["delivcustdata"]);
            r.Database.Tables["branchs"].SetDataSource(s.Tables["branchs"]);
            cn.cmd1.Parameters.Clear();
            // Title text: a label with the branch name, a line break, then the area name. If txt
            // is not empty, it adds another break, a label for the search mode, and txt on its own
            // line.
            cv = "";
            cv += "عملاء "+branchname;
            cv += "\n";
            cv += areaname;
            
            if (txt != "")

            {
                cv += "\n";
                // The labels follow the same name, tel, address order as the query. With no flag
                // set, only the line breaks and txt are added.
                if (name)
                    cv += "بحث بالاسم";
                else if (tel)
                    cv += "بحث برقم التليفون";
                else if (address)
                    cv += "بحث بالعنوان";
                cv += "\n";
                cv +=txt ;

            }
            cn.pa_Varchar();
            cn.pa.ParameterName = "@title";
            cn.pa.Value = cv;
            cn.cmd1.Parameters.Add(cn.pa);

            // Selecting the parameter back turns the title string into a one-row, one-column table
            // that the report can bind like any other data.
            cn.cmd1.CommandText = "select @title as title";
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(s, "title");
            r.Database.Tables["title"].SetDataSource(s.Tables["title"]);
            // Show, unlike ShowDialog, lets this method return while the report window stays open.
            reportviewer e = new reportviewer(r, false);
            e.Show();
        }
        /// <summary>
        /// Caller-ID lookup: finds the first customer whose tel1, tel2 or tel3 contains txt. It
        /// returns that customer's id and sets custname. On no match it returns 0 and sets custname
        /// to an empty string.
        /// </summary>
        public int SearchCustomersCallerID(string txt,out string custname)
        {
            cn.cmd1.Parameters.Clear();
            string cv = "select custid,custname from Delivery_customers where ";
            cv += " (tel1 like @x or tel2 like @x or tel3 like @x )";
            
            cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
      
            cn.cmd1.CommandText = cv;
            int n = 0;
            cn.rd =cn.cmd1.ExecuteReader();
            // Only the first row is used when several customers share the number, and the query
            // has no ORDER BY, so which row comes first is left to the database.
            if (cn.rd.Read())
            {
                // cv is reused to hold the id text. With no match it still holds the SQL string,
                // so TryParse fails and n stays 0.
                cv = cn.rd["custid"].ToString();
                custname = cn.rd["custname"].ToString();
            }
            else
                custname = "";
            cn.rd.Close();

            int.TryParse(cv, out n);
            return n;
        }
        /// <summary>
        /// Inserts a customer and returns its new id, found by a second query rather than taken
        /// from the insert.
        /// </summary>
        int AddingCustomer(Delivry_Customer c)
        {
            cn.cmd1.Parameters.Clear();

            string cv = "insert into Delivery_customers(custname,tel1,tel2,tel3,notes,i)values(";
            cv += "@custname,@tel1,@tel2,@tel3,@notes,@i)";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@custname";
            cn.pa.Value = c.custname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@tel1";
            cn.pa.Value = c.tel1;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@tel2";
            cn.pa.Value = c.tel2;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@tel3";
            cn.pa.Value = c.tel3;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = c.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value =c.i;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = cv;

            cn.cmd1.ExecuteNonQuery();

            // Reuses the insert's parameters, still on cmd1, to find the highest custid whose
            // fields equal what was just written. If identical customers already exist, max picks
            // the newest id.
            cv = "select max(custid) from Delivery_customers where custname=@custname and tel1=@tel1 and tel2=@tel2 and tel3=@tel3 and notes=@notes";
            cn.cmd1.CommandText = cv;
            cv = cn.cmd1.ExecuteScalar().ToString();
            int n = 0;
            // A result that does not parse as an integer leaves n at 0, which SendCustomer would
            // then treat as the id.
            int.TryParse(cv, out n);

            return n;
        }
        /// <summary>
        /// Inserts the address held in c.address for c.custid and returns the new addresscode. It
        /// uses the same max lookup, with all address fields plus custid, as AddingCustomer.
        /// </summary>
        int AddingAddress(Delivry_Customer c)
        {
            cn.cmd1.Parameters.Clear();

            string cv = "insert into Delivery_address(custid,area,address,bulidno,floor,flat,mark,notes)values(";
            cv += "@custid,@area,@address,@bulidno,@floor,@flat,@mark,@notes)";
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = c.custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@area";
            cn.pa.Value = c.address.areacode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@address";
            cn.pa.Value = c.address.address;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@bulidno";
            cn.pa.Value = c.address.build_no;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@floor";
            cn.pa.Value = c.address.floor;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@flat";
            cn.pa.Value = c.address.flatno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@mark";
            cn.pa.Value = c.address.mark;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = c.address.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = cv;

            cn.cmd1.ExecuteNonQuery();

            // The custid condition keeps a matching address of another customer from being picked
            // up as this one's new code.
            cv = "select max(addresscode) from Delivery_address where area=@area and address=@address and bulidno=@bulidno and floor=@floor and flat=@flat and mark=@mark and notes=@notes ";
            cv += " and custid=@custid  ";
            cn.cmd1.CommandText = cv;
            cv = cn.cmd1.ExecuteScalar().ToString();
            int n = 0;
            int.TryParse(cv, out n);

            return n;
        }
        /// <summary>
        /// Overwrites every customer column, including i, from c, so a caller must pass the full
        /// current values, not just the changed ones.
        /// </summary>
        void EditCustomer(Delivry_Customer c)
        {
            cn.cmd1.Parameters.Clear();
            string cv = "update Delivery_customers set custname=@custname ,tel1=@tel1,tel2=@tel2";
            cv += ",tel3=@tel3,notes=@notes,i=@i where custid=@custid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@custname";
            cn.pa.Value = c.custname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@tel1";
            cn.pa.Value = c.tel1;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@tel2";
            cn.pa.Value = c.tel2;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@tel3";
            cn.pa.Value = c.tel3;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = c.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = c.i;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = c.custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = cv;
            cn.cmd1.ExecuteNonQuery();


        }
        /// <summary>
        /// Overwrites the address identified by both addresscode and custid with the values in
        /// c.address. An addresscode that belongs to a different customer matches no row, and the
        /// update changes nothing.
        /// </summary>
        public void EditAddress(Delivry_Customer c)
        {
            cn.cmd1.Parameters.Clear();
            string cv = "update Delivery_address set area=@area,address=@address,bulidno=@bulidno,floor=@floor,flat=@flat,mark=@mark,notes=@notes ";
            cv += " where custid=@custid and addresscode=@addresscode";
            cn.pa_int();
            cn.pa.ParameterName = "@area";
            cn.pa.Value = c.address.areacode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@address";
            cn.pa.Value = c.address.address;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@bulidno";
            cn.pa.Value = c.address.build_no;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@floor";
            cn.pa.Value = c.address.floor;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@flat";
            cn.pa.Value = c.address.flatno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@mark";
            cn.pa.Value = c.address.mark;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = c.address.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = c.custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@addresscode";
            cn.pa.Value = c.address.addresscode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = cv;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns true when no order's deliveryaddressid refers to this address, and false as soon
        /// as one does.
        /// </summary>
        public bool Deleteable_address(int addresscode)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select *  from orders   where deliveryaddressid=@addresscode ";
            cn.pa_int();
            cn.pa.ParameterName = "@addresscode";
            cn.pa.Value = addresscode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool x = cn.rd.HasRows;
            cn.rd.Close();
            return !x;
        }
        /// <summary>
        /// Deletes the address row outright. It does not check orders itself; Deleteable_address is
        /// the separate check for that.
        /// </summary>
        public void Deleteaddress(int addresscode)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "delete from Delivery_address   where addresscode=@addresscode";
            cn.pa_int();
            cn.pa.ParameterName = "@addresscode";
            cn.pa.Value = addresscode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
        }
    }
}
