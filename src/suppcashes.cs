/*
 * Manages supplier cash or check entries in suppliersaccounts. Each row has an identity orderid
 * and a separate checkno, which callers use as Processno. Send_Check saves through AddCheck or
 * EditCheck and then prints. Lookups, edits and deletes are keyed by checkno, so orderno turns a
 * checkno into an orderid whenever a log row or the receipt query needs one. NewCheckNo issues
 * numbers as the maximum plus one, and Validcheckno renumbers an inserted row until no other row
 * shares its checkno. All SQL runs through the command of the shared cn field, whose parameters
 * each method clears before adding its own.
 */
using System;
using System.Linq;
using System.Data.SqlClient;

namespace Sales_Stocks
{
    class suppcashes
    {
        con cn = new con();
        /// <summary>
        /// Returns the highest checkno plus one, or 1 when MAX returns NULL on an empty table. It
        /// only reads, so two callers can get the same number before either inserts. Validcheckno
        /// settles that case after the insert.
        /// </summary>
        public int NewCheckNo()
        {
            cn.cmd1.Parameters.Clear();
            string _query = "select max(checkno) from suppliersaccounts";
            cn.cmd1.CommandText = _query;
            _query = cn.cmd1.ExecuteScalar().ToString();
            int no = 0;
            int.TryParse(_query, out no);
            no++;
            return no;
        }

        /// <summary>
        /// Returns a checkno that no row other than orderid uses. If another row already holds
        /// checkno, this row is moved to a fresh number and the check repeats recursively. For
        /// example, rows 7 and 8 were both inserted with checkno 12. For orderid 8 the query finds
        /// row 7, NewCheckNo returns 13, row 8 is updated to 13, and the recursive call finds no
        /// other 13 and returns 13.
        /// </summary>
        public int Validcheckno(int orderid,int checkno)
        {
            cn.cmd1.Parameters.Clear();
            string _query = "select * from suppliersaccounts where checkno=@checkno   and orderid <>@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@checkno";
            cn.pa.Value = checkno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = _query;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // HasRows tells whether anything matched, whatever Read returned. The reader is closed
            // before the update runs on the same command.
            bool hasrow = cn.rd.HasRows;
            cn.rd.Close();
            if (hasrow)
            {
                cn.cmd1.Parameters.Clear();
                _query = "update suppliersaccounts set checkno=@checkno where orderid=@orderid";
                // This row still holds the old number, so the table maximum is at least that
                // number and the new one is always larger.
                checkno = NewCheckNo();
                cn.pa_int();
                cn.pa.ParameterName = "@checkno";
                cn.pa.Value = checkno;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = _query;
                cn.cmd1.ExecuteNonQuery();
                return Validcheckno(orderid,checkno);
            }
            else
                return checkno;
        }

