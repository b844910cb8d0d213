/*
 * Reads supplier account rows and purchase lines from the database and returns them as DataSets,
 * plain values or a SuppProcess, and also builds a supplier statement report. Every method works
 * through the one command cn.cmd1 held by the cn field. Each method clears that command's
 * parameters, sets new text and parameters, and then either reads through cn.rd, closing it before
 * returning, or fills a new DataSet through cn.da. Balances are worked out as credit minus debit
 * and split by sign into a credit side or a debit side. printAcc fills three named tables into one
 * DataSet, binds them to a report and shows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace Sales_Stocks
{
    class suppaccs
    {
        /// <summary>
        /// All methods share cn.cmd1, cn.rd and cn.da of this single instance, so calls must run
        /// one at a time, and each reader must be closed before the next command runs.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Returns true when at least one suppliersaccounts row has the given orderid; HasRows
        /// reflects the result set whatever Read returned, so an empty result gives false.
        /// </summary>
        public bool A_orderid(int orderno)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "select * from suppliersaccounts where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = ss;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool p = cn.rd.HasRows;

            cn.rd.Close();
            return p;
        }
        /// <summary>
        /// Collects the reverseno of every account row whose reversebillno equals billno into one
        /// string.
        /// </summary>
        public string GetBillReverseNos(int billno)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "select reverseno from suppliersaccounts where  reversebillno=" + billno.ToString();
            cn.cmd1.CommandText = ss;
            cn.rd = cn.cmd1.ExecuteReader();
            string ss2 = "";
            while (cn.rd.Read())
            {
                // Each value is wrapped as " n ,", so rows 5 and 7 build " 5 , 7 ,".
                ss2 = ss2 + " " + cn.rd[0].ToString() + " ,";
            }
            cn.rd.Close();
            // Removing the last character drops the trailing comma, turning " 5 , 7 ," into " 5 ,
            // 7 " with its trailing space kept; with no rows the empty string is returned
            // unchanged.
            if (ss2 != "") return ss2.Remove(ss2.Length - 1);
            else return ss2;
        }
        /// <summary>
        /// Lists order id, process id, date and process name of supplier x's account rows, newest
        /// order first and then newest date; the inner join drops rows whose processid has no match
        /// in processes.
        /// </summary>
        public DataSet GetSuppAcc_Peroid(int x, DateTime str, DateTime end, bool peroid)
        {
            DataSet ds = new DataSet();
            string ss = "SELECT suppliersaccounts.orderid, suppliersaccounts.processid, suppliersaccounts.edate, processes.process ";
            ss += " FROM (suppliersaccounts INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) ";
            ss += " where suppliersaccounts.supplierid=@suppid ";
            if (peroid)
            {
                // BETWEEN keeps both ends, so rows dated exactly str or end are included.
                ss += " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            ss += " ORDER BY suppliersaccounts.orderid desc,suppliersaccounts.edate desc";
            cn.cmd1.Parameters.Clear();
            // Binding the command to the adapter before its parameters are added works because
            // Fill runs only at the end, with whatever cn.cmd1 then holds.
            cn.da.SelectCommand = cn.cmd1;
            cn.cmd1.CommandText = ss;
            cn.pa_int();
            cn.pa.ParameterName = "@suppid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);

            // The date parameters are added only when the filter text is, so the text and the
            // parameter list stay in step.
            if (peroid)
            {
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.da.Fill(ds);

            return ds;

        }
        /// <summary>
        /// Computes the supplier's balance, the sum of credit minus the sum of debit rounded to two
        /// places, before str and up to end, and splits each balance into a credit or debit side.
        /// </summary>
        public void GetSuppStr_val(int suppid, DateTime str, DateTime end, out double str_credit, out double str_debit, out double endcredit, out double end_debit)
        {
            // Rows with processid 0 count in both balances whatever their date; minb takes rows
            // strictly before @d1, maxb rows on or before @d2.
            string ss = "SELECT round( (SELECT SUM(credit) - SUM(debit) AS z FROM suppliersaccounts AS od WHERE(supplierid = custse.suppid AND edate < @d1) or (supplierid = custse.suppid and processid=0)) ,2) AS minb,";
            ss += " round((SELECT SUM(credit) - SUM(debit) AS z FROM suppliersaccounts AS od WHERE (supplierid = custse.suppid AND edate <=@d2) or (supplierid = custse.suppid and processid=0)),2) AS maxb";
            // The outer select yields a row only if the supplier exists; with none, HasRows is
            // false and both balances stay 0.
            ss += " FROM (select * from suppliers where suppliers.suppid=" + suppid.ToString() + ")custse   ";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = ss;
            cn.pa_int();
            cn.pa.ParameterName = "@suppid";
            cn.pa.Value = suppid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.ParameterName = "@d1";
            cn.pa.Value = str;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.ParameterName = "@d2";
            cn.pa.Value = end;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            double minb = 0;
            double maxb = 0;

            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                // A NULL sum, as when the supplier has no matching account rows, prints as an
                // empty string, TryParse fails and the balance is 0.
                double.TryParse(cn.rd["minb"].ToString(), out minb);
                double.TryParse(cn.rd["maxb"].ToString(), out maxb);
            }
            cn.rd.Close();
            // The sign picks the side: minb 120 gives str_credit 120 and str_debit 0, minb -75.5
            // gives str_debit 75.5 and str_credit 0, and 0 gives zero on both; every branch sets
            // both out values, as C# requires.
            if (minb == 0)
            {
                str_credit = 0;
                str_debit = 0;
            } else if (minb > 0)
            {
                str_credit = Math.Abs(minb);
                str_debit = 0;
            } else
            {
                str_debit = Math.Abs(minb);
                str_credit = 0;
            }
            // The closing balance maxb is split the same way into endcredit and end_debit.
            if (maxb == 0)
            {
                endcredit = 0;
                end_debit = 0;
            } else if (maxb > 0)
            {
                endcredit = Math.Abs(maxb);
                end_debit = 0;
            } else
            {
                end_debit = Math.Abs(maxb);
                endcredit = 0;
            }
        }
        /// <summary>
        /// Returns the received lines of one purchase order with item, unit and stock names and the
        /// expiry date.
        /// </summary>
        public DataSet GetPurchaseItems(int orderid)
        {

            cn.cmd1.Parameters.Clear();
            // sumi is quantity times price less the percentage discount: 10 units at 20 with
            // discount 5 give 10*20*0.95 = 190.
            string ss = "SELECT purchases.itemcode, purchases.unitid, items.itemname, purchases.inquantity AS quantity, units.unitname, purchases.price, purchases.discount,purchases.inquantity *purchases.price*(1-( purchases.discount/100))as sumi, stocks.stockname, ";
            ss += " purchases.netprice, purchases.stockid,  purchases.expirecode ,expires.expiredate FROM ((((purchases INNER JOIN items ON purchases.itemcode = items.itemcode) INNER JOIN units ON";
            // The inner joins drop lines whose item, unit or stock has no match, while the left
            // join keeps lines without an expiry row, leaving expiredate null.
            ss += " purchases.unitid = units.unitid) INNER JOIN stocks ON purchases.stockid = stocks.stockid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode) where purchases.orderid= @orderid";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Same as GetPurchaseItems but for returned quantities: quantity and sumi come from
        /// outquantity, and stockid comes before netprice in the column order.
        /// </summary>
        public DataSet GetPurchaseRetrunItems(int orderid)
        {

            cn.cmd1.Parameters.Clear();
            string ss = "SELECT purchases.itemcode, purchases.unitid, items.itemname, purchases.outquantity AS quantity, units.unitname, purchases.price, purchases.discount,purchases.outquantity *purchases.price*(1-( purchases.discount/100))as sumi, stocks.stockname, ";
            ss += " purchases.stockid, purchases.netprice, purchases.expirecode, expires.expiredate FROM ((((purchases INNER JOIN items ON purchases.itemcode = items.itemcode) INNER JOIN ";
            ss += " units ON purchases.unitid = units.unitid) INNER JOIN stocks ON purchases.stockid = stocks.stockid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode) where purchases.orderid= @orderid";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Expects the order to exist and every read column to hold a parsable value; with no row,
        /// or a null numeric column, the parses throw and the reader is closed.
        /// </summary>
        public SuppProcess GetAcc(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "select * from suppliersaccounts where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.rd = cn.cmd1.ExecuteReader();
            SuppProcess p = new SuppProcess();
            try
            {
                // Only the first matching row is read.
                cn.rd.Read();
                p.orderid = int.Parse(cn.rd["orderid"].ToString());
                p.suppid = int.Parse(cn.rd["supplierid"].ToString());
                p.edate = DateTime.Parse(cn.rd["edate"].ToString());
                p.processid = int.Parse(cn.rd["processid"].ToString());
                // Processno comes from the column that numbers this kind of process: processid 1
                // reads Billno, 2 reads reverseno, 11 or 12 read checkno, and any other uses the
                // order id itself.
                if (p.processid == 1)
                {
                    p.Processno = int.Parse(cn.rd["Billno"].ToString());
                } else if (p.processid == 2)
                {
                    p.Processno = int.Parse(cn.rd["reverseno"].ToString());
                } else if (p.processid == 11 || p.processid == 12)
                {
                    p.Processno = int.Parse(cn.rd["checkno"].ToString());
                } else
                {
                    p.Processno = p.orderid;
                }
                p.notes = cn.rd["notes"].ToString();
                p.substracted = double.Parse(cn.rd["substracted"].ToString());
                p.added = double.Parse(cn.rd["added"].ToString());
                p.credit = double.Parse(cn.rd["credit"].ToString());
                p.reversebillno = int.Parse(cn.rd["reversebillno"].ToString());
                p.debit = double.Parse(cn.rd["debit"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return p;

        }
        /// <summary>
        /// Returns the date, time, employee and station entries for an order: its suppsdatalogs
        /// rows, followed by the entry stored on the account row itself.
        /// </summary>
        public DataSet GetLog(int orderid)
        {

            cn.cmd1.Parameters.Clear();
            // UNION ALL keeps duplicate rows, and on either side rows whose employee or station
            // has no match are dropped by the inner joins.
            string ss = "SELECT suppsdatalogs.OrderDate, suppsdatalogs.OrderTime, employees.empname, " +
                " stations.stationname FROM ((suppsdatalogs INNER JOIN " +
                " employees ON suppsdatalogs.EmpID = employees.empid) INNER JOIN stations ON " +
                " suppsdatalogs.stationid = stations.stationid) WHERE     (suppsdatalogs.orderid = @orderid) UNION ALL " +
                " SELECT suppliersaccounts.OrderDate, suppliersaccounts.OrderTime, employees_1.empname , " +
                " stations.stationname FROM ((suppliersaccounts INNER JOIN " +
                " employees employees_1 ON suppliersaccounts.EmpID = employees_1.empid) INNER JOIN stations ON suppliersaccounts.stationid = stations.stationid) WHERE     (suppliersaccounts.orderid = @orderid2)";
            // The order id appears twice in the text, so it is bound twice, under @orderid and
            // @orderid2, with the same value.
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid2";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Builds a supplier statement from three tables filled into one DataSet: agentacc with the
        /// movements, agentdata with name, carried-forward balance and period caption, and
        /// agentbills with purchase lines; detailed picks the report class and whether bill lines
        /// load.
        /// </summary>
        public void printAcc(int suppid, DateTime str, DateTime end, bool peroid, bool detailed)
        {
            cn.cmd1.Parameters.Clear();
            string ss = " SELECT suppliersaccounts.edate, processes.process, suppliersaccounts.checkno, suppliersaccounts.billno, suppliersaccounts.reverseno, suppliersaccounts.orderid, ";
            ss += "  suppliersaccounts.credit, suppliersaccounts.debit, suppliersaccounts.notes, processes.proessid,suppliersaccounts.substracted,suppliersaccounts.added ";
            ss += " FROM (suppliersaccounts INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) where suppliersaccounts.supplierid=" + suppid.ToString();
            // Rows with processid 0 are left out of the listed movements but still count in the
            // carried-forward balance below.
            ss += " and suppliersaccounts.processid <>0";
            if (peroid)
            {
                ss += " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            if (peroid)
            {
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            // The report's table names must match the names passed to Fill, since each table is
            // bound by name right after it is filled.
            CrystalDecisions.CrystalReports.Engine.ReportClass o;
            if (detailed) o = new Reports.Summary_reports.agentacc3();
            else
                o = new Reports.Summary_reports.agentacc();
            DataSet ds = new DataSet();
            cn.cmd1.CommandText = ss;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "agentacc");
            o.Database.Tables["agentacc"].SetDataSource(ds.Tables["agentacc"]);
            double pr_credits = 0;
            double pr_debits = 0;
            // With a period, the carried-forward balance is the rounded credit minus debit of rows
            // before the start date plus all processid 0 rows, split by sign as in GetSuppStr_val.
            if (peroid)
            {
                // Clearing drops the @d1 and @d2 of the movements query before this query's own
                // parameters are added.
                cn.cmd1.Parameters.Clear();
                ss = "SELECT  round(SUM(credit) - SUM(debit),2) AS minb FROM suppliersaccounts AS od WHERE (supplierid =" + suppid.ToString() + " AND edate < @d1 ) or (supplierid =" + suppid.ToString() + " AND processid=0)";

                cn.cmd1.CommandText = ss;
                cn.pa_int();
                cn.pa.ParameterName = "@suppid";
                cn.pa.Value = suppid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.rd = cn.cmd1.ExecuteReader();
                double minb = 0;

                cn.rd.Read();
                if (cn.rd.HasRows)
                {
                    double.TryParse(cn.rd["minb"].ToString(), out minb);
                }
                cn.rd.Close();
                if (minb == 0)
                {
                    pr_credits = 0;
                    pr_debits = 0;
                } else if (minb > 0)
                {
                    pr_credits = minb;
                    pr_debits = 0;
                } else if (minb < 0)
                {
                    // As in GetSuppStr_val, a negative balance is taken as a magnitude.
                    pr_debits = Math.Abs(minb);
                    pr_credits = 0;
                }
            } else
            {
                // Without a period, the carried-forward amounts come from
                // suppliers.supp_str_end_acc, which takes the supplier object by reference; its
                // credit and debit are read afterwards.
                supplier pd = new supplier();
                pd.suppid = suppid;
                suppliers s = new suppliers();
                s.supp_str_end_acc(ref pd);
                pr_credits = pd.credit;
                pr_debits = pd.debit;


            }





            cn.cmd1.Parameters.Clear();
             // The balances are written into the query text as string literals, so they come back
             // as text columns formatted by double.ToString under the current culture.
             ss = "SELECT suppname, '" + pr_credits.ToString() + "' AS precredit, '" + pr_debits.ToString() + "' AS predebit ,'";
            if (peroid)
            {
                // Only a period adds a caption holding both dates as year/month/day without zero
                // padding; otherwise the peroid column is an empty string.
                ss += " فى الفترة من " + str.Year.ToString() + "/" + str.Month.ToString() + "/" + str.Day.ToString() + " إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString();
            }
            ss += "' as peroid ";

            ss += " FROM suppliers WHERE (suppid = " + suppid.ToString() + ")";
            cn.cmd1.CommandText = ss;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "agentdata");
            o.Database.Tables["agentdata"].SetDataSource(ds.Tables["agentdata"]);
            // Clearing removes the balance query's parameters; this query adds @d1 and @d2 again
            // only when it filters by period.
            cn.cmd1.Parameters.Clear();
            // quantity and quantity2 are converted to varchar, and sumi and sumii price the in and
            // out quantities with the discount applied, as in GetPurchaseItems.
            ss = "SELECT items.itemname, convert(varchar,  purchases.inquantity)  AS quantity,convert(varchar, purchases.outquantity )  AS quantity2, units.unitname, purchases.price, purchases.discount, (purchases.inquantity*purchases.price)*(1-purchases.discount/100) AS sumi, stocks.stockname, purchases.netprice, expires.expiredate, suppliersaccounts.orderid ";
            ss += "  ,(purchases.outquantity*purchases.price)*(1-purchases.discount/100) AS sumii ";
            ss += " FROM suppliersaccounts INNER JOIN ((((purchases INNER JOIN items ON purchases.itemcode = items.itemcode) INNER JOIN units ON purchases.unitid = units.unitid) INNER JOIN stocks ON purchases.stockid = stocks.stockid) LEFT JOIN expires ON purchases.expirecode = expires.expirecode) ";

            ss += " ON suppliersaccounts.orderid = purchases.orderid  where suppliersaccounts.supplierid=";
            // For the summary report the filter is supplierid -1 instead of the supplier, so this
            // supplier's bill lines are not loaded into agentbills.
            if (detailed)
            {
                ss += suppid.ToString();
            } else
            {
                ss += "-1";
            }
            
            if (peroid)
            {
                ss += " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            if (peroid)
            {
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            cn.cmd1.CommandText = ss;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "agentbills");
            o.Database.Tables["agentbills"].SetDataSource(ds.Tables["agentbills"]);

            // The viewer gets the report once all three tables are bound, and is shown.
            reportviewer search = new reportviewer(o, false);
            search.Show();
        }




    }
}
