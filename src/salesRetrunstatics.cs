/*
 * Sums order lines of orders with reverseno above zero into per-item statistics: quantity,
 * discounted sale value, cost, earnings, and the gaps above and below the discounted price. Rows
 * can be filtered by period, customer, branch, group, department and item codes. GetSaleStatic
 * returns the rows for a grid. printSaleStatic fills a similar query and several lookup tables
 * into a report and calls GetSaleStaticSum for its totals. All of them share the one cn command,
 * so each clears its parameters first and must fill or read before the next call resets them.
 * GetUNSaleItems separately lists items that have a nonzero movement balance but no order lines.
 */
using System;

namespace Sales_Stocks
{
    class salesRetrunstatics
    {
        /// <summary>
        /// Shared by every method and by ItemCodesFilter, whose item parameters land on the same
        /// cmd1 the caller then executes.
        /// </summary>
        con cn = new con();
        private string ItemCodesFilter(string itemscodes)
        {
            string[] codes = itemscodes.Split(',');
            string names = "";
            for (int i = 0; i < codes.Length; i++)
            {
                string code = codes[i].Trim();
                // A lone quote has length 1 and is kept as it is, while a pair of quotes becomes
                // an empty code.
                if (code.Length > 1 && code.StartsWith("'") && code.EndsWith("'"))
                    code = code.Substring(1, code.Length - 2).Replace("''", "'");
                string name = "@ic" + i;
                cn.cmd1.Parameters.AddWithValue(name, code);
                names += (i > 0 ? "," : "") + name;
            }
            return " and compoundsdata.itemcode in (" + names + ")";
        }
        /// <summary>
        /// Returns one table of per-item rows. The tot argument is the total the percnt column
        /// divides by, so a row whose tot is 250 against a tot argument of 1000 gets percnt 25.
        /// </summary>
        public System.Data.DataSet GetSaleStatic(double tot, int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, int custid, bool cust, bool all_stocks,bool unitsdetais)
        {

            cn.cmd1.Parameters.Clear();
            string q1 = "";
            if (peroid)
            {
                // str and end are bound as given and compared inclusively, so the caller's end
                // value sets the time of day that closes the period.
                q1 = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
                
            }
            if (cust)
            {
                // Applied only when cust is true; custid is ignored otherwise.
                q1 = q1 + " and customerid=" + custid;
            }
            if (branchid != 0) q1 = q1 + " and orders.branchid=" + branchid;
            if (groupid > 0)
            {
                q1 = q1 + " and groupcode =" + groupid;
            }
            // With groups_Separated_from_Departs the row's departid is matched directly; otherwise
            // the department picks its groups and rows in any of those groups match.
            if (departid > 0)
            {
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    q1 = q1 + " and departid=" + departid;
                else
                    q1 = q1 + " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            if (itemscodes != "")
                q1 = q1 + ItemCodesFilter(itemscodes);
            string q = "";
            // True keeps quantities in the unit each line was entered in and groups by that unit
            // name, so one item can give several rows; false converts to the item's default unit
            // through units_1.
            if (unitsdetais)
            {
                q = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
            // Without all_stocks a blank stockname keeps the column set the same, and stocks are
            // left out of the grouping, so quantities from all stocks merge into one row.
            if (all_stocks) q = q + ",stockname";
            else q = q + ",'' as stockname";
            q = q + "  ,countall,round(tot / " + tot + " * 100,2) as percnt from (SELECT items.itemname, expires.expiredate,ROUND( SUM(orderDetail.inquantity ) ,3) AS q, units.unitname, ";
            // Discounted sale value: inquantity 3 at price 10 with discount 20 gives 3 × 8 = 24.
            q = q + " ROUND(SUM(orderDetail.inquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
            q = q + " ROUND(SUM(orderDetail.inquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";
            // adds gathers lines whose netprice is above the discounted price, and subs those
            // below it. Price 10 with discount 20 gives 8, so a netprice of 9 adds 1 per unit and
            // a netprice of 7 subtracts 1 per unit.
            q = q + "  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  inquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
            q = q + " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    inquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";
            // earn is netprice less the same unitnetprice × units.quantity figure the cost column
            // multiplies by inquantity.
            q = q + " ROUND(SUM(orderDetail.inquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn";
            if (all_stocks) q = q + ", stocks.stockname";
            q = q + " ,count(*) AS countall";
            // Inner joins drop lines with no matching stock, unit, compound or item; the expires
            // left join keeps lines without an expirecode, which group under a null expiredate.
            q = q + " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
            q = q + " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid ";
            q = q + " INNER JOIN items on items.itemcode=compoundsdata.itemcode  ";
            q = q + " LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
            q = q + " WHERE (orders.reverseno > 0) " + q1 + " GROUP BY expires.expiredate, items.itemname,  units.unitname";
            if (all_stocks) q = q + ", stocks.stockname";
            q = q + ")xx";
            }
            else
            {
                q = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
            if (all_stocks) q = q + ",stockname";
            else q = q + ",'' as stockname";
            // The quantity is scaled by the entered unit's quantity and divided by the default
            // unit's. Inquantity 3 in a unit of 12 with a default unit of 1 gives 36, while
            // inquantity 5 in a unit of 1 against a default of 12 gives 0.417.
            q = q + "  ,countall,round(tot / " + tot + " * 100,2) as percnt from (SELECT items.itemname, expires.expiredate,ROUND( SUM(orderDetail.inquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
            q = q + " ROUND(SUM(orderDetail.inquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
            q = q + " ROUND(SUM(orderDetail.inquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";
            q = q + "  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  inquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
            q = q + " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    inquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";
            q = q + " ROUND(SUM(orderDetail.inquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn";
            if (all_stocks) q = q + ", stocks.stockname";
            q = q + " ,count(*) AS countall";
            q = q + " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
            q = q + " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid ";
            q = q + " INNER JOIN items on items.itemcode=compoundsdata.itemcode INNER JOIN";
            q = q + " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
            // units_1.quantity is grouped alongside unitname because the outer division uses it
            // outside any aggregate.
            q = q + " WHERE (orders.reverseno > 0) " + q1 + " GROUP BY expires.expiredate, items.itemname, units_1.quantity, units_1.unitname";
            if (all_stocks) q = q + ", stocks.stockname";
            q = q + ")xx";
            }
            // Runs on the shared command, so the date and item parameters added above are bound
            // here.
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);
            return ds;

        }
        /// <summary>
        /// Builds the same filters as GetSaleStatic but has no percentage. The inner query also
        /// carries groupcode, plus departid when quantities use the default unit, for the report's
        /// grouping. The report class depends on groups_Separated_from_Departs, and it must contain
        /// tables named sale_static, peroid_static, title, departs and groups.
        /// </summary>
        public void printSaleStatic(string Title, int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, int custid, bool cust, bool all_stocks, bool unitsdetais)
        {
            cn.cmd1.Parameters.Clear();
            string q1 = "";
            if (peroid)
            {
                q1 = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
                
            }
            if (cust)
            {
                q1 = q1 + " and customerid=" + custid;
            }
            if (branchid != 0) q1 = q1 + " and orders.branchid=" + branchid;
            if (groupid > 0)
            {
                q1 = q1 + " and groupcode =" + groupid;
            }
            if (departid > 0)
            {
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    q1 = q1 + " and departid=" + departid;
                else
                    q1 = q1 + " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            if (itemscodes != "")
                q1 = q1 + ItemCodesFilter(itemscodes);
            string q = "";
            if (unitsdetais)
            {
                q = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
            if (all_stocks) q = q + ",stockname";
            else q = q + ",'' as stockname";
            q = q + "  ,countall ,groupcode from (SELECT items.itemname,items.groupcode, expires.expiredate,ROUND( SUM(orderDetail.inquantity ) ,3) AS q, units.unitname, ";
            q = q + " ROUND(SUM(orderDetail.inquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
            q = q + " ROUND(SUM(orderDetail.inquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";
            q = q + "  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  inquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
            q = q + " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    inquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";
            q = q + " ROUND(SUM(orderDetail.inquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn";
            if (all_stocks) q = q + ", stocks.stockname";
            q = q + " ,count(*) AS countall";
            q = q + " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
            q = q + " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid ";
            q = q + " INNER JOIN items on items.itemcode=compoundsdata.itemcode ";
            q = q + "  LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
            q = q + " WHERE (orders.reverseno > 0) " + q1 + " GROUP BY expires.expiredate, items.itemname,items.groupcode,  units.unitname";
            if (all_stocks) q = q + ", stocks.stockname";
            q = q + ")xx";
            }
            else
            {
            q = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
            if (all_stocks) q = q + ",stockname";
            else q = q + ",'' as stockname";
            q = q + "  ,countall ,groupcode ,departid from (SELECT items.itemname,items.groupcode,items.departid, expires.expiredate,ROUND( SUM(orderDetail.inquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
            q = q + " ROUND(SUM(orderDetail.inquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
            q = q + " ROUND(SUM(orderDetail.inquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";
            q = q + "  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  inquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
            q = q + " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    inquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";
            q = q + " ROUND(SUM(orderDetail.inquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn";
            if (all_stocks) q = q + ", stocks.stockname";
            q = q + " ,count(*) AS countall";
            q = q + " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
            q = q + " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid ";
            q = q + " INNER JOIN items on items.itemcode=compoundsdata.itemcode INNER JOIN";
            q = q + " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
            q = q + " WHERE (orders.reverseno > 0) " + q1 + " GROUP BY expires.expiredate, items.itemname,items.groupcode,items.departid, units_1.quantity, units_1.unitname";
            if (all_stocks) q = q + ", stocks.stockname";
            q = q + ")xx";
            }
            // The heading is a fixed line, a line break, the caller's Title, then the period in
            // year/month/day form without zero padding when peroid is set.
            string tit = "احصائية مردودات مبيعات الاصناف";
            tit += " \n ";
            tit = tit + Title;
            if (peroid)
            {
                tit = tit + " فى الفترة من " + str.Year.ToString() + "/" + str.Month.ToString() + "/" + str.Day.ToString()
                    + " إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString();
            }
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            CrystalDecisions.CrystalReports.Engine.ReportClass pt = null;
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
                pt = new Sales_Stocks.Reports.statics_reports.sale_statics_groups_seprated();
            else
                pt = new Sales_Stocks.Reports.statics_reports.sale_statics();

            System.Data.DataSet ds = new System.Data.DataSet();
            // Filled here, before GetSaleStaticSum, because that call clears cn.cmd1's parameters
            // and replaces its command text.
            cn.da.Fill(ds, "sale_static");

            pt.Database.Tables["sale_static"].SetDataSource(ds.Tables["sale_static"]);
            double costt = 0;
            double earnt = 0;
            double addst = 0;
            double substt = 0;
            double hostcost = 0;
            // Recomputes totals under the same filters; only addst and substt feed the report
            // below.
            GetSaleStaticSum( branchid,  departid,  groupid,  itemscodes,  str,  end,  peroid,  custid,  cust,
            out costt,
            out earnt,  out addst,  out substt,out hostcost);
            // One-row peroid_static table holding adds as a string column tot and subs as a
            // numeric column cc, both rounded to two decimals.
            q = " select '' as ee,'" + Math.Round((addst), 2) + "'  as tot, " + Math.Round(substt, 2) + " as cc";
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "peroid_static");
            pt.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);

