/*
 * Runs summary and log queries over the orders table, either returning the rows as a DataSet or
 * binding them to a Crystal Reports document that opens in a reportviewer window. Each Get method
 * and the Print method after it build almost the same SQL text. The Print versions fill named
 * tables that the report looks up by name, and they add a one-row title table. Every method shares
 * the cn helper, reusing its cmd1 command and da adapter. The date range is passed as the
 * parameters @d1 and @d2, while ids are written straight into the SQL text.
 */
using System;
using System.Data;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;


namespace Sales_Stocks
{
    class mndobinsRpts
    {
        /// <summary>
        /// One helper instance serves every method, so cmd1's parameter collection and its
        /// CommandText carry over between calls; each method clears the parameters and sets the
        /// text again before it fills.
        /// </summary>
        private con cn = new con();

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL string literal, so
        /// O'Neil becomes O''Neil; null gives an empty string rather than throwing.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #region Functions

        #region mndobMoves

        /// <summary>
        /// Returns one row per mndobid that has orders between str and end. Each row holds the
        /// debit sum and count for processid 5 and the credit sum and count for processid 7,
        /// followed by a total row. A mndobid or branchid of 0 means that filter is left out.
        /// </summary>
        public DataSet GetCashierMndobinMoves(DateTime str, DateTime end, int mndobid, int branchid)
        {
            // Clearing first keeps the @d1 and @d2 added by an earlier call on the shared command
            // from piling up beside the new ones.
            cn.cmd1.Parameters.Clear();

            string WhereStat = "";


            // The sl alias matches the correlated subqueries below, so this fragment only works
            // inside them.
            WhereStat = "  and sl.edate between @d1 and @d2 ";

            cn.pa_date();
            cn.pa.ParameterName = "@d1";
            cn.pa.Value = str;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.ParameterName = "@d2";
            cn.pa.Value = end;
            cn.cmd1.Parameters.Add(cn.pa);

            // The branch filter is applied only inside the sum and count subqueries. The distinct
            // list of mndobids is still chosen by date and mndobid alone, so with a branch set a
            // listed row can carry NULL sums and zero counts.
            if (branchid != 0) { WhereStat += " and  branchid= " + branchid.ToString(); }

            string s = " SELECT mndobins.mndobid,mndobname,";
            s += "  round((select SUM(debit) from orders as sl where (sl.mndobid = custse.mndobid) AND sl.processid = 5 " + WhereStat + " ),2) as sales,";
            s += "  round((select count(*) from orders as sl where (sl.mndobid = custse.mndobid) AND sl.processid = 5 " + WhereStat + " ),2) as salescount,";
            s += "  round((select SUM(credit) from orders as sl where (sl.mndobid = custse.mndobid) AND  sl.processid = 7 " + WhereStat + " ),2) as backedsales,";
            s += "  round((select count(*) from orders as sl where (sl.mndobid = custse.mndobid) AND  sl.processid = 7 " + WhereStat + " ),2) as backedsalescount";

            // The derived table custse supplies the distinct mndobids. The inner join then drops
            // any id that has no matching row in mndobins.
            s += "  FROM (select distinct (mndobid) from orders  where edate between @d1 and @d2";
            if (mndobid != 0) s += " and mndobid=" + mndobid.ToString();
            s += " )custse inner join mndobins on custse.mndobid=mndobins.mndobid ";
            // The whole query built so far is nested as table c and summed into one more row with
            // mndobid 0. UNION ALL keeps the first select's column names. @d1 and @d2 now appear
            // in both halves and are bound to the same two parameters. SQL SUM ignores NULL sums,
            // so reps with no sales still add nothing to the total.
            s += " union all SELECT 0 as mndobid,'الاجمالى' as mndobname,round(sum(sales),2),sum(salescount),round(sum(backedsales),2),sum(backedsalescount) from (" + s + ")c";

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            DataSet da = new DataSet();
            cn.da.Fill(da);

            return da;
        }

