/*
 * Manages call-center orders in the database. SendOrder and SendEditedOrder write the order row
 * and its items. ReceiveRequest gives the order a bill number and moves it on, and the Go*,
 * Cancel*, Edit* and Notify* methods change its status or money columns. Nearly every change also
 * writes a row to custsdatalogs, stamped with users.EmpId and Stationdata.StationID, and many
 * write a row to notificationslogs, which GetNotifications and GetNotificationsPrinting read back
 * one row at a time until SetNotified or SetPrinted marks it. Every method runs its SQL on the one
 * shared cn.cmd1, so calls run one after another and each clears the parameters before building
 * its statement. run_truning moves orders between statuses based on time alone, with no order data
 * passed in.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Extends orders, and calls SaveItems, Undo_old_bill_items, NewBillNO and SaveOrderSequence
    /// without a qualifier. Statuses appear partly as OrderStatus members and partly as bare
    /// integers, and each bare integer is used the same way throughout. For example, 7 is what
    /// SendOrder checks for worthdate, what IsReserved tests, what GoReserved sets, and what
    /// Get_Reservations and the automation queries select on.
    /// </summary>
    class CallCenterOrders:orders
    {
        /// <summary>
        /// The only instance state. Every method below sets CommandText on cn.cmd1 and rebuilds its
        /// Parameters, so a method can depend only on what it writes itself, never on what an
        /// earlier call left in the command.
        /// </summary>
        con cn = new con();



        #region new Orders


        /// <summary>
        /// Creates a new order row with billno -1, saves the items in d under the new id, and
        /// returns that id. The bill's OrderStatus decides three things. It picks the note text: 1
        /// gives a different note from every other value. Only status 7 gets a worthdate. Every
        /// status except 7 gets the new-order notification.
        /// </summary>
        public int SendOrder(order bill, params SaleBill_Item[] d)
        {

            // Clearing first means only the parameters added below go with this insert. Parameters
            // from whichever method last used cn.cmd1 are not sent.
            cn.cmd1.Parameters.Clear();
            String q = "insert into orders (billno,custid,deliveryaddressid,processid,edate,servicecost,substracted,added,debit,notes,empid,stationid,OrderType,orderStatus,tableno,mndobid,branchid,checknote) ";
            // GETDATE() stamps edate with the server clock, not the station clock. The trailing
            // SCOPE_IDENTITY() makes the batch return the identity created by this insert in this
            // scope, so ExecuteScalar gets the new OrderID. An identity created by a trigger or by
            // another session is not returned.
            q += " values(-1,@custid,@deliveryaddressid,@pid,GETDATE(),@servicecost,@substracted,@added,@debit,@notes,@empid,@stationid,@OrderType,@orderStatus,@tableno,@mndobid,@branchid,@checknote); select SCOPE_IDENTITY()";
            cn.pa_int(); cn.pa.ParameterName = "@custid";
            cn.pa.Value = bill.DeliveryCustID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@deliveryaddressid";
            cn.pa.Value = bill.DeliveryAddressID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@pid";
            // processid is always written as the fixed value 5 for orders created here. None of
            // the update methods in this class change it afterwards.
            cn.pa.Value = (int)5;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float(); cn.pa.ParameterName = "@servicecost";
            cn.pa.Value = bill.servicecost;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float(); cn.pa.ParameterName = "@substracted";
            cn.pa.Value = bill.substracted;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float(); cn.pa.ParameterName = "@added";
            cn.pa.Value = bill.added;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float(); cn.pa.ParameterName = "@debit";
            // The bill total goes into debit. The listing queries rebuild the item cost as debit -
            // (added + servicecost) + substracted. So debit, added, servicecost and substracted
            // must stay consistent with each other whenever one of them changes.
            cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar(); cn.pa.ParameterName = "@notes";
            // The note starts as one fixed text and is replaced by a second text only when
            // OrderStatus is 1. The if statement shares a line with the first assignment.
            cn.pa.Value = "حجز الاوردر";if (bill.OrderStatus==1)
            cn.pa.Value = "ارسال الطلب";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@OrderType";
            cn.pa.Value =bill.OrderType;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@orderstatus";
            cn.pa.Value = bill.OrderStatus;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@tableno";
            cn.pa.Value = bill.tableno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@mndobid";
            cn.pa.Value = bill.MndobID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@branchid";
            cn.pa.Value =bill.Branchid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar(); cn.pa.ParameterName = "@checknote";
            cn.pa.Value = bill.check_notes;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.cmd1.CommandText = q;

            // The new id is returned by the same statement that inserts the order. SaveItems and
            // the worthdate update both key on it.
            int z = Convert.ToInt32(cn.cmd1.ExecuteScalar());
  
            // SaveItems has to run after the insert because it is keyed on the id just returned.
            // It is called even when d is empty.
            SaveItems(z, d);

            // Only status 7 orders carry a worthdate. TrunReservedDeliveryToWaitingResquests and
            // TrunReservedResturantToWaitingResquests later compare that column with GETDATE() to
            // decide when the order leaves status 7.
            if (bill.OrderStatus==7)
            {
                cn.cmd1.Parameters.Clear();
                q = "update orders set worthdate=@worthdate where orderid=@orderid";
                cn.pa_date(); cn.pa.ParameterName = "@worthdate";
                cn.pa.Value = bill.worthdatetime;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@orderid";
                cn.pa.Value = z;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = q;
                cn.cmd1.ExecuteNonQuery();
            }
            cn.cmd1.Parameters.Clear();
            // newOrderString is placed between single quotes in the SQL text, not bound as a
            // parameter. printed is set to 1 and notified is left to the column default.
            // GetNotificationsPrinting only looks for printed=0, so it never returns this row.
            q = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,'" + newOrderString + "')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = z;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@branchid";
            cn.pa.Value = bill.Branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            // The insert is built for every order but run only when the status is not 7. A
            // status-7 order gets its new-order notification later, when one of the automation
            // methods moves it to status 1.
            if (bill.OrderStatus != 7)
                cn.cmd1.ExecuteNonQuery();
          

            return z;

        }


        /// <summary>
        /// Rewrites an existing order's type, customer, address, money columns, table, branch and
        /// check note, and replaces its items. billno is reset to -1, so a later ReceiveRequest
        /// call passed -1 will issue a new number. Status, notes, employee, station and mndobid
        /// keep their stored values. No log or notification row is written. The return value is
        /// bill.orderid.
        /// </summary>
        public int SendEditedOrder(order bill, params SaleBill_Item[] d)
        {


            cn.cmd1.Parameters.Clear();
            // The update is keyed only on orderid. If no row has that id, ExecuteNonQuery changes
            // nothing and the method still goes on to the item calls.
            string q = "update orders set billno=-1,OrderType=@OrderType, custid=@custid,deliveryaddressid=@deliveryaddressid,servicecost=@servicecost,substracted=@substracted,added=@added,debit=@debit";
            q += ",tableno=@tableno,branchid=@branchid,checknote=@checknote where orderid=@orderid";

            cn.pa_int(); cn.pa.ParameterName = "@OrderType";
            cn.pa.Value = bill.OrderType;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@custid";
            cn.pa.Value = bill.DeliveryCustID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@deliveryaddressid";
            cn.pa.Value = bill.DeliveryAddressID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float(); cn.pa.ParameterName = "@servicecost";
            cn.pa.Value = bill.servicecost;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float(); cn.pa.ParameterName = "@substracted";
            cn.pa.Value = bill.substracted;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float(); cn.pa.ParameterName = "@added";
            cn.pa.Value = bill.added;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float(); cn.pa.ParameterName = "@debit";
            cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@tableno";
            cn.pa.Value = bill.tableno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@branchid";
            cn.pa.Value = bill.Branchid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar(); cn.pa.ParameterName = "@checknote";
            cn.pa.Value = bill.check_notes;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = bill.orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

            // The undo is keyed on the order id and runs before SaveItems. It therefore acts on
            // the detail rows that existed before the new list in d is written.
            Undo_old_bill_items(bill.orderid);

            SaveItems(bill.orderid, d);
            // As in SendOrder, worthdate is written only for status 7. An edit with any other
            // status leaves the stored worthdate as it was.
            if (bill.OrderStatus == 7)
            {
                cn.cmd1.Parameters.Clear();
                q = "update orders set worthdate=@worthdate where orderid=@orderid";
                cn.pa_date(); cn.pa.ParameterName = "@worthdate";
                cn.pa.Value = bill.worthdatetime;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@orderid";
                cn.pa.Value = bill.orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = q;
                cn.cmd1.ExecuteNonQuery();
            }
            return bill.orderid;

        }

        #endregion 
        /// <summary>
        /// Lists a branch's status-7 orders, oldest OrderID first. worthdate is returned twice,
        /// under the names worthdate and worthtime. Inner joins drop any order whose employee,
        /// order type or Delivery_customers row is missing. A missing address or area only affects
        /// areaname.
        /// </summary>
        public DataSet Get_Reservations(int branchid)
        {
            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();

            // Worked example of cost: debit 120, added 10, servicecost 15 and substracted 5 give
            // 120 - (10 + 15) + 5 = 100. areaname joins three pieces with ' _ '. Under SQL
            // Server's default null handling, a null address, area or building piece makes the
            // whole areaname null.
            string q = "SELECT orders.OrderID,orders.billno,ordertypes.ordertype,orders.worthdate, orders.worthdate as worthtime,  custname,areaname +' _ '+Delivery_address.address+' _ '+bulidno  as areaname, orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost, orders.servicecost,orders.added, ";

            q += " orders.substracted, orders.debit , employees.empname   FROM (employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN ";

            // Both filters are written straight into the text. branchid is an int, and the status
            // is the literal 7.
            q += " ordertypes ON orders.OrderType = ordertypes.ordertypeid inner join Delivery_customers on delivery_customers.custid=orders.custid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid left JOIN areas on areas.areacode=area WHERE (orders.branchid = " + (int)branchid + ") and orderstatus=" + 7 + "  ORDER BY orders.OrderID ";



            cn.cmd1.CommandText = q;

            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds);
            return ds;

        }

        /// <summary>
        /// Same columns and joins as Get_Reservations, but for status 1 orders. Ordertime takes the
        /// place of the two worthdate columns, so the same cost and areaname rules apply.
        /// </summary>
        public DataSet GetWaitingResquests(int branchid)
        {
            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();

            string q = "SELECT orders.OrderID,orders.billno,ordertypes.ordertype,orders.Ordertime,  custname,  areaname +' _ '+Delivery_address.address+' _ '+bulidno  as areaname, orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost, orders.servicecost,orders.added, ";

            q += " orders.substracted, orders.debit , employees.empname   FROM orders  inner JOIN employees ON employees.empid = orders.EmpID  inner join";

            q += " ordertypes ON orders.OrderType = ordertypes.ordertypeid inner join Delivery_customers on delivery_customers.custid=orders.custid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid left JOIN areas on areas.areacode=area WHERE (orders.branchid = " + (int)branchid + ") and orderstatus=" + (int)1 + "  ORDER BY orders.OrderID ";



            cn.cmd1.CommandText = q;

            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds);
            return ds;

        }//GetWaitingResquests()

        /// <summary>
        /// Returns the order's status as an int. The order row must exist: with no match,
        /// ExecuteScalar returns null and the ToString call throws. A NULL status comes back as
        /// DBNull, whose ToString is an empty string, so TryParse fails and the method returns 0.
        /// </summary>
        public int GetOrderStatus(int orderid)
        {
            int x = 0;
            cn.cmd1.Parameters.Clear();

            string q = "select OrderStatus from orders where orderid=" + orderid;
            cn.cmd1.CommandText = q;
            q=cn.cmd1.ExecuteScalar().ToString();
            int.TryParse(q, out x);
            return x;
        }
        /// <summary>
        /// Returns true when the order exists with status OrderStatus.Waiting. HasRows answers
        /// whether the query matched anything, and the Read call before it does not change that
        /// answer. The reader held in cn.rd is closed before returning, so the next use of cn.cmd1
        /// can execute.
        /// </summary>
        public bool IsWaiting(int orderid)
        {
            bool x = false;
            cn.cmd1.Parameters.Clear();

            string q = "select * from orders where orderid=" + orderid + " and orderstatus="+((int)OrderStatus.Waiting);
            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();

            cn.rd.Read();
            {
                x = cn.rd.HasRows;

            }
            cn.rd.Close();
            return x;
        }


        /// <summary>
        /// Same pattern as IsWaiting, but tests status 8. That is the value GoUnderEditing and
        /// ReGoUnderEditing set and TrunUnderEditToReservedResquests picks up.
        /// </summary>
        public bool IsUnderEdit(int orderid)
        {
            bool x = false;
            cn.cmd1.Parameters.Clear();

            string q = "select * from orders where orderid="+orderid+" and orderstatus=" + (int)8;
            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();

            cn.rd.Read();
            {
                x = cn.rd.HasRows;

            }
            cn.rd.Close();
            return x;
        }


        /// <summary>
        /// Returns true when the order's status is either OrderStatus.In_Progress or
        /// OrderStatus.Ready. Any other status, or a missing order, returns false.
        /// </summary>
        public bool IsInprogressOrDone(int orderid)
        {
            bool x = false;
            cn.cmd1.Parameters.Clear();

            string q = "select * from orders where orderid=" + orderid + " and orderstatus in (" + (int)OrderStatus.In_Progress + "," + (int)OrderStatus.Ready + ")";
            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();

            cn.rd.Read();
            {
                x = cn.rd.HasRows;

            }
            cn.rd.Close();
            return x;
        }

        /// <summary>
        /// Returns true only for OrderStatus.For_Delivery. The parentheses around the single value
        /// do not change the comparison.
        /// </summary>
        public bool IsForDelivery(int orderid)
        {
            bool x = false;
            cn.cmd1.Parameters.Clear();

            string q = "select * from orders where orderid=" + orderid + " and orderstatus = (" + (int)OrderStatus.For_Delivery + ")";
            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();

            cn.rd.Read();
            {
                x = cn.rd.HasRows;

            }
            cn.rd.Close();
            return x;
        }

        /// <summary>
        /// Returns true only for OrderStatus.WaitingCustomer. Of the customer listings,
        /// GetCustActiveOrders includes this status and Get_Cust_ActiveOrders leaves it out.
        /// </summary>
        public bool IsWaitingCustomer(int orderid)
        {
            bool x = false;
            cn.cmd1.Parameters.Clear();

            string q = "select * from orders where orderid=" + orderid + " and orderstatus = (" + (int)OrderStatus.WaitingCustomer + ")";
            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();

            cn.rd.Read();
            {
                x = cn.rd.HasRows;

            }
            cn.rd.Close();
            return x;
        }

        /// <summary>
        /// Tests status 7, the same value GoReserved sets and Get_Reservations lists.
        /// </summary>
        public bool IsReserved(int orderid)
        {
            bool x = false;
            cn.cmd1.Parameters.Clear();

            string q = "select * from orders where orderid=" + orderid + " and orderstatus=" + (int)7;
            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();

            cn.rd.Read();
            {
                x = cn.rd.HasRows;

            }
            cn.rd.Close();
            return x;
        }

        /// <summary>
        /// Sets status 8 and logs the under-edit note. TrunUnderEditToReservedResquests finds the
        /// newest log row whose note equals this exact text. For delivery orders it moves the order
        /// back to status 7 once 8 minutes have passed since that row. If the text here and the
        /// text in that query differ, the automatic return stops.
        /// </summary>
        public void GoUnderEditing(int orderid)
        {
            cn.cmd1.Parameters.Clear();

            string q = "update orders set orderstatus=" + (int)8 + " where orderid=" + orderid;
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تحت التعديل')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// Makes the same status change as GoUnderEditing but logs a different note.
        /// TrunUnderEditToReservedResquests matches only GoUnderEditing's note, so its 8-minute
        /// count still starts from the last GoUnderEditing row, not from this call.
        /// </summary>
        public void ReGoUnderEditing(int orderid)
        {
            cn.cmd1.Parameters.Clear();

            string q = "update orders set orderstatus=" + (int)8 + " where orderid=" + orderid;
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تحت التعديل مكرر')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// Writes only a log row and leaves the status alone. An order in status 8 stays there
        /// until another call, such as GoWaiting, GoReserved or GoInProgress, or the automation
        /// pass, changes it.
        /// </summary>
        public void CancelEdit(int orderid)
        {
            cn.cmd1.Parameters.Clear();


            cn.cmd1.Parameters.Clear();
            string q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,' إلغاء التعديل')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// Like CancelEdit, this only adds a log row with its own fixed note. No status or money
        /// column changes.
        /// </summary>
        public void FinishEdit(int orderid)
        {
            cn.cmd1.Parameters.Clear();


            cn.cmd1.Parameters.Clear();
            string q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تعديل الشيك' )";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

        }


        /// <summary>
        /// Sets status 1, the status GetWaitingResquests lists and the automation methods move
        /// reserved orders into, and logs a fixed note.
        /// </summary>
        public void GoWaiting(int orderid)
        {
            cn.cmd1.Parameters.Clear();

            string q = "update orders set orderstatus=" + (int)1 + " where orderid=" + orderid;
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'عودة للانتظار')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Sets status 7 and logs a fixed note. worthdate is not written here. The automation later
        /// compares whatever worthdate the order already holds, and an order with no worthdate is
        /// never moved on by the time-based queries.
        /// </summary>
        public void GoReserved(int orderid)
        {
            cn.cmd1.Parameters.Clear();

            string q = "update orders set orderstatus=" + (int)7 + " where orderid=" + orderid;
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'عودة للحجز')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();
        }


        /// <summary>
        /// Sets status 2, the same value ReceiveRequest sets for orders without a table number, and
        /// logs a fixed note.
        /// </summary>
        public void GoInProgress(int orderid)
        {
            cn.cmd1.Parameters.Clear();

            string q = "update orders set orderstatus=" + (int)2 + " where orderid=" + orderid;
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'عودة للمطبخ')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Undoes the order's items first, then sets status 6, zeroes servicecost, substracted,
        /// added, debit and tableno, and increments sequenceid. Two log rows follow: a fixed cancel
        /// note, then the caller's reason. After the update, the listings' cost formula gives 0 -
        /// (0 + 0) + 0 = 0 for this order.
        /// </summary>
        public void CancelOrder(int orderid, string Reason)
        {

            Undo_old_bill_items(orderid);

            cn.cmd1.Parameters.Clear();

            // sequenceid is incremented, not reset. RefuseForDeliveryOrder zeroes the same money
            // columns but leaves sequenceid as it is.
            string q = "update orders set orderstatus=" + (int)6 + ",servicecost=0,substracted=0,added=0,debit=0,tableno=0,sequenceid=sequenceid+1 where orderid=" + orderid;
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,' إلغاء الاوردر')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@notes)";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes";
            // A null reason is stored as an empty string. It is bound as @notes, unlike the fixed
            // note above, which is part of the SQL text.
            cn.pa.Value = Reason ?? "";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns an order's detail lines with item and unit names. sumi is outquantity × price,
        /// so 2 units at 7.5 give 15. discount, stockid, stockname, expirecode and expiredate are
        /// constants, which gives the table the same column names as GetOrdershow's result. Inner
        /// joins drop lines whose compoundid matches no items.itemcode or whose unit is missing.
        /// </summary>
        public DataSet GetResquestItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string q = "SELECT items.itemcode,items.compoundid, orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity,  units.unitname, orderDetail.price,orderDetail.outquantity * orderDetail.price as sumi,orderDetail.unitnetprice,   ";
            q += " orderDetail.netprice,0 as discount,0 as stockid,'' as stockname,0 as expirecode,''as expiredate FROM items INNER JOIN  orderDetail on orderDetail.compoundid = items.itemcode   INNER JOIN units ON orderDetail.unitid = units.unitid  WHERE (orderDetail.orderid = @orderid)";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Reads the same detail lines as GetResquestItems into SaleBill_Item values, the element
        /// type that SendEditedOrder, ReceiveRequest and SendEditedInprogressOrder take.
        /// items.itemcode goes into compoundid, which matches the join here: orderDetail.compoundid
        /// equals items.itemcode.
        /// </summary>
        public SaleBill_Item[] GetResquestItemsForedit(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string q = "SELECT items.itemcode, orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity,units.unitname,    orderDetail.price,orderDetail.outquantity *orderDetail.price as sumi,   ";
            q += " orderDetail.netprice FROM items INNER JOIN  orderDetail on orderDetail.compoundid = items.itemcode   INNER JOIN units ON orderDetail.unitid = units.unitid  WHERE (orderDetail.orderid = @orderid)";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();

            // Starts empty and grows by one slot per row. The returned length equals the row
            // count, and zero rows give an empty array, not null. Each field is assigned in place
            // on the newest slot, k.
            SaleBill_Item[] di = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                Array.Resize(ref di, di.Length + 1);
                int k = di.Length - 1;
                // Every column read here must be non-null. A DBNull turns into an empty string,
                // and int.Parse or double.Parse then throws, ending the loop with the reader still
                // open.
                di[k].compoundid = int.Parse(cn.rd["itemcode"].ToString());
                di[k].unitid = int.Parse(cn.rd["unitid"].ToString());
                di[k].quantity = double.Parse(cn.rd["quantity"].ToString());
                di[k].price = double.Parse(cn.rd["price"].ToString());
                di[k].netprice = double.Parse(cn.rd["netprice"].ToString());
                di[k].item = cn.rd["itemname"].ToString();
                di[k].unit = cn.rd["unitname"].ToString();
            }// wile
            cn.rd.Close();
            return di;
        }

        /// <summary>
        /// Differs from GetResquestItemsForedit only in the join. orderDetail.compoundid is matched
        /// to compoundsdata.compoundid, and the item comes through compoundsdata.itemcode. The
        /// compoundid field of each result therefore holds items.itemcode, which can differ from
        /// the compoundid stored on the detail line.
        /// </summary>
        public SaleBill_Item[] GetResquestItemsForInprogressEdit(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string q = "SELECT items.itemcode, orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity, units.unitname,   orderDetail.price,orderDetail.outquantity *orderDetail.price as sumi,   ";
            q += " orderDetail.netprice FROM  compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode INNER JOIN  orderDetail   ON compoundsdata.compoundid = orderDetail.compoundid   INNER JOIN units ON orderDetail.unitid = units.unitid  WHERE (orderDetail.orderid = @orderid)";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();

            SaleBill_Item[] di = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                Array.Resize(ref di, di.Length + 1);
                int k = di.Length - 1;
                di[k].compoundid = int.Parse(cn.rd["itemcode"].ToString());
                di[k].unitid = int.Parse(cn.rd["unitid"].ToString());
                di[k].quantity = double.Parse(cn.rd["quantity"].ToString());
                di[k].price = double.Parse(cn.rd["price"].ToString());
                di[k].netprice = double.Parse(cn.rd["netprice"].ToString());
                di[k].item = cn.rd["itemname"].ToString();
                di[k].unit = cn.rd["unitname"].ToString();
            }// wile
            cn.rd.Close();
            return di;
        }

        /// <summary>
        /// Returns detail lines with stock and expiry data. itemcode is the constant 0 and
        /// compoundid comes from orderDetail. The stocks join is inner, so a line without a
        /// matching stocks row is dropped. expires is a left join, so expiredate is null when no
        /// expiry row matches. sumi applies the line discount as a percentage: quantity × price ×
        /// (1 - discount/100).
        /// </summary>
        public DataSet GetOrdershow(int x)
        {
            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();

            string q = "SELECT 0 as itemcode, orderDetail.compoundid, orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity, units.unitname, orderDetail.price,orderDetail.unitnetprice, orderDetail.discount, ";

            q += " stocks.stockname, orderDetail.outquantity *orderDetail.price*(1-( orderDetail.discount/100))as sumi,orderDetail.stockid, orderDetail.netprice, orderDetail.expirecode, expires.expiredate";

            q += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN";
            q += " stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid) LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode)WHERE (orderDetail.orderid = @orderid)";

            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = q;

            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds);
            return ds;

        }

        /// <summary>
        /// Accepts an order. It sets recieveTime and a new status, issues a bill number if billno
        /// is -1, stores the table number, logs a preparing note, replaces the items with d, and
        /// finally calls SaveOrderSequence. The steps run as separate statements in this order.
        /// </summary>
        public void ReceiveRequest(int orderid, int billno,int tableno, int ordertype, params SaleBill_Item[] d)
        {
            cn.cmd1.Parameters.Clear();
            string q = "update orders set recieveTime=GETDATE(), orderstatus=" + (int)2 + " where orderid=" + orderid;

            // A positive tableno selects status 9 instead of 2. For example, tableno 4 gives
            // status 9 and the table update below writes 4. A tableno of 0 or less keeps status 2
            // and skips that update.
            if (tableno > 0)
                q = "update orders set  recieveTime=GETDATE(),  orderstatus=" + (int)9 + "  where orderid=" + orderid;
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();
            // -1 is the placeholder SendOrder inserts and SendEditedOrder restores, so only a
            // caller passing -1 gets a new number. Any other billno leaves the stored value alone.
            // NewBillNO is given the order type, and its result is written back to the order.
            if (billno == -1)
            {
                cn.cmd1.Parameters.Clear();
                billno = NewBillNO(ordertype);
                q = "update orders set billno=" + billno + "  where orderid=" + orderid;
                cn.cmd1.CommandText = q;
                cn.cmd1.ExecuteNonQuery();
            }
            if (tableno > 0)
            {
                cn.cmd1.Parameters.Clear();
                q = "update orders set   tableno=" + tableno + " where orderid=" + orderid;
                cn.cmd1.CommandText = q;
                cn.cmd1.ExecuteNonQuery();
            }
            cn.cmd1.Parameters.Clear();
            // deliveryfollowup.PreparingString is placed between single quotes in the SQL text,
            // not bound as a parameter.
            q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'"+deliveryfollowup.PreparingString+"')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

            // The item list is replaced after the status and bill number are written.
            // SaveOrderSequence runs last, once the new items are saved.
            Undo_old_bill_items(orderid);
            SaveItems(orderid, d);

                SaveOrderSequence(orderid); 

        }//ReceiveRequest()
        /// <summary>
        /// Lists a customer's orders whose status is Waiting, In_Progress, Ready, For_Delivery,
        /// Reserved, WaitingCustomer or UnderEditing, oldest first. It includes the money columns
        /// and the same cost formula as the branch listings. The inner join to employees drops
        /// orders whose EmpID has no employees row.
        /// </summary>
        public DataSet GetCustActiveOrders(int custid)
        {

            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();
            string q = "SELECT orders.OrderID,ordertypes.ordertype,orders.Ordertime,orders.Orderdate, orderstatus.statusname, (select areaname from areas where areacode=area) as areaname, orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost, orders.servicecost,orders.added, ";

            q += " orders.substracted, orders.debit FROM (employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN ";

            q += " orderstatus ON orders.orderstatus = orderstatus.statuscode inner join ordertypes ON orders.OrderType = ordertypes.ordertypeid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid WHERE (orders.custid = " + (int)custid + ") and orderstatus in(" + (int)OrderStatus.Waiting + "," + (int)OrderStatus.In_Progress + "," + (int)OrderStatus.Ready + "," + (int)OrderStatus.For_Delivery + "," + (int)OrderStatus.Reserved +"," + (int)OrderStatus.WaitingCustomer + "," + (int)OrderStatus.UnderEditing + ")  ORDER BY orders.OrderID ";




            cn.cmd1.CommandText = q;

            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds);
            return ds;

        }
        /// <summary>
        /// Same columns as GetCustActiveOrders, but with no status filter, and the newest OrderID
        /// comes first.
        /// </summary>
        public DataSet GetCustOrders(int custid)
        {

            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();

            string q = "SELECT orders.OrderID,ordertypes.ordertype,orders.Ordertime,orders.Orderdate, orderstatus.statusname, (select areaname from areas where areacode=area) as areaname, orders.debit - (orders.added+orders.servicecost) + orders.substracted AS cost, orders.servicecost,orders.added, ";

            q += " orders.substracted, orders.debit   FROM (employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN ";

            q += " orderstatus ON orders.orderstatus = orderstatus.statuscode inner join ordertypes ON orders.OrderType = ordertypes.ordertypeid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid WHERE (orders.custid = " + (int)custid + ") ORDER BY orders.OrderID desc";




            cn.cmd1.CommandText = q;

            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds);
            return ds;

        }

        /// <summary>
        /// Like GetCustActiveOrders but without the money columns. WaitingCustomer is also missing
        /// from its status list, so those orders appear in GetCustActiveOrders and not here.
        /// </summary>
        public DataSet Get_Cust_ActiveOrders(int custid)
        {

            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();
            string q = "SELECT orders.OrderID,ordertypes.ordertype,orders.Ordertime,orders.Orderdate, orderstatus.statusname , (select areaname from areas where areacode=area) as areaname  ";

            q += "  FROM (employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN ";

            q += " orderstatus ON orders.orderstatus = orderstatus.statuscode inner join ordertypes ON orders.OrderType = ordertypes.ordertypeid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid WHERE (orders.custid = " + (int)custid + ") and orderstatus in(" + (int)OrderStatus.Waiting + "," + (int)OrderStatus.In_Progress + "," + (int)OrderStatus.Ready + "," + (int)OrderStatus.For_Delivery + "," + (int)OrderStatus.Reserved +"," + (int)OrderStatus.UnderEditing + ")  ORDER BY orders.OrderID ";




            cn.cmd1.CommandText = q;

            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds);
            return ds;

        }
        /// <summary>
        /// Returns every order of the customer, newest first, with only the identifying and status
        /// columns, not the money columns.
        /// </summary>
        public DataSet Get_Cust_Orders(int custid)
        {

            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();

            string q = "SELECT orders.OrderID,ordertypes.ordertype,orders.Ordertime,orders.Orderdate, orderstatus.statusname, (select areaname from areas where areacode=area) as areaname  ";

            q += "     FROM (employees inner JOIN orders ON employees.empid = orders.EmpID) INNER JOIN ";

            q += " orderstatus ON orders.orderstatus = orderstatus.statuscode inner join ordertypes ON orders.OrderType = ordertypes.ordertypeid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid WHERE (orders.custid = " + (int)custid + ") ORDER BY orders.OrderID desc";




            cn.cmd1.CommandText = q;

            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds);
            return ds;

        }
        /// <summary>
        /// Posts a branch notification that the order's address is being changed, without changing
        /// the order itself. printed and notified are not set, so they take the column defaults.
        /// Nothing is written to custsdatalogs.
        /// </summary>
        public void NotifyEditInprogressOrderAddress(int orderid)
        {

            cn.cmd1.Parameters.Clear();
            // A NULL branchid reads as an empty string, TryParse fails, and branchid stays 0, so
            // the notification is filed under branch 0.
            cn.cmd1.CommandText = "select branchid from orders where orderid="+orderid;
            string s= cn.cmd1.ExecuteScalar().ToString();
            int branchid = 0;
            int.TryParse(s, out branchid);

            cn.cmd1.Parameters.Clear();
            // The title is the bill number, a space and the order-type name. For example, billno
            // 42 with type name T gives "42 T". An order not yet received shows -1 as its number.
            // The title is then placed between quotes in the insert text.
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            s = cn.cmd1.ExecuteScalar().ToString();
            cn.cmd1.Parameters.Clear();
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,notes) values (@orderid,@empid,@stationid,@branchid,' " + s + "\n جارى تغير عنوان الاوردر')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

        }

        /// <summary>
        /// Changes the delivery address and service cost, shifts debit by the difference, logs it,
        /// and posts a printed=1 notification. In the SET clause, servicecost on the right still
        /// holds the old value. With debit 120, old servicecost 15 and new cost 20, debit becomes
        /// 120 - 15 + 20 = 125, and the derived item cost stays the same.
        /// </summary>
        public void EditInprogressOrderAddress(int orderid,int addresscode,double cost)
        {

            cn.cmd1.Parameters.Clear();
            string q = "update orders set  deliveryaddressid=@deliveryaddressid,servicecost=@servicecost ,debit=debit-servicecost+@servicecost";
            q += " where orderid=@orderid";
            cn.pa_int(); cn.pa.ParameterName = "@deliveryaddressid";
            cn.pa.Value = addresscode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@servicecost";
            cn.pa.Value = cost;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تغير العنوان')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            string s = cn.cmd1.ExecuteScalar().ToString();
            int branchid = 0;
            int.TryParse(s, out branchid);

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            s = cn.cmd1.ExecuteScalar().ToString();
            cn.cmd1.Parameters.Clear();            
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,' " + s + "\n تم تغير عنوان الاوردر')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();


        }

        /// <summary>
        /// Logs that the items are being edited. It then writes one notification per kitchen that
        /// GetKitchensInOrder returns, plus one general notification. Kitchen rows set notified=1
        /// and carry a printer name in printern, while the general row sets printed=1.
        /// GetNotifications reads only notified=0 rows and GetNotificationsPrinting only printed=0
        /// rows, so each kind can reach at most one of the two readers.
        /// </summary>
        public void NotifyEditInprogressOrderItems(int orderid)
        {

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تعديل اصناف الاوردر')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();


            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            string s = cn.cmd1.ExecuteScalar().ToString();
            int branchid = 0;
            int.TryParse(s, out branchid);

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            string title = cn.cmd1.ExecuteScalar().ToString();
            orders o = new orders();
            kitchensPrinters kp = new kitchensPrinters();
            int[] kitchens = o.GetKitchensInOrder(orderid);

            // With no kitchens, the loop body never runs and only the general notification below
            // is written.
            foreach (int kitchenid in kitchens)
            {
                cn.cmd1.Parameters.Clear();
                // Both the title and the printer name returned by
                // GetKitchenPrinterNotifictions(kitchenid, branchid) are placed between quotes in
                // the SQL text.
                s = "insert into notificationslogs (orderid,empid,stationid,branchid,notified,notes,printern) values (@orderid,@empid,@stationid,@branchid,1,' " + title + "\n جارى تغير اصناف الاوردر سيتم اعادة ارسال الاصناف بعد التعديل مرة اخرى','"+kp.GetKitchenPrinterNotifictions(kitchenid,branchid)+"')";
                cn.pa_int(); cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@empid";
                cn.pa.Value = users.EmpId;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@branchid";
                cn.pa.Value = branchid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }
                cn.cmd1.Parameters.Clear();
                s = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,' " + title + "\n جارى تغير اصناف الاوردر ... يرجى التاكد من اعادة استقبال الاورد فور الاشعار')";
                cn.pa_int(); cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@empid";
                cn.pa.Value = users.EmpId;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@branchid";
                cn.pa.Value = branchid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();

        }


        /// <summary>
        /// Edit path for an order already in preparation. Only servicecost, substracted, added,
        /// debit and checknote change. Type, customer, address, table, branch, billno and status
        /// are left alone. The items are undone and saved again, then
        /// NotifyEndEditInprogressOrderItems posts the end-of-edit notice. SendEditedOrder, by
        /// contrast, also resets billno to -1. Returns bill.orderid.
        /// </summary>
        public int SendEditedInprogressOrder(order bill, params SaleBill_Item[] d)
        {


            cn.cmd1.Parameters.Clear();
            string q = "update orders set  servicecost=@servicecost,substracted=@substracted,added=@added,debit=@debit,checknote=@checknote  where orderid=@orderid";


       
            cn.pa_float(); cn.pa.ParameterName = "@servicecost";
            cn.pa.Value = bill.servicecost;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float(); cn.pa.ParameterName = "@substracted";
            cn.pa.Value = bill.substracted;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float(); cn.pa.ParameterName = "@added";
            cn.pa.Value = bill.added;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float(); cn.pa.ParameterName = "@debit";
            cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar(); cn.pa.ParameterName = "@checknote";
            cn.pa.Value = bill.check_notes;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = bill.orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

            Undo_old_bill_items(bill.orderid);

            SaveItems(bill.orderid, d);
            // Runs only after SaveItems returns, so the notification is written once the new items
            // are stored. An exception in either item call skips it.
            NotifyEndEditInprogressOrderItems(bill.orderid);
            return bill.orderid;

        }


        /// <summary>
        /// Posts one printed=1 notification, titled with the bill number and type name, asking for
        /// the order to be received again. It changes no order column and writes no custsdatalogs
        /// row.
        /// </summary>
        public void NotifyEndEditInprogressOrderItems(int orderid)
        {

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            string s = cn.cmd1.ExecuteScalar().ToString();
            int branchid = 0;
            int.TryParse(s, out branchid);

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            s = cn.cmd1.ExecuteScalar().ToString();
            cn.cmd1.Parameters.Clear();
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,' " + s + "\n  يرجى استقبال الاوردر حالاً من الانتظار ')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

        }

        /// <summary>
        /// Follows the same kitchen-plus-general pattern as NotifyEditInprogressOrderItems, with
        /// cancel-of-edit texts, but writes no custsdatalogs row. Kitchen rows use notified=1 and
        /// printern, and the general row uses printed=1.
        /// </summary>
        public void NotifyCancelEditInprogressOrderItems(int orderid)
        {

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            string s = cn.cmd1.ExecuteScalar().ToString();
            int branchid = 0;
            int.TryParse(s, out branchid);

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            string title = cn.cmd1.ExecuteScalar().ToString();
            orders o = new orders();
            kitchensPrinters kp = new kitchensPrinters();
            int[] kitchens = o.GetKitchensInOrder(orderid);

            foreach (int kitchenid in kitchens)
            {
                cn.cmd1.Parameters.Clear();
                s = "insert into notificationslogs (orderid,empid,stationid,branchid,notified,notes,printern) values (@orderid,@empid,@stationid,@branchid,1,' " + title + "\n  تم الغاء تعديل الاوردر يرجى اكمال التحضير','" + kp.GetKitchenPrinterNotifictions(kitchenid, branchid) + "')";
                cn.pa_int(); cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@empid";
                cn.pa.Value = users.EmpId;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@branchid";
                cn.pa.Value = branchid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }
            cn.cmd1.Parameters.Clear();
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,' " + title + "\n تم الغاء تعديل الاوردر يرجى متابعة التحضير')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

        }

        /// <summary>
        /// Posts a single printed=1 notification with its own end-of-edit text. No kitchen rows are
        /// written and the order row is not changed.
        /// </summary>
        public void NotifyEndEditInprogressOrderItems_cashier(int orderid)
        {

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            string s = cn.cmd1.ExecuteScalar().ToString();
            int branchid = 0;
            int.TryParse(s, out branchid);

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            s = cn.cmd1.ExecuteScalar().ToString();
            cn.cmd1.Parameters.Clear();
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,' " + s + "\n  تم انهاء تعديل الاوردر .... يرجى مراجعة التحضير ')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

        }

        /// <summary>
        /// Posts a cancel notice to each kitchen in the order, with notified=1 and printern, then a
        /// general cancel notice. The general notice sets neither flag, so both flags take their
        /// column defaults.
        /// </summary>
        public void NotifyCancelInprogressOrderItems(int orderid)
        {

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            string s= cn.cmd1.ExecuteScalar().ToString();
            int branchid = 0;
            int.TryParse(s, out branchid);

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            string title = cn.cmd1.ExecuteScalar().ToString();
            orders o = new orders();
            kitchensPrinters kp = new kitchensPrinters();
            int[] kitchens = o.GetKitchensInOrder(orderid);

            foreach (int kitchenid in kitchens)
            {
                cn.cmd1.Parameters.Clear();
                s = "insert into notificationslogs (orderid,empid,stationid,branchid,notified,notes,printern) values (@orderid,@empid,@stationid,@branchid,1,' " + title + "\n تم الغاء الاوردر','" + kp.GetKitchenPrinterNotifictions(kitchenid,branchid)+"')";
                cn.pa_int(); cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@empid";
                cn.pa.Value = users.EmpId;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@branchid";
                cn.pa.Value = branchid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }
            cn.cmd1.Parameters.Clear();
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,notes) values (@orderid,@empid,@stationid,@branchid,' " + title + "\n تم الغاء الاوردر')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();




        }
        /// <summary>
        /// Notifies before Undo_old_bill_items, so GetKitchensInOrder is queried against the order
        /// as it stood before the cancel. It then makes the same status-6 update and money zeroing
        /// as CancelOrder, including the sequenceid increment. Only the fixed cancel note is
        /// logged. A reason can be added with RecordCancelReason.
        /// </summary>
        public void CancelInprogressOrder(int orderid)
        {

            NotifyCancelInprogressOrderItems(orderid);
            Undo_old_bill_items(orderid);

            cn.cmd1.Parameters.Clear();

            string q = "update orders set orderstatus=" + (int)6 + ",servicecost=0,substracted=0,added=0,debit=0,tableno=0,sequenceid=sequenceid+1 where orderid=" + orderid;
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,' إلغاء الاوردر')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();


        }


        /// <summary>
        /// Undoes the items, sets status 10 and zeroes the money columns and tableno. Unlike the
        /// cancel paths, it leaves sequenceid unchanged. It logs a fixed note and posts no
        /// notification.
        /// </summary>
        public void RefuseForDeliveryOrder(int orderid)
        {

            Undo_old_bill_items(orderid);

            cn.cmd1.Parameters.Clear();

            string q = "update orders set orderstatus=" + (int)10 + ",servicecost=0,substracted=0,added=0,debit=0,tableno=0 where orderid=" + orderid;
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();
 
            cn.cmd1.Parameters.Clear();
            q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,' ارتجاع الاوردر')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();


        }

        /// <summary>
        /// Writes the caller's text as a custsdatalogs row for the order. Null becomes an empty
        /// string. The order row is not changed.
        /// </summary>
        public void RecordCancelReason(int orderid, string Reason)
        {
            cn.cmd1.Parameters.Clear();
            string q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@notes)";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes";
            cn.pa.Value = Reason ?? "";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

        }

        /// <summary>
        /// Uses the same debit shift as EditInprogressOrderAddress, without changing the address or
        /// posting a notification. For example, with debit 120 and servicecost going from 15 to 0,
        /// debit becomes 105.
        /// </summary>
        public void EditInprogressOrderServicecost(int orderid, double cost)
        {

            cn.cmd1.Parameters.Clear();
            string q = "update orders set  servicecost=@servicecost ,debit=debit-servicecost+@servicecost";
            q += " where orderid=@orderid";
          
            cn.pa_float(); cn.pa.ParameterName = "@servicecost";
            cn.pa.Value = cost;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تغير قيمة الديلفرى')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

        }

        /// <summary>
        /// Sets status 3 and DeliverierID 0, logs a fixed note, and posts a branch notification
        /// with a fixed text and no title. The notification insert sets neither printed nor
        /// notified, so both take their column defaults.
        /// </summary>
        public void Cancel_ForDelivery_Order(int orderid)
        {


            cn.cmd1.Parameters.Clear();

            string q = "update orders set orderstatus=" + (int)3 + ",DeliverierID=0 where orderid=" + orderid;
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,' إلغاء خروج الاوردر للتوصيل')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();



            cn.cmd1.Parameters.Clear();
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            string s = cn.cmd1.ExecuteScalar().ToString();
            int branchid = 0;
            int.TryParse(s, out branchid);
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,notes) values (@orderid,@empid,@stationid,@branchid,'تم الغاء خروج الاوردر للتوصيل')";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// The top 1 limit means the array has length 0 or 1. The same pending row keeps coming
        /// back until SetNotified marks it. There is no ORDER BY, so the server decides which
        /// pending row is returned when several exist.
        /// </summary>
        public notification[] GetNotifications(int branchid)
        {
            cn.cmd1.Parameters.Clear();
            string q = "SELECT top 1 * from notificationslogs  WHERE (branchid = @branchid) and notified=0";
            cn.pa_int(); cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();

            // Fields are set in place on each new slot. notifyid and orderid must be non-null, or
            // int.Parse throws on the empty string.
            notification[] x = new notification[0];
            while (cn.rd.Read())
            {
                Array.Resize(ref x, x.Length + 1);
                int k = x.Length - 1;
                x[k].notifyid = int.Parse(cn.rd["notifyid"].ToString ());
                x[k].orderid = int.Parse(cn.rd["orderid"].ToString());
                x[k].note = cn.rd["notes"].ToString();

            }// wile
            cn.rd.Close();
            return x;
        }

        #region notification prints

        /// <summary>
        /// Same one-row pattern as GetNotifications, but selects printed=0 rows and also reads
        /// printern. Rows inserted with printed=1 never appear here, and SetPrinted is what moves a
        /// returned row out of the queue.
        /// </summary>
        public notification[] GetNotificationsPrinting(int branchid)
        {
            cn.cmd1.Parameters.Clear();
            string q = "SELECT top 1 * from notificationslogs  WHERE (branchid = @branchid) and printed=0";
            cn.pa_int(); cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.rd = cn.cmd1.ExecuteReader();

            notification[] x = new notification[0];
            while (cn.rd.Read())
            {
                Array.Resize(ref x, x.Length + 1);
                int k = x.Length - 1;
                x[k].notifyid = int.Parse(cn.rd["notifyid"].ToString());
                x[k].orderid = int.Parse(cn.rd["orderid"].ToString());
                x[k].printername = cn.rd["printern"].ToString();
                x[k].note = cn.rd["notes"].ToString();

            }// wile
            cn.rd.Close();
            return x;
        }
        #endregion
        /// <summary>
        /// Marks one row so GetNotifications stops returning it. An id that matches no row changes
        /// nothing.
        /// </summary>
        public void SetNotified(int notifyId)
        {

            cn.cmd1.Parameters.Clear();

            string q = "update notificationslogs set notified=1 where notifyid=" + notifyId;
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Marks one row so GetNotificationsPrinting stops returning it. The notified flag is left
        /// alone.
        /// </summary>
        public void SetPrinted(int notifyId)
        {

            cn.cmd1.Parameters.Clear();

            string q = "update notificationslogs set printed=1 where notifyid=" + notifyId;
            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Writes the same note twice. The notification row carries " " + title + " " + note, so
        /// title "42 T" and note "n" give " 42 T n". The custsdatalogs row carries the bare note,
        /// with null stored as an empty string. In the notification text, a null note adds nothing
        /// after the title.
        /// </summary>
        public void SendNoteOnOrder (int orderid, string note)
        {

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
            string s = cn.cmd1.ExecuteScalar().ToString();
            int branchid = 0;
            int.TryParse(s, out branchid);

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select convert(varchar,billno)+' '+(select ordertypes.ordertype from ordertypes where ordertypes.ordertypeid=orders.ordertype) as x   from orders where orderid=" + orderid;
            s = cn.cmd1.ExecuteScalar().ToString();
            cn.cmd1.Parameters.Clear();
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes";
            cn.pa.Value = " " + s + " " + note;
            cn.cmd1.Parameters.Add(cn.pa);
            s = "insert into notificationslogs (orderid,empid,stationid,branchid,notes) values (@orderid,@empid,@stationid,@branchid,@notes)";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@branchid";
            cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@notes)";
            cn.pa_int(); cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes";
            cn.pa.Value = note ?? "";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();


        }



        /// <summary>
        /// Text used by SendOrder's notification row, placed between single quotes in the SQL text.
        /// The automation methods insert the same words as their own literal, so changing only this
        /// field makes the two sources of new-order notices differ.
        /// </summary>
        public string newOrderString=" تم استقبال اوردر جديد ";

        #region order automation

        /// <summary>
        /// Runs the three passes in a fixed order. An order moved from status 8 back to 7 by the
        /// first pass is seen in the same run by the next two. If its worthdate is already within
        /// the threshold, it goes straight on to status 1.
        /// </summary>
        public void run_truning()
        {
            TrunUnderEditToReservedResquests();
            TrunReservedDeliveryToWaitingResquests();
            TrunReservedResturantToWaitingResquests();
        }

        /// <summary>
        /// Moves delivery orders from status 7 to 1 once the minutes until worthdate fall to the
        /// area's deliverytimem plus 60. For example, deliverytimem 30 gives a threshold of 90. An
        /// order 80 minutes away is moved and one 100 minutes away is not. A past worthdate gives a
        /// negative difference and is moved too. Returns how many orders were moved.
        /// </summary>
        private int TrunReservedDeliveryToWaitingResquests()
        {
          
            int[] orders = new int[0];
            cn.cmd1.Parameters.Clear();
            string q = "select OrderID from (SELECT orders.OrderID,(select deliverytimem from areas where areacode=area) +60 as areadeliverytime,worthdate";

            q += " FROM orders left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid WHERE  orderstatus=" + 7 + " and orders.OrderType=  " + (int)OrderType.delivery;


            // A null worthdate, or a null areadeliverytime when no address or area matches, makes
            // the comparison unknown. Those orders are never selected.
            q += " ) c where DATEDIFF(minute,GETDATE(),worthdate)<=   areadeliverytime ";

            cn.cmd1.CommandText = q;

            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                // Ids are collected first, and the updates run only after the reader is closed.
                // cn.cmd1 cannot run the updates while the reader over its own query is still
                // open.
                int ia = orders.Length;
                Array.Resize(ref orders, orders.Length + 1);
                orders[ia] = int.Parse(cn.rd[0].ToString());
            }//wile
            cn.rd.Close();
            foreach (int orderid in orders)
            {
                cn.cmd1.Parameters.Clear();

                 q = "update orders set orderstatus=" + (int)1 + " where orderid=" + orderid;
                cn.cmd1.CommandText = q;
                cn.cmd1.ExecuteNonQuery();
                cn.cmd1.Parameters.Clear();
                q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'بدء انتظار تلقائى')";
                cn.pa_int(); cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@empid";
                // The automatic log row is stamped with employee id 1, while the notification
                // below uses users.EmpId.
                cn.pa.Value = 1;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = q;
                cn.cmd1.ExecuteNonQuery();

                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
                string s = cn.cmd1.ExecuteScalar().ToString();
                int branchid = 0;
                int.TryParse(s, out branchid);
                // Set printed=1 with the same new-order text SendOrder uses, so the notice goes to
                // GetNotifications, like the one SendOrder skips for status-7 orders.
                s = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,' تم استقبال اوردر جديد ')";
                cn.pa_int(); cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@empid";
                cn.pa.Value = users.EmpId;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@branchid";
                cn.pa.Value = branchid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();

                 
            }
            return orders.Length;
        }

        /// <summary>
        /// Same flow as the delivery pass, for restaurant orders with a fixed 60-minute threshold.
        /// An order 45 minutes before worthdate gives 45 &lt;= 60 and is moved. An order 75 minutes
        /// away waits. A null worthdate is never selected.
        /// </summary>
        private int TrunReservedResturantToWaitingResquests()
        {

            int[] orders = new int[0];
            cn.cmd1.Parameters.Clear();
            string q = "select OrderID from (SELECT orders.OrderID, 60 as prepareTime,worthdate";

            q += " FROM orders  WHERE  orderstatus=" + 7 + " and orders.OrderType=  " + (int)OrderType.resturant ;


            q += " ) c where DATEDIFF(minute,GETDATE(),worthdate)<=   prepareTime ";

            cn.cmd1.CommandText = q;

            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                int ia = orders.Length;
                Array.Resize(ref orders, orders.Length + 1);
                orders[ia] = int.Parse(cn.rd[0].ToString());
            }//wile
            cn.rd.Close();
            foreach (int orderid in orders)
            {
                cn.cmd1.Parameters.Clear();

                q = "update orders set orderstatus=" + (int)1 + " where orderid=" + orderid;
                cn.cmd1.CommandText = q;
                cn.cmd1.ExecuteNonQuery();
                cn.cmd1.Parameters.Clear();
                q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'بدء انتظار تلقائى')";
                cn.pa_int(); cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@empid";
                cn.pa.Value = 1;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = q;
                cn.cmd1.ExecuteNonQuery();

                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = "select branchid from orders where orderid=" + orderid;
                string s = cn.cmd1.ExecuteScalar().ToString();
                int branchid = 0;
                int.TryParse(s, out branchid);
                s = "insert into notificationslogs (orderid,empid,stationid,branchid,printed,notes) values (@orderid,@empid,@stationid,@branchid,1,' تم استقبال اوردر جديد ')";
                cn.pa_int(); cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@empid";
                cn.pa.Value = users.EmpId;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@branchid";
                cn.pa.Value = branchid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery(); 
            }
            return orders.Length;
        }

        /// <summary>
        /// Returns delivery orders in status 8 to status 7. edittime is the newest custsdatalogs
        /// row with GoUnderEditing's exact note. Once 8 or more minutes have passed since it, the
        /// order is moved and logged under employee id 1. For example, a row logged 8 minutes ago
        /// qualifies and one logged 7 minutes ago does not. With no such row, edittime is null and
        /// the order stays. No notification is written.
        /// </summary>
        private int TrunUnderEditToReservedResquests()
        {

            int[] orders = new int[0];
            cn.cmd1.Parameters.Clear();
            string q = "select OrderID from (SELECT orders.OrderID, (select top 1 OrderTime from custsdatalogs where orderid=orders.OrderID and notes='تحت التعديل' order by ordertime desc)  as edittime ";

            q += " FROM orders  WHERE  orderstatus=" + 8 + " and orders.OrderType=" + (int)OrderType.delivery + " )c where DATEDIFF(minute,edittime,GETDATE())>=  8";

            cn.cmd1.CommandText = q;



            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                int ia = orders.Length;
                Array.Resize(ref orders, orders.Length + 1);
                orders[ia] = int.Parse(cn.rd[0].ToString());
            }//wile
            // The reader is closed before the loop, so the update and log statements can use
            // cn.cmd1.
            cn.rd.Close();
            foreach (int orderid in orders)
            {
                cn.cmd1.Parameters.Clear();

                q = "update orders set orderstatus=" + (int)7 + " where orderid=" + orderid;
                cn.cmd1.CommandText = q;
                cn.cmd1.ExecuteNonQuery();
                cn.cmd1.Parameters.Clear();
                q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'الغاء تعديل تلقائى')";
                cn.pa_int(); cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@empid";
                cn.pa.Value = 1;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = q;
                cn.cmd1.ExecuteNonQuery();
            }
            return orders.Length;
        }
        #endregion
    }
}
