/*
 * Reads and updates delivery orders for one branch. It builds SQL text for order lists filtered by
 * employee role, status, date range or shift, and fills DataSets through a shared con object. It
 * also prints an employee order report and moves orders through the delivery statuses, writing log
 * rows as it goes. Every method runs on the same cn.cmd1 command: it clears the parameters first,
 * then sets CommandText, so each call replaces what the previous call left. Lookups close cn.rd
 * before returning, and status changes run an update followed by one to three inserts into
 * custsdatalogs tagged with the current user and station.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
namespace Sales_Stocks
{
    class deliveryfollowup
    {
        /// <summary>
        /// One con instance per deliveryfollowup object, and every method shares its cmd1, da, pa
        /// and rd members. Calls on the same instance therefore must not run at the same time, and
        /// each method starts by clearing cmd1.Parameters so values from a previous call do not
        /// linger.
        /// </summary>
        con cn= new con();
        /// <summary>
        /// Public and static so other code can use the same note text. SendForDelivery and
        /// ReSendForDelivery write it into custsdatalogs when an order goes out.
        /// </summary>
        public static string fordeliveryString = "خروج للتوصيل";
        public static string PreparingString = "استقبال وبدء التنفيذ";
        /// <summary>
        /// Returns one table of orders tied to empid in the role chosen by emptypeID. With rightNow
        /// the list holds only orders still out for delivery, or type 3 orders whose credit plus
        /// bank2debit does not equal debit. Otherwise it is limited to one shift, or to an edate
        /// range when shiftserial is 0.
        /// </summary>
        public DataSet GetOrders_forEmp(bool rightNow, int branchid, int empid, int emptypeID, DateTime d1, DateTime d2, int shiftserial)
        {

            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();
           
            // cost removes the added and servicecost amounts from debit and puts substracted back;
            // for example debit 120, added 10, servicecost 15 and substracted 5 give 120 - 25 + 5
            // = 100.
            string strsql2 = "SELECT orders.OrderID,orders.Ordertime, orderstatus.statusname, custname,(select areaname from areas where areacode=area) as areaname, orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost, orders.servicecost,orders.added, ";
            strsql2 += " orders.substracted, orders.debit , employees.empname   FROM (employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN ";
            strsql2 += "  orderstatus ON orders.orderstatus = orderstatus.statuscode left join Delivery_customers on delivery_customers.custid=orders.custid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid ";
            // Type 4 skips the branch filter, so its employee condition must open the WHERE clause
            // itself; every other type starts WHERE on branchid and appends its condition with
            // "and".
            if (emptypeID != 4) strsql2 += " WHERE (orders.branchid = " + branchid + ") ";
            // emptypeID picks the order column matched against empid: -1 uses mndobid, 1
            // deliverierid, 2 miterid, 3 orders.empid. Any other value, including 4, also uses
            // orders.empid.
            if (emptypeID == -1) strsql2 += "and mndobid =" + empid;
            else if (emptypeID == 1) strsql2 += "and deliverierid =" + empid;
            else if (emptypeID == 2) strsql2 += "and miterid =" + empid;
            else if (emptypeID == 3) strsql2 += "and orders.empid =" + empid;
            else strsql2 += (emptypeID == 4 ? " where" : " and") + " orders.empid =" + empid;

            // The filter below is ignored when rightNow is true, so d1, d2 and shiftserial matter
            // only for the historical view.
            if (!rightNow)
            {
                // A shiftserial of 0 means no shift was chosen, so the date range is used; any
                // other value filters on orders.shiftsn and ignores d1 and d2.
                if (shiftserial == 0)
                {
                    strsql2 += " and edate between @d1  and  @d2";

                    // cn.pa is filled and added once per placeholder, with pa_date() called before
                    // each, so @d1 and @d2 are two separate entries on cmd1.
                    cn.pa_date();

                    cn.pa.Value = d1;
                    cn.pa.ParameterName = "@d1";
                    cn.cmd1.Parameters.Add(cn.pa);

                    cn.pa_date();
                    cn.pa.Value = d2;
                    cn.pa.ParameterName = "@d2";
                    cn.cmd1.Parameters.Add(cn.pa);
                }
                else
                    strsql2 = strsql2 + " and orders.shiftsn=" + shiftserial;
            }
            else
                strsql2 = strsql2 + " and ( orders.orderstatus=" + (int)OrderStatus.For_Delivery+ " or (credit+bank2debit<>debit and ordertype="+3+")) ";
             

            // Ordering by OrderID keeps the grid in order-creation sequence regardless of which
            // filter was applied.
            strsql2 += " ORDER BY orders.OrderID ";
            cn.cmd1.CommandText = strsql2;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;

        }
        /// <summary>
        /// Builds and shows a report of the same orders as GetOrders_forEmp, without the rightNow
        /// view. It fills three tables in one DataSet, "ordersReport", "agentbills" and "title",
        /// hands each to the matching table of an ordersReport, and opens it in a reportviewer.
        /// </summary>
        public void PrintOrders_forEmp(string text, int branchid, int empid, int emptypeID, DateTime d1, DateTime d2, int shiftserial)
        {
            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();
            string strsql2 = "SELECT orders.OrderID,orders.Ordertime, orderstatus.statusname, custname,(select areaname from areas where areacode=area) as areaname, orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost, orders.servicecost,orders.added, ";
            strsql2 += " orders.substracted, orders.debit , employees.empname   FROM (employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN ";
            strsql2 += "  orderstatus ON orders.orderstatus = orderstatus.statuscode left join Delivery_customers on delivery_customers.custid=orders.custid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid ";
            // The report heading grows in three parts: a role label chosen by emptypeID, then the
            // caller's text, then a line describing the date range or shift.
            string strTitle = "";
            if (emptypeID != 4)
            {
                strsql2 += " WHERE (orders.branchid = " + branchid + ") ";

            }

            // Same role-to-column mapping as GetOrders_forEmp; each branch also picks the heading
            // label for that role.
            if (emptypeID == -1)
            {
                strsql2 += "and mndobid =" + empid;
                strTitle = "تقرير اوردرات وسيط";
                strTitle = strTitle + '\n' + text;
            }
            else if (emptypeID == 1)
            {
                strsql2 += "and deliverierid =" + empid;
                strTitle = "تقرير اوردرات طيار";
                strTitle = strTitle + '\n' + text;
            }
            else if (emptypeID == 2)
            {
                strsql2 += "and miterid =" + empid;
                strTitle = "تقرير اوردرات ميتر";
                strTitle = strTitle + '\n' + text;

            }
            else if (emptypeID == 3)
            {
                strsql2 += "and orders.empid =" + empid;
                strTitle = "تقرير اوردرات كاشير";
                strTitle = strTitle + '\n' + text;

            }
            else
            {
                strsql2 += (emptypeID == 4 ? " where" : " and") + " orders.empid =" + empid;
                strTitle = "تقرير اوردرات ايجنت";
                strTitle = strTitle + '\n' + text;

            }

            // Unlike GetOrders_forEmp, a period or shift filter is always applied here.
            if (shiftserial == 0)
            {
                strsql2 += " and edate between @d1  and  @d2";

                cn.pa_date();

                cn.pa.Value = d1;
                cn.pa.ParameterName = "@d1";
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.Value = d2;
                cn.pa.ParameterName = "@d2";
                cn.cmd1.Parameters.Add(cn.pa);
                // The dates are written as year/month/day from their numeric parts, with no zero
                // padding.
                strTitle = strTitle + "\n" + " فى الفترة من " + d1.Year + "/" + d1.Month + "/" + d1.Day + " إلى " + d2.Year + "/" + d2.Month + "/" + d2.Day;

            }
            else
                {
                    strsql2 = strsql2 + " and orders.shiftsn=" + shiftserial;
                    strTitle = strTitle + "\n" + "عرض شفت رقم :" + shiftserial;
                }
            strsql2 += " ORDER BY orders.OrderID ";
            cn.cmd1.CommandText = strsql2;
            cn.da.SelectCommand = cn.cmd1;
            CashierReports.ordersReport r1 = new CashierReports.ordersReport();
            // The table name passed to Fill must match the report's table name, because the next
            // line looks it up by that name.
            cn.da.Fill(ds, "ordersReport");
            r1.Database.Tables["ordersReport"].SetDataSource(ds.Tables["ordersReport"]);

            // Clearing drops the @d1/@d2 entries from the first query; they are added again below
            // because the detail query uses the same placeholders.
            cn.cmd1.Parameters.Clear();
            // Line-level detail for the report: sumi and sumii are the in and out quantities times
            // price, reduced by the discount percentage. expiredate is returned as an empty string
            // even though expires is joined.
            strsql2 = "SELECT items.itemname,  convert(varchar, orderDetail.inquantity)   AS quantity,convert(varchar, orderDetail.outquantity ) AS quantity2, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.inquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumi, ";
            strsql2 += "(orderDetail.outquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumii, stocks.stockname, orderDetail.netprice,  '' as expiredate,  orderDetail.orderid FROM orderDetail inner join compoundsdata on compoundsdata.compoundid=orderdetail.compoundid INNER JOIN items ON compoundsdata.itemcode = items.itemcode  INNER JOIN units ON orderDetail.unitid = units.unitid     INNER JOIN stocks ON orderDetail.stockid = stocks.stockid  LEFT JOIN expires ON orderDetail.expirecode = expires.expirecode ";
            // The subquery repeats the order filter from the first query so the detail rows belong
            // to the same orders. The closing parenthesis is appended at the end, after the date
            // or shift condition.
            strsql2 += "  where orderid in (select orderid from   orders  ";
            if (emptypeID != 4) strsql2 += " WHERE (orders.branchid = " + branchid + ") ";
            if (emptypeID == -1) strsql2 = strsql2 + "and mndobid =" + empid;
            else if (emptypeID == 1) strsql2 = strsql2 + "and deliverierid =" + empid;
            else if (emptypeID == 2) strsql2 = strsql2 + "and miterid =" + empid;
            else if (emptypeID == 3) strsql2 = strsql2 + "and orders.empid =" + empid;
            else  strsql2 = strsql2 + (emptypeID == 4 ? " where" : " and") + " orders.empid =" + empid;
            if (shiftserial == 0)
            {
                strsql2 += " and edate between @d1  and  @d2";

                cn.pa_date();

                cn.pa.Value = d1;
                cn.pa.ParameterName = "@d1";
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.Value = d2;
                cn.pa.ParameterName = "@d2";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                strsql2 = strsql2 + " and orders.shiftsn=" + shiftserial;
            }
            strsql2 += ")";
            cn.cmd1.CommandText = strsql2;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds, "agentbills");
            r1.Database.Tables["agentbills"].SetDataSource(ds.Tables["agentbills"]);

            cn.cmd1.Parameters.Clear();
            // The heading is passed as a parameter and selected back as a one-row "title" table,
            // so the report can bind it like any other data source.
            strsql2 = "SELECT  @title";
            strsql2 = strsql2 + " as title ";
            cn.cmd1.Parameters.AddWithValue("@title", strTitle);
            cn.cmd1.CommandText = strsql2;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            r1.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            
            // Shown without blocking, so this method returns while the viewer is still open.
            reportviewer f1 = new reportviewer(r1, false);
            f1.Show();
        }

        /// <summary>
        /// Lists a branch's orders with the full delivery address joined into areaname. A status of
        /// 0 means no status filter; any other value keeps only that status. When peroid is false,
        /// d1 and d2 are not used.
        /// </summary>
        public DataSet GetOrdersDelivery(int branchid, int status, bool peroid, DateTime d1, DateTime d2)
        {

            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();

            string strsql2 = "SELECT orders.OrderID,billno,orders.Ordertime, orderstatus.statusname, custname,areaname +' _ '+Delivery_address.address+' _ '+bulidno  as areaname, orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost, orders.servicecost,orders.added, ";
            strsql2 += " orders.substracted, orders.debit , employees.empname   FROM (employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN ";
            // Delivery_customers is an inner join here, so orders without a matching customer row
            // are left out, unlike GetOrders_forEmp.
            strsql2 += "  orderstatus ON orders.orderstatus = orderstatus.statuscode inner join Delivery_customers on delivery_customers.custid=orders.custid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid left JOIN areas on areas.areacode=area ";
            strsql2 += " WHERE (orders.branchid = " + branchid + ") ";
            if (status != 0) strsql2 += "and orderstatus in(" + status + ")";

            if (peroid)
            {
                strsql2 += " and edate between @d1  and  @d2";

                cn.pa_date();

                cn.pa.Value = d1;
                cn.pa.ParameterName = "@d1";
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.Value = d2;
                cn.pa.ParameterName = "@d2";
                cn.cmd1.Parameters.Add(cn.pa);
            }

            strsql2 += " ORDER BY orders.OrderID ";
            cn.cmd1.CommandText = strsql2;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;

        }
        /// <summary>
        /// Returns the branch's Ready and/or In_Progress orders, ordered by billno and showing
        /// recieveTime as ordertime.
        /// </summary>
        public DataSet GetPreparingOrders(int branchid, bool ready, bool inprogress)
        {

            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();
            string strsql2 = "SELECT orders.OrderID,orders.billno,recieveTime as ordertime , ";
            strsql2 += " orderstatus.statusname, custname,areaname +' _ '+Delivery_address.address+' _ '+bulidno  as areaname, orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost,";
            strsql2 += " orders.servicecost,orders.added,  orders.substracted, orders.debit , employees.empname  FROM ";
            strsql2 += "(employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN ";
            strsql2 += "  orderstatus ON orders.orderstatus = orderstatus.statuscode inner join Delivery_customers on delivery_customers.custid=orders.custid";
            strsql2 += " left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid left JOIN areas on areas.areacode=area ";
            strsql2 += " WHERE (orders.branchid = " + branchid + ") ";
            // The parenthesised condition is built from the two flags. Both true gives "Ready or
            // In_Progress"; one gives just that status. Both false inserts 1=0, which keeps the
            // SQL valid and returns no rows.
            strsql2 += "and (";
            if (ready) strsql2 += " orderstatus =" + (int)OrderStatus.Ready;
            if (inprogress & ready) strsql2 += " or ";
                
            if (inprogress)strsql2 +=   " orderstatus =" + (int)OrderStatus.In_Progress;
            if (!inprogress && !ready) strsql2 += " 1=0";
            strsql2 += ") ORDER BY billno ";
            cn.cmd1.CommandText = strsql2;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;

        }
        /// <summary>
        /// True when the order is Ready or In_Progress, the states from which it may be sent out.
        /// HasRows answers without reading a row, and the reader is closed before cmd1 can run
        /// again.
        /// </summary>
        public bool IsForDelivery(int orderid)
        {
            bool isfordelivery = false;
            cn.cmd1.Parameters.Clear();
            string strsql = "select * from orders where orderid=" + orderid + " and orderstatus in (" + (int)OrderStatus.Ready + "," + (int)OrderStatus.In_Progress + ")";
            cn.cmd1.CommandText = strsql;
            cn.rd = cn.cmd1.ExecuteReader();
            isfordelivery = cn.rd.HasRows;

            cn.rd.Close();
            return isfordelivery;


        }
        /// <summary>
        /// Marks the order as out for delivery, stamps OutTime with the server time and stores the
        /// deliverer id. It then writes two log rows: one with the deliverer name after a fixed
        /// prefix, and one with fordeliveryString.
        /// </summary>
        public void SendForDelivery(int orderid, int deliveryerid, string deliverman)
        {
            cn.cmd1.Parameters.Clear();
            string strsql = "update orders set  OutTime=GETDATE(), orderstatus=" + (int)OrderStatus.For_Delivery + " ,deliverierid=" + deliveryerid;

            strsql = strsql + " where orderid=" + orderid;
            cn.cmd1.CommandText = strsql;
            cn.cmd1.ExecuteNonQuery();
            
            //--------
            cn.cmd1.Parameters.Clear();
            // The deliverer name is joined to the note text in SQL; a null deliverman is sent as
            // an empty string so the note still gets the prefix.
            strsql = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'طيار ديلفرى :' + @deliverman)";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.Parameters.AddWithValue("@deliverman", deliverman ?? "");

            cn.cmd1.CommandText = strsql;
            cn.cmd1.ExecuteNonQuery();
            //--------
            cn.cmd1.Parameters.Clear();
            // fordeliveryString is placed in the SQL text inside quotes rather than as a
            // parameter.
            strsql = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'"+fordeliveryString+"')";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = strsql;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Changes the deliverer and OutTime of an order without touching its status, then writes
        /// three log rows: a change note, the new deliverer name and fordeliveryString.
        /// </summary>
        public void ReSendForDelivery(int orderid, int deliveryerid, string deliverman)
        {
            cn.cmd1.Parameters.Clear();
            string strsql = "update orders set   OutTime=GETDATE(),deliverierid=" + deliveryerid;
            strsql = strsql + " where orderid=" + orderid;
            cn.cmd1.CommandText = strsql;
            cn.cmd1.ExecuteNonQuery();

            //--------
            cn.cmd1.Parameters.Clear();
            strsql = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تغير رجل التوصيل')";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = strsql;
            cn.cmd1.ExecuteNonQuery();
            //--------
            strsql = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'طيار ديلفرى :' + @deliverman)";
            // Parameters are not cleared before this insert, so it reuses @orderid, @empid and
            // @stationid from the previous insert and only adds @deliverman. Adding a Clear here
            // would require those three to be added again.
            cn.cmd1.Parameters.AddWithValue("@deliverman", deliverman ?? "");
            cn.cmd1.CommandText = strsql;
            cn.cmd1.ExecuteNonQuery();
            //--------
            cn.cmd1.Parameters.Clear();
            strsql = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'" + fordeliveryString + "')";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = strsql;
            cn.cmd1.ExecuteNonQuery();



        }
        /// <summary>
        /// Lists the branch's orders currently out for delivery. employees is joined on
        /// deliverierid, so empname is the deliverer, not the employee who took the order, and
        /// ordertime shows OutTime.
        /// </summary>
        public DataSet GetForDeliveryOrders(int branchid)
        {

            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();

            string strsql2 = "SELECT orders.OrderID,orders.billno, OutTime as ordertime , ordertypes.ordertype, custname,areaname +' _ '+Delivery_address.address+' _ '+bulidno  as areaname, ";
            strsql2 += " orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost, orders.servicecost,orders.added, ";
            strsql2 += " orders.substracted, orders.debit , employees.empname   FROM orders inner JOIN employees  ON employees.empid = orders.deliverierid ";
            strsql2 += "  INNER JOIN ordertypes ON orders.OrderType = ordertypes.ordertypeid inner join Delivery_customers on delivery_customers.custid=orders.custid";
            strsql2 += " left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid left JOIN areas on areas.areacode=area ";
            strsql2 += " WHERE (orders.branchid = " + branchid + ") and orderstatus =" + (int)OrderStatus.For_Delivery + "  ORDER BY orders.billno ";
            cn.cmd1.CommandText = strsql2;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;

        }
        /// <summary>
        /// Lists type 3 orders waiting for the customer, with their table and section names and the
        /// customer's phone numbers. Orders without a matching table, section or customer are
        /// dropped by the inner joins.
        /// </summary>
        public DataSet GetWaitingReservedTablesOrders(int branchid)
        {

            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();

            string strsql2 = "SELECT orders.OrderID,billno,worthdate ,   custname,tel1,tel2,tel3,sectionname ,tablename , ";
            strsql2 += " orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost  FROM   orders INNER JOIN tables ON orders.tableno = tables.tableid  ";
            strsql2 += "  inner join sections on sections.sectionid=tables.sectionid inner join Delivery_customers on delivery_customers.custid=orders.custid";
            strsql2 += "  WHERE (orders.branchid = " + branchid + ") and ordertype=" + 3 + " and orderstatus =" + (int)OrderStatus.WaitingCustomer + "  ORDER BY orders.OrderID ";
            cn.cmd1.CommandText = strsql2;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;

        }
        /// <summary>
        /// True only when the order exists and its status is For_Delivery.
        /// </summary>
        public bool IsIndelivery(int orderid)
        {
            bool isindelivery = false;
            cn.cmd1.Parameters.Clear();
            string strsql = "select * from orders where orderid=" + orderid + " and orderstatus=" + (int)OrderStatus.For_Delivery;
            cn.cmd1.CommandText = strsql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            isindelivery = cn.rd.HasRows;

            cn.rd.Close();
            return isindelivery;


        }
        /// <summary>
        /// True only when the order exists and its status is WaitingCustomer.
        /// </summary>
        public bool IsWatingCustomer(int orderid)
        {
            bool isindelivery = false;
            cn.cmd1.Parameters.Clear();
            string strsql = "select * from orders where orderid=" + orderid + " and orderstatus=" + (int)OrderStatus.WaitingCustomer;
            cn.cmd1.CommandText = strsql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            isindelivery = cn.rd.HasRows;

            cn.rd.Close();
            return isindelivery;


        }
        /// <summary>
        /// Sets the order to Delivered and logs it. When paid is false it also sets credit equal to
        /// debit and records bankid, the current logs.ShiftSN, the closing station and CloseDate.
        /// When paid is true only the status changes.
        /// </summary>
        public void FinishDelivery(int orderid, int bankid, bool paid)
        {
            cn.cmd1.Parameters.Clear();
            string strsql = "update orders set  orderstatus=" + (int)OrderStatus.Delivered;
            if (!paid)
            {
                strsql = strsql + ",credit=debit,shiftsn=@ShiftSN ,bankid=" + bankid;

                cn.pa_int();
                cn.pa.ParameterName = "@ShiftSN";
                cn.pa.Value = logs.ShiftSN;
                cn.cmd1.Parameters.Add(cn.pa);

                // StationID is written into the SQL text directly, while ShiftSN goes in as a
                // parameter.
                strsql = strsql + ",StationCloseID=" + Stationdata.StationID + ",CloseDate=GETDATE() ";
            }

            strsql = strsql + " where orderid=" + orderid;
            cn.cmd1.CommandText = strsql;
            cn.cmd1.ExecuteNonQuery();

            //--------
            cn.cmd1.Parameters.Clear();
            // The log row is written whether or not paid is true.
            strsql = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تم التوصيل')";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = strsql;
            cn.cmd1.ExecuteNonQuery();


        }
    }
}