        /// <summary>
        /// Runs the same per-mndobid query without a total row, using the column names ee, tot and
        /// cc. It then picks a report layout from the MarketCashInsteadOfCashier setting, adds a
        /// title row and shows the viewer.
        /// </summary>
        public void PrintCashiermndobinMoves(DateTime str, DateTime end, int mndobid, int branchid, string tit)
        {
            cn.cmd1.Parameters.Clear();

            string WhereStat = "";


            WhereStat = "  and sl.edate between @d1 and @d2 ";


            cn.pa_date();
            cn.pa.ParameterName = "@d1";
            cn.pa.Value = str;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.ParameterName = "@d2";
            cn.pa.Value = end;
            cn.cmd1.Parameters.Add(cn.pa);

            if (branchid != 0) { WhereStat += " and  branchid= " + branchid.ToString(); }

            string s = " SELECT mndobname as ee,";

            s += "  round((select SUM(debit) from orders as sl where (sl.mndobid = custse.mndobid) AND sl.processid = 5 " + WhereStat + " ),2) as tot,";
            s += "  round((select count(*) from orders as sl where (sl.mndobid = custse.mndobid) AND sl.processid = 5 " + WhereStat + " ),2) as cc";
            // The return columns exist only when this setting is on. Their leading comma joins
            // them to the cc column above, and only the market_mndobin layout chosen below reads
            // them.
            if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
            {
            s += "  ,round((select SUM(credit) from orders as sl where (sl.mndobid = custse.mndobid) AND  sl.processid = 7 " + WhereStat + " ),2) as retruntot,";
            s += "  round((select count(*) from orders as sl where (sl.mndobid = custse.mndobid) AND  sl.processid = 7 " + WhereStat + " ),2) as retruntcc";
            }
            s += "  FROM (select distinct (mndobid) from orders  where edate between @d1 and @d2";
            if (mndobid != 0) s += " and mndobid=" + mndobid.ToString();
            s += " )custse inner join mndobins on custse.mndobid=mndobins.mndobid ";


            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            DataSet da = new DataSet();
            // The table name market_mndobin is used again below when each report's data source is
            // set, so the two must stay the same.
            cn.da.Fill(da, "market_mndobin");


            if (!Versions.ProgramVersion.MarketCashInsteadOfCashier)
            { 
                // With the setting off, the rows go into the peroid_static table of the
                // peroid_statics report.
                Reports.statics_reports.peroid_statics rpt = new Sales_Stocks.Reports.statics_reports.peroid_statics();
                rpt.Database.Tables["peroid_static"].SetDataSource(da.Tables["market_mndobin"]);

                // The title query uses no parameters, so the date parameters are cleared before
                // cmd1 is reused.
                cn.cmd1.Parameters.Clear();
                s = "SELECT  '";
                s += "تقرير اجمالى اوردرات الوسطاء";
                s += "\n";
                s += Quote(tit);
                s += "\n";
                // The dates are written as year/month/day with no zero padding, so single-digit
                // months and days show one digit.
                s += " فى الفترة من " + str.Year.ToString() + "/" + str.Month.ToString() + "/" + str.Day.ToString() + " إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString();
                s += "' as title ";


                cn.cmd1.CommandText = s;
                cn.da.SelectCommand = cn.cmd1;
                // Filling the same DataSet under the name title adds a second table next to
                // market_mndobin, giving the report both of its sources from one DataSet.
                cn.da.Fill(da, "title");
                rpt.Database.Tables["title"].SetDataSource(da.Tables["title"]);

                reportviewer w = new reportviewer(rpt, false, new string[0]);
                w.Show();

            }
            else
            {
                // With the setting on, the market_mndobin layout gets a table of the same name. It
                // is cast back to that type for the viewer constructor.
                ReportDocument rpt = new mndobin.market_mndobin();
                rpt.Database.Tables["market_mndobin"].SetDataSource(da.Tables["market_mndobin"]);

                cn.cmd1.Parameters.Clear();
                s = "SELECT  '";
                s += "تقرير اجمالى اوردرات الوسطاء";
                s += "\n";
                s += Quote(tit);
                s += "\n";
                s += " فى الفترة من " + str.Year.ToString() + "/" + str.Month.ToString() + "/" + str.Day.ToString() + " إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString();
                s += "' as title ";


                cn.cmd1.CommandText = s;
                cn.da.SelectCommand = cn.cmd1;
                cn.da.Fill(da, "title");
                rpt.Database.Tables["title"].SetDataSource(da.Tables["title"]);

                reportviewer w = new reportviewer((mndobin.market_mndobin)rpt, false, new string[0]);
                w.Show();

            }
            
        }
        #endregion mndobMoves

        #region mndobMoves

