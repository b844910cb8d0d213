/*
 * Reads and writes supplier records and their account rows in a SQL database through one shared
 * con object, whose command, reader and parameter slots every method reuses. Each method clears
 * the command's parameters, sets its SQL text, adds parameters one at a time through the shared
 * cn.pa, runs the command and closes the reader before returning, so calls must not overlap.
 * Suppliers are soft-deleted through their i flag, and the list and search methods that bind @i
 * keep only rows where it is false. Opening balances live in suppliersaccounts rows with processid
 * 0: SaveStartValue writes them, while supp_str_end_acc and GetSuppPreAcc net credit against debit
 * into a one-sided balance.
 */
using System;
using System.Data.SqlClient;

namespace Sales_Stocks
{
    public class suppliers
    {
        /// <summary>
        /// Connection helper shared by every method. Each call overwrites its cmd1 text, parameters
        /// and rd, so each method closes its reader before returning to leave cmd1 ready for the
        /// next call.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Counts every row in suppliers, soft-deleted rows and ids of zero or below included,
        /// unlike the lists below, which filter on suppid&gt;0 and i.
        /// </summary>
        public int suppsCount()
        {
            cn.cmd1.Parameters.Clear();
            string countText = "select count(*) from suppliers ";
            cn.cmd1.CommandText = countText;
            cn.rd = cn.cmd1.ExecuteReader();
            int suppsCount = 0;
            cn.rd.Read();
            // countText is reused: after a successful read it holds the count, otherwise it still
            // holds the SQL text, which TryParse rejects, leaving suppsCount at 0.
            if (cn.rd.HasRows)
                countText = cn.rd[0].ToString();
            Int32.TryParse(countText, out suppsCount);
            cn.rd.Close();
            return suppsCount;
        }
        /// <summary>
        /// Returns true when the name is free, meaning no supplier with a different suppid has a
        /// suppname matching x.suppname. No wildcards are added, so LIKE matches whole names,
        /// though % or _ inside the name still act as patterns. Passing the supplier's own id lets
        /// an edit keep its current name, and a new supplier with suppid 0 is checked against every
        /// row whose id is not 0.
        /// </summary>
        public bool ASupplier(supplier x)
        {
            string a;
            a = "select * from suppliers where suppname like @cu and suppid<>@x";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = a;
            cn.pa_Varchar(); cn.pa.Value = x.suppname; cn.pa.ParameterName = "@cu"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.Value = x.suppid; cn.pa.ParameterName = "@x"; cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool found = cn.rd.HasRows;
            cn.rd.Close();
            return !found;
            
        }
        /// <summary>
        /// Saves x as a new row when suppid is 0 and as an update of the existing row otherwise,
        /// returning the id in both cases. Addingsupplier takes x by ref so the id it reads back
        /// from the insert is in x before it is returned.
        /// </summary>
        public int SendSupplier(supplier x)
        {
            if (x.suppid == 0)
            {
                this.Addingsupplier(ref x);
            }
            else
            {
                this.Editsupplier(x);
            }
            return x.suppid;
        }
        /// <summary>
        /// Soft delete: setting i hides the supplier from GetAllsuppliers and the searches, while
        /// the row and its account entries stay in place.
        /// </summary>
        public void DeleteSupplier(int esuppliercode)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "update suppliers set i=@i where suppid=@suppid";
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = true; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@suppid";
            cn.pa.Value = esuppliercode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Reverses DeleteSupplier by setting i back to false, which makes the supplier visible
        /// again to the lists that filter on i.
        /// </summary>
        public void UndoDeletesupplier(int esuppliercode)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "update suppliers set i=@i where suppid=@suppid";
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = false; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@suppid";
            cn.pa.Value = esuppliercode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes the supplier row itself and leaves suppliersaccounts untouched;
        /// Deletablesupplier is the check for remaining account rows.
        /// </summary>
        public void DeletesupplierFinally(int esuppliercode)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "delete from suppliers  where suppid=@suppid";
            cn.pa_int(); cn.pa.ParameterName = "@suppid";
            cn.pa.Value = esuppliercode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// True only when suppliersaccounts holds no row for the supplier. An opening balance saved
        /// by SaveStartValue is such a row (processid 0), so a supplier with a non-zero start value
        /// counts as not deletable until that value is set back to zero, which deletes the row.
        /// </summary>
        public bool Deletablesupplier(int supplierid)
        {

            string a = "select * from suppliersaccounts where supplierid=@x";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = a;
            cn.pa_int();
            cn.pa.Value = supplierid; cn.pa.ParameterName = "@x";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool found = cn.rd.HasRows; 
            cn.rd.Close();
            return !found;
        }
        /// <summary>
        /// Loads one supplier by id with its contact fields and i flag; credit and debit are not
        /// read here. If no row matches, reading the columns throws, and the finally block still
        /// closes the shared reader so later calls can run.
        /// </summary>
        public supplier Getsupplier(int x)
        {
            cn.cmd1.Parameters.Clear();
            string a = "select * from suppliers where suppid=@suppid";
            cn.cmd1.CommandText = a;
            cn.pa_int();
            cn.pa.ParameterName = "@suppid"; cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            supplier supp = new supplier();
            try
            {
                cn.rd.Read();
                supp.suppid = int.Parse(cn.rd["suppid"].ToString());
                supp.suppname = cn.rd["suppname"].ToString();
                supp.mobile = cn.rd["mobile"].ToString();
                supp.tel = cn.rd["tel"].ToString();
                supp.fax = cn.rd["fax"].ToString();
                supp.address = cn.rd["address"].ToString();
                supp.email = cn.rd["email"].ToString();
                supp.notes = cn.rd["notes"].ToString();
                // i is parsed from its string form, so bool.Parse needs the column to render as
                // True or False.
                supp.i = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
                  
            return supp;
        }
        /// <summary>
        /// Full view of a supplier: the contact fields come from Getsupplier, and supp_str_end_acc
        /// then fills the opening and current balances on the returned value.
        /// </summary>
        public supplier GetsupplierData(int x)
        {
            supplier c = Getsupplier(x);
            this.supp_str_end_acc(ref c);
            return c;
        }
        /// <summary>
        /// Fills four balances on c. credit and debit come from the opening row (processid 0), and
        /// Fcredit and Fdebit come from sums over all of the supplier's account rows, netted so
        /// that at most one of them is non-zero.
        /// </summary>
        public void supp_str_end_acc(ref supplier c)
        {
            cn.cmd1.Parameters.Clear();
            string a = "select * from suppliersaccounts where supplierid=@suppid and processid=@x";
            cn.pa_int(); cn.pa.ParameterName = "@suppid"; cn.pa.Value = c.suppid;
            cn.cmd1.Parameters.Add(cn.pa); 
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = 0; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = a;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool found = cn.rd.HasRows;
            // Without an opening row, credit and debit keep the values c already held; when called
            // from GetsupplierData those are the defaults, because Getsupplier never sets them.
            if (found)
            {
                a = cn.rd["credit"].ToString();
                double.TryParse(a, out c.credit);
                a = cn.rd["debit"].ToString();
                double.TryParse(a, out c.debit);
            }
            cn.rd.Close();
            c.credit = Math.Round(c.credit, 2);
            c.debit = Math.Round(c.debit, 2);

            cn.cmd1.Parameters.Clear();
            // The sums include the opening row, so the current balance starts from the start
            // value.
            a = "select sum(debit)as x,sum(credit)as z from suppliersaccounts where supplierid=@suppid";
            cn.pa_int(); cn.pa.ParameterName = "@suppid"; cn.pa.Value = c.suppid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = a;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // With no account rows the sums come back NULL, whose string is empty, so TryParse
            // fails and sets the field to 0.
            a = cn.rd["z"].ToString();
            double.TryParse(a, out c.Fcredit);
            a = cn.rd["x"].ToString();
            double.TryParse(a, out c.Fdebit);
            cn.rd.Close();
            // Netting example: sums of credit 500 and debit 320 give Fcredit 180 and Fdebit 0, and
            // equal sums give 0 on both sides.
            if (c.Fcredit == c.Fdebit)
            {
                c.Fcredit = 0;
                c.Fdebit = 0;

            }
            else if (c.Fcredit > c.Fdebit)
            {
                c.Fcredit -= c.Fdebit;
                c.Fdebit = 0;
            }
            else if (c.Fcredit < c.Fdebit)
            {
                c.Fdebit -= c.Fcredit;
                c.Fcredit = 0;

            }

            // Rounding comes after netting, so the difference is taken on the unrounded sums.
            c.Fcredit = Math.Round(c.Fcredit, 2);
            c.Fdebit = Math.Round(c.Fdebit, 2);
        }
        /// <summary>
        /// Returns every supplier with suppid above 0, soft-deleted ones included, unlike
        /// GetAllsuppliers, which keeps only i false. The array grows by one element per row read,
        /// so its length equals the row count and is 0 when nothing matches.
        /// </summary>
        public supplier[] Getsuppliers()
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from suppliers where suppid>0";
            cn.rd = cn.cmd1.ExecuteReader();
            supplier[] s = new supplier[0];
            while (cn.rd.Read())
            {
                int j = s.Length;
                Array.Resize(ref s, j + 1);
                s[j].suppid = int.Parse(cn.rd["suppid"].ToString());
                s[j].suppname = cn.rd["suppname"].ToString();
                s[j].mobile = cn.rd["mobile"].ToString();
                s[j].tel = cn.rd["tel"].ToString();
                s[j].fax = cn.rd["fax"].ToString();
                s[j].address = cn.rd["address"].ToString();
                s[j].email = cn.rd["email"].ToString();
                s[j].notes = cn.rd["notes"].ToString();
                s[j].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close(); return s;
        }
       
        /// <summary>
        /// Returns active suppliers only (i false and suppid above 0), with the same fields as
        /// Getsuppliers.
        /// </summary>
        public supplier[] GetAllsuppliers()
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from suppliers where  i=@i and  suppid>0";
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = false; cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            supplier[] s = new supplier[0];
            while (cn.rd.Read())
            {
                int j = s.Length;
                Array.Resize(ref s, j + 1);
                s[j].suppid = int.Parse(cn.rd["suppid"].ToString());
                s[j].suppname = cn.rd["suppname"].ToString();
                s[j].mobile = cn.rd["mobile"].ToString();
                s[j].tel = cn.rd["tel"].ToString();
                s[j].fax = cn.rd["fax"].ToString();
                s[j].address = cn.rd["address"].ToString();
                s[j].email = cn.rd["email"].ToString();
                s[j].notes = cn.rd["notes"].ToString();
                s[j].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close(); return s;


        }
        /// <summary>
        /// Lists active suppliers with their opening balance. The LEFT OUTER JOIN to the processid
        /// 0 rows keeps suppliers that have no such row, and their NULL credit and debit become 0
        /// through TryParse. Only id, name, credit and debit are filled.
        /// </summary>
        public supplier[] GetAllsuppliersStartValue()
        {
            cn.cmd1.Parameters.Clear();
            string a = "SELECT suppliers.suppname, derivedtbl_1.credit, derivedtbl_1.debit, suppliers.suppid";
            a += " FROM (suppliers LEFT OUTER JOIN (SELECT supplierid, credit, debit, processid";
            // The derived table has no i or suppid column, so these unqualified filters apply to
            // suppliers.
            a += " FROM suppliersaccounts WHERE (processid = 0)) derivedtbl_1 ON suppliers.suppid = derivedtbl_1.supplierid) where i=@i and suppid>0";
            cn.pa_bool();
            cn.pa.ParameterName = "@i"; cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText=a;
            cn.rd=cn.cmd1.ExecuteReader();
            supplier[] e = new supplier[0];
            while (cn.rd.Read())
            {
                int j = e.Length;
                Array.Resize(ref e, j + 1);
                e[j].suppid = int.Parse(cn.rd["suppid"].ToString());
                e[j].suppname = cn.rd["suppname"].ToString();
                double.TryParse(cn.rd["credit"].ToString(), out e[j].credit);
                double.TryParse(cn.rd["debit"].ToString(), out e[j].debit);
            }
            cn.rd.Close(); return e;
           
        }
        /// <summary>
        /// Search version of GetAllsuppliersStartValue, where txt and name pick the condition the
        /// same way as in Searchsuppliers.
        /// </summary>
        public supplier[] SearchsuppliersStartValue(string txt, bool name)
        {
            cn.cmd1.Parameters.Clear();
            string a = "SELECT suppliers.suppname, derivedtbl_1.credit, derivedtbl_1.debit, suppliers.suppid";
            a += " FROM (suppliers LEFT OUTER JOIN (SELECT supplierid, credit, debit, processid";
            // The text ends in "and", so each branch below must append a condition, and each wraps
            // its OR in parentheses so the i and suppid filters still apply to every match.
            a += " FROM suppliersaccounts WHERE (processid = 0)) derivedtbl_1 ON suppliers.suppid = derivedtbl_1.supplierid) where i=@i and  suppid>0 and ";

            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = false; cn.cmd1.Parameters.Add(cn.pa);
            if (name)
            {
                a += " (suppname like @x ";
                int c = 0;
                // txt is also tried as an id. For txt "12" the condition becomes suppname like
                // '%12%' or suppid=12, while text that is not a positive number, such as "ab" or
                // "0", searches by name only.
                int.TryParse(txt, out c);
                if (c > 0)
                {
                    a += " or suppid=@id)";
                    cn.pa_int(); cn.pa.ParameterName = "@id";
                    cn.pa.Value = c; cn.cmd1.Parameters.Add(cn.pa);
                }
                else a += ")"; 
                cn.pa_Varchar(); cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%"; cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                // Phone mode matches txt anywhere in tel or mobile, passing the same pattern twice
                // under two parameter names.
                a += " (tel like @x or mobile like @x2 )";
                cn.pa_Varchar(); cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%"; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_Varchar(); cn.pa.ParameterName = "@x2";
                cn.pa.Value = "%" + txt + "%"; cn.cmd1.Parameters.Add(cn.pa);

            }
          
            cn.cmd1.CommandText = a;
            cn.rd = cn.cmd1.ExecuteReader();
            supplier[] e = new supplier[0];
            while (cn.rd.Read())
            {
                int j = e.Length;
                Array.Resize(ref e, j + 1);
                e[j].suppid = int.Parse(cn.rd["suppid"].ToString());
                e[j].suppname = cn.rd["suppname"].ToString();
                double.TryParse(cn.rd["credit"].ToString(),out e[j].credit);
                double.TryParse(cn.rd["debit"].ToString(), out e[j].debit);
            }
            cn.rd.Close(); return e;
        }
        /// <summary>
        /// When name is true, returns active suppliers whose name contains txt, or whose id equals
        /// txt if it is a positive number; otherwise returns those whose tel or mobile contains
        /// txt. Results carry the full field set of Getsuppliers.
        /// </summary>
        public supplier[] Searchsuppliers(string txt,bool name)
        {
            cn.cmd1.Parameters.Clear();string a = "select * from suppliers where i=@i and suppid>0 and ";
            cn.pa_bool();cn.pa.ParameterName = "@i"; cn.pa.Value = false;cn.cmd1.Parameters.Add(cn.pa);
            if (name)
            {
                a += " (suppname like @x ";
                int c = 0;
                int.TryParse(txt, out c);
                if (c > 0)
                {
                    a += " or suppid=@id)";
                    cn.pa_int(); cn.pa.ParameterName = "@id";
                    cn.pa.Value = c; cn.cmd1.Parameters.Add(cn.pa);
                }
                else a += ")";
                cn.pa_Varchar(); cn.pa.ParameterName = "@x";
                // An empty txt yields the pattern %%, which matches every non-null value of the
                // searched columns.
                cn.pa.Value = "%" + txt + "%"; cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                a += " (tel like @x or mobile like @x2) ";
                cn.pa_Varchar();cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%"; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_Varchar();cn.pa.ParameterName = "@x2";
                cn.pa.Value = "%" + txt + "%";cn.cmd1.Parameters.Add(cn.pa);
         
            }
            cn.cmd1.CommandText = a;
            cn.rd = cn.cmd1.ExecuteReader();
            supplier[] s = new supplier[0];
            while (cn.rd.Read())
            {
                int j = s.Length;
                Array.Resize(ref s, j + 1);
                s[j].suppid = int.Parse(cn.rd["suppid"].ToString());
                s[j].suppname = cn.rd["suppname"].ToString();
                s[j].mobile = cn.rd["mobile"].ToString();
                s[j].tel = cn.rd["tel"].ToString();
                s[j].fax = cn.rd["fax"].ToString();
                s[j].address = cn.rd["address"].ToString();
                s[j].email = cn.rd["email"].ToString();
                s[j].notes = cn.rd["notes"].ToString();
                s[j].i = bool.Parse(cn.rd["i"].ToString());

            }
            cn.rd.Close();
            return s;
        }
         
        /// <summary>
        /// Inserts the supplier and gives the new id back through ref; the id is returned by the
        /// statement that inserts the row.
        /// </summary>
        private void Addingsupplier(ref supplier c)
        {
            cn.cmd1.Parameters.Clear();
            string a = "insert into suppliers(suppname,mobile,tel,fax,address,email,notes,i)values(";
            // SCOPE_IDENTITY comes back as a decimal, which is why the result goes through
            // Convert.ToInt32 rather than a cast.
            a += "@suppname,@mobile,@tele,@fax,@address,@email,@notes,@i); select SCOPE_IDENTITY()";
            cn.pa_Varchar(); cn.pa.ParameterName = "@suppname";
            cn.pa.Value = c.suppname; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@mobile";
            cn.pa.Value = c.mobile; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@tele";
            cn.pa.Value = c.tel; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@fax";
            cn.pa.Value = c.fax; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@address";
            cn.pa.Value = c.address; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@email";
            cn.pa.Value = c.email; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes";
            cn.pa.Value = c.notes; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = c.i;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = a;
            // The new id is returned by the same statement that inserts the supplier.
            c.suppid = Convert.ToInt32(cn.cmd1.ExecuteScalar());


        }
        /// <summary>
        /// Overwrites every column of the row with suppid c.suppid, the i flag included, so saving
        /// a value with i true hides the supplier just as DeleteSupplier does. An id with no row
        /// updates nothing and raises no error.
        /// </summary>
        private void Editsupplier(supplier c)
        {
            cn.cmd1.Parameters.Clear();
            string a = "update suppliers set suppname=@suppname ,mobile=@mobile,tel=@tele";
            a += ",fax=@fax,address=@address,email=@email,notes=@notes,i=@i where suppid=@suppid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@suppname"; cn.pa.Value = c.suppname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@mobile"; cn.pa.Value = c.mobile;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@tele"; cn.pa.Value = c.tel;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@fax"; cn.pa.Value = c.fax;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@address"; cn.pa.Value = c.address;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@email"; cn.pa.Value = c.email;
            cn.cmd1.Parameters.Add(cn.pa);cn.pa_Varchar();
            cn.pa.ParameterName = "@notes"; cn.pa.Value = c.notes;
            cn.cmd1.Parameters.Add(cn.pa);cn.pa_bool();
            cn.pa.ParameterName = "@i"; cn.pa.Value = c.i;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@suppid"; cn.pa.Value=c.suppid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = a;
            cn.cmd1.ExecuteNonQuery();


        }
        /// <summary>
        /// Stores x.credit and x.debit as the opening row (processid 0) for x.suppid. Both zero
        /// deletes the row; otherwise the row is updated if present or inserted. The values are
        /// stored as given, without netting or rounding.
        /// </summary>
        public void SaveStartValue(supplier x)
        {
            string a ;
            bool found;
            // Zero on both sides means no opening balance, so the row is removed rather than kept
            // with zeros, which lets Deletablesupplier return true again.
            if (x.credit==0 && x.debit==0)
            {
                cn.cmd1.Parameters.Clear();
                a= "delete from suppliersaccounts where supplierid=@suppid and processid=@processid";
                cn.pa_int();
                cn.pa.ParameterName = "@suppid";
                cn.pa.Value = x.suppid;
                cn.cmd1.Parameters.Add(cn.pa); cn.pa_int(); cn.pa.ParameterName = "@processid";
                cn.pa.Value = 0;
                cn.cmd1.Parameters.Add(cn.pa); 
                cn.cmd1.CommandText = a;
                cn.cmd1.ExecuteNonQuery();
                return;

            }
            //test If a start value 
            cn.cmd1.Parameters.Clear();
            // This lookup decides between update and insert below, and its reader is closed before
            // the write runs on the same command.
            a = "select * from suppliersaccounts where supplierid=@suppid and processid=@processid";
            cn.pa_int();
            cn.pa.ParameterName = "@suppid";
            cn.pa.Value = x.suppid;
            cn.cmd1.Parameters.Add(cn.pa); cn.pa_int(); cn.pa.ParameterName = "@processid";
            cn.pa.Value = 0;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = a;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            found = cn.rd.HasRows;
            cn.rd.Close();

            // Both statements use the same four parameter names, so one parameter set serves
            // whichever text was chosen.
            cn.cmd1.Parameters.Clear();
            if (found)
            {
                a = "update suppliersaccounts set credit=@credit,debit=@debit where supplierid=@suppid and processid=@processid";
            }
            else
            {
                a = "insert into suppliersaccounts (credit,debit,supplierid,processid )values (@credit,@debit,@suppid,@processid)";
            }
            cn.pa_float(); cn.pa.ParameterName = "@credit"; cn.pa.Value = x.credit;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@debit"; cn.pa.Value = x.debit;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@suppid";
            cn.pa.Value = x.suppid;
            cn.cmd1.Parameters.Add(cn.pa); 
            cn.pa_int(); cn.pa.ParameterName = "@processid";
            cn.pa.Value = 0;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = a;
            cn.cmd1.ExecuteNonQuery(); 
        }
        /// <summary>
        /// Gives a supplier's balance over the account rows whose orderid is below the given one,
        /// netted to one side like Fcredit and Fdebit in supp_str_end_acc. Rows with a NULL orderid
        /// fail the comparison and are left out. Sums of credit 200 and debit 350 return credit 0
        /// and debt 150, and with no matching rows both are 0.
        /// </summary>
        public void GetSuppPreAcc(int suppid, int orderid, out double credit, out double debt)
        {
            cn.cmd1.Parameters.Clear(); 
            string a = "select sum(debit)as x,sum(credit)as z from suppliersaccounts where supplierid=@suppid and orderid<@orderid";
            cn.pa_int(); cn.pa.ParameterName = "@suppid"; cn.pa.Value = suppid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = a;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
             a = cn.rd["z"].ToString();
            double.TryParse(a, out credit);
            a = cn.rd["x"].ToString();
            double.TryParse(a, out debt);
            cn.rd.Close();
            if (credit == debt)
            {
                credit = 0;
                debt = 0;

            }
            else if (credit > debt)
            {
                credit = credit - debt;
                debt=0;
            }
            else if (credit < debt)
            {
                debt = debt - credit;
                credit=0;

            }
            // Both values are rounded to two places after netting.
            credit =Math.Round(credit,2);
            debt = Math.Round(debt,2);

        }
    }
}
