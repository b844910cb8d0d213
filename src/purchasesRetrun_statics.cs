// Written for the missing DAL class `purchasesRetrun_statics` (not in the first commit): item
// statistics of purchase returns for the PurchasesRetrunStatics form. It mirrors its siblings
// purchases_statics.cs (same queries over suppliersaccounts/purchases) and salesRetrunstatics.cs
// (returns are the headers with reverseno > 0): a purchase return stores its lines in purchases
// as outquantity (purchasesRetrun.cs). All values go in as parameters.
using System;
using System.Collections.Generic;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks
{
    /// <summary>
    /// Every query shares the single cn.cmd1. HeaderFilter clears its parameters, so HeaderFilter
    /// must run before ItemFilter or before any parameter is added for the same query.
    /// </summary>
    class purchasesRetrun_statics
    {
        /// <summary>
        /// A single wrapper per instance; its command, adapter, reader and parameter objects are
        /// reused by every method.
        /// </summary>
        con cn = new con();

        private string ItemCodesFilter(string itemscodes)
        {
            List<string> names = new List<string>();
            foreach (string part in itemscodes.Split(','))
            {
                string code = part.Trim();
                // The length check keeps a lone quote from reaching Substring with a length of -1.
                if (code.Length >= 2 && code.StartsWith("'") && code.EndsWith("'"))
                    code = code.Substring(1, code.Length - 2).Replace("''", "'");
                // Numbering from names.Count keeps each parameter name unique within one list.
                string name = "@ic" + names.Count;
                cn.cmd1.Parameters.AddWithValue(name, code);
                names.Add(name);
            }
            return " and purchases.itemcode in (" + string.Join(",", names) + ")";
        }

        /// <summary>
        /// Clears the shared command's parameters and builds the header filter (period, supplier,
        /// branch) on suppliersaccounts, adding its parameters.
        /// </summary>
        private string HeaderFilter(int branchid, DateTime str, DateTime end, bool peroid, int suppid, bool supp)
        {
            // Clearing here makes HeaderFilter the start of each query build; ItemFilter does not
            // clear.
            cn.cmd1.Parameters.Clear();
            string where = "";
            // Both period ends are inclusive.
            if (peroid)
            {
                where = " and ( suppliersaccounts.edate >= @d1 and suppliersaccounts.edate <= @d2 )";
                cust_moves.AddDate(cn, "@d1", str);
                cust_moves.AddDate(cn, "@d2", end);
            }
            if (supp)
            {
                where += " and suppliersaccounts.supplierid=@suppid";
                cust_moves.AddInt(cn, "@suppid", suppid);
            }
            // A branchid of 0 applies no branch filter.
            if (branchid != 0)
            {
                where += " and suppliersaccounts.branchid=@branchid";
                cust_moves.AddInt(cn, "@branchid", branchid);
            }
            return where;
        }

        // item filters (group, department, chosen items); adds their parameters
        private string ItemFilter(int departid, int groupid, string itemscodes)
        {
            string where = "";
            // Only positive ids filter; 0 means no group and no department.
            if (groupid > 0)
            {
                where += " and items.groupcode =@groupcode";
                cust_moves.AddInt(cn, "@groupcode", groupid);
            }
            if (departid > 0)
            {
                // The department is matched on items directly or through the groups table,
                // depending on the version flag.
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    where += " and items.departid=@departid";
                else
                    where += " and items.groupcode in (select groupcode from groups where departid =@departid)";
                cust_moves.AddInt(cn, "@departid", departid);
            }
            // An empty string means no item list.
            if (itemscodes != "")
                where += ItemCodesFilter(itemscodes);
            return where;
        }

        /// <summary>
        /// The returned lines per item, expiry and unit (and stock when all_stocks). With
        /// unitsdetais the quantity stays in the returned unit, otherwise it is converted to the
        /// item's default unit. forReport swaps percnt for the cost/earn placeholders and the
        /// grouping columns the report uses, as purchases_statics does.
        /// </summary>
        private string StaticQuery(bool all_stocks, bool unitsdetais, bool forReport)
        {
            // For the report, cost and earn are constant zeros in the column layout the report
            // classes expect.
            string outer = forReport ? "select  itemname, expiredate,q, unitname,tot,0 as cost, adds,subs,0 as earn"
                                     : "select  itemname, expiredate,q, unitname,tot, adds,subs";
            outer += all_stocks ? ",stockname" : ",'' as stockname";
            if (forReport)
                outer += unitsdetais ? " ,countall ,groupcode" : " ,countall ,groupcode,departid";
            else
                outer += " ,countall,case when @tot = 0 then 0 else round(tot / @tot * 100,2) end as percnt";

            string inner = " SELECT items.itemname,items.groupcode" + (unitsdetais ? "" : ",items.departid") + " ,expires.expiredate,";
            if (unitsdetais)
                inner += " ROUND( SUM(purchases.outquantity ) ,3) AS q, units.unitname, ";
            else
                inner += " ROUND( SUM(purchases.outquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
            // tot is quantity times the discounted price: price 10 at 20% discount counts 8 per
            // unit.
            inner += " ROUND(SUM(purchases.outquantity * (purchases.price *( 1 - purchases.discount / 100))),2) AS tot, ";
            // When netprice is above the discounted price, adds takes the difference times
            // quantity, and subs takes the opposite case. Price 10, 20% discount and netprice 9
            // add 1 per unit; netprice 7 subtracts 1.
            inner += " round( sum( case when  purchases.price/100*(100-purchases.discount)- purchases.netprice <0 then  purchases.outquantity *(purchases.netprice -(purchases.price/100*(100-purchases.discount)) ) else 0 end),2)AS adds, ";
            inner += " round( sum( case when purchases.price/100*(100-purchases.discount)- purchases.netprice >0  then  purchases.outquantity *( (purchases.price/100*(100-purchases.discount))-purchases.netprice ) else 0 end) ,2)AS subs";
            if (all_stocks) inner += ", stocks.stockname";
            inner += " ,count(*) AS countall";
            inner += " FROM suppliersaccounts INNER JOIN purchases ON suppliersaccounts.OrderID = purchases.orderid INNER JOIN stocks ON purchases.stockid = stocks.stockid INNER JOIN";
            inner += " units ON purchases.unitid = units.unitid INNER JOIN items on items.itemcode=purchases.itemcode";
            if (!unitsdetais)
                inner += " INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid";
            inner += " LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode";
            // Return headers are those with reverseno > 0. String.Format puts the filter text at
            // {0}; the filters hold only parameter names, no braces.
            inner += " WHERE (suppliersaccounts.reverseno > 0) {0}";
            // The GROUP BY must list every non-aggregated inner column, including groupcode and
            // departid that the report groups on.
            inner += " GROUP BY expires.expiredate, items.itemname,items.groupcode";
            inner += unitsdetais ? ", units.unitname" : ",items.departid, units_1.quantity, units_1.unitname";
            if (all_stocks) inner += ", stocks.stockname";
            return outer + " from (" + inner + ")xx";
        }

        public DataSet GetpurchaseStatic(double _totnoadds, int branch, int departcode, int groupcode, string itemquery, DateTime strt_date, DateTime end_date, bool inperoid, int supp, bool d_supp, bool all_stocks, bool unitsDetails)
        {
            // HeaderFilter clears the parameters first, so the item filter and @tot are added
            // after it.
            string where = HeaderFilter(branch, strt_date, end_date, inperoid, supp, d_supp);
            where += ItemFilter(departcode, groupcode, itemquery);
            cn.pa_float();
            cn.pa.ParameterName = "@tot"; cn.pa.Value = _totnoadds;
            cn.cmd1.Parameters.Add(cn.pa);
            // The grid query computes percnt against _totnoadds.
            cn.cmd1.CommandText = string.Format(StaticQuery(all_stocks, unitsDetails, false), where);
            cn.da.SelectCommand = cn.cmd1;
            DataSet dt = new DataSet();
            cn.da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Returns the total of the returned lines; adds and subs come from the lines when a group
        /// or department is chosen, otherwise from the return headers' added and substracted.
        /// </summary>
        public double GetpurchaseStaticSum(int branch, int departcode, int groupcode, string itemquery, DateTime strt_date, DateTime end_date, bool inperoid, int supp, bool d_supp, out double _adds, out double _subs)
        {
            // Both queries below reuse the parameters these filters add.
            string where = HeaderFilter(branch, strt_date, end_date, inperoid, supp, d_supp);
            string itemwhere = ItemFilter(departcode, groupcode, itemquery);
            string cmdstr = "SELECT  ROUND(SUM(purchases.outquantity * (purchases.price *( 1 - purchases.discount / 100))),2) AS tot, " +
                " round( sum( case when  purchases.price/100*(100-purchases.discount)- purchases.netprice <0 then  purchases.outquantity *(purchases.netprice -(purchases.price/100*(100-purchases.discount)) ) else 0 end),2)AS adds, " +
                " round( sum( case when purchases.price/100*(100-purchases.discount)- purchases.netprice >0  then  purchases.outquantity *( (purchases.price/100*(100-purchases.discount))-purchases.netprice ) else 0 end) ,2)AS subs" +
                " FROM suppliersaccounts INNER JOIN purchases ON suppliersaccounts.OrderID = purchases.orderid INNER JOIN stocks ON purchases.stockid = stocks.stockid INNER JOIN" +
                " units ON purchases.unitid = units.unitid  INNER JOIN items ON purchases.itemcode = items.itemcode INNER JOIN" +
                " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode" +
                " WHERE (suppliersaccounts.reverseno > 0) " + where + itemwhere;
            cn.cmd1.CommandText = cmdstr;
            // The reader is closed before the second query runs on the same command.
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            double tot = 0;
            // A sum over no rows is NULL; it fails to parse and leaves tot at 0.
            double.TryParse(cn.rd["tot"].ToString(), out tot);
            _adds = 0;
            _subs = 0;
            // With a group or department, adds and subs come from the returned lines themselves.
            if (departcode > 0 || groupcode > 0)
            {
                double.TryParse(cn.rd["adds"].ToString(), out _adds);
                double.TryParse(cn.rd["subs"].ToString(), out _subs);
            }
            cn.rd.Close();
            // Without a group or department, header totals are used. Only the header filter
            // applies here, so a chosen item list does not narrow these totals.
            if (departcode == 0 && groupcode == 0)
            {
                cn.cmd1.CommandText = "select sum(added) as adds ,sum(substracted) as subs from suppliersaccounts WHERE (suppliersaccounts.reverseno > 0) " + where;
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();
                double.TryParse(cn.rd["adds"].ToString(), out _adds);
                double.TryParse(cn.rd["subs"].ToString(), out _subs);
                cn.rd.Close();
            }
            return tot;
        }

        /// <summary>
        /// Items with a stock balance that have no purchase-return line (in the period when
        /// inperoid); only itemname is filled, the other columns are blank to keep the grid shape.
        /// </summary>
        public DataSet GetUNpurchaseItems(DateTime strt_date, DateTime end_date, bool inperoid)
        {
            // Nothing else clears the parameters here; branch and supplier are not filtered.
            cn.cmd1.Parameters.Clear();
            string where = "";
            if (inperoid)
            {
                where = " and suppliersaccounts.edate between @d1 and @d2 ";
                cust_moves.AddDate(cn, "@d1", strt_date);
                cust_moves.AddDate(cn, "@d2", end_date);
            }
            // The blank columns share GetpurchaseStatic's names so both results bind to the same
            // grid.
            string cmdstr = "SELECT items.itemname,'' as expiredate,'' as q,'' as unitname,'' as tot,''as adds,''as subs,'' as stockname,'' as countall,'' as percnt  ";
            // s holds items with a return line. derivedtbl_1 holds items whose q summed over the
            // five stock tables is nonzero. s.itemcode IS NULL keeps stocked items that were never
            // returned.
            cmdstr += " FROM items LEFT OUTER JOIN (SELECT DISTINCT purchases.itemcode FROM purchases INNER JOIN " +
                " suppliersaccounts ON purchases.orderid = suppliersaccounts.OrderID where suppliersaccounts.reverseno > 0 " + where + ") AS s ON items.itemcode = s.itemcode INNER JOIN (SELECT itemcode " +
                "  FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock UNION ALL " +
                "  SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock " +
                "   UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard GROUP BY itemcode HAVING (SUM(q) <> 0))" +
                " AS derivedtbl_1 ON derivedtbl_1.itemcode = items.itemcode WHERE (s.itemcode IS NULL)";
            cn.cmd1.CommandText = cmdstr;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dt = new DataSet();
            cn.da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Prints the statistics on the same report classes and tables as purchases_statics
        /// (sale_static, peroid_static, title, departs, groups).
        /// </summary>
        public void printpurchaseStatic(string details, int branch, int departcode, int groupcode, string itemquery, DateTime strt_date, DateTime end_date, bool inperoid, int supp, bool d_supp, bool all_stocks, bool unitsDetails)
        {
            string where = HeaderFilter(branch, strt_date, end_date, inperoid, supp, d_supp);
            where += ItemFilter(departcode, groupcode, itemquery);
            // The report form of the query has no percnt, so no @tot parameter is needed.
            cn.cmd1.CommandText = string.Format(StaticQuery(all_stocks, unitsDetails, true), where);
            cn.da.SelectCommand = cn.cmd1;
            ReportClass rp;
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
                rp = new Sales_Stocks.Reports.statics_reports.sale_statics_groups_seprated();
            else
                rp = new Sales_Stocks.Reports.statics_reports.sale_statics();
            DataSet dt = new DataSet();
            // The DataSet table names must match the report's table names for SetDataSource.
            cn.da.Fill(dt, "sale_static");
            rp.Database.Tables["sale_static"].SetDataSource(dt.Tables["sale_static"]);

            double add = 0;
            double sub = 0;
            // This call rebuilds and clears the parameters, so it must come after the main fill;
            // its returned total is not used.
            GetpurchaseStaticSum(branch, departcode, groupcode, itemquery, strt_date, end_date, inperoid, supp, d_supp, out add, out sub);

            cn.cmd1.Parameters.Clear();
            // A single row for peroid_static: a blank ee, tot holding the adds and cc holding the
            // subs.
            cn.cmd1.CommandText = "select '' as ee, @adds as tot, @subs as cc";
            cn.pa_float();
            cn.pa.ParameterName = "@adds"; cn.pa.Value = Math.Round(add, 2);
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@subs"; cn.pa.Value = Math.Round(sub, 2);
            cn.cmd1.Parameters.Add(cn.pa);
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "peroid_static");
            rp.Database.Tables["peroid_static"].SetDataSource(dt.Tables["peroid_static"]);

            string title = "احصائية مردودات مشتريات الاصناف";
            title += " \n ";
            title += details;
            if (inperoid)
                title += " فى الفترة من " + strt_date.Year + "/" + strt_date.Month + "/" + strt_date.Day + " إلى " + end_date.Year + "/" + end_date.Month + "/" + end_date.Day;
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "SELECT  @title as title ";
            cn.cmd1.Parameters.AddWithValue("@title", title);
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "title");
            rp.Database.Tables["title"].SetDataSource(dt.Tables["title"]);

            cn.cmd1.Parameters.Clear();
            string cmdstr = "select * from departs";
            // The departs list is limited to the chosen department, or to the chosen group's
            // department when groups belong to departments; otherwise it holds all.
            if (departcode > 0)
            {
                cmdstr += " where departid =@departid";
                cust_moves.AddInt(cn, "@departid", departcode);
            }
            else if (groupcode > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs)
            {
                cmdstr += " where departid in (select departid from groups where groupcode=@groupcode)";
                cust_moves.AddInt(cn, "@groupcode", groupcode);
            }
            cn.cmd1.CommandText = cmdstr;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "departs");
            rp.Database.Tables["departs"].SetDataSource(dt.Tables["departs"]);

            cn.cmd1.Parameters.Clear();
            cmdstr = "select * from groups where 1=1";
            // When groups are separate from departments, a chosen department does not narrow the
            // groups list.
            if (departcode > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs)
            {
                cmdstr += " and departid =@departid";
                cust_moves.AddInt(cn, "@departid", departcode);
            }
            if (groupcode > 0)
            {
                cmdstr += " and groupcode=@groupcode";
                cust_moves.AddInt(cn, "@groupcode", groupcode);
            }
            cn.cmd1.CommandText = cmdstr;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "groups");
            rp.Database.Tables["groups"].SetDataSource(dt.Tables["groups"]);

            // The viewer opens without blocking, after all five report tables have a data source.
            reportviewer v = new reportviewer(rp, false, new string[0]);
            v.Show();
        }
    }
}
