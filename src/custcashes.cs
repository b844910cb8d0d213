/*
 * Saves, edits, deletes, looks up and prints customer cash vouchers, which are rows of the orders
 * table keyed by checkno, and works out how much of a customer's sale bills is still unpaid. Every
 * method runs its SQL through the one shared `cn` object: it clears the shared parameter list,
 * adds fresh parameters, sets CommandText and then executes. Send_Check is the main path. It calls
 * AddCheck when Processno is 0 and EditCheck otherwise, and then prints. Both printing routes use
 * figures from GetUnpaidBillCost or from customers.GetCustPreAcc.
 */
namespace Sales_Stocks
{
    using CrystalDecisions.CrystalReports.Engine;
    using System;
    using System.Data;
    using System.Threading;

    /// <summary>
    /// Every method reuses the command, parameter slot, reader and adapter held in cn, so calls
    /// must not overlap. Each reader must also be closed before the next statement runs on that
    /// command.
    /// </summary>
    internal class custcashes
    {
        /// <summary>
        /// Shared data-access object. pa_int, pa_date, pa_float and pa_Varchar prepare cn.pa, and
        /// it is then named, given a value and added to cmd1.
        /// </summary>
        private con cn = new con();
        /// <summary>
        /// Retry counter for orderno. It is only ever incremented, so one instance retries at most
        /// two times over its whole lifetime.
        /// </summary>
        private int w;

        public custcashes()
        {
        }

        /// <summary>
        /// Returns one more than the highest checkno in orders. If the table is empty, max gives
        /// NULL, the text does not parse, and the result is 1.
        /// </summary>
        public int NewCheckNo()
        {
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "select max(checkno) from orders";
            this.cn.cmd1.CommandText = cmdText;
            // The scalar comes back as an object, and it is turned into text so that TryParse can
            // treat a NULL result as 0.
            cmdText = this.cn.cmd1.ExecuteScalar().ToString();
            int num = 0;
            int.TryParse(cmdText, out num);
            return (num + 1);
        }

        /// <summary>
        /// Makes sure no other order shares checkno. On a clash it gives this order a fresh number
        /// and checks again, then returns the number that was finally stored.
        /// </summary>
        private int Validcheckno(int orderid, int checkno)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "select * from orders where checkno=@checkno and orderid <>@orderid";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@checkno";
            this.cn.pa.Value = checkno;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            // The reader is closed before the update below, because the update runs on the same
            // shared command.
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            this.cn.rd.Read();
            bool hasRows = this.cn.rd.HasRows;
            this.cn.rd.Close();
            if (hasRows)
            {
                this.cn.cmd1.Parameters.Clear();
                cmdText = "update orders set checkno=@checkno where orderid=@orderid";
                // NewCheckNo clears the shared parameters and replaces CommandText. It must
                // therefore run before the parameters are added here, and CommandText is set again
                // just before the update runs.
                checkno = this.NewCheckNo();
                this.cn.pa_int();
                this.cn.pa.ParameterName = "@checkno";
                this.cn.pa.Value = checkno;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.pa_int();
                this.cn.pa.ParameterName = "@orderid";
                this.cn.pa.Value = orderid;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.cmd1.CommandText = cmdText;
                this.cn.cmd1.ExecuteNonQuery();
                // The recursion ends once no other order holds the number. For example, if 57 is
                // taken, the row gets max+1 and that number is checked in turn.
                checkno = this.Validcheckno(orderid, checkno);
            }
            return checkno;
        }

        public void Send_Check(CustProcess Check)
        {
            // A Processno of 0 marks a voucher that has not been saved yet. Any other value is
            // taken as the check number of an existing row.
            if (Check.Processno == 0)
            {
                // The voucher is passed by ref so that the orderid and Processno set during the
                // save reach the print step below.
                this.AddCheck(ref Check);
            }
            else
            {
                this.EditCheck(ref Check);
            }
            // Paper setting 4 prints through reciept_print. Any other setting uses the
            // report-based printreceipt.
            if (GeneralSetting.Settings.default_sale_bill_paper == 4)
            {
                reciept_print print = new reciept_print();
                if (Check.processid == 13)
                {
                    // Process 13 vouchers carry their amount in credit and the others carry it in
                    // debit, so billsum takes the matching field.
                    Check.billsum = Check.credit;
                }
                else
                {
                    Check.billsum = Check.debit;
                }
                print.print_esal(Check);
            }
            else
            {
                this.printreceipt(Check);
            }
        }

