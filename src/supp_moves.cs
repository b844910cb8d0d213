// Written for the missing DAL class `supp_moves` (not in the first commit): the suppliers'
// summary screens (supps_moves, supps_credis, supps_reports) and the customers/suppliers data
// print of MainForm. It mirrors cust_moves over `suppliersaccounts` (supplierid, processid,
// debit, credit, ...) the way suppaccs.cs reads it: credit minus debit is what the program owes
// the supplier; process ids (enum processes, General_Funs.cs) are 0 opening balance,
// 1 purchase bill, 2 purchase return, 11/12 cash out/in, 15/16 add/discount notes.
using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks
{
    class supp_moves
    {
        con cn = new con();

        const string TotalLabel = "الاجمالى";

        #region parameters and filters

        // derived table suppse (suppid, suppname): one supplier or all of them
        private string SuppsSet(int suppid, bool d_supp)
        {
            string s = " (select suppid, suppname from suppliers where suppid > 0";
            if (d_supp)
            {
                s += " and suppid = @suppid";
                cust_moves.AddInt(cn, "@suppid", suppid);
            }
            return s + ") suppse ";
        }

        /// <summary>
        /// Balance before @d1 (minb), the period's moves by kind and the balance at @d2 (maxb) for
        /// each suppse row, with suppaccs' balance rule (opening rows, processid 0, always count).
        /// sales are purchases, paid the payments to the supplier, backedsales the returns,
        /// backedpay the receipts from the supplier.
        /// </summary>
        private const string MovesColumns =
            " isnull(round((select SUM(od.credit) - SUM(od.debit) from suppliersaccounts as od where od.supplierid = suppse.suppid and (od.edate < @d1 or od.processid = 0)),2),0) as minb," +
            " isnull(round((select SUM(sl.credit) from suppliersaccounts as sl where sl.supplierid = suppse.suppid and sl.processid = 1 and sl.edate between @d1 and @d2),2),0) as sales," +
            " isnull(round((select SUM(sl.debit) from suppliersaccounts as sl where sl.supplierid = suppse.suppid and sl.processid in (1,11) and sl.edate between @d1 and @d2),2),0) as paid," +
            " isnull(round((select SUM(sl.debit) from suppliersaccounts as sl where sl.supplierid = suppse.suppid and sl.processid = 2 and sl.edate between @d1 and @d2),2),0) as backedsales," +
            " isnull(round((select SUM(sl.credit) from suppliersaccounts as sl where sl.supplierid = suppse.suppid and sl.processid in (2,12) and sl.edate between @d1 and @d2),2),0) as backedpay," +
            " isnull(round((select SUM(sl.debit) from suppliersaccounts as sl where sl.supplierid = suppse.suppid and sl.processid = 16 and sl.edate between @d1 and @d2),2),0) as subed," +
            " isnull(round((select SUM(sl.credit) from suppliersaccounts as sl where sl.supplierid = suppse.suppid and sl.processid = 15 and sl.edate between @d1 and @d2),2),0) as added," +
            " isnull(round((select SUM(od.credit) - SUM(od.debit) from suppliersaccounts as od where od.supplierid = suppse.suppid and (od.edate <= @d2 or od.processid = 0)),2),0) as maxb";

        private const string TotalsRow =
            " union all SELECT 0 as suppid, @totlabel as suppname, round(sum(minb),2), round(sum(sales),2), round(sum(paid),2), round(sum(backedsales),2), round(sum(backedpay),2), round(sum(subed),2), round(sum(added),2), round(sum(maxb),2) from ({0}) c";

        #endregion

        #region moves (supps_moves)

        private string MovesQuery(DateTime strt_date, DateTime end_date, int suppid, bool d_supp)
        {
            cn.cmd1.Parameters.Clear();
            cust_moves.AddDate(cn, "@d1", strt_date);
            cust_moves.AddDate(cn, "@d2", end_date);
            return " SELECT suppse.suppid, suppse.suppname," + MovesColumns + " FROM " + SuppsSet(suppid, d_supp);
        }

        /// <summary>
        /// One row per supplier (suppid, suppname, minb, sales, paid, backedsales, backedpay,
        /// subed, added, maxb) and a last totals row with suppid 0.
        /// </summary>
        public DataSet GetSuppsMoves(DateTime strt_date, DateTime end_date, int suppid, bool d_supp)
        {
            string s = MovesQuery(strt_date, end_date, suppid, d_supp);
            cust_moves.AddText(cn, "@totlabel", TotalLabel);
            cn.cmd1.CommandText = s + string.Format(TotalsRow, s);
            return cust_moves.Fill(cn, null);
        }

        /// <summary>
        /// Suppliers without moves (other than the opening balance) in the period, same columns.
        /// </summary>
        public DataSet GetOUT_SuppsMoves(DateTime strt_date, DateTime end_date)
        {
            string s = MovesQuery(strt_date, end_date, 0, false);
            s += " where suppse.suppid not in (select sl.supplierid from suppliersaccounts as sl where sl.processid <> 0 and sl.edate between @d1 and @d2)";
            cn.cmd1.CommandText = s + " order by suppse.suppname";
            return cust_moves.Fill(cn, null);
        }

        /// <summary>
        /// Prints on the moves report the customers' and agents' moves use (mndobinmoves, table
        /// custmoves), the supplier in its custid/custname columns.
        /// </summary>
        public void PrintSuppsMoves(DateTime strt_date, DateTime end_date, int suppid, bool d_supp)
        {
            string s = MovesQuery(strt_date, end_date, suppid, d_supp);
            cn.cmd1.CommandText = "select suppid as custid, suppname as custname, minb, sales, paid, backedsales, backedpay, subed, added, maxb from (" + s + ") m order by suppname";
            DataSet ds = cust_moves.Fill(cn, "custmoves");
            Reports.Summary_reports.mndobinmoves rpt = new Sales_Stocks.Reports.Summary_reports.mndobinmoves();
            rpt.Database.Tables["custmoves"].SetDataSource(ds.Tables["custmoves"]);
            cust_moves.FillTitle(cn, ds, rpt, "حركة حسابات الموردين" + "\n" + cust_moves.PeriodText(strt_date, end_date));
            new reportviewer(rpt, false).Show();
        }

        #endregion

        #region credits (supps_credis)

        /// <summary>
        /// supplierid, suppname and tot, the absolute balance of the suppliers the program owes
        /// (creditSupps) or who owe it.
        /// </summary>
        private string CreditsQuery(bool creditSupps, int suppId, bool d_supp)
        {
            cn.cmd1.Parameters.Clear();
            string s = " select supplierid, suppname, round(abs(bal),2) as tot from (select suppliers.suppid as supplierid, suppliers.suppname,";
            s += " (select SUM(od.credit) - SUM(od.debit) from suppliersaccounts as od where od.supplierid = suppliers.suppid) as bal";
            s += " from suppliers where suppliers.suppid > 0";
            if (d_supp)
            {
                s += " and suppliers.suppid = @suppid";
                cust_moves.AddInt(cn, "@suppid", suppId);
            }
            s += ") c where round(bal,2) " + (creditSupps ? ">" : "<") + " 0";
            return s;
        }

        public DataSet GetSuppsCredits(bool creditSupps, int suppId, bool d_supp, out double o)
        {
            cn.cmd1.CommandText = CreditsQuery(creditSupps, suppId, d_supp) + " order by suppname";
            DataSet ds = cust_moves.Fill(cn, null);
            o = 0;
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                double v = 0;
                double.TryParse(r["tot"].ToString(), out v);
                o += v;
            }
            return ds;
        }

        /// <summary>
        /// Prints the list on the name/value report (peroid_statics: ee = supplier, tot = amount,
        /// cc = 1 per supplier), as cust_moves.PrintCustDebits.
        /// </summary>
        public void printSuppsCredits(bool creditSupps, string txt)
        {
            cn.cmd1.CommandText = "select suppname as ee, tot, 1 as cc from (" + CreditsQuery(creditSupps, 0, false) + ") d order by ee";
            DataSet ds = cust_moves.Fill(cn, "peroid_static");
            Reports.statics_reports.peroid_statics rpt = new Sales_Stocks.Reports.statics_reports.peroid_statics();
            rpt.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);
            cust_moves.FillTitle(cn, ds, rpt, txt);
            new reportviewer(rpt, false).Show();
        }

        #endregion

        #region processes log (supps_reports)

        private const string RecordsFrom = " FROM (suppliersaccounts INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) INNER JOIN suppliers ON suppliersaccounts.supplierid = suppliers.suppid ";

        private string RecordsWhere(DateTime strt_date, DateTime end_date, bool peroid, int supp_idd, bool d_supp)
        {
            cn.cmd1.Parameters.Clear();
            string w = " where suppliersaccounts.processid <> 0";
            if (peroid)
            {
                w += " and suppliersaccounts.edate between @d1 and @d2";
                cust_moves.AddDate(cn, "@d1", strt_date);
                cust_moves.AddDate(cn, "@d2", end_date);
            }
            if (d_supp)
            {
                w += " and suppliersaccounts.supplierid = @suppid";
                cust_moves.AddInt(cn, "@suppid", supp_idd);
            }
            return w;
        }

        /// <summary>
        /// supplierid, suppname, process, orderid, edate, credit, debit of every process in the
        /// period, by date.
        /// </summary>
        public DataSet GetSuppsRecords(DateTime strt_date, DateTime end_date, int supp_idd, bool d_supp)
        {
            string w = RecordsWhere(strt_date, end_date, true, supp_idd, d_supp);
            cn.cmd1.CommandText = "SELECT suppliersaccounts.supplierid, suppliers.suppname, processes.process, suppliersaccounts.orderid, suppliersaccounts.edate, suppliersaccounts.credit, suppliersaccounts.debit" +
                RecordsFrom + w + " order by suppliersaccounts.edate, suppliersaccounts.orderid";
            return cust_moves.Fill(cn, null);
        }

        /// <summary>
        /// Prints on custs_Process with the same tables as cust_moves' processes log: agentacc,
        /// agentsdata (one row per supplier with its opening balance and the heading) and an empty
        /// agentbills.
        /// </summary>
        public void printSuppsRecords(DateTime strt_date, DateTime end_date, bool peroid, int supp_idd, string supp_name, bool d_supp)
        {
            Reports.Summary_reports.custs_Process rpt = new Sales_Stocks.Reports.Summary_reports.custs_Process();

            string w = RecordsWhere(strt_date, end_date, peroid, supp_idd, d_supp);
            cn.cmd1.CommandText = "SELECT suppliersaccounts.supplierid as agentid, suppliersaccounts.edate, processes.process, suppliersaccounts.checkno, suppliersaccounts.billno, suppliersaccounts.reverseno, suppliersaccounts.orderid," +
                " suppliersaccounts.credit, suppliersaccounts.debit, suppliersaccounts.notes, processes.proessid, suppliersaccounts.Total_VAT, suppliersaccounts.substracted, suppliersaccounts.added" +
                RecordsFrom + w + " order by suppliersaccounts.edate, suppliersaccounts.orderid";
            DataSet ds = cust_moves.Fill(cn, "agentacc");
            rpt.Database.Tables["agentacc"].SetDataSource(ds.Tables["agentacc"]);

            string head = "تقرير عمليات الموردين";
            if (d_supp) head += "\n" + "مورد : " + supp_name;
            if (peroid) head += "\n" + cust_moves.PeriodText(strt_date, end_date);
            cn.cmd1.Parameters.Clear();
            string s = "SELECT suppse.suppid as agentid, suppse.suppname, @peroid as peroid,";
            s += " isnull(round((select SUM(od.credit) - SUM(od.debit) from suppliersaccounts as od where od.supplierid = suppse.suppid and (od.processid = 0" + (peroid ? " or od.edate < @d1" : "") + ")),2),0) as minb";
            s += " FROM " + SuppsSet(supp_idd, d_supp);
            cust_moves.AddText(cn, "@peroid", head);
            if (peroid) cust_moves.AddDate(cn, "@d1", strt_date);
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "agentsdata");
            rpt.Database.Tables["agentsdata"].SetDataSource(ds.Tables["agentsdata"]);

            cn.cmd1.Parameters.Clear();
            s = "SELECT items.itemname, purchases.inquantity AS quantity, purchases.outquantity AS quantity2, units.unitname, purchases.price, purchases.discount,";
            s += " (purchases.inquantity*purchases.price)*(1-purchases.discount/100) AS sumi, (purchases.outquantity*purchases.price)*(1-purchases.discount/100) AS sumii,";
            s += " purchases.VAT, purchases.VAT_Value, stocks.stockname, purchases.netprice, expires.expiredate, purchases.orderid";
            s += " FROM purchases INNER JOIN items ON purchases.itemcode = items.itemcode INNER JOIN units ON purchases.unitid = units.unitid";
            s += " INNER JOIN stocks ON purchases.stockid = stocks.stockid LEFT JOIN expires ON purchases.expirecode = expires.expirecode where 1 = 0";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "agentbills");
            rpt.Database.Tables["agentbills"].SetDataSource(ds.Tables["agentbills"]);

            new reportviewer(rpt, false).Show();
        }

        #endregion

        #region data lists (MainForm)

        /// <summary>
        /// Prints the contact list of the suppliers (supps) or of the customers on the existing
        /// customers' data report (CashierReports.delivery_custsRep, tables delivcustdata and
        /// title), the phone numbers in its tel1/tel2/tel3 columns.
        /// </summary>
        public void PrintSuppsCustsdata(bool supps)
        {
            cn.cmd1.Parameters.Clear();
            string s;
            if (supps)
                s = "select suppid as custid, suppname as custname, tel as tel1, mobile as tel2, fax as tel3, address, email, notes from suppliers where suppid > 0 order by suppname";
            else
                s = "select custid, custname, tel as tel1, mobile as tel2, fax as tel3, address, email, notes from customers where custid > 0 order by custname";
            cn.cmd1.CommandText = s;
            DataSet ds = cust_moves.Fill(cn, "delivcustdata");
            CashierReports.delivery_custsRep rpt = new CashierReports.delivery_custsRep();
            rpt.Database.Tables["delivcustdata"].SetDataSource(ds.Tables["delivcustdata"]);
            cust_moves.FillTitle(cn, ds, rpt, supps ? "بيانات الموردين" : "بيانات العملاء");
            new reportviewer(rpt, false).Show();
        }

        #endregion
    }
}