        /// <summary>
        /// Lists each customer who has an order under the given mndobid in the range, with six sums
        /// taken from processid sets, followed by a total row. group takes priority over cust when
        /// both are true.
        /// </summary>
        public DataSet GetMndobinMoves(DateTime str, DateTime end, int mndobid, int custid, bool cust, int groupid, bool group)
        {
            cn.cmd1.Parameters.Clear();

            string WhereStat = "";

            WhereStat = " and sl.edate between @d1 and @d2 ";

            cn.pa_date();
            cn.pa.ParameterName = "@d1";
            cn.pa.Value = str;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.ParameterName = "@d2";
            cn.pa.Value = end;
            cn.cmd1.Parameters.Add(cn.pa);

            string s = " SELECT customerS.custid,custname,";
            // The sums are keyed on customer and date only. They cover all of that customer's
            // orders in the range, and mndobid decides only which customers appear.
            s += "  round((select SUM(debit) from orders as sl where (sl.customerid = custse.customerid) AND sl.processid in (3,6) " + WhereStat + " ),2) as sales,";
            // The sets overlap. A processid 6 row adds its debit to sales and its credit to paid,
            // and a processid 7 row adds its credit to backedsales and its debit to backedpay.
            s += "  round((select SUM(credit) from orders as sl where (sl.customerid = custse.customerid) AND  sl.processid in (6,13) " + WhereStat + " ),2) as paid,";
            s += "  round((select SUM(credit) from orders as sl where (sl.customerid = custse.customerid) AND  sl.processid in (4,7) " + WhereStat + " ),2) as backedsales,";
            s += "  round((select SUM(debit) from orders as sl where  (sl.customerid = custse.customerid) AND sl.processid in (7,14) " + WhereStat + " ),2) as backedpay,";
            s += "  round((select SUM(credit) from orders as sl where  (sl.customerid = custse.customerid) AND sl.processid =18 " + WhereStat + " ),2) as subed,";
            s += "  round((select SUM(debit) from orders as sl where  (sl.customerid = custse.customerid) AND sl.processid =17  " + WhereStat + " ),2) as added";

            // mndobid is always applied here, so a value of 0 matches only orders stored with
            // mndobid 0.
            s += "  FROM (select distinct (customerid) from orders  where mndobid=" + mndobid.ToString() + " and edate between @d1 and @d2)custse inner join customers on custid=customerid ";
            if (group) { s += " where customers.cust_groupid=" + groupid.ToString(); }
                    else if (cust)
             { s += " where customers.custid=" + custid.ToString(); }

            // The total row rounds each column sum to two places. It is named suppid and suppname,
            // but the result takes custid and custname from the first select.
            s += " union all SELECT 0 as suppid,'الاجمالى' as suppname,round(sum(sales),2),round(sum(paid),2),round(sum(backedsales),2),round(sum(backedpay),2),round(sum(subed),2),round(sum(added),2) from (" + s + ")c";

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            DataSet da = new DataSet();
            cn.da.Fill(da);

            return da;
        }

        /// <summary>
        /// Runs the per-customer query of GetMndobinMoves without the total row and fills the
        /// custmoves table of the mndobinmoves report. It adds a title built from tit and the date
        /// range, then shows the viewer.
        /// </summary>
        public void PrintmndobinMoves(DateTime str, DateTime end, int mndobid, int custid, bool cust, int groupid, bool group, string tit)
        {

            cn.cmd1.Parameters.Clear();

            string WhereStat = "";


            WhereStat = " and sl.edate between @d1 and @d2 ";

            cn.pa_date();
            cn.pa.ParameterName = "@d1";
            cn.pa.Value = str;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.ParameterName = "@d2";
            cn.pa.Value = end;
            cn.cmd1.Parameters.Add(cn.pa);

            string s = " SELECT customerS.custid,custname,";
            s += "  round((select SUM(debit) from orders as sl where (sl.customerid = custse.customerid) AND sl.processid in (3,6) " + WhereStat + " ),2) as sales,";
            s += "  round((select SUM(credit) from orders as sl where (sl.customerid = custse.customerid) AND  sl.processid in (6,13) " + WhereStat + " ),2) as paid,";
            s += "  round((select SUM(credit) from orders as sl where (sl.customerid = custse.customerid) AND  sl.processid in (4,7) " + WhereStat + " ),2) as backedsales,";
            s += "  round((select SUM(debit) from orders as sl where  (sl.customerid = custse.customerid) AND sl.processid in (7,14) " + WhereStat + " ),2) as backedpay,";
            s += "  round((select SUM(credit) from orders as sl where  (sl.customerid = custse.customerid) AND sl.processid =18 " + WhereStat + " ),2) as subed,";
            s += "  round((select SUM(debit) from orders as sl where  (sl.customerid = custse.customerid) AND sl.processid =17  " + WhereStat + " ),2) as added";

            s += "  FROM (select distinct (customerid) from orders  where mndobid=" + mndobid.ToString() + " and edate between @d1 and @d2)custse inner join customers on custid=customerid ";
            if (group) { s += " where customers.cust_groupid=" + groupid.ToString(); }
            else if (cust)
            { s += " where customers.custid=" + custid.ToString(); }


            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            DataSet da = new DataSet();
            // The custmoves name must match the table name the report reads at the next step.
            cn.da.Fill(da, "custmoves");

            Reports.Summary_reports.mndobinmoves rpt = new Sales_Stocks.Reports.Summary_reports.mndobinmoves();
            rpt.Database.Tables["custmoves"].SetDataSource(da.Tables["custmoves"]);

            cn.cmd1.Parameters.Clear();
            // This title has no fixed heading line; it begins directly with the quoted tit text.
            s = "SELECT  '";
            s += Quote(tit);
            s += "\n";
            s += " فى الفترة من " + str.Year.ToString() + "/" + str.Month.ToString() + "/" + str.Day.ToString() + " إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString();
            s += "' as title ";


            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(da, "title");
            rpt.Database.Tables["title"].SetDataSource(da.Tables["title"]);

            reportviewer w = new reportviewer(rpt, false, new string[0]);
            w.Show();
        }
        #endregion mndobMoves

