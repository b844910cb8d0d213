/*
 * Saves, deletes, looks up and prints customer account entries kept as rows of the orders table.
 * Send_Alter inserts a new entry when Processno is 0 or updates the existing one, then prints it
 * either through reciept_print (paper setting 4) or through a Crystal report in printAlter. Every
 * method reuses the single cn.cmd1 command and clears its parameters before building its own
 * statement, so a reader opened on cn.rd must be closed before the next call. Edits and deletes
 * also write rows to custsdatalogs stamped with the current employee and station. GetAlter and
 * printAlter replace the entry's credit and debit with the customer's prior balances from
 * customers.GetCustPreAcc.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
namespace Sales_Stocks
{
    class custAlterAcces
    {
        con cn = new con();
        /// <summary>
        /// Retry counter for orderno. It is never reset, so one instance allows at most two retries
        /// over its whole lifetime.
        /// </summary>
        int w = 0;

        /// <summary>
        /// Proposes the next id as the current maximum plus one, for example 41 becomes 42. The
        /// number is only read, not reserved, and the stored id comes from the insert itself.
        /// </summary>
        public int NewOrderNo()
        {
            cn.cmd1.Parameters.Clear();
            string c = "select max(orderid) from orders";
            cn.cmd1.CommandText = c;
            // On an empty table max returns NULL, which does not parse, so id stays 0 and the
            // method returns 1.
            c = cn.cmd1.ExecuteScalar().ToString();
            int id = 0;
            int.TryParse(c, out id);
            id++;
            return id;
        }
        /// <summary>
        /// Processno 0 marks an unsaved entry. AddAlter takes it by ref so the new id is on Alter
        /// before printing.
        /// </summary>
        public void Send_Alter(CustProcess Alter)
        {
            if (Alter.Processno == 0)
            {
                AddAlter(ref Alter);
            }
            else
            {
                EditAlter(Alter);
            }
            if (GeneralSetting.Settings.default_sale_bill_paper == 4)
            {
                reciept_print r = new reciept_print();

                // Chooses the amount shown on the receipt: debit when processid is 17, credit for
                // any other process.
                if (Alter.processid == 17)
                    Alter.billsum = Alter.debit;
                else
                    Alter.billsum = Alter.credit;

                r.print_esal(Alter);
            }
            else
            {
                // printAlter picks its own layout, the A5 report for paper setting 2 and the
                // standard receipt otherwise.
                printAlter(Alter);
            }
            
        }

        /// <summary>
        /// Inserts a new row. The employee and station come from the logged-in user and station
        /// data rather than from Alter.
        /// </summary>
        void AddAlter(ref CustProcess Alter)
        {

            cn.cmd1.Parameters.Clear();
            string insorder = "insert into orders (customerid,processid,edate,credit,debit,notes,mndobid,empid,stationid)values(@customerid,@pid,@edate,@credit,@debit,@notes,@mndobid,@empid,@stationid); select SCOPE_IDENTITY()";
            cn.pa_int();
            cn.pa.ParameterName = "@customerid";
            cn.pa.Value = Alter.Custid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = Alter.Processno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@pid";
            cn.pa.Value = Alter.processid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            // Only the date part is stored, so the time of day of edate is dropped.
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
            cn.pa.ParameterName = "@mndobid";
            cn.pa.Value = Alter.MndobId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = insorder;
            // The id is returned by the same statement that inserts the row. This lets Send_Alter
            // print the stored row.
            Alter.Processno = Convert.ToInt32(cn.cmd1.ExecuteScalar()) ;
        }

        /// <summary>
        /// Updates the editable fields of an existing row matched by Processno. processid, empid
        /// and stationid are left unchanged. It then adds a log row for the edit.
        /// </summary>
        void EditAlter(CustProcess Alter)
        {
           
            cn.cmd1.Parameters.Clear();
            string insorder = "update orders set customerid =@customerid,edate=@edate,credit=@credit,debit=@debit,notes=@notes,mndobid=@mndobid where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@customerid";
            cn.pa.Value = Alter.Custid;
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
            cn.pa.ParameterName = "@mndobid";
            cn.pa.Value = Alter.MndobId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = Alter.Processno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = insorder;
            cn.cmd1.ExecuteNonQuery();


            // The log insert runs only after the update, with its parameters rebuilt from scratch
            // because the command object is shared.
            cn.cmd1.Parameters.Clear();
            insorder = "insert into custsdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid)";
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

            cn.cmd1.CommandText = insorder;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the entry and its log rows, then records the deletion as a new log row.
        /// </summary>
        public void DelAlter(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string del = "delete from  orders where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = del;
            cn.cmd1.ExecuteNonQuery();

            // Log rows for the order go before the new deletion record is written, so that record
            // survives.
            cn.cmd1.Parameters.Clear();
            del = "delete from  custsdatalogs where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = del;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            del = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@nts)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            // The deletion log row uses order id 0, since the entry no longer exists. The deleted
            // id is kept only inside the note text.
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

            cn.pa_Varchar( );
            cn.pa.ParameterName = "@nts";
            cn.pa.Value = orderid.ToString() + " تم حذف إشعار رقم";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = del;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns orderid when a row with that id exists and its processid is custadd or csutsub,
        /// otherwise 0. A miss is retried after 200 ms while w is below 2. Example: a first call
        /// that keeps missing sleeps, sets w to 1 and recurses, sleeps again, sets w to 2, recurses
        /// once more and returns 0 after about 400 ms.
        /// </summary>
        public int orderno(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            // The allowed process ids come from the processes enum values (custadd, csutsub) and are written
            // into the SQL text. Only the order id is a parameter.
            cn.cmd1.CommandText = "select orderid from orders where orderid=@orderid"
                + " and processid in (" + (int)processes.csutsub + "," + (int)processes.custadd
                + ") ";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
             cn.cmd1.Parameters.Add(cn.pa);
             cn.rd = cn.cmd1.ExecuteReader();
             string a = "";
             if (cn.rd.Read())
             {
                 a = cn.rd[0].ToString();
             }
             // The reader has to be closed here, before the recursive call opens another reader on
             // the same command.
             cn.rd.Close();
             int id = 0;
             int.TryParse(a, out id);

             if (id == 0 && w < 2)
             {
                 System.Threading.Thread.Sleep(200);
                 w++;
                 id= orderno(orderid);
             }
             return id;
        }
        /// <summary>
        /// Loads one entry by id. If no row matches, Read returns false, the column access throws,
        /// the finally block still closes the reader and the exception reaches the caller.
        /// </summary>
        public CustProcess GetAlter(int orderid)
        {

            cn.cmd1.Parameters.Clear();
            string insorder = "select * from orders where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = insorder;
            cn.rd = cn.cmd1.ExecuteReader();
            CustProcess Alter = new CustProcess();
            try
            {
                cn.rd.Read();
                Alter.orderid = int.Parse(cn.rd["orderid"].ToString());
                Alter.edate = DateTime.Parse(cn.rd["edate"].ToString());
                // The row id fills both orderid and Processno, so a loaded entry counts as saved
                // in Send_Alter and is updated, not inserted.
                Alter.Processno =int.Parse( cn.rd["orderid"].ToString());
                Alter.Custid = int.Parse(cn.rd["customerid"].ToString());
                Alter.MndobId = int.Parse(cn.rd["MndobId"].ToString());
                Alter.processid = int.Parse(cn.rd["processid"].ToString());
                Alter.notes = cn.rd["notes"].ToString();

                    // Mirrors Send_Alter's choice in reverse: processid 18 takes billsum from
                    // credit, any other from debit.
                    if (Alter.processid == 18)
                    {
                        Alter.billsum = double.Parse(cn.rd["credit"].ToString());
                    }
                    else
                    {
                        Alter.billsum = double.Parse(cn.rd["debit"].ToString());
                    }
           
            }
            finally
            {
                cn.rd.Close();
            }

            customers cust = new customers();
            // Overwrites credit and debit with the customer's prior balances for this order. After
            // loading they no longer hold the row's own amounts.
            cust.GetCustPreAcc(Alter.Custid, Alter.orderid, out Alter.credit, out Alter.debit);

            return Alter;
        }

        /// <summary>
        /// Builds a one-row receipt dataset for the entry and shows it in a report viewer.
        /// i.Processno must already hold a stored order id.
        /// </summary>
        public void printAlter(CustProcess i)
        {
            string c;
            // The amount column is chosen from two fixed names and concatenated into the SQL. The
            // same rule applies as in GetAlter: processid 18 reads credit, anything else reads
            // debit.
            c = ""; if (i.processid == 18) { c = "credit"; } else{ c = "debit"; }

            customers cust = new customers();
            // The prior balances replace i.credit and i.debit before they are bound as @precredit
            // and @predebit.
            cust.GetCustPreAcc(i.Custid, i.Processno, out i.credit, out i.debit);

            cn.cmd1.Parameters.Clear();

            // Joins the order to its customer name and process name. It also returns the
            // representative's employee name and null bank and cheque columns.
            string cv = "SELECT @precredit AS precredit, @predebit AS predebit,customers.custname AS agent, processes.process,processes.proessid,";
            cv = cv + " orders.orderid AS num,orders." + c + " AS receiptcost, orders.edate, orders.notes " ;
            cv = cv + " ,(select empname from employees where empid=orders.mndobid )as mndobname,null as bankname,null as checkbillno ";
            cv = cv + " FROM ((orders INNER JOIN customers ON ";
            cv = cv + " orders.customerid = customers.custid) INNER JOIN processes ON orders.processid = processes.proessid) WHERE (orders.orderid = @orderid)";

            cn.pa_float();
            cn.pa.ParameterName = "@precredit";
            cn.pa.Value = i.credit;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.ParameterName = "@predebit";
            cn.pa.Value = i.debit;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = i.Processno;
            cn.cmd1.Parameters.Add(cn.pa);

            ReportClass report;
            if (GeneralSetting.Settings.default_sale_bill_paper == 2)
            {
                report = new Sales_Stocks.Reports.receipt_A5();
            }
            else
            {
                report = new Sales_Stocks.Reports.receipt();
            }
               
            System.Data.DataSet st = new DataSet();
            cn.cmd1.CommandText = cv;
           
            cn.da.SelectCommand = cn.cmd1;
            // The table name receiptdetail must match the name looked up in report.Database.Tables
            // below. Otherwise the report gets no data source.
            cn.da.Fill(st, "receiptdetail");
          
         
            report.Database.Tables["receiptdetail"].SetDataSource(st.Tables["receiptdetail"]);
          
            // The viewer is opened with Show, not ShowDialog, so the method returns while the
            // report is still open.
            reportviewer f = new reportviewer(report,false);
           f.Show();
        }
    }
}
