/*
 * Reads and writes customer records, and the per-customer credit and debit rows in the orders
 * table, through one shared con instance whose command cmd1, reader rd, parameter slot pa and
 * adapter da are reused by every method. Each method clears cmd1's parameters, builds its SQL,
 * binds values through the pa_ helpers, then reads a result, fills a DataSet or runs a non-query.
 * Methods that use the reader close it before returning so the next method can use it.
 * Sendcustomer chooses insert or update by id. The i column is a removal flag that most listings
 * filter on. An orders row with processid 0 holds the value SaveStartValue stores, and the balance
 * methods include it in their sums.
 */
using System;
using System.Data.Odbc;
using System.Data;
namespace Sales_Stocks
{
    public class customers
    {
        /// <summary>
        /// This single con is shared by all methods, and each call overwrites its command text,
        /// parameters and reader. Calls on one customers instance must therefore run one at a time.
        /// </summary>
        con cn = new con();
        //.................... عدد العملاء ........
        //عدد العملاء
        public int custsCount()
        {
            // Counts every row, flagged or not. Parameters left on the shared cmd1 by an earlier
            // call are cleared first so they do not reach this query.
            cn.cmd1.Parameters.Clear();
            string sql_com = "select count(*) from customers ";

            cn.cmd1.CommandText = sql_com;
            cn.rd = cn.cmd1.ExecuteReader();
            int intcount = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                sql_com = cn.rd[0].ToString();

            // sql_com is reused to hold the count's text. If no row came back, it still holds the
            // SQL, TryParse fails and 0 is returned.
            int.TryParse(sql_com, out intcount);

            cn.rd.Close();

            return intcount;
        }
        //متحرك عدد العملاء
        public bool ACustomer(customer x)
        {
            // Returns true when no other customer's name matches x.Custname. The custid<>@x term
            // leaves the customer's own row out: editing id 5 named Ali passes unless a row with a
            // different id is also named Ali. For a new customer with id 0, every existing row is
            // compared. No wildcards are added, so LIKE compares the whole name, although any % or
            // _ inside the name still act as wildcards.
            string sql_com = "select * from customers where custname like @cu and custid<>@x";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = sql_com;
            cn.pa_Varchar();
            cn.pa.Value = x.Custname;
            cn.pa.ParameterName = "@cu";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.Value = x.Custid;
            cn.pa.ParameterName = "@x";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // HasRows is taken before Close because the reader can no longer be queried once it is
            // closed.
            bool h_r = cn.rd.HasRows;
            cn.rd.Close();
            return !h_r;

        }


        //نهاية متحرك عدد العملاء
        //......................

