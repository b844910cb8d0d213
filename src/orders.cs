/*
 * Stores and reads sale orders in a SQL Server database. It covers creating, numbering, editing,
 * closing, moving and deleting orders, together with their detail lines, line snapshots and
 * per-order log rows in custsdatalogs. A new order gets its number from NewBillNO, and ValidBillNo
 * checks that number again after the insert. NewOrdering writes billno=0 marker rows that begin a
 * new range for the manual count, and it moves waiting orders past those markers. Restaurant
 * tables keep one open order each: Save2table finds it through GetTableOrderId, appends lines to
 * it and recalculates its totals. Every path that writes lines ends in SaveOrderSequence, so
 * OrderSequenceChanged can tell a caller that the order changed since it was read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;




namespace Sales_Stocks
{
    /// <summary>
    /// Orders are identified by orderid, which is read back with SCOPE_IDENTITY after each insert,
    /// and they carry a bill number in billno. That bill number is scoped by branch and can also be
    /// scoped by order type, shift, or the latest manual restart marker, depending on the
    /// Separted_count_ settings.
    /// </summary>
    class orders
    {
        /// <summary>
        /// Every method sends its SQL through cn.cmd1. Each one replaces CommandText and clears
        /// Parameters first, because the command is reused and parameters left over from an earlier
        /// call would otherwise go out with the next statement.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// 0:refund,1:takeaway,2:delivery,3:resturant,4:corperate
        /// </summary>
        public static string[] Order_Type = new string[] { "مرتجعات نقدية", "تيك اوى", "ديلفرى", "صالة", "ضيافة" };
        /// <summary>
        /// Entry 0 is an empty string and is followed by ten display labels.
        /// </summary>
        public static string[] Order_Status = new string[] { "", "انتظار", "تحت التحضير", "جاهز", "تحت التوصيل", "تم التوصيل", "تم الالغاء", "محجوز", "تحت التعديل", "انتظار العميل", "تم ارتجاع الاوردر" };
        /// <summary>
        /// This field is static, so a customer id set through CustID on any orders instance is seen
        /// by every other instance in the process.
        /// </summary>
        static int custid = 0;
        /// <summary>
        /// The constructor writes into the static Order_Type array in place, so the changed labels
        /// stay for everything that reads Order_Type later in the process. Constructing the object
        /// again only writes the same values.
        /// </summary>
        public orders()
        {
            if (Versions.ProgramVersion.NoTextLanguageBillReports == 1)
            {
                // In market mode only entries 1 and 2 are replaced, and entry 3 keeps the label
                // from the initializer.
                if (!Versions.ProgramVersion.MarketCashInsteadOfCashier)
                {

                    Order_Type[1] = "سفرى";
                    Order_Type[2] = "توصيل";
                    Order_Type[3] = "محلى";
                }
                else
                {
                    Order_Type[1] = "فاتورة ضريبية مبسطة";
                    Order_Type[2] = "توصيل";
                }
            }
        }
        public int CustID { get { return custid; } set { custid = value; } }
        /// <summary>
        /// Returns the money received in the current shift (logs.ShiftSN): the sum of credit plus
        /// bank2debit over its orders. For example, one order with 50 + 30 and one with 20 + 0
        /// gives 100.
        /// </summary>
        public double CashIn
        {
            get
            {
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = "select sum(credit+bank2debit) from orders where shiftsn=@ShiftSN";
                cn.pa_int();
                cn.pa.ParameterName = "@ShiftSN";

                cn.pa.Value = logs.ShiftSN;
                cn.cmd1.Parameters.Add(cn.pa);

                double n = 0;
                // With no orders in the shift, SUM yields NULL, which ToString turns into an empty
                // string. TryParse then fails, and the property returns 0.
                double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out n);
                return n;
            }
        }

        /// <summary>
        /// Returns the next bill number: the largest billno in the selected scope plus one. It is
        /// called before an order is inserted, and ValidBillNo later checks the number against
        /// orders saved in between.
        /// </summary>
        public int NewBillNO(int ordertype)
        {
            //processid=5 فى حالة عمل فواتير مع تلك العمود وجود سيكون العداد لفواتير البيع فقط
            cn.cmd1.Parameters.Clear();
            // By default, numbering counts only cashier bills of this station's branch.
            string s = "select max(billno) from  orders where processid=" + ((int)processes.CashierBill).ToString() + " and branchid=" + Stationdata.BranchID.ToString();
            // Manual separate counting replaces the whole query rather than adding to it. This
            // branch does not filter on processid, and it skips rows whose billno is -1.
            if (GeneralSetting.Settings.Separted_count_Manual)
            {
                s = "select max(billno) from  orders where billno<>-1 and branchid=" + Stationdata.BranchID.ToString();
                // The count covers only orders newer than the latest billno=0 marker row that
                // NewOrdering writes. Inserting a new marker therefore restarts numbering at 1.
                s += " and orderid> (select top 1 orderid from orders where billno=0 order by orderid desc)";
            }
            if (GeneralSetting.Settings.Separted_count_OrderType)
            {
                s += " and ordertype=" + ordertype.ToString();
            }
            if (GeneralSetting.Settings.Separted_count_Shift)
            {
                // When counting per shift, orders with shiftsn=0 are counted with the current
                // shift. If counting is also split by order type, that happens only for restaurant
                // and delivery orders.
                s += " and ( shiftsn=" + logs.ShiftSN.ToString();
                if (GeneralSetting.Settings.Separted_count_OrderType)
                {
                    if (ordertype == (int)OrderType.resturant || ordertype == (int)OrderType.delivery)
                        s += " or shiftsn=0 ";
                }
                else
                    s += " or shiftsn=0 ";

                s += ")";

            }
            cn.cmd1.CommandText = s;
            // When no row matches, MAX gives NULL, the string is empty and TryParse leaves 0. The
            // first bill is then 1. If the current maximum is 41, the result is 42.
            s = cn.cmd1.ExecuteScalar().ToString();
            int processno = 0;
            int.TryParse(s, out processno);
            processno++;
            return processno;
        }
        /// <summary>
        /// Starts a new manual numbering range. It inserts billno=0 marker rows, then re-creates
        /// each open order that has billno -1 under a new orderid placed after those markers, and
        /// points that order's related rows at the new id.
        /// </summary>
        public void NewOrdering()
        {
            cn.cmd1.Parameters.Clear();
            string s = "";
            // With numbering split by type, one marker is written for each of the order types 1 to
            // 4. Each type's query in NewBillNO and ValidBillNo then finds a marker through
            // "orderid > latest billno=0 row".
            if (GeneralSetting.Settings.Separted_count_OrderType)
            {
                s = "insert into orders (billno,branchid,ordertype) values (0," + Stationdata.BranchID.ToString() + ",1)";
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
                s = "insert into orders (billno,branchid,ordertype) values (0," + Stationdata.BranchID.ToString() + ",2)";
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
                s = "insert into orders (billno,branchid,ordertype) values (0," + Stationdata.BranchID.ToString() + ",3)";
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
                s = "insert into orders (billno,branchid,ordertype) values (0," + Stationdata.BranchID.ToString() + ",4)";
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }
            else
            {
                s = "insert into orders (billno,branchid) values (0," + Stationdata.BranchID.ToString() + ")";
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }

            int[] orderid = new int[0];
            cn.cmd1.Parameters.Clear();
            // These are orders with billno -1 that are still Waiting, WaitingCustomer or
            // In_Progress in this branch. Their ids are collected into an array, which grows by
            // one per row, and the reader is closed before any of them is changed.
            s = "select OrderID from orders  where billno=-1 and orderStatus in (" + ((int)OrderStatus.Waiting).ToString() + "," + ((int)OrderStatus.WaitingCustomer).ToString() + "," + ((int)OrderStatus.In_Progress).ToString() + ")  and branchid=" + Stationdata.BranchID.ToString();
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int ii = orderid.Length;
                Array.Resize<int>(ref orderid, orderid.Length + 1);
                orderid[ii] = int.Parse(cn.rd[0].ToString());
            }
            cn.rd.Close();
            foreach (int ord in orderid)
            {
                cn.cmd1.Parameters.Clear();
                // INSERT ... SELECT copies the listed columns of the old row into a new row, which
                // receives a fresh identity.
                s = "insert into orders (billno,custid,deliveryaddressid,processid,edate,servicecost,substracted,added,debit,credit,bank2debit,notes,empid,stationid,OrderType,orderStatus,tableno,branchid,checknote,orderdate,ordertime,worthdate,Total_VAT,bankid,Bank2id,CardID,newPoints,usedPoints,DiscountForPoints,shiftsn,miterid,DeliverierID,mndobid,sequenceid)";
                s = s + " select billno,custid,deliveryaddressid,processid,edate,servicecost,substracted,added,debit,credit,bank2debit,notes,empid,stationid,OrderType,orderStatus,tableno,branchid,checknote,orderdate,ordertime,worthdate,Total_VAT,bankid,Bank2id,CardID,newPoints,usedPoints,DiscountForPoints,shiftsn,miterid,DeliverierID,mndobid,sequenceid from orders where orderid=" + ord.ToString();
                // SCOPE_IDENTITY runs in the same batch as the insert, so it gives the identity
                // issued by this insert and not one issued by another session.
                s = s + "; select SCOPE_IDENTITY()";
                cn.cmd1.CommandText = s;
                s = cn.cmd1.ExecuteScalar().ToString();

                cn.cmd1.Parameters.Clear();
                int newOrdrid = int.Parse(s);
                cn.cmd1.Parameters.Clear();
                // The old row is deleted only after the copy has returned its new id. The
                // following updates then move orderDetail, custsdatalogs and notificationslogs
                // rows from the old id to the new one, so the order keeps its lines and history.
                s = "delete from orders where orderid=" + ord.ToString();
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();





                cn.cmd1.Parameters.Clear();
                s = "update orderDetail set orderid=" + newOrdrid.ToString() + " where orderid=" + ord.ToString();
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();




                cn.cmd1.Parameters.Clear();
                s = "update custsdatalogs set orderid=" + newOrdrid.ToString() + " where orderid=" + ord.ToString();
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();

                cn.cmd1.Parameters.Clear();
                s = "update notificationslogs set orderid=" + newOrdrid.ToString() + " where orderid=" + ord.ToString();
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();

                cn.cmd1.Parameters.Clear();
                // Each moved order gets a log row with empid fixed at 1 and the current station.
                s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'إعادة ترقيم المسلسل')";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = newOrdrid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@empid";
                cn.pa.Value = 1;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();



            }
        }
        /// <summary>
        /// Makes sure billno is not used by another cashier bill in the same scope. On a clash it
        /// gives the order a fresh number, writes it, and checks again, returning the number the
        /// order finally holds.
        /// </summary>
        public int ValidBillNo(int orderid, int billno, int OrderType)
        {

            //processid=5 لن يجرى تغير فى تسلسل الارقام الا فى فواتير البيع
            cn.cmd1.Parameters.Clear();
            // The count excludes the order itself (orderid<>@orderid), so an order never clashes
            // with its own number.
            string s = "select count(*) from orders where billno=@billno   and orderid<>@orderid and processid=" + ((int)processes.CashierBill).ToString();
            s += " and branchid=" + Stationdata.BranchID.ToString();
            if (GeneralSetting.Settings.Separted_count_Manual)
            {
                s += " and orderid> (select top 1 orderid from orders where billno=0 order by orderid desc)";
            }
            if (GeneralSetting.Settings.Separted_count_OrderType)
            {
                s += " and ordertype=" + OrderType.ToString();
            }

            // Here the shift filter matches only the current shift, without the shiftsn=0
            // alternative that NewBillNO adds.
            if (GeneralSetting.Settings.Separted_count_Shift)
            {
                s += " and shiftsn=" + logs.ShiftSN.ToString();
            }

            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;
            int num = 0;
            int.TryParse(cn.cmd1.ExecuteScalar().ToString(), out num);

            if (num > 0)
            {
                cn.cmd1.Parameters.Clear();
                s = "update orders set billno=@billno where orderid=@orderid";
                // NewBillNO counts the order being checked, which already holds the clashing
                // number. For example, if 42 is taken twice, the maximum is at least 42 and the
                // new number is at least 43.
                billno = NewBillNO(OrderType);
                cn.pa_int();
                cn.pa.ParameterName = "@billno";
                cn.pa.Value = billno;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();


                // The recursive call repeats the check with the new number and stops at the first
                // number that no other order in scope uses.
                return ValidBillNo(orderid, billno, OrderType);

            }
            return billno;



        }
        /// <summary>
        /// Removes every detail line of the order. FinishResturantOrder and Saveeditorderorder call
        /// it just before SaveItems, so the order ends up with exactly the lines passed in.
        /// </summary>
        public void Undo_old_bill_items(int orderid)
        {
            cn.cmd1.Parameters.Clear();



            string s = "delete from orderDetail where orderid=@orderid ";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

        }
        public void SaveItems(int orderid, SaleBill_Item[] billitems)
        {
            // An empty array returns before any SQL is built, so no INSERT without value tuples is
            // sent.
            if (billitems.Length == 0)
                return;
            int expirecode = 0;

            int cline = 0;
            cn.cmd1.Parameters.Clear();
            string s = "insert into orderDetail (orderid,compoundid,stockid,outquantity,unitid,price,discount,netprice,expirecode,unitnetprice,VAT,VAT_Value)values";
            foreach (SaleBill_Item se in billitems)
            {
                // Each line adds twelve parameters. SQL Server accepts at most 2100 parameters per
                // command, which allows at most 175 lines in one call.
                s += "(@orderid" + cline.ToString() + ",@compoundid" + cline.ToString() + ",@stockid" + cline.ToString() + ",@outquantity" + cline.ToString() + ",@unitid" + cline.ToString() + ",@price" + cline.ToString() + ",@discount" + cline.ToString() + ",@netprice" + cline.ToString() + ",@expirecode" + cline.ToString() + ",@unitnetprice" + cline.ToString() + ",@VAT" + cline.ToString() + ",@VAT_Value" + cline.ToString() + "),";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid" + cline.ToString();
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@compoundid" + cline.ToString();
                cn.pa.Value = se.compoundid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@stockid" + cline.ToString();
                cn.pa.Value = se.stockid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@outquantity" + cline.ToString();
                cn.pa.Value = se.quantity;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@unitid" + cline.ToString();
                cn.pa.Value = se.unitid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@price" + cline.ToString();
                cn.pa.Value = se.price;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@discount" + cline.ToString();
                cn.pa.Value = se.discountprcnt;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@netprice" + cline.ToString();
                cn.pa.Value = se.netprice;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@expirecode" + cline.ToString();
                // expirecode is written as 0 on every line saved here, whatever the item's own
                // expirecode holds.
                cn.pa.Value = expirecode;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@unitnetprice" + cline.ToString();
                cn.pa.Value = se.unitnetprice;

                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@VAT" + cline.ToString();
                cn.pa.Value = se.VAT;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@VAT_Value" + cline.ToString();
                cn.pa.Value = se.VAT_Value;

                cn.cmd1.Parameters.Add(cn.pa);

                cline++;
            }
            // This removes the comma after the last value tuple. LastIndexOf finds that comma
            // because the string ends with it.
            s = s.Remove(s.LastIndexOf(','));
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Inserts a new cashier bill and returns its orderid through the return value, with the
        /// final bill number in processno. The order of steps is: number, insert, recheck the
        /// number, save the lines, snapshot them, and for delivery orders log the preparing note.
        /// </summary>
        public int Saveorder(out int processno, order bill, params SaleBill_Item[] billitems)
        {
            string extrafield_name = "";
            string extrafield_value = "";
            // The negated condition is true when the type is takeaway, MarketRetrun or hosting,
            // and the second part adds delivery orders already paid. These orders are stored as
            // closed at once, with the closing station and time.
            if (!(bill.OrderType != (int)OrderType.takeaway && bill.OrderType != (int)OrderType.MarketRetrun && bill.OrderType != (int)OrderType.hosting) || (bill.OrderType == (int)OrderType.delivery && bill.paid))
            {

                extrafield_name = ",StationCloseID,CloseDate";
                extrafield_value = "," + Stationdata.StationID.ToString() + ",GETDATE()";

            }

            cn.cmd1.Parameters.Clear();
            string s = "insert into  orders (custid,deliveryaddressid,billno,processid,edate,substracted,servicecost,added,debit,credit,notes,empid,";
            s += " bankid,Bank2id,Bank2debit,CardID,newPoints,usedPoints,DiscountForPoints,";
            s += "stationid,OrderType,shiftsn,tableno,DeliverierID,miterid,orderStatus,branchid,checknote,mndobid,Total_VAT" + extrafield_name + ") ";
            s += " values(@custid,@deliveryaddressid,@billno,@pid,GETDATE(),@substracted,@servicecost,@added,@debit,@credit,@notes,@empid,";
            // Bank2id, Bank2Paid, CardID and the point fields are written into the SQL text with
            // ToString rather than as parameters.
            s += "@bankid," + bill.Bank2id.ToString() + "," + bill.Bank2Paid.ToString() + "," + bill.CardID.ToString() + "," + bill.newPoints.ToString() + "," + bill.usedPoints.ToString() + "," + bill.DiscountForPoints.ToString() + ",";
            s += "@stationid,@OrderType,@shiftsn,@tableno,@DeliverierID,@miterid,@orderStatus,@branchid,@checknote,@mndobid,@Total_VAT" + extrafield_value + "); select SCOPE_IDENTITY()";
            // The bill number is taken before the insert and stored both on the bill and in
            // @billno.
            bill.Processno = NewBillNO(bill.OrderType);

            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = bill.DeliveryCustID;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_int();
            cn.pa.ParameterName = "@deliveryaddressid";
            cn.pa.Value = bill.DeliveryAddressID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = bill.Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@pid";
            cn.pa.Value = ((int)processes.CashierBill);
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@substracted";
            cn.pa.Value = bill.substracted;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@servicecost";
            cn.pa.Value = bill.servicecost;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@added";
            cn.pa.Value = bill.added;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@debit";
            cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@credit";
            cn.pa.Value = bill.Bank1paid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = "";
            // Type 3 orders start with a fixed opening note; every other type gets an empty note.
            if (bill.OrderType == 3)
                cn.pa.Value = "فتح الطاولة";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@bankid";
            cn.pa.Value = bill.Bankid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@OrderType";
            cn.pa.Value = bill.OrderType;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@shiftsn";
            cn.pa.Value = bill.ShiftSn;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@tableno";
            cn.pa.Value = bill.tableno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@DeliverierID";
            cn.pa.Value = bill.DeliverierID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@miterid";
            cn.pa.Value = bill.MiterId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderstatus";
            cn.pa.Value = bill.OrderStatus;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = bill.Branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@checknote";
            cn.pa.Value = bill.check_notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@mndobid";
            cn.pa.Value = bill.MndobID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.Value = bill.Total_VAT;
            cn.pa.ParameterName = "@Total_VAT";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            // The new orderid is returned by the same statement that inserts the order, so the
            // lines are attached to this order.
            int orderid = Convert.ToInt32(cn.cmd1.ExecuteScalar());
            // The number is checked again once the row exists, because another order may have
            // taken the same number between NewBillNO and the insert. processno receives whatever
            // ValidBillNo settles on.
            processno = ValidBillNo(orderid, bill.Processno, bill.OrderType);
            SaveItems(orderid, billitems);
            // The snapshot copies orderDetail, so it has to run after SaveItems; run earlier, it
            // would record no lines.
            SaveOrderSequence(orderid);

            if (bill.OrderType == (int)OrderType.delivery)
            {
                cn.cmd1.Parameters.Clear();
                // The delivery follow-up note comes from deliveryfollowup.PreparingString and is
                // placed into the SQL text, not passed as a parameter.
                s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'" + deliveryfollowup.PreparingString + "')";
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
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();

            }
            return orderid;
        }
        /// <summary>
        /// Records a numbered snapshot of the order's current lines in ordersequences, logs the
        /// number, and stores it in orders.sequenceid. A reader that holds an older sequenceid can
        /// then detect the change through OrderSequenceChanged.
        /// </summary>
        public void SaveOrderSequence(int orderid)
        {
            cn.cmd1.Parameters.Clear();//  maked records for this orders in order sequence table inorder help detect changes  
            string s = "select max(sequenceid) from ordersequences where  orderid=" + orderid.ToString();
            cn.cmd1.CommandText = s;
            s = cn.cmd1.ExecuteScalar().ToString();
            int newsequenceid = 0;
            int.TryParse(s, out newsequenceid);
            // The new number is the order's highest sequenceid plus one, or 1 for an order with no
            // snapshots. For example, with snapshots 1 and 2 present, the new one is 3.
            newsequenceid++;
            s = " insert into ordersequences (orderid,sequenceid,compoundid,stockid,outquantity,unitid,price,discount,netprice,expirecode,unitnetprice)";
            s += " select orderid," + newsequenceid.ToString() + ",compoundid,stockid,outquantity,unitid,price,discount,netprice,expirecode,unitnetprice from  orderDetail where  orderid=" + orderid.ToString();
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            string note = "تسجيل الشيك رقم : " + newsequenceid.ToString();
            Record_noteOnOrder(orderid, note);

            // orders.sequenceid is updated last, after the snapshot rows and the log note exist.
            s = " update orders set sequenceid =" + newsequenceid.ToString() + " where  orderid=" + orderid.ToString();
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns true when the sequenceid stored on the order differs from the one the caller
        /// loaded. A value that does not parse counts as 0.
        /// </summary>
        public bool OrderSequenceChanged(int orderid, int sequenceid)
        {

            cn.cmd1.Parameters.Clear();
            string s = "select sequenceid from orders where  orderid=" + orderid.ToString();
            cn.cmd1.CommandText = s;
            s = cn.cmd1.ExecuteScalar().ToString();
            int newsequenceid = 0;
            int.TryParse(s, out newsequenceid);
            return newsequenceid != sequenceid;
        }
        /// <summary>
        /// Saves items to a restaurant table and returns the id of the table's open order. Without
        /// an open order it creates one through Saveorder. Otherwise it appends the items to the
        /// existing order, logs them, updates the waiter, recalculates the totals, and snapshots
        /// the lines.
        /// </summary>
        public int Save2table(out int processno, order o, params SaleBill_Item[] billitems)
        {

            // The local variable tableno holds an order id from here on, not a table number. 0
            // means the table has no order with a total and nothing paid.
            int tableno = GetTableOrderId(o.tableno);
            if (tableno == 0)//no table opened
            {
                tableno = Saveorder(out processno, o, billitems);


                // For a new order only the item lines are logged; the upsale header note is
                // skipped because upsaleing is false.
                recordUpsaleing(tableno, false, billitems);

            }
            else
            {
                // SaveItems does not remove earlier lines, so the new items are added to those
                // already on the check.
                SaveItems(tableno, billitems);
                recordUpsaleing(tableno, true, billitems);
                cn.cmd1.Parameters.Clear();
                string s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@note)";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = tableno;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@empid";
                cn.pa.Value = users.EmpId;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@stationid";
                cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_Varchar();
                cn.pa.ParameterName = "@note";
                cn.pa.Value = o.check_notes ?? "";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                // The note is logged only when check_notes is not an empty string.
                if (o.check_notes != "")
                    cn.cmd1.ExecuteNonQuery();
                // A MiterId of 0 leaves the waiter already on the order unchanged.
                if (o.MiterId != 0)
                {
                    cn.cmd1.Parameters.Clear();
                    s = "update orders set miterid=@miterid where orderid=@orderid";
                    cn.pa_int();
                    cn.pa.ParameterName = "@miterid";
                    cn.pa.Value = o.MiterId;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int();
                    cn.pa.ParameterName = "@orderid";
                    cn.pa.Value = tableno;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = s;
                    cn.cmd1.ExecuteNonQuery();

                }
                // Totals are recalculated from all lines before GetOrder reads the bill number and
                // before the snapshot is taken.
                recalc_tableorder(tableno);
                processno = GetOrder(tableno).Processno;
                SaveOrderSequence(tableno);
            }
            return tableno;
        }
        /// <summary>
        /// Logs the items as activity on the order: one header note when upsaleing is true, then
        /// one row per item whose note is the quantity, unit and item name separated by spaces, for
        /// example "2 piece Tea".
        /// </summary>
        private void recordUpsaleing(int orderid, bool upsaleing, params SaleBill_Item[] billitems)
        {
            cn.cmd1.Parameters.Clear();
            string s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'زيادة المبيعات')";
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
            cn.cmd1.CommandText = s;
            // The command is fully prepared in both cases, but it is executed only when upsaleing
            // is true.
            if (upsaleing)
                cn.cmd1.ExecuteNonQuery();




            foreach (SaleBill_Item item in billitems)
            {
                cn.cmd1.Parameters.Clear();
                s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@note)";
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
                cn.pa_Varchar();
                cn.pa.ParameterName = "@note";
                cn.pa.Value = item.quantity.ToString() + " " + item.unit + " " + item.item;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();


            }

        }

        /// <summary>
        /// Moves an order to another table by changing tableno, then logs a note that names the old
        /// table as passed by the caller.
        /// </summary>
        public void movetableacc(int orderid, int newtableno, string oldtable_name)
        {

            cn.cmd1.Parameters.Clear();
            string s = "update orders set tableno=@newtableno where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@newtableno";
            cn.pa.Value = newtableno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@note)";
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
            cn.pa_Varchar();
            cn.pa.ParameterName = "@note";
            cn.pa.Value = "منقول من " + oldtable_name;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();


        }
        /// <summary>
        /// Recomputes the order total from its lines and stores it as debit, with the VAT sum
        /// stored in Total_VAT. Added charges, deductions, service cost and line discounts are not
        /// part of this total.
        /// </summary>
        public double recalc_tableorder(int orderno)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select sum(outquantity*price) AS total,sum(VAT_Value) AS totalVat from orderDetail  where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            double n = 0;
            double totalVAT = 0;
            string vatstr = "0";
            // An aggregate query returns one row even for an order without lines; the SUMs are
            // then NULL and both parse to 0.
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                s = cn.rd["total"].ToString();
                vatstr = cn.rd["totalVat"].ToString();
            }



            cn.rd.Close();
            double.TryParse(vatstr, out totalVAT);

            totalVAT = Math.Round(totalVAT, 2);

            double.TryParse(s, out n);
            n += totalVAT;
            n = Math.Round(n, 2);
            cn.cmd1.Parameters.Clear();
            // Total_VAT is written into the SQL text with ToString, while debit is passed as the
            // float parameter @x.
            s = "update orders set debit=@x,Total_VAT=" + totalVAT.ToString() + "  where orderid=@orderno";

            cn.pa_float();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = n;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

            // A debit of 0 puts the order outside GetTableOrderId and checkabusytable, because
            // both require debit<>0.
            return n;



        }
        /// <summary>
        /// Returns the rounded sum of outquantity*price for the order without writing anything.
        /// Unlike recalc_tableorder it adds no VAT. An order without lines gives 0.
        /// </summary>
        public double calc_tableorder(int orderno)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select sum(outquantity*price) from orderDetail  where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            double n = 0;

            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                s = cn.rd[0].ToString();
            }
            cn.rd.Close();

            double.TryParse(s, out n);
            n = Math.Round(n, 2);

            return n;


        }

        /// <summary>
        /// Moves the order to the current shift (logs.ShiftSN).
        /// </summary>
        public void setOrderShiftBythis(int orderno)
        {
            cn.cmd1.Parameters.Clear();

            string s = "update orders set shiftsn=" + logs.ShiftSN.ToString() + "  where orderid=@orderno";

            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();


        }
        /// <summary>
        /// Adds one log row for the order with the current employee and station. SaveOrderSequence
        /// uses it for the snapshot note.
        /// </summary>
        public void Record_noteOnOrder(int orderid, string note)
        {
            cn.cmd1.Parameters.Clear();
            string s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@note)";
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
            cn.pa_Varchar();
            cn.pa.ParameterName = "@note";
            cn.pa.Value = note;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Closes a restaurant check. It writes the payments, totals, points, current shift and
        /// closing station/time, logs the closing, and then replaces the lines with billitems and
        /// snapshots them.
        /// </summary>
        public void FinishResturantOrder(order o, params SaleBill_Item[] billitems)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update orders set credit=" + o.Bank1paid.ToString() + ",debit=" + o.billsum.ToString() + ",added=" + o.added.ToString() + ",substracted=" + o.substracted.ToString();
            s += ",Bank2id=" + o.Bank2id.ToString() + ",bank2debit=" + o.Bank2Paid.ToString() + ",CardID=" + o.CardID.ToString() + ",newPoints=" + o.newPoints.ToString() + ",usedPoints=" + o.usedPoints.ToString() + ",DiscountForPoints=" + o.DiscountForPoints.ToString();
            s += ",stationid=@stationid,bankid=@bankid, shiftsn=" + logs.ShiftSN.ToString();
            // The customer is changed only when DeliveryCustID is non-zero; otherwise the order
            // keeps its stored custid.
            if (o.DeliveryCustID != 0)
                s += " ,custid=" + o.DeliveryCustID.ToString();
            s += ",StationCloseID=" + Stationdata.StationID.ToString() + ",CloseDate=GETDATE() ";
            s += ",mndobid=@mndobid,Total_VAT=" + o.Total_VAT.ToString() + " where orderid=" + o.orderid.ToString();
            cn.pa_int();
            cn.pa.ParameterName = "@mndobid";
            cn.pa.Value = o.MndobID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@bankid";
            cn.pa.Value = o.Bankid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();


            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'إنهاء الشيك')";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = o.orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

            // The stored lines are deleted and rewritten from billitems, so the lines passed in
            // become the full contents of the check.
            Undo_old_bill_items(o.orderid);
            SaveItems(o.orderid, billitems);
            SaveOrderSequence(o.orderid);

        }
        /// <summary>
        /// Sets orderstatus to 0, which is one of the two statuses (0 and Reserved) that the table
        /// queries treat as an open table order, and logs a receiving note.
        /// </summary>
        public void ActiviteResturantReservation(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update orders set  orderstatus=0  where orderid=" + orderid.ToString();



            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'استقبال العميل')";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// A table is busy when it has a restaurant order (type 3) with a non-zero total, nothing
        /// paid, and status 0 or reserved. A partly paid check does not count as busy here, nor
        /// does the order given (the reservation being received on the table).
        /// </summary>
        public bool checkabusytable(int x, int orderid = 0)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select orderid from orders where tableno=@tableno and credit+bank2debit=0 and debit <> 0 and ordertype=@i and orderstatus in(0," + ((int)OrderStatus.Reserved).ToString() + ") and orderid<>@orderid";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@tableno";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_int();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = 3;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;
            bool busy = false;

            cn.rd = cn.cmd1.ExecuteReader();
            // Only whether a first row exists matters; the order id found is not used.
            cn.rd.Read();
            busy = cn.rd.HasRows;
            cn.rd.Close();
            return busy;

        }
        /// <summary>
        /// Lists every table of section x, sorted by name, together with its open restaurant order
        /// if there is one. orderid is 0 for a free table.
        /// </summary>
        public tableorderAccs[] getsectiontables(int x)
        {
            cn.cmd1.Parameters.Clear();
            tableorderAccs[] st = new tableorderAccs[0];
            string s = "select tables.tableid,tables.tablename, orders.OrderID,case when orderstatus=" + ((int)OrderStatus.Reserved).ToString() + " then 'true' else 'false' end as reserved from tables left join orders on orders.tableno=tables.tableid ";
            // These order conditions sit in the LEFT JOIN's ON clause, so a table without a
            // matching order still appears, with NULL order columns. An order counts here while
            // credit+bank2debit differs from debit, so a partly paid check keeps its table. A
            // table with two matching orders appears twice.
            s += " and  (orders.credit+orders.bank2debit <> orders.debit) AND (orders.OrderType = " + 3.ToString() + ") and orders.orderstatus in(0," + ((int)OrderStatus.Reserved).ToString() + ") where tables.sectionid=" + x.ToString() + " order by tablename";


            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                Array.Resize<tableorderAccs>(ref st, st.Length + 1);
                tableorderAccs xc = new tableorderAccs();
                xc.tableno = int.Parse(cn.rd["tableid"].ToString());
                xc.reserved = bool.Parse(cn.rd["reserved"].ToString());
                // For a free table the NULL OrderID becomes an empty string, TryParse fails, and
                // orderid stays 0.
                int.TryParse(cn.rd["orderid"].ToString(), out xc.orderid);
                xc.tablename = cn.rd["tablename"].ToString();
                st[st.Length - 1] = xc;
            }
            cn.rd.Close();

            return st;
        }
        /// <summary>
        /// Returns the same kind of entry as getsectiontables for a single table, adding miterid
        /// and sequenceid. These are 0 when the table has no open order.
        /// </summary>
        public tableorderAccs gettableAcc(int x)
        {
            cn.cmd1.Parameters.Clear();
            tableorderAccs[] st = new tableorderAccs[0];
            string s = "select tables.tableid,tables.tablename, sequenceid,orders.OrderID,miterid,case when orderstatus=" + ((int)OrderStatus.Reserved).ToString() + " then 'true' else 'false' end as reserved from tables left join orders on orders.tableno=tables.tableid ";
            s = s + " and  (orders.credit+orders.bank2debit <> orders.debit) AND (orders.OrderType = @ot) and orders.orderstatus in(0," + ((int)OrderStatus.Reserved).ToString() + ") where tables.tableid=@x order by tablename";
            cn.pa_int();
            cn.pa.Value = 3;
            cn.pa.ParameterName = "@ot";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.Value = x;
            cn.pa.ParameterName = "@x";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                Array.Resize<tableorderAccs>(ref st, st.Length + 1);
                tableorderAccs xc = new tableorderAccs();
                xc.tableno = int.Parse(cn.rd["tableid"].ToString());
                xc.reserved = bool.Parse(cn.rd["reserved"].ToString());
                int.TryParse(cn.rd["orderid"].ToString(), out xc.orderid);
                int.TryParse(cn.rd["miterid"].ToString(), out xc.miterid);
                int.TryParse(cn.rd["sequenceid"].ToString(), out xc.sequenceid);
                xc.tablename = cn.rd["tablename"].ToString();
                st[st.Length - 1] = xc;
            }
            cn.rd.Close();

            // The caller must pass an existing table id. Otherwise st stays empty and st[0] throws
            // IndexOutOfRangeException. If several orders match, only the first row is returned.
            return st[0];
        }
        /// <summary>
        /// Lists every open type 3 order of this station's branch, one entry per order, with its
        /// table, order id, debit as cost, and order date and time.
        /// </summary>
        public tableorderAccs[] Follow_Tables()
        {

            tableorderAccs[] st = new tableorderAccs[0];

            string s = "SELECT tables.tablename, tables.[tableid], orders.OrderID,orders.OrderDate,orders.OrderTime, orders.debit FROM ((tables INNER JOIN  ";

            // The inner joins leave out tables without a matching order and tables whose sectionid
            // has no row in sections.
            s += " orders ON tables.[tableid] = orders.tableno) INNER JOIN sections ON tables.sectionid = sections.sectionid) ";
            s += " WHERE (orders.credit+orders.bank2debit <> orders.debit) AND (orders.OrderType = 3) and orders.branchid=" + Stationdata.BranchID.ToString() + " ORDER BY tables.tablename";
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.Value = 3;
            cn.pa.ParameterName = "@ot";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                Array.Resize<tableorderAccs>(ref st, st.Length + 1);
                tableorderAccs xc = new tableorderAccs();
                xc.tableno = int.Parse(cn.rd["tableid"].ToString());
                int.TryParse(cn.rd["OrderID"].ToString(), out xc.orderid);
                double.TryParse(cn.rd["debit"].ToString(), out xc.cost);
                xc.tablename = cn.rd["tablename"].ToString();
                // OrderDate and OrderTime must hold text that DateTime.Parse accepts; otherwise it
                // throws while the reader is still open.
                xc.odate = DateTime.Parse(cn.rd["OrderDate"].ToString());
                xc.otime = DateTime.Parse(cn.rd["OrderTime"].ToString());


                st[st.Length - 1] = xc;
            }
            cn.rd.Close();

            return st;


        }
        /// <summary>
        /// Returns the id of the table's type 3 order that has a total, nothing paid, and status 0
        /// or Reserved. If several match, the first row read is returned.
        /// </summary>
        public int GetTableOrderId(int x)//if not found returns 0
        {
            cn.cmd1.Parameters.Clear();
            // A check with any payment (credit+bank2debit not 0) is not returned here, so
            // Save2table starts a new order for that table.
            string s = "select orderid from orders where tableno=@tableno and credit+bank2debit=0 and debit<>0 and ordertype=@i and orderstatus in (0," + ((int)OrderStatus.Reserved).ToString() + ")";

            cn.pa_int();
            cn.pa.ParameterName = "@tableno";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = 3;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            int orderid = 0;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                s = cn.rd["orderid"].ToString();
                int.TryParse(s, out orderid);
            }
            else
            {
                orderid = 0;
            }
            cn.rd.Close();

            return orderid;
        }
        public int[] getbusydeliveryid()
        {
            int[] no = new int[0];
            return no;
        }
        /// <summary>
        /// Returns the bill number of the order, or 0 when no row has that orderid. The orderid
        /// variable is reused to carry the result.
        /// </summary>
        public int GetBillNo_OrderId(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select billno from orders where orderid=" + orderid.ToString();

            cn.cmd1.CommandText = s;

            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                s = cn.rd["billno"].ToString();
                int.TryParse(s, out orderid);
            }
            else
            {
                orderid = 0;
            }
            cn.rd.Close();

            return orderid;
        }
        /// <summary>
        /// Returns the OrderGuid as text, or an empty string when the order does not exist.
        /// </summary>
        public string GetOrderGuid_OrderId(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select OrderGuid from orders where orderid=" + orderid.ToString();

            cn.cmd1.CommandText = s;

            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                s = cn.rd["OrderGuid"].ToString();
            }
            else
            {
                s = "";
            }
            cn.rd.Close();

            return s;
        }
        /// <summary>
        /// Returns 0 when no order has that guid; otherwise the first matching orderid.
        /// </summary>
        public int GetOrderId_OrderGuid(string OrderGuid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select Orderid from orders where OrderGuid=@OrderGuid";
            int orderid = 0;

            cn.pa_Varchar();
            cn.pa.ParameterName = "@OrderGuid";
            cn.pa.Value = OrderGuid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;

            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                s = cn.rd["Orderid"].ToString();
                int.TryParse(s, out orderid);
            }

            cn.rd.Close();

            return orderid;
        }
        /// <summary>
        /// Returns true when a row with this orderid exists.
        /// </summary>
        public bool A_orderid(int orderno)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select * from orders where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;

            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool available = cn.rd.HasRows;
            cn.rd.Close();

            return available;
        }

        /// <summary>
        /// Returns true when the order exists, is not an open restaurant check, and its shift is
        /// not marked closed.
        /// </summary>
        public bool availdorderid(int orderno)
        {

            cn.cmd1.Parameters.Clear();
            string s = "select * from orders where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;

            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool available = cn.rd.HasRows;
            int shiftsn = 0;
            if (available)
            {
                // The order's shift is looked up below; only a closed shift makes it unavailable.
                // A missing order stays unavailable.
                shiftsn = int.Parse(cn.rd["shiftsn"].ToString());
                // A restaurant order is unavailable until credit plus bank2debit equals debit
                // exactly.
                if (int.Parse(cn.rd["OrderType"].ToString()) == (int)OrderType.resturant)
                {
                    if (double.Parse(cn.rd["credit"].ToString()) + double.Parse(cn.rd["bank2debit"].ToString()) != double.Parse(cn.rd["debit"].ToString()))
                    {
                        available = false;
                    }
                }
            }
            cn.rd.Close();
            cn.cmd1.Parameters.Clear();
            // The shift check runs even for a missing order, using shift 0, but it can only turn
            // the result to false.
            s = "select * from shiftslog where shiftserial=@x";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = shiftsn;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;

            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // A shift with no row in shiftslog does not block the order.
            if (cn.rd.HasRows && bool.Parse(cn.rd["closed"].ToString()))
            {
                available = false;
            }
            cn.rd.Close();
            return available;

        }
        /// <summary>
        /// True when the order exists and either has shift 0 or belongs to a shift that has a
        /// shiftslog row with closed = false.
        /// </summary>
        public bool available_orderForEdit_Print(int orderno)
        {

            cn.cmd1.Parameters.Clear();
            string s = "select * from orders where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;

            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool available = cn.rd.HasRows;
            int shiftsn = 0;
            if (available)
            {
                shiftsn = int.Parse(cn.rd["shiftsn"].ToString());
                cn.rd.Close();
                //returned order will has no shift No
                if (shiftsn != 0)
                {
                    cn.cmd1.Parameters.Clear();
                    // This lookup requires an open shift row, so a shift with no shiftslog row
                    // also makes the order unavailable.
                    s = "select * from shiftslog where shiftslog.closed=@i ";
                    s += "  and shiftserial=" + shiftsn.ToString();
                    cn.pa_bool();
                    cn.pa.ParameterName = "@i";
                    cn.pa.Value = false;
                    cn.cmd1.Parameters.Add(cn.pa);


                    cn.cmd1.CommandText = s;
                    cn.rd = cn.cmd1.ExecuteReader();
                    cn.rd.Read();
                    available = cn.rd.HasRows;

                    cn.rd.Close();
                    return available;
                }
            }
            cn.rd.Close();
            return available;

        }
        /// <summary>
        /// Reports whether an order may be edited and returns its type in OrderTypeid, or 0 when it
        /// does not exist. Restaurant orders must be fully paid, delivery orders must be in one of
        /// the listed statuses, and other types only need to exist.
        /// </summary>
        public bool availableorderForEdit(int orderno, out int OrderTypeid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select * from orders where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;

            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool available = cn.rd.HasRows;
            int ordrtype = 0;
            if (available)
            {
                ordrtype = int.Parse(cn.rd["OrderType"].ToString());
                if (ordrtype == (int)OrderType.resturant)
                {
                    if (double.Parse(cn.rd["credit"].ToString()) + double.Parse(cn.rd["bank2debit"].ToString()) != double.Parse(cn.rd["debit"].ToString()))
                    {
                        available = false;
                    }
                }
                else if (ordrtype == (int)OrderType.delivery)
                {
                    // A delivery order in any status outside this list, such as Waiting, cannot be
                    // edited.
                    int orderstatus = int.Parse(cn.rd["Orderstatus"].ToString());
                    if (orderstatus == (int)OrderStatus.For_Delivery ||
                        orderstatus == (int)OrderStatus.In_Progress ||
                        orderstatus == (int)OrderStatus.Ready ||
                        orderstatus == (int)OrderStatus.For_Delivery ||
                        orderstatus == (int)OrderStatus.Reserved)
                    {

                    }
                    else
                    {
                        available = false;
                    }
                }
            }
            cn.rd.Close();
            OrderTypeid = ordrtype;

            return available;

        }
        /// <summary>
        /// Loads an order with its totals rebuilt from the lines. The line subtotal n and the VAT
        /// sum come from orderDetail; for restaurant orders the added charge is reset from the
        /// table's section service percent; and paid is set by comparing the new billsum with the
        /// payments.
        /// </summary>
        public order GetRecalcedOrder(int orderno)
        {
            double n = 0;
            cn.cmd1.Parameters.Clear();
            string s = "select sum(outquantity*price) from orderDetail  where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                s = cn.rd[0].ToString();
            }

            cn.rd.Close();

            double.TryParse(s, out n);
            n = Math.Round(n, 2);
            double vatAmount = 0;
            cn.cmd1.Parameters.Clear();
            // VAT is summed separately, rounded to 2 places, and used in place of the stored
            // Total_VAT.
            s = "select sum(VAT_Value) from orderDetail  where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                s = cn.rd[0].ToString();
            }

            cn.rd.Close();

            double.TryParse(s, out vatAmount);

            vatAmount = Math.Round(vatAmount, 2);


            cn.cmd1.Parameters.Clear();
            s = "select * from orders where orderid=@orderno";

            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            order o = new order();
            // The finally block closes the reader even when a column fails to parse; the exception
            // still reaches the caller.
            try
            {
                cn.rd.Read();
                o.orderid = int.Parse(cn.rd["OrderID"].ToString());
                o.OrderGuid = cn.rd["OrderGuid"].ToString();
                o.Processno = int.Parse(cn.rd["billno"].ToString());
                o.Branchid = int.Parse(cn.rd["branchid"].ToString());
                o.OrderType = int.Parse(cn.rd["OrderType"].ToString());
                o.OrderStatus = int.Parse(cn.rd["OrderStatus"].ToString());
                o.tableno = int.Parse(cn.rd["tableno"].ToString());
                o.servicecost = double.Parse(cn.rd["servicecost"].ToString());
                o.added = double.Parse(cn.rd["added"].ToString());
                o.substracted = double.Parse(cn.rd["substracted"].ToString());
                o.billsum = double.Parse(cn.rd["debit"].ToString());
                o.Bank1paid = double.Parse(cn.rd["credit"].ToString());
                o.Total_VAT = vatAmount;
                o.EmpID = int.Parse(cn.rd["EmpID"].ToString());
                o.Bankid = int.Parse(cn.rd["Bankid"].ToString());
                o.sequenceid = int.Parse(cn.rd["sequenceid"].ToString());
                int.TryParse(cn.rd["CustID"].ToString(), out o.DeliveryCustID);
                int.TryParse(cn.rd["DeliveryAddressID"].ToString(), out o.DeliveryAddressID);
                o.worthdatetime = DateTime.Parse(cn.rd["worthdate"].ToString());
                o.OrderTime = DateTime.Parse(cn.rd["OrderTime"].ToString());

                int.TryParse(cn.rd["DeliverierID"].ToString(), out o.DeliverierID);
                o.MiterId = int.Parse(cn.rd["MiterId"].ToString());
                o.MndobID = int.Parse(cn.rd["MndobID"].ToString());
                int.TryParse(cn.rd["Shiftsn"].ToString(), out o.ShiftSn);
                o.check_notes = cn.rd["checknote"].ToString();

                o.Bank2id = int.Parse(cn.rd["Bank2id"].ToString());
                o.Bank2Paid = double.Parse(cn.rd["bank2debit"].ToString());
                o.CardID = int.Parse(cn.rd["CardID"].ToString());
                o.newPoints = double.Parse(cn.rd["newPoints"].ToString());
                o.usedPoints = double.Parse(cn.rd["usedPoints"].ToString());
                o.DiscountForPoints = double.Parse(cn.rd["DiscountForPoints"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }

            // The section comes from the order's table, through tables.GetTable and then
            // sections.GetSection.
            if (o.OrderType == (int)OrderType.resturant)
            {
                sections sec = new sections();
                tables tbls = new tables();
                table tbl = tbls.GetTable(o.tableno);
                double orignalServicePrcnt = sec.GetSection(tbl.sectionid).servicepercent;
                // gevenPrcnt is the stored added amount divided by the subtotal. For example,
                // added 20 on n 200 gives 0.1; this differs from a section percent of 12, so added
                // becomes 200/100*12 = 24.
                double gevenPrcnt = Math.Round(o.added / n, 2);
                if (orignalServicePrcnt < gevenPrcnt || !(gevenPrcnt == orignalServicePrcnt))
                {
                    o.added = Math.Round((n / 100) * orignalServicePrcnt, 2);

                }
            }
            // For example, n 200, added 24, substracted 10, servicecost 0 and VAT 30 give a
            // billsum of 244.
            o.billsum = n + o.added - o.substracted + o.servicecost + o.Total_VAT;

            o.paid = true;

            // This is an exact double comparison, so a billsum of 244 against payments of 243.99
            // leaves paid false.
            if (o.billsum != (o.Bank1paid + o.Bank2Paid))
                o.paid = false;
            return o;

        }
        /// <summary>
        /// Loads the stored order as saved, including debit and Total_VAT as written, with no
        /// recalculation. paid is true only when debit equals credit plus bank2debit.
        /// </summary>
        public order GetOrder(int orderno)
        {

            cn.cmd1.Parameters.Clear();
            string s = "select * from orders where orderid=@orderno";
            cn.pa_int();
            cn.pa.ParameterName = "@orderno";
            cn.pa.Value = orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            order o = new order();
            string reversebillnos;
            try
            {
                cn.rd.Read();
                o.orderid = int.Parse(cn.rd["OrderID"].ToString());
                o.OrderGuid = cn.rd["OrderGuid"].ToString();
                o.Processno = int.Parse(cn.rd["billno"].ToString());
                o.Branchid = int.Parse(cn.rd["branchid"].ToString());
                o.servicecost = double.Parse(cn.rd["servicecost"].ToString());
                o.added = double.Parse(cn.rd["added"].ToString());
                o.substracted = double.Parse(cn.rd["substracted"].ToString());
                o.billsum = double.Parse(cn.rd["debit"].ToString());
                o.Bank1paid = double.Parse(cn.rd["credit"].ToString());
                o.OrderType = int.Parse(cn.rd["OrderType"].ToString());
                o.OrderStatus = int.Parse(cn.rd["OrderStatus"].ToString());
                o.tableno = int.Parse(cn.rd["tableno"].ToString());
                o.EmpID = int.Parse(cn.rd["EmpID"].ToString());
                o.Bankid = int.Parse(cn.rd["Bankid"].ToString());
                o.sequenceid = int.Parse(cn.rd["sequenceid"].ToString());

                int.TryParse(cn.rd["CustID"].ToString(), out o.DeliveryCustID);
                int.TryParse(cn.rd["DeliveryAddressID"].ToString(), out o.DeliveryAddressID);
                o.worthdatetime = DateTime.Parse(cn.rd["worthdate"].ToString());
                o.OrderTime = DateTime.Parse(cn.rd["OrderTime"].ToString());

                int.TryParse(cn.rd["DeliverierID"].ToString(), out o.DeliverierID);
                o.MiterId = int.Parse(cn.rd["MiterId"].ToString());
                o.MndobID = int.Parse(cn.rd["MndobID"].ToString());
                int.TryParse(cn.rd["Shiftsn"].ToString(), out o.ShiftSn);
                o.check_notes = cn.rd["checknote"].ToString();

                o.Bank2id = int.Parse(cn.rd["Bank2id"].ToString());
                o.Bank2Paid = double.Parse(cn.rd["bank2debit"].ToString());

                o.CardID = int.Parse(cn.rd["CardID"].ToString());
                o.newPoints = double.Parse(cn.rd["newPoints"].ToString());
                o.usedPoints = double.Parse(cn.rd["usedPoints"].ToString());
                o.DiscountForPoints = double.Parse(cn.rd["DiscountForPoints"].ToString());
                o.Total_VAT = double.Parse(cn.rd["Total_VAT"].ToString());

                o.paid = true;

                if (o.billsum != (o.Bank1paid + o.Bank2Paid))
                    o.paid = false;





                // reversebillno is read while the reader is open. It is used below only for
                // MarketRetrun orders in market mode.
                reversebillnos = cn.rd["reversebillno"].ToString();
            }
            finally
            {
                cn.rd.Close();
            }






            // In market mode the check note is extended for display; nothing is written back to
            // the database.
            if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
            {
                if (o.OrderType == (int)OrderType.MarketRetrun)
                {
                    if (o.check_notes.Trim().Length > 0)
                        o.check_notes += "\n";
                    // A line break is inserted only when the existing note has visible text, so an
                    // empty note does not start with a blank line.
                    o.check_notes += "مرتجع من اوردر مسلسل : " + reversebillnos;
                }
                else
                {
                    custaccs ca = new custaccs();
                    // For other order types, the bill numbers of returns against this bill come
                    // from custaccs.GetBillReverseNos, keyed by the bill number, not the orderid.
                    reversebillnos = ca.GetBillReverseNos(o.Processno);
                    if (reversebillnos != "")
                    {
                        if (o.check_notes.Trim().Length > 0)
                            o.check_notes += "\n";
                        o.check_notes += " فواتير الارتجاع :" + reversebillnos;
                    }
                }
            }
            return o;

        }
        /// <summary>
        /// Saves an edited order. It updates totals, payments, table, customer, address, note,
        /// mndobid and VAT, logs the edit, then replaces all lines with billitems and snapshots
        /// them. Bill number, shift, status and type are not changed here.
        /// </summary>
        public void Saveeditorderorder(order o, params SaleBill_Item[] billitems)
        {

            cn.cmd1.Parameters.Clear();
            string s = "update orders set debit=" + o.billsum.ToString() + ",added=" + o.added.ToString() + ",substracted=" + o.substracted.ToString() + ",servicecost=" + o.servicecost.ToString();
            s += ",credit=" + o.Bank1paid.ToString();
            s += ",Bank2id=" + o.Bank2id.ToString() + ",bank2debit=" + o.Bank2Paid.ToString() + ",CardID=" + o.CardID.ToString() + ",newPoints=" + o.newPoints.ToString() + ",usedPoints=" + o.usedPoints.ToString() + ",DiscountForPoints=" + o.DiscountForPoints.ToString();
            s += ",tableno=@tableno";
            s += ", custid =@custid";
            s += ", DeliveryAddressID =" + o.DeliveryAddressID.ToString();
            // mndobid is bound through @mndbid. The numeric fields before it are written into the
            // SQL text with ToString.
            s += ", checknote =@check_notes,mndobid=@mndbid ,Total_VAT=" + o.Total_VAT.ToString();
            s += " where orderid=" + o.orderid.ToString();
            cn.pa_int();
            cn.pa.ParameterName = "@tableno";
            cn.pa.Value = o.tableno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = o.DeliveryCustID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@check_notes";
            cn.pa.Value = o.check_notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@mndbid";
            cn.pa.Value = o.MndobID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();



            cn.cmd1.Parameters.Clear();
            s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,'تعديل الشيك')";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = o.orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();

            // The lines are deleted and rewritten after the header update, in the same order as in
            // FinishResturantOrder.
            Undo_old_bill_items(o.orderid);
            SaveItems(o.orderid, billitems);
            SaveOrderSequence(o.orderid);

        }

        /// <summary>
        /// Logs a reprint of the check for the current employee and station.
        /// </summary>
        public void record_reprint(int orderid)
        {

            cn.cmd1.Parameters.Clear();
            string s = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,' إعادة طباعة الشيك')";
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
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the order's current lines with item, unit and stock names. Each row adds one
        /// element to the array.
        /// </summary>
        public SaleBill_Item[] GetOrderItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "SELECT orderDetail.compoundid, orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity, units.unitname, orderDetail.price,orderDetail.unitnetprice, orderDetail.discount, ";
            s += " stocks.stockname, orderDetail.stockid, orderDetail.netprice, orderDetail.expirecode, expires.expiredate,orderDetail.vat,orderDetail.Vat_Value";
            // The inner joins leave out a line whose compound, item, unit or stock row is missing.
            // Expiry is a left join, so a line without an expiry row still appears.
            s += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN";
            s += " stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid) LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode)WHERE (orderDetail.orderid = @orderid)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            SaleBill_Item[] items = new SaleBill_Item[0];

            while (cn.rd.Read())
            {
                Array.Resize<SaleBill_Item>(ref items, items.Length + 1);
                int ii = items.Length - 1;
                items[ii].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                items[ii].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                items[ii].unitid = int.Parse(cn.rd["unitid"].ToString());
                items[ii].stockid = int.Parse(cn.rd["stockid"].ToString());
                items[ii].quantity = double.Parse(cn.rd["quantity"].ToString());
                items[ii].price = double.Parse(cn.rd["price"].ToString());
                items[ii].discountprcnt = double.Parse(cn.rd["discount"].ToString());
                items[ii].netprice = double.Parse(cn.rd["netprice"].ToString());
                items[ii].unitnetprice = double.Parse(cn.rd["unitnetprice"].ToString());
                items[ii].VAT = double.Parse(cn.rd["VAT"].ToString());
                items[ii].VAT_Value = double.Parse(cn.rd["VAT_Value"].ToString());

                // Only a non-zero expirecode marks the line as expiring and fills expiredate.
                if (items[ii].expirecode != 0)
                {
                    items[ii].expiring = true;
                    items[ii].expiredate = cn.rd["expiredate"].ToString();
                }
                else { items[ii].expiring = false; }
                items[ii].item = cn.rd["itemname"].ToString();
                items[ii].unit = cn.rd["unitname"].ToString();
                items[ii].stock = cn.rd["stockname"].ToString();

            }
            cn.rd.Close();

            return items;
        }
        /// <summary>
        /// Returns the lines of one stored snapshot from ordersequences as a DataSet. sumi is the
        /// discounted line value: outquantity*price*(1-discount/100). For example, 3 × 10 with
        /// discount 10 gives 27.
        /// </summary>
        public DataSet GetOrderItems(int orderid, int sequenceid)
        {
            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();
            string s = "SELECT ordersequences.compoundid, ordersequences.unitid, items.itemname, ordersequences.outquantity AS quantity, units.unitname, ordersequences.price,ordersequences.unitnetprice, ordersequences.discount, ";
            s += " stocks.stockname, ordersequences.outquantity *ordersequences.price*(1-( ordersequences.discount/100))as sumi,ordersequences.stockid, ordersequences.netprice, ordersequences.expirecode, expires.expiredate";
            s += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((ordersequences INNER JOIN units ON ordersequences.unitid = units.unitid) left JOIN";
            // Stock is a left join here, so a snapshot line keeps appearing when its stock row has
            // no match.
            s += " stocks ON ordersequences.stockid = stocks.stockid) ON compoundsdata.compoundid = ordersequences.compoundid) LEFT OUTER JOIN expires ON ordersequences.expirecode = expires.expirecode)WHERE (ordersequences.orderid = @orderid and sequenceid=" + sequenceid.ToString() + ")";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds);


            return ds;

        }
        /// <summary>
        /// Finds the cashier bill with a given bill number and reports true only when exactly one
        /// order matches. orderid holds the last id read, even when the result is false.
        /// </summary>
        public bool getOrderID(int shiftsn, bool currentShift, int ordertype, int billno, out int orderid)
        {
            bool found = false;
            orderid = 0;
            int ordersnumbers = 0;

            cn.cmd1.Parameters.Clear();
            string s = "select orderid from orders where processid=" + ((int)processes.CashierBill).ToString();
            // With shiftsn > 0 and currentShift, the filter is (shiftsn=X or shiftsn=0). With only
            // shiftsn > 0 it is (shiftsn=X). With only currentShift it becomes (1=0 or shiftsn=0),
            // which matches shift 0 alone.
            if (shiftsn > 0)
                s += " and ( shiftsn=" + shiftsn.ToString();
            else if (currentShift)
                s += " and ( 1=0";
            if (currentShift)
                s += " or shiftsn=0";
            s += ")";
            // An ordertype of 0 or less leaves orders of every type in the search.
            if (ordertype > 0)
                s += " and ordertype=" + ordertype.ToString();
            s += " and billno=" + billno.ToString();


            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                ordersnumbers++;
                int.TryParse(cn.rd[0].ToString(), out orderid);
            }
            cn.rd.Close();
            if (ordersnumbers == 1)
                found = true;
            return found;

        }
        /// <summary>
        /// Returns the distinct kitchen ids used by the order's lines. The right join keeps items
        /// that have no kitchenitems row; their NULL id parses to 0, so 0 appears once when any
        /// line has no kitchen.
        /// </summary>
        public int[] GetKitchensInOrder(int ordernumber)
        {
            cn.cmd1.Parameters.Clear();
            string s = "SELECT DISTINCT (kitchenitems.kitchenid) FROM  kitchenitems right JOIN  compoundsdata ON compoundsdata.itemcode = kitchenitems.itemcode  INNER JOIN orderDetail ON compoundsdata.compoundid = orderDetail.compoundid  WHERE orderDetail.OrderID =" + ordernumber.ToString();

            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            int[] kitchenid = new int[0];
            while (cn.rd.Read())
            {
                Array.Resize<int>(ref kitchenid, kitchenid.Length + 1);

                int n = 0;
                int.TryParse(cn.rd[0].ToString(), out n);

                kitchenid[kitchenid.Length - 1] = n;
            }
            cn.rd.Close();
            return kitchenid;
        }

        /// <summary>
        /// Returns the name, quantity and unit of each line in the order that belongs to the given
        /// kitchen, one row per line. Kitchenid 0 selects lines whose item has no kitchen.
        /// </summary>
        public string[,] GetKitchenitemsInOrder(int ordernumber, int Kitchenid)
        {
            cn.cmd1.Parameters.Clear();
            string qre = "";
            // The inner query maps a NULL kitchenid to 0, so that the outer filter can match
            // unassigned items.
            qre = "select * from (SELECT itemname,orderDetail.outquantity,unitname,  case when kitchenitems.kitchenid>0 then kitchenid else 0 end as kitchenid  FROM  kitchenitems right JOIN  compoundsdata ON ";
            qre += " compoundsdata.itemcode = kitchenitems.itemcode inner join items on items.itemcode=compoundsdata.itemcode INNER JOIN orderDetail ON compoundsdata.compoundid = orderDetail.compoundid inner join units on units.unitid=orderdetail.unitid  WHERE orderDetail.OrderID =" + ordernumber.ToString() + ") cc";
            qre += " where cc.kitchenid=" + Kitchenid.ToString();

            cn.cmd1.CommandText = qre;
            cn.rd = cn.cmd1.ExecuteReader();
            // The query runs twice: the first pass only counts rows so the array can be sized, and
            // the second fills it in the same row order.
            int number = 0;
            while (cn.rd.Read())
            {
                number++;
            }
            cn.rd.Close();
            string[,] ss = new string[number, 3];

            cn.rd = cn.cmd1.ExecuteReader();
            number = 0;
            while (cn.rd.Read())
            {
                ss[number, 0] = cn.rd["itemname"].ToString();
                ss[number, 1] = cn.rd["outquantity"].ToString();
                ss[number, 2] = cn.rd["unitname"].ToString();
                number++;

            }
            cn.rd.Close();
            return ss;
        }
        /// <summary>
        /// Returns the distinct kitchen ids for the given items, looked up by compoundid. For
        /// compounds 5 and 9 the query ends in "in (5,9)".
        /// </summary>
        public int[] GetKitchensInTableOrder(SaleBill_Item[] items)
        {
            cn.cmd1.Parameters.Clear();
            string s = "SELECT DISTINCT (kitchenitems.kitchenid) FROM  kitchenitems right JOIN  compoundsdata ON compoundsdata.itemcode = kitchenitems.itemcode  where compoundsdata.compoundid in (";
            string cmps = "";
            if (items.Length != 0)
            {

                foreach (SaleBill_Item se in items)
                {
                    cmps += se.compoundid.ToString() + ",";
                }
                cmps = cmps.Remove(cmps.Length - 1);
                cmps += ")";
            }
            cn.cmd1.CommandText = s + cmps;
            cn.rd = cn.cmd1.ExecuteReader();
            int[] kitchenid = new int[0];
            while (cn.rd.Read())
            {
                Array.Resize<int>(ref kitchenid, kitchenid.Length + 1);

                int knid = 0;
                int.TryParse(cn.rd["kitchenid"].ToString(), out knid);

                kitchenid[kitchenid.Length - 1] = knid;
            }
            cn.rd.Close();
            return kitchenid;



        }
        /// <summary>
        /// Builds one row per item, in input order: column 0 is the kitchen id from
        /// kitchen_items.ItsKitchenID, and columns 1 to 3 are the item name, quantity and unit, all
        /// as text.
        /// </summary>
        public string[,] GetkitchenitemsInTableOrder(SaleBill_Item[] items)
        {
            string[,] ss = new string[items.Length, 4];
            kitchen_items ki = new kitchen_items();
            for (int u = 0; u < items.Length; u++)
            {
                ss[u, 0] = (ki.ItsKitchenID(items[u].compoundid)).ToString();
                ss[u, 1] = items[u].item;
                ss[u, 2] = items[u].quantity.ToString();
                ss[u, 3] = items[u].unit.ToString();

            }


            return ss;
        }

        /// <summary>
        /// Deletes an order with its lines and logs only when its shift is closed but not finally
        /// closed. It returns false otherwise, and also when the order or shift is missing, because
        /// the flags then stay false.
        /// </summary>
        public bool DeleteOrder(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            // The subquery takes the order's shiftsn. If the order or its shift row is missing, no
            // row comes back and both flags stay false.
            string s = "select Closed,FinallyClosed from shiftslog where shiftserial=(select shiftsn from orders where orderid=" + orderid.ToString() + ")";
            cn.cmd1.CommandText = s;
            bool closed = false;
            bool finallyclosed = false;
            cn.rd = cn.cmd1.ExecuteReader();
            if (cn.rd.Read())
            {
                bool.TryParse(cn.rd["Closed"].ToString(), out closed);
                bool.TryParse(cn.rd["FinallyClosed"].ToString(), out finallyclosed);
            }
            cn.rd.Close();

            // Deletion is allowed only for an order in a shift that is closed but not finally
            // closed. An open shift or a finally closed one returns false without deleting
            // anything.
            if (!closed || finallyclosed)
            {
                return false;
            }
            cn.cmd1.Parameters.Clear();
            // The order row, its detail lines and its custsdatalogs rows are deleted one after
            // another, each as a separate statement.
            s = "delete from orders where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();


            cn.cmd1.Parameters.Clear();
            s = "delete from orderDetail where orderid=@orderid ";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            s = "delete from  custsdatalogs where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            return true;
        }

    }
}
