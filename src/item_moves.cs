/*
 * Builds the SQL behind the item-movement, stock, consumption and price-list screens of a sales
 * and stock program. It returns the results as DataSets or single summed numbers, or binds them to
 * Crystal Reports documents and hands them to a reportviewer. Every method goes through the one cn
 * instance: it writes a query into cn.cmd1.CommandText, usually after clearing the command's
 * parameters and adding the @d1/@d2 dates when needed, then either fills a new DataSet or reads a
 * scalar or first row. Because that command is shared, each query must have its own text and
 * parameters set immediately before it runs, and the print methods run several queries one after
 * another on it. Optional filters are appended as text fragments that begin with " and", so they
 * can follow an existing where condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Sales_Stocks.Reports.Summary_reports;
using CrystalDecisions.CrystalReports.Engine;
using Sales_Stocks.ItemsReports;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Most methods take the same tail of arguments. A branchid of 0 means all branches, and any
    /// other value adds a branch test. When peroid is true, a date range is added with str as the
    /// lower and end as the upper bound, both inclusive. When peroid is false, str and end are
    /// ignored.
    /// </summary>
    class item_moves
    {
        /// <summary>
        /// Shared helper whose cmd1 command is reused by every method. Methods replace its text,
        /// and most clear its parameters first. Calls must not overlap, since both would rewrite
        /// the same text and parameters.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Lists purchase lines of one item, newest first, from suppliers' account entries whose
        /// processid is 0 or 1. tot is the discounted line value, quantity × price × (1 −
        /// discount/100); for example, 3 at 20 with a 10% discount gives 54. Expiry comes through a
        /// left join, so lines with no expiry record still appear, with a null expiredate.
        /// </summary>
        public DataSet GetPurchaseMove(int branchid, int itemcode,
                                            DateTime str, DateTime end, bool peroid )
        {
            // Clearing first drops the parameters left by the previous call; without it, they
            // would pile up on the shared command alongside this call's @d1 and @d2.
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            // The date range is a text fragment plus two parameters. BETWEEN on
            // suppliersaccounts.edate includes both ends, so a row dated exactly at end is kept.
            if (peroid)
            {
                srcstr = " and suppliersaccounts.edate between @d1 and @d2 ";

                cn.pa_date();
                // @d1 takes str and @d2 takes end; these are the only names the date fragment
                // refers to.
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            // The branch number is pasted into the text rather than passed as a parameter. A value
            // of 0 skips the test, and purchases are tied to a branch through the stock they were
            // received into.
            if (branchid != 0) srcstr += " and stocks.branchid=" + branchid;

            string s = "SELECT suppliers.suppname, suppliersaccounts.edate, suppliersaccounts.billno,stocks.stockname,purchases.inquantity AS q, ";
            s += " units.unitname, purchases.price, purchases.discount, purchases.inquantity * (purchases.price * (1 - purchases.discount / 100)) AS tot, expires.expiredate ";
            s += " FROM (((((suppliersaccounts INNER JOIN suppliers ON suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN purchases ON suppliersaccounts.orderid = purchases.orderid) INNER JOIN ";
            s += " stocks ON purchases.stockid = stocks.stockid) INNER JOIN units ON purchases.unitid = units.unitid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)";
            // The fragments follow the item test, so srcstr must start with " and". For example,
            // itemcode 7, branch 2 and no period give "where purchases.itemcode=7 and
            // stocks.branchid=2 and suppliersaccounts.processid in (0,1)".
            s += " where purchases.itemcode=" + itemcode + srcstr + " and suppliersaccounts.processid in (0,1) order by suppliersaccounts.edate desc";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            // A fresh DataSet per call keeps rows from an earlier call from mixing into this
            // result.
            DataSet purchMove = new DataSet();
            cn.da.Fill(purchMove);

            return purchMove;
        }

        /// <summary>
        /// Same columns and joins as GetPurchaseMove, but reads outquantity and reverseno and keeps
        /// only processid 2 entries. The two methods therefore split the purchase account rows
        /// between them by process id.
        /// </summary>
        public DataSet GetPurchaseRetrunMove(int branchid, int itemcode,
                                           DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and suppliersaccounts.edate between @d1 and @d2 ";

                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) srcstr += " and stocks.branchid=" + branchid;


            string s = "SELECT suppliers.suppname, suppliersaccounts.edate, suppliersaccounts.reverseno,stocks.stockname,purchases.outquantity AS q, ";
            s += " units.unitname, purchases.price, purchases.discount, purchases.outquantity * (purchases.price * (1 - purchases.discount / 100)) AS tot, expires.expiredate ";
            s += " FROM (((((suppliersaccounts INNER JOIN suppliers ON suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN purchases ON suppliersaccounts.orderid = purchases.orderid) INNER JOIN ";
            s += " stocks ON purchases.stockid = stocks.stockid) INNER JOIN units ON purchases.unitid = units.unitid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)";
            s += " where purchases.itemcode=" + itemcode + srcstr + " and suppliersaccounts.processid=2 order by suppliersaccounts.edate desc";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            DataSet purchMove = new DataSet();
            cn.da.Fill(purchMove);

            return purchMove;
        }

        /// <summary>
        /// Sale lines of one item, newest first, matched through compoundsdata, so a line counts
        /// when its compound belongs to the item. Besides tot, it returns cost = outquantity ×
        /// units.quantity × unitnetprice rounded to 2 places (for example 2 × 6 × 1.5 = 18), along
        /// with the stored netprice.
        /// </summary>
        public DataSet GetSaleMove2(int branchid, int itemcode,
                                           DateTime str, DateTime end,  bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                // Sales use two comparisons instead of BETWEEN; the result is the same inclusive
                // range, on orders.edate.
                srcstr = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            // Sales are filtered on the order's own branchid, rather than on the stock's branch as
            // in the purchase methods.
            if (branchid != 0) srcstr += " and orders.branchid=" + branchid;

            string s = "SELECT customers.custname, orders.edate, orders.billno,stocks.stockname,orderdetail.outquantity AS q, units.unitname, ";
            s += " orderdetail.price, orderdetail.discount, orderdetail.outquantity * (orderdetail.price *( 1 - orderdetail.discount / 100)) AS tot,round( orderdetail.outquantity * units.quantity*unitnetprice,2) AS cost,netprice, expires.expiredate ";
            s += " FROM (((((orders INNER JOIN customers ON orders.customerid = customers.custid) INNER JOIN orderdetail ON orders.orderid = orderdetail.orderid) INNER JOIN ";
            s += " stocks ON orderdetail.stockid = stocks.stockid) INNER JOIN units ON orderdetail.unitid = units.unitid) LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode)";
            // Only orders with a positive bill number are listed; the return methods pick orders
            // by reverseno > 0 instead.
            s += " inner join compoundsdata on orderdetail.compoundid = compoundsdata.compoundid   where compoundsdata.itemcode=" + itemcode + srcstr +
                " and orders.billno >0 order by orders.edate desc";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            DataSet purchMove = new DataSet();
            cn.da.Fill(purchMove);
            return purchMove;
        }

        /// <summary>
        /// Same sale list without the cost columns, shaped by
        /// Versions.ProgramVersion.Cashier_System. In that mode, the order id is shown under the
        /// billno alias and the customer comes from delivery_customers through a left join, so
        /// orders without a delivery customer still appear with a null custname. Otherwise
        /// customers is inner joined on customerid.
        /// </summary>
        public DataSet GetSaleMove(int branchid, int itemcode,
                                          DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) srcstr += " and orders.branchid=" + branchid;

            string s = "SELECT custs.custname, orders.edate, " ;
            // Both branches alias the column as billno, so anything bound to that name works in
            // either mode.
            if(Versions.ProgramVersion.Cashier_System )
               s+= " orders.orderid as billno";
            else
                s+= " orders.billno";
            s+=" ,stocks.stockname,orderdetail.outquantity AS q, units.unitname, ";
            s += " orderdetail.price, orderdetail.discount, orderdetail.outquantity * (orderdetail.price *( 1 - orderdetail.discount / 100)) AS tot, expires.expiredate ";
            // The customer join is spliced in between the orders join and the stock join. Both
            // variants use the custs alias that the select list already refers to.
            s += " FROM  orderdetail INNER JOIN orders ON orders.orderid = orderdetail.orderid ";
            if (Versions.ProgramVersion.Cashier_System )
                s += " left JOIN delivery_customers custs ON orders.custid = custs.custid ";
            else
                 s += " INNER JOIN customers custs ON orders.customerid = custs.custid ";
            s+=" INNER JOIN  stocks ON orderdetail.stockid = stocks.stockid INNER JOIN units ON orderdetail.unitid = units.unitid LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode ";
            s += " inner join compoundsdata on orderdetail.compoundid = compoundsdata.compoundid   where compoundsdata.itemcode=" + itemcode + srcstr +
                "  and orders.billno >0 order by orders.edate desc";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            DataSet purchMove = new DataSet();
            cn.da.Fill(purchMove);
            return purchMove;
        }

        /// <summary>
        /// Lists sale lines of all items whose discounted line total is below a reference value,
        /// newest first. purchasPrice wins over cost_price, and with neither set, the reference is
        /// the item unit's tprice. The same choice decides what the tprice column shows, so the
        /// displayed reference follows the one used in the filter.
        /// </summary>
        public DataSet GetItemsSaleLessTotal(int branchid,
                                         DateTime str, DateTime end, bool peroid, bool cost_price,bool purchasPrice)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) srcstr += " and orders.branchid=" + branchid;

            // Unlike the single-item methods, there is no itemcode test. srcstr is appended after
            // the price comparison at the end of the where clause.
            string s = "SELECT custs.custname, orders.edate, ";
            if (Versions.ProgramVersion.Cashier_System)
                s += " orders.orderid as billno";
            else
                s += " orders.billno";
            s += " ,stocks.stockname,itemname, orderdetail.outquantity AS q, units.unitname, ";
            // netprice here is the per-unit price after discount; for example, price 50 with
            // discount 4 gives 48. tot multiplies it by the quantity.
            s += " orderdetail.price, orderdetail.discount,(orderdetail.price *( 1 - orderdetail.discount / 100)) as netprice, orderdetail.outquantity * (orderdetail.price *( 1 - orderdetail.discount / 100)) AS tot, expires.expiredate ";
            // With cost_price, the reference is the stored unit cost scaled to the sold unit and
            // rounded to 2 places. With neither flag, the plain tprice column is selected.
            if (purchasPrice)
            {
                s += ", items.pnetprice as tprice";
            }
            else if ( cost_price  )
                s += ", ROUND(orderdetail.unitnetprice * units.quantity,2) as tprice";
            else s += ",tprice";
            s += " FROM  orderdetail INNER JOIN orders ON orders.orderid = orderdetail.orderid ";
            if (Versions.ProgramVersion.Cashier_System )
                s += " left JOIN delivery_customers custs ON orders.custid = custs.custid ";
            else
                s += " INNER JOIN customers custs ON orders.customerid = custs.custid ";
            s += " INNER JOIN  stocks ON orderdetail.stockid = stocks.stockid INNER JOIN units ON orderdetail.unitid = units.unitid LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode ";
            s+=" inner join compoundsdata on orderdetail.compoundid = compoundsdata.compoundid inner join ";
            
            // In purchase-price mode, items is replaced by a derived table of the same name that
            // adds pnetprice. pnetprice is the newest processid 1 purchase's netprice divided by
            // its unit's quantity, picked by edate and then by order id; for example, 120 for a
            // unit of 12 gives 10.
            if (purchasPrice)
            {
                s += "(select *, (SELECT top 1  purchases.netprice / units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid " +
                " inner join units on units.unitid = purchases.unitid   where itemcode = items.itemcode and suppliersaccounts.processid = 1  order by edate desc, suppliersaccounts.orderid desc) as pnetprice from items ) ";
            }
            // Both forms end with the alias items, so the rest of the query refers to items.*
            // either way.
            s += " items on items.itemcode=compoundsdata.itemcode ";
            // Matching itemsunits on both unit and item drops sale lines whose unit has no
            // itemsunits row for that item, and gives one row per sale line when that pair is
            // unique.
            s +="  inner join itemsunits on orderdetail.unitid=itemsunits.unitid and itemsunits.itemcode=items.itemcode";
            // Only lines whose discounted total is under the chosen reference are kept. In cost
            // mode, a line of 2 at 10 with no discount totals 20, and it is kept when unitnetprice
            // 4 × units.quantity 3 × 2 = 24.
            s += " where    orders.billno >0 and orderdetail.price * orderdetail.outquantity *( 1 - orderdetail.discount / 100)< ";

            if (purchasPrice) s += " items.pnetprice ";
            else if (cost_price)
                s += " (orderdetail.unitnetprice * units.quantity * orderdetail.outquantity)";
            else s += "itemsunits.tprice * orderdetail.outquantity ";
            
            // srcstr begins with " and", so it extends the comparison built above; the reference
            // text must be complete before this line.
            s += srcstr + " order by orders.edate desc";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            DataSet purchMove = new DataSet();
            cn.da.Fill(purchMove);
            return purchMove;
        }

        /// <summary>
        /// Returned sale lines of one item, newest first, using inquantity and reverseno and only
        /// orders with reverseno &gt; 0. The item is matched through a subquery over compoundsdata.
        /// The date and branch fragment is appended inside that subquery's parentheses, where its
        /// orders columns refer to the outer row.
        /// </summary>
        public DataSet GetSaleRetrunMove(int branchid, int itemcode,
                                         DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) srcstr += " and orders.branchid=" + branchid;

            string s = "SELECT customers.custname, orders.edate, orders.reverseno,stocks.stockname, orderDetail.inquantity AS q, units.unitname, ";
            s += " orderdetail.price, orderdetail.discount, orderDetail.inquantity *orderDetail.price*(1-( orderDetail.discount/100)) AS tot, expires.expiredate ";
            s += " FROM (((((orders INNER JOIN customers ON orders.customerid = customers.custid) INNER JOIN orderdetail ON orders.orderid = orderdetail.orderid) INNER JOIN ";
            s += " stocks ON orderdetail.stockid = stocks.stockid) INNER JOIN units ON orderdetail.unitid = units.unitid) LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode)";
            s += " where orderdetail.compoundid in (select compoundid from compoundsdata where itemcode=" + itemcode + srcstr + ")  and orders.reverseno >0 order by orders.edate desc";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            DataSet purchMove = new DataSet();
            cn.da.Fill(purchMove);
            return purchMove;
        }

        /// <summary>
        /// Sums purchased quantity in base units, inquantity × units.quantity, over processid 0 and
        /// 1; for example, 2 of a unit holding 12 add 24. A sum over no rows is NULL, which does
        /// not parse as a number, so q stays 0.
        /// </summary>
        public double GetPurchaseQuntity(int branchid, int itemcode,
                                           DateTime str, DateTime end,bool peroid  )
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and suppliersaccounts.edate between @d1 and @d2 ";

                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) srcstr += " and stocks.branchid=" + branchid;

            string s = "SELECT  sum(purchases.inquantity*units.quantity) AS q ";
            // These are the same joins and where conditions as GetPurchaseMove, so the total
            // covers exactly the rows that method lists.
            s += " FROM (((((suppliersaccounts INNER JOIN suppliers ON suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN purchases ON suppliersaccounts.orderid = purchases.orderid) INNER JOIN ";
            s += " stocks ON purchases.stockid = stocks.stockid) INNER JOIN units ON purchases.unitid = units.unitid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)";
            s += " where purchases.itemcode=" + itemcode + srcstr + " and suppliersaccounts.processid in (0,1) ";
            cn.cmd1.CommandText = s;
            // No exception handling here: a failure of the command reaches the caller.
            string qstr = cn.cmd1.ExecuteScalar().ToString();
            double q = 0;
            double.TryParse(qstr, out q);
            return q;
        }

        /// <summary>
        /// Mirror of GetPurchaseQuntity for processid 2 entries, summing outquantity in base units.
        /// </summary>
        public double GetPurchaseRetrunQuntity(int branchid, int itemcode,
                                         DateTime str, DateTime end,bool peroid )
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and suppliersaccounts.edate between @d1 and @d2 ";

                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) srcstr += " and stocks.branchid=" + branchid;
            string s = "SELECT sum(purchases.outquantity*units.quantity) AS q ";
            s += " FROM (((((suppliersaccounts INNER JOIN suppliers ON suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN purchases ON suppliersaccounts.orderid = purchases.orderid) INNER JOIN ";
            s += " stocks ON purchases.stockid = stocks.stockid) INNER JOIN units ON purchases.unitid = units.unitid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)";
            s += " where purchases.itemcode=" + itemcode + srcstr + " and suppliersaccounts.processid=2  ";
            cn.cmd1.CommandText = s;
            string qstr = cn.cmd1.ExecuteScalar().ToString();
            double q = 0;
            double.TryParse(qstr, out q);
            return q;
        }

        /// <summary>
        /// Sold quantity of one item in base units, over orders with billno &gt; 0. Unlike the sale
        /// list methods, the branch test here is on the stock's branch. customers is inner joined,
        /// so orders with no matching customer drop out.
        /// </summary>
        public double GetSaleQuntity(int branchid, int itemcode,
                                         DateTime str, DateTime end,bool peroid )
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) srcstr += " and  stocks.branchid=" + branchid + " ";
            string s = "SELECT sum(orderdetail.outquantity*units.quantity) AS q ";
            s += " FROM  orderdetail  INNER JOIN orders ON orders.orderid = orderdetail.orderid  INNER JOIN customers ON orders.customerid = customers.custid INNER JOIN ";
            s += " stocks ON orderdetail.stockid = stocks.stockid INNER JOIN units ON orderdetail.unitid = units.unitid LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode ";
            s+="  INNER JOIN compoundsdata on  orderdetail.compoundid = compoundsdata.compoundid  ";
            s += " where compoundsdata.itemcode=" + itemcode + srcstr  + "  and orders.billno >0  ";
            cn.cmd1.CommandText = s;
            string qstr = cn.cmd1.ExecuteScalar().ToString();
            double q = 0;
            double.TryParse(qstr, out q);
            return q;
        }

        /// <summary>
        /// Returned sale quantity in base units. The item, date and branch tests are wrapped in one
        /// pair of parentheses before reverseno &gt; 0 is added.
        /// </summary>
        public double GetSaleRetrunQuntity(int branchid, int itemcode,
                                         DateTime str, DateTime end ,bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) srcstr += " and  stocks.branchid=" + branchid ;
            string s = "SELECT sum( orderDetail.inquantity*units.quantity) AS q ";
            s += " FROM (((((orders INNER JOIN customers ON orders.customerid = customers.custid) INNER JOIN orderdetail ON orders.orderid = orderdetail.orderid) INNER JOIN ";
            s += " stocks ON orderdetail.stockid = stocks.stockid) INNER JOIN units ON orderdetail.unitid = units.unitid) LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode)";
            s += " inner join compoundsdata on compoundsdata.compoundid=orderdetail.compoundid";
            s += " where  ( compoundsdata.itemcode=" + itemcode + srcstr  + ")  and orders.reverseno >0 ";
            cn.cmd1.CommandText = s;
            string qstr = cn.cmd1.ExecuteScalar().ToString();
            double q = 0;
            double.TryParse(qstr, out q);
            return q;
        }

        /// <summary>
        /// Returns the newest processid 1 purchase price of an item per base unit, and that
        /// purchase's supplier through suppid. The query has no top 1, so the ordering alone
        /// decides which row is read first: newest edate, then highest order id.
        /// </summary>
        public double Get_last_purchase_NetPrice_suppid_ByDate(int itemode,out int suppid )
        {

            string s = "SELECT purchases.netprice,unitid,suppliersaccounts.supplierid FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid where itemcode=" +
itemode + " and suppliersaccounts.processid=1 order by edate desc,suppliersaccounts.orderid desc";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            // Only the first row is consulted. Each column read sits in its own empty catch, so a
            // failed read leaves pr without a number and TryParse gives 0.
            cn.rd.Read();
            string pr = "";
            double np = 0;
            double q = 0;


            try { pr = cn.rd["netprice"].ToString(); }
            catch { }
            double.TryParse(pr, out np);
            // pr is reset before each read so that a failed read cannot leave the previous
            // column's text to be parsed as this one.
            pr = "";
            try { pr = cn.rd["unitid"].ToString(); }
            catch { }
            double.TryParse(pr, out q);

            pr = "";
            try { pr = cn.rd["supplierid"].ToString(); }
            catch { }
            // suppid is always assigned, 0 when the supplier id cannot be read, before the early
            // return below.
            int.TryParse (pr, out suppid);
            cn.rd.Close();
            // A unit id of 0 returns 0 before units is consulted, so no division takes place.
            if (q == 0) return 0;
            units u = new units ();
            // The stored price belongs to the purchase unit and is divided by what GetUnitQ
            // returns for that unit; for example, 120 with a result of 12 gives 10.
            q = u.GetUnitQ((int)q);
            return np / q;
        }

        /// <summary>
        /// Same newest-purchase price per base unit, without the supplier, with top 1 limiting the
        /// query to that row. There is no early return for unit id 0 here; the division uses
        /// whatever GetUnitQ returns.
        /// </summary>
        public double Get_last_purchase_NetPrice_ByDate(int itemode)
        {

            string s = "SELECT top 1 purchases.netprice,unitid FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid ";
            s+=" where itemcode=" +
itemode + " and suppliersaccounts.processid=1 order by edate desc,suppliersaccounts.orderid desc";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            string pr = "";
            double np = 0;
            double q = 0;


            try { pr = cn.rd["netprice"].ToString(); }
            catch { }
            double.TryParse(pr, out np);
            try { pr = cn.rd["unitid"].ToString(); }
            catch { }
            double.TryParse(pr, out q);
            cn.rd.Close();
            units u = new units();
            q = u.GetUnitQ((int)q);
            return np / q;
        }

        /// <summary>
        /// Picks the purchase by recording order only, highest suppliers' account order id first,
        /// ignoring edate. A back-dated entry recorded later therefore wins over an
        /// earlier-recorded one with a newer date.
        /// </summary>
        public double Get_last_purchase_NetPrice_ByRecording(int itemode)
        {

            string s = "SELECT purchases.netprice,unitid FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid where itemcode=" +
itemode + " and processid=1 order by suppliersaccounts.orderid desc";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            string pr = "";
            double np = 0;
            double q = 0;


            try { pr = cn.rd["netprice"].ToString(); }
            catch { }
            double.TryParse(pr, out np);
            try { pr = cn.rd["unitid"].ToString(); }
            catch { }
            double.TryParse(pr, out q);
            cn.rd.Close();
            units u = new units();
            q = u.GetUnitQ((int)q);
            return np / q;
        }

        /// <summary>
        /// Builds one movement history for an item by stacking five result sets with UNION ALL:
        /// purchases, purchase returns, sales, sale returns, and taswya adjustments with processid
        /// 8 or 9. Every part selects the same eleven columns in the same order (label, agent,
        /// date, document number, stock, quantity, unit, price, discount, tot, expiry), which UNION
        /// ALL requires.
        /// </summary>
        public DataSet GetFullMove(int branchid, int itemcode,
                                DateTime str, DateTime end, bool peroid, string expiredate, bool expiring)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            string srcstrpr = "";
            string srcstrs = "";
            string srcstrsr = "";
            string srcstrt = "";
            string pastr = "";
            string expformor = "";
            string expformt = "";

            // When expiring is set, the item's expiry date is turned into its expire code, and a
            // test on that code is put before each part's item test. Each test ends in " and",
            // giving "where purchases.expirecode=N and purchases.itemcode=...". Both purchase
            // parts share pastr, both sale parts share expformor, and the adjustment part uses
            // expformt.
            if (expiring)
            {
                items it = new items();
                int expirecode = it.GetExpireCode(itemcode, expiredate);
                pastr = " purchases.expirecode=" + expirecode + " and ";
                expformor = " orderdetail.expirecode=" + expirecode + " and ";
                expformt = " taswyaDetail.expirecode=" + expirecode + " and ";
            }
            // Each part gets a date fragment on its own date column, but all five refer to the
            // same @d1 and @d2, which are added once and serve the whole command.
            if (peroid)
            {
                srcstr = " and suppliersaccounts.edate between @d1 and @d2 ";
                srcstrpr = " and suppliersaccounts.edate between @d1 and @d2 ";
                srcstrs = " and orders.edate between @d1 and @d2 ";
                srcstrsr = " and orders.edate between @d1 and @d2 ";
                srcstrt = " and taswya.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
           
            string query = "SELECT 'مشتريات' as process,suppliers.suppname as agent, suppliersaccounts.edate, suppliersaccounts.billno,stocks.stockname,purchases.inquantity AS q, ";
            query += " units.unitname, purchases.price, purchases.discount, purchases.inquantity * (purchases.price *( 1 - purchases.discount / 100)) AS tot, expires.expiredate ";
            query += " FROM (((((suppliersaccounts INNER JOIN suppliers ON suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN purchases ON suppliersaccounts.orderid = purchases.orderid) INNER JOIN ";
            query += " stocks ON purchases.stockid = stocks.stockid) INNER JOIN units ON purchases.unitid = units.unitid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)";
            query += " where "+pastr + " purchases.itemcode=" + itemcode +   srcstr + " and suppliersaccounts.processid in(0,1)  ";
            // The branch test is appended to each part before its union all, so it limits only
            // that part.
            if (branchid != 0) query += " and stocks.branchid=" + branchid;
            // UNION ALL keeps duplicate rows, so two identical movements both show.
            query += " union all ";
            query += "SELECT 'مردودات مشتريات' as process,suppliers.suppname as agent, suppliersaccounts.edate, suppliersaccounts.reverseno,stocks.stockname,purchases.outquantity AS q, ";
            query += " units.unitname, purchases.price, purchases.discount, purchases.outquantity * (purchases.price *( 1 - purchases.discount / 100)) AS tot, expires.expiredate ";
            query += " FROM (((((suppliersaccounts INNER JOIN suppliers ON suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN purchases ON suppliersaccounts.orderid = purchases.orderid) INNER JOIN ";
            query += " stocks ON purchases.stockid = stocks.stockid) INNER JOIN units ON purchases.unitid = units.unitid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)";
            query += " where "+pastr +" purchases.itemcode=" + itemcode +  srcstrpr + " and suppliersaccounts.processid=2 ";
            if (branchid != 0) query += " and stocks.branchid=" + branchid;
            query += " union all ";
            // The sale parts reach the item through compoundsdata, as GetSaleMove2 does, keeping
            // orders with billno > 0 for sales and reverseno > 0 for returns.
            query += "SELECT 'مبيعات' as process,customers.custname as agent, orders.edate, orders.billno,stocks.stockname,orderdetail.outquantity AS q, units.unitname, ";
            query += " orderdetail.price, orderdetail.discount, orderdetail.outquantity * (orderdetail.price *( 1 - orderdetail.discount / 100)) AS tot, expires.expiredate ";
            query += " FROM (((((orders INNER JOIN customers ON orders.customerid = customers.custid) INNER JOIN orderdetail ON orders.orderid = orderdetail.orderid) INNER JOIN ";
            query += " stocks ON orderdetail.stockid = stocks.stockid) INNER JOIN units ON orderdetail.unitid = units.unitid) LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode)";
            query += " inner join compoundsdata on compoundsdata.compoundid=orderdetail.compoundid ";
            query += " where " + expformor+ "  ( compoundsdata.itemcode=" + itemcode + ")"  + srcstrs + " and orders.billno>0  ";
            if (branchid != 0) query += " and stocks.branchid=" + branchid;
            query += " union all ";
            query += "SELECT 'مردودات مبيعات' as process,customers.custname as agent, orders.edate, orders.reverseno,stocks.stockname, orderDetail.inquantity AS q, units.unitname, ";
            query += " orderdetail.price, orderdetail.discount, orderDetail.inquantity *orderDetail.price*(1-( orderDetail.discount/100)) AS tot, expires.expiredate ";
            query += " FROM (((((orders INNER JOIN customers ON orders.customerid = customers.custid) INNER JOIN orderdetail ON orders.orderid = orderdetail.orderid) INNER JOIN ";
            query += " stocks ON orderdetail.stockid = stocks.stockid) INNER JOIN units ON orderdetail.unitid = units.unitid) LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode)";
            query += " inner join compoundsdata on compoundsdata.compoundid=orderdetail.compoundid ";

            query += " where " + expformor + "  (compoundsdata.itemcode=" + itemcode+ ") "+ srcstrsr + " and orders.reverseno >0 ";
            if (branchid != 0) query += " and stocks.branchid=" + branchid;
            query += " union all ";
            // The adjustment label is chosen per row. processid 9 gets the first label; otherwise,
            // a row with outquantity 0 gets the second and any other row the third. q and tot
            // follow the same outquantity test; for example, inquantity 5, outquantity 0 and price
            // 3 give q 5 and tot 15.
            query += " SELECT CASE WHEN taswya.processid = 9 THEN 'تالف' ELSE CASE WHEN outquantity = 0 THEN 'زيادة' ELSE 'عجز' END END AS process, '' AS agent, taswya.edate, ";
            query += " taswya.Processno, stocks.stockname, CASE WHEN outquantity = 0 THEN inquantity ELSE outquantity END AS q, units.unitname,  ";
            // Adjustments carry no discount, so a literal 0 fills that column to keep the column
            // count equal.
            query += " taswyaDetail.price, 0 AS discount, CASE WHEN outquantity = 0 THEN price * inquantity ELSE price * outquantity END AS tot, expires.expiredate ";
            query += " FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN    ";
            query += " units ON taswyaDetail.unitid = units.unitid LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode ";
            query += " where " + expformt + " taswyaDetail.itemcode=" + itemcode + srcstrt + " and processid in (8,9) ";
            if (branchid != 0) query += " and stocks.branchid=" + branchid;
        // The order by sorts the combined result, newest first, by the edate column name that the
        // first part defines.
        query += "  order by edate desc";
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            DataSet purchMove = new DataSet();
            cn.da.Fill(purchMove);
            return purchMove;
        }
        
       

        /// <summary>
        /// Sums outquantity in base units over taswya rows with processid 8 and outquantity &gt; 0.
        /// GetZydaQuntity is the counterpart over inquantity &gt; 0, so the processid 8 lines are
        /// split by which side holds a quantity.
        /// </summary>
        public double GetAjazQuntity(int branchid, int itemcode,
                                         DateTime str, DateTime end ,bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and taswya.edate between @d1 and @d2 ";

                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            if (branchid != 0) srcstr += " and stocks.branchid=" + branchid;
            string query = "SELECT   sum( outquantity * units.quantity ) ";
            query += " FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN    ";
            query += " units ON taswyaDetail.unitid = units.unitid LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode ";
            query += " where taswyaDetail.itemcode=" + itemcode + srcstr+ " and outquantity>0 and processid=8";
           
            cn.cmd1.CommandText = query;
            string qstr = cn.cmd1.ExecuteScalar().ToString();
            double q = 0;
            double.TryParse(qstr, out q);
            return q;
        }

        public double GetZydaQuntity(int branchid, int itemcode,
                                         DateTime str, DateTime end ,bool peroid )
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid )
            {
                srcstr = " and taswya.edate between @d1 and @d2 ";

                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            if (branchid != 0) srcstr += " and stocks.branchid=" + branchid;
            string query = "SELECT   sum( inquantity * units.quantity ) ";
            query += " FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN    ";
            query += " units ON taswyaDetail.unitid = units.unitid LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode ";
            query += " where taswyaDetail.itemcode=" + itemcode + srcstr + " and inquantity>0 and processid=8";

            cn.cmd1.CommandText = query;
            string qstr = cn.cmd1.ExecuteScalar().ToString();
            double q = 0;
            double.TryParse(qstr, out q);
            return q;
        }

        /// <summary>
        /// Sums outquantity in base units over processid 9 taswya rows, with the same joins and
        /// filters as the processid 8 sums.
        /// </summary>
        public double GetTalfQuntity(int branchid, int itemcode,
                                         DateTime str, DateTime end ,bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and taswya.edate between @d1 and @d2 ";

                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            if (branchid != 0) srcstr += " and stocks.branchid=" + branchid;
            string query = "SELECT   sum( outquantity * units.quantity ) ";
            query += " FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN    ";
            query += " units ON taswyaDetail.unitid = units.unitid LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode ";
            query += " where taswyaDetail.itemcode=" + itemcode + srcstr + " and   processid=9";

            cn.cmd1.CommandText = query;
            string qstr = cn.cmd1.ExecuteScalar().ToString();
            double q = 0;
            double.TryParse(qstr, out q);
            return q;
        }

        /// <summary>
        /// Sums transferred quantity in base units. The stock join uses instockid, so the branch
        /// test checks the receiving stock's branch, while GetTransferOutQuntity joins outstockid
        /// and checks the sending one. With branchid 0, the two differ only in which stock id must
        /// exist in stocks.
        /// </summary>
        public double GetTransferInQuntity(int branchid, int itemcode,
                                         DateTime str, DateTime end,bool peroid )
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and transfer.edate between @d1 and @d2 ";

                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            if (branchid != 0) srcstr += " and stocks.branchid=" + branchid;
            string query = "SELECT   sum( transfereDetail.quantity * units.quantity ) ";
            query += " FROM transfer INNER JOIN transfereDetail ON transfer.Processno = transfereDetail.Processno INNER JOIN stocks ON transfereDetail.instockid = stocks.stockid INNER JOIN ";
            query += " units ON transfereDetail.unitid = units.unitid LEFT OUTER JOIN expires ON transfereDetail.expirecode = expires.expirecode ";
            query += " where transfereDetail.itemcode=" + itemcode + srcstr;

            cn.cmd1.CommandText = query;
            string qstr = cn.cmd1.ExecuteScalar().ToString();
            double q = 0;
            double.TryParse(qstr, out q);
            return q;
        }

        public double GetTransferOutQuntity(int branchid, int itemcode,
                                         DateTime str, DateTime end,bool peroid )
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid )
            {
                srcstr = " and transfer.edate between @d1 and @d2 ";

                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            if (branchid != 0) srcstr += " and stocks.branchid=" + branchid;
            string query = "SELECT   sum( transfereDetail.quantity * units.quantity ) ";
            query += " FROM transfer INNER JOIN transfereDetail ON transfer.Processno = transfereDetail.Processno INNER JOIN stocks ON transfereDetail.outstockid = stocks.stockid INNER JOIN ";
            query += " units ON transfereDetail.unitid = units.unitid LEFT OUTER JOIN expires ON transfereDetail.expirecode = expires.expirecode ";
            query += " where transfereDetail.itemcode=" + itemcode + srcstr;

            cn.cmd1.CommandText = query;
            string qstr = cn.cmd1.ExecuteScalar().ToString();
            double q = 0;
            double.TryParse(qstr, out q);
            return q;
        }

        /// <summary>
        /// Quantity consumed through sales: sold outquantity × sale unit's quantity × quantity per
        /// compound, summed over billed orders. For example, 3 sold in a unit of 2 with 5 per
        /// compound gives 30.
        /// </summary>
        public double GetSaleConsumingQuntity(int branchid, int itemcode,
                                         DateTime str, DateTime end,bool peroid )
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and orders.edate between @d1 and @d2 ";

                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            if (branchid != 0) srcstr += " and orders.branchid=" + branchid;
            string query = "SELECT SUM(orderDetail.outquantity * units.quantity * compoundcompontents.quantity) AS q";
            query += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN ";
            query += " compoundcompontents ON orderDetail.compoundid = compoundcompontents.compoundid ";
            query += "  WHERE (orders.billno > 0) AND itemcode=" + itemcode + srcstr;
            cn.cmd1.CommandText = query;
            string qstr = cn.cmd1.ExecuteScalar().ToString();
            double q = 0;
            double.TryParse(qstr, out q);
            return q;
        }

        /// <summary>
        /// Consumption through manufacturing, from taswya entries with processid 26. The detail's
        /// itemcode is matched as a compound id in compoundcompontents, and the filter is on the
        /// component's item code. The quantity is outquantity × unit quantity × component quantity.
        /// </summary>
        public double GetSynthesisConsumingQuntity(int branchid, int itemcode,
                                        DateTime str, DateTime end, bool peroid )
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and taswya.edate between @d1 and @d2 ";

                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            if (branchid != 0) srcstr += " and stocks.branchid=" + branchid;
            string query = "SELECT SUM(taswyadetail.outquantity * units.quantity * compoundcompontents.quantity) AS q";
            query += " FROM taswya INNER JOIN taswyadetail ON taswya.processno = taswyadetail.processno INNER JOIN stocks ON taswyadetail.stockid = stocks.stockid INNER JOIN units ON taswyadetail.unitid = units.unitid INNER JOIN ";
            query += " compoundcompontents ON taswyadetail.itemcode = compoundcompontents.compoundid ";
            query += "  WHERE (taswya.processid ="+26+ ") AND compoundcompontents.itemcode=" + itemcode + srcstr;
            cn.cmd1.CommandText = query;
            string qstr = cn.cmd1.ExecuteScalar().ToString();
            double q = 0;
            double.TryParse(qstr, out q);
            return q;
        }

        /// <summary>
        /// Produced quantity of an item from processid 26 entries, as inquantity in base units,
        /// with no component expansion.
        /// </summary>
        public double GetSynthesisQuntity(int branchid, int itemcode,
                                DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and taswya.edate between @d1 and @d2 ";

                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            if (branchid != 0) srcstr += " and stocks.branchid=" + branchid;
            string query = "SELECT SUM(taswyadetail.inquantity * units.quantity ) AS q";
            query += " FROM taswya INNER JOIN taswyadetail ON taswya.processno = taswyadetail.processno INNER JOIN stocks ON taswyadetail.stockid = stocks.stockid INNER JOIN units ON taswyadetail.unitid = units.unitid ";
            query += "  WHERE (taswya.processid =" + 26 + ") AND itemcode=" + itemcode + srcstr;
            cn.cmd1.CommandText = query;
            string qstr = cn.cmd1.ExecuteScalar().ToString();
            double q = 0;
            double.TryParse(qstr, out q);
            return q;
        }

        public double GetItem_Stock_sum(int branchid, int itemcode)
        {
            cn.cmd1.Parameters.Clear();
            string query = " SELECT SUM(jard.q) AS tq FROM ((SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid ";
            query += " FROM outstock UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid ";
            query += " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) jard inner join stocks on stocks.stockid=jard.stockid LEFT OUTER JOIN expires ON jard.expirecode = expires.expirecode) ";
            query += " WHERE (jard.itemcode = @i)";
            // The branch test relies on the stocks join inside the parentheses; the expires left
            // join removes no rows.
            if (branchid != 0) query += " and stocks.branchid=" + branchid;
            cn.pa_int();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = query;
            string qstr = cn.cmd1.ExecuteScalar().ToString();
            double q = 0;
            double.TryParse(qstr, out q);
            return q;
        }

        /// <summary>
        /// Lists, per billed sale line, how much of a component item was used, converted to the
        /// component's default unit. The base quantity is divided by the quantity of the unit named
        /// by items.dunitid, fetched by subqueries; for example, 30 base pieces with a default unit
        /// of 10 gives 3. itemname is the sold compound's item.
        /// </summary>
        public DataSet Get_Sale_Compontents_Move(int branchid, int itemcode,
                                    DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) srcstr += " and orders.branchid=" + branchid;

            // Both subqueries use the same itemcode as the component filter, so q and unitname
            // describe the same unit.
            string query = "SELECT orders.edate, orders.billno, stocks.stockname, orderDetail.outquantity * units.quantity * compoundcompontents.quantity/(select quantity from units where unitid = (select dunitid from items where itemcode="+itemcode+")) AS q, ";
            query += " (select unitname from units where unitid = (select dunitid from items where itemcode=" + itemcode + ")) as unitname, expires.expiredate, items.itemname ";
            query += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN ";
            query += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundcompontents ON orderDetail.compoundid = compoundcompontents.compoundid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid INNER JOIN ";
            // srcstr lands inside the parentheses after the component test, so it must start with
            // " and".
            query += " items ON compoundsdata.itemcode = items.itemcode  LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode WHERE (orders.billno > 0) AND (compoundcompontents.itemcode = " + itemcode + srcstr + ") ORDER BY orders.edate DESC";
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            DataSet purchMove = new DataSet();
            cn.da.Fill(purchMove);
            return purchMove;
        }

        /// <summary>
        /// For one sold item, totals each component consumed, grouped by component name, default
        /// unit, expiry date and stock. The sum in base units is divided by units_1.quantity, the
        /// quantity of the component's default unit.
        /// </summary>
        public DataSet GetSale_Compontents(int branchid, int itemcode,
                                   DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) srcstr += " and orders.branchid=" + branchid;


            string query = "SELECT items.itemname,  SUM(orderDetail.outquantity * units.quantity * compoundcompontents.quantity) / units_1.quantity AS q,units_1.unitname, expires.expiredate , stocks.stockname";
            query += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN ";
            query += " compoundcompontents ON orderDetail.compoundid = compoundcompontents.compoundid INNER JOIN items ON compoundcompontents.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            query += " expires ON orderDetail.expirecode = expires.expirecode  INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid  WHERE (orders.billno > 0) and compoundsdata.itemcode = " + itemcode + srcstr + " GROUP BY stocks.stockname, units_1.unitname, expires.expiredate, items.itemname, units_1.quantity";
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            DataSet purchMove = new DataSet();
            cn.da.Fill(purchMove);
            return purchMove;
        }

        /// <summary>
        /// Single total of a component used by sales: the same product as in
        /// Get_Sale_Compontents_Move, summed and left in base units.
        /// </summary>
        public double Get_Sale_Compontents_Quntity(int branchid, int itemcode,
                                   DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) srcstr += " and orders.branchid=" + branchid;


            string s = "SELECT SUM( orderDetail.outquantity * units.quantity * compoundcompontents.quantity) ";
            s += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN ";
            s += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundcompontents ON orderDetail.compoundid = compoundcompontents.compoundid LEFT OUTER JOIN";
            s += " expires ON orderDetail.expirecode = expires.expirecode WHERE (orders.billno > 0) AND (compoundcompontents.itemcode = " + itemcode + srcstr + ")  ";
            cn.cmd1.CommandText = s;
            string qstr = cn.cmd1.ExecuteScalar().ToString();
            double q = 0;
            double.TryParse(qstr, out q);
            return q;
        }

        /// <summary>
        /// Returns the sales total of one item and, through the out parameters, its cost, earnings
        /// and the amounts sold above or below the recorded net price, all over billed orders. Each
        /// value comes from the one result row. A NULL sum, as when nothing was sold, parses to 0,
        /// and TryParse assigns every out value in every case.
        /// </summary>
        public double GetSaleSumEarn(int branchid, int itemcode,
                                         DateTime str, DateTime end, bool peroid, out double cost,
                                        out double earn, out double adds, out double subs )
            {

            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) srcstr += " and orders.branchid=" + branchid;
            string s = "SELECT sum( orderdetail.outquantity * (orderdetail.price *( 1 - orderdetail.discount / 100))) AS tot, sum(orderDetail.outquantity * orderDetail.unitnetprice * units.quantity) as cost ,";
            // adds and subs compare each line's discounted price with orderDetail.netprice. Price
            // 100 with discount 10 gives 90; a netprice of 95 adds outquantity × 5 to adds, while
            // a netprice of 85 would add outquantity × 5 to subs. Equal prices add to neither.
            s += "  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  outquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
            s += " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    outquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs," ;
            // earn is outquantity × (netprice − unitnetprice × units.quantity), rounded to 2
            // places after summing; for example, 2 × (50 − 3 × 10) = 40.
            s += " ROUND(SUM(orderDetail.outquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)), 2) AS earn  ";
            s += " FROM (((((orders INNER JOIN customers ON orders.customerid = customers.custid) INNER JOIN orderdetail ON orders.orderid = orderdetail.orderid) INNER JOIN ";
            s += " stocks ON orderdetail.stockid = stocks.stockid) INNER JOIN units ON orderdetail.unitid = units.unitid) LEFT OUTER JOIN expires ON orderdetail.expirecode = expires.expirecode)";
            s += " inner join compoundsdata on orderdetail.compoundid = compoundsdata.compoundid   where compoundsdata.itemcode=" + itemcode + srcstr + " and orders.billno >0 ";
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            double q = 0;
            cn.rd.Read();
            // The names read here must match the query aliases tot, cost, earn, adds and subs.
            double.TryParse(cn.rd["tot"].ToString(), out q);
            double.TryParse(cn.rd["cost"].ToString(), out cost);
            double.TryParse(cn.rd["earn"].ToString(), out earn);
            double.TryParse(cn.rd["adds"].ToString(), out adds);
            double.TryParse(cn.rd["subs"].ToString(), out subs);
            cn.rd.Close();
            return q; 
        }

        /// <summary>
        /// Lists each transfer line of an item with its source stock (stocks_1, via outstockid) and
        /// destination stock (stocks, via instockid). With a branch given, a line is kept when
        /// either side belongs to it.
        /// </summary>
        public DataSet GetTransfer_Move(int branchid, int itemcode,
                                    DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            // The or pair is wrapped in parentheses so it cannot split the and chain; the whole
            // srcstr also sits inside the where parentheses.
            if (branchid != 0) srcstr += " and (stocks.branchid=" + branchid + " or stocks_1.branchid=" + branchid + ")";

            string query = "SELECT  transfer.edate, transfereDetail.Processno, stocks_1.stockname AS outstock,units.unitname, transfereDetail.quantity, expires.expiredate , stocks.stockname AS instock";
            // The nested join syntax joins transfereDetail, units and stocks_1 first, then ties
            // that group to stocks with the ON clause on the next line.
            query += " FROM stocks INNER JOIN transfereDetail INNER JOIN units ON transfereDetail.unitid = units.unitid INNER JOIN stocks AS stocks_1 ON transfereDetail.outstockid = stocks_1.stockid ";
            query += " ON stocks.stockid = transfereDetail.instockid INNER JOIN transfer ON transfereDetail.Processno = transfer.Processno LEFT OUTER JOIN expires ON transfereDetail.expirecode = expires.expirecode ";
            query += " WHERE (transfereDetail.itemcode = " + itemcode + srcstr + ")";
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            DataSet purchMove = new DataSet();
            cn.da.Fill(purchMove);
            return purchMove;
        }

        /// <summary>
        /// Totals transfers of an item per source stock, destination stock and expiry date,
        /// converted from base units to the item's default unit; for example, 24 base pieces with a
        /// default unit of 12 gives 2.
        /// </summary>
        public DataSet GetTransfer_Sum(int branchid, int itemcode,
                               DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) srcstr += " and (stocks.branchid=" + branchid + " or stocks_1.branchid=" + branchid + ")";

            string query = "SELECT stocks_1.stockname AS outstock, SUM(transfereDetail.quantity * units.quantity) / units_1.quantity AS q, units_1.unitname, expires.expiredate, stocks.stockname AS instock ";
            query += " FROM stocks INNER JOIN transfereDetail INNER JOIN units ON transfereDetail.unitid = units.unitid INNER JOIN stocks AS stocks_1 ON transfereDetail.outstockid = stocks_1.stockid ";
            query += " ON stocks.stockid = transfereDetail.instockid INNER JOIN transfer ON transfereDetail.Processno = transfer.Processno INNER JOIN  items ON transfereDetail.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            query += " expires ON transfereDetail.expirecode = expires.expirecode WHERE (transfereDetail.itemcode = " + itemcode + srcstr + ") GROUP BY stocks.stockname, expires.expiredate, stocks_1.stockname, units_1.unitname, units_1.quantity";
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            DataSet purchMove = new DataSet();
            cn.da.Fill(purchMove);
            return purchMove;
        }

        /// <summary>
        /// Same totals as GetTransfer_Sum for all items, grouped by item name as well.
        /// </summary>
        public DataSet GetTransfer_Statics(int branchid, DateTime str,
                                  DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0) srcstr += " and (stocks.branchid=" + branchid + " or stocks_1.branchid=" + branchid + ")";

            string query = "SELECT items.itemname, stocks_1.stockname AS outstock, SUM(transfereDetail.quantity * units.quantity) / units_1.quantity AS q, units_1.unitname, expires.expiredate, stocks.stockname AS instock ";
            query += " FROM stocks INNER JOIN transfereDetail INNER JOIN units ON transfereDetail.unitid = units.unitid INNER JOIN stocks AS stocks_1 ON transfereDetail.outstockid = stocks_1.stockid ";
            query += " ON stocks.stockid = transfereDetail.instockid INNER JOIN transfer ON transfereDetail.Processno = transfer.Processno INNER JOIN  items ON transfereDetail.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            // 1=1 gives srcstr, which starts with " and" whenever it has text, a condition to
            // follow.
            query += " expires ON transfereDetail.expirecode = expires.expirecode WHERE (1=1  " + srcstr + ") GROUP BY items.itemname,stocks.stockname, expires.expiredate, stocks_1.stockname, units_1.unitname, units_1.quantity";
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            DataSet purchMove = new DataSet();
            cn.da.Fill(purchMove);
            return purchMove;
        }

        /// <summary>
        /// Picks a Crystal report layout, loads the items, itemsunits, units, groups, departs and
        /// title tables into it, and shows it. Each DataSet table name must match the report's
        /// table name given to SetDataSource. Departs_groups holds group codes when groups is set
        /// and depart ids when departs is set.
        /// </summary>
        public void PrintPriceList(int Columns, int priceMode, bool DefalutUnits,
                    bool departs, bool groups, bool noUnstockedItems,
                    params int[] Departs_groups)
        {

            ReportClass report;
            // Columns 0 selects the two-column layouts. Price modes 0 to 3 use a single-price
            // report and any other mode a two-price one; the units_system flag chooses between two
            // two-price layouts, but only in the two-column case.
            if (Columns == 0)
            {
                if (priceMode == 0 || priceMode == 1 || priceMode == 2 || priceMode == 3)
                    report = new SignlePriceList2col();             
                    
                else
                {
                    if (Versions.ProgramVersion.units_system)
                        report = new TwoPriceList2col();
                    else
                        report = new TwoPriceList2colNoUnits();
                }
                               
            }
            else
            {  
                 if (priceMode == 0 || priceMode == 1 || priceMode == 2 || priceMode == 3)
                    report = new SinglePriceList ();
                else
                {
                    report = new TwoPriceList ();
                }
            }

            // priceMode  (0 -->Normal  ,1-->half_sale ,2-->totle_sale,3-->cust   ,4-->Purchase
            string query = "";
            // The mode decides which itemsunits column is exposed as price, while every price
            // column is still returned: 0 and 4 use price, 1 and 5 use hprice, 2 and 6 use tprice,
            // and 3 uses custprice.
            if (priceMode == 2)
            { query = "SELECT unitcode, itemsunits.itemcode, unitid,tprice as price, hprice, tprice, custprice, minprice FROM itemsunits"; }
            else if (priceMode == 1)
            { query = "SELECT unitcode, itemsunits.itemcode, unitid,hprice as price, hprice, tprice, custprice, minprice FROM itemsunits"; }
            else if (priceMode == 0)
            { query = "SELECT unitcode, itemsunits.itemcode, unitid, price, hprice, tprice, custprice, minprice FROM itemsunits"; }
            else if (priceMode == 3)
            { query = "SELECT unitcode, itemsunits.itemcode, unitid,custprice as price, hprice, tprice, custprice, minprice FROM itemsunits"; }
            else if (priceMode == 4)
            { query = "SELECT unitcode, itemsunits.itemcode, unitid, price, hprice, tprice, custprice, minprice FROM itemsunits"; }
            else if (priceMode == 5)
            { query = "SELECT unitcode, itemsunits.itemcode, unitid,hprice as price, hprice, tprice, custprice, minprice FROM itemsunits"; }
            else if (priceMode == 6)
            { query = "SELECT unitcode, itemsunits.itemcode, unitid,tprice as price, hprice, tprice, custprice, minprice FROM itemsunits"; }

            // With DefalutUnits, only the row whose unit is the item's default unit is kept for
            // each item.
            if (DefalutUnits)
            {
                query += " inner join items on itemsunits.itemcode=items.itemcode and unitid=dunitid";
            }

            DataSet ds = new DataSet();
            string s = "";
            // Only items with i=0 are listed, and the conditions added below each begin with "
            // and".
            s = "SELECT * from items where i=0";
            // noUnstockedItems keeps only items whose summed q across the five movement tables is
            // above 0.
            if (noUnstockedItems)
            {
                s += " and itemcode  in ( select itemcode from (  SELECT jard.itemcode, SUM(jard.q)   as q ";
                s += " FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock ";
                s += " UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock ";
                s += " UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard  group by itemcode having SUM(jard.q)>0)xx)";
            }

            if (groups && Departs_groups.Length != 0)
            {
                s += " and groupcode in ( ";
                // Each id is followed by a comma, and the last character is then removed; for
                // example, {2, 5} gives "groupcode in ( 2,5)". The Length check above keeps an
                // empty list out.
                foreach (int t in Departs_groups) s = s + t.ToString() + ",";
                s = s.Remove(s.Length - 1);
                s += ")";
            }

            if (departs && Departs_groups.Length != 0)
            {
                // With departs, the same ids are treated as depart ids and expanded to their
                // groups through a subquery.
                s += " and groupcode in (select groupcode from groups where departid in ( ";
                foreach (int t in Departs_groups) s = s + t.ToString() + ",";
                s = s.Remove(s.Length - 1);
                s += "))";
            }

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            // Filling under the name items creates that table in ds; the following fills add
            // further named tables to the same DataSet.
            cn.da.Fill(ds, "items");
            report.Database.Tables["items"].SetDataSource(ds.Tables["items"]);
            s = query;
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "itemsunits");
            report.Database.Tables["itemsunits"].SetDataSource(ds.Tables["itemsunits"]);
            s = "SELECT * from units ";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "units");
            report.Database.Tables["units"].SetDataSource(ds.Tables["units"]);
            s = "SELECT * from groups ";
            // The groups and departs tables are narrowed by the same ids, so the report carries
            // only the headings of the listed items.
            if (groups && Departs_groups.Length != 0)
            {
                s += " where groupcode in ( ";
                foreach (int t in Departs_groups) s = s + t.ToString() + ",";
                s = s.Remove(s.Length - 1);
                s += ")";
            }

            if (departs && Departs_groups.Length != 0)
            {
                s += " where departid in ( ";
                foreach (int t in Departs_groups) s = s + t.ToString() + ",";
                s = s.Remove(s.Length - 1);
                s += ")";
            }
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "groups");
            report.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);
            s = "SELECT * from departs ";

            if (departs && Departs_groups.Length != 0)
            {
                s += " where departid in ( ";
                foreach (int t in Departs_groups) s = s + t.ToString() + ",";
                s = s.Remove(s.Length - 1);
                s += ")";
            }

            // With groups, departs are limited to those owning one of the listed groups.
            if (groups && Departs_groups.Length != 0)
            {
                s += "where departid in ( select departid from groups where groupcode in ( ";
                foreach (int t in Departs_groups) s = s + t.ToString() + ",";
                s = s.Remove(s.Length - 1);
                s += "))";
            }
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "departs");
            report.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);

            cn.cmd1.Parameters.Clear();
            s = "SELECT  '";
            // The title row is a one-column SELECT whose text comes from pricemodetitle at index
            // priceMode.
            s += Sale_Stock.pricemodetitle[priceMode];
            s += "' as title ";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            report.Database.Tables["title"].SetDataSource(ds.Tables["title"]);

            reportviewer r = new reportviewer(report, false);
            r.Show();
        }

        /// <summary>
        /// Lists items with their total stock in the default unit, the default unit's name and the
        /// five prices from itemsunits, sorted by name. Stock is summed per item across the five
        /// movement tables, optionally for one stock only. The outer filter applies the department,
        /// group and name search to the derived table.
        /// </summary>
        public DataSet items_data(int departid, int groupid, int stockid,params string[] searchitem)
        {
            cn.cmd1.Parameters.Clear();
            DataSet it = new DataSet();
            string srcstr1 = "";
            string srcstr2 = "" ;
           
            if (groupid > 0)
            {
                // When both ids are given, the department condition is joined with and.
                srcstr1 += " where groupcode =" + groupid;
            }

            if (departid > 0)
            {
                srcstr1 += (groupid > 0 ? " and" : " where") + " groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            // srcstr2 starts as a copy of the department and group filter so the name search can
            // be added to it; srcstr1 is then reused for the query text.
            srcstr2 = srcstr1;

            if (searchitem.Length != 0)
            {
                // The search word is passed as @itm with % on both sides, so it matches any item
                // name containing it. Only searchitem[0] is used.
                if (srcstr2 == "") srcstr2 += " where "; else srcstr2 += " and";
                srcstr2 += " itemname like @itm ";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@itm";
                cn.pa.Value = "%" + searchitem[0] + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            // pq is the summed base quantity divided by the default unit's quantity; for example,
            // 30 with a unit of 12 gives 2.5.
            srcstr1 = " select itemcode,itemname,pq,unitname ,price,hprice,tprice,custprice,minprice from ( SELECT items.itemcode, items.itemname,  jard.q / units.quantity AS pq,units.unitname,itemsunits.price,hprice,tprice,custprice,minprice,groupcode ";
            srcstr1 += "  FROM (select itemcode, sum(q) as q from (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock";
            srcstr1 += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock";
            srcstr1 += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock)jardx ";
            // The stock filter sits inside the grouped subquery, before group by, so it limits
            // which movements are summed rather than which items appear.
            if (stockid != 0) srcstr1 += " where  jardx.stockid=" + stockid;
            // The comma join with items becomes an inner join through the jard.itemcode =
            // items.itemcode test below, so items with no movements are not listed.
            srcstr1 += " group by itemcode) AS jard , items ";
            srcstr1 += "  INNER JOIN units ON items.dunitid = units.unitid inner join itemsunits on itemsunits.itemcode=items.itemcode and itemsunits.unitid=items.dunitid ";
            srcstr1 += "where  jard.itemcode = items.itemcode  and items.i=0 ";
            // The outer filter follows the xx alias because groupcode and itemname are columns of
            // that derived table.
            srcstr1 += ")xx " + srcstr2;
            srcstr1 += " order by itemname ";
            cn.cmd1.CommandText = srcstr1;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(it);
            return it;
        }


        public DataSet Cars_data(out double cost,out  double count,int departid, int groupid, int stockid,bool show_items_withStockOnly
            , params string[] searchitem)
        {
            cn.cmd1.Parameters.Clear();
            DataSet it = new DataSet();
            string srcstr1 = "";
            string srcstr2 = "";

            if (groupid > 0)
            {
                srcstr1 += " where groupcode =" + groupid;
            }

            if (departid > 0)
            {
                // Unlike items_data, the department test compares departid directly, with no
                // subquery over groups.
                if (srcstr1 == "") srcstr1 += " where "; else srcstr1 += " and";
                srcstr1 += "   departid=" + departid;
            }
            srcstr2 = srcstr1;

            if (searchitem.Length != 0)
            {
                if (srcstr2 == "") srcstr2 += " where "; else srcstr2 += " and";
                // A single search value matches item names containing it. With more than one
                // value, searchitem[0] becomes an expiry date pattern, passed without added
                // wildcards.
                if (searchitem.Length == 1)
                {
                    srcstr2 += " itemname like @itm ";
                    cn.pa_Varchar();
                    cn.pa.ParameterName = "@itm";
                    cn.pa.Value = "%" + searchitem[0] + "%";
                    cn.cmd1.Parameters.Add(cn.pa);
                }
                else
                {
                    srcstr2 += " expiredate like @itm ";
                    cn.pa_Varchar();
                    cn.pa.ParameterName = "@itm";
                    cn.pa.Value = searchitem[0];
                    cn.cmd1.Parameters.Add(cn.pa);
                }
            }
            // tot adds expenses to cost only when expn is above 0; for example, cost 1000 with
            // expn 150 gives 1150. A null expn fails the test, and tot is the cost alone.
            srcstr1 = " select itemcode,itemname,itemplace, pq,unitname ,price ,expiredate,edate,suppname,cost,expn,case when expn >0 then expn +cost else cost end as tot ";
            srcstr1 += "  from ( SELECT items.itemcode, items.itemname,itemplace,  SUM(jard.q) / units.quantity AS pq,units.unitname,itemsunits.price,expiredate,pur.netprice as cost,pur.edate,pur.suppname, expn,groupcode ";
            srcstr1 += "  FROM (SELECT q, itemcode, expirecode, stockid,unitid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM outstock";
            srcstr1 += "  UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transinstock";
            // The right join keeps items without movements. However, the inner joins to units and
            // itemsunits on jard.unitid that follow need a movement row, so such items are dropped
            // again.
            srcstr1 += "  UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transoutstock) AS jard right JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
            // The stock test sits in the right join's condition, so it limits which movement rows
            // attach to each item.
            if (stockid != 0) srcstr1 += " and jard.stockid=" + stockid;
            srcstr1 += "  INNER JOIN units ON jard.unitid = units.unitid inner join itemsunits on itemsunits.itemcode=items.itemcode and itemsunits.unitid=jard.unitid ";
            srcstr1 += " left join expires on expires.expirecode=jard.expirecode";
            // pur holds the purchase netprice, date and supplier per expiry code, and exp sums
            // expensing amounts per item_ExpireCode. Both are left joins, so rows without a
            // purchase or expense keep null values there.
            srcstr1 += " left join (select expirecode,netprice,edate ,suppname from purchases inner join suppliersaccounts on suppliersaccounts.orderid=purchases.orderid inner join suppliers on suppliers.suppid=suppliersaccounts.supplierid where expirecode>0) pur on pur.expirecode=jard.expirecode";
            srcstr1 += " left join (select item_ExpireCode,sum(amount) as expn from expensing where item_ExpireCode>0  group by item_ExpireCode) exp on exp.item_ExpireCode=jard.expirecode";
            // srcstr2 is placed before GROUP BY, so the department, group and search tests filter
            // movement rows before they are summed.
            srcstr1 += srcstr2;
            srcstr1 += " GROUP BY items.itemcode, items.itemname,itemplace,price,expiredate,quantity,items.groupcode,edate,suppname,  units.unitname,netprice,expn) xxx";
            if (show_items_withStockOnly) srcstr1 += " where pq > 0 ";
            // The totals always count only rows with pq above 0, whether or not
            // show_items_withStockOnly is set.
            string s = "select sum (tot) as x, sum (pq) as z from (" + srcstr1  + ")xx where pq > 0";
            cn.cmd1.CommandText = s;
            s = "0";
            cost = 0;
            count = 0;
            // Only the first row of the summing query is read; a failed read leaves the out value
            // at the 0 set just above.
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            try
            {
                s = cn.rd["x"].ToString();
                double.TryParse( s, out cost);
            }
            catch { }
            try
            {
                s = cn.rd["z"].ToString();
                double.TryParse(s, out count);
            }
            catch { }
            cn.rd.Close();
            // Order by is added only after the totals query was built, since the summing select
            // wraps this text as a derived table.
            srcstr1 += " order by itemname ";
            cn.cmd1.CommandText = srcstr1;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(it);
            return it;
        }


        /// <summary>
        /// Prints the same stock, cost and expense listing as Cars_data, always limited to pq above
        /// 0 and with added groupcode and departid columns. It then loads the cars_data, departs,
        /// groups and title tables into the items_data_data report and shows it.
        /// </summary>
        public void print_cars_data(int departid, int groupid, int stockid,string tit)
        {
            DataSet it = new DataSet();
            string srcstr1 = "";
            string srcstr2 = "";

            if (groupid > 0)
            {
                srcstr1 += " where groupcode =" + groupid;
            }

            if (departid > 0)
            {
                if (srcstr1 == "") srcstr1 += " where "; else srcstr1 += " and";
                srcstr1 += "   departid=" + departid;
            }
            srcstr2 = srcstr1;

            srcstr1 = " select itemcode,itemname,itemplace, pq,unitname ,price ,expiredate,edate,suppname,cost,expn,case when expn >0 then expn +cost else cost end as tot,groupcode,departid ";
            srcstr1 += "  from ( SELECT items.itemcode, items.itemname,itemplace,  SUM(jard.q) / units.quantity AS pq,units.unitname,itemsunits.price,expiredate,pur.netprice as cost,pur.edate,pur.suppname, expn,groupcode,departid ";
            srcstr1 += "  FROM (SELECT q, itemcode, expirecode, stockid,unitid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM outstock";
            srcstr1 += "  UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transinstock";
            srcstr1 += "  UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transoutstock) AS jard right JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
            if (stockid != 0) srcstr1 += " and jard.stockid=" + stockid;
            srcstr1 += "  INNER JOIN units ON jard.unitid = units.unitid inner join itemsunits on itemsunits.itemcode=items.itemcode and itemsunits.unitid=jard.unitid ";
            srcstr1 += " left join expires on expires.expirecode=jard.expirecode";
            srcstr1 += " left join (select expirecode,netprice,edate ,suppname from purchases inner join suppliersaccounts on suppliersaccounts.orderid=purchases.orderid inner join suppliers on suppliers.suppid=suppliersaccounts.supplierid where expirecode>0) pur on pur.expirecode=jard.expirecode";
            srcstr1 += " left join (select item_ExpireCode,sum(amount) as expn from expensing where item_ExpireCode>0  group by item_ExpireCode) exp on exp.item_ExpireCode=jard.expirecode";
            srcstr1 += srcstr2;
            srcstr1 += " GROUP BY items.itemcode, items.itemname,itemplace,price,expiredate,quantity,items.groupcode,edate,suppname,departid,  units.unitname,netprice,expn) xxx";
            srcstr1 += " where pq > 0 "  ;

            srcstr1 += " order by itemname ";
            DataSet ds = new DataSet();
            items_data_data rep = new items_data_data();
            string s = "";
            // Parameters are cleared because this method adds none and its queries use no @ names.
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = srcstr1;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "cars_data");
            rep.Database.Tables["cars_data"].SetDataSource(ds.Tables["cars_data"]);


            s = "select * from departs ";

            if (departid > 0)
            {
                // departs and groups are each filtered by their own id, and only when that id is
                // above 0.
                s += " where departid   =" + departid;
            }
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "departs");
            rep.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);

            s = "select * from groups ";

            if (groupid > 0)
            {
                s += " where groupcode =" + groupid;
            }
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "groups");
            rep.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);

            cn.cmd1.Parameters.Clear();
            s = "SELECT  '";
            // Doubling single quotes keeps the title a single SQL string literal; one quote in the
            // title becomes two inside the literal.
            s += tit.Replace("'", "''");
            s += "' as title ";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            rep.Database.Tables["title"].SetDataSource(ds.Tables["title"]);

            reportviewer r = new reportviewer(rep, false);
            r.Show();
        }

        /// <summary>
        /// Prints the items_data listing as an itemsdata report, with stock per item and its
        /// prices. Here the units join goes through items.dunitid, so items stay in the list even
        /// without any movement. Its departs and groups tables are narrowed to match the chosen
        /// group and department.
        /// </summary>
        public void print_items_data(int departid, int groupid, int stockid,string tit)
        {
            DataSet it = new DataSet();
            string srcstr1 = "";
            string srcstr2 = "";
            
            if (groupid > 0)
            {
                srcstr1 += " where groupcode =" + groupid;
            }

            if (departid > 0)
            {
                srcstr1 += (groupid > 0 ? " and" : " where") + " groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            srcstr2 = srcstr1;

            srcstr1 = " select itemcode,itemname,pq,unitname ,price,hprice,tprice,custprice,minprice,groupcode ";
            srcstr1 += "  from ( SELECT items.itemcode, items.itemname,  SUM(jard.q) / units.quantity AS pq,units.unitname,itemsunits.price,hprice,tprice,custprice,minprice,groupcode ";
            srcstr1 += "  FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock";
            srcstr1 += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock";
            srcstr1 += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard right JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
            // With a stock given, the test joins the right join's condition, so movements of other
            // stocks don't attach, while the item itself remains.
            if (stockid != 0) srcstr1 += " and jard.stockid=" + stockid;
            srcstr1 += "  INNER JOIN units ON items.dunitid = units.unitid inner join itemsunits on itemsunits.itemcode=items.itemcode  and itemsunits.unitid=items.dunitid ";
            srcstr1 += srcstr2;
            // Items without matching movements get a null sum, and so a null pq rather than 0.
            srcstr1 += " GROUP BY items.itemcode, items.itemname,price,hprice,tprice,custprice,minprice,quantity,items.groupcode, units.unitname) xxx";
             srcstr1 += " order by itemname ";
            DataSet ds = new DataSet();
            ItemsReports.itemsdata rep = new ItemsReports.itemsdata();
            string s = "";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = srcstr1;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "itemsdata");
            rep.Database.Tables["itemsdata"].SetDataSource(ds.Tables["itemsdata"]);


            s = "select * from departs ";

            if (departid > 0)
            {
                s += " where departid   =" + departid;
            }
            // With a group given, departs is narrowed to the department that owns that group.
            if (groupid > 0)
            {
                s += (departid > 0 ? " and" : " where") + " departid in (select departid from groups where groupcode =" + groupid + ")";
            }

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "departs");
            rep.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);

            s = "select * from groups ";
            if (departid > 0)
            {
                s += " where  departid =" + departid;
            }
            // When both ids are given, the groups table must match both the department and the
            // group.
            if (groupid > 0)
            {
                s += (departid > 0 ? " and" : " where") + " groupcode =" + groupid;
            }
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "groups");
            rep.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);

            cn.cmd1.Parameters.Clear();
            s = "SELECT  '";
            s += tit.Replace("'", "''");
            s += "' as title ";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            rep.Database.Tables["title"].SetDataSource(ds.Tables["title"]);

            reportviewer r = new reportviewer(rep, false);
            r.Show();
        }

        /// <summary>
        /// Totals components consumed by billed sales across all items, grouped by component,
        /// default unit, expiry and stock, and returns through shifts a text describing the period.
        /// In cashier mode, the period is expressed as shift numbers from report.GetShiftsInPeroid
        /// and applied only when peroid is set; otherwise, the order date range is used.
        /// </summary>
        public DataSet GetConsumedItems(int branchid, DateTime str,
                                   DateTime end, bool peroid,int custid,bool cust,int groupid,bool group,out string  shifts)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            string ss = "";
            if (Versions.ProgramVersion.Cashier_System)
            {
                report rec = new report();
                int[] Shsn = rec.GetShiftsInPeroid(branchid, str, end);
                string strr = "";
                string s ="";
                // Two shift numbers are treated as a range; for example, {4, 9} gives " between 4
                // and 9". Any other count is listed; for example, {3, 5, 7} gives " in (3,5,7)".
                if (Shsn.Length == 2)
                {
                    s = " شفتات من "; s += Shsn[0].ToString(); s += " : "; s += Shsn[1].ToString();
                    strr = " between " + Shsn[0].ToString() + " and " + Shsn[1].ToString();
                }
                else
                {
                    string xx = "";
                    if (Shsn.Length > 0)
                    {
                        foreach (int i in Shsn) xx += (i).ToString() + ",";
                        xx = xx.Remove(xx.Length - 1);
                    }
                    s = " شفتات : " + xx;
                    // With no shifts, the list becomes -1 so that the in list always has an entry.
                    if (xx == "") xx = "-1";
                    strr = " in (" + xx + ")";
                }
                if (peroid)
                {
                    ss += s;
                    if(Shsn.Length==2)
                    {
                        // Only the two-shift case gets start and end times added, taken from the
                        // report helper for the first and last shift.
                        ss += Environment.NewLine; ss += " من "; ss += rec.getshiftstart(Shsn[0]); ss += " إلى "; ss += rec.getshiftend(Shsn[1]);
                    }

                    srcstr = "  AND orders.shiftsn " + strr;
                }


            }
            else if (peroid)
            {
                srcstr = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
                ss += "\n";
                ss += " فى فترة";
                ss += "\n";
                ss += " من "; ss += cashier.formatdate(str);
                ss += " إلى "; ss += cashier.formatdate(end);
                    
            }

            if (branchid != 0) srcstr += " and orders.branchid =" + branchid;

            // A customer group takes precedence: when group is set, custid and cust are ignored.
            if (group)
            {
                srcstr += " and orders.customerid in (select  customerid from customers where cust_groupid=" + groupid + ")";
                
            }
            else if (cust)
            {
                srcstr += " and orders.customerid=" + custid;
                
            }
// shifts is assigned on every path before the query runs, as an out parameter requires; it holds
// no label when no period text was built.
shifts = ss ;
            string query = "SELECT items.itemname,  SUM(orderDetail.outquantity * units.quantity * compoundcompontents.quantity) / units_1.quantity AS q,units_1.unitname, expires.expiredate , stocks.stockname";
            query += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN ";
            query += " compoundcompontents ON orderDetail.compoundid = compoundcompontents.compoundid INNER JOIN items ON compoundcompontents.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            // The sum is converted to each component's default unit by dividing by
            // units_1.quantity; for example, 4 sold × unit 1 × 250 per compound / 1000 gives 1.
            query += " expires ON orderDetail.expirecode = expires.expirecode WHERE (orders.billno > 0)  " + srcstr + " GROUP BY stocks.stockname, units_1.unitname, expires.expiredate, items.itemname, units_1.quantity";
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            DataSet purch = new DataSet();
            cn.da.Fill(purch);
            return purch;
        }

        /// <summary>
        /// Prints the consumption totals of GetConsumedItems as a consumed_items report. The title
        /// is built from the branch name, a fixed report name, the period or shifts, and the
        /// customer or group name given in cutit. Unlike GetConsumedItems, outside cashier mode the
        /// date range is always applied, whatever peroid says.
        /// </summary>
        public void printConsumedItems(int branchid, DateTime str,
                                  DateTime end, bool peroid, string branch,int custid,bool cust,int groupid,bool group
          ,string cutit)
        {
            cn.cmd1.Parameters.Clear();
            DataSet purch = new DataSet();
            ItemsReports.consumed_items rep = new ItemsReports.consumed_items();
            string srcstr = "";
            string ss = "";
            // A non-empty branch name starts the title on its own line.
            if (branch != "")
            {
                ss += branch;
                ss += "\n";
            }

            ss += "تقرير استهلاك الخامات  ";

            if (Versions.ProgramVersion.Cashier_System)
            {
                report rec = new report();
                int[] Shsn = rec.GetShiftsInPeroid(branchid, str, end);
                string strr = "";
                string s = "";
                if (Shsn.Length == 2)
                {
                    s = " شفتات من "; s += Shsn[0].ToString(); s += " : "; s += Shsn[1].ToString();
                    strr = " between " + Shsn[0].ToString() + " and " + Shsn[1].ToString();
                }
                else
                {
                    string xx = "";
                    if (Shsn.Length > 0)
                    {
                        foreach (int i in Shsn) xx += (i).ToString() + ",";
                        xx = xx.Remove(xx.Length - 1);
                    }
                    s = " شفتات : " + xx;
                    if (xx == "") xx = "-1";
                    strr = " in (" + xx + ")";
                }
                if (peroid)
                {
                    ss += " فى فترة";
                    ss += "\n";
                    ss += " من "; ss += cashier.formatdate(str);
                    ss += " إلى "; ss += cashier.formatdate(end);

                    ss += "\n";
                    ss += s;
                    if (Shsn.Length == 2)
                    {
                        ss += "\n";
                        ss += " من "; ss += rec.getshiftstart(Shsn[0]); ss += " إلى "; ss += rec.getshiftend(Shsn[1]);
                    }

                    // In cashier mode without peroid, srcstr stays unset here and only the branch
                    // and customer filters apply, so all shifts count.
                    srcstr = " and  orders.shiftsn " + strr;
                }


            }
            else
            {
                srcstr = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
                ss += "\n";
                ss += " فى فترة";
                ss += "\n";
                ss += " من "; ss += cashier.formatdate(str);
                ss += " إلى "; ss += cashier.formatdate(end);
            }

            if (branchid != 0) srcstr += " and orders.branchid =" + branchid;

            if (group)
            {
                srcstr += " and orders.customerid in (select  customerid from customers where cust_groupid=" + groupid + ")";
                ss += "\n";
                ss += " مجموعة عملاء : " + cutit;
            }
            else if (cust)
            {
                srcstr += " and orders.customerid=" + custid;
                ss += "\n";
                ss += " عميل : "+cutit;
            }

            string query = "SELECT items.itemname,  SUM(orderDetail.outquantity * units.quantity * compoundcompontents.quantity) / units_1.quantity AS q,units_1.unitname, expires.expiredate , stocks.stockname";
            query += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN ";
            query += " compoundcompontents ON orderDetail.compoundid = compoundcompontents.compoundid INNER JOIN items ON compoundcompontents.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            query += " expires ON orderDetail.expirecode = expires.expirecode WHERE (orders.billno > 0)  " + srcstr + " GROUP BY stocks.stockname, units_1.unitname, expires.expiredate, items.itemname, units_1.quantity";
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;


            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            // The table name consumed_items must match the report's table; the query equals
            // GetConsumedItems' apart from the date handling.
            cn.da.Fill(purch, "consumed_items");
            rep.Database.Tables["consumed_items"].SetDataSource(purch.Tables["consumed_items"]);

            cn.cmd1.Parameters.Clear();
            // Parameters are cleared before the title query because it has no @ names; quotes in
            // the title are doubled to keep it one string literal.
            query = "select '" + ss.Replace("'", "''") + "' as title";
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(purch, "title");
            rep.Database.Tables["title"].SetDataSource(purch.Tables["title"]);

            reportviewer r = new reportviewer(rep, false);
            r.Show();
        }

        /// <summary>
        /// Totals components used by manufacturing entries (taswya processid 26), expanding each
        /// line's itemcode through compoundcompontents and converting to the default unit.
        /// </summary>
        public DataSet GetSynthesisConsumedItems(int branchid, DateTime str,
                                  DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and ( taswya.edate >= @d1 and taswya.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            if (branchid != 0) srcstr += " and stocks.branchid =" + branchid;
            // The outquantity > 0 test is appended unconditionally, so it applies whether or not
            // peroid and branchid add anything.
            srcstr += " and taswyaDetail.outquantity >0 ";

            string query = "SELECT items.itemname,  SUM(taswyaDetail.outquantity * units.quantity * compoundcompontents.quantity) / units_1.quantity AS q,units_1.unitname, expires.expiredate , stocks.stockname";
            query += " FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN units ON taswyaDetail.unitid = units.unitid INNER JOIN ";
            query += " compoundcompontents ON taswyaDetail.itemcode = compoundcompontents.compoundid INNER JOIN items ON compoundcompontents.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            query += " expires ON taswyaDetail.expirecode = expires.expirecode WHERE (taswya.processid="+26+")  " + srcstr + " GROUP BY stocks.stockname, units_1.unitname, expires.expiredate, items.itemname, units_1.quantity";
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            DataSet purch = new DataSet();
            cn.da.Fill(purch);
            return purch;
        }

        /// <summary>
        /// Prints GetSynthesisConsumedItems' totals into the consumed_items report, with a title
        /// built from the branch, a fixed report name and, when peroid is set, the date range.
        /// </summary>
        public void printSynthesisConsumedItems(int branchid, DateTime str,
                                  DateTime end, bool peroid, string branch)
        {
            cn.cmd1.Parameters.Clear();
            DataSet purch = new DataSet();
            ItemsReports.consumed_items rep = new ItemsReports.consumed_items();
            string srcstr = "";
            string ss = "";
            if (branch != "")
            {
                ss += branch;
                ss += "\n";
            }

            ss += "تقرير استهلاك الخامات فى التصنيع  ";

            if (peroid)
            {
                srcstr = " and ( taswya.edate >= @d1 and taswya.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
                ss += "\n";
                ss += " فى فترة";
                ss += "\n";
                ss += " من "; ss += cashier.formatdate(str);
                ss += " إلى "; ss += cashier.formatdate(end);
            }

            if (branchid != 0) srcstr += " and stocks.branchid =" + branchid;
            srcstr += " and taswyaDetail.outquantity >0 ";

            string query = "SELECT items.itemname,  SUM(taswyaDetail.outquantity * units.quantity * compoundcompontents.quantity) / units_1.quantity AS q,units_1.unitname, expires.expiredate , stocks.stockname";
            query += " FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN units ON taswyaDetail.unitid = units.unitid INNER JOIN ";
            query += " compoundcompontents ON taswyaDetail.itemcode = compoundcompontents.compoundid INNER JOIN items ON compoundcompontents.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            query += " expires ON taswyaDetail.expirecode = expires.expirecode WHERE (taswya.processid=" + 26 + ")  " + srcstr + " GROUP BY stocks.stockname, units_1.unitname, expires.expiredate, items.itemname, units_1.quantity";
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;


            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(purch, "consumed_items");
            rep.Database.Tables["consumed_items"].SetDataSource(purch.Tables["consumed_items"]);

            cn.cmd1.Parameters.Clear();
            query = "select '" + ss.Replace("'", "''") + "' as title";
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(purch, "title");
            rep.Database.Tables["title"].SetDataSource(purch.Tables["title"]);

            reportviewer r = new reportviewer(rep, false);
            r.Show();
        }

        /// <summary>
        /// Totals produced items from processid 26 entries with inquantity above 0, in each item's
        /// default unit; for example, 36 base pieces with a default unit of 12 gives 3.
        /// </summary>
        public DataSet GetSynthesisItems(int branchid, DateTime str,
                                 DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string srcstr = "";
            if (peroid)
            {
                srcstr = " and ( taswya.edate >= @d1 and taswya.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            if (branchid != 0) srcstr += " and stocks.branchid =" + branchid;
            srcstr += " and taswyaDetail.inquantity >0 ";

            string query = "SELECT items.itemname,  SUM(taswyaDetail.inquantity * units.quantity ) / units_1.quantity AS q,units_1.unitname, expires.expiredate , stocks.stockname";
            query += " FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN units ON taswyaDetail.unitid = units.unitid  ";
           query += "  INNER JOIN items ON taswyaDetail.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            query += " expires ON taswyaDetail.expirecode = expires.expirecode WHERE (taswya.processid=" + 26 + ")  " + srcstr + " GROUP BY stocks.stockname, units_1.unitname, expires.expiredate, items.itemname, units_1.quantity";
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            DataSet purch = new DataSet();
            cn.da.Fill(purch);
            return purch;
        }

        /// <summary>
        /// Prints GetSynthesisItems' totals, reusing the consumed_items report layout with a
        /// different title.
        /// </summary>
        public void printSynthesisItems(int branchid, DateTime str,
                               DateTime end, bool peroid, string branch)
        {
            cn.cmd1.Parameters.Clear();
            DataSet purch = new DataSet();
            ItemsReports.consumed_items rep = new ItemsReports.consumed_items();
            string srcstr = "";
            string ss = "";
            if (branch != "")
            {
                ss += branch;
                ss += "\n";
            }

            ss += "تقرير اجمالى الاصناف المصنعة";

            if (peroid)
            {
                srcstr = " and ( taswya.edate >= @d1 and taswya.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
                ss += "\n";
                ss += " فى فترة";
                ss += "\n";
                ss += " من "; ss += cashier.formatdate(str);
                ss += " إلى "; ss += cashier.formatdate(end);
            }

            if (branchid != 0) srcstr += " and stocks.branchid =" + branchid;
            srcstr += " and taswyaDetail.inquantity >0 ";

            string query = "SELECT items.itemname,  SUM(taswyaDetail.inquantity * units.quantity ) / units_1.quantity AS q,units_1.unitname, expires.expiredate , stocks.stockname";
            query += " FROM taswya INNER JOIN taswyaDetail ON taswya.Processno = taswyaDetail.Processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN units ON taswyaDetail.unitid = units.unitid  ";
            query += "  INNER JOIN items ON taswyaDetail.itemcode = items.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN ";
            query += " expires ON taswyaDetail.expirecode = expires.expirecode WHERE (taswya.processid=" + 26 + ")  " + srcstr + " GROUP BY stocks.stockname, units_1.unitname, expires.expiredate, items.itemname, units_1.quantity";
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;


            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(purch, "consumed_items");
            rep.Database.Tables["consumed_items"].SetDataSource(purch.Tables["consumed_items"]);

            cn.cmd1.Parameters.Clear();
            query = "select '" + ss.Replace("'", "''") + "' as title";
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(purch, "title");
            rep.Database.Tables["title"].SetDataSource(purch.Tables["title"]);

            reportviewer r = new reportviewer(rep, false);
            r.Show();
        }

        /// <summary>
        /// Finds an order either from an item's expiry date, through the order line carrying that
        /// expire code, or from a bill order number. It then lists every order entry tied to it,
        /// with process name, customer, check details and bank. orderid is always set, and
        /// BillOrderNo becomes -1 when no order is found.
        /// </summary>
        public DataSet GetCarSaleMoves(int BillOrderNo, int itemcode, string expiredate, out int orderid)
        {
            int reversenooforderno = 0;

            // An expiry date takes priority over BillOrderNo. When it leads to an order,
            // BillOrderNo is overwritten with that order's bill_order_NoTxt.
            if (expiredate != "")
            {
                items items = new items();
                string query = "select orderid from orderdetail where expirecode=" + items.GetExpireCode(itemcode, expiredate);
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = query;
                // If the lookup finds no row, the failure is caught and query still holds the SQL
                // text, which does not parse, so orderid becomes 0.
                try { query = cn.cmd1.ExecuteScalar().ToString(); }
                catch { }
                int.TryParse(query, out orderid);
                if (orderid != 0)
                {
                    query = "select bill_order_NoTxt from orders where orderid=" + orderid;
                    cn.cmd1.Parameters.Clear();
                    cn.cmd1.CommandText = query;
                    try { query = cn.cmd1.ExecuteScalar().ToString(); }
                    catch { }
                    int.TryParse(query, out BillOrderNo);
                }
            }
            else if (BillOrderNo != 0)
            {
                string query = "select orderid from orders where bill_order_NoTxt=" + BillOrderNo;
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = query;
                try { query = cn.cmd1.ExecuteScalar().ToString(); }
                catch { }
                int.TryParse(query, out orderid);

            }
            else orderid = 0;

            if (orderid != 0)
            {
                Sales sale = new Sales();
                // The number returned by sale.billNo is used below to also match entries whose
                // reversebillno equals it, when it is above 0.
                reversenooforderno = sale.billNo(orderid);
            }
            else BillOrderNo = -1;
           

            cn.cmd1.Parameters.Clear();
            string srcstr = " SELECT processes.process, orders.edate,customers.custname,checknote, bill_order_NoTxt, orders.billno,orders.checkno,credit,debit,banks.bankname ";
            srcstr += " FROM  Orders INNER JOIN customers ON orders.customerid = customers.custid inner join processes on orders.processid=processes.proessid";
            srcstr += " left JOIN banks on banks.bankid=orders.bankid ";
            // With both an order and a bill order number, entries with that bill order number, or
            // with it as checkbillno, are listed; otherwise only the order with that id is.
            if (orderid != 0 && BillOrderNo != 0)
                srcstr += " where bill_order_NoTxt=" + BillOrderNo + " or checkbillno=" + BillOrderNo;
            else srcstr += " where orderid=" + orderid ;
            // The or is appended after the whole where text without parentheses, so it stands as
            // an alternative to all the earlier conditions.
            if (reversenooforderno > 0) srcstr = srcstr + " or reversebillno=" + reversenooforderno;

            cn.cmd1.CommandText = srcstr;
            cn.da.SelectCommand = cn.cmd1;
            DataSet purchMove = new DataSet();
            cn.da.Fill(purchMove);
            return purchMove;
        }

        /// <summary>
        /// Prints the entries found the same way as GetCarSaleMoves into the custs_Process report,
        /// adding the order's customer and the order's item lines with quantities, prices and
        /// discounted sums.
        /// </summary>
        public void PrintCarSaleMoves(int BillOrderNo, int itemcode, string expiredate)
        {
            int reverseno = 0;
            int orderid = 0;
            int custid = 0;

            if (expiredate != "")
            {
                items items = new items();
                string query = "select orderid from orderdetail where expirecode=" + items.GetExpireCode(itemcode, expiredate);
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = query;
                try { query = cn.cmd1.ExecuteScalar().ToString(); }
                catch { }
                int.TryParse(query, out orderid);
                if (orderid != 0)
                {
                    query = "select bill_order_NoTxt from orders where orderid=" + orderid;
                    cn.cmd1.Parameters.Clear();
                    cn.cmd1.CommandText = query;
                    try { query = cn.cmd1.ExecuteScalar().ToString(); }
                    catch { }
                    int.TryParse(query, out BillOrderNo);
                }
            }
            else if (BillOrderNo != 0)
            {
                string query = "select orderid from orders where bill_order_NoTxt=" + BillOrderNo;
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = query;
                try { query = cn.cmd1.ExecuteScalar().ToString(); }
                catch { }
                int.TryParse(query, out orderid);
            }
            else orderid = 0;

            if (orderid != 0)
            {
                Sales sale = new Sales();
                reverseno = sale.billNo(orderid);
            }
            else BillOrderNo = -1;

            // The customer is read from the order itself; with no order found, the failed lookup
            // leaves custid at 0.
            string q = "select customerid from orders where orderid="+orderid;
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = q;
                try { q = cn.cmd1.ExecuteScalar().ToString(); }
                catch { }
                int.TryParse(q, out custid);


            DataSet ds = new DataSet();

            custs_Process credit_report = new custs_Process();

            cn.cmd1.Parameters.Clear();
            string s = " SELECT orders.customerid as agentid, orders.edate, processes.process, orders.";
            s += "checkno,orders.billno, orders.reverseno, orders.orderid,checkbillno,  ";
             // When an entry refers back to this bill order number through checkbillno, the shown
             // value becomes the number, '##' and that entry's edate; otherwise it is just the
             // number as text.
             s+= "  case when bill_order_NoTxt>0  and   (select top 1 orderid from orders hu where checkbillno=orders.bill_order_NoTxt ) <> 0 then convert(varchar,bill_order_NoTxt) +'##'+convert(varchar,(select top 1 edate from orders hu where checkbillno=orders.bill_order_NoTxt )) else convert(varchar,bill_order_NoTxt) end as bill_order_NoTxt ";
            s += ",  orders.credit, orders.debit,";
            s += "checknote as ";
            s += "notes, processes.proessid ,orders.substracted,orders.added ";
            s += " FROM (orders INNER JOIN processes ON orders.processid = processes.proessid) inner join customers ON orders.customerid = customers.custid";
            if (orderid != 0 && BillOrderNo != 0)
                s += " where bill_order_NoTxt=" + BillOrderNo + " or checkbillno=" + BillOrderNo;
            else s += " where orderid=" + orderid  ;
            // Same appended or as in GetCarSaleMoves; the order by comes after it, so it sorts the
            // whole result by date.
            if (reverseno > 0) s = s + " or reversebillno=" + reverseno;
            s += " order by orders.edate ";


            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "agentacc");
            credit_report.Database.Tables["agentacc"].SetDataSource(ds.Tables["agentacc"]);


            cn.cmd1.Parameters.Clear();
            s = "SELECT custid as agentid, custname as suppname, '' as peroid FROM customers where custid=" + custid;
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "agentsdata");
            credit_report.Database.Tables["agentsdata"].SetDataSource(ds.Tables["agentsdata"]);

            cn.cmd1.Parameters.Clear();
            // sumi and sumii are the discounted values of the incoming and outgoing quantities;
            // for example, inquantity 2 at 10 with a 5% discount gives 19.
            s = "SELECT items.itemname,  convert(varchar, orderDetail.inquantity)   AS quantity,convert(varchar, orderDetail.outquantity ) AS quantity2, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.inquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumi, ";
            s += "(orderDetail.outquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumii, stocks.stockname, orderDetail.netprice, ";
            // The setting unPrint_expiredateInCusts swaps the expiry date column for a blank
            // literal, so the column still exists for the report.
            if (GeneralSetting.Settings.unPrint_expiredateInCusts ) s += " '' as expiredate, ";
            else s += " expires.expiredate, ";
            s += " orderDetail.orderid FROM orderDetail inner join compoundsdata on compoundsdata.compoundid=orderdetail.compoundid INNER JOIN items ON compoundsdata.itemcode = items.itemcode  INNER JOIN units ON orderDetail.unitid = units.unitid   ";
            s += "  INNER JOIN stocks ON orderDetail.stockid = stocks.stockid  LEFT JOIN expires ON orderDetail.expirecode = expires.expirecode  ";
            s = s + " where orderid = " +orderid;
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "agentbills");
            credit_report.Database.Tables["agentbills"].SetDataSource(ds.Tables["agentbills"]);


            // The report receives the three tables bound above by name: agentacc, agentsdata and
            // agentbills.
            reportviewer agents_credit_report = new reportviewer(credit_report, false);     
            agents_credit_report.Show();        
        }


    }

}