        //..................... جدول العملاء
        //اضافة او تعديل عميل
        public int Sendcustomer(customer x)
        {
            // An id of 0 marks a customer that is not stored yet. Addingcustomer receives x by
            // ref, so the id it assigns is the value returned here. On the edit path, the incoming
            // id is returned unchanged.
            if (x.Custid == 0)
            {
                Addingcustomer(ref x);
            }
            else
            {
                Editcustomer(x);
            }
            return x.Custid;
        }
        //   حذف عميل  
        //1  للحذف المؤقت ويستخدم في القائمة 
        //2  استرجاع المحذوفات
        //3  للحذف النهائي الافضال عدم الحذف النهائي
        public void Deletecustomer(int ecustomercode)
        {
            cn.cmd1.Parameters.Clear();
            // Only sets the i flag and the row stays. Queries that filter on i=false (the
            // searches, GetAllcustomers, the start-value lists, GetGroupcustomers) stop showing
            // the customer. Getcustomer, Getcustomers and custsCount still see it.
            cn.cmd1.CommandText = "update customers set i=@i where custid=@custid";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = true;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = ecustomercode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.ExecuteNonQuery();
        }//2
        public void UndoDeletecustomer(int ecustomercode)
        {
            cn.cmd1.Parameters.Clear();
            // Clears the flag that Deletecustomer sets, so the row shows up again in the i=false
            // listings. An id with no row changes nothing.
            cn.cmd1.CommandText = "update customers set i=@i where custid=@custid";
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
        //3
        public void DeletecustomerFinally(int ecustomercode)
        {
            cn.cmd1.Parameters.Clear();
            // Removes the customer row itself. Orders rows for this customer are not touched here;
            // DeletableCustomer is the method that reports whether any exist.
            cn.cmd1.CommandText = "delete from customers  where custid=@custid";

            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = ecustomercode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.ExecuteNonQuery();
        }
        //التحقق من امكانية الحذف
        public bool DeletableCustomer(int customerid)
        {
            // Returns true only when the orders table has no row at all for the customer. The
            // processid 0 row written by SaveStartValue counts too, so a customer with a nonzero
            // start value stays non-deletable until that value is saved as zero, which deletes the
            // row.
            bool h_rows = true;
            string sql_com;
            sql_com = "select * from orders where customerid=@x";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = sql_com;
            cn.pa_Varchar();
            cn.pa.Value = customerid;
            cn.pa.ParameterName = "@x";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            h_rows = cn.rd.HasRows;

            cn.rd.Close();
            return !h_rows;
        }

        //جلب بيانات عميل محدد 
        public customer Getcustomer(int x)
        {
            cn.cmd1.Parameters.Clear();
            string sql_com = "select * from customers where custid=@custid";
            cn.cmd1.CommandText = sql_com;
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            // credit, debit and their F totals are not filled here; GetcustomerData adds them
            // through GetCust_str_end.
            customer n_cust = new customer();

            // The result of Read is not checked, so an id with no row throws on the first column
            // access. int.Parse and bool.Parse also throw when a column is NULL, because its text
            // is empty.
            try
            {
            cn.rd.Read();
            n_cust.Custid = int.Parse(cn.rd["custid"].ToString());
            n_cust.cust_groupid = int.Parse(cn.rd["cust_groupid"].ToString());
            n_cust.Custname = cn.rd["custname"].ToString();
            n_cust.mobile = cn.rd["mobile"].ToString();
            n_cust.tel = cn.rd["tel"].ToString();
            n_cust.fax = cn.rd["fax"].ToString();
            n_cust.address = cn.rd["address"].ToString();
            n_cust.email = cn.rd["email"].ToString();
            n_cust.notes = cn.rd["notes"].ToString();
            n_cust.i = bool.Parse(cn.rd["i"].ToString());
            n_cust.ByBill_Payment = bool.Parse(cn.rd["bybill"].ToString());
            }
            finally
            {
                // The finally block closes the shared reader even when a parse throws, so it is
                // not left open for the next call on cn.
                cn.rd.Close();
            }

            return n_cust;
        }
        //متحرك جلب بيانات عميل محدد
        public string GetcustomerName(int x)
        {
            cn.cmd1.Parameters.Clear();
            // The whole row is selected, though only custname is used.
            string sql_com = "select * from customers where custid=@custid";
            cn.cmd1.CommandText = sql_com;
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            // Read is not checked here either, so an id with no row throws instead of returning a
            // name; the reader is closed first.
            string cust_name;
            try
            {
                cn.rd.Read();
                cust_name = cn.rd["custname"].ToString();
            }
            finally
            {
                cn.rd.Close();
            }

            return cust_name;
        }
        //نهاية متحرك جلب بيانات عميل محدد
        //جلب بيانات عميل محدد مع رصيد البداية 
        public customer GetcustomerData(int x)
        {
            // The order matters: GetCust_str_end reads c.Custid, which Getcustomer has just set
            // from the row.
            customer n_cust = Getcustomer(x);
            GetCust_str_end(ref n_cust);
            return n_cust;
        }
        //دالة جلب رصيد بداية وبداية العملاء
        public void GetCust_str_end(ref customer c)
        {

            cn.cmd1.Parameters.Clear();
            // First reads this customer's processid 0 row. If there is none, c.credit and c.debit
            // keep whatever values they already had and are only rounded. A column that fails to
            // parse becomes 0 through TryParse.
            string sql_com = "select * from orders where customerid=@custid and processid=0";
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = c.Custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql_com;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool f = cn.rd.HasRows;
            if (f)
            {
                sql_com = cn.rd["credit"].ToString();
                double.TryParse(sql_com, out c.credit);
                sql_com = cn.rd["debit"].ToString();
                double.TryParse(sql_com, out c.debit);
            }
            cn.rd.Close();
            // Rounds to two places; for example, 10.456 becomes 10.46.
            c.credit = Math.Round(c.credit, 2);
            c.debit = Math.Round(c.debit, 2);
            //جلب رصيد اخر المدة
            cn.cmd1.Parameters.Clear();

            // Sums every orders row of the customer, including the processid 0 row. With no rows,
            // SUM gives NULL, whose text is empty, so TryParse leaves both totals at 0.
            sql_com = "select sum(debit)as x,sum(credit)as z from orders where customerid=@custid";
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = c.Custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql_com;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            sql_com = cn.rd["z"].ToString();
            double.TryParse(sql_com, out c.Fcredit);
            sql_com = cn.rd["x"].ToString();
            double.TryParse(sql_com, out c.Fdebit);
            cn.rd.Close();
            // التحقق من التسوية
            if (c.Fcredit == c.Fdebit)
            {
                // The totals are then netted so that at most one side stays nonzero; equal totals
                // clear both.
                c.Fcredit = 0;
                c.Fdebit = 0;
            }
            else if (c.Fcredit > c.Fdebit)
            {
                // When credit is larger: credit 150 and debit 100 become Fcredit 50 and Fdebit 0.
                c.Fcredit = c.Fcredit - c.Fdebit;
                c.Fdebit = 0;
            }
            else if (c.Fcredit < c.Fdebit)
            {

                // When debit is larger: credit 100 and debit 180 become Fdebit 80 and Fcredit 0.
                c.Fdebit = c.Fdebit - c.Fcredit;
                c.Fcredit = 0;
            }
            c.Fcredit = Math.Round(c.Fcredit, 2);
            c.Fdebit = Math.Round(c.Fdebit, 2);
        }//نهاية دالة جلب رصيد بداية وبداية العملاء

        //جلب العملاء
        public customer[] Getcustomers()
        {
            cn.cmd1.Parameters.Clear();
            // There is no i filter, so flagged customers are included; only custid>0 is required.
            // The array grows by one slot per row read, so its length equals the row count.
            cn.cmd1.CommandText = "select * from customers where  custid>0";
            cn.rd = cn.cmd1.ExecuteReader();
            // An empty result is returned as a zero-length array, not null.
            customer[] custs = new customer[0];
            while (cn.rd.Read())
            {
                int hh = custs.Length;
                Array.Resize(ref custs, hh + 1);

                custs[hh].Custid = int.Parse(cn.rd["custid"].ToString());
                custs[hh].cust_groupid = int.Parse(cn.rd["cust_groupid"].ToString());
                custs[hh].Custname = cn.rd["custname"].ToString();
                custs[hh].mobile = cn.rd["mobile"].ToString();
                custs[hh].tel = cn.rd["tel"].ToString();
                custs[hh].fax = cn.rd["fax"].ToString();
                custs[hh].address = cn.rd["address"].ToString();
                custs[hh].email = cn.rd["email"].ToString();
                custs[hh].notes = cn.rd["notes"].ToString();
                custs[hh].i = bool.Parse(cn.rd["i"].ToString());
                custs[hh].ByBill_Payment = bool.Parse(cn.rd["bybill"].ToString());
            }
            cn.rd.Close();
            return custs;
        }

        //البحث عن عميل
        public customer[] Search_customers(string txt, bool name)
        {
            cn.cmd1.Parameters.Clear();
            // Searches only unflagged rows with custid>0. The name argument chooses which
            // condition is appended after the trailing "and".
            string sql_com = "select * from customers where i=@i and custid>0 and ";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            if (name)
            {
                // Name search: custname contains txt. If txt also parses as a positive integer, an
                // exact id match is OR-ed in as literal digits. For example, "12" finds names
                // containing 12 or customer 12, while "Ali" or "-3" searches names only. Both
                // branches append the closing parenthesis that matches the one opened here.
                sql_com = sql_com + " (custname like @x ";
                int x1 = 0;
                int.TryParse(txt, out x1);
                if (x1 > 0)
                    sql_com = sql_com + " or custid=" + x1.ToString() + ")";
                else
                    sql_com += ")";

                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                // Wrapping txt in % makes LIKE match it anywhere in the name, so an empty txt
                // matches every name.
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                // Phone search: the same %txt% pattern is bound twice, as @x for tel and @x2 for
                // mobile. A row matches when either number contains the text.
                sql_com += " (tel like @x or mobile like @x2 )";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_Varchar();
                cn.pa.ParameterName = "@x2";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.cmd1.CommandText = sql_com;
            cn.rd = cn.cmd1.ExecuteReader();

            customer[] custs = new customer[0];
            while (cn.rd.Read())
            {
                int hh = custs.Length;
                Array.Resize(ref custs, hh + 1);
                custs[hh].Custid = int.Parse(cn.rd["custid"].ToString());
                custs[hh].cust_groupid = int.Parse(cn.rd["cust_groupid"].ToString());
                custs[hh].Custname = cn.rd["custname"].ToString();
                custs[hh].mobile = cn.rd["mobile"].ToString();
                custs[hh].tel = cn.rd["tel"].ToString();
                custs[hh].fax = cn.rd["fax"].ToString();
                custs[hh].address = cn.rd["address"].ToString();
                custs[hh].email = cn.rd["email"].ToString();
                custs[hh].notes = cn.rd["notes"].ToString();
                custs[hh].i = bool.Parse(cn.rd["i"].ToString());
                custs[hh].ByBill_Payment = bool.Parse(cn.rd["bybill"].ToString());
            }
            cn.rd.Close();
            return custs;
        }

        //جلب جميع العملاء
        public DataSet GetAllcustomers()
        {

            cn.cmd1.Parameters.Clear();
            // Unlike Getcustomers, this filters on i=false and returns an untyped DataSet filled
            // by cn.da with cmd1 as its select command. No reader is opened, so there is none to
            // close.
            cn.cmd1.CommandText = "select * from customers where i=@i and custid>0";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            DataSet ds = new DataSet();
            cn.da.SelectCommand = cn.cmd1;
            // Fill runs cmd1 with the parameters already on it, so the @i parameter must be added
            // before this call.
            cn.da.Fill(ds);
            return ds;
        }

        //جلب جميع العملاء ذات رصيد بداية
        public customer[] GetAllcustomersStartValue()
        {

            cn.cmd1.Parameters.Clear();
            // The RIGHT OUTER JOIN keeps every customer, paired with its processid 0 orders row
            // when one exists. Without such a row, credit, debit and notes come back NULL and are
            // read as empty text, so TryParse gives 0 and notes is empty. A customer with more
            // than one processid 0 row appears once per row.
            string cmd = "SELECT customers.custname, customers.custid, derivedtbl_1.credit, derivedtbl_1.debit,derivedtbl_1.notes";
            cmd += " FROM ((SELECT customerid, processid, credit, debit,notes FROM orders WHERE (processid = 0)) derivedtbl_1 RIGHT OUTER JOIN";
            // i and custid are unqualified and resolve to customers, because the derived table has
            // neither column.
            cmd += " customers ON derivedtbl_1.customerid = customers.custid) where i=@i and custid>0";

            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = cmd;
            cn.rd = cn.cmd1.ExecuteReader();
            customer[] custs = new customer[0];
            while (cn.rd.Read())
            {
                int hh = custs.Length;
                Array.Resize(ref custs, hh + 1);

                custs[hh].Custid = int.Parse(cn.rd["custid"].ToString());
                custs[hh].Custname = cn.rd["custname"].ToString();
                // This notes value is the orders row's notes, which SaveStartValue stores, not the
                // customer's own notes column.
                custs[hh].notes = cn.rd["notes"].ToString();
                double.TryParse(cn.rd["credit"].ToString(), out custs[hh].credit);
                double.TryParse(cn.rd["debit"].ToString(), out custs[hh].debit);

            }
            cn.rd.Close();
            return custs;
        }

        //البحث عن عميل وارجاع المعلومات مع رصيد البداية
        public customer[] SearchcustomersStartValue(string txt, bool name)
        {
            cn.cmd1.Parameters.Clear();
            // Uses the same join as GetAllcustomersStartValue, with Search_customers' name or
            // phone condition appended after the trailing "and".
            string cmd = "SELECT customers.custname, customers.custid, derivedtbl_1.credit, derivedtbl_1.debit,derivedtbl_1.notes";
            cmd += " FROM ((SELECT customerid, processid, credit, debit,notes FROM orders WHERE (processid = 0)) derivedtbl_1 RIGHT OUTER JOIN";
            cmd += " customers ON derivedtbl_1.customerid = customers.custid) where i=@i and custid>0 and ";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            if (name)
            {
                cmd = cmd + " (custname like @x ";
                int x1 = 0;
                int.TryParse(txt, out x1);
                // x1 is an int, so only digits are appended to the command text.
                if (x1 > 0)
                    cmd = cmd + " or custid=" + x1.ToString() + ")";
                else
                    cmd += ")";

                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                cmd += " (tel like @x or mobile like @x2) ";

                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_Varchar();
                cn.pa.ParameterName = "@x2";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.cmd1.CommandText = cmd;
            cn.rd = cn.cmd1.ExecuteReader();
            customer[] custs = new customer[0];
            while (cn.rd.Read())
            {
                int hh = custs.Length;
                Array.Resize(ref custs, hh + 1);
                custs[hh].Custid = int.Parse(cn.rd["custid"].ToString());
                custs[hh].Custname = cn.rd["custname"].ToString();
                custs[hh].notes = cn.rd["notes"].ToString();
                double.TryParse(cn.rd["credit"].ToString(), out custs[hh].credit);
                double.TryParse(cn.rd["debit"].ToString(), out custs[hh].debit);
            }
            cn.rd.Close();
            return custs;
        }//نهاية البحث عن عميل وارجاع المعلومات مع رصيد البداية

        //البحث عن عميل وارجاع المعلومات جدول
        public DataSet Searchcustomers(string txt, bool name)
        {
            cn.cmd1.Parameters.Clear();
            // Builds the same filter as Search_customers but returns the rows as a DataSet filled
            // through cn.da instead of as customer values.
            string sql_com = "select * from customers where i=@i and custid>0 and ";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            if (name)
            {
                sql_com = sql_com + " (custname like @x ";
                int x1 = 0;
                int.TryParse(txt, out x1);
                if (x1 > 0)
                    sql_com = sql_com + " or custid=" + x1.ToString() + ")";
                else
                    sql_com += ")";

                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                sql_com += " (tel like @x or mobile like @x2 )";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_Varchar();
                cn.pa.ParameterName = "@x2";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.cmd1.CommandText = sql_com;
            DataSet ds = new DataSet();
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;
        }

        //جلب مجموعات عملاء
        public DataSet GetGroupcustomers(int groupid)
        {
            cn.cmd1.Parameters.Clear();
            // groupid is appended as the text of an int rather than bound as a parameter. A group
            // with no unflagged customers yields an empty table.
            string sql_com = "select * from customers where i=@i and custid>0 and cust_groupid=" + groupid.ToString();
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql_com;
            DataSet ds = new DataSet();
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;
        }
        //اضافة عميل الى القاعدة 
        private void Addingcustomer(ref customer c)
        {
            cn.cmd1.Parameters.Clear();
            string sql_com = "insert into customers(custname,mobile,tel,fax,address,cust_groupid,email,notes,i,bybill)values(";
            sql_com += "@custname,@mobile,@tele,@fax,@address,@cust_groupid,@email,@notes,@i,@bybill); select SCOPE_IDENTITY()";
            // The ten values are bound in the order of the column list. Note that @tele feeds the
            // tel column.
            cn.pa_Varchar();
            cn.pa.ParameterName = "@custname";
            cn.pa.Value = c.Custname;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@mobile";
            cn.pa.Value = c.mobile;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@tele";
            cn.pa.Value = c.tel;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@fax";
            cn.pa.Value = c.fax;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@address";
            cn.pa.Value = c.address;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@cust_groupid";
            cn.pa.Value = c.cust_groupid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@email";
            cn.pa.Value = c.email;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = c.notes;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = c.i;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_bool();
            cn.pa.ParameterName = "@bybill";
            cn.pa.Value = c.ByBill_Payment;
            cn.cmd1.Parameters.Add(cn.pa);


            // SCOPE_IDENTITY() returns the identity generated in this scope, so an insert made
            // elsewhere, such as by a trigger, does not change the id read back. Its decimal
            // result is converted to int, and writing it through ref c carries it back to
            // Sendcustomer.
            cn.cmd1.CommandText = sql_com;
            // The new id is returned by the same statement that inserts the customer.
            c.Custid = Convert.ToInt32(cn.cmd1.ExecuteScalar());
        }

        //تعديل عميل  لجدول العملاء
        private void Editcustomer(customer c)
        {


            cn.cmd1.Parameters.Clear();
            // Overwrites every column with c's values, i included, so saving a value whose i is
            // true also flags the row. A custid with no row updates nothing and raises no error.
            string sql_com = "update customers set custname=@custname ,mobile=@mobile,tel=@tele";
            sql_com += ",fax=@fax,address=@address,cust_groupid=@cust_groupid,email=@email,notes=@notes,i=@i,bybill=@bybill where custid=@custid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@custname";
            cn.pa.Value = c.Custname;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@mobile";
            cn.pa.Value = c.mobile;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@tele";
            cn.pa.Value = c.tel;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@fax";
            cn.pa.Value = c.fax;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@address";
            cn.pa.Value = c.address;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@cust_groupid";
            cn.pa.Value = c.cust_groupid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@email";
            cn.pa.Value = c.email;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = c.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = c.i;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_bool();
            cn.pa.ParameterName = "@bybill";
            cn.pa.Value = c.ByBill_Payment;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = c.Custid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql_com;
            cn.cmd1.ExecuteNonQuery();




        }
        //حفظ رصيد البداية للعميل
        public void SaveStartValue(customer x)
        {
            string sql_com;
            bool f;
            // Both amounts at 0 means there is no start value to keep. Any processid 0 row for the
            // customer is deleted and nothing is inserted, which lets DeletableCustomer return
            // true when no other orders exist.
            if (x.debit == 0 && x.credit == 0)
            {

                cn.cmd1.Parameters.Clear();
                sql_com = "delete from orders where customerid=@custid and processid=@processid";
                cn.pa_int();
                cn.pa.ParameterName = "@custid";
                cn.pa.Value = x.Custid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@processid";
                cn.pa.Value = 0;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.cmd1.CommandText = sql_com;
                cn.cmd1.ExecuteNonQuery();
                return;
            }
            //التحقق من وجود رصيد بداية سابق
            cn.cmd1.Parameters.Clear();

            // Otherwise, checks whether such a row already exists in order to choose between
            // update and insert.
            sql_com = "select * from orders where customerid=@custid and processid=@processid";
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = x.Custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@processid";
            cn.pa.Value = 0;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql_com;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            f = cn.rd.HasRows;
            cn.rd.Close();

            cn.cmd1.Parameters.Clear();
            if (f)
            {
                // The update changes every processid 0 row of the customer, so any duplicates all
                // receive the same values.
                sql_com = "update orders set credit=@credit,debit=@debit,notes=@notes where customerid=@custid and processid=@processid";
            }
            else
            {
                // A new row carries only credit, debit, the customer id, processid 0 and notes; no
                // other orders columns are set here.
                sql_com = "insert into orders (credit,debit,customerid ,processid,notes)values (@credit,@debit,@custid,@processid,@notes)";

            }


            // Both statement texts use the same five parameter names, so one set of bound values
            // serves either one. x.notes is stored on the orders row and read back by the
            // start-value listings.
            cn.pa_float();

            cn.pa.ParameterName = "@credit";
            cn.pa.Value = x.credit;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.ParameterName = "@debit";
            cn.pa.Value = x.debit;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = x.Custid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@processid";
            cn.pa.Value = 0;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = x.notes;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql_com;
            cn.cmd1.ExecuteNonQuery();

        }//نهاية حفظ رصيد البداية للعميل
        //جلب رصيد العميل سابق
        public void GetCustPreAcc(int suppid, int orderid, out double credit, out double debit)
        {
            cn.cmd1.Parameters.Clear();
            // suppid is the customer id here. Only orders with an orderid below the given one are
            // summed, giving the balance before that order. The sums are then netted as in
            // GetCust_str_end: debit 300 and credit 120 give debit 180 and credit 0. NULL sums
            // read as 0.
            string sql_com = "select sum(debit)as x,sum(credit)as z from orders where customerid=@custid and orderid<@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = suppid;

            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;

            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql_com;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            sql_com = cn.rd["z"].ToString();
            double.TryParse(sql_com, out credit);
            sql_com = cn.rd["x"].ToString();
            double.TryParse(sql_com, out debit);

            cn.rd.Close();

            // التحقق من التسوية

            if (credit == debit)
            {
                credit = 0;
                debit = 0;
            }
            else if (credit > debit)
            {
                credit = credit - debit;
                debit = 0;
            }
            else if (credit < debit)
            {

                debit = debit - credit;
                credit = 0;
            }
            // Rounding is done after netting, so the side that is zero stays exactly 0.
            credit = Math.Round(credit, 2);
            debit = Math.Round(debit, 2);
        }//نهاية جلب رصيد العميل سابق

        /// <summary>
        /// Only the first orderid passed is used, and it limits the sum to earlier orders; with
        /// none, the whole account is summed. After netting, one side is zero, so the return is the
        /// credit balance when positive and minus the debit balance when negative. For example,
        /// debit 180 returns -180.
        /// </summary>
        public double GetCustFinalAcc(int custid, out double credit, out double debit, params int[] orderid)
        {
            cn.cmd1.Parameters.Clear();

            string sql_com = "select sum(debit)as x,sum(credit)as z from orders where customerid=@custid ";
            // orderid[0] is an int and is appended as digits; any further elements are ignored.
            if (orderid.Length > 0)
                sql_com += " and orderid < " + orderid[0].ToString();

            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = custid;

            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql_com;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            sql_com = cn.rd["z"].ToString();
            double.TryParse(sql_com, out credit);
            sql_com = cn.rd["x"].ToString();
            double.TryParse(sql_com, out debit);

            cn.rd.Close();

            // التحقق من التسوية

            if (credit == debit)
            {
                credit = 0;
                debit = 0;
            }
            else if (credit > debit)
            {
                credit = credit - debit;
                debit = 0;
            }
            else if (credit < debit)
            {

                debit = debit - credit;
                credit = 0;
            }
            credit = Math.Round(credit, 2);
            debit = Math.Round(debit, 2);
            return Math.Round(credit - debit, 2);
        }
        //جلب رصيد حالة للعملاء كعدد موجب او اقل من الصفر
        public double GetCustBalance(int custid, params int[] except_orderid)
        {

            // Sums all orders of the customer, leaving out one order when an id is given. This
            // uses <>, whereas GetCustFinalAcc uses <, so later orders still count here.
            cn.cmd1.Parameters.Clear();

            string sql_com = "select sum(debit)as x,sum(credit)as z from orders where customerid=@custid ";
            if (except_orderid.Length > 0)
                sql_com += " and orderid <> " + except_orderid[0].ToString();
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = custid;

            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql_com;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // TryParse overwrites both values, and empty text from a NULL sum yields 0.
            double credit = 0, debit = 0;
            sql_com = cn.rd["z"].ToString();
            double.TryParse(sql_com, out credit);
            sql_com = cn.rd["x"].ToString();
            double.TryParse(sql_com, out debit);

            cn.rd.Close();



            // No netting is needed for the sign: credit 150 and debit 100 return 50, while credit
            // 100 and debit 180 return -80.
            return Math.Round(credit - debit, 2);
        }
    }


    //...................... نهاية جدول العملاء
}