            cn.cmd1.Parameters.Clear();
            // The heading goes in as @title, so its text is never placed inside the SQL string.
            q = "SELECT  @title as title ";
            cn.cmd1.Parameters.AddWithValue("@title", tit);
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            pt.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            cn.cmd1.Parameters.Clear();
            // The department lookup holds every department unless departid narrows it.
            q = "select * from departs";
            if (departid > 0)
            {
                q = q + " where departid =" + departid;
            }
            // If departid and groupid are both set and the flag is off, the group condition is
            // joined to the departs query with AND. The groups query below does the same under its
            // own conditions.
            if ((groupid > 0) && (!Versions.ProgramVersion.groups_Separated_from_Departs))
            {
                q = q + (departid > 0 ? " and" : " where") + " departid in (select departid from groups where groupcode=" + groupid + ")";
            }
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "departs");
            pt.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);
           
            // The department condition applies here only when groups belong to departments. With
            // departid 3 and groupid 7 this reads "where departid =3 and groupcode=7" when the
            // flag is off and "where groupcode=7" when it is on.
            q = "select * from groups";
            if (departid > 0  && (!Versions.ProgramVersion.groups_Separated_from_Departs))
            {
                q = q + " where departid =" + departid;
            }
            if (groupid > 0)
            {
                q = q + ((departid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs) ? " and" : " where") + " groupcode=" + groupid;
            }
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "groups");
            pt.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);
           
            // Shown only after all five tables are bound to the report.
            reportviewer rt = new reportviewer(pt, false);
            rt.Show();

        }

        /// <summary>
        /// Returns the discounted sale total and passes out earn, cost, adds, subs and hostcost
        /// from up to three aggregate reads on cn.cmd1. None of the aggregates has a GROUP BY, so
        /// Read finds one row each time. With no matching lines the sums are NULL, ToString gives
        /// an empty string and TryParse leaves 0.
        /// </summary>
        public double GetSaleStaticSum(int branchid,int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, int custid, bool cust,  out double cost, out double earn, out  double adds, out double subs, out double hostcost)
        {

            cn.cmd1.Parameters.Clear();
            string q1 = "";
            if (peroid)
            {
                q1 = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (cust)
            {
                q1 = q1 + " and customerid=" + custid;
            }
            if (branchid != 0) q1= q1+ " and orders.branchid=" + branchid;
            // Item-level filters are kept in q2, apart from the order-level q1, because the
            // orders-only header query below can take only q1.
            string q2 = "";
            if (groupid > 0)
            {
                q2 = q2+" and groupcode =" + groupid;
            }
            if (departid > 0)
            {
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    q2 = q2+ " and departid=" + departid;
                else
                    q2 = q2+" and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            if (itemscodes != "")
                q2 = q2 + ItemCodesFilter(itemscodes);
            string q = "SELECT  ROUND(SUM(orderDetail.inquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
            q = q + " ROUND(SUM(orderDetail.inquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn,";
            q = q + " ROUND(SUM(orderDetail.inquantity * (orderDetail.unitnetprice * units.quantity)),2) AS cost";

            q = q + "  ,round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  inquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
            q = q + " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    inquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs";

            q = q + " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
            q = q + " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid INNER JOIN items ON compoundsdata.itemcode = items.itemcode INNER JOIN";
            q = q + " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
            q = q + " WHERE (orders.reverseno > 0) " + q1 + q2+" ";
            cn.cmd1.CommandText = q;
            // Each reader is closed before the next statement runs on cn.cmd1.
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            double res = 0;
            double.TryParse(cn.rd["tot"].ToString(), out res);
            double ernn = 0;
            double.TryParse(cn.rd["earn"].ToString(), out ernn);
            double cost1 = 0;
            double.TryParse(cn.rd["cost"].ToString(), out cost1);
            // earn and cost always come from this first read, whichever filters apply.
            earn = ernn;
            cost = cost1;
            // When a group, department or item filter applies, adds and subs are summed from the
            // order lines. Without one they are taken from the order headers below (servicecost +
            // added and substracted), which also counts header-level charges.
            if (departid > 0 || groupid > 0 || itemscodes != "")
            {
                double.TryParse(cn.rd["adds"].ToString(), out adds);
                double.TryParse(cn.rd["subs"].ToString(), out subs);
            }
            else
            {
                adds = 0;
                subs = 0;
            }
            cn.rd.Close();
            if (departid == 0 && groupid == 0 && itemscodes == "")
            {

                q = "select sum(servicecost+added) as adds ,sum(substracted) as subs from orders ";
                q = q + " WHERE (orders.reverseno > 0) " + q1 + " ";
                cn.cmd1.CommandText = q;
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();
                double.TryParse(cn.rd["adds"].ToString(), out adds);
                double.TryParse(cn.rd["subs"].ToString(), out subs);
                cn.rd.Close();
            }
            // hostcost uses the same cost formula and both filter sets, limited to orders with
            // ordertype 4.
            q = "SELECT ROUND(SUM(orderDetail.inquantity * (orderDetail.unitnetprice * units.quantity)),2) AS cost";
            q = q + " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
            q = q + " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid INNER JOIN items ON compoundsdata.itemcode = items.itemcode INNER JOIN";
            q = q + " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
            q = q + " WHERE (orders.reverseno > 0)  and ordertype=" + 4 + " " + q1+ q2;
            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            
            double hostcost1 = 0;
            double.TryParse(cn.rd["cost"].ToString(), out hostcost1);
            cn.rd.Close();
            hostcost = hostcost1;
            // The returned value is the tot column of the first read.
            return res;

        }
        /// <summary>
        /// Lists items with a nonzero summed quantity across the five stock movement tables, whose
        /// itemcode matches no item sold (within the period if one is given). The blank
        /// columns match the shape of GetSaleStatic so both results can be shown in the same grid.
        /// </summary>
        public System.Data.DataSet GetUNSaleItems(DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string q1 = "";
            if (peroid)
            {
                // Starts with where because it is the only condition of the sold-items subquery,
                // and it covers every order in the period with no reverseno condition.
                q1 = " where orders.edate between @d1 and @d2 ";
                
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            string q = "SELECT items.itemname,'' as expiredate,'' as q,'' as unitname,'' as tot,''as cost,''as adds,''as subs,''as earn,'' as stockname,'' as countall ,'' as percnt ";
            // s lists each distinct item code on any order line in range; the left join keeps
            // every item, and the final IS NULL test leaves those s lacks.
            q = q + " FROM items LEFT OUTER JOIN (SELECT DISTINCT compoundsdata.itemcode FROM orderDetail INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid INNER JOIN ";
            q = q + " orders ON orderDetail.orderid = orders.OrderID " + q1 + ") AS s ON items.itemcode = s.itemcode INNER JOIN (SELECT itemcode ";
            // UNION ALL keeps repeated movement rows, so equal quantities from different tables or
            // lines are all counted in the per-item sum.
            q = q + " FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock UNION ALL ";
            q = q + " SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock ";
            q = q + " UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard GROUP BY itemcode HAVING (SUM(q) <> 0))";
            q = q + " AS derivedtbl_1 ON derivedtbl_1.itemcode = items.itemcode WHERE (s.itemcode IS NULL)";
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);
            return ds;

        }

    }
}