        #region SuppMoves

        /// <summary>
        /// Returns every order row for the mndobid, joined to its process name and customer and
        /// sorted by edate. The range filter applies only when peroid is true, and a group filter
        /// takes priority over a customer filter.
        /// </summary>
        public DataSet GetMndobinlogs(DateTime str, DateTime end, bool peroid, int mndobid
           , int custid, bool cust, int groupid, bool group)
        {

            cn.cmd1.Parameters.Clear();

            string WhereStat = " where mndobid=" + mndobid.ToString();
            // Both date parameters are added only when the date clause is written, so with peroid
            // false the command carries no parameters.
            if (peroid)
            {
                WhereStat += "   and   orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            if (group) { if (WhereStat == "") WhereStat += " where "; else WhereStat += " and ";
                WhereStat += "   customers.cust_groupid=" + groupid.ToString(); }
            else if (cust) { if (WhereStat == "") WhereStat += " where "; else WhereStat += " and ";
                WhereStat += "   customers.custid=" + custid.ToString(); }


            // Rows whose process id is 0 are always left out, which also keeps only orders that
            // have a processes row.
            if (WhereStat == "") WhereStat += " where  processes.proessid <>0 "; else WhereStat += " and  processes.proessid <>0";

            string s = "SELECT customers.custid,customers.custname,process, orders.orderid,orders.edate,orders.debit ,credit  FROM orders";

            s += " inner join processes on processes.proessid=orders.processid inner join ";
            s += " customers ON orders.customerid = customers.custid  " +WhereStat+ "  order by edate";

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            DataSet da = new DataSet();
                cn.da.Fill(da);

            return da;
        }

