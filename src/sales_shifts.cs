/*
 * Loads shift, order and staff sales figures from the database into DataSets for screens and for
 * one printed report. Each query method builds SQL text, puts it on the shared cn.cmd1 command and
 * fills a new DataSet through cn.da. The date-based methods first turn dates into shift serials
 * and then filter orders.shiftsn: GetShiftsInPeroid does this with its own MIN/MAX lookups, and
 * the other date-based methods use report.GetShiftsInPeroid. All queries run on the one command
 * object, so parameters bound for one query remain for the next until Parameters.Clear is called,
 * and GetShiftsInPeroid relies on this for its total.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Sales_Stocks.Reports;
using Sales_Stocks.Reports.statics_reports;
using System.Windows.Forms;
namespace Sales_Stocks
{
    class sales_shifts
    {
        /// <summary>
        /// Holds the single command (cmd1), parameter slot (pa) and adapter (da) that every method
        /// here uses; most methods clear cmd1.Parameters before binding their own.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// With OnlyOpended true, lists every shift whose closed flag is 'false', whatever the
        /// dates. With it false, turns d1..d2 into a range of shift serials. Returns the shift grid
        /// and sets sumshifts to the credit+bank2debit total of processid 5 orders over the same
        /// shifts. A brachid of 0 means all branches.
        /// </summary>
        public DataSet GetShiftsInPeroid(bool OnlyOpended, int brachid, DateTime d1,DateTime d2,out double sumshifts)
        {
            string x = "";
            string xx = "";
             DataSet ds=new DataSet();
             double sumi;
            if (!OnlyOpended)
            {
                cn.cmd1.Parameters.Clear();
                int shiftfrom=0;
                int shiftend=0;

                // Finds the first shift serial opened on or after d1.
                x = "select min(shiftserial) from shiftslog  inner join stations on stations.stationid=shiftslog.openstationid where";
               if(brachid!=0)
                   x+= " stations.branchid="+brachid.ToString()+" and ";

                x +=" (opendate >=@d1 )";

		   cn.pa_date();
                cn.pa.Value = d1;
                cn.pa.ParameterName = "@d1";
                cn.cmd1.Parameters.Add(cn.pa);

                 cn.pa_date();
                cn.pa.Value = d2;
                cn.pa.ParameterName = "@d2";
                cn.cmd1.Parameters.Add(cn.pa);
                
                cn.cmd1.CommandText = x;
                // MIN over no rows gives DBNull, whose text fails int.TryParse, so shiftfrom stays
                // 0.
                x = cn.cmd1.ExecuteScalar().ToString();
                int.TryParse(x, out shiftfrom);
                cn.cmd1.Parameters.Clear();
                // Finds the last shift serial opened on or before d2. For example, with serials 10
                // to 20 and d2 falling between the openings of 14 and 15, this returns 14.
                x = "SELECT max(shiftserial) from shiftslog  inner join stations on stations.stationid=shiftslog.openstationid   where ";
                if(brachid!=0)
                   x+= " stations.branchid="+brachid.ToString()+" and ";
                x+="  opendate  <=@d2 ";

		   cn.pa_date();
               cn.pa.Value = d1;
                cn.pa.ParameterName = "@d1";
                cn.cmd1.Parameters.Add(cn.pa);

                 cn.pa_date();
              
                cn.pa.Value = d2;
                cn.pa.ParameterName = "@d2";
                cn.cmd1.Parameters.Add(cn.pa);
               
                cn.cmd1.CommandText = x;
                x = cn.cmd1.ExecuteScalar().ToString();
                int.TryParse(x, out shiftend);

                // Neither lookup found a shift, so the method returns an empty DataSet with no
                // tables and does not run the grid query.
                if (shiftfrom == 0 && shiftend == 0)
                {
                     sumshifts=0;
                    return ds;
                }
                
                // When d1 is after the last shift opened before d2, the two serials cross.
                // No shift was opened inside the range then; they are left crossed, so the
                // queries below match nothing, the grid is empty and the total is 0.

                if (shiftfrom == 0)
                {
                    // No shift opened on or after d1 but some opened before d2, so the range
                    // shrinks to the last one. For example, shiftfrom 0 and shiftend 20 become
                    // 20..20. If only shiftend is 0, the range stays as X..0 and matches nothing.
                    shiftfrom = shiftend;
                }

                // @i and @endshift stay bound on cmd1 through the grid query and are used again by
                // the total query, so cmd1 must not be cleared between the two.
                cn.cmd1.Parameters.Clear();

                 cn.pa_int();
                cn.pa.Value = shiftfrom;
                cn.pa.ParameterName = "@i";
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.Value = shiftend;
                cn.pa.ParameterName = "@endshift";
                cn.cmd1.Parameters.Add(cn.pa);

                xx = " (shiftslog.shiftserial >=@i and  shiftslog.shiftserial<=@endshift) ";
            }
            else
            {
                cn.cmd1.Parameters.Clear();
                // Open-shift mode needs no parameters, so cmd1 runs with an empty parameter list.
                xx = "(shiftslog.closed='false')";
            }
            // In the grid, the branch is taken from the branchs row reached through the shift's
            // opening station.
            if(brachid!=0)
                xx+=" and branchs.branchid = "+brachid.ToString();
            // A derived table sums the processid 5 orders per shift. The RIGHT OUTER JOIN to
            // shiftslog keeps shifts that have no such orders, with null money columns.
            x = "SELECT shiftslog.shiftserial,branchs.branchname,stations.stationname, shiftslog.shiftname, shiftslog.opendate, shiftslog.opentime, employees.empname, ";
            // bank is reduced by reverse when reverse is positive: 500 with a reverse of 50 shows
            // 450. A null reverse fails the test and bank is shown unchanged. The close date and
            // time are filled only for closed shifts.
            x += " case when (reverse>0) then orders.bank - reverse else orders.bank end as bank, orders.holding,round(avgchk,2) as avgchk,reverse, case when (shiftslog.closed=1) then shiftslog.closedate else null end as closedate,";
            x += " case when (shiftslog.closed=1) then shiftslog.closetime else null end  as closetime,  employees_1.empname AS closeemp, ";
            // holding is the shift's debit minus credit+bank2debit, rounded to 2. reverse sums
            // orders with reverseno>0. avgchk averages credit+bank2debit over orders with a
            // nonzero paid amount and an ordertype other than 0.
            x += " shiftslog.closed FROM ((((SELECT shiftsn, (SELECT SUM(ods.credit+ods.bank2debit) FROM orders ods  where  ods.ordertype<>0 and (ods.shiftsn=orders_1.shiftsn)) AS bank ,round(SUM(debit)-SUM(credit+bank2debit),2) AS holding ,";
            x += " (SELECT SUM(ods.credit+ods.bank2debit) FROM orders ods  where  ods.reverseno>0 and (ods.shiftsn=orders_1.shiftsn))  AS reverse ,";
            x += " (SELECT Avg(ods.credit+bank2debit) FROM orders ods  where ods.credit+ods.bank2debit<>0 and ods.ordertype<>0 and (ods.shiftsn=orders_1.shiftsn)) as avgchk FROM orders orders_1 WHERE (processid = 5) ";
            // The employees tables are left-joined, so a shift with no closing employee keeps its
            // row and closeemp is null.
            x += " GROUP BY shiftsn) orders RIGHT OUTER JOIN shiftslog ON orders.shiftsn = shiftslog.shiftserial) LEFT OUTER JOIN employees ON shiftslog.openempid = employees.empid) LEFT OUTER JOIN ";
            x+=" employees employees_1 ON shiftslog.closeempid = employees_1.empid) inner join stations on stations.stationid=shiftslog.openstationid inner join branchs on branchs.branchid=stations.branchid  WHERE "+xx+" ORDER BY shiftslog.shiftserial DESC";
            cn.cmd1.CommandText=x;
            cn.da.SelectCommand=cn.cmd1;
            cn.da.Fill(ds);

            // The total uses the same shift selection as the grid: the open-shift subquery, or the
            // @i/@endshift values still bound from the range branch.
            if(OnlyOpended)
            {
                xx = "(shiftsn in (Select shiftserial from shiftslog where closed  ='false'))";
            }
            else
            {
                xx = " shiftsn BETWEEN @i AND @endshift";
            }

             // The total filters the branch on orders.branchid, not on the opening station.
             x = " SELECT  SUM(credit+bank2debit) AS bank   FROM orders   WHERE (processid = 5) And " + xx;
             if (brachid != 0)
                 x += " and branchid=" + brachid.ToString();
            cn.cmd1.CommandText = x;
            x = cn.cmd1.ExecuteScalar().ToString();

            sumi=0;
            // A NULL sum, when no orders match, fails TryParse and leaves sumi at 0.
            double.TryParse(x, out sumi); 

            // Rounded to 3 decimals, so 1234.5678 becomes 1234.568.
            sumshifts=Math.Round( sumi,3);






            return ds;
        }
        /// <summary>
        /// Lists the orders of shift serial x, newest OrderID first.
        /// </summary>
        public DataSet GetShiftOrders(int x)
        {
            string total_vat_fild = "orders.Total_VAT";

            // cost rebuilds the amount before charges: debit minus added, servicecost and VAT,
            // plus substracted and discountforpoints. For example, debit 115 with servicecost 5,
            // VAT 10 and the rest 0 gives 100.
            string cmdstr="SELECT orders.OrderID,orders.billno,orders.OrderType as od_type,CustID,DeliveryAddressID,DeliverierID,tableno, ordertypes.ordertype, orders.debit - (orders.added+orders.servicecost+" + total_vat_fild + ") + orders.substracted+orders.discountforpoints AS cost,servicecost,"+total_vat_fild +", orders.added, ";
             // paid is 'true' only when credit+BANK2DEBIT equals debit exactly. The inner joins
             // keep only orders that have a matching employee and order type, while the bank names
             // and mndobname can be null.
             cmdstr +=" orders.substracted,orders.discountforpoints, orders.debit ,bk1.bankname bkname1, bk2.bankname bkname2,mndobins.mndobname , employees.empname , CASE WHEN debit=(credit+BANK2DEBIT) THEN 'true' ELSE 'false' END as paid  FROM  employees inner JOIN orders ON employees.empid = orders.EmpID INNER JOIN ";
             cmdstr +=" ordertypes ON orders.OrderType = ordertypes.ordertypeid left join banks bk1 on orders.bankid=bk1.bankid left join banks bk2 on orders.bank2id=bk2.bankid    left join mndobins  on orders.mndobid=mndobins.mndobid WHERE (orders.shiftsn = " + x.ToString() + ") ORDER BY orders.OrderID DESC";
             DataSet ds = new DataSet();
             cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = cmdstr;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;
        }

         /// <summary>
         /// Lists the item lines of order x, with units, stock, VAT and expiry date.
         /// </summary>
         public DataSet GetOrderItems(int x)
        {
            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();

             string s = "SELECT orderDetail.compoundid, orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity, units.unitname, orderDetail.price,orderDetail.unitnetprice, orderDetail.discount, ";
             // sumi is outquantity times price, reduced by discount read as a percentage.
             s += " stocks.stockname, orderDetail.outquantity *orderDetail.price*(1-( orderDetail.discount/100))as sumi,orderDetail.VAT,orderDetail.VAT_Value,orderDetail.stockid, orderDetail.netprice, orderDetail.expirecode, expires.expiredate";
             s += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN";
             // Only expires is left-joined, so expiredate is null for lines without a matching
             // expiry row. Lines missing a compound, item, unit or stock row are left out.
             s += " stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid) LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode)WHERE (orderDetail.orderid = @orderid)";

            cn.pa_int();
            cn.pa.ParameterName="@orderid";
            cn.pa.Value=x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;

            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;
        }
         /// <summary>
         /// Counts the orders of shift x per table name. Orders whose tableno matches no table row
         /// are not counted.
         /// </summary>
         public DataSet GetTables_ordersCount(int x)
         {
             string cmdstr = "SELECT tables.tablename, COUNT(tables.tablename) AS num FROM tables INNER JOIN orders ON tables.tableid = orders.tableno where (orders.shiftsn =" + x.ToString() + ") GROUP BY tables.tablename";

             DataSet ds = new DataSet();
             cn.cmd1.Parameters.Clear();
             cn.cmd1.CommandText = cmdstr;
             cn.da.SelectCommand = cn.cmd1;
             cn.da.Fill(ds);
             return ds;
         }
         public DataSet Getdelivery_ordersCost(int x)
         {
             // For each delivery employee of shift x: tot is debit less servicecost, ser is
             // servicecost and cost is debit. Rows are grouped by name alone, so employees with
             // the same name share one row.
             string cmdstr = "SELECT employees.empname, sum(orders.debit-orders.servicecost) as tot,sum(orders.servicecost) as ser,sum(orders.debit) as cost FROM employees INNER JOIN orders ON employees.empid = orders.DeliverierID where (orders.shiftsn =" + x.ToString() + ") GROUP BY employees.empname";

             DataSet ds = new DataSet();
             cn.cmd1.Parameters.Clear();
             cn.cmd1.CommandText = cmdstr;
             cn.da.SelectCommand = cn.cmd1;
             cn.da.Fill(ds);
             return ds;
         }

        

         /// <summary>
         /// Builds one timeline for an order: its custsdatalogs entries plus the order row itself,
         /// sorted by OrderTime.
         /// </summary>
         public DataSet GetLog(int orderid)
         {
             cn.cmd1.Parameters.Clear();
             string x = "SELECT custsdatalogs.notes,custsdatalogs.OrderDate, custsdatalogs.OrderTime, employees.empname, stations.stationname FROM ((custsdatalogs INNER JOIN ";
             x+=" employees ON custsdatalogs.EmpID = employees.empid) INNER JOIN stations ON custsdatalogs.stationid = stations.stationid)WHERE (custsdatalogs.orderid = @orderid) UNION ALL ";
             x+=" SELECT orders.notes,orders.OrderDate, orders.OrderTime, employees_1.empname, stations.stationname FROM ((orders INNER JOIN ";
             x+=" employees employees_1 ON orders.EmpID = employees_1.empid) INNER JOIN stations ON orders.stationid = stations.stationid) WHERE (orders.orderid = @orderid2) ORDER BY ORDERTIME";

             // The same order id is bound under two names, one for each half of the UNION ALL.
             cn.pa_int();
             cn.pa.ParameterName="@orderid";
             cn.pa.Value=orderid;
             cn.cmd1.Parameters.Add(cn.pa);

             cn.pa_int();
             cn.pa.ParameterName="@orderid2";
             cn.pa.Value=orderid;
             cn.cmd1.Parameters.Add(cn.pa);

             cn.cmd1.CommandText=x;
             cn.da.SelectCommand=cn.cmd1;
             DataSet ds=new DataSet();
             cn.da.Fill(ds);

             return ds;
         }

         public DataSet Getdelivery_ordersCost_statics(int x)
         {
             // Same totals as Getdelivery_ordersCost, with an order count co, grouped by employee
             // id and name, so namesakes stay on separate rows.
             string cmdstr = "SELECT employees.empid,employees.empname, sum(orders.debit-orders.servicecost) as tot,sum(orders.servicecost) as ser,sum(orders.debit) as cost,count(*) as co FROM employees";
             cmdstr += " INNER JOIN orders ON employees.empid = orders.DeliverierID where (orders.shiftsn =" + x.ToString() + ") GROUP BY employees.empid,employees.empname";

             DataSet ds = new DataSet();
             cn.cmd1.Parameters.Clear();
             cn.cmd1.CommandText = cmdstr;
             cn.da.SelectCommand = cn.cmd1;
             cn.da.Fill(ds);
             return ds;
         }
         public DataSet Getdelivery_ordersCost_statics(int x,int deliverierid)
         {

             // Totals one deliverer's orders in shift x per area, with tot rounded to 2. Because
             // areas is inner-joined after the left join, orders without an address or area are
             // dropped.
             string cmdstr = "select areas.areaname as ee, round( sum(debit),2)  as tot,count(*) as cc from orders left join delivery_address ";
             cmdstr += " on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode where orders.shiftsn =" + x.ToString() + " and  deliverierid=" + deliverierid.ToString() + " group by areas.areaname ";
             DataSet ds = new DataSet();
             cn.cmd1.Parameters.Clear();
             cn.cmd1.CommandText = cmdstr;
             cn.da.SelectCommand = cn.cmd1;
             cn.da.Fill(ds);
             return ds;


         }
         /// <summary>
         /// Delivery totals per employee over the shifts found for d1..d2 in one branch. shifts
         /// returns a readable label of those serials.
         /// </summary>
         public DataSet Getdelivery_ordersCost_statics(DateTime d1,DateTime d2, int branchid,out string shifts)
         {
             report rpt = new report();
             // An array of exactly two serials is read as an inclusive range, so {12,15} becomes
             // "between 12 and 15". Any other length is read as a list, so {12,14,18} becomes "in
             // (12,14,18)".
             int[] ss = rpt.GetShiftsInPeroid(branchid, d1, d2);
             string sh = "";
             string cmdstr;
             DataSet ds;
             if (ss.Length == 2)
             {
                 shifts = " شفتات من ";
                 shifts += ss[0].ToString();
                 shifts += " : ";
                 shifts += ss[1].ToString();
                 sh = " between " + ss[0].ToString() + " and " + ss[1].ToString();
             }
             else
             {
                 string shift_ids = "";
                 // With no serials shift_ids becomes -1, a serial no shift has.
                 if (ss.Length > 0)
                 {
                     foreach (int x in ss)
                         shift_ids += x.ToString() + ",";
                     // Drops the trailing comma: "3,7,9," becomes "3,7,9".
                     shift_ids = shift_ids.Remove(shift_ids.Length - 1);
                 }
                 // The label is built before the -1 substitution, so with no shifts it lists no
                 // serial.
                 shifts = " شفتات : " + shift_ids ;
                 if (shift_ids == "") shift_ids = "-1";
                 sh = " in (" + shift_ids + ")";
             }
             cmdstr = "SELECT employees.empid,employees.empname, sum(orders.debit-orders.servicecost) as tot,sum(orders.servicecost) as ser,sum(orders.debit) as cost,count(*) as co FROM employees";
             // branchid is always added as a filter here; there is no zero check.
             cmdstr += " INNER JOIN orders ON employees.empid = orders.DeliverierID where orders.shiftsn " + sh +  "  and branchid=" + branchid.ToString() + "  GROUP BY employees.empid,employees.empname";

             ds = new DataSet();
             cn.cmd1.Parameters.Clear();
             cn.cmd1.CommandText = cmdstr;
             cn.da.SelectCommand = cn.cmd1;
             cn.da.Fill(ds);
             return ds;
         }
         /// <summary>
         /// Per-area delivery totals for one deliverer over the shifts found for d1..d2, resolved
         /// the same way as in the overload above.
         /// </summary>
         public DataSet Getdelivery_ordersCost_statics(DateTime d1, DateTime d2, int branchid,int deliverierid)
         {
             report rpt = new report();
             int[] ss = rpt.GetShiftsInPeroid(branchid, d1, d2);
             string sh = "";
             string cmdstr;
             DataSet ds;
             if (ss.Length == 2)
             {
                 
                 sh = " orders.shiftsn between " + ss[0].ToString() + " and " + ss[1].ToString();
             }
             else
             {
                 string shift_ids = "";
                 if (ss.Length > 0)
                 {
                     foreach (int x in ss)
                         shift_ids += x.ToString() + ",";
                     shift_ids = shift_ids.Remove(shift_ids.Length - 1);
                 }
                 if (shift_ids == "") shift_ids = "-1";
                 sh = " orders.shiftsn in (" + shift_ids + ")";
             }
             cmdstr = "select areas.areaname as ee, round( sum(debit),2)  as tot,count(*) as cc from orders left join delivery_address ";
             // The branch is filtered on orders.branchid. Orders without an address or area drop
             // out at the inner join to areas.
             cmdstr += " on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode where  orders.branchid=" + branchid.ToString() + " and  deliverierid=" + deliverierid.ToString() + " and " +sh+" group by areas.areaname ";
             ds = new DataSet();
             cn.cmd1.Parameters.Clear();
             cn.cmd1.CommandText = cmdstr;
             cn.da.SelectCommand = cn.cmd1;
             cn.da.Fill(ds);
             return ds;
         }

       

         public DataSet Getdelivery_ordersCost_holded(int branchid)
         {
             // Delivery totals per employee for orders with orderstatus 4 in the branch, with no
             // shift or date limit.
             string cmdstr = "SELECT employees.empid,employees.empname, sum(orders.debit-orders.servicecost) as tot,sum(orders.servicecost) as ser,sum(orders.debit) as cost,count(*) as co FROM employees";
             cmdstr += " INNER JOIN orders ON employees.empid = orders.DeliverierID where orderstatus=4 and branchid=" + branchid.ToString() + " GROUP BY employees.empid,employees.empname";

             DataSet ds = new DataSet();
             cn.cmd1.Parameters.Clear();
             cn.cmd1.CommandText = cmdstr;
             cn.da.SelectCommand = cn.cmd1;
             cn.da.Fill(ds);
             return ds;
         }
         public DataSet Getdelivery_ordersCost_holded(int branchid,int deliverierid)
         {

             string cmdstr = "";
              // Per-area totals for one deliverer's orderstatus 4 orders in the branch.
              cmdstr = "select areas.areaname as ee, round( sum(debit),2)  as tot,count(*) as cc from orders left join delivery_address ";
              cmdstr += " on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode where orderstatus=4 and branchid=" + branchid.ToString() + " and  deliverierid=" + deliverierid.ToString() + " group by areas.areaname ";
             
             cn.cmd1.CommandText = cmdstr;
             cn.da.SelectCommand = cn.cmd1;
             DataSet ds = new DataSet();
             cn.da.Fill(ds);
             return ds;
         }

         /// <summary>
         /// Per-area totals of delivery orders, with a grand-total row. peroid limits the orders to
         /// the shifts found for str..end, and a nonzero branchid limits them to that branch.
         /// </summary>
         public DataSet GetDeliveryAreaSaleStatic(int branchid, DateTime str, DateTime end,bool peroid,bool holded,int Ordering)
         {
             cn.cmd1.Parameters.Clear();
             string cmdstr = "";

             report rpt = new report();
             int[] ss = rpt.GetShiftsInPeroid(branchid, str, end);
             string sh = "";
             if (ss.Length == 2)
             {
             
                 sh = " between " + ss[0].ToString() + " and " + ss[1].ToString();
             }
             else
             {
                 string shift_ids = "";
                 if (ss.Length > 0)
                 {
                     foreach (int x in ss)
                         shift_ids += x.ToString() + ",";
                     shift_ids = shift_ids.Remove(shift_ids.Length - 1);
                 }
              
                 if (shift_ids == "") shift_ids = "-1";
                 sh = " in (" + shift_ids + ")";
             }

           
             

            if (peroid)
            {
                // This text starts with AND and no WHERE, so it joins the ON clause of the inner
                // join to areas. For an inner join that filters rows just as a WHERE would.
                cmdstr = "  AND orders.shiftsn "+ sh ;
            }
            if (branchid != 0)
            {
                // A WHERE is opened only when the period filter was not added; otherwise the
                // branch condition is also appended to the ON clause.
                if (cmdstr == "") cmdstr = " where ";
                else 
                    cmdstr += " and ";
                cmdstr += "  orders.branchid= " + branchid.ToString();
            }
            
            
              string query = "";
              // WITH CUBE adds a grand-total row where ee is null and total (GROUPING) is 1; every
              // area row has total 0.
              query = "select areas.areaname as ee,grouping(areaname) as total, round( sum(debit),2)  as tot,count(*) as cc from orders left join delivery_address ";
              query += " on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode "+ cmdstr +"group by areas.areaname with cube";
             
             cn.cmd1.CommandText = query;
             cn.da.SelectCommand = cn.cmd1;
             DataSet ds = new DataSet();
             cn.da.Fill(ds);
             return ds;
         }




         public DataSet GetMiter_ordersCost_statics(int shiftno)
         {
             // For each waiter (miterid) in the shift: tot is debit less added, ser is added, plus
             // the order count.
             string cmdstr = "SELECT employees.empname, sum(orders.debit-orders.added) as tot,sum(orders.added) as ser,sum(orders.debit) as cost,count(*) as co FROM employees";
             // Only fully paid orders are counted, that is, those where credit+bank2debit equals
             // debit.
             cmdstr += " INNER JOIN orders ON employees.empid = orders.miterid where (orders.shiftsn =" + shiftno.ToString() + ") and credit+bank2debit=debit GROUP BY employees.empname";

             DataSet ds = new DataSet();
             cn.cmd1.Parameters.Clear();
             cn.cmd1.CommandText = cmdstr;
             cn.da.SelectCommand = cn.cmd1;
             cn.da.Fill(ds);
             return ds;
         }

         /// <summary>
         /// Waiter totals over the shifts found for d1..d2 in the branch, with the same
         /// range-or-list handling and label as the delivery overload.
         /// </summary>
         public DataSet GetMiter_ordersCost_statics(DateTime d1,DateTime d2,int branchid,out string shifts)
         {
             report rpt = new report();
             int[] ss = rpt.GetShiftsInPeroid(branchid, d1, d2);
             string sh = "";
             string cmdstr;
             DataSet ds;
             if (ss.Length == 2)
             {
                 shifts = " شفتات من ";
                 shifts += ss[0].ToString();
                 shifts += " : ";
                 shifts += ss[1].ToString();
                 sh = " between " + ss[0].ToString() + " and " + ss[1].ToString();
             }
             else
             {
                 string shift_ids = "";
                 if (ss.Length > 0)
                 {
                     foreach (int x in ss)
                         shift_ids += x.ToString() + ",";
                     shift_ids = shift_ids.Remove(shift_ids.Length - 1);
                 }
                 shifts = " شفتات : " + shift_ids ;
                 if (shift_ids == "") shift_ids = "-1";
                 sh = " in (" + shift_ids + ")";
             }
             cmdstr = "SELECT employees.empname, sum(orders.debit-orders.added) as tot,sum(orders.added) as ser,sum(orders.debit) as cost,count(*) as co FROM employees";
             cmdstr += " INNER JOIN orders ON employees.empid = orders.miterid where orders.shiftsn " + sh +  " and credit+bank2debit=debit  and branchid=" + branchid.ToString() + "  GROUP BY employees.empname";

             ds = new DataSet();
             cn.cmd1.Parameters.Clear();
             cn.cmd1.CommandText = cmdstr;
             cn.da.SelectCommand = cn.cmd1;
             cn.da.Fill(ds);
             return ds;
         }

         public DataSet GetMiter_ordersCost_holded(int branchid)
         {

             // Waiter totals for the branch's orders that are not fully paid, from any shift.
             string cmdstr = "SELECT employees.empname, sum(orders.debit-orders.added) as tot,sum(orders.added) as ser,sum(orders.debit) as cost,count(*) as co FROM employees";
             cmdstr += " INNER JOIN orders ON employees.empid = orders.miterid where credit+bank2debit<>debit and branchid=" + branchid.ToString() + " GROUP BY employees.empname";

             DataSet ds = new DataSet();
             cn.cmd1.Parameters.Clear();
             cn.cmd1.CommandText = cmdstr;
             cn.da.SelectCommand = cn.cmd1;
             cn.da.Fill(ds);
             return ds;
         }


         
         /// <summary>
         /// Order count and debit total per employee who entered the orders, over edate d1..d2
         /// inclusive.
         /// </summary>
         public DataSet GetAgent_ordersCost_statics(DateTime d1, DateTime d2, int branchid,bool callcenter)
         {
             cn.cmd1.Parameters.Clear();
             string cmdstr = "SELECT employees.empname, sum(orders.debit) as cost,count(*) as co FROM employees";
             cmdstr += " INNER JOIN orders ON employees.empid = orders.empid where orders.edate between @d1 and @d2  ";

             // The else belongs to the inner if. With branchid 0 no branch filter is added;
             // callcenter filters by the stations of the branch; otherwise orders.branchid is
             // used.
             if (branchid != 0)
                 if(callcenter)
                     cmdstr+=" and stationid in (select stationid from stations where branchid="+branchid.ToString()+")";
                 else 
                    cmdstr += " and branchid=" + branchid.ToString();
             cmdstr += "  GROUP BY employees.empname";

             DataSet ds = new DataSet();
             cn.cmd1.CommandText = cmdstr;

             cn.pa_date();
             cn.pa.Value = d1;
             cn.pa.ParameterName = "@d1";

             cn.cmd1.Parameters.Add(cn.pa);
             cn.pa_date();
             cn.pa.Value = d2;
             cn.pa.ParameterName = "@d2";
             cn.cmd1.Parameters.Add(cn.pa);


             cn.da.SelectCommand = cn.cmd1;
             cn.da.Fill(ds);
             return ds;
         }

         /// <summary>
         /// Runs the same per-employee query as GetAgent_ordersCost_statics and shows it in the
         /// peroid_statics report with a title.
         /// </summary>
         public void PrintAgent_ordersCost_statics(DateTime d1, DateTime d2, int branchid, bool callcenter,string title)
         {
             cn.cmd1.Parameters.Clear();
             // The ee, tot and cc aliases are the column names loaded into the report's
             // "peroid_static" table.
             string cmdstr = "SELECT employees.empname as ee, sum(orders.debit) as tot,count(*) as cc FROM employees";
             cmdstr += " INNER JOIN orders ON employees.empid = orders.empid where  orders.edate between @d1 and @d2  ";

             if (branchid != 0)
                 if (callcenter)
                     cmdstr += " and stationid in (select stationid from stations where branchid=" + branchid.ToString() + ")";
                 else
                     cmdstr += " and branchid=" + branchid.ToString();
             cmdstr += "  GROUP BY employees.empname";

             DataSet ds = new DataSet();
             cn.cmd1.CommandText = cmdstr;
             cn.pa_date();
             cn.pa.Value = d1;
             cn.pa.ParameterName = "@d1";

             cn.cmd1.Parameters.Add(cn.pa);
             cn.pa_date();
             cn.pa.Value = d2;
             cn.pa.ParameterName = "@d2";
             cn.cmd1.Parameters.Add(cn.pa);


             cn.da.SelectCommand = cn.cmd1;

             peroid_statics repo = new peroid_statics();
             cn.da.Fill(ds, "peroid_static");
             repo.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);
             // The title query uses no parameters, so the date parameters are cleared first.
             cn.cmd1.Parameters.Clear();
             cmdstr = "SELECT  '";
             // Single quotes are doubled to fit inside the SQL literal, so it's becomes 'it''s'. A
             // null title gives an empty one.
             cmdstr += (title ?? "").Replace("'", "''");
             cmdstr += "' as title ";
             cn.cmd1.CommandText = cmdstr;
             cn.da.SelectCommand = cn.cmd1;
            
             // Adds a second table named "title" to the same DataSet, next to "peroid_static".
             cn.da.Fill(ds,"title");
             repo.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
             reportviewer viewer = new reportviewer(repo, false, new string[0]);
             viewer.Show();
         }




         /// <summary>
         /// Cashier orders of the period taken by delivery men (emptype 1, DeliverierID), waiters
         /// (2, miterid) or representatives (3, mndobid), for one person (empid) or all (0) and
         /// one branch or all (0); for the Deliveries_Miters_Orders screen.
         /// </summary>
         public DataSet GetEmpOrders(int emptype, int empid, int branchid, DateTime d1, DateTime d2)
         {
             // Any emptype other than 1 or 2 filters on orders.mndobid, but only emptype 3
             // switches the name column and the join to mndobins.
             string fld = emptype == 1 ? "orders.DeliverierID" : emptype == 2 ? "orders.miterid" : "orders.mndobid";
             string cmdstr = "SELECT orders.OrderID, orders.billno, orders.edate, ordertypes.ordertype, orders.debit, orders.servicecost, ";
             cmdstr += emptype == 3 ? "mndobins.mndobname as empname" : "employees.empname";
             cmdstr += ", CASE WHEN debit=(credit+BANK2DEBIT) THEN 'true' ELSE 'false' END as paid FROM orders INNER JOIN ordertypes ON orders.OrderType = ordertypes.ordertypeid ";
             cmdstr += emptype == 3 ? " INNER JOIN mndobins ON mndobins.mndobid = orders.mndobid " : " INNER JOIN employees ON employees.empid = " + fld;
             // fld > 0 keeps only orders that have someone assigned in that role.
             cmdstr += " WHERE orders.processid = @processid AND " + fld + " > 0 AND orders.edate BETWEEN @d1 AND @d2";
             cn.cmd1.Parameters.Clear();
             cn.pa_int(); cn.pa.ParameterName = "@processid"; cn.pa.Value = (int)processes.CashierBill; cn.cmd1.Parameters.Add(cn.pa);
             cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = d1; cn.cmd1.Parameters.Add(cn.pa);
             cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = d2; cn.cmd1.Parameters.Add(cn.pa);
             // An empid or branchid of 0 adds no filter and binds no parameter.
             if (empid > 0)
             {
                 cmdstr += " AND " + fld + " = @empid";
                 cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = empid; cn.cmd1.Parameters.Add(cn.pa);
             }
             if (branchid > 0)
             {
                 cmdstr += " AND orders.branchid = @branchid";
                 cn.pa_int(); cn.pa.ParameterName = "@branchid"; cn.pa.Value = branchid; cn.cmd1.Parameters.Add(cn.pa);
             }
             // empname is the column name in both join branches, so this ORDER BY works for every
             // emptype.
             cmdstr += " ORDER BY empname, orders.OrderID";
             DataSet ds = new DataSet();
             cn.cmd1.CommandText = cmdstr;
             cn.da.SelectCommand = cn.cmd1;
             cn.da.Fill(ds);
             return ds;
         }
    }
}
