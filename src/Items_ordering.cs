/*
 * Builds and runs stock reorder reports. For each item it compares stock on hand with the item's
 * request quantity, and prices any shortfall from recorded purchases. Stock on hand is summed over
 * five movement tables and converted to the item's request unit. Supplier_order returns the rows
 * as a DataSet plus the total cost, PrintSupplier_order loads the same rows as text with a title
 * into the item_orders report and shows it, and CountRequestedItems returns only the number and
 * cost of short items. All three build their SQL as strings and run it through cn.cmd1 and cn.da,
 * clearing the command's parameters before reusing it.
 */
using System.Data;
using System.Data.SqlClient;
using Sales_Stocks.ItemsReports;

namespace Sales_Stocks
{
    class Items_ordering
    {

        con cn = new con();
        /// <summary>
        /// Maps dMy to a SQL Server DATEDIFF datepart: 0 counts days, 1 months and 2 years. Any
        /// other index throws IndexOutOfRangeException before any query runs.
        /// </summary>
        string[] dmy= new string[3] { "d", "m", "yy" };

        /// <summary>
        /// Returns one row per item with a request unit, giving stock on hand (pq), shortfall
        /// (requested), latest net price, shortfall cost, latest purchase date, supplier name and
        /// minimum recent price; cost receives the sum of the cost column. A suppid above 0 lists
        /// only items linked to that supplier and prices them from that supplier's purchases.
        /// Departs_groups holds group codes when groups is set, or department ids when departs is
        /// set.
        /// </summary>
        public DataSet Supplier_order( out double cost , int dMy , int peroid, int suppid,bool showall, bool departs, bool groups, params int[] Departs_groups)
        {
            DataSet ds = new DataSet();
            // q first collects the group or department filter, then is overwritten with the full
            // query.
            string q = "";
            string cost_q = "";
            string d_g = "";


            // Turns the ids into a filter, e.g. groups with {3, 7} gives " and groupcode in (
            // 3,7)", where Remove drops the comma left by the loop. An empty array adds no filter,
            // so an empty "in ()" never reaches SQL.
            if (groups && Departs_groups.Length != 0)
            {
                q += " and groupcode in ( ";
                foreach (int g in Departs_groups)
                {
                    q += g.ToString() + ",";
                }
                q = q.Remove(q.Length - 1);
                q += ")";
            }

            // With departs set, the same ids are read as department ids and matched through the
            // groups table. If both flags are set, both fragments are appended and an item must
            // pass both.
            if (departs && Departs_groups.Length != 0)
            {
                q += " and groupcode in (select groupcode from groups where departid in ( ";
                foreach (int g in Departs_groups)
                {
                    q += g.ToString() + ",";
                }
                q = q.Remove(q.Length - 1);
                q += "))";
            }

            // The fragment is kept in d_g because q is rebuilt next. It is appended right after
            // the join to units, so it extends that join's ON condition, and items outside the
            // chosen groups drop out of the inner join.
            d_g = q;
            if (suppid > 0)
            {
                // requested is the shortfall requestq - pq, clamped at 0; for example requestq 10
                // and pq 4 give 6.
                q = " select itemcode,itemname,itemplace,requestq,pq,case when requestq>pq then requestq-pq else 0 end as requested,unitname ";
                // net takes this supplier's most recent purchase of the item (newest edate first,
                // orderid breaking ties). It divides the net price by the purchase unit's quantity
                // to get a base-unit price, then multiplies by qq, the request unit's size:
                // netprice 120 for a unit of 12 with qq 6 gives 60.
                q += " ,(SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1  inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode and supplierid=" + suppid + " order by edate desc,suppliersaccounts.orderid desc)*qq as net";
                // cost repeats that price lookup and multiplies by the shortfall, so with the
                // numbers above a shortfall of 6 costs 360. Items that are not short cost 0, and
                // short items never bought from this supplier give NULL.
                q += "  ,case when requestq>pq then (SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1  inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode and supplierid=" + suppid + " order by edate desc,suppliersaccounts.orderid desc)*qq * (requestq-pq)else 0 end as cost";
                q += "  ,(SELECT top 1 suppliersaccounts.edate FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 where itemcode=xxx.itemcode and supplierid=" + suppid + " order by edate desc,suppliersaccounts.orderid desc) as netdate";
                // The supplier is fixed in this branch, so the name column is left empty but kept,
                // giving both branches the same column names.
                q += " ,'' as suppname ";
                // minprice unions the lowest base-unit net price inside the period, one row per
                // purchase unit size, with the latest purchase price, and keeps one positive
                // value. When no purchase falls in the period, the latest price is the only
                // candidate. This column is not limited to the chosen supplier.
                q += " , (select top 1 * from ( (SELECT MIN( purchases.netprice)/units.quantity* qq as x FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 ";
                // DATEDIFF counts the boundaries crossed from the purchase date to today. So dMy 1
                // with peroid 3 keeps purchases from the current month and the three before it.
                q += "  inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode and DATEDIFF(" + dmy[dMy] + ",suppliersaccounts.edate,GETDATE())<= " + peroid + " group by units.quantity) union all  ";
                q += " (SELECT top 1 purchases.netprice/units.quantity*qq as x FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1";
                q += "  inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode  order by edate desc,suppliersaccounts.orderid desc) )fdef where fdef.x >  0 ) as minprice";
                // The inner query sums q over the five movement tables per item and divides by the
                // request unit's quantity, so pq is stock in request units; a zero, negative or
                // missing sum gives 0. The right join keeps items that have no movement rows, and
                // qq carries the unit size out for the price columns.
                q += "  from ( SELECT items.itemcode, items.itemname,itemplace,  items.requestq, case when SUM(jard.q)>0 then SUM(jard.q) / units.quantity else 0 end AS pq,units.unitname,units.quantity as qq ";
                q += "  FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock";
                q += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock";
                q += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard right JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
                q += "  INNER JOIN units ON items.requestunitid = units.unitid ";
                q += d_g;
                q += " GROUP BY items.itemcode,items.itemplace,items.itemname, items.requestq, units.quantity, units.unitname) xxx";
                // Only items linked to the supplier in ItemSupps are listed, even when showall is
                // set.
                q += "  where itemcode in (select itemcode from ItemSupps where suppid=" + suppid + ") ";
                // Without showall only short items remain; the condition starts with "and" because
                // the supplier filter already opened the WHERE clause.
                if (!showall)
                {
                    q += "and  pq<requestq ";
                }

                // The cost query wraps q before ORDER BY is appended, because SQL Server rejects
                // ORDER BY inside a derived table that has no TOP.
                cost_q = "   select SUM (cost) from ( " + q + ")vvv";
                q += "order by itemname ";

                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = cost_q;
                // The SUM is NULL when no listed row has a cost, and its text then fails to parse
                // below, leaving cost at 0.
                cost_q = cn.cmd1.ExecuteScalar().ToString();
            }


            else
            {
                // All-suppliers version of the same query: prices come from the latest purchase by
                // any supplier, and suppname names the supplier of that purchase.
                q = " select itemcode,itemname,itemplace,requestq,pq,case when requestq>pq then requestq-pq else 0 end as requested,unitname ";
                q += " ,(SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode   order by edate desc,suppliersaccounts.orderid desc)*qq as net";
                q += "  ,case when requestq>pq then (SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode  order by edate desc,suppliersaccounts.orderid desc)*qq * (requestq-pq)  else 0 end as cost";
                q += "  ,(select suppname from suppliers where suppid =(SELECT top 1 suppliersaccounts.supplierid FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 where itemcode=xxx.itemcode order by edate desc,suppliersaccounts.orderid desc)) as suppname";
                q += "  ,(SELECT top 1 suppliersaccounts.edate FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 where itemcode=xxx.itemcode order by edate desc,suppliersaccounts.orderid desc) as netdate";
                q += " , (select top 1 * from ( (SELECT MIN( purchases.netprice)/units.quantity * qq as x FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 ";
                q += " inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode and DATEDIFF(" + dmy[dMy] + ",suppliersaccounts.edate,GETDATE())<= " + peroid + " group by units.quantity) union all  ";
                q += " (SELECT top 1 purchases.netprice/units.quantity*qq as x FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid ";
                q += " inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode  order by edate desc,suppliersaccounts.orderid desc) )fdef where fdef.x >  0 ) as minprice";
                q += "  from ( SELECT items.itemcode, items.itemname,itemplace,  items.requestq, case when SUM(jard.q)>0 then SUM(jard.q) / units.quantity else 0 end AS pq,units.unitname,units.quantity as qq ";
                q += "  FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock";
                q += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock";
                q += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard right JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
                q += "  INNER JOIN units ON items.requestunitid = units.unitid ";
                q += d_g;
                q += "GROUP BY items.itemcode, items.itemname,items.itemplace, items.requestq, units.quantity, units.unitname) xxx";
                // With no supplier filter, the short-items condition opens the WHERE clause
                // itself.
                if (!showall)
                    q += "  where pq<requestq ";


                cost_q = "   select SUM (cost) from ( " + q + ")vvv";
                q += " order by itemname ";

                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = cost_q;
                cost_q = cn.cmd1.ExecuteScalar().ToString();

            }

            // cost is set here for both branches; the command text is then replaced so the shared
            // command runs the listing query.
            double.TryParse(cost_q, out cost);
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            // The rows land in the DataSet's first table, under the adapter's default table name.
            cn.da.Fill(ds);
            return ds;




        }