        /// <summary>
        /// A Processno of 0 means a new check. Both save paths take the object by ref. AddCheck
        /// fills orderid and the final checkno into Processno, while EditCheck fills orderid, so
        /// the printing below sees those values.
        /// </summary>
        public void Send_Check(SuppProcess Check)
        {
            if (Check.Processno == 0)
            {
                AddCheck(ref Check);
            }
            else
            {
                EditCheck(ref Check);
            }
            if (GeneralSetting.Settings.prinSuppProcessReciept)
            {
                supp_receipt_print prin = new supp_receipt_print();
                // The receipt amount is the debit for suppcashout and the credit for any other
                // process. For example, a suppcashout with debit 300 prints 300.
                if (Check.processid == (int)processes.suppcashout)
                    Check.billsum = Check.debit;
                else
                    Check.billsum = Check.credit;
                prin.print_esal(Check);
            }
            else
                printreceipt(Check);
           
        }
        /// <summary>
        /// Retry counter for orderno. It only increments, so its budget of two retries is shared by
        /// all calls on this instance.
        /// </summary>
        int w = 0;
        /// <summary>
        /// Finds the orderid of the first row with this checkno, without filtering on processid. A
        /// missing value parses to 0, which triggers a 200 ms wait and a recursive retry while the
        /// counter is below 2. The result is 0 when nothing is found.
        /// </summary>
        public int orderno(int Checkno)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select orderid from suppliersaccounts where checkno=@checkno";
            cn.pa_int();
            cn.pa.ParameterName = "@checkno";
            cn.pa.Value = Checkno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            string no = "";
            if (cn.rd.Read())
            {
                no = cn.rd[0].ToString();
            }
            cn.rd.Close();
            int nno=0;
            int.TryParse(no, out nno);
            if (nno==0 && w<2)
            {
                w++;
                System.Threading.Thread.Sleep(200);
                nno = orderno(Checkno);
            }
                return nno;
        }
        /// <summary>
        /// The check number is taken before the insert and stored as checkno. The insert returns
        /// the identity into orderid. Validcheckno then runs with that orderid, so this row is
        /// excluded from its duplicate search, and Processno is replaced if the number had to
        /// change.
        /// </summary>
        void AddCheck(ref SuppProcess Check)
        {
            Check.Processno = NewCheckNo();
            cn.cmd1.Parameters.Clear();
            string _query = "insert into suppliersaccounts (supplierid,checkno,processid,edate,credit,debit,bankid,notes,empid,stationid)values(@supplierid,@checkno,@pid,@edate,@credit,@debit,@bankid,@notes,@empid,@stationid); select SCOPE_IDENTITY()";
            cn.pa_int();
            cn.pa.ParameterName = "@supplierid";
            cn.pa.Value = Check.suppid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@checkno";
            cn.pa.Value = Check.Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@pid";
            cn.pa.Value = Check.processid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            // Only the date part is stored.
            cn.pa.Value = Check.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@credit";
            cn.pa.Value = Check.credit;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@debit";
            cn.pa.Value = Check.debit;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@bankid";
            cn.pa.Value = Check.bankid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = Check.notes;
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
            // The new row's id is returned by the same statement that inserts it.
            Check.orderid = Convert.ToInt32(cn.cmd1.ExecuteScalar());
            Check.Processno =Validcheckno(Check.orderid, Check.Processno);
        }
        /// <summary>
        /// Updates the row matched by checkno, which is Processno, leaving processid and checkno as
        /// stored.
        /// </summary>
        void EditCheck(ref SuppProcess Check)
        {
            cn.cmd1.Parameters.Clear();
            string _query = "update suppliersaccounts set supplierid =@suppid,edate=@edate,credit=@credit,debit=@debit,bankid=@bankid,notes=@notes where checkno=@checkno";
            cn.pa_int();
            cn.pa.ParameterName = "@suppid";
            cn.pa.Value = Check.suppid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.Value = Check.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@credit";
            cn.pa.Value = Check.credit;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@debit";
            cn.pa.Value = Check.debit;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@bankid";
            cn.pa.Value = Check.bankid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = Check.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@checkno";
            cn.pa.Value = Check.Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = _query;
            cn.cmd1.ExecuteNonQuery();
            // The log row is keyed by orderid, so the orderid is looked up from the check number,
            // and that value also replaces Check.orderid.
            Check.orderid = orderno(Check.Processno);
            cn.cmd1.Parameters.Clear();
            _query = "insert into suppsdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = Check.orderid;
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
        /// Looks up the orderid before deleting the account row. After the delete no row carries
        /// this checkno, and the lookup would spend its retries and return 0. The account row and
        /// its logs are then removed, and one log row with orderid 0 records the deleted check
        /// number followed by fixed text.
        /// </summary>
        public void DelCheck(int Check)
        {
            int ordno = orderno(Check);
            cn.cmd1.Parameters.Clear();
            string _query = "delete from  suppliersaccounts where checkno=@checkno";
            cn.pa_int();
            cn.pa.ParameterName = "@checkno";
            cn.pa.Value = Check;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = _query;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            _query = "delete from  suppsdatalogs where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = ordno;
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
            cn.pa.Value = (Check.ToString() + " تم حذف شيك رقم");
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = _query;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Loads the row with this checkno. If none matches, the first column read throws and the
        /// finally block still closes the reader. Processno receives checkno here, while orderid
        /// holds the identity.
        /// </summary>
        public SuppProcess GetCheck(int Checkno)
        {
            cn.cmd1.Parameters.Clear();
            string _query = "select * from suppliersaccounts where checkno=@checkno";
            cn.pa_int();
            cn.pa.ParameterName = "@checkno";
            cn.pa.Value = Checkno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = _query;
            cn.rd = cn.cmd1.ExecuteReader();
            SuppProcess check = new SuppProcess();
            try
            {
                cn.rd.Read();
                check.orderid = int.Parse(cn.rd["orderid"].ToString());
                check.edate = DateTime.Parse(cn.rd["edate"].ToString());
                check.Processno = int.Parse(cn.rd["checkno"].ToString());
                check.suppid = int.Parse(cn.rd["supplierid"].ToString());
                // bankid is parsed as an integer, so a NULL bankid makes this parse throw.
                check.bankid = int.Parse(cn.rd["bankid"].ToString());
                check.processid = int.Parse(cn.rd["processid"].ToString());
                check.notes = cn.rd["notes"].ToString();
                // billsum takes the row's own amount: debit for suppcashout, credit for any other
                // process, matching Send_Check.
                if (check.processid == (int)processes.suppcashout)
                {
                    check.billsum = double.Parse(cn.rd["debit"].ToString());
                }
                else
                {
                    check.billsum = double.Parse(cn.rd["credit"].ToString());
                }
            }
            finally
            {
                cn.rd.Close();
            }
            suppliers supp = new suppliers();
            // credit and debit are overwritten by GetSuppPreAcc for this supplier and orderid, so
            // the row's own amount remains only in billsum.
            supp.GetSuppPreAcc(check.suppid, check.orderid, out check.credit, out check.debit);
            return check;
        }
        /// <summary>
        /// Builds the receipt query for this check's orderid. num shows checkno, bankname comes
        /// from a subquery on banks, and receiptcost is the debit column for suppcashout and credit
        /// otherwise. The values returned by GetSuppPreAcc are written into the SQL as the
        /// precredit and predebit literals. The filled receiptdetail table is then bound to an A5
        /// or a standard report, chosen by the paper setting in the same way as the adjustment
        /// receipt.
        /// </summary>
        public void printreceipt(SuppProcess i)
        {
            string t = "";
            if (i.processid == (int)processes.suppcashout)
            {
                t = "debit";
            }
            else
            {
                t = "credit";
            }
            suppliers supp = new suppliers();
            // GetSuppPreAcc is keyed by orderid here, so i.orderid has to be set, either by the
            // save in Send_Check or by GetCheck.
            supp.GetSuppPreAcc(i.suppid, i.orderid, out i.credit, out i.debit);
            string _query = "SELECT " + i.credit.ToString() + " AS precredit, " + i.debit.ToString() + " AS predebit,suppliers.suppname AS agent, processes.process,processes.proessid, suppliersaccounts.checkno AS num,";
            _query += " suppliersaccounts." + t + " AS receiptcost, suppliersaccounts.edate, suppliersaccounts.notes,Null as mndobname,(select bankname from banks where banks.bankid=suppliersaccounts.bankid) as bankname,null as checkbillno ";
            _query += " FROM ((suppliersaccounts INNER JOIN suppliers ON  suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) WHERE (suppliersaccounts.orderid = " + i.orderid.ToString() + ")";
            CrystalDecisions.CrystalReports.Engine.ReportClass cry;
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
            cn.da.Fill(ds, "receiptdetail");
            cry.Database.Tables["receiptdetail"].SetDataSource(ds.Tables["receiptdetail"]);
            // The SELECT uses no parameters. Clearing here drops those left from the earlier save
            // so they don't carry into the next command.
            cn.cmd1.Parameters.Clear();
            reportviewer rpt = new reportviewer(cry, false, new string[0]);
            rpt.Show();
        }
    }
}