        /// <summary>
        /// Fills three tables of the mndobin_records report from one DataSet. agentacc holds the
        /// order rows, agentsdata holds the customer rows with the heading text, and agentbills
        /// holds the item lines of the selected orders. It then shows the viewer.
        /// </summary>
        public void Printmndobinlogs(bool billDetail, DateTime str, DateTime end, bool peroid, int mndobid, string mndobName
            , int custid, string custname, bool cust, int groupid, string groupname, bool group)
        {
            cn.cmd1.Parameters.Clear();

            string WhereStat = " where mndobid=" + mndobid.ToString();

             cn.cmd1.Parameters.Clear();
            string s = " SELECT orders.customerid as agentid, orders.edate, processes.process, orders.checkno, orders.billno, orders.reverseno, orders.orderid, ";
            s += "  orders.credit, orders.debit, orders.notes, processes.proessid ,orders.substracted,orders.added ";
            s += " FROM (orders INNER JOIN processes ON orders.processid = processes.proessid) inner join customers ON orders.customerid = customers.custid";

            // Group and customer filters are combined with the mndobid filter by AND. group wins
            // when both flags are set.
            if (group) { WhereStat += " and ";
                WhereStat += "   customers.cust_groupid=" + groupid.ToString(); }
            else if (cust) { WhereStat += " and ";
                WhereStat += "   orders.customerid=" + custid.ToString(); }

            // The period clause is added after the customer filter, so the parameters bound here
            // are the only ones on cmd1 when agentacc is filled.
            if (peroid)
            {
                WhereStat += " and ";
                WhereStat += "   orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }


            WhereStat += " and  processes.proessid <>0";

            s += WhereStat;
            s += " order by orders.edate ";

            Reports.Summary_reports.mndobin_records rpt = new Sales_Stocks.Reports.Summary_reports.mndobin_records();
            DataSet da = new DataSet();
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            // Each Fill adds a named table to da, and every name has to match the report's table
            // of that name.
            cn.da.Fill(da, "agentacc");
            rpt.Database.Tables["agentacc"].SetDataSource(da.Tables["agentacc"]);


            cn.cmd1.Parameters.Clear();
            // Every selected customer row carries the same constant peroid text. It holds the
            // quoted mndobName, then an optional group or customer line, then an optional date
            // line, separated by \n.
            s = "SELECT custid as agentid, custname as suppname, '";
            s += Quote(mndobName);
            s += "\n";
            if (group) { s += "مجموعة عملاء : " + Quote(groupname); }
            else if (cust)  { s += "عميل : " + Quote(custname); }
            if (peroid)
            {
                s += "\n";
                s += " فى الفترة من " + str.Year.ToString() + "/" + str.Month.ToString() + "/" + str.Day.ToString() + " إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString();
            }

            s += "' as peroid FROM customers ";

            // With neither group nor cust set, agentsdata lists every customer.
            if (group) { s += " where  customers.cust_groupid=" + groupid.ToString(); }
            else if (cust)  { s += "where  custid=" + custid.ToString(); }

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(da, "agentsdata");
            rpt.Database.Tables["agentsdata"].SetDataSource(da.Tables["agentsdata"]);

            cn.cmd1.Parameters.Clear();
             // WhereStat is reset because the detail subquery builds its own WHERE clause over
             // orders.
             WhereStat = "";
             // sumi and sumii are the line totals for the in and out quantities, with the discount
             // taken as a percent. For a decimal discount of 25, 4 units at 10 give 4 × 10 × 0.75
             // = 30.
             s = "SELECT items.itemname,  convert(varchar, orderDetail.inquantity)   AS quantity,convert(varchar, orderDetail.outquantity ) AS quantity2, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.inquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumi, ";
             s += "(orderDetail.outquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumii, stocks.stockname, orderDetail.netprice, ";
            // When this setting is on, an empty string takes the place of the joined expiry date.
            // LEFT JOIN keeps lines that have no expires row.
            if (GeneralSetting.Settings.unPrint_expiredateInCusts) s += " '' as expiredate, ";
             else s += " expires.expiredate, ";
             s += " orderDetail.orderid FROM orderDetail inner join compoundsdata on compoundsdata.compoundid=orderdetail.compoundid INNER JOIN items ON compoundsdata.itemcode = items.itemcode  INNER JOIN units ON orderDetail.unitid = units.unitid   ";
             s += "  INNER JOIN stocks ON orderDetail.stockid = stocks.stockid  LEFT JOIN expires ON orderDetail.expirecode = expires.expirecode  ";
             s += " where orderid in (select orderid from   orders  ";
             // The customers join is added only for the group filter, because the customer filter
             // can test orders.customerid directly.
             if (group) { s += " inner join customers on orders.customerid=customers.custid "; WhereStat += " where ";
                WhereStat += "   customers.cust_groupid=" + groupid.ToString(); } 
             else if (cust) { WhereStat += " where ";
                WhereStat += "   orders.customerid=" + custid.ToString(); }
             

            // When billDetail is false, the subquery matches mndobid -1 instead of the chosen
            // mndobid, so item lines of the selected orders are not picked.
            if (billDetail)
            {
                if (WhereStat == "") WhereStat = WhereStat + " where mndobid=" + mndobid.ToString(); else WhereStat = WhereStat + " and mndobid=" + mndobid.ToString();
            }
            else
            {
                // The empty check matters here: without a group or customer filter, WhereStat is
                // still empty and needs its own WHERE.
                if (WhereStat == "") WhereStat = WhereStat + " where mndobid=" + (-1).ToString(); else WhereStat = WhereStat + " and mndobid=" + (-1).ToString();
            }

            // The parameters were cleared above, so @d1 and @d2 are bound again for this third
            // query.
            if (peroid)
            {
                WhereStat += " and ";
                WhereStat += "   orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            // This mirrors the process id test used for agentacc, so the item lines match the same
            // kinds of order.
            WhereStat += " and  orders.processid <>0";

            // The closing parenthesis ends the orderid IN subquery that was opened in the select
            // text.
            s += WhereStat+")";

                cn.cmd1.CommandText = s;
                cn.da.SelectCommand = cn.cmd1;
                cn.da.Fill(da, "agentbills");
                rpt.Database.Tables["agentbills"].SetDataSource(da.Tables["agentbills"]);


            // The viewer opens once the three named tables are bound.
            reportviewer w = new reportviewer(rpt, false, new string[0]);
            w.Show();
        }
        #endregion SuppMoves




        #endregion Functions
    }

}