        /// <summary>
        /// Runs the same item query as Supplier_order under the same parameter rules, but turns
        /// requestq, pq and requested into text, leaves out itemplace and computes no cost total.
        /// It then loads the rows and the title into an item_orders report and shows it.
        /// </summary>
        public void PrintSupplier_order(string title, int dMy, int peroid, int suppid, bool showall, bool departs, bool groups, params int[] Departs_groups)
        {
            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();
            string q = "";
            string d_g = "";
            if (groups && Departs_groups.Length != 0)
            {
                q += " and groupcode in ( ";
                foreach (int g in Departs_groups)
                {
                    q += g.ToString() + ",";
                }
                q = q.Remove(q.Length - 1);
                q += ")";
            }

            if (departs && Departs_groups.Length != 0)
            {
                q += " and groupcode in (select groupcode from groups where departid in ( ";
                foreach (int g in Departs_groups)
                {
                    q += g.ToString() + ",";
                }
                q = q.Remove(q.Length - 1);
                q += "))";
            }

            d_g = q;
            if (suppid > 0)
            {
                // requestq, pq and requested are converted to varchar, and requested uses '0'
                // rather than 0, so both CASE branches and all three report columns are text.
                q = " select itemcode,itemname,convert(varchar,requestq) as requestq ,convert(varchar,pq) as pq,case when requestq>pq then convert(varchar, requestq-pq) else '0' end as requested,unitname ";
                q += " ,(SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1  inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode and supplierid=" + suppid + " order by edate desc,suppliersaccounts.orderid desc)*qq as net";
                q += "  ,case when requestq>pq then (SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1  inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode and supplierid=" + suppid + " order by edate desc,suppliersaccounts.orderid desc)*qq * (requestq-pq)else 0 end as cost";
                q += "  ,(SELECT top 1 suppliersaccounts.edate FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 where itemcode=xxx.itemcode and supplierid=" + suppid + " order by edate desc,suppliersaccounts.orderid desc) as netdate";
                q += " ,'' as suppname ";
                q += " , (select top 1 * from ( (SELECT MIN( purchases.netprice)/units.quantity* qq as x FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 ";
                q += "  inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode and DATEDIFF(" + dmy[dMy] + ",suppliersaccounts.edate,GETDATE())<= " + peroid + " group by units.quantity) union all  ";
                q += " (SELECT top 1 purchases.netprice/units.quantity*qq as x FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1";
                q += "  inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode  order by edate desc,suppliersaccounts.orderid desc) )fdef where fdef.x >  0 ) as minprice";
                q += "  from ( SELECT items.itemcode, items.itemname,  items.requestq, case when SUM(jard.q)>0 then SUM(jard.q) / units.quantity else 0 end AS pq,units.unitname,units.quantity as qq ";
                q += "  FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock";
                q += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock";
                q += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard right JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
                q += "  INNER JOIN units ON items.requestunitid = units.unitid ";
                q += d_g;
                q += " GROUP BY items.itemcode, items.itemname, items.requestq, units.quantity, units.unitname) xxx";
                q += "  where itemcode in (select itemcode from ItemSupps where suppid=" + suppid + ") ";
                if (!showall)
                {
                    q += "and  pq<requestq ";
                }

                // ORDER BY goes straight onto q because this method wraps no total around the
                // query.
                q += "order by itemname ";

            }
            else
            {
                q = " select itemcode,itemname,convert(varchar,requestq) as requestq ,convert(varchar,pq) as pq,case when requestq>pq then convert(varchar,requestq-pq) else '0' end as requested,unitname ";
                q += " ,(SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode   order by edate desc,suppliersaccounts.orderid desc)*qq as net";
                q += "  ,case when requestq>pq then (SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode  order by edate desc,suppliersaccounts.orderid desc)*qq * (requestq-pq) else 0 end as cost";
                q += "  ,(select suppname from suppliers where suppid =(SELECT top 1 suppliersaccounts.supplierid FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 where itemcode=xxx.itemcode order by edate desc,suppliersaccounts.orderid desc)) as suppname";
                q += "  ,(SELECT top 1 suppliersaccounts.edate FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 where itemcode=xxx.itemcode order by edate desc,suppliersaccounts.orderid desc) as netdate";
                q += " , (select top 1 * from ( (SELECT MIN( purchases.netprice)/units.quantity * qq as x FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 ";
                q += " inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode and DATEDIFF(" + dmy[dMy] + ",suppliersaccounts.edate,GETDATE())<= " + peroid + " group by units.quantity) union all  ";
                q += " (SELECT top 1 purchases.netprice/units.quantity*qq as x FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid ";
                q += " inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode  order by edate desc,suppliersaccounts.orderid desc) )fdef where fdef.x >  0 ) as minprice";
                q += "  from ( SELECT items.itemcode, items.itemname,  items.requestq, case when SUM(jard.q)>0 then SUM(jard.q) / units.quantity else 0 end AS pq,units.unitname,units.quantity as qq ";
                q += "  FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock";
                q += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock";
                q += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard right JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
                q += "  INNER JOIN units ON items.requestunitid = units.unitid ";
                q += d_g;
                q += "GROUP BY items.itemcode, items.itemname, items.requestq, units.quantity, units.unitname) xxx";
                if (!showall)
                    q += "  where pq<requestq ";
                q += " order by itemname ";
            }
            // The report's tables are filled by name, so "itemsorders" here and "title" below must
            // match the table names looked up on item_orders.
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "itemsorders");
            item_orders itemorders1 = new item_orders();
            itemorders1.Database.Tables["itemsorders"].SetDataSource(ds.Tables["itemsorders"]);
            cn.cmd1.Parameters.Clear();
            // A null title becomes an empty string because a parameter whose value is null is not
            // sent, and the query would fail. The select turns the title into a one-row table that
            // the report binds like any other data.
            cn.cmd1.Parameters.AddWithValue("@title", title ?? "");
            cn.cmd1.CommandText = "select @title as title";
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            // Clearing stops @title from lingering on the shared command for the next query.
            cn.cmd1.Parameters.Clear();
            itemorders1.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            reportviewer rv = new reportviewer(itemorders1, false);
            rv.Show();
        }

