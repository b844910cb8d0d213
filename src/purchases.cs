/*
 * Stores supplier purchase bills in SQL Server: a header row in suppliersaccounts, one row per
 * bill line in purchases, and log rows in suppsdatalogs. Send_bill sends a bill with Processno 0
 * to AddBill and any other bill to EditBill, then prints it. On an edit, EditBillItems compares
 * the stored lines with the incoming ones and then inserts, changes or deletes only the lines that
 * differ. Each stored line passes through setnetprice and each removed line through
 * setretrunnetprice; together they keep a per-branch weighted average cost for each item. All
 * statements share cn.cmd1, so each method clears its parameters before it builds a statement.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Threading;

namespace Sales_Stocks
{
    class purchases
    {
        /// <summary>
        /// Every method below runs its SQL through cn.cmd1 on this one instance. Each one clears
        /// the parameters before building a statement because parameters left from the previous
        /// statement would still be on the command. A method that calls another query method in the
        /// middle must build its own parameters and CommandText after that call returns.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Retry counter for orderno. It lives on the instance and is only raised in this class, so
        /// after two retries in total, later calls on the same object stop waiting.
        /// </summary>
        int w = 0;

        /// <summary>
        /// حساب عدد الفواتير 
        /// </summary>
        public int movesCount()
        {
            // Counts header rows whose processid is not 0. AddBill always writes processid 1, so
            // every bill added through this class is counted.
            cn.cmd1.Parameters.Clear();
            string cm = "select count(*) from suppliersaccounts where processid<>0 ";
            cn.cmd1.CommandText = cm;
            cn.rd = cn.cmd1.ExecuteReader();
            int cutt = 0;
            cn.rd.Read();
            // count(*) returns one row even on an empty table. If no row came back, cm would still
            // hold the SQL text, fail to parse, and leave cutt at 0.
            if (cn.rd.HasRows)
                cm = cn.rd[0].ToString();
            int.TryParse(cm, out cutt);
            cn.rd.Close();

            return cutt;
        }

        /// <summary>
        /// اوجاد رقم فاتورة جديد
        /// </summary>
        /// <returns>رقم الفاتورة الجديد</returns>
        public int NewBillNO()
        {
            cn.cmd1.Parameters.Clear();
            // Takes the highest stored bill number and adds one, so 57 gives 58. On an empty table
            // max returns NULL, which does not parse, so value stays 0 and the first number handed
            // out is 1.
            string CM = "select max(billno) from suppliersaccounts";
            cn.cmd1.CommandText = CM;
            CM = cn.cmd1.ExecuteScalar().ToString();
            int value = 0;
            int.TryParse(CM, out value);
            value++;
            return value;

        }

        /// <summary>
        /// التحقق من رقم الفاتورة
        /// </summary>
        /// <param name="orderid">رقم الطلب</param>
        /// <param name="billno">رقم الفاتورة</param>
        public int ValidBillNo(int orderid, int billno)
        {
            cn.cmd1.Parameters.Clear();
            // Looks for any other order that holds the same bill number. The number comes from
            // NewBillNO before the insert, so an order saved in between can hold it too.
            string CM = "select * from suppliersaccounts where billno=@billno   and orderid <>@orderid";
            cn.pa_int(); cn.pa.ParameterName = "@billno"; cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool redd = cn.rd.HasRows;
            cn.rd.Close();
            // On a clash the order gets a fresh number, and the method calls itself with that
            // number until no other order holds it; the value returned is the one finally stored.
            // Example: order 13 was given 58 and order 12 already has 58, so NewBillNO returns 59,
            // order 13 is updated to 59, and 59 is checked again.
            if (redd == true)
            {
                cn.cmd1.Parameters.Clear();
                CM = "update suppliersaccounts set billno=@billno where orderid=@orderid";
                // NewBillNO runs its own query on cn.cmd1 and clears its parameters. For that
                // reason it is called after the clear and before this update's parameters and
                // CommandText are set.
                billno = NewBillNO();
                cn.pa_int();
                cn.pa.ParameterName = "@billno";
                cn.pa.Value = billno;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = CM;
                cn.cmd1.ExecuteNonQuery();
                return ValidBillNo(orderid, billno);
            }
            else
                return billno;

        }

        /// <summary>
        /// هل يوجد فاتوة بهذا الرقم
        /// </summary>
        public bool Check_billno(int billno)
        {
            // True when any header row has this bill number, whatever its orderid. Only the first
            // row is read.
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from  suppliersaccounts where billno=@billno";
            cn.pa_int(); cn.pa.ParameterName = "@billno"; cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool linerlong = cn.rd.HasRows;
            cn.rd.Close();
            return linerlong;
        }


        /// <summary>
        /// انشاء مشتريات جديد او تغديل مشتريات
        /// </summary>
        /// <param name="bill">معلومات الفاتوة</param>
        /// <param name="billitems">اصناف الفاتورة</param>
        public void Send_bill(SuppProcess bill, BillItem[] billitems)
        {
            // y keeps the lines as they were passed in. The edit path stores billitems in
            // editedbill_items and replaces matched slots there with blank items, but y still
            // holds the original entries for the receipt.
            BillItem[] y = new BillItem[billitems.Length];
            Array.Copy(billitems, y, billitems.Length);
            // Processno 0 marks a bill that is not stored yet. AddBill then sets the number and
            // the orderid, and these come back through ref for the print step.
            if (bill.Processno == 0)
            {

                AddBill(ref bill, billitems);

            }
            else
            {
                // EditBill finds the stored bill by bill.Processno, so that number must already
                // exist in suppliersaccounts.
                EditBill(ref bill, billitems);

            }

            // The setting chooses between two outputs: the receipt printer, which gets the bill
            // and the copied lines, or the report that printbill builds from the stored rows by
            // orderid and supplier.
            if (GeneralSetting.Settings.prinSuppProcessReciept)
            {
                supp_receipt_print receipt = new supp_receipt_print();
                receipt.print(bill, y);
            }
            else
                printbill(bill.orderid, bill.suppid);

        }
        /// <summary>
        /// اوجاد رقم الطلب من رقم الفاتورة
        /// </summary>
        /// <param name="billno">رقم الفاتورة</param>
        /// <returns>رقم الطلب</returns>
        public int orderno(int billno)
        {
            // Returns the orderid for a bill number. It returns 0 when no row matches or the value
            // does not parse.
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select orderid from suppliersaccounts where billno=@billno";
            cn.pa_int(); cn.pa.ParameterName = "@billno"; cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            string x2 = "";
            if (cn.rd.Read())
            {
                x2 = cn.rd[0].ToString();
            }
            cn.rd.Close();
            int x_2 = 0;
            int.TryParse(x2, out x_2);
            // A result of 0 is retried after 200 ms. There are at most two retries per instance,
            // because w is only checked and raised here. The retry's result replaces x_2, so a
            // later success still reaches the caller.
            if (x_2 == 0 && w < 2)
            {
                w++;
                Thread.Sleep(200);
                x_2 = orderno(billno);
            }
            return x_2;
        }
        public int getBillnoByOrderid(int orderid)
        {
            // Reverse of orderno: returns the bill number of an order, or 0 when no row matches. A
            // row whose billno does not parse makes int.Parse throw.
            cn.cmd1.Parameters.Clear();
            string cm = "select * from suppliersaccounts where orderid=@orderid";
            cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = cm;
            cn.rd = cn.cmd1.ExecuteReader();
            int bil=0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                bil = int.Parse(cn.rd["billno"].ToString());
            cn.rd.Close();
            return bil;
        }
        private void AddBill(ref SuppProcess bill, BillItem[] billitems)
        {
            // The bill number is taken before the insert so it can be written into the header row.
            // ValidBillNo below may still change it.
            bill.Processno = NewBillNO();

            cn.cmd1.Parameters.Clear();
            // processid is fixed at 1 for rows written here, the credit column receives billsum,
            // and edate is stored without its time part.
            string CM = "insert into suppliersaccounts (supplierid,billno,processid,edate,substracted,added,Total_VAT,credit,notes,empid,stationid)values(@supplierid,@billno,@pid,@edate,@substracted,@added,@Total_VAT,@credit,@notes,@empid,@stationid); select SCOPE_IDENTITY()";

            cn.pa_int(); cn.pa.ParameterName = "@supplierid"; cn.pa.Value = bill.suppid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@billno"; cn.pa.Value = bill.Processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@pid"; cn.pa.Value = 1; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date(); cn.pa.Value = bill.edate.Date; cn.pa.ParameterName = "@edate"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@substracted"; cn.pa.Value = bill.substracted; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@added"; cn.pa.Value = bill.added; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@Total_VAT"; cn.pa.Value = bill.Total_VAT; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@credit"; cn.pa.Value = bill.billsum; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = bill.notes; cn.cmd1.Parameters.Add(cn.pa);
            // The employee and station come from users.EmpId and Stationdata.StationID at the
            // moment of saving, not from the bill.
            cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM;
            // The new orderid is returned by the same statement that inserts the bill, so the
            // lines are attached to this bill.
            bill.orderid = Convert.ToInt32(cn.cmd1.ExecuteScalar());
            // The check runs after the insert, so the row exists and its own orderid is excluded
            // from the clash test. The final number is written back into bill.Processno.
            bill.Processno = ValidBillNo(bill.orderid, bill.Processno);
            // Lines are saved last because each purchases row needs the orderid that was just
            // returned.
            SaveItems(bill.orderid, billitems);

        }

        private void SaveItems(int orderid, BillItem[] billitems)
        {
            // Set again for every item below, so a line without expiry is stored with code 0
            // rather than the previous line's code.
            int expireCode = 0;

            // Net cost is kept per branch, so each line's stock id is mapped to its branch before
            // setnetprice runs.
            stocks st = new stocks();
            foreach (BillItem item in billitems)
            {
                // setnetprice adds this line's quantity to the stock figure it reads, so it runs
                // before the line's own row is inserted.
                setnetprice(item, st.GetstockBranchID(item.stockid));

                string CM;

                if (item.expiring)
                {
                    items i = new items();
                    // items.GetSetExpireCode gives the code stored with the line for this item and
                    // date. GetBillItems and GetBillEditedItems later join expires on this code to
                    // show the date.
                    expireCode = i.GetSetExpireCode(item.itemcode, item.expiredate);
                }
                else
                    expireCode = 0;

                cn.cmd1.Parameters.Clear();
                // One purchases row is written per line, with the same columns EditBillItems
                // writes for edited lines. Price, discount, netprice, VAT and VAT_Value are stored
                // as given, and no totals are computed here.
                CM = "insert into purchases (orderid,itemcode,stockid,inquantity,unitid,price,discount,netprice,expirecode,VAT,VAT_Value)values(@orderid,@itemcode,@stockid,@inquantity,@unitid,@price,@discount,@netprice,@expirecode,@VAT,@VAT_Value)";

                cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@itemcode"; cn.pa.Value = item.itemcode; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@stockid"; cn.pa.Value = item.stockid; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float(); cn.pa.ParameterName = "@inquantity"; cn.pa.Value = item.quantity; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@unitid"; cn.pa.Value = item.unitid; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float(); cn.pa.ParameterName = "@price"; cn.pa.Value = item.price; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float(); cn.pa.ParameterName = "@discount"; cn.pa.Value = item.discountprcnt; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float(); cn.pa.ParameterName = "@netprice"; cn.pa.Value = item.netprice; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@expirecode"; cn.pa.Value = expireCode; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float(); cn.pa.ParameterName = "@VAT"; cn.pa.Value = item.VAT; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float(); cn.pa.ParameterName = "@VAT_Value"; cn.pa.Value = item.VAT_Value; cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = CM; cn.cmd1.ExecuteNonQuery();
            }


        }

        public void setnetprice(BillItem x, int branchid)
        {
            // Updates the stored net cost of the item for one branch after a purchase line. The
            // cost is kept per base unit.
            items i = new items();
            units unit = new units();

            double oldNetprice = 0;
            double newNetprice = 0;
            double netprice = 0;
            double q = 0;

            oldNetprice = i.GetItemNetprice(x.itemcode, branchid);
            q = unit.GetUnitQ(x.unitid);
            // The stored figure is per base unit, so the line's netprice is divided by the unit
            // factor from GetUnitQ and rounded to 6 places. Example: a carton of 12 with netprice
            // 60 gives 5.
            newNetprice = Math.Round(x.netprice / q, 6);
            // There is no stored cost yet, so the line's cost becomes the cost.
            if (oldNetprice == 0)
            {
                i.SetItemNetprice(x.itemcode, newNetprice, branchid);

            }
            else
            {
                // Exact comparison after rounding. An unchanged cost needs no write.
                if (newNetprice == oldNetprice)
                    return;

                // netprice is reused here for the quantity in stock from GetItemPureStock. It is
                // compared below with q times the line quantity, so it counts base units.
                netprice = i.GetItemPureStock(x.itemcode, branchid);
                // With nothing in stock there is nothing to average against, so the line's cost
                // replaces the old one.
                if (netprice == 0)
                {
                    i.SetItemNetprice(x.itemcode, newNetprice, branchid);
                }
                else if (netprice < 0)
                {
                    // With negative stock, each of the three comparisons makes the same call, so
                    // the line's cost replaces the old one whatever the size of the shortfall.
                    netprice *= -1;
                    if (netprice == q * x.quantity)
                    {
                        i.SetItemNetprice(x.itemcode, newNetprice, branchid);
                    }
                    else if (netprice > q * x.quantity)
                    {
                        i.SetItemNetprice(x.itemcode, newNetprice, branchid);
                    }
                    else
                    {
                        i.SetItemNetprice(x.itemcode, newNetprice, branchid);
                    }
                }
                else
                {
                    // Weighted average of the stock on hand and the new line: (stock × old cost +
                    // line quantity × line netprice) / (stock + q × line quantity). Example: 24
                    // pieces at 5 plus 2 cartons of 12 at 72 each gives (120 + 144) / 48 = 5.5.
                    // setretrunnetprice reverses this step with the signs swapped.
                    newNetprice = Math.Round(((netprice * oldNetprice) + (x.quantity * x.netprice)) / (netprice + (q * x.quantity)), 6);
                    i.SetItemNetprice(x.itemcode, newNetprice, branchid);


                }
            }
        }

        private void EditBill(ref SuppProcess bill, BillItem[] billitems)
        {

            // The header is found by billno, and only the supplier, date, amounts and notes
            // change. billno, processid, empid and stationid keep their stored values.
            cn.cmd1.Parameters.Clear();
            string CM = "update suppliersaccounts set supplierid =@suppid,edate=@edate,substracted=@substracted,added=@added,Total_VAT=@Total_VAT,credit=@credit,notes=@notes where billno=@billno";

            cn.pa_int(); cn.pa.ParameterName = "@suppid"; cn.pa.Value = bill.suppid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date(); cn.pa.Value = bill.edate.Date; cn.pa.ParameterName = "@edate"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@substracted"; cn.pa.Value = bill.substracted; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@added"; cn.pa.Value = bill.added; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@Total_VAT"; cn.pa.Value = bill.Total_VAT; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@credit"; cn.pa.Value = bill.billsum; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = bill.notes; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@billno"; cn.pa.Value = bill.Processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM;
            cn.cmd1.ExecuteNonQuery();
            // The update does not return the orderid, so it is read back by bill number, using
            // orderno's retries, before the lines can be matched.
            bill.orderid = orderno(bill.Processno);

            cn.cmd1.Parameters.Clear();

            // Each edit adds one suppsdatalogs row with the current employee and station. DelBill
            // removes all of these rows for the order.
            CM = "insert into suppsdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid)";

            cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = bill.orderid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM; cn.cmd1.ExecuteNonQuery();






            EditBillItems(bill.orderid, billitems);

        }

        /// <summary>
        /// Incoming lines of the bill being edited. EditBillItems sets this field. checkaddtoedit,
        /// FalseEdit, UpdateExpireDate and UpdateStokId replace matched entries with new
        /// BillItem(), and later passes skip those entries through their Edited and itemcode tests.
        /// </summary>
        BillItem[] editedbill_items;
        /// <summary>
        /// Stored lines that have no match yet. FalseEdit, UpdateExpireDate and UpdateStokId blank
        /// the entries they pair; each entry left with an itemcode above 0 is deleted by
        /// Undo_old_bill_items.
        /// </summary>
        BillItem[] oldbillEditeditems;
        private void EditBillItems(int orderid, BillItem[] billitems)
        {
            // This must be set before GetBillEditedItems runs, because its checkaddtoedit filter
            // reads this field. It is the same array the caller passed in, so blanking entries
            // here also changes billitems.
            editedbill_items = billitems;
            // Returns only the stored rows that have no unedited incoming twin. Each twin that is
            // found is blanked in editedbill_items.
            oldbillEditeditems = GetBillEditedItems(orderid);
            // m serves as a flag here: the first loop stops at the first edited line.
            int m = 0;
            foreach (BillItem item in editedbill_items)
            {
                if (item.Edited == true)
                {
                    m++;
                    break;
                }
            }
            int expireCode = 0;
            // The three passes run in this order, and only when old rows remain and some line is
            // edited. FalseEdit drops edited lines that equal a stored row. UpdateExpireDate
            // rewrites only the expiry of a row. UpdateStokId moves a row to another stock. Each
            // pass blanks the pairs it handles, so no pair is handled twice.
            if (oldbillEditeditems.Length != 0 && m > 0)
            {
                FalseEdit();
                UpdateExpireDate(orderid);
                UpdateStokId(orderid);

            }
            m = 0;
            // Any stored line that still has an itemcode above 0 has no counterpart among the
            // incoming lines. It is removed, and its cost is backed out before the new lines are
            // added.
            foreach (BillItem item in oldbillEditeditems)
            {
                if (item.itemcode > 0)
                {
                    m++;
                    break;
                }

            }
            if (m > 0)
            {
                Undo_old_bill_items(orderid);
            }
            m = 0;
            // Unlike the first loop, this one counts every edited line that is left; lines blanked
            // by the passes no longer count.
            foreach (BillItem item in editedbill_items)
            {
                if (item.Edited == true)
                {
                    m++;
                }

            }
            if (m > 0)
            {
                items it = new items();
                stocks st = new stocks();
                // Example: a bill has lines A and B, and the user raises B from 3 to 4. A's stored
                // row equals unedited A and is dropped in GetBillEditedItems. No pass pairs old B
                // with new B because the quantity differs. Old B is deleted with its cost
                // reversed, and new B is inserted here after setnetprice.
                foreach (BillItem item in editedbill_items)
                {
                    if (item.Edited == true)
                    {
                        setnetprice(item, st.GetstockBranchID(item.stockid));

                        if (item.expiring)
                        {

                            expireCode = it.GetSetExpireCode(item.itemcode, item.expiredate);
                        }
                        else
                        {
                            expireCode = 0;
                        }

                        cn.cmd1.Parameters.Clear();
                        // Same insert as SaveItems, run only for edited lines that no pass has
                        // blanked.
                        string CM = "insert into purchases (orderid,itemcode,stockid,inquantity,unitid,price,discount,netprice,expirecode,VAT,VAT_Value)values(@orderid,@itemcode,@stockid,@inquantity,@unitid,@price,@discount,@netprice,@expirecode,@VAT,@VAT_Value)";

                        cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);
                        cn.pa_int(); cn.pa.ParameterName = "@itemcode"; cn.pa.Value = item.itemcode; cn.cmd1.Parameters.Add(cn.pa);
                        cn.pa_int(); cn.pa.ParameterName = "@stockid"; cn.pa.Value = item.stockid; cn.cmd1.Parameters.Add(cn.pa);
                        cn.pa_float(); cn.pa.ParameterName = "@inquantity"; cn.pa.Value = item.quantity; cn.cmd1.Parameters.Add(cn.pa);
                        cn.pa_int(); cn.pa.ParameterName = "@unitid"; cn.pa.Value = item.unitid; cn.cmd1.Parameters.Add(cn.pa);
                        cn.pa_float(); cn.pa.ParameterName = "@price"; cn.pa.Value = item.price; cn.cmd1.Parameters.Add(cn.pa);
                        cn.pa_float(); cn.pa.ParameterName = "@discount"; cn.pa.Value = item.discountprcnt; cn.cmd1.Parameters.Add(cn.pa);
                        cn.pa_float(); cn.pa.ParameterName = "@netprice"; cn.pa.Value = item.netprice; cn.cmd1.Parameters.Add(cn.pa);
                        cn.pa_int(); cn.pa.ParameterName = "@expirecode"; cn.pa.Value = expireCode; cn.cmd1.Parameters.Add(cn.pa);
                        cn.pa_float(); cn.pa.ParameterName = "@VAT"; cn.pa.Value = item.VAT; cn.cmd1.Parameters.Add(cn.pa);
                        cn.pa_float(); cn.pa.ParameterName = "@VAT_Value"; cn.pa.Value = item.VAT_Value; cn.cmd1.Parameters.Add(cn.pa);
                        cn.cmd1.CommandText = CM; cn.cmd1.ExecuteNonQuery();
                    }

                }
            }

        }

        public BillItem[] GetBillEditedItems(int orderid)
        {
            // Reads the order's stored lines without joining items, units or stocks, so a row
            // comes back even when those tables have no matching row. GetBillItems differs here
            // because it inner-joins them.
            cn.cmd1.Parameters.Clear();
            string CM = "SELECT purchases.itemcode, purchases.unitid,purchases.VAT,purchases.VAT_Value, purchases.inquantity AS quantity, purchases.price, purchases.discount, purchases.stockid, purchases.netprice, ";
            CM += " purchases.expirecode, expires.expiredate FROM (purchases LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode) where purchases.orderid= @orderid";
            cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM;
            cn.rd = cn.cmd1.ExecuteReader();
            // The array grows by one slot per kept row. It is empty when the order has no lines or
            // when every line has an unedited twin.
            BillItem[] newBillItems = new BillItem[0];
            while (cn.rd.Read())
            {
                BillItem y;
                y = new BillItem();
                y.itemcode = int.Parse(cn.rd["itemcode"].ToString());
                y.expirecode = int.Parse(cn.rd["expirecode"].ToString());
                y.unitid = int.Parse(cn.rd["unitid"].ToString());
                y.stockid = int.Parse(cn.rd["stockid"].ToString());
                y.quantity = double.Parse(cn.rd["quantity"].ToString());
                y.price = double.Parse(cn.rd["price"].ToString());
                y.discountprcnt = double.Parse(cn.rd["discount"].ToString());
                y.netprice = double.Parse(cn.rd["netprice"].ToString());
                y.VAT = double.Parse(cn.rd["VAT"].ToString());
                y.VAT_Value = double.Parse(cn.rd["VAT_Value"].ToString());
                // expirecode 0 means the line has no expiry. Only other codes carry the date from
                // the joined expires row.
                if (y.expirecode != 0)
                {
                    y.expiring = true;
                    y.expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    y.expiring = false;
                }
                // checkaddtoedit loops over editedbill_items, so the caller must set that field
                // first. DelBill sets it to an empty array so that every stored row is kept.
                if (checkaddtoedit(y))
                {
                    Array.Resize(ref newBillItems, newBillItems.Length + 1);
                    int ia = newBillItems.Length - 1;
                    newBillItems[ia] = y;
                }

            }

            cn.rd.Close();
            return newBillItems;
        }

        private bool checkaddtoedit(BillItem x)
        {
            // A stored row matches the first unedited incoming line with the same item, stock,
            // quantity, unit, price and discount. The doubles are compared exactly, and netprice
            // and VAT are not compared.
            for (int y = 0; y < editedbill_items.Length; y++)
            {
                BillItem item = editedbill_items[y];
                if (item.Edited == false)
                {
                    if (item.itemcode == x.itemcode)
                    {
                        if (item.stockid == x.stockid)
                        {
                            if (item.quantity == x.quantity)
                            {
                                if (item.unitid == x.unitid)
                                {
                                    if (item.price == x.price)
                                    {
                                        if (item.discountprcnt == x.discountprcnt)
                                        {
                                            // If the incoming line has an expire code or the
                                            // stored line is expiring, the dates must also be
                                            // equal. Otherwise the next incoming line is tried.
                                            if (item.expirecode != 0 || x.expiring)
                                            {
                                                if (item.expiredate != x.expiredate)
                                                    continue;
                                            }

                                            // The matched incoming line is blanked so it cannot
                                            // pair with a second identical stored row. Returning
                                            // false keeps the stored row out of the list.
                                            editedbill_items[y] = new BillItem();
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // No unedited twin was found, so the stored row is returned for the edit passes.
            return true;
        }


        private void FalseEdit()
        {
            // An edited line that equals a stored row in item, stock, quantity, unit, price,
            // discount, netprice and VAT_Value, and in date when either side has expiry, is not a
            // real change. Both are blanked, so the stored row stays and nothing new is inserted.
            for (int x = 0; x < editedbill_items.Length; x++)
            {
                if (editedbill_items[x].Edited == true)
                {
                    for (int y = 0; y < oldbillEditeditems.Length; y++)
                    {
                        if (oldbillEditeditems[y].itemcode == editedbill_items[x].itemcode)
                        {
                            if (oldbillEditeditems[y].stockid == editedbill_items[x].stockid)
                            {
                                if (oldbillEditeditems[y].quantity == editedbill_items[x].quantity)
                                {
                                    if (oldbillEditeditems[y].unitid == editedbill_items[x].unitid)
                                    {
                                        if (oldbillEditeditems[y].price == editedbill_items[x].price)
                                        {
                                            if (oldbillEditeditems[y].discountprcnt == editedbill_items[x].discountprcnt)
                                            {
                                                if (oldbillEditeditems[y].netprice == editedbill_items[x].netprice)
                                                {
                                                    if (oldbillEditeditems[y].VAT_Value == editedbill_items[x].VAT_Value)
                                                    {
                                                        if (oldbillEditeditems[y].expirecode != 0 || editedbill_items[x].expiring)
                                                        {
                                                            // A date mismatch moves on to the next stored row
                                                            // instead of ending the search.
                                                            if (editedbill_items[x].expiredate != oldbillEditeditems[y].expiredate)
                                                                continue;
                                                        }
                                                        editedbill_items[x] = new BillItem();
                                                        oldbillEditeditems[y] = new BillItem();
                                                        // Only the first match is used for each incoming
                                                        // line, so two identical edited lines need two
                                                        // identical stored rows to both be dropped.
                                                        break;
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                            }


                        }
                    }
                }
            }




        }

        private void UpdateExpireDate(int orderid)
        {
            // Uses the same pairing as FalseEdit but without the date test. Any pair still found
            // after FalseEdit therefore differs only in its expiry. The stored row gets the new
            // code in place, and the cost is not touched because quantity and price are equal.
            for (int x = 0; x < editedbill_items.Length; x++)
            {
                if (editedbill_items[x].Edited == true)
                {
                    for (int y = 0; y < oldbillEditeditems.Length; y++)
                    {
                        if (oldbillEditeditems[y].itemcode == editedbill_items[x].itemcode)
                        {
                            if (oldbillEditeditems[y].stockid == editedbill_items[x].stockid)
                            {
                                if (oldbillEditeditems[y].quantity == editedbill_items[x].quantity)
                                {
                                    if (oldbillEditeditems[y].unitid == editedbill_items[x].unitid)
                                    {
                                        if (oldbillEditeditems[y].price == editedbill_items[x].price)
                                        {
                                            if (oldbillEditeditems[y].discountprcnt == editedbill_items[x].discountprcnt)
                                            {
                                                if (oldbillEditeditems[y].netprice == editedbill_items[x].netprice)
                                                {
                                                    if (oldbillEditeditems[y].VAT_Value == editedbill_items[x].VAT_Value)
                                                    {
                                                        int expireCode = 0;
                                                        BillItem item = editedbill_items[x];
                                                        items it = new items();
                                                        if (item.expiring)
                                                        {
                                                            expireCode = it.GetSetExpireCode(item.itemcode, item.expiredate);
                                                        }
                                                        else
                                                        {
                                                            expireCode = 0;
                                                        }
                                                        cn.cmd1.Parameters.Clear();
                                                        // The row is picked by its stored values, with the
                                                        // old code passed as @expirecode2. Every row of the
                                                        // order that has these values gets the new code.
                                                        string CM = "update purchases set expirecode=@expirecode where orderid=@orderid and itemcode=@itemcode and stockid=@stockid and inquantity=@inquantity and unitid=@unitid and price=@price and discount=@discount and expirecode=@expirecode2";

                                                        cn.pa_int(); cn.pa.ParameterName = "@expirecode"; cn.pa.Value = expireCode; cn.cmd1.Parameters.Add(cn.pa);
                                                        cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);
                                                        cn.pa_int(); cn.pa.ParameterName = "@itemcode"; cn.pa.Value = item.itemcode; cn.cmd1.Parameters.Add(cn.pa);
                                                        cn.pa_int(); cn.pa.ParameterName = "@stockid"; cn.pa.Value = item.stockid; cn.cmd1.Parameters.Add(cn.pa);
                                                        cn.pa_float(); cn.pa.ParameterName = "@inquantity"; cn.pa.Value = item.quantity; cn.cmd1.Parameters.Add(cn.pa);
                                                        cn.pa_int(); cn.pa.ParameterName = "@unitid"; cn.pa.Value = item.unitid; cn.cmd1.Parameters.Add(cn.pa);
                                                        cn.pa_float(); cn.pa.ParameterName = "@price"; cn.pa.Value = item.price; cn.cmd1.Parameters.Add(cn.pa);
                                                        cn.pa_float(); cn.pa.ParameterName = "@discount"; cn.pa.Value = item.discountprcnt; cn.cmd1.Parameters.Add(cn.pa);
                                                        cn.pa_int(); cn.pa.ParameterName = "@expirecode2"; cn.pa.Value = oldbillEditeditems[y].expirecode; cn.cmd1.Parameters.Add(cn.pa);
                                                        cn.cmd1.CommandText = CM; cn.cmd1.ExecuteNonQuery();

                                                        // Both sides are blanked, so Undo_old_bill_items
                                                        // does not delete the row and the insert loop does
                                                        // not add it again.
                                                        editedbill_items[x] = new BillItem();
                                                        oldbillEditeditems[y] = new BillItem();
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }

        private void UpdateStokId(int orderid)
        {

            // Pairs lines that are equal in item, expiry, quantity, unit, price, discount,
            // netprice and VAT_Value but not in stock. After FalseEdit such a pair differs only in
            // stock, and the stored row is moved to the new stock without any net cost call.
            for (int x = 0; x < editedbill_items.Length; x++)
            {
                if (editedbill_items[x].Edited == true)
                {
                    for (int y = 0; y < oldbillEditeditems.Length; y++)
                    {
                        if (oldbillEditeditems[y].itemcode == editedbill_items[x].itemcode)
                        {
                            if (oldbillEditeditems[y].expirecode != 0 || editedbill_items[x].expiring)
                            {
                                if (editedbill_items[x].expiredate != oldbillEditeditems[y].expiredate)
                                    continue;
                            }
                            // A line that changed both stock and expiry matches neither this pass
                            // nor UpdateExpireDate, so it ends up deleted and inserted again.
                            if (oldbillEditeditems[y].quantity == editedbill_items[x].quantity)
                            {
                                if (oldbillEditeditems[y].unitid == editedbill_items[x].unitid)
                                {
                                    if (oldbillEditeditems[y].price == editedbill_items[x].price)
                                    {
                                        if (oldbillEditeditems[y].discountprcnt == editedbill_items[x].discountprcnt)
                                        {
                                            if (oldbillEditeditems[y].netprice == editedbill_items[x].netprice)
                                            {
                                                if (oldbillEditeditems[y].VAT_Value == editedbill_items[x].VAT_Value)
                                                {
                                                    BillItem item = editedbill_items[x];

                                                    cn.cmd1.Parameters.Clear();
                                                    // @stockid2 holds the old stock and @expirecode the
                                                    // stored code, so the row is found by its stored
                                                    // values before its stock changes.
                                                    string CM = "update purchases set stockid=@stockid  where orderid=@orderid and itemcode=@itemcode and inquantity=@inquantity and unitid=@unitid and price=@price and discount=@discount and expirecode=@expirecode and stockid=@stockid2";

                                                    cn.pa_int(); cn.pa.ParameterName = "@stockid"; cn.pa.Value = item.stockid; cn.cmd1.Parameters.Add(cn.pa);
                                                    cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);
                                                    cn.pa_int(); cn.pa.ParameterName = "@itemcode"; cn.pa.Value = item.itemcode; cn.cmd1.Parameters.Add(cn.pa);
                                                    cn.pa_float(); cn.pa.ParameterName = "@inquantity"; cn.pa.Value = item.quantity; cn.cmd1.Parameters.Add(cn.pa);
                                                    cn.pa_int(); cn.pa.ParameterName = "@unitid"; cn.pa.Value = item.unitid; cn.cmd1.Parameters.Add(cn.pa);
                                                    cn.pa_float(); cn.pa.ParameterName = "@price"; cn.pa.Value = item.price; cn.cmd1.Parameters.Add(cn.pa);
                                                    cn.pa_float(); cn.pa.ParameterName = "@discount"; cn.pa.Value = item.discountprcnt; cn.cmd1.Parameters.Add(cn.pa);
                                                    cn.pa_int(); cn.pa.ParameterName = "@expirecode"; cn.pa.Value = oldbillEditeditems[y].expirecode; cn.cmd1.Parameters.Add(cn.pa);
                                                    cn.pa_int(); cn.pa.ParameterName = "@stockid2"; cn.pa.Value = oldbillEditeditems[y].stockid; cn.cmd1.Parameters.Add(cn.pa);
                                                    cn.cmd1.CommandText = CM; cn.cmd1.ExecuteNonQuery();

                                                    editedbill_items[x] = new BillItem();
                                                    oldbillEditeditems[y] = new BillItem();

                                                    break;

                                                }
                                            }

                                        }
                                    }
                                }
                            }

                        }

                    }
                }
            }

        }
        private void Undo_old_bill_items(int orderid)//وهنا يتم حذف الصف من جدول المشتريات من الداتا 
        {
            // For each stored line that is left, the cost is backed out with setretrunnetprice
            // while the row still exists, and then the row is deleted. Blanked entries fail the
            // itemcode test and are skipped.
            stocks st = new stocks();
            foreach (BillItem item in oldbillEditeditems)
            {
                if (item.itemcode > 0)
                {
                    setretrunnetprice(item, st.GetstockBranchID(item.stockid));
                    
                    cn.cmd1.Parameters.Clear();
                    // Rows are matched by all their stored values, so one statement deletes every
                    // row of the order that has these values.
                    string CM = "delete from purchases where orderid=@orderid and itemcode=@itemcode and inquantity=@inquantity and unitid=@unitid and price=@price and discount=@discount and stockid=@stockid and expirecode=@expirecode";

                    cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int(); cn.pa.ParameterName = "@itemcode"; cn.pa.Value = item.itemcode; cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_float(); cn.pa.ParameterName = "@inquantity"; cn.pa.Value = item.quantity; cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int(); cn.pa.ParameterName = "@unitid"; cn.pa.Value = item.unitid; cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_float(); cn.pa.ParameterName = "@price"; cn.pa.Value = item.price; cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_float(); cn.pa.ParameterName = "@discount"; cn.pa.Value = item.discountprcnt; cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int(); cn.pa.ParameterName = "@stockid"; cn.pa.Value = item.stockid; cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int(); cn.pa.ParameterName = "@expirecode"; cn.pa.Value = item.expirecode; cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = CM; cn.cmd1.ExecuteNonQuery();
                }

            }
        }

        private void setretrunnetprice(BillItem x, int branchid)
        {
            items i = new items();
            units unit = new units();

            double oldNetprice = 0;
            double newNetprice = 0;
            double netprice = 0;
            double q = 0;

            oldNetprice = i.GetItemNetprice(x.itemcode, branchid);
            q = unit.GetUnitQ(x.unitid);
            // Same per-base-unit cost as setnetprice: the line's netprice divided by the unit
            // factor, rounded to 6 places.
            newNetprice = Math.Round((x.netprice / q), 6);

            // If the line's cost equals the stored cost, removing the line leaves the average
            // unchanged.
            if (newNetprice == oldNetprice)
                return;

            else if (oldNetprice == 0)
            {
                // No stored cost exists, so the line's cost is written.
                i.SetItemNetprice(x.itemcode, newNetprice, branchid);

            }
            else
            {
                netprice = i.GetItemPureStock(x.itemcode, branchid);
                // With no stock left there is nothing to average, so the line's cost is written.
                if (netprice == 0)
                {
                    i.SetItemNetprice(x.itemcode, newNetprice, branchid);
                }
                else if (netprice < 0)
                {
                    
                    // Negative stock is treated like empty stock: the line's cost is written.
                    i.SetItemNetprice(x.itemcode, newNetprice, branchid);
                }
                else 
                {
                    // When the line accounts for all of the stock or more, the line's cost is
                    // written.
                    if (netprice == q * x.quantity)
                    {
                        i.SetItemNetprice(x.itemcode, newNetprice, branchid);
                    }
                    else if (netprice < q * x.quantity)
                    {
                        i.SetItemNetprice(x.itemcode, newNetprice, branchid);
                    }
                    else
                    {
                        // Removes the line from the average: (stock × old cost − line quantity ×
                        // line netprice) / (stock − q × line quantity). Example: 48 pieces at 5.5
                        // less 2 cartons of 12 at 72 gives (264 − 144) / 24 = 5. The earlier
                        // branches make sure the divisor is above 0 here.
                        newNetprice = Math.Round(((netprice * oldNetprice) - (x.quantity * x.netprice)) / (netprice - (q * x.quantity)), 6);
                        i.SetItemNetprice(x.itemcode, newNetprice, branchid);
                    }

                }
            }

        }

        /// <summary>
        /// حذف فاتورة
        /// </summary>
        /// <param name="billno">رقم الفاتورة</param>
        public void DelBill(int billno)
        {
            // The orderid is read before the header is deleted, because orderno looks it up by
            // bill number.
            int orderid = orderno(billno);

            cn.cmd1.Parameters.Clear();
            string CM = "delete from  suppliersaccounts where billno=@billno";
            cn.pa_int(); cn.pa.ParameterName = "@billno"; cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            // Edit logs for the order are removed. One new row then records the deletion with
            // orderid 0 and a note that carries the bill number.
            CM = "delete from  suppsdatalogs where orderid=@orderid";
            cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM; cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            CM = "insert into suppsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@nts)";


            cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = 0; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@nts"; cn.pa.Value = billno.ToString() + " تم حذف فاتورة مشتريات رقم"; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM; cn.cmd1.ExecuteNonQuery();


            // An empty editedbill_items makes checkaddtoedit keep every stored row. All lines of
            // the order are loaded, and Undo_old_bill_items backs out each cost and deletes each
            // row.
            editedbill_items = new BillItem[0];
            oldbillEditeditems = GetBillEditedItems(orderid);
            Undo_old_bill_items(orderid);

        }
        /// <summary>
        /// ارجاع فاتورة مشتريات
        /// </summary>
        /// <param name="billno">رقم الفاتورة</param>
        /// <param name="bill">معلومات </param>
        public BillItem[] GetBill(int billno, out SuppProcess bill)
        {
            // Reads the header by bill number and then its lines by orderid. The out value is
            // assigned only after the header read succeeds.
            cn.cmd1.Parameters.Clear();
            string CM = "select * from suppliersaccounts where billno=@billno";
            cn.pa_int(); cn.pa.ParameterName = "@billno"; cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM;
            cn.rd = cn.cmd1.ExecuteReader();
            SuppProcess billdetails;
            billdetails = new SuppProcess();
            // If no row exists, the column reads after Read throw, and finally still closes the
            // reader before the exception leaves.
            try
            {
                cn.rd.Read();
                billdetails.orderid = int.Parse(cn.rd["orderid"].ToString());
                billdetails.edate = DateTime.Parse(cn.rd["edate"].ToString());
                billdetails.Processno = int.Parse(cn.rd["Billno"].ToString());
                billdetails.suppid = int.Parse(cn.rd["supplierid"].ToString());
                billdetails.notes = cn.rd["notes"].ToString();
                billdetails.substracted = double.Parse(cn.rd["substracted"].ToString());
                billdetails.added = double.Parse(cn.rd["added"].ToString());
                billdetails.Total_VAT = double.Parse(cn.rd["Total_VAT"].ToString());
                // The credit column holds the bill total, as AddBill and EditBill write it.
                billdetails.billsum = double.Parse(cn.rd["credit"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            bill = billdetails;
            return GetBillItems(billdetails.orderid);

        }
        /// <summary>
        /// ارجاع اصناف فاتورة مشتريات
        /// </summary>
        /// <param name="orderno">رقم الطلب</param>
        public BillItem[] GetBillItems(int orderno)
        {
            cn.cmd1.Parameters.Clear();
            // Inner joins to items, units and stocks add display names, so a line whose item, unit
            // or stock has no matching row is left out. expires is left-joined so lines without
            // expiry stay.
            string CM = "SELECT purchases.itemcode, purchases.unitid,purchases.VAT,purchases.VAT_Value, items.itemname, purchases.inquantity AS quantity, units.unitname, purchases.price, purchases.discount, stocks.stockname, ";

            CM += " purchases.stockid, purchases.netprice, purchases.expirecode ,expires.expiredate FROM ((((purchases INNER JOIN items ON purchases.itemcode = items.itemcode) INNER JOIN units ON";
            CM += " purchases.unitid = units.unitid) INNER JOIN stocks ON purchases.stockid = stocks.stockid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode) where purchases.orderid= @orderid";

            cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM;
            cn.rd = cn.cmd1.ExecuteReader();
            BillItem[] newBillItems = new BillItem[0];
            while (cn.rd.Read())
            {
                // Each row grows the array by one, and the new last element's fields are written
                // in place.
                Array.Resize(ref newBillItems, newBillItems.Length + 1);
                int i = newBillItems.Length - 1;
                newBillItems[i].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                newBillItems[i].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                newBillItems[i].unitid = int.Parse(cn.rd["unitid"].ToString());
                newBillItems[i].stockid = int.Parse(cn.rd["stockid"].ToString());
                newBillItems[i].quantity = double.Parse(cn.rd["quantity"].ToString());
                newBillItems[i].price = double.Parse(cn.rd["price"].ToString());
                newBillItems[i].VAT = double.Parse(cn.rd["VAT"].ToString());
                newBillItems[i].VAT_Value = double.Parse(cn.rd["VAT_Value"].ToString());
                newBillItems[i].discountprcnt = double.Parse(cn.rd["discount"].ToString());
                newBillItems[i].netprice = double.Parse(cn.rd["netprice"].ToString());
                if (newBillItems[i].expirecode != 0)
                {
                    newBillItems[i].expiring = true;
                    newBillItems[i].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    newBillItems[i].expiring = false;
                }

                // Display names come from the joined tables and are filled only here, not by
                // GetBillEditedItems.
                newBillItems[i].item = cn.rd["itemname"].ToString();
                newBillItems[i].unit = cn.rd["unitname"].ToString();
                newBillItems[i].stock = cn.rd["stockname"].ToString();

            }
            cn.rd.Close();
            return newBillItems;

        }




        /// <summary>
        /// ايجاد رقم المورد من رقم الفاتورة
        /// </summary>
        /// <param name="billno">رقم الفاتورة </param>
        /// <returns> رقم المورد</returns>
        public int getsuppidbybillno(int billno)
        {

            // Returns the supplier id of the bill, or 0 when no header row has this number.
            cn.cmd1.Parameters.Clear();
            string CM = "select * from suppliersaccounts where billno=@billno";
            cn.pa_int(); cn.pa.ParameterName = "@billno"; cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM;
            cn.rd = cn.cmd1.ExecuteReader();
            int suppid = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                suppid = int.Parse(cn.rd["supplierid"].ToString());
            cn.rd.Close();
            return suppid;

        }
        /// <summary>
        /// هل هذه الفاتورة مرتجعة من فاتورة مشتريات أخري
        /// </summary>
        /// <param name="billno">رقم الفاتورة المردود منها</param>
        /// <returns>هل هذه الفاتورة مرتجعة من فاتورة مشتريات أخري</returns>
        public bool retrunedfrom_billno(int billno)
        {
            // True when any header row names this bill in reversebillno. Only the first row is
            // read.
            cn.cmd1.Parameters.Clear();
            string CM = "select * from suppliersaccounts where reversebillno=@billno";
            cn.pa_int(); cn.pa.ParameterName = "@billno"; cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM;
            cn.rd = cn.cmd1.ExecuteReader();
            bool done = false;
            cn.rd.Read();
            done = cn.rd.HasRows;
            cn.rd.Close();
            return done;

        }


        public BillItem[] GetMustPurchased(int billno)
        {
            cn.cmd1.Parameters.Clear();
            // Totals outquantity × units.quantity, so quantities are in base units. It covers the
            // lines of every bill whose reversebillno is this bill, with one row per item, stock
            // and expiry. Example: two such bills, each with one carton of 12 of the same item in
            // the same stock, give q = 24.
            string CM = "SELECT SUM(purchases.outquantity * units.quantity) AS q, purchases.itemcode, purchases.stockid, purchases.expirecode, expires.expiredate ";
            // With units_separated the unit also enters the select and the GROUP BY, so each unit
            // gets its own total and unitid is filled. Otherwise unitid is not set.
            if (Versions.ProgramVersion.units_separated)
                CM += " ,units.unitid";

            CM += " FROM (((purchases INNER JOIN units ON purchases.unitid = units.unitid) INNER JOIN (SELECT orderid FROM suppliersaccounts WHERE (reversebillno = @reversebillno)) sps ON purchases.orderid = sps.orderid) LEFT OUTER JOIN";
            CM += " expires ON purchases.expirecode = expires.expirecode)GROUP BY purchases.itemcode, purchases.stockid, purchases.expirecode, expires.expiredate";
            if (Versions.ProgramVersion.units_separated)
                CM += " ,units.unitid";

            cn.pa_int(); cn.pa.ParameterName = "@reversebillno"; cn.pa.Value = billno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM;
            cn.rd = cn.cmd1.ExecuteReader();
            BillItem[] newBillItems = new BillItem[0];
            while (cn.rd.Read())
            {
                Array.Resize(ref newBillItems, newBillItems.Length + 1);
                int i = newBillItems.Length - 1;
                newBillItems[i].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                newBillItems[i].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                if (newBillItems[i].expirecode != 0)
                {
                    newBillItems[i].expiring = true;
                    newBillItems[i].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    newBillItems[i].expiring = false;
                }
                newBillItems[i].stockid = int.Parse(cn.rd["stockid"].ToString());
                newBillItems[i].quantity = double.Parse(cn.rd["q"].ToString());
                if (Versions.ProgramVersion.units_separated)
                    newBillItems[i].unitid = int.Parse(cn.rd["unitid"].ToString());

            }
            cn.rd.Close();
            return newBillItems;
        }
        public BillItem[] SumedBill(int billno)
        {
            cn.cmd1.Parameters.Clear();
            // Same totals as GetMustPurchased, but taken from this bill's own lines using
            // inquantity. The two results therefore line up by item, stock, expiry and, with
            // units_separated, by unit.
            string CM = "SELECT SUM(purchases.inquantity * units.quantity)  AS q, purchases.itemcode , purchases.expirecode, purchases.stockid , expires.expiredate ";
            if (Versions.ProgramVersion.units_separated)
                CM += " ,units.unitid";
            CM += " FROM (((purchases INNER JOIN units ON purchases.unitid = units.unitid) INNER JOIN (SELECT orderid FROM suppliersaccounts  WHERE (billno = @billno) ";
            CM += " )sps ON purchases.orderid = sps.orderid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)GROUP BY purchases.itemcode, purchases.expirecode, purchases.stockid , expires.expiredate ";
            if (Versions.ProgramVersion.units_separated)
                CM += " ,units.unitid";

            cn.pa_int(); cn.pa.ParameterName = "@billno"; cn.pa.Value = billno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM;
            cn.rd = cn.cmd1.ExecuteReader();
            BillItem[] newBillItems = new BillItem[0];
            while (cn.rd.Read())
            {
                Array.Resize(ref newBillItems, newBillItems.Length + 1);
                int i = newBillItems.Length - 1;
                newBillItems[i].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                newBillItems[i].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                if (newBillItems[i].expirecode != 0)
                {
                    newBillItems[i].expiring = true;
                    newBillItems[i].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    newBillItems[i].expiring = false;
                }
                newBillItems[i].stockid = int.Parse(cn.rd["stockid"].ToString());
                newBillItems[i].quantity = double.Parse(cn.rd["q"].ToString());
                if (Versions.ProgramVersion.units_separated)
                    newBillItems[i].unitid = int.Parse(cn.rd["unitid"].ToString());

            }
            cn.rd.Close();
            return newBillItems;

        }

        /// <summary>
        /// ايجاد المدفوع في الفاتورة الاصلية في حالة التعديل
        /// </summary>
        /// <param name="billno">رقم الفاتورة الاصلية</param>
        /// <param name="added"> المضاف في الفاتورة الاصلية</param>
        /// <param name="billsum">اجمالي الفاتورة الاصلية</param>
        /// <returns>الخصم من اجمالي الفاتورة الاصلية</returns>
        public double Stating_Edit(int billno, out double added, out double billsum)
        {
            // Returns substracted and passes out added and credit from the stored header. All
            // three stay 0 when the bill number has no row.
            double substracted = 0;
            billsum = 0;
            added = 0;
            cn.cmd1.Parameters.Clear();
            string CM = "select * from suppliersaccounts where billno=@billno";
            cn.pa_int(); cn.pa.ParameterName = "@billno"; cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                substracted = double.Parse(cn.rd["substracted"].ToString());
                added = double.Parse(cn.rd["added"].ToString());
                billsum = double.Parse(cn.rd["credit"].ToString());

            }
            cn.rd.Close();
            return substracted;

        }

        /// <summary>
        /// اعدادات وطباعة الفاتورة
        /// </summary>
        /// <param name="orderid">رقخ الطلب</param>
        /// <param name="suppid">رقم المورد</param>
        public void printbill(int orderid, int suppid)
        {
            // Line query for the report, with one row per stored line. Quantity is shown as text,
            // and sumi = quantity × price × (1 − discount / 100); for example, 3 at 10 with
            // discount 20 gives 24.
            string CM = "SELECT items.itemname,";

            // The itemplace column is added only when the item-note setting for purchases is on.
            if (GeneralSetting.Settings.Purchases_PrintItemNote)
                CM += " itemplace ,";

            CM += " convert(varchar, purchases.inquantity)  AS quantity, units.unitname, purchases.price, purchases.discount, (purchases.inquantity * purchases.price)  ";
            CM += " * (1 - (purchases.discount / 100)) AS sumi, stocks.stockname, purchases.netprice, expires.expiredate FROM ((((purchases INNER JOIN ";
            CM += " items ON purchases.itemcode = items.itemcode) INNER JOIN units ON purchases.unitid = units.unitid) INNER JOIN stocks ON purchases.stockid = stocks.stockid) LEFT OUTER JOIN ";
            CM += " expires ON purchases.expirecode = expires.expirecode) WHERE (purchases.orderid = @orderid)";




            // The report class is picked in this order: CarsSystem first; then when
            // Sale_Stock.Expiring_Items is set or Sale_Stock.NO_Control_Items is not; then the
            // rest. Each choice expects the tables that are filled below.
            CrystalDecisions.CrystalReports.Engine.ReportClass report;
            DataSet d = new DataSet();
            if (Versions.ProgramVersion.CarsSystem)
            {
                report = new Sales_Stocks.Reports.bill_reports.bill_itemnote_expire_nounits();
            }
            else if (Sale_Stock.Expiring_Items || !Sale_Stock.NO_Control_Items)
            {
                if (GeneralSetting.Settings.Purchases_PrintItemNote)
                    report = new Sales_Stocks.Reports.bill_reports.bill_itemnote_expire();
                else if (Versions.ProgramVersion.units_system)
                    report = new Sales_Stocks.Reports.bill_reports.billexpirunit();
                else
                {
                    // A Yes answer picks billColored and replaces the line query with a grouped
                    // one. A No answer keeps the per-line query with expiry dates.
                    DialogResult Rdr = MessageBox.Show("هل تريد الطباعة بدون سريال ؟", "تحديد الطباعة", MessageBoxButtons.YesNo);
                    if (Rdr == DialogResult.Yes)
                    {
                        report = new Sales_Stocks.Reports.bill_reports.billColored();
                        CM = "SELECT items.itemname, ";
                        if (GeneralSetting.Settings.Sales_PrintItemNote)
                            CM += " itemplace ,";

                        // Lines that are equal in every grouped column, including quantity and
                        // VAT, become one row with quantity and VAT_Value summed and a blank
                        // expiry date. This way lines that differ only by expiry print together.
                        CM += " convert(varchar,sum(purchases.inquantity))  AS quantity, units.unitname, purchases.price, purchases.discount, (sum(purchases.inquantity) * purchases.price) ";
                        CM += "   * (1 - (purchases.discount / 100)) AS sumi, stocks.stockname, purchases.netprice, '' as expiredate ,purchases.VAT,SUM(purchases.VAT_Value) AS VAT_Value ";
                        CM += " FROM (items INNER JOIN ((purchases INNER JOIN units ON purchases.unitid = units.unitid) INNER JOIN ";
                        CM += " stocks ON purchases.stockid = stocks.stockid) ON items.itemcode = purchases.itemcode)  ";
                        CM += "  WHERE (purchases.orderid = @orderid)  group by itemname,unitname,price,discount,stockname,netprice,inquantity,purchases.VAT ";
                    }
                    else
                        report = new Sales_Stocks.Reports.bill_reports.billexpirColored();
                }
            }
            else
            {
                if (GeneralSetting.Settings.Purchases_PrintItemNote)
                    report = new Sales_Stocks.Reports.bill_reports.bill_itemnote();
                else
                {
                    report = new Sales_Stocks.Reports.bill_reports.bill();
                    // The QR image is built from the company name setting, the tax record from
                    // setsinfo, and the bill's date, total and VAT, which are read again through
                    // getBillnoByOrderid and GetBill.
                    if (GeneralSetting.Settings.printSheekQR)
                    {
                        setsinfo Sinfo = new setsinfo();
                        companyinfo cinfo = Sinfo.getinfo();
                        QR qrinfo = new QR();
                        qrinfo.companyNAme = GeneralSetting.Settings.QRCodeEnglishName;
                        qrinfo.VATReg = cinfo.taxRecord;
                        SuppProcess bill_details;
                        bill_details = new SuppProcess();
                        // These lookups reuse cn.cmd1 and clear its parameters. That is why the
                        // line query's @orderid is added only later, after all branches.
                        int Billno = getBillnoByOrderid(orderid);
                        BillItem[] CitemInfo = GetBill(Billno, out bill_details);
                        qrinfo.DateTimeStr = bill_details.edate;
                        qrinfo.TotalAmt = bill_details.billsum;
                        qrinfo.VatAmt = bill_details.Total_VAT;

                        System.Drawing.Bitmap sotre_img = QR_Code.GenerateQR(qrinfo);
                        // The report reads the image from a one-row table named QR with a single
                        // byte[] column, filled from the bitmap by ImageConverter.
                        DataTable QRTable = new DataTable("QR");
                        DataColumn dtc = new DataColumn("QR");
                        dtc.DataType = System.Type.GetType("System.Byte[]");
                        QRTable.Columns.Add(dtc);
                        DataRow drw = QRTable.NewRow();

                        System.Drawing.ImageConverter imgconv = new System.Drawing.ImageConverter();
                        drw["QR"] = (byte[])imgconv.ConvertTo(sotre_img, typeof(byte[]));

                        QRTable.Rows.Add(drw);
                        cn.cmd1.Parameters.Clear();

                        d.Tables.Add(QRTable);

                        report.Database.Tables["QR"].SetDataSource(QRTable);
                    }

                    else
                    {
                        // Without QR printing, the QR table still gets one row with an empty
                        // value, so the report finds data in it.
                        cn.cmd1.Parameters.Clear();
                        cn.cmd1.CommandText = "select '' as QR ";
                        cn.da.SelectCommand = cn.cmd1;
                        cn.da.Fill(d, "QR");
                        report.Database.Tables["QR"].SetDataSource(d.Tables["QR"]);
                        cn.cmd1.Parameters.Clear();
                    }

                }

            }

            // Runs for every report choice; CM holds either the per-line query or the grouped one.
            cn.cmd1.Parameters.Clear();
            cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(d, "billitems");
            report.Database.Tables["billitems"].SetDataSource(d.Tables["billitems"]);


            suppliers supp = new suppliers();
            double precred = 0;
            double preDebt = 0;
            // The supplier's previous credit and debit as of this order are passed as parameters,
            // so the header row carries them as precredit and predebit.
            supp.GetSuppPreAcc(suppid, orderid, out precred, out preDebt);


            cn.cmd1.Parameters.Clear();
            CM = "SELECT suppliers.suppname AS agent, processes.process,processes.proessid, suppliersaccounts.billno AS numb, suppliersaccounts.substracted, suppliersaccounts.added, ";
            CM = CM + " suppliersaccounts.credit AS billsum, suppliersaccounts.edate, suppliersaccounts.notes ,suppliersaccounts.Total_VAT ,@precredit AS precredit, @predebit"
                + " AS predebit,Null as mndobname FROM ((suppliersaccounts INNER JOIN suppliers ON  ";
            CM = CM + " suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) WHERE (suppliersaccounts.orderid = @orderid)";
            cn.pa_float(); cn.pa.ParameterName = "@precredit"; cn.pa.Value = precred; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@predebit"; cn.pa.Value = preDebt; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = CM;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(d, "billdetail");
            report.Database.Tables["billdetail"].SetDataSource(d.Tables["billdetail"]);

            cn.cmd1.Parameters.Clear();
            // The title table is filled with one empty row.
            cn.cmd1.CommandText = "select '' as title ";
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(d, "title");
            report.Database.Tables["title"].SetDataSource(d.Tables["title"]);

            report.SetDataSource(d);
            // Show does not wait for the viewer, so the stock order report, when enabled, opens as
            // a second window.
            reportviewer form1 = new reportviewer(report, false);
            form1.Show();

            //prints
            if (GeneralSetting.Settings.printStock_Recieve_Permission)
            {
                printStockOrder(orderid);
            }

        }

        public void printStockOrder(int orderid)
        {
            CrystalDecisions.CrystalReports.Engine.ReportClass report;
            DataSet d = new DataSet();

            // Uses the stock_bill report with the same line query as printbill. Its header row has
            // 0 for precredit and predebit and an empty mndobname, and no QR or title tables are
            // filled.
            report = new Sales_Stocks.Reports.bill_reports.stock_bill();

            string CM = "SELECT items.itemname,";

            if (GeneralSetting.Settings.Purchases_PrintItemNote)
                CM += " itemplace ,";

            CM += " convert(varchar, purchases.inquantity)  AS quantity, units.unitname, purchases.price, purchases.discount, (purchases.inquantity * purchases.price)  ";
            CM += " * (1 - (purchases.discount / 100)) AS sumi, stocks.stockname, purchases.netprice, expires.expiredate FROM ((((purchases INNER JOIN ";
            CM += " items ON purchases.itemcode = items.itemcode) INNER JOIN units ON purchases.unitid = units.unitid) INNER JOIN stocks ON purchases.stockid = stocks.stockid) LEFT OUTER JOIN ";
            CM += " expires ON purchases.expirecode = expires.expirecode) WHERE (purchases.orderid = @orderid)";


            cn.cmd1.Parameters.Clear();
            cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = CM;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(d, "billitems");
            report.Database.Tables["billitems"].SetDataSource(d.Tables["billitems"]);



            cn.cmd1.Parameters.Clear();
            CM = "SELECT suppliers.suppname AS agent, processes.process,processes.proessid, suppliersaccounts.billno AS numb, suppliersaccounts.substracted, suppliersaccounts.added, ";
            CM = CM + " suppliersaccounts.credit AS billsum, suppliersaccounts.edate, suppliersaccounts.notes ,0 AS precredit, 0 AS predebit,'' as mndobname FROM ((suppliersaccounts INNER JOIN suppliers ON  ";
            CM = CM + " suppliersaccounts.supplierid = suppliers.suppid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) WHERE (suppliersaccounts.orderid = @orderid)";
            cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid; cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = CM;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(d, "billdetail");
            report.Database.Tables["billdetail"].SetDataSource(d.Tables["billdetail"]);


            reportviewer form1 = new reportviewer(report, false);
            form1.Show();

        }

    }
}