        /// <summary>
        /// Finds the orderid that holds a check number. If none is found it waits 200 ms and tries
        /// again, as long as w is still below 2, and returns 0 if the row never appears.
        /// </summary>
        public int orderno(int Checkno)
        {
            this.cn.cmd1.Parameters.Clear();
            this.cn.cmd1.CommandText = "select orderid from orders where checkno=@checkno";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@checkno";
            this.cn.pa.Value = Checkno;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            string str = "";
            if (this.cn.rd.Read())
            {
                str = this.cn.rd[0].ToString();
            }
            this.cn.rd.Close();
            int num = 0;
            int.TryParse(str, out num);
            if ((num == 0) && (this.w < 2))
            {
                Thread.Sleep(200);
                this.w++;
                num = this.orderno(Checkno);
            }
            return num;
        }

        /// <summary>
        /// Returns what the customer still owes. With bill_no 0 this is the balance that is not
        /// tied to any open bill. Otherwise it is the unpaid rest of that one bill, cut to 2
        /// decimals.
        /// </summary>
        public double GetUnpaidBillCost(int custid, int bill_no, params int[] before_orderid)
        {
            string str = "billno";
            // The bill number column changes with CarsSystem. The same choice is used for matching
            // payments to bills.
            if (Versions.ProgramVersion.CarsSystem)
            {
                str = "bill_order_NoTxt";
            }
            this.cn.cmd1.Parameters.Clear();
            if (bill_no == 0)
            {
                string cmdText = "select sum (tot) as x from (select case when cr is null then debit else debit-cr end as tot from (";
                cmdText = cmdText + " select customerid, " + str + ",debit ,";
                // Credits from process 4 and 13 rows count against a sale bill when their
                // checkbillno matches the chosen bill column, or when their reversebillno matches
                // billno. If there are none, cr is NULL and tot is the full debit.
                cmdText = cmdText + " (select sum(credit) as cr from orders  where processid in (4,13)  and customerid =orders2.customerid and ( checkbillno = orders2." + str + " or reversebillno = orders2.billno )) as cr";
                cmdText = cmdText + "  from orders orders2  where processid in (3) and customerid=@custid";
                // Only bills with something still owing are summed. Fully paid or overpaid bills
                // add nothing to the total.
                cmdText = cmdText + "  ) xx )hhh where tot > 0";
                this.cn.pa_int();
                this.cn.pa.ParameterName = "@custid";
                this.cn.pa.Value = custid;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.cmd1.CommandText = cmdText;
                this.cn.rd = this.cn.cmd1.ExecuteReader();
                double num = 0.0;
                cmdText = "0";
                if (this.cn.rd.Read())
                {
                    cmdText = this.cn.rd[0].ToString();
                }
                this.cn.rd.Close();
                double.TryParse(cmdText, out num);
                customers customers = new customers();
                // The customer balance is negated and the open bill totals are taken off it. For
                // example, a balance of -500 with 300 owing on bills gives 200. A result of zero
                // or below returns 0.
                double num2 = customers.GetCustBalance(custid, new int[0]) * -1.0;
                num = num2 - num;
                if (num > 0.0)
                {
                    return Math.Round(num, 2);
                }
                return 0.0;
            }
            string str3 = "select case when cr is null then debit else debit-cr end as tot from (";
            str3 = str3 + " select customerid, " + str + ",debit ,";
            str3 = str3 + " (select sum(credit) as cr from orders  where processid in (4,13)  and customerid =orders2.customerid";
            // Only the first before_orderid is used. It limits the payments to those with a
            // smaller orderid, so the result is the amount owing before that order.
            if (before_orderid.Length > 0)
            {
                // For example, take a bill of 1000 with an earlier payment of 400 at orderid 50.
                // Asking before orderid 60 gives 600, and a payment of 300 made at orderid 60 is
                // not counted.
                str3 = str3 + " and orderid<" + before_orderid[0].ToString();
            }
            str3 = str3 + " and ( checkbillno = orders2." + str + " or reversebillno = orders2.billno )) as cr";
            str3 = str3 + "  from orders orders2  where processid in (3) and customerid=@custid and " + str + "=@billno ";
            str3 = str3 + "  ) xx ";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@custid";
            this.cn.pa.Value = custid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@billno";
            this.cn.pa.Value = bill_no;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = str3;
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            double num3 = 0.0;
            str3 = "0";
            if (this.cn.rd.Read())
            {
                // Only the first matching row is read, and a bill number with no row gives 0. This
                // branch has no tot > 0 filter, so an overpaid bill gives a negative result.
                str3 = this.cn.rd["tot"].ToString();
            }
            this.cn.rd.Close();
            double.TryParse(str3, out num3);
            num3 = Math.Round(num3, 2);
            return num3;
        }

