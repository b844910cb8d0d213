// Written for the missing DAL class `cust_moves` (not in the first commit): the customers'
// summary screens (custs_moves, custs_bills, custs_debits, custs_esals, custs_Reports,
// Custs_bills_earn, custs_NotDeliverd_bills). It reads the customer account rows of `orders`
// (customerid, processid, debit, credit, ...) the way custaccs.cs, custcashes.cs and
// mndobinsRpts.cs do; process ids are those of enum processes (General_Funs.cs): 0 opening
// balance, 3 sale bill, 4 sale return, 5 cashier bill, 6 cash bill, 7 cash return, 13/14 cash in/out,
// 17/18 add/discount notes. Debit minus credit is what the customer owes. Customer 0 stands for
// cash sales (the third state of the forms' customer check box). Print methods fill the report
// classes Reports/Summary_reports/{custs_Process, cust_UnpiadBills, custunactive} and, where
// none of those fits, the report the sibling DALs use for the same table shape.
using System;
using System.Collections.Generic;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks
{
    class cust_moves
    {
        con cn = new con();

        const string CashCustName = "مبيعات نقدية";
        const string TotalLabel = "الاجمالى";

        #region parameters and filters

        internal static void AddDate(con cn, string name, DateTime value)
        {
            cn.pa_date();
            cn.pa.ParameterName = name; cn.pa.Value = value;
            cn.cmd1.Parameters.Add(cn.pa);
        }

        internal static void AddInt(con cn, string name, int value)
        {
            cn.pa_int();
            cn.pa.ParameterName = name; cn.pa.Value = value;
            cn.cmd1.Parameters.Add(cn.pa);
        }

        internal static void AddText(con cn, string name, string value)
        {
            cn.cmd1.Parameters.AddWithValue(name, value ?? "");
        }

        internal static string PeriodText(DateTime str, DateTime end)
        {
            return " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
        }

        /// <summary>
        /// The derived table `custse (custid, custname)` of the customers a summary lists: a
        /// group, one customer, cash sales (customer 0) or every customer. Adds its parameters to
        /// the shared command (the caller clears it first).
        /// </summary>
        private string CustsSet(int custid, bool d_cust, int groupid, bool grouping)
        {
            if (!grouping && d_cust && custid == 0)
            {
                AddText(cn, "@cashname", CashCustName);
                return " (select 0 as custid, @cashname as custname) custse ";
            }
            string s = " (select custid, custname from customers where custid > 0";
            if (grouping)
            {
                s += " and cust_groupid = @groupid";
                AddInt(cn, "@groupid", groupid);
            }
            else if (d_cust)
            {
                s += " and custid = @custid";
                AddInt(cn, "@custid", custid);
            }
            return s + ") custse ";
        }

        /// <summary>
        /// Balance before @d1 (minb), the period's moves by kind and the balance at @d2 (maxb) for
        /// each custse row. Opening-balance rows (processid 0) count in both balances whatever
        /// their date, as in custaccs.GetCustStr_minB.
        /// </summary>
        private const string MovesColumns =
            " isnull(round((select SUM(od.debit) - SUM(od.credit) from orders as od where od.customerid = custse.custid and (od.edate < @d1 or od.processid = 0)),2),0) as minb," +
            " isnull(round((select SUM(sl.debit) from orders as sl where sl.customerid = custse.custid and sl.processid in (3,5,6) and sl.edate between @d1 and @d2),2),0) as sales," +
            " isnull(round((select SUM(sl.credit) from orders as sl where sl.customerid = custse.custid and sl.processid in (3,5,6,13) and sl.edate between @d1 and @d2),2),0) as paid," +
            " isnull(round((select SUM(sl.credit) from orders as sl where sl.customerid = custse.custid and sl.processid in (4,7) and sl.edate between @d1 and @d2),2),0) as backedsales," +
            " isnull(round((select SUM(sl.debit) from orders as sl where sl.customerid = custse.custid and sl.processid in (4,7,14) and sl.edate between @d1 and @d2),2),0) as backedpay," +
            " isnull(round((select SUM(sl.credit) from orders as sl where sl.customerid = custse.custid and sl.processid = 18 and sl.edate between @d1 and @d2),2),0) as subed," +
            " isnull(round((select SUM(sl.debit) from orders as sl where sl.customerid = custse.custid and sl.processid = 17 and sl.edate between @d1 and @d2),2),0) as added," +
            " isnull(round((select SUM(od.debit) - SUM(od.credit) from orders as od where od.customerid = custse.custid and (od.edate <= @d2 or od.processid = 0)),2),0) as maxb";

        private const string TotalsRow =
            " union all SELECT 0 as custid, @totlabel as custname, round(sum(minb),2), round(sum(sales),2), round(sum(paid),2), round(sum(backedsales),2), round(sum(backedpay),2), round(sum(subed),2), round(sum(added),2), round(sum(maxb),2) from ({0}) c";

        internal static DataSet Fill(con cn, string tableName)
        {
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            if (tableName == null) cn.da.Fill(ds);
            else cn.da.Fill(ds, tableName);
            return ds;
        }

        internal static void FillTitle(con cn, DataSet ds, ReportClass rpt, string title)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "SELECT @title as title";
            AddText(cn, "@title", title);
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            rpt.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
        }

        #endregion

        #region moves (custs_moves)

        private string MovesQuery(DateTime strt_date, DateTime end_date, int custd, bool d_cust, int groupid, bool cust_grouping)
        {
            cn.cmd1.Parameters.Clear();
            AddDate(cn, "@d1", strt_date);
            AddDate(cn, "@d2", end_date);
            return " SELECT custse.custid, custse.custname," + MovesColumns + " FROM " + CustsSet(custd, d_cust, groupid, cust_grouping);
        }

        /// <summary>
        /// One row per customer (custid, custname, minb, sales, paid, backedsales, backedpay,
        /// subed, added, maxb) and a last totals row with custid 0, as mndobinsRpts.GetMndobinMoves.
        /// </summary>
        public DataSet GetCustsMoves(DateTime strt_date, DateTime end_date, int custd, bool d_cust, int groupid, bool cust_grouping)
        {
            string s = MovesQuery(strt_date, end_date, custd, d_cust, groupid, cust_grouping);
            AddText(cn, "@totlabel", TotalLabel);
            cn.cmd1.CommandText = s + string.Format(TotalsRow, s);
            return Fill(cn, null);
        }

        public void PrintCustsMoves(DateTime strt_date, DateTime end_date, int custd, bool d_cust, int groupid, bool cust_grouping, string cust_group)
        {
            cn.cmd1.CommandText = MovesQuery(strt_date, end_date, custd, d_cust, groupid, cust_grouping) + " order by custse.custname";
            DataSet ds = Fill(cn, "custmoves");
            Reports.Summary_reports.mndobinmoves rpt = new Sales_Stocks.Reports.Summary_reports.mndobinmoves();
            rpt.Database.Tables["custmoves"].SetDataSource(ds.Tables["custmoves"]);
            string title = "حركة حسابات العملاء";
            if (cust_grouping) title += "\n" + "مجموعة عملاء : " + cust_group;
            title += "\n" + PeriodText(strt_date, end_date);
            FillTitle(cn, ds, rpt, title);
            new reportviewer(rpt, false).Show();
        }

        // customers of the set with no move (other than the opening balance) in the period
        private string OutMovesQuery(DateTime strt_date, DateTime end_date, int groupid, bool cust_grouping)
        {
            string s = MovesQuery(strt_date, end_date, 0, false, groupid, cust_grouping);
            return s + " where custse.custid not in (select ol.customerid from orders as ol where ol.processid <> 0 and ol.edate between @d1 and @d2)";
        }

        /// <summary>
        /// Customers without moves in the period (inactive customers), in the same columns as
        /// GetCustsMoves so the same grid shows them.
        /// </summary>
        public DataSet GetCusts_OUT_Moves(DateTime strt_date, DateTime end_date, int groupid, bool cust_grouping)
        {
            cn.cmd1.CommandText = OutMovesQuery(strt_date, end_date, groupid, cust_grouping) + " order by custse.custname";
            return Fill(cn, null);
        }

        public void PrintunactiveCusts(DateTime strt_date, DateTime end_date, int groupid, bool cust_grouping, string cust_group)
        {
            cn.cmd1.CommandText = OutMovesQuery(strt_date, end_date, groupid, cust_grouping) + " order by custse.custname";
            DataSet ds = Fill(cn, "custunactive");
            Reports.Summary_reports.custunactive rpt = new Sales_Stocks.Reports.Summary_reports.custunactive();
            rpt.Database.Tables["custunactive"].SetDataSource(ds.Tables["custunactive"]);
            string title = "العملاء الذين ليس لهم حركة";
            if (cust_grouping) title += "\n" + "مجموعة عملاء : " + cust_group;
            title += "\n" + PeriodText(strt_date, end_date);
            FillTitle(cn, ds, rpt, title);
            new reportviewer(rpt, false).Show();
        }

        #endregion

        #region debits (custs_debits)

        /// <summary>
        /// customerid, custname and tot, the absolute balance of the customers who owe (debitCusts)
        /// or are owed. A cust_group of -1 (custs_debits' "no group") or below 1 means no group.
        /// </summary>
        private string DebitsQuery(bool debitCusts, int custid, bool d_cust, int cust_group)
        {
            cn.cmd1.Parameters.Clear();
            string s = " select customerid, custname, round(abs(bal),2) as tot from (select customers.custid as customerid, customers.custname,";
            s += " (select SUM(od.debit) - SUM(od.credit) from orders as od where od.customerid = customers.custid) as bal";
            s += " from customers where customers.custid > 0";
            if (cust_group > 0)
            {
                s += " and customers.cust_groupid = @groupid";
                AddInt(cn, "@groupid", cust_group);
            }
            else if (d_cust)
            {
                s += " and customers.custid = @custid";
                AddInt(cn, "@custid", custid);
            }
            s += ") c where round(bal,2) " + (debitCusts ? ">" : "<") + " 0";
            return s;
        }

        public DataSet GetCustDebits(bool debitCusts, int celc, bool d_cust, int cust_group, out double tot_amt)
        {
            cn.cmd1.CommandText = DebitsQuery(debitCusts, celc, d_cust, cust_group) + " order by custname";
            DataSet ds = Fill(cn, null);
            tot_amt = 0;
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                double v = 0;
                double.TryParse(r["tot"].ToString(), out v);
                tot_amt += v;
            }
            return ds;
        }

        /// <summary>
        /// Prints the list on the name/value report the other summaries use (peroid_statics:
        /// ee = customer, tot = amount, cc = 1 per customer so its sum counts them).
        /// </summary>
        public void PrintCustDebits(bool debitCusts, int cat, string title)
        {
            cn.cmd1.CommandText = "select custname as ee, tot, 1 as cc from (" + DebitsQuery(debitCusts, 0, false, cat) + ") d order by ee";
            DataSet ds = Fill(cn, "peroid_static");
            Reports.statics_reports.peroid_statics rpt = new Sales_Stocks.Reports.statics_reports.peroid_statics();
            rpt.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);
            FillTitle(cn, ds, rpt, title);
            new reportviewer(rpt, false).Show();
        }

        #endregion

        #region cash receipts (custs_esals)

        /// <summary>
        /// The customers' cash receipts (processid 13): custid, custname, checkno, edate and tot
        /// (the amount); totalpurmov is their sum.
        /// </summary>
        public DataSet GetCustEsals(DateTime strt_date, DateTime end_date, bool inperoid, int cust, bool d_cust, out double totalpurmov)
        {
            cn.cmd1.Parameters.Clear();
            string s = "SELECT orders.customerid as custid, customers.custname, orders.checkno, orders.edate, orders.credit as tot";
            s += " FROM orders LEFT JOIN customers ON orders.customerid = customers.custid WHERE orders.processid = 13";
            if (inperoid)
            {
                s += " and orders.edate between @d1 and @d2";
                AddDate(cn, "@d1", strt_date);
                AddDate(cn, "@d2", end_date);
            }
            if (d_cust)
            {
                s += " and orders.customerid = @custid";
                AddInt(cn, "@custid", cust);
            }
            s += " order by orders.edate, orders.checkno";
            cn.cmd1.CommandText = s;
            DataSet ds = Fill(cn, null);
            totalpurmov = 0;
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                double v = 0;
                double.TryParse(r["tot"].ToString(), out v);
                totalpurmov += v;
            }
            return ds;
        }

        #endregion

        #region processes log (custs_Reports)

        /// <summary>
        /// WHERE clause over `orders` (joined with processes and customers) for the processes log:
        /// all rows but the opening balance, of a group, one customer, cash sales (customer 0) or
        /// every customer, optionally only sale bills (3, 5, 6) or only cash in/out (13, 14), and
        /// only one cash box (bankid).
        /// </summary>
        private string LogsWhere(bool SaleBillsOnly, bool cashOnly, DateTime strt_date, DateTime end_date, bool inperoid, int acustid, bool d_cust, int asgroupid, bool cust_grouping, int abankid)
        {
            cn.cmd1.Parameters.Clear();
            string w = " where orders.processid <> 0";
            if (cust_grouping)
            {
                w += " and customers.cust_groupid = @groupid";
                AddInt(cn, "@groupid", asgroupid);
            }
            else if (d_cust)
            {
                w += " and orders.customerid = @custid";
                AddInt(cn, "@custid", acustid);
            }
            else
                w += " and orders.customerid > 0";
            if (inperoid)
            {
                w += " and orders.edate between @d1 and @d2";
                AddDate(cn, "@d1", strt_date);
                AddDate(cn, "@d2", end_date);
            }
            if (SaleBillsOnly)
                w += " and orders.processid in (3,5,6)";
            else if (cashOnly)
                w += " and orders.processid in (13,14)";
            if (abankid != 0)
            {
                w += " and orders.bankid = @bankid";
                AddInt(cn, "@bankid", abankid);
            }
            return w;
        }

        private const string LogsFrom = " FROM (orders INNER JOIN processes ON orders.processid = processes.proessid) LEFT JOIN customers ON orders.customerid = customers.custid ";

        /// <summary>
        /// custid, custname, process, orderid, edate, debit, credit of every matching process, by
        /// date (as mndobinsRpts.GetMndobinlogs).
        /// </summary>
        public DataSet GetCustslogs(bool SaleBillsOnly, bool cashOnly, DateTime strt_date, DateTime end_date, bool inperoid, int acustid, bool d_cust, int asgroupid, bool cust_grouping, int abankid)
        {
            string w = LogsWhere(SaleBillsOnly, cashOnly, strt_date, end_date, inperoid, acustid, d_cust, asgroupid, cust_grouping, abankid);
            cn.cmd1.CommandText = "SELECT orders.customerid as custid, customers.custname, processes.process, orders.orderid, orders.edate, orders.debit, orders.credit" +
                LogsFrom + w + " order by orders.edate, orders.orderid";
            return Fill(cn, null);
        }

        public void PrintCustslogs(DateTime strt_date, DateTime end_date, bool inperoid, int acustid, string custname, bool d_cust, int asgroupid, string cust_group, bool cust_grouping, int abankid)
        {
            PrintLogs(false, false, false, strt_date, end_date, inperoid, acustid, custname, d_cust, asgroupid, cust_group, cust_grouping, abankid);
        }

        public void PrintCustslogsDetails(bool SaleBillsOnly, bool cashOnly, DateTime strt_date, DateTime end_date, bool inperoid, int acustid, string custname, bool d_cust, int asgroupid, string cust_group, bool cust_grouping)
        {
            PrintLogs(true, SaleBillsOnly, cashOnly, strt_date, end_date, inperoid, acustid, custname, d_cust, asgroupid, cust_group, cust_grouping, 0);
        }

        /// <summary>
        /// Fills custs_Process with the tables of the agents' records report
        /// (mndobinsRpts.Printmndobinlogs): agentacc (the processes), agentsdata (one row per
        /// customer with its opening balance and the heading) and agentbills (the item lines of
        /// the listed bills; empty unless details).
        /// </summary>
        private void PrintLogs(bool details, bool SaleBillsOnly, bool cashOnly, DateTime strt_date, DateTime end_date, bool inperoid, int acustid, string custname, bool d_cust, int asgroupid, string cust_group, bool cust_grouping, int abankid)
        {
            Reports.Summary_reports.custs_Process rpt = new Sales_Stocks.Reports.Summary_reports.custs_Process();

            string w = LogsWhere(SaleBillsOnly, cashOnly, strt_date, end_date, inperoid, acustid, d_cust, asgroupid, cust_grouping, abankid);
            cn.cmd1.CommandText = "SELECT orders.customerid as agentid, orders.edate, processes.process, orders.checkno, orders.billno, orders.reverseno, orders.orderid," +
                " orders.credit, orders.debit, orders.notes, processes.proessid, orders.Total_VAT, orders.substracted, orders.added" +
                LogsFrom + w + " order by orders.edate, orders.orderid";
            DataSet ds = Fill(cn, "agentacc");
            rpt.Database.Tables["agentacc"].SetDataSource(ds.Tables["agentacc"]);

            string head = "تقرير عمليات العملاء";
            if (cust_grouping) head += "\n" + "مجموعة عملاء : " + cust_group;
            else if (d_cust) head += "\n" + "عميل : " + custname;
            if (inperoid) head += "\n" + PeriodText(strt_date, end_date);
            cn.cmd1.Parameters.Clear();
            string s = "SELECT custse.custid as agentid, custse.custname as suppname, @peroid as peroid,";
            s += " isnull(round((select SUM(od.debit) - SUM(od.credit) from orders as od where od.customerid = custse.custid and (od.processid = 0" + (inperoid ? " or od.edate < @d1" : "") + ")),2),0) as minb";
            s += " FROM " + CustsSet(acustid, d_cust, asgroupid, cust_grouping);
            AddText(cn, "@peroid", head);
            if (inperoid) AddDate(cn, "@d1", strt_date);
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "agentsdata");
            rpt.Database.Tables["agentsdata"].SetDataSource(ds.Tables["agentsdata"]);

            w = LogsWhere(SaleBillsOnly, cashOnly, strt_date, end_date, inperoid, acustid, d_cust, asgroupid, cust_grouping, abankid);
            if (!details) w += " and 1 = 0";
            s = "SELECT items.itemname, orderDetail.inquantity AS quantity, orderDetail.outquantity AS quantity2, units.unitname, orderDetail.price, orderDetail.discount,";
            s += " (orderDetail.inquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumi, (orderDetail.outquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumii,";
            s += " orderDetail.VAT, orderDetail.VAT_Value, stocks.stockname, orderDetail.netprice,";
            s += GeneralSetting.Settings.unPrint_expiredateInCusts ? " '' as expiredate," : " expires.expiredate,";
            s += " orderDetail.orderid FROM orderDetail INNER JOIN compoundsdata ON compoundsdata.compoundid = orderDetail.compoundid INNER JOIN items ON compoundsdata.itemcode = items.itemcode";
            s += " INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid LEFT JOIN expires ON orderDetail.expirecode = expires.expirecode";
            s += " where orderDetail.orderid in (select orders.orderid" + LogsFrom + w + ")";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "agentbills");
            rpt.Database.Tables["agentbills"].SetDataSource(ds.Tables["agentbills"]);

            new reportviewer(rpt, false).Show();
        }

        #endregion

        #region bills (custs_bills, custs_NotDeliverd_bills, Custs_bills_earn)

        /// <summary>
        /// The sale bills (processid 3) still owed, worked out as custcashes.GetUnpaidBills does:
        /// a bill's remainder is its debit less its own credit and the credits of returns (4) and
        /// receipts (13) tied to it (reversebillno / checkbillno). Per customer, the part of the
        /// balance no bill explains (the opening balance, custcashes.GetUnpaidBillCost with bill 0)
        /// is one more row with billno 0. Columns: custid, custname, ClientName, billno,
        /// bill_order_NoTxt, debit, p (paid), tot (remainder), worthdate. With inperoid, only bills
        /// due by end_date.
        /// </summary>
        private DataTable UnpaidBills(DateTime end_date, bool inperoid, int custid, bool d_cust)
        {
            string key = Versions.ProgramVersion.CarsSystem ? "bill_order_NoTxt" : "billno";
            cn.cmd1.Parameters.Clear();
            string s = "select custid, custname, ClientName, billno, bill_order_NoTxt, debit, round(p,2) as p, round(debit - p,2) as tot, worthdate from (";
            s += " select orders2.customerid as custid, customers.custname, orders2.checknote as ClientName, orders2.billno, orders2.bill_order_NoTxt, orders2.debit, orders2.worthdate, orders2.edate,";
            s += " isnull(orders2.credit,0) + isnull((select SUM(cr.credit) from orders as cr where cr.processid in (4,13) and cr.customerid = orders2.customerid";
            s += " and (cr.checkbillno = orders2." + key + " or cr.reversebillno = orders2.billno)),0) as p";
            s += " from orders as orders2 INNER JOIN customers ON orders2.customerid = customers.custid where orders2.processid = 3";
            if (d_cust)
            {
                s += " and orders2.customerid = @custid";
                AddInt(cn, "@custid", custid);
            }
            if (inperoid)
            {
                s += " and orders2.worthdate <= @d2";
                AddDate(cn, "@d2", end_date);
            }
            s += ") b where round(debit - p,2) > 0 order by custname, edate";
            cn.cmd1.CommandText = s;
            DataSet billsSet = Fill(cn, null);
            DataTable bills = billsSet.Tables[0];
            // the callers put the table in a DataSet of their own
            billsSet.Tables.Remove(bills);

            // what each customer owes in all and in bills (all bills, whatever their due date)
            cn.cmd1.Parameters.Clear();
            s = "select custid, custname, isnull((select SUM(od.debit) - SUM(od.credit) from orders as od where od.customerid = customers.custid),0) as bal,";
            s += " isnull((select SUM(debit - p) from (select orders2.debit, isnull(orders2.credit,0) + isnull((select SUM(cr.credit) from orders as cr where cr.processid in (4,13) and cr.customerid = orders2.customerid";
            s += " and (cr.checkbillno = orders2." + key + " or cr.reversebillno = orders2.billno)),0) as p from orders as orders2 where orders2.processid = 3 and orders2.customerid = customers.custid) b where debit - p > 0),0) as billsrest";
            s += " from customers where custid > 0";
            if (d_cust)
            {
                s += " and custid = @custid";
                AddInt(cn, "@custid", custid);
            }
            cn.cmd1.CommandText = s;
            DataTable custs = Fill(cn, null).Tables[0];
            foreach (DataRow c in custs.Rows)
            {
                double bal = 0, billsrest = 0;
                double.TryParse(c["bal"].ToString(), out bal);
                double.TryParse(c["billsrest"].ToString(), out billsrest);
                double rest = Math.Round(bal - billsrest, 2);
                if (rest <= 0) continue;
                DataRow r = bills.NewRow();
                r["custid"] = c["custid"];
                r["custname"] = c["custname"];
                r["ClientName"] = "";
                r["billno"] = 0;
                r["bill_order_NoTxt"] = 0;
                r["debit"] = rest;
                r["p"] = 0.0;
                r["tot"] = rest;
                bills.Rows.Add(r);
            }
            return bills;
        }

        public DataSet GetUnpiadBills(DateTime end_date, bool inperoid, int cus_id, bool d_cust, out double i_tot)
        {
            DataTable t = UnpaidBills(end_date, inperoid, cus_id, d_cust);
            i_tot = 0;
            foreach (DataRow r in t.Rows)
            {
                double v = 0;
                double.TryParse(r["tot"].ToString(), out v);
                i_tot += v;
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        public void printUnpiadBills(DateTime end_date, bool inperoid, int custid, bool d_cust)
        {
            DataTable t = UnpaidBills(end_date, inperoid, custid, d_cust);
            t.TableName = "cust_UnpiadBills";
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            Reports.Summary_reports.cust_UnpiadBills rpt = new Sales_Stocks.Reports.Summary_reports.cust_UnpiadBills();
            rpt.Database.Tables["cust_UnpiadBills"].SetDataSource(ds.Tables["cust_UnpiadBills"]);
            string title = "الفواتير المستحقة";
            if (inperoid) title += "\n" + "حتى تاريخ " + end_date.Year + "/" + end_date.Month + "/" + end_date.Day;
            FillTitle(cn, ds, rpt, title);
            new reportviewer(rpt, false).Show();
        }

        /// <summary>
        /// Sale bills marked NotDelivered: custid, custname, ClientName, billno, debit; with
        /// inperoid only those dated up to end_date.
        /// </summary>
        public DataSet GetUnDeliveredBills(DateTime end_date, bool inperoid, int custid, bool d_cust)
        {
            cn.cmd1.Parameters.Clear();
            string s = "SELECT orders.customerid as custid, customers.custname, orders.checknote as ClientName, orders.billno, orders.debit";
            s += " FROM orders LEFT JOIN customers ON orders.customerid = customers.custid WHERE orders.billno > 0 and orders.NotDelivered = @nd";
            cn.pa_bool();
            cn.pa.ParameterName = "@nd"; cn.pa.Value = true;
            cn.cmd1.Parameters.Add(cn.pa);
            if (inperoid)
            {
                s += " and orders.edate <= @d2";
                AddDate(cn, "@d2", end_date);
            }
            if (d_cust)
            {
                s += " and orders.customerid = @custid";
                AddInt(cn, "@custid", custid);
            }
            s += " order by orders.edate, orders.billno";
            cn.cmd1.CommandText = s;
            return Fill(cn, null);
        }

        /// <summary>
        /// Each sale bill (billno &gt; 0) with its total (tot, the debit) and its profit (earn):
        /// the lines' outquantity * (netprice - unitnetprice * units.quantity), as statics.cs,
        /// less the same for the lines of the returns against it (reversebillno), which the form's
        /// note says are deducted. tot (out) is the sum of earn.
        /// </summary>
        public DataSet GetBillsEarns(DateTime strt_date, DateTime end_date, bool inperoid, int cust, bool d_cust, int cust_grp_id, bool cust_grouping, out double tot)
        {
            cn.cmd1.Parameters.Clear();
            string s = "SELECT orders.customerid as custid, customers.custname, orders.billno, orders.edate, orders.debit as tot,";
            s += " round(isnull((select SUM(odl.outquantity * (odl.netprice - odl.unitnetprice * ul.quantity)) from orderDetail as odl INNER JOIN units as ul ON odl.unitid = ul.unitid where odl.orderid = orders.OrderID),0)";
            s += " - isnull((select SUM(odr.inquantity * (odr.netprice - odr.unitnetprice * ur.quantity)) from orders as rt INNER JOIN orderDetail as odr ON odr.orderid = rt.OrderID INNER JOIN units as ur ON odr.unitid = ur.unitid";
            s += " where rt.reverseno > 0 and rt.reversebillno = orders.billno),0),2) as earn";
            s += " FROM orders LEFT JOIN customers ON orders.customerid = customers.custid WHERE orders.billno > 0";
            if (inperoid)
            {
                s += " and orders.edate between @d1 and @d2";
                AddDate(cn, "@d1", strt_date);
                AddDate(cn, "@d2", end_date);
            }
            if (cust_grouping)
            {
                s += " and customers.cust_groupid = @groupid";
                AddInt(cn, "@groupid", cust_grp_id);
            }
            else if (d_cust)
            {
                s += " and orders.customerid = @custid";
                AddInt(cn, "@custid", cust);
            }
            s += " order by orders.edate, orders.billno";
            cn.cmd1.CommandText = s;
            DataSet ds = Fill(cn, null);
            tot = 0;
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                double v = 0;
                double.TryParse(r["earn"].ToString(), out v);
                tot += v;
            }
            return ds;
        }

        #endregion
    }
}