        /// <summary>
        /// Counts items whose stock is below their request quantity, across all suppliers, groups
        /// and departments, and sums their shortfall cost. It returns true when at least one item
        /// is short. The query matches the all-suppliers listing of Supplier_order, minus minprice
        /// and the filters.
        /// </summary>
        public bool CountRequestedItems(out int itemscount, out double cost)
        {
            // count_q only opens the derived table; q, with the " )vvv " appended below, completes
            // it.
            string count_q = "select COUNT (*) as x from (  ";
            string q = " select itemcode,itemname,itemplace,requestq,pq,case when requestq>pq then requestq-pq else 0 end as requested,unitname ";
            q += " ,(SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode   order by edate desc,suppliersaccounts.orderid desc)*qq as net";
            q += "  ,case when requestq>pq then (SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode  order by edate desc,suppliersaccounts.orderid desc)*qq * (requestq-pq)  else 0 end as cost";
            q += "  ,(select suppname from suppliers where suppid =(SELECT top 1 suppliersaccounts.supplierid FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 where itemcode=xxx.itemcode order by edate desc,suppliersaccounts.orderid desc)) as suppname";
            q += "  ,(SELECT top 1 suppliersaccounts.edate FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 where itemcode=xxx.itemcode order by edate desc,suppliersaccounts.orderid desc) as netdate";
            q += "  from ( SELECT items.itemcode, items.itemname,itemplace,  items.requestq, case when SUM(jard.q)>0 then SUM(jard.q) / units.quantity else 0 end AS pq,units.unitname,units.quantity as qq ";
            q += "  FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock";
            q += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock";
            q += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard right JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
            q += "  INNER JOIN units ON items.requestunitid = units.unitid ";
            q += "GROUP BY items.itemcode, items.itemname,items.itemplace, items.requestq, units.quantity, units.unitname) xxx";
            q += "  where pq<requestq ";

            // cost_q wraps q before ")vvv" is added to q, so each query ends with exactly one
            // closing alias.
            string cost_q = "   select SUM (cost) from ( " + q + ")vvv";
            q += " )vvv ";

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = count_q + q;
            // q is reused to hold the count as text. COUNT(*) always returns a number, while the
            // cost SUM can be NULL and then leaves cost at 0.
            q = cn.cmd1.ExecuteScalar().ToString();
            int.TryParse(q, out itemscount);

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = cost_q;
            cost_q = cn.cmd1.ExecuteScalar().ToString();
            double.TryParse(cost_q, out cost);

            // Callers get the count and cost through the out parameters either way; the bool only
            // says whether any item is short.
            if (itemscount > 0) return true; else return false;

        }
    }
}
