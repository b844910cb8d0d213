/*
 * Builds and runs SQL against item pricing tables for one branch. items_data returns a price list
 * with stock per item unit, and set_itemsunits_minprice writes a marked-up minimum price back to
 * itemsunits. Both build the same group, department and item-name filter, and both use one of two
 * cost bases: the stored net price or the latest purchase price. They share cn.cmd1 and clear its
 * parameters first, so an @itm parameter from an earlier call is not carried over.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace Sales_Stocks
{
    class Pricing
    {
        con cn = new con();

        /// <summary>
        /// Returns one row per item unit with its prices, stock in that unit (pq) and its cost
        /// basis (net). minprice is the stored value unless showNewMinium is set, in which case net
        /// is marked up by val. Only searchitem[0] is used for the name search, and an empty array
        /// means no name filter.
        /// </summary>
        public DataSet items_data(int branchid, Boolean netPrice_else_LastPurchasePrice, int departid, int groupid, int stockid, Boolean showNewMinium, Boolean Bypercent, double val, params string[] searchitem)
        {
            cn.cmd1.Parameters.Clear();

            DataSet dt = new DataSet();
            string sql = "";
            string where_txt = "";
            // A filter applies only when its id is positive, and the two are ANDed when both
            // apply. For example, groupid 4 with departid 2 adds both conditions after one "
            // where".
            if (groupid > 0)
            {
                sql = sql + " where groupcode =" + groupid.ToString();
            }
            if (departid > 0)
            {
                sql = sql + (sql == "" ? " where" : " and") + " groupcode in (select groupcode from groups where departid =" + departid.ToString() + ")";
            }

            // The filter text is saved here because sql is reused for the select statement below.
            where_txt = sql;

            if (searchitem.Length != 0)
            {
                if (where_txt == "") where_txt += " where ";
                else where_txt += " and";

                where_txt += " itemname like @itm ";

                // The term is wrapped in % so it matches anywhere in itemname; "tea" becomes
                // "%tea%".
                cn.pa_Varchar();
                cn.pa.ParameterName = "@itm";
                cn.pa.Value = "%" + searchitem[0] + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            sql = " select itemcode,unitid,itemname,pq,unitname ,price,hprice,tprice,custprice,";
            // With Bypercent, val becomes a factor: 10 gives 1.1, so a net of 20 yields 22.
            // Otherwise val is added, so 20 and 5 give 25. Either result is rounded to 2 decimals.
            if (showNewMinium)
            {
                sql += " round(net ";
                if (Bypercent)
                    sql = sql + "* " + (1 + val / 100).ToString();
                else
                    sql = sql + "+" + val.ToString();
                sql += ",2)";
            }
            else
                sql += "minprice";
            sql += " as minprice ,net from ";
            // pq is the summed quantity divided by the unit size, so 120 pieces in a 12-piece unit
            // gives 10.
            sql += " ( SELECT items.itemcode,units.unitid, items.itemname, unitcode, SUM(jard.q) / units.quantity AS pq,units.unitname,itemsunits.price,hprice,tprice,custprice,minprice,";
            sql += " groupcode,units.quantity,round( ";
            // net is either netprice times the unit size or the latest purchase price per base
            // unit times the unit size. The latest purchase is taken by edate, then by orderid,
            // among processid 1 supplier rows. It is rounded to 3 decimals.
            if (netPrice_else_LastPurchasePrice)
                sql += " netprice*units.quantity ";
            else
                sql += " (SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=items.itemcode   order by edate desc,suppliersaccounts.orderid desc)*quantity ";
            // All five movement tables are stacked so that SUM(jard.q) totals them. The right join
            // keeps items with no movements, and their quantity comes out null.
            sql += " ,3) as net  FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock";
            sql += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock";
            sql += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard right JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
            // The stock filter sits in the join condition rather than in the WHERE, so items with
            // no movements in that stock are still listed.
            if (stockid != 0)
                sql = sql + " and jard.stockid=" + stockid.ToString();
            sql += "   inner join itemsunits on itemsunits.itemcode=items.itemcode INNER JOIN units ON itemsunits.unitid = units.unitid";
            sql = sql + " inner join itemsnetprice on itemsnetprice.itemcode=items.itemcode and itemsnetprice.branchid= " + branchid.ToString();
            sql += where_txt;
            sql += " GROUP BY items.itemcode, items.itemname,price,hprice,tprice,custprice,minprice,units.quantity,items.groupcode,unitcode, units.unitid,netprice, units.unitname) xxx";
            sql += " order by itemname ";
            cn.cmd1.CommandText = sql;

            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt);

            return dt;

        }
        /// <summary>
        /// Sets minprice to the marked-up cost basis for the filtered units. The markup is always
        /// applied here.
        /// </summary>
        public void set_itemsunits_minprice(int branchid, Boolean netPrice_else_LastPurchasePrice, int departid, int groupid, int stockid, Boolean showNewMinium, Boolean Bypercent, double val, params string[] searchitem)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "";
            string where_txt = "";
            if (groupid > 0)
            {
                sql = sql + " where groupcode =" + groupid.ToString();
            }
            if (departid > 0)
            {
                sql = sql + (sql == "" ? " where" : " and") + " groupcode in (select groupcode from groups where departid =" + departid.ToString() + ")";
            }

            where_txt = sql;

            if (searchitem.Length != 0)
            {
                if (where_txt == "") where_txt += " where ";
                else where_txt += " and";

                where_txt += " itemname like @itm ";

                cn.pa_Varchar();
                cn.pa.ParameterName = "@itm";
                cn.pa.Value = "%" + searchitem[0] + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            // The subquery recomputes net for the branch and matches the updated row by unitcode.
            // With a cost basis of 3, a 12-piece unit and val of 10 percent, the result is 36 *
            // 1.1 = 39.6.
            sql = "update itemsunits set minprice=";
            sql += "  (select net from ( SELECT unitcode, round( ";
            if (netPrice_else_LastPurchasePrice)
                sql += " netprice*units.quantity ";
            else
                sql += " (SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=items.itemcode   order by edate desc,suppliersaccounts.orderid desc)*quantity ";

            if (Bypercent)
                sql = sql + "* " + (1 + val / 100).ToString();
            else
                sql = sql + "+" + val.ToString();

            sql += ",2)  as net  FROM items ";
            sql += "   inner join itemsunits on itemsunits.itemcode=items.itemcode INNER JOIN units ON itemsunits.unitid = units.unitid";
            sql = sql + " inner join itemsnetprice on itemsnetprice.itemcode=items.itemcode and itemsnetprice.branchid= " + branchid.ToString();
            sql += " ) xx where   xx.unitcode= itemsunits.unitcode ) where unitcode in (";
            sql += "   SELECT unitcode  FROM items ";
            sql += "   inner join itemsunits on itemsunits.itemcode=items.itemcode INNER JOIN units ON itemsunits.unitid = units.unitid";
            sql = sql + " inner join itemsnetprice on itemsnetprice.itemcode=items.itemcode and itemsnetprice.branchid= " + branchid.ToString();
            sql += where_txt;
            // The appended condition ends in ">0", so units whose cost basis is zero, negative or
            // null keep their old minprice.
            if (netPrice_else_LastPurchasePrice)
                sql += " and netprice*units.quantity ";
            else
                sql += " and (SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=items.itemcode   order by edate desc,suppliersaccounts.orderid desc) ";
            sql += "     >0   )";

            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }
    }
}
