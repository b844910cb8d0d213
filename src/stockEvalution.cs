/*
 * Builds stock valuation queries from the stock movement tables. It either returns the valued rows
 * with their two cost totals, or loads them into a printed report. Both public methods assemble
 * the same SQL as text in layers: an optional group or department filter, an inner query xxx that
 * nets all movements per item (and per expiry date unless totally is set), an outer query that
 * prices each balance, and a wrapper cx that may cut rows by expiry month. Each call creates its
 * own con and reuses its single command cmd1 for every query in turn, resetting its text,
 * parameters and adapter command before each run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Holds no state of its own; every call creates a fresh con, so nothing is carried between
    /// calls.
    /// </summary>
    class stockEvalution
    {
        /// <summary>
        /// Returns the valued balance rows in the DataSet's first table, ordered by itemname, and
        /// sets cost and netcost to the sums of price_cost and netprice_cost over the same rows. A
        /// stockid of 0 means every stock of branchid. Departs_groups is read as group codes when
        /// groups is set and as department ids when departs is set. With both set, the same numbers
        /// must pass both tests, and an empty array drops the filter.
        /// </summary>
        public DataSet Stock_evaluation_All_totaly(out double cost, out double netcost, int branchid, int stockid, bool totally, bool expires, DateTime endExpiredate, bool departs, bool groups, params int[] Departs_groups)
        {
            con mycon = new con();
            mycon.cmd1.Parameters.Clear();
            DataSet ds = new DataSet();
            string Where_fillter = "";
            string pcost = "";
            string pnetcost = "";
            string Select_Totals = "";
            string Select_data = "";
            string groups_department_fillter = "";

            // Each code gets a trailing comma and Remove cuts the last one, e.g. {3,7} gives " and
            // groupcode in ( 3,7)". The Length check prevents an empty in-list.
            if (groups && Departs_groups.Length != 0)
            {
                Where_fillter += " and groupcode in ( ";
                foreach (int gg in Departs_groups)
                {
                    Where_fillter += gg.ToString() + ",";
                }
                Where_fillter = Where_fillter.Remove(Where_fillter.Length - 1);
                Where_fillter += ")";

            }
            // Departments filter items through their groups: an item passes when its group's
            // departid is in the list. If the groups branch also ran, both conditions are joined
            // with and.
            if (departs && Departs_groups.Length != 0)
            {
                Where_fillter += " and groupcode in (select groupcode from groups where departid in ( ";
                foreach (int dd in Departs_groups)
                {
                    Where_fillter += dd.ToString() + ",";
                }
                Where_fillter = Where_fillter.Remove(Where_fillter.Length - 1);
                Where_fillter += "))";
            }

            // The filter starts with and because it is appended to the ON condition of the items
            // join further down, not to a where clause.
            groups_department_fillter = Where_fillter;

            Where_fillter = "";
            // Select_data and Select_Totals are two heads placed on the same FROM text built
            // below, so the rows and the totals always cover the same items.
            Select_data = "select  itemcode,itemname,q,unitname,price,price_cost,netprice,netprice_cost,expiredate  from ";

            Select_Totals = "select sum(price_cost) as lastcost,sum(netprice_cost) as netcost from ";

            Where_fillter += "( select itemcode,itemname,pq as q,unitname ";

            // Last purchase price per base unit: the newest purchases row for the item (by edate,
            // then orderid) that joins a suppliersaccounts row with processid 1, its netprice
            // divided by that purchase unit's quantity, then scaled by qq, the default unit's
            // quantity. If the item has no such purchase, the value is NULL.
            Where_fillter += " ,round((SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode   order by edate desc,suppliersaccounts.orderid desc)*qq,2) as price";
            // price_cost multiplies the same unit price by pq, the balance in default units; e.g.
            // base price 0.5, qq 12 and pq 4 give price 6 and price_cost 24.
            Where_fillter += "  ,round((SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode  order by edate desc,suppliersaccounts.orderid desc)*qq * pq,2) as price_cost";


            // netprice comes from itemsnetprice for the branch and is treated as a base-unit
            // price, scaled by qq and pq in the same way as the purchase price.
            Where_fillter += " ,round(netprice * qq,2) as netprice";
            Where_fillter += "  ,round(netprice *qq * pq,2) as netprice_cost";

            // Without totally, rows stay split per expiry date, and expiredate2 exists only when
            // Sale_Stock.Expiring_Items is set. With totally, a blank expiredate keeps the column
            // list that Select_data expects.
            if (!totally)
            {
                if (Sale_Stock.Expiring_Items)
                {
                    Where_fillter += " ,expiredate,expiredate +'/28' as expiredate2 ";
                }
                else
                {
                    Where_fillter += " ,expiredate";
                }
            }
            else
                Where_fillter += " ,'' as expiredate";


            // pq is the summed movement quantity divided by the default unit's quantity, giving
            // the balance in default units; e.g. a sum of 60 with a unit quantity of 12 gives 5.
            Where_fillter += "  from ( SELECT jard.itemcode, items.itemname,itemsnetprice.netprice, SUM(jard.q) / units.quantity AS pq,units.unitname,units.quantity as qq ";
            if (!totally)
                Where_fillter += " ,expiredate ";
            else
                Where_fillter += " ,'' as expiredate ";

            // All five movement tables are stacked with UNION ALL so that every movement row is
            // kept. The SUM adds their q values as stored, with no sign applied here.
            Where_fillter += "  FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock";
            Where_fillter += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock";
            Where_fillter += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard INNER JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
            Where_fillter += groups_department_fillter;
            Where_fillter += "  INNER JOIN units ON items.dunitid = units.unitid ";
            // Items without an itemsnetprice row for branchid are dropped by this inner join, even
            // when they have a balance.
            Where_fillter += "  INNER JOIN itemsnetprice ON itemsnetprice.itemcode = items.itemcode and branchid=" + branchid;
            // The left join keeps movements whose expirecode has no expires row; they are grouped
            // under a NULL expiredate.
            if (!totally)
                Where_fillter += " LEFT OUTER JOIN  expires ON jard.expirecode = expires.expirecode ";

            // This condition is the only limit on stocks; a stockid of 0 widens it to all stocks
            // of branchid.
            if (stockid != 0)
                Where_fillter += " where jard.stockid=" + stockid;
            else
                Where_fillter += " where jard.stockid in (select stockid from stocks where branchid=" + branchid + ") ";
            // expiredate is added to the grouping only when not totally, so totally yields one row
            // per item.
            Where_fillter += " GROUP BY jard.itemcode, items.itemname,itemsnetprice.netprice, units.quantity, units.unitname";
            if (!totally)
                Where_fillter += " ,expiredate ";

            // having drops items whose net balance is zero or negative. The aliases are needed:
            // the price subqueries refer to xxx.itemcode and the expiry cutoff to cx.expiredate2.
            Where_fillter += "  having Sum(jard.q)>0) xxx )cx  ";

            if (expires && !totally && Sale_Stock.Expiring_Items)
            {
                // Expiry dates are compared on day 28 of their month: the cutoff is moved to day
                // 28 of endExpiredate's month, e.g. 2024-03-15 becomes 2024/03/28. This matches
                // expiredate2, which appends "/28" to the stored year/month value. The filter
                // reads cx.expiredate2, which exists only when totally is false and
                // Sale_Stock.Expiring_Items is true; otherwise the filter is not applied.
                Where_fillter += " where cx.expiredate2 <='" + endExpiredate.AddDays(28 - endExpiredate.Day).ToString("yyyy/MM/dd") + "'";
            }

            // Totals run first through a reader, which must be closed before the same command is
            // handed to the adapter. Read takes the single aggregate row. When nothing matches,
            // the sums are NULL, ToString gives an empty string, and TryParse leaves cost and
            // netcost at 0.
            mycon.cmd1.CommandText = Select_Totals + Where_fillter;
            mycon.rd = mycon.cmd1.ExecuteReader();
            mycon.rd.Read();
            pcost = mycon.rd["lastcost"].ToString();
            pnetcost = mycon.rd["netcost"].ToString();
            mycon.rd.Close();
            double.TryParse(pcost, out cost);
            double.TryParse(pnetcost, out netcost);

            mycon.cmd1.Parameters.Clear();
            mycon.cmd1.CommandText = Select_data + Where_fillter + " order by itemname ";
            // A timeout of 0 means no limit for the detail query; the totals query above ran with
            // whatever timeout cmd1 already had.
            mycon.cmd1.CommandTimeout = 0;
            mycon.da.SelectCommand = mycon.cmd1;
            mycon.da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Builds the same balance query as Stock_evaluation_All_totaly, with groupcode added, and
        /// prints it instead of returning it. itemorder picks one of two report classes. The report
        /// needs four tables filled by name: stockevalutation, groups, departs and title. It is
        /// then shown in a reportviewer.
        /// </summary>
        public void Print_Stock_evalaution(bool itemorder, bool netprice, int branchid, int stockid, bool totally, bool expires, DateTime endExpiredate, bool departs, bool groups, params int[] Departs_groups)
        {
            con mycon = new con();
            mycon.cmd1.Parameters.Clear();
            string Where_fillter = "";
            string Select_Sentense = "";
            string groups_department_fillter = "";

            if (groups && Departs_groups.Length != 0)
            {
                Where_fillter += " and groupcode in ( ";
                foreach (int gg in Departs_groups)
                {
                    Where_fillter += gg.ToString() + ",";
                }
                Where_fillter = Where_fillter.Remove(Where_fillter.Length - 1);
                Where_fillter += ")";

            }
            if (departs && Departs_groups.Length != 0)
            {
                Where_fillter += " and groupcode in (select groupcode from groups where departid in ( ";
                foreach (int dd in Departs_groups)
                {
                    Where_fillter += dd.ToString() + ",";
                }
                Where_fillter = Where_fillter.Remove(Where_fillter.Length - 1);
                Where_fillter += "))";
            }

            // Same group and department filter as in Stock_evaluation_All_totaly, later appended
            // to the items join condition.
            groups_department_fillter = Where_fillter;

            Where_fillter = "";
            Select_Sentense = "select  itemcode,groupcode,itemname,q,unitname,price,price_cost,expiredate from ";
            Where_fillter += "( select itemcode,groupcode,itemname,pq as q,unitname ";

            // Both branches write into the same price and price_cost columns, so the report gets
            // identical columns whichever price basis is chosen.
            if (netprice)
            {
                Where_fillter += " ,round(netprice * qq,2) as price";
                Where_fillter += "  ,round(netprice *qq * pq,2) as price_cost";
            }
            else
            {
                Where_fillter += " ,round((SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode   order by edate desc,suppliersaccounts.orderid desc)*qq,2) as price";
                Where_fillter += "  ,round((SELECT top 1 purchases.netprice/units.quantity FROM purchases INNER JOIN suppliersaccounts ON purchases.orderid = suppliersaccounts.orderid and suppliersaccounts.processid=1 inner join units on purchases.unitid=units.unitid where itemcode=xxx.itemcode  order by edate desc,suppliersaccounts.orderid desc)*qq * pq,2) as price_cost";
            }

            if (!totally)
            {
                if (Sale_Stock.Expiring_Items)
                {
                    Where_fillter += " ,expiredate,expiredate +'/28' as expiredate2 ";
                }
                else
                {
                    Where_fillter += " ,expiredate";
                }
            }
            else
                Where_fillter += " ,'' as expiredate ";




            // Here pq is rounded to three places and converted to varchar, so the q column reaches
            // the report as text.
            Where_fillter += "  from ( SELECT jard.itemcode,items.groupcode, items.itemname,itemsnetprice.netprice, convert(varchar,round(SUM(jard.q) / units.quantity,3) ) AS pq,units.unitname,units.quantity as qq ";
            if (!totally)
                Where_fillter += " ,expiredate ";
            else
                Where_fillter += " ,'' as expiredate ";

            Where_fillter += "  FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock";
            Where_fillter += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock";
            Where_fillter += "  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard INNER JOIN items ON jard.itemcode = items.itemcode  and items.i=0 ";
            Where_fillter += groups_department_fillter;

            Where_fillter += "  INNER JOIN units ON items.dunitid = units.unitid ";
            Where_fillter += "  INNER JOIN itemsnetprice ON itemsnetprice.itemcode = items.itemcode and branchid=" + branchid;

            if (!totally)
                Where_fillter += " LEFT OUTER JOIN  expires ON jard.expirecode = expires.expirecode ";


            if (stockid != 0)
                Where_fillter += " where jard.stockid=" + stockid;
            else
                Where_fillter += " where jard.stockid in (select stockid from stocks where branchid=" + branchid + ") ";
            // groupcode is added to the grouping so that each row can carry it into the report.
            Where_fillter += " GROUP BY jard.itemcode, items.itemname,items.groupcode,itemsnetprice.netprice, units.quantity, units.unitname";
            if (!totally)
                Where_fillter += " ,expiredate ";

            Where_fillter += "  having Sum(jard.q)>0) xxx )cx  ";



            // Same day-28 cutoff as in Stock_evaluation_All_totaly, applied only when expiredate2
            // was produced.
            if (expires && !totally && Sale_Stock.Expiring_Items)
            {
                Where_fillter += " where cx.expiredate2 <='" + endExpiredate.AddDays(28 - endExpiredate.Day).ToString("yyyy/MM/dd") + "'";
            }


            mycon.cmd1.CommandText = Select_Sentense + Where_fillter + " order by itemname ";
            mycon.da.SelectCommand = mycon.cmd1;




            DataSet rdata = new DataSet();

            CrystalDecisions.CrystalReports.Engine.ReportClass myreport;
            if (itemorder)
            {
                myreport = new Sales_Stocks.ItemsReports.stockevalution_repItemcode();
            }
            else
            {
                myreport = new Sales_Stocks.ItemsReports.stockevalution_rep();
            }
            // Table names passed to Fill must match the names the report defines, since
            // SetDataSource looks its table up by that name.
            mycon.da.Fill(rdata, "stockevalutation");
            myreport.Database.Tables["stockevalutation"].SetDataSource(rdata.Tables["stockevalutation"]);




            // groups rows are limited the same way as the items: by group code, by department id,
            // or by both joined with and.
            Select_Sentense = "SELECT * from groups ";
            if (groups && Departs_groups.Length != 0)
            {
                Select_Sentense += " where groupcode in ( ";
                foreach (int gg in Departs_groups)
                {
                    Select_Sentense += gg.ToString() + ",";
                }
                Select_Sentense = Select_Sentense.Remove(Select_Sentense.Length - 1);
                Select_Sentense += ")";

            }
            if (departs && Departs_groups.Length != 0)
            {
                // If groups had already added a where, this clause is joined to it with and.
                Select_Sentense += (groups ? " and" : " where") + " departid in ( ";
                foreach (int dd in Departs_groups)
                {
                    Select_Sentense += dd.ToString() + ",";
                }
                Select_Sentense = Select_Sentense.Remove(Select_Sentense.Length - 1);
                Select_Sentense += ")";
            }
            mycon.cmd1.CommandText = Select_Sentense;
            mycon.da.SelectCommand = mycon.cmd1;
            mycon.da.Fill(rdata, "groups");
            myreport.Database.Tables["groups"].SetDataSource(rdata.Tables["groups"]);

            // departs rows are limited by department id directly or, for a groups filter, to
            // departments that own one of the listed groups.
            Select_Sentense = "SELECT * from departs ";
            if (departs && Departs_groups.Length != 0)
            {
                Select_Sentense += " where departid in ( ";
                foreach (int dd in Departs_groups)
                {
                    Select_Sentense += dd.ToString() + ",";
                }
                Select_Sentense = Select_Sentense.Remove(Select_Sentense.Length - 1);
                Select_Sentense += ")";
            }
            if (groups && Departs_groups.Length != 0)
            {
                Select_Sentense += (departs ? " and" : " where") + " departid in ( select departid from groups where groupcode in ( ";
                foreach (int gg in Departs_groups)
                {
                    Select_Sentense += gg.ToString() + ",";
                }
                Select_Sentense = Select_Sentense.Remove(Select_Sentense.Length - 1);
                Select_Sentense += "))";

            }
            mycon.cmd1.CommandText = Select_Sentense;
            mycon.da.SelectCommand = mycon.cmd1;
            mycon.da.Fill(rdata, "departs");
            myreport.Database.Tables["departs"].SetDataSource(rdata.Tables["departs"]);


            ////print title

            Select_Sentense = "";
            // Title lines are joined with newlines. The branch name appears only when
            // Versions.ProgramVersion.Branchs is above 0, followed by the chosen stock's name, or
            // a fixed caption when stockid is 0.
            if (Versions.ProgramVersion.Branchs > 0)
            {

                Sales_Stocks.barnchs bc = new barnchs();
                Select_Sentense = bc.GetBranch(branchid).Branchtname;
                Select_Sentense += "\n";
            }


            if (stockid != 0)
            {
                Sales_Stocks.stocks stc = new stocks();
                Sales_Stocks.stock stk = stc.Getstock(stockid);
                Select_Sentense += stk.stockname;
            }
            else
            {
                Select_Sentense += "جرد كل المخازن";
            }

            // A fixed caption names the price basis, matching the netprice choice made for the
            // price columns.
            if (netprice)
            {
                Select_Sentense += "\n";
                Select_Sentense += "  حسب متوسط سعر التكلفة";
            }
            else
            {
                Select_Sentense += "\n";
                Select_Sentense += "حسب أخر سعر شراء";
            }

            // The Control_string line is added only for totally reports and only when
            // Sale_Stock.NO_Control_Items is false.
            if (totally && !Sale_Stock.NO_Control_Items)
            {
                Select_Sentense += "\n";
                Select_Sentense += "اجمالى بدون ";
                Select_Sentense += Sale_Stock.Control_string;
            }



            // This line depends only on expires, while the query cutoff also needs totally false
            // and Sale_Stock.Expiring_Items. The month is written without zero padding, e.g.
            // 2024/3/28, unlike the yyyy/MM/dd form used in the query.
            if (expires)
            {
                Select_Sentense += "\n";
                Select_Sentense += " الاصناف الذى تنتهى صلاحيتها حتى ";
                Select_Sentense += "\n"; ;
                Select_Sentense += endExpiredate.Year.ToString() + "/" + endExpiredate.Month.ToString() + "/28";
            }
            // cmd1 is shared by all the fills above, so its parameters are cleared. The title then
            // goes in as @title and comes back as a one-row, one-column table named title for the
            // report.
            mycon.cmd1.Parameters.Clear();
            mycon.cmd1.CommandText = " select @title as title";
            mycon.cmd1.Parameters.AddWithValue("@title", Select_Sentense);
            mycon.da.SelectCommand = mycon.cmd1;
            mycon.da.Fill(rdata, "title");
            myreport.Database.Tables["title"].SetDataSource(rdata.Tables["title"]);

            reportviewer x = new reportviewer(myreport, false, new string[] { });
            x.Show();
        }

    }
}