        /// <summary>
        /// Lists the bill numbers of the customer's sale bills that still have an amount owing.
        /// </summary>
        public string[] GetUnpaidBills(int custid)
        {
            string str = "billno";
            if (Versions.ProgramVersion.CarsSystem)
            {
                str = "bill_order_NoTxt";
            }
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "select * from (select   customerid, " + str + ",case when cr is null then debit else debit-cr end as tot from (";
            cmdText = cmdText + " select customerid, " + str + ",debit ,";
            cmdText = cmdText + " (select sum(credit) as cr from orders  where processid in (4,13)  and customerid =orders2.customerid and ( checkbillno = orders2." + str + " or reversebillno = orders2.billno )) as cr";
            cmdText = cmdText + "  from orders orders2  where processid in (3) and customerid=@custid ";
            cmdText = cmdText + "  ) xx)dd where tot>0"; 

            this.cn.pa_int();
            this.cn.pa.ParameterName = "@custid";
            this.cn.pa.Value = custid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            // Index 0 always holds "0" and real bills start at index 1. A customer with no open
            // bills gets a one-item array.
            string[] bills = new string[] { "0" };
            while (this.cn.rd.Read())
            {
                // The array grows by one for each row read.
                Array.Resize<string>(ref bills, bills.Length + 1);
                bills[bills.Length - 1] = this.cn.rd[str].ToString();
            }
            this.cn.rd.Close();
            return bills;
        }

