/*
 * Builds and runs SQL Server queries that summarize purchase lines from supplier invoices with a
 * bill number above zero, filtered by date range, supplier, branch, group, department and item
 * codes. GetpurchaseStatic returns rows grouped by item, expiry date, unit and optionally stock.
 * printpurchaseStatic runs a similar query, then loads totals, a title, departments and groups
 * into a Crystal report and shows it. GetpurchaseStaticSum returns overall totals, and
 * GetUNpurchaseItems lists stocked items with no purchases. Every method shares the single cn
 * instance and its cmd1 parameter collection, so each one clears the parameters before adding its
 * own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Sales_Stocks.Reports.statics_reports;
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks
{
    class purchases_statics
    {
        /// <summary>
        /// Shared by all methods. Parameters left on cmd1 by one call stay there until the next
        /// method clears them.
        /// </summary>
        con cn = new con();

        private string ItemCodesFilter(string itemscodes)
        {
            List<string> names = new List<string>();
            foreach (string part in itemscodes.Split(','))
            {
                string code = part.Trim();
                // The length check keeps a lone quote character from reaching Substring with a
                // negative length.
                if (code.Length >= 2 && code.StartsWith("'") && code.EndsWith("'"))
                    code = code.Substring(1, code.Length - 2).Replace("''", "'");
                // The name index comes from the running count, so names stay unique within one
                // call, such as @ic0, @ic1, @ic2.
                string name = "@ic" + names.Count;
                cn.cmd1.Parameters.AddWithValue(name, code);
                names.Add(name);
            }
            return " and purchases.itemcode in (" + string.Join(",", names) + ")";
        }
      /// <summary>
      /// tot is the denominator for percnt: each row's value divided by tot, times 100, rounded to
      /// 2 places. For example, a row worth 250 with tot 1000 gives 25. unitsdetais selects between
      /// grouping by the purchased unit and converting quantities to the item's default unit.
      /// all_stocks adds a split by stock.
      /// </summary>
      public  DataSet GetpurchaseStatic(double tot,int branchid,int departid ,int groupid  ,string itemscodes , DateTime str , DateTime end , bool peroid, int custid, bool cust,bool all_stocks,bool unitsdetais)
        {
            // cmd1 is shared, so parameters from an earlier call must be removed before the date
            // and item-code parameters are added.
            cn.cmd1.Parameters.Clear();
            string where="";
            // Both bounds are inclusive on suppliersaccounts.edate. The dates are passed as
            // parameters @d1 and @d2.
            if (peroid)
            {
                where = " and ( suppliersaccounts.edate >= @d1 and suppliersaccounts.edate <= @d2 )";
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
                where += " and supplierid="  + custid ;
            }

            // A branchid of 0 means no branch filter. Group and department filters apply only to
            // values greater than 0.
            if (branchid != 0)
                where += " and suppliersaccounts.branchid=" + branchid;
            if (groupid > 0)
            {
                where += " and groupcode =" + groupid;
            }
            if (departid > 0)
            {
                // When groups are separate from departments, items are filtered on their own
                // departid column. Otherwise the department is matched through the group codes
                // listed in groups.
                if(Versions.ProgramVersion.groups_Separated_from_Departs)
                where +=" and departid=" + departid;
                else
                    where +=" and groupcode in (select groupcode from groups where departid ="+ departid +")";
            }
            if (itemscodes != "")
                where += ItemCodesFilter(itemscodes);

            string cmdstr = "";
            // This branch sums inquantity as entered and groups by the purchase unit's name, so
            // one item can appear once per unit it was bought in.
            if (unitsdetais)
            {
                 // The outer select over the derived table xx keeps the same column list in both
                 // stock modes. Without all_stocks, stockname is a constant empty string.
                 cmdstr = "select  itemname, expiredate,q, unitname,tot, adds,subs";
                if (all_stocks)
                    cmdstr = cmdstr + ",stockname"; 
                else
                    cmdstr = cmdstr + ",'' as stockname";
                    // adds and subs compare each line's discounted price,
                    // price*(100-discount)/100, with netprice. Example: price 100 with discount 10
                    // gives 90. A netprice of 95 adds 5 times inquantity to adds, and a netprice
                    // of 85 adds 5 times inquantity to subs.
                    cmdstr =cmdstr + "  ,countall,round(tot / " + tot +
                        " * 100,2) as percnt from (" +
                         "  SELECT items.itemname ,expires.expiredate,ROUND( SUM(purchases.inquantity ) ,3) AS q, units.unitname, " +
                        " ROUND(SUM(purchases.inquantity * (purchases.price *( 1 - purchases.discount / 100))),2) AS tot, " +
                        "  round( sum( case when  purchases.price/100*(100-discount)- purchases.netprice <0 then  inquantity *(purchases.netprice -(purchases.price/100*(100-discount)) ) else 0 end),2)AS adds, " +
                         " round( sum( case when price/100*(100-discount)- purchases.netprice >0  then    inquantity *( (price/100*(100-discount))-purchases.netprice ) else 0 end) ,2)AS subs";
                if (all_stocks)
                    cmdstr = cmdstr + ", stocks.stockname";
                // countall is the number of purchase lines merged into each group.
                cmdstr = cmdstr + " ,count(*) AS countall";
                // The LEFT join on expires keeps lines without an expiry code; they show a null
                // expiredate.
                cmdstr = cmdstr + " FROM suppliersaccounts INNER JOIN purchases ON suppliersaccounts.OrderID = purchases.orderid INNER JOIN stocks ON purchases.stockid = stocks.stockid INNER JOIN" +
                          " units ON purchases.unitid = units.unitid "+ 
                          " INNER JOIN items on items.itemcode=purchases.itemcode  "+
                          " LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode" +
                        " WHERE (suppliersaccounts.billno > 0) " + where +
                        " GROUP BY expires.expiredate, items.itemname, " +
                        " units.unitname";
                // stockname joins GROUP BY under the same condition that put it in the select
                // list, so the select list and the grouping stay consistent.
                if (all_stocks)
                    cmdstr = cmdstr + ", stocks.stockname";
                cmdstr = cmdstr + ")xx";
            }
            else
            {
                // This branch converts every line to the item's default unit (items.dunitid via
                // units_1). Example: 3 units of quantity 12, with a default unit of quantity 1,
                // give q = 3*12/1 = 36.
                cmdstr = "select  itemname, expiredate,q, unitname,tot, adds,subs";
                if (all_stocks)
                    cmdstr = cmdstr + ",stockname"; 
                else
                    cmdstr = cmdstr + ",'' as stockname";
                    cmdstr =cmdstr + "  ,countall,round(tot / " + tot +
                        " * 100,2) as percnt from (" +
                         "  SELECT items.itemname ,expires.expiredate,ROUND( SUM(purchases.inquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, " +
                        " ROUND(SUM(purchases.inquantity * (purchases.price *( 1 - purchases.discount / 100))),2) AS tot, " +
                        "  round( sum( case when  purchases.price/100*(100-discount)- purchases.netprice <0 then  inquantity *(purchases.netprice -(purchases.price/100*(100-discount)) ) else 0 end),2)AS adds, " +
                         " round( sum( case when price/100*(100-discount)- purchases.netprice >0  then    inquantity *( (price/100*(100-discount))-purchases.netprice ) else 0 end) ,2)AS subs ";
                if (all_stocks)
                    cmdstr = cmdstr + ", stocks.stockname";
                cmdstr = cmdstr + " ,count(*) AS countall";
                cmdstr = cmdstr + " FROM suppliersaccounts INNER JOIN purchases ON suppliersaccounts.OrderID = purchases.orderid INNER JOIN stocks ON purchases.stockid = stocks.stockid INNER JOIN" +
                          " units ON purchases.unitid = units.unitid  "+
                          " INNER JOIN items on items.itemcode=purchases.itemcode INNER JOIN"+
                " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode" +
                                 " WHERE (suppliersaccounts.billno > 0) " + where +
                        " GROUP BY expires.expiredate, items.itemname, units_1.quantity, units_1.unitname";
                if (all_stocks)
                    cmdstr = cmdstr + ", stocks.stockname";
                cmdstr = cmdstr + ")xx";
     }

            // The date and item-code parameters added above travel with cmd1, and the result lands
            // in the DataSet's default table.
            cn.cmd1.CommandText = cmdstr; 
            cn.da.SelectCommand = cn.cmd1;
            DataSet dt = new DataSet();
            cn.da.Fill(dt);
            return dt;
        }

      /// <summary>
      /// Uses the same filters as GetpurchaseStatic, but has no percentage column. Instead it adds
      /// constant zero cost and earn columns plus groupcode, and departid in the default-unit
      /// branch, for the report's grouping. Each query fills a named table that matches a table in
      /// the report.
      /// </summary>
      public void printpurchaseStatic(string Title,int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, int custid, bool cust,bool all_stocks,bool unitsdetais)
        {
            cn.cmd1.Parameters.Clear();
            string where = "";
            if (peroid)
            {
                where = " and ( suppliersaccounts.edate >= @d1 and suppliersaccounts.edate <= @d2 )";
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
                where += " and supplierid=" + custid;
            }
            if (branchid != 0)
                where += " and suppliersaccounts.branchid=" + branchid;
            if (groupid > 0)
            {
                where += " and groupcode =" + groupid;
            }
            if (departid > 0)
            {
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    where += " and departid=" + departid;
                else
                    where += " and groupcode in (select groupcode from groups where departid ="+departid+")";
            }
            if (itemscodes != "")
                where += ItemCodesFilter(itemscodes);

            string cmdstr = "";
            if (unitsdetais)
            {
                // cost and earn are constant 0 so the row shape fits the report table's columns.
                cmdstr ="select  itemname, expiredate,q, unitname,tot,0 as cost, adds,subs,0 as earn";
                if (all_stocks)
                    cmdstr = cmdstr + ",stockname";
                else
                    cmdstr = cmdstr + ",'' as stockname";

                cmdstr = cmdstr + "  ,countall ,groupcode from ("+
            "  SELECT items.itemname,items.groupcode ,expires.expiredate,ROUND( SUM(purchases.inquantity ) ,3) AS q, units.unitname, "+
            " ROUND(SUM(purchases.inquantity * (purchases.price *( 1 - purchases.discount / 100))),2) AS tot, "+
            "  round( sum( case when  purchases.price/100*(100-discount)- purchases.netprice <0 then  inquantity *(purchases.netprice -(purchases.price/100*(100-discount)) ) else 0 end),2)AS adds, "+
            " round( sum( case when price/100*(100-discount)- purchases.netprice >0  then    inquantity *( (price/100*(100-discount))-purchases.netprice ) else 0 end) ,2)AS subs" ;
                if (all_stocks)
                    cmdstr = cmdstr + ", stocks.stockname";
                cmdstr = cmdstr + " ,count(*) AS countall";
                cmdstr = cmdstr + " FROM suppliersaccounts INNER JOIN purchases ON suppliersaccounts.OrderID = purchases.orderid INNER JOIN stocks ON purchases.stockid = stocks.stockid INNER JOIN" +
                          " units ON purchases.unitid = units.unitid  "+
                          " INNER JOIN items on items.itemcode=purchases.itemcode "+
                          "  LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode" +
                        " WHERE (suppliersaccounts.billno > 0) " + where +
                        " GROUP BY expires.expiredate, items.itemname,items.groupcode, " +
                        " units.unitname";
                if (all_stocks)
                    cmdstr = cmdstr + ", stocks.stockname";
                cmdstr = cmdstr + ")xx";
            }
            else
            {
                cmdstr = "select   itemname, expiredate,q, unitname,tot,0 as cost, adds,subs,0 as earn";
                if (all_stocks)
                    cmdstr = cmdstr + ",stockname";
                else
                    cmdstr = cmdstr + ",'' as stockname";
                // Only the default-unit branch carries departid through to the report rows.
                cmdstr = cmdstr + "  ,countall ,groupcode,departid from (" +
                         "  SELECT items.itemname,items.groupcode,items.departid ,expires.expiredate,ROUND( SUM(purchases.inquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, " +
                       " ROUND(SUM(purchases.inquantity * (purchases.price *( 1 - purchases.discount / 100))),2) AS tot, " +
                       "  round( sum( case when  purchases.price/100*(100-discount)- purchases.netprice <0 then  inquantity *(purchases.netprice -(purchases.price/100*(100-discount)) ) else 0 end),2)AS adds, " +
                        " round( sum( case when price/100*(100-discount)- purchases.netprice >0  then    inquantity *( (price/100*(100-discount))-purchases.netprice ) else 0 end) ,2)AS subs" ;
                if (all_stocks)
                    cmdstr = cmdstr + ", stocks.stockname";
                cmdstr = cmdstr + " ,count(*) AS countall";
                cmdstr = cmdstr + " FROM suppliersaccounts INNER JOIN purchases ON suppliersaccounts.OrderID = purchases.orderid INNER JOIN stocks ON purchases.stockid = stocks.stockid INNER JOIN" +
                                 " units ON purchases.unitid = units.unitid  "+
                                 " INNER JOIN items on items.itemcode=purchases.itemcode INNER JOIN"+
                    " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode" +
                                        " WHERE (suppliersaccounts.billno > 0) " + where +
                               " GROUP BY expires.expiredate, items.itemname,items.groupcode,items.departid, units_1.quantity, units_1.unitname";
                if (all_stocks)
                    cmdstr = cmdstr + ", stocks.stockname";
                cmdstr = cmdstr + ")xx";
              }

            // The heading is a fixed string, a newline, the caller's Title and, for a period, the
            // dates as year/month/day without zero padding, so month 4 prints as 4.
            string dd = "احصائية مشتريات الاصناف";
            dd += " \n ";
            dd += Title;
            if (peroid)
            {
                dd = dd + " فى الفترة من " + str.Year + "/" + str .Month+ "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
            }

            cn.cmd1.CommandText = cmdstr;
            cn.da.SelectCommand = cn.cmd1;
            ReportClass rp;
            // The same version flag that picks the department filter also picks which report
            // layout is used.
            if(Versions.ProgramVersion.groups_Separated_from_Departs)
            rp= new sale_statics_groups_seprated();
            else
                rp = new sale_statics();
            DataSet dt = new DataSet();
            // The table name must be sale_static because the report's table of that name is bound
            // to it on the next line.
            cn.da.Fill(dt, "sale_static");
            rp.Database.Tables["sale_static"].SetDataSource(dt.Tables["sale_static"]);

            double add = 0;
            double sub = 0;
            // This call clears and rebuilds cmd1's parameters, so it must come after the main
            // fill. Its returned total is discarded; only adds and subs are used.
            GetpurchaseStaticSum(branchid,departid, groupid, itemscodes, str, end, peroid, custid, cust,out add,out sub);
           


            // A one-row query made of constants: the tot column holds the rounded adds value as
            // quoted text, cc holds the rounded subs value, and ee is empty.
            cmdstr = " select '' as ee,'" +Math.Round( add,2) + "'  as tot, "+Math.Round(sub,2)+" as cc";
            cn.cmd1.CommandText = cmdstr;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "peroid_static");
            rp.Database.Tables["peroid_static"].SetDataSource(dt.Tables["peroid_static"]);
            

            // The title is bound as a parameter, so its text reaches the query as a value and not
            // as SQL.
            cn.cmd1.Parameters.Clear();
           cmdstr = "SELECT  @title as title ";
            cn.cmd1.Parameters.AddWithValue("@title", dd);

            cn.cmd1.CommandText = cmdstr;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "title");
            rp.Database.Tables["title"].SetDataSource(dt.Tables["title"]);


            // The departs table is cut to the chosen department. With only a group chosen, and
            // groups tied to departments, it is cut to that group's department. Otherwise every
            // department is loaded.
            cn.cmd1.Parameters.Clear();
            cmdstr = "select * from departs";
            if (departid > 0)
            {
                cmdstr = cmdstr + " where departid =" + departid;
            }
            else
            {
                if (groupid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs)
                {
                    cmdstr = cmdstr + " where departid in (select departid from groups where groupcode=" + groupid + ")";
                }
            }
            cn.cmd1.CommandText = cmdstr;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "departs");
            rp.Database.Tables["departs"].SetDataSource(dt.Tables["departs"]);

            // Groups are filtered by department only when groups carry a departid. The group
            // condition joins with and or where depending on whether a where clause is already
            // present.
            cmdstr = "select * from groups";
            if (departid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs)
            {
                cmdstr = cmdstr + " where departid =" + departid;
            }
            if (groupid > 0)
            {
                cmdstr = cmdstr + (cmdstr.Contains(" where ") ? " and" : " where") + " groupcode=" + groupid;
            }
            cn.cmd1.CommandText = cmdstr;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "groups");
            rp.Database.Tables["groups"].SetDataSource(dt.Tables["groups"]);

            // Show opens the viewer without blocking, so the method returns while the report is
            // still open.
            reportviewer v = new reportviewer(rp, false, new string[0]);
            v.Show(); 
        }

      /// <summary>
      /// Returns the discounted purchase total for the filters. adds and subs come from the
      /// line-level sums when a department or group filter is set. Otherwise they come from the
      /// added and substracted columns of suppliersaccounts over the matching invoices.
      /// </summary>
      public  double GetpurchaseStaticSum(int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, int custid,bool cust , out double adds ,out double subs)
      {
          cn.cmd1.Parameters.Clear();
          string where="";
          if (peroid)
          {
              where = " and ( suppliersaccounts.edate >= @d1 and suppliersaccounts.edate <= @d2 )";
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
              where += " and supplierid=" + custid;
          }
          if (branchid != 0)
              where += " and suppliersaccounts.branchid=" + branchid;
          // Group, department and item-code conditions are kept apart from where. The
          // invoice-level query further down uses only where, so these conditions do not narrow
          // its adds and subs.
          string adwhere = "";
          if (groupid > 0)
          {
              adwhere += " and groupcode =" + groupid;
          }
          if (departid > 0)
          {
              if (Versions.ProgramVersion.groups_Separated_from_Departs)
                  adwhere += " and departid=" + departid;
              else
                  adwhere += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
          }

          if (itemscodes != "")
              adwhere += ItemCodesFilter(itemscodes);

          string cmdstr = "SELECT  ROUND(SUM(purchases.inquantity * (purchases.price *( 1 - purchases.discount / 100))),2) AS tot, " +
                  "  round( sum( case when  purchases.price/100*(100-discount)- purchases.netprice <0 then  inquantity *(purchases.netprice -(purchases.price/100*(100-discount)) ) else 0 end),2)AS adds, " +
                   " round( sum( case when price/100*(100-discount)- purchases.netprice >0  then    inquantity *( (price/100*(100-discount))-purchases.netprice ) else 0 end) ,2)AS subs";
          cmdstr = cmdstr + " FROM suppliersaccounts INNER JOIN purchases ON suppliersaccounts.OrderID = purchases.orderid INNER JOIN stocks ON purchases.stockid = stocks.stockid INNER JOIN" +
                    " units ON purchases.unitid = units.unitid  INNER JOIN items ON purchases.itemcode = items.itemcode INNER JOIN" +
          " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode" +
                           " WHERE (suppliersaccounts.billno > 0) " + where + adwhere +
                  " ";

          cn.cmd1.CommandText = cmdstr;
          // A SUM over no rows returns NULL. DBNull converts to an empty string, TryParse then
          // fails, and the value is left at 0.
          cn.rd = cn.cmd1.ExecuteReader();
          cn.rd.Read();
          double tot = 0;
          double.TryParse(cn.rd["tot"].ToString(), out tot);
          // The line-level adds and subs are used only when a department or group filter is set.
          if (departid > 0 || groupid > 0)
          {
              double.TryParse(cn.rd["adds"].ToString(), out adds);
              double.TryParse(cn.rd["subs"].ToString(), out subs);
          }
          else
          {
              adds = 0;
              subs = 0;
          }

          // The reader is closed before cmd1 runs another reader on the same connection.
          cn.rd.Close();
          // With neither department nor group set, the invoice-level sums replace the out values.
          // This query still uses the date, supplier and branch filters, but not item codes.
          if (departid == 0 && groupid == 0)
          {
             
                  cmdstr = "select sum(added) as adds ,sum(substracted) as subs from suppliersaccounts ";
                cmdstr = cmdstr + " WHERE (suppliersaccounts.billno > 0) " + where  +
                         " ";

                  cn.cmd1.CommandText = cmdstr;
                  cn.rd = cn.cmd1.ExecuteReader();
                  cn.rd.Read();
                  double.TryParse(cn.rd["adds"].ToString(), out adds);
                  double.TryParse(cn.rd["subs"].ToString(), out subs);

                  cn.rd.Close();
              
          }


          return tot;
      }
      /// <summary>
      /// Returns items whose net quantity across the in, out, taswya, transfer-in and transfer-out
      /// stock tables is not zero, but which have no purchase line on any invoice in the period.
      /// Without a period, any purchase at all excludes the item.
      /// </summary>
      public DataSet GetUNpurchaseItems(DateTime str, DateTime end ,bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string where = "";
            if (peroid)
            {
                where = " where suppliersaccounts.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            // The empty-string columns copy GetpurchaseStatic's column names, so both results have
            // the same shape.
            string cmdstr = "SELECT items.itemname,'' as expiredate,'' as q,'' as unitname,'' as tot,''as adds,''as subs,'' as stockname,'' as countall,'' as percnt  ";
                    // The LEFT join to distinct purchased item codes, followed by the null test on
                    // s.itemcode, keeps only items with no purchase line in the period.
                    cmdstr+= " FROM items LEFT OUTER JOIN (SELECT DISTINCT purchases.itemcode FROM purchases INNER JOIN "+
                                 " suppliersaccounts ON purchases.orderid = suppliersaccounts.OrderID "+where+") AS s ON items.itemcode = s.itemcode INNER JOIN (SELECT itemcode "+
                 "  FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock UNION ALL "+
                        "  SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock "+
                 "   UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard GROUP BY itemcode HAVING (SUM(q) <> 0))"+
                " AS derivedtbl_1 ON derivedtbl_1.itemcode = items.itemcode WHERE (s.itemcode IS NULL)" ;

            cn.cmd1.CommandText = cmdstr;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dt = new DataSet();
            cn.da.Fill(dt);
            return dt;
        }
    }
}
