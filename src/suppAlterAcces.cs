/*
 * Records, edits, deletes, loads and prints supplier account adjustments stored as rows of
 * suppliersaccounts, keyed by the table's identity column orderid. All SQL runs through the one
 * command of the shared cn field, so each method clears that command's parameters before adding
 * its own. Send_Alter is the entry point for saving. A zero Processno means a new row, which
 * AddAlter inserts and whose new id it writes back; otherwise EditAlter updates the row and logs
 * the edit to suppsdatalogs. After saving, the receipt goes to supp_receipt_print or to the report
 * built by printAlter, depending on a general setting.
 */
using System;
using System.Linq;
using System.Data.SqlClient;

namespace Sales_Stocks
{
   class suppAlterAcces
    {
        con cn = new con();
        /// <summary>
        /// Predicts the next order id as the current maximum plus one, without inserting anything.
        /// For example, a maximum of 41 gives 42. With an empty table MAX returns NULL, which fails
        /// to parse and stays 0, so the result is 1. The identity the database later assigns can
        /// differ from this value.
        /// </summary>
        public int NewOrderNo()
        {
            cn.cmd1.Parameters.Clear();
            string _query = "select max(orderid) from suppliersaccounts";
            cn.cmd1.CommandText = _query;
            _query = cn.cmd1.ExecuteScalar().ToString();
            int no = 0;
            int.TryParse(_query, out no);
            no++;
            return no;
        }
        /// <summary>
        /// Retry counter for orderno. It only ever increments, so the two retries are a budget
        /// shared by every orderno call on this instance rather than reset per call.
        /// </summary>
        int w = 0;
        /// <summary>
        /// Returns orderid itself if a row with that id exists whose processid is suppadd or
        /// suppsub, and 0 otherwise. A missing or non-numeric value parses to 0. While the counter
        /// is below 2, that 0 triggers a 200 ms wait and a recursive retry.
        /// </summary>
        public int orderno(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            // The two process ids are written into the SQL text as integer literals taken from the
            // enum; only orderid is passed as a parameter.
            cn.cmd1.CommandText = "select orderid from suppliersaccounts where orderid=@orderid and processid in ("+ ((int)processes.suppadd).ToString() + ","+ ((int)processes.suppsub).ToString() + ") ";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            string no = "";
            if (cn.rd.Read())
            {
                no = cn.rd[0].ToString();
            }
            // The reader is closed before any retry, because the recursive call opens a new reader
            // on the same command.
            cn.rd.Close();
            int nno = 0;
            int.TryParse(no, out nno);
            if (nno==0 && w<2)
            {
                w++;
                System.Threading.Thread.Sleep(200);
                nno = orderno(orderid);
            }
            return nno;
        }
        /// <summary>
        /// Saves, then prints. AddAlter takes the object by ref and fills Processno with the new
        /// id, and the printing below uses that id.
        /// </summary>
        public void Send_Alter(SuppProcess Alter)
        {
            if (Alter.Processno == 0)
            {
                AddAlter(ref Alter);
            }
            else
            {
                EditAlter(Alter);
            }
            if (GeneralSetting.Settings.prinSuppProcessReciept)
            {
                supp_receipt_print prin = new supp_receipt_print();
                // The receipt amount is the debit for a suppsub process and the credit for any
                // other. For example, processid suppsub with debit 150 and credit 0 prints 150.
                if (Alter.processid == (int)processes.suppsub)
                    Alter.billsum = Alter.debit;
                else
                    Alter.billsum = Alter.credit;
                prin.print_esal(Alter);
            }
            else
                printAlter(Alter);
        }
        /// <summary>
        /// Inserts a row stamped with the current employee and station ids. SCOPE_IDENTITY returns
        /// the identity created in this scope only, so inserts made by other sessions at the same
        /// moment do not change the id read back.
        /// </summary>
        void AddAlter(ref SuppProcess Alter)
        {
            cn.cmd1.Parameters.Clear();
            string _query = "insert into suppliersaccounts (supplierid,processid,edate,credit,debit,notes,empid,stationid)values(@supplierid,@pid,@edate,@credit,@debit,@notes,@empid,@stationid); select SCOPE_IDENTITY()";
            cn.pa_int();
            cn.pa.ParameterName = "@supplierid";
            cn.pa.Value = Alter.suppid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@pid";
            cn.pa.Value = Alter.processid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            // Only the date part is stored, so any time of day is dropped.
            cn.pa.Value = Alter.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@credit";
            cn.pa.Value = Alter.credit;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@debit";
            cn.pa.Value = Alter.debit;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = Alter.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = _query;
            // The new id is returned by the same statement that inserts the row.
            Alter.Processno = Convert.ToInt32(cn.cmd1.ExecuteScalar());
        }
        /// <summary>
        /// Rewrites the supplier, date, amounts and notes of the row whose orderid equals
        /// Processno, leaving processid, employee and station as stored. It then adds a log row for
        /// the same orderid that records the current employee and station.
        /// </summary>
        void EditAlter(SuppProcess Alter)
        {
            cn.cmd1.Parameters.Clear();
            string _query = "update suppliersaccounts set supplierid =@suppid,edate=@edate,credit=@credit,debit=@debit,notes=@notes where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@suppid";
            cn.pa.Value = Alter.suppid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.Value = Alter.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@credit";
            cn.pa.Value = Alter.credit;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@debit";
            cn.pa.Value = Alter.debit;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = Alter.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = Alter.Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = _query;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            _query = "insert into suppsdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = Alter.Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = _query;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes the account row and all its log rows. It then adds one log row with orderid 0
        /// whose notes hold the deleted id followed by fixed text, so a record of the deletion
        /// survives after the order's own logs are gone.
        /// </summary>
        public void DelAlter(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string _query = "delete from  suppliersaccounts where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = _query;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            _query = "delete from  suppsdatalogs where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = _query;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            _query = "insert into suppsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@nts)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = 0;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@nts";
            cn.pa.Value = (orderid.ToString() + " تم حذف إشعار رقم");
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = _query;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Loads one row by orderid. If no row matches, the first column read throws, and the
        /// finally block still closes the reader before the exception leaves the method.
        /// </summary>
        public SuppProcess GetAlter(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string _query = "select * from suppliersaccounts where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = _query;
            cn.rd = cn.cmd1.ExecuteReader();
            SuppProcess alter = new SuppProcess();
            try
            {
                cn.rd.Read();
                alter.orderid = int.Parse(cn.rd["orderid"].ToString());
                alter.edate = DateTime.Parse(cn.rd["edate"].ToString());
                // For adjustments, Processno and orderid both hold the identity, which matches how
                // Send_Alter and EditAlter use Processno.
                alter.Processno = int.Parse(cn.rd["orderid"].ToString());
                alter.suppid = int.Parse(cn.rd["supplierid"].ToString());
                alter.processid = int.Parse(cn.rd["processid"].ToString());
                alter.notes = cn.rd["notes"].ToString();
                // billsum takes the row's own amount using the same rule as Send_Alter: debit for
                // suppsub, credit for any other process.
                if (alter.processid == (int)processes.suppsub)
                {
                    alter.billsum = double.Parse(cn.rd["debit"].ToString());
                }
                else
                {
                    alter.billsum = double.Parse(cn.rd["credit"].ToString());
                }
            }
            finally
            {
                cn.rd.Close();
            }
            suppliers supp = new suppliers();
            // credit and debit are overwritten through out parameters by GetSuppPreAcc for this
            // supplier and order. After loading they no longer hold the row's own amounts; that
            // amount is kept only in billsum.
            supp.GetSuppPreAcc(alter.suppid, alter.orderid, out alter.credit,out alter.debit);
            return alter;
        }
        /// <summary>
        /// Builds a one-row query for the receipt, binds it to the report's receiptdetail table and
        /// shows the report in a viewer. t picks which amount column becomes receiptcost, using the
        /// suppsub rule from billsum.
        /// </summary>
        public void printAlter(SuppProcess i)
        {
            string t = "";
            if (i.processid == (int)processes.suppsub)
            {
                t = "debit";
            }
            else
            {
                t = "credit";
            }
            suppliers supp = new suppliers();
            // Overwrites i.credit and i.debit with the values from GetSuppPreAcc. The next lines
            // write those values into the SQL text as the precredit and predebit columns.
            supp.GetSuppPreAcc(i.suppid, i.Processno, out i.credit, out i.debit);
            string _query = "SELECT " + i.credit.ToString() + " AS precredit, " + i.debit.ToString() + " AS predebit,suppliers.suppname AS agent, processes.process,processes.proessid, suppliersaccounts.orderid AS num,";
            _query += " suppliersaccounts." + t + " AS receiptcost, suppliersaccounts.edate, suppliersaccounts.notes,Null as mndobname,null as bankname,null as checkbillno FROM ((suppliersaccounts INNER JOIN suppliers ON  ";
            _query += " suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) WHERE (suppliersaccounts.orderid = " + i.Processno.ToString() + ")";
            CrystalDecisions.CrystalReports.Engine.ReportClass cry;
            // A setting value of 2 picks the A5 report class; any other value picks the standard
            // one.
            if (GeneralSetting.Settings.default_sale_bill_paper == 2)
            {
                cry = new Reports.receipt_A5();
            }
            else
            {
                cry = new Reports.receipt();
            }
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.cmd1.CommandText = _query;
            cn.da.SelectCommand = cn.cmd1;
            // Fill names its DataTable receiptdetail, and the next line uses that same name to
            // find it in the DataSet and in the report.
            cn.da.Fill(ds, "receiptdetail");
            cry.Database.Tables["receiptdetail"].SetDataSource(ds.Tables["receiptdetail"]);
            cn.cmd1.Parameters.Clear();
            reportviewer rpt = new reportviewer(cry, false, new string[0]);
            rpt.Show();
        }
    }
}