        /// <summary>
        /// Inserts a new voucher under the next check number. The order id is returned by the insert
        /// and the check number is re-checked for clashes, so both values are written back to Check
        /// through ref.
        /// </summary>
        private void AddCheck(ref CustProcess Check)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "insert into orders (customerid,checkno,processid,edate,checkbillno,credit,debit,mndobid,notes,bankid,empid,stationid)values(@customerid,@checkno,@pid,@edate,@checkbillno,@credit,@debit,@mndobid,@notes,@bankid,@empid,@stationid); select SCOPE_IDENTITY()";
            // NewCheckNo does not reserve the number, so another insert can take the same max+1
            // first. The Validcheckno call at the end resolves any such clash.
            Check.Processno = this.NewCheckNo();
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@customerid";
            this.cn.pa.Value = Check.Custid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@checkno";
            this.cn.pa.Value = Check.Processno;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@pid";
            this.cn.pa.Value = Check.processid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_date();
            // Only the date part is stored, so any time of day on edate is dropped.
            this.cn.pa.Value = Check.edate.Date;
            this.cn.pa.ParameterName = "@edate";
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@checkbillno";
            this.cn.pa.Value = Check.checkbillno;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_float();
            this.cn.pa.ParameterName = "@credit";
            this.cn.pa.Value = Check.credit;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_float();
            this.cn.pa.ParameterName = "@debit";
            this.cn.pa.Value = Check.debit;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.Value = Check.MndobId;
            this.cn.pa.ParameterName = "@mndobid";
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@notes";
            this.cn.pa.Value = Check.notes;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@bankid";
            this.cn.pa.Value = Check.bankid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@empid";
            // The employee and station come from the current session state, not from the voucher.
            this.cn.pa.Value = Sales_Stocks.users.EmpId;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@stationid";
            this.cn.pa.Value = Stationdata.StationID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            // The new row's id is returned by the same statement that inserts it.
            Check.orderid = Convert.ToInt32(this.cn.cmd1.ExecuteScalar());
            Check.Processno = this.Validcheckno(Check.orderid, Check.Processno);
        }

        /// <summary>
        /// Rewrites the voucher row found by its check number, looks up its orderid, and logs the
        /// change in custsdatalogs under that orderid with the current employee and station.
        /// </summary>
        private void EditCheck(ref CustProcess Check)
        {
            this.cn.cmd1.Parameters.Clear();
            // Rows are matched by checkno, and processid and checkno are left as they are. Every
            // row with that check number receives the new values.
            string cmdText = "update orders set customerid =@customerid,edate=@edate,checkbillno=@checkbillno,credit=@credit,debit=@debit,bankid=@bankid,mndobid=@mndobid,notes=@notes where checkno=@checkno";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@customerid";
            this.cn.pa.Value = Check.Custid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_date();
            this.cn.pa.Value = Check.edate.Date;
            this.cn.pa.ParameterName = "@edate";
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@checkbillno";
            this.cn.pa.Value = Check.checkbillno;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_float();
            this.cn.pa.ParameterName = "@credit";
            this.cn.pa.Value = Check.credit;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_float();
            this.cn.pa.ParameterName = "@debit";
            this.cn.pa.Value = Check.debit;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@bankid";
            this.cn.pa.Value = Check.bankid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.Value = Check.MndobId;
            this.cn.pa.ParameterName = "@mndobid";
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@notes";
            this.cn.pa.Value = Check.notes;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@checkno";
            this.cn.pa.Value = Check.Processno;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.cmd1.ExecuteNonQuery();
            // The orderid is looked up after the update, using orderno's retry, so that the log
            // row and the print step have it.
            Check.orderid = this.orderno(Check.Processno);
            this.cn.cmd1.Parameters.Clear();
            cmdText = "insert into custsdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid)";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = Check.orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@empid";
            this.cn.pa.Value = Sales_Stocks.users.EmpId;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@stationid";
            this.cn.pa.Value = Stationdata.StationID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the voucher with this check number together with its change log, then writes one
        /// log row recording the deletion.
        /// </summary>
        public void DelCheck(int Check)
        {
            // The orderid has to be read before the delete below, because orderno can no longer
            // find it once the row is gone.
            int orderno = this.orderno(Check);
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "delete from  orders where checkno=@checkno";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@checkno";
            this.cn.pa.Value = Check;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.cmd1.ExecuteNonQuery();
            this.cn.cmd1.Parameters.Clear();
            // The log rows kept for this order are removed along with the order itself.
            cmdText = "delete from  custsdatalogs where orderid=@orderid";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = orderno;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.cmd1.ExecuteNonQuery();
            this.cn.cmd1.Parameters.Clear();
            cmdText = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@nts)";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            // The deletion log uses orderid 0 because the order no longer exists. The check number
            // is kept only inside the note text.
            this.cn.pa.Value = 0;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@empid";
            this.cn.pa.Value = Sales_Stocks.users.EmpId;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@stationid";
            this.cn.pa.Value = Stationdata.StationID;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@nts";
            this.cn.pa.Value = Check.ToString() + " تم حذف شيك رقم";
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads one voucher by check number into a new CustProcess. billsum takes credit for
        /// process 13 and debit for the others.
        /// </summary>
        public CustProcess GetCheck(int Checkno)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "select * from orders where checkno=@checkno";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@checkno";
            this.cn.pa.Value = Checkno;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            CustProcess process = new CustProcess();
            try
            {
                // The result of Read is not checked. Reading a field, or parsing a NULL column
                // that turns into an empty string, can throw, and finally still closes the shared
                // reader.
                this.cn.rd.Read();
                process.orderid = int.Parse(this.cn.rd["orderid"].ToString());
                process.edate = DateTime.Parse(this.cn.rd["edate"].ToString());
                process.Processno = int.Parse(this.cn.rd["checkno"].ToString());
                process.checkbillno = int.Parse(this.cn.rd["checkbillno"].ToString());
                process.Custid = int.Parse(this.cn.rd["customerid"].ToString());
                process.MndobId = int.Parse(this.cn.rd["MndobId"].ToString());
                process.bankid = int.Parse(this.cn.rd["bankid"].ToString());
                process.processid = int.Parse(this.cn.rd["processid"].ToString());
                process.notes = this.cn.rd["notes"].ToString();
                if (process.processid == 13)
                {
                    process.billsum = double.Parse(this.cn.rd["credit"].ToString());
                }
                else
                {
                    process.billsum = double.Parse(this.cn.rd["debit"].ToString());
                }
            }
            finally
            {
                this.cn.rd.Close();
            }
            // This call overwrites credit and debit with the customer's earlier account figures at
            // this order. The row's own amounts are kept only in billsum.
            new customers().GetCustPreAcc(process.Custid, process.orderid, out process.credit, out process.debit);
            return process;
        }

        /// <summary>
        /// Builds the receipt data for one order and shows it in a report viewer. credit and debit
        /// on the voucher are replaced by the balance the receipt is to print.
        /// </summary>
        public void printreceipt(CustProcess i)
        {
            string str = "";
            if (i.processid == 13)
            {
                str = "credit";
            }
            else
            {
                str = "debit";
            }
            string str2 = "";
            // A voucher tied to a bill shows that bill's unpaid amount before this order, as debit
            // with credit set to 0. Any other voucher shows the customer's earlier account
            // figures.
            if (i.checkbillno > 0) {
                i.credit = 0.0;
                i.debit = GetUnpaidBillCost(i.Custid, i.checkbillno, new int[] { i.orderid });
                str2 = i.checkbillno.ToString();
            }
            else
            {
                new customers().GetCustPreAcc(i.Custid, i.orderid, out i.credit, out i.debit);
                // The text "null" is placed into the SQL below as an SQL NULL for the checkbillno
                // column.
                str2 = "null";
            }
            this.cn.cmd1.Parameters.Clear();
            // The figures are written directly into the SELECT as literal columns, because they
            // are worked out in code and are not read from the tables.
            string cmdText = "SELECT " + i.credit.ToString() + " AS precredit, " + i.debit.ToString() + " AS predebit,customers.custname";
            if (Versions.ProgramVersion.CarsSystem && (i.checkbillno > 0))
            {
                // For a cars-system bill, the agent column becomes the customer name joined by
                // '##' to the checknote of the order that carries that bill number.
                cmdText = cmdText + "+'##'+(select checknote from orders where bill_order_NoTxt=@billordernotxt)";
                this.cn.pa_int();
                this.cn.pa.ParameterName = "@billordernotxt";
                this.cn.pa.Value = i.checkbillno;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
            }
            cmdText = cmdText + " AS agent, processes.process,processes.proessid,";
            // The receipt amount column is credit or debit, following the processid choice made
            // above.
            cmdText = cmdText + " orders.checkno AS num,orders." + str + " AS receiptcost, orders.edate,  orders.notes,(select empname from employees where empid=orders.mndobid )as mndobname ";
            cmdText = cmdText + ",(select bankname from banks where banks.bankid=orders.bankid) as bankname ," + str2 + " as checkbillno  FROM ((orders INNER JOIN customers ON  ";
            cmdText = cmdText + " orders.customerid = customers.custid) INNER JOIN processes ON orders.processid = processes.proessid) WHERE (orders.orderid = @orderid)";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = i.orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            ReportClass report;
            // Paper setting 2 uses the A5 layout and any other setting uses the standard one.
            if (GeneralSetting.Settings.default_sale_bill_paper == 2)
                report = new Sales_Stocks.Reports.receipt_A5();
            else
                report = new Sales_Stocks.Reports.receipt();
            DataSet data = new DataSet();
            this.cn.cmd1.CommandText = cmdText;
            this.cn.da.SelectCommand = this.cn.cmd1;
            // The DataSet table and the report table must both be named receiptdetail, so the
            // filled rows bind to the report.
            this.cn.da.Fill(data, "receiptdetail");
            report.Database.Tables["receiptdetail"].SetDataSource(data.Tables["receiptdetail"]);
            // The viewer is opened with Show, so the call returns without waiting for the window
            // to close.
            reportviewer viewer = new reportviewer(report, false, new string[0]);
            viewer.Show();
        }
    }
}
