/*
 * Stores, reads, deletes and prints sales bills, each kept as a header row in orders with its
 * lines in orderDetail. Send_bill is the entry point for writing: it sends a new bill to AddBill
 * and an existing one to EditBill. Both finish in SaveItems, which writes the lines and copies
 * them into a numbered ordersequences snapshot, and the bill is then printed through printbill or
 * a receipt. Bill numbers come from NewBillNO and are checked again after the insert by
 * ValidBillNo. The reading methods rebuild CustProcess and SaleBill_Item values from the same
 * tables, while printbill and printStockOrder pick a Crystal Reports class from version flags and
 * settings and fill its DataSet tables. All methods share the single cn field for their database
 * work, so calls on one instance must run one after another.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using Sales_Stocks.Reports.bill_reports;
using System.Drawing;
using System.Drawing.Imaging;

namespace Sales_Stocks
{
    /// <summary>
    /// Keeps no bill data between calls apart from cn and the retry counter w. Send_bill passes the
    /// header by ref to AddBill and EditBill, so it can print and return the orderid and number
    /// they set on it.
    /// </summary>
    class Sales
    {
        /// <summary>
        /// Every query in this class runs through this one instance, and its cmd1 is reused for
        /// each command. Methods that open cn.rd close it before they issue another query or call
        /// another method that uses it.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Counts orders rows whose processid is not 0, across every process type including
        /// CashierBill. The sql variable is reused to hold the count text, and a failed parse
        /// leaves 0.
        /// </summary>
        public int movesCount()
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select count(*) from orders where processid<>0 ";
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            int count = 0;

            // count(*) returns one row even on an empty table, so this Read finds a row and the
            // HasRows check is only a guard.
            cn.rd.Read();
            if (cn.rd.HasRows)
                sql = cn.rd[0].ToString();
            int.TryParse(sql, out count);

            cn.rd.Close();
            return count;
        }
        /// <summary>
        /// Next bill number is the highest billno among rows that are not of the CashierBill
        /// process, plus one. An empty table gives a DBNull max, which ToString turns into an empty
        /// string; TryParse leaves 0, so the first bill is 1. This is a read followed later by an
        /// insert, so two stations can get the same number, and ValidBillNo resolves that after the
        /// insert.
        /// </summary>
        public int NewBillNO()
        {
            cn.cmd1.Parameters.Clear();

            // CashierBill rows are left out here, as in ValidBillNo, orderno, GetBill and the
            // other billno lookups, so their billno values neither raise the next sales number nor
            // count as a clash. Example: a sales maximum of 40 and a CashierBill row holding 90
            // give 41.
            string sql = "select max(billno) from  orders where processid <>" + ((int)processes.CashierBill).ToString();
            cn.cmd1.CommandText = sql;
            sql = cn.cmd1.ExecuteScalar().ToString();
            int billno = 0;
            int.TryParse(sql, out billno);
            billno++;
            return billno;
        }

        /// <summary>
        /// Makes sure billno is not used by any other order, where other means a different orderid
        /// and a process other than CashierBill. On a clash the order is given a fresh
        /// NewBillNO and the check runs again, until a free number is found. Returns the number the
        /// order finally carries.
        /// </summary>
        public int ValidBillNo(int orderid, int billno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from orders where billno=@billno   and orderid <>@orderid and processid <>" + ((int)processes.CashierBill).ToString();

            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();

            // valid is true when another order already carries billno, that is, on a clash and not
            // on a free number.
            bool valid = cn.rd.HasRows;
            cn.rd.Close();

            // Example: two stations insert orders 7 and 8, both with billno 15. If order 8 is
            // checked first, it finds order 7 and moves to NewBillNO, which is max 15 plus 1,
            // giving 16. The recursive call then checks 16, and order 7's own check later finds no
            // other 15.
            if (valid)
            {
                cn.cmd1.Parameters.Clear();

                // The statement text is set before NewBillNO, but its parameters are added after
                // it. NewBillNO clears cn.cmd1.Parameters and replaces CommandText, which is also
                // why the text is assigned to cn.cmd1 again further down.
                sql = @"update orders set billno=@billno where orderid=@orderid";
                billno = NewBillNO();
                cn.pa_int();
                cn.pa.ParameterName = "@billno";
                cn.pa.Value = billno;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.cmd1.CommandText = sql;

                cn.cmd1.ExecuteNonQuery();
                // The recursion stops when a check finds no other holder. Each round takes the
                // current maximum plus one, so it repeats only if another order takes that same
                // number in between.
                return ValidBillNo(orderid, billno);
            }
            else
                return billno;
        }
        /// <summary>
        /// Counts the extra lookups orderno makes after a miss. It is only ever incremented, so one
        /// Sales instance makes at most two delayed retries over its whole life, not two per call.
        /// </summary>
        int w = 0;
        /// <summary>
        /// Returns true when a non-CashierBill order other than the one holding billno already has
        /// this bill_order_NoTxt. The order's own row is found through orderno and excluded, so an
        /// edited bill does not clash with itself.
        /// </summary>
        public bool aRepeatedBillOrderNO(int billno, int bill_order_NoTxt)
        {
            int orderid = 0;
            // With billno 0 the lookup is skipped and orderid stays 0, so any order with this
            // bill_order_NoTxt counts as a repeat unless its orderid is 0.
            if (billno != 0)
                orderid = orderno(billno);
            cn.cmd1.Parameters.Clear();
            string sql = @"select * from orders where bill_order_NoTxt=@bill_order_NoTxt and orderid<>@orderid and processid <>" + ((int)processes.CashierBill).ToString();

            cn.pa_int();
            cn.pa.ParameterName = "@bill_order_NoTxt";
            cn.pa.Value = bill_order_NoTxt;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();

            bool rplet = cn.rd.HasRows;
            cn.rd.Close();

            return rplet;
        }
        /// <summary>
        /// Saves a bill, prints it and returns the number the bill ends up with. A Processno of 0
        /// marks a new bill. Any other value is taken as an existing bill number and passed to
        /// EditBill, which looks the order up by it.
        /// </summary>
        public int Send_bill(CustProcess bill, SaleBill_Item[] billitems, int printMode)
        {
            bool newOrder = false;
            if (bill.Processno == 0)
            {
                AddBill(ref bill, billitems);
                newOrder = true;
            }
            else
            {
                EditBill(ref bill, billitems);
            }


            // Every mode except sheek_reciept goes through printbill with the orderid that AddBill
            // or EditBill set on bill. sheek_reciept passes the in-memory bill and items to
            // reciept_print instead.
            if (printMode != (int)Print_Papers.sheek_reciept)
                printbill(bill.orderid, bill.Custid, printMode);
            else
            {
                reciept_print cown = new reciept_print();
                // The first argument is true only for a new order whose Custid is 0; the
                // conditional just yields that same bool.
                cown.print((bill.Custid == 0 && newOrder) ? true : false, bill, billitems);
            }
            // For a new sale this is the number after ValidBillNo. For a RentedMachineDelivery it
            // is the orderid after an add and 0 after an edit, as AddBill and EditBill set it.
            return bill.Processno;
        }
        /// <summary>
        /// Returns the billno of an order, or 0 when no row matches or the column is NULL, since
        /// the empty text fails TryParse. Unlike orderno, it does not filter out CashierBill rows.
        /// </summary>
        public int billNo(int orderid)
        {
            cn.cmd1.Parameters.Clear();

            cn.cmd1.CommandText = "select billno from  orders where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;

            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();

            string sql = "";
            if (cn.rd.Read())
            {
                sql = cn.rd[0].ToString();
            }
            cn.rd.Close();
            int no = 0;
            int.TryParse(sql, out no);
            return no;
        }
        /// <summary>
        /// Maps a bill number back to its orderid among non-CashierBill rows, using the first row
        /// the reader returns if several rows share the number. Returns 0 when nothing is found
        /// after the retries below.
        /// </summary>
        public int orderno(int billno)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select orderid from  orders where billno=@billno and processid <>" + ((int)processes.CashierBill).ToString();
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;

            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            string sql = "";
            if (cn.rd.Read())
            {
                sql = cn.rd[0].ToString();
            }
            cn.rd.Close();
            int no = 0;
            int.TryParse(sql, out no);
            // A result of 0 waits 200 ms and calls itself again while w is below 2. Starting from
            // w = 0, a number that never appears costs two extra queries and 400 ms before 0 is
            // returned, and later misses on the same instance return at once.
            if (no == 0 && w < 2)
            {
                System.Threading.Thread.Sleep(200);
                w++;
                no = orderno(billno);
            }

            return no;
        }
        /// <summary>
        /// Returns 0 when no order has this id. A row that exists but has a NULL billno makes the
        /// int.Parse below throw.
        /// </summary>
        public int getBillNoByorderid(int orderid)
        {
            cn.cmd1.Parameters.Clear();

            string sql = @"select * from orders where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;

            cn.rd = cn.cmd1.ExecuteReader();
            int billno = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                billno = int.Parse(cn.rd["billno"].ToString());
            cn.rd.Close();

            return billno;
        }
        /// <summary>
        /// Inserts the header, learns its orderid, settles the bill number and then writes the
        /// lines. Sale types get a number from NewBillNO before the insert, and ValidBillNo checks
        /// it again afterwards, once the row exists and can be renumbered.
        /// </summary>
        void AddBill(ref CustProcess bill, SaleBill_Item[] billitems)
        {
            #region
            // A RentedMachineDelivery is stored with billno 0, so it never takes part in the
            // max(billno) numbering. After the insert its orderid becomes its number, but only in
            // memory.
            if (bill.processid != (int)processes.RentedMachineDelivery)
                bill.Processno = NewBillNO();
            else
                bill.Processno = 0;

            cn.cmd1.Parameters.Clear();

            // SCOPE_IDENTITY returns a numeric value rather than an int, which is why the result
            // is read with Convert.ToInt32 and not a cast.
            string sql = "insert into  orders (customerid,billno,processid,edate,substracted,added,debit,credit,mndobid,notes,empid,bankid,worthdate,stationid,checknote,bill_order_NoTxt,NotDelivered,Total_VAT)";
            sql += @"values(@customerid,@billno,@pid,@edate,@substracted,@added,@debit,@credit,@mndobid,@notes,@empid,@bankid,@worthdate,@stationid,@checknote,@bill_order_NoTxt,@NotDelivered,@Total_VAT); select SCOPE_IDENTITY()";

            cn.pa_int();
            cn.pa.ParameterName = "@customerid";
            cn.pa.Value = bill.Custid;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = bill.Processno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@pid";
            cn.pa.Value = bill.processid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            cn.pa.Value = bill.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.ParameterName = "@substracted";
            cn.pa.Value = bill.substracted;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.ParameterName = "@added";
            cn.pa.Value = bill.added;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.ParameterName = "@debit";
            // debit always holds the bill total. The credit below holds the same total for a cash
            // bill and 0 otherwise, and GetBill recovers cash_sale_or_retrun by comparing the two.
            // Example: a cash bill of 150 stores debit 150 and credit 150.
            cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();

            cn.pa.ParameterName = "@credit";
            if (bill.cash_sale_or_retrun)
            {
                cn.pa.Value = bill.billsum;
            }
            else
            {
                cn.pa.Value = 0;
            }
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@mndobid";
            cn.pa.Value = bill.MndobId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = bill.notes;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            // empid and stationid come from the users and Stationdata statics and are written only
            // on insert. EditBill does not change them.
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@bankid";
            // The bank is stored only for cash bills. A bill that is not cash stores bankid 0,
            // matching its zero credit.
            if (bill.cash_sale_or_retrun)
            {
                cn.pa.Value = bill.bankid;
            }
            else
            {
                cn.pa.Value = 0;
            }
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            cn.pa.Value = bill.worth_date.Date;
            cn.pa.ParameterName = "@worthdate";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            // A null name is replaced by an empty string on the bill itself as well as in the
            // parameter, and because bill is passed by ref, the caller's bill also carries the
            // empty string afterwards.
            if (string.IsNullOrEmpty(bill.CustClitentName))
                bill.CustClitentName = "";
            cn.pa.Value = bill.CustClitentName;
            cn.pa.ParameterName = "@checknote";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.Value = bill.bill_order_NoTxt;
            cn.pa.ParameterName = "@bill_order_NoTxt";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_bool();
            cn.pa.Value = bill.NotDelivered;
            cn.pa.ParameterName = "@NotDelivered";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.Value = bill.Total_VAT;
            cn.pa.ParameterName = "@Total_VAT";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql;


            // The insert and the item writes are separate statements with no shared transaction,
            // so a failure partway leaves a header without lines. The new orderid is returned by
            // the same statement that inserts the order.
            bill.orderid = Convert.ToInt32(cn.cmd1.ExecuteScalar());
            // Only sale-type bills go through ValidBillNo. A rented delivery keeps billno 0 in the
            // table, while Processno takes the orderid for printing and for Send_bill's return
            // value.
            if (bill.processid != (int)processes.RentedMachineDelivery)
                bill.Processno = ValidBillNo(bill.orderid, bill.Processno);
            else
                bill.Processno = bill.orderid;
            #endregion



            // Lines are written only once the header exists, because each orderDetail row and the
            // snapshot need its orderid.
            SaveItems(bill.orderid, billitems);
        }
        /// <summary>
        /// Inserts one orderDetail row per item, then snapshots all of the order's current lines
        /// into ordersequences under the next sequence number. It is public and is also called by
        /// EditBillItems after the old lines are deleted, so each save of a bill adds one more
        /// snapshot. An empty array writes no lines, but the snapshot step still runs and raises
        /// the sequence.
        /// </summary>
        public void SaveItems(int orderid, SaleBill_Item[] billitems)
        {

            int expirecode = 0;
            foreach (SaleBill_Item state in billitems)
            {

                expirecode = 0;
                // Only expiring items get an expiry code. For the rest, expirecode stays at the 0
                // set at the top of the loop, and GetBillItems reads 0 back as not expiring.
                if (state.expiring)
                {
                    items itm = new items();
                    if (state.expiring)
                    {

                        // The value items.GetExpireCode returns for this compound and its expiry
                        // date text is stored as the line's expirecode.
                        expirecode = itm.GetExpireCode(state.compoundid, state.expiredate);
                    }
                    else
                    {
                        expirecode = 0;
                    }
                }

                // Parameters are cleared on every pass, so each insert carries only its own twelve
                // values.
                cn.cmd1.Parameters.Clear();
                string sql = @"insert into orderDetail (orderid,compoundid,stockid,outquantity,unitid,price,discount,netprice,expirecode,unitnetprice,VAT,VAT_Value";
                sql += " )values(@orderid,@compoundid,@stockid,@outquantity,@unitid,@price,@discount,@netprice,@expirecode,@unitnetprice,@VAT,@VAT_Value";
                sql += ")";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@compoundid";
                cn.pa.Value = state.compoundid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@stockid";
                cn.pa.Value = state.stockid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@outquantity";
                // The item's quantity is stored as outquantity. GetBillItems reads it back under
                // the alias quantity, and Sumedbill multiplies it by the unit's quantity.
                cn.pa.Value = state.quantity;
                cn.cmd1.Parameters.Add(cn.pa);


                cn.pa_int();
                cn.pa.ParameterName = "@unitid";
                cn.pa.Value = state.unitid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@price";
                cn.pa.Value = state.price;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@discount";
                cn.pa.Value = state.discountprcnt;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@netprice";
                cn.pa.Value = state.netprice;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@expirecode";
                cn.pa.Value = expirecode;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@unitnetprice";
                cn.pa.Value = state.unitnetprice;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@VAT";
                cn.pa.Value = state.VAT;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@VAT_Value";
                cn.pa.Value = state.VAT_Value;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();

            }
            #region order sequances
            cn.cmd1.Parameters.Clear();

            string SQL = "select max(sequenceid) from ordersequences where  orderid=" + orderid.ToString();
            cn.cmd1.CommandText = SQL;

            // Before the first snapshot, max(sequenceid) for the order is NULL. ToString gives an
            // empty string, TryParse leaves 0 and c becomes 1. An order saved once and edited
            // twice ends up with snapshots 1, 2 and 3.
            SQL = cn.cmd1.ExecuteScalar().ToString();
            int c = 0;
            int.TryParse(SQL, out c);
            c++;

            SQL = " insert into ordersequences (orderid,sequenceid,compoundid,stockid,outquantity,unitid,price,discount,netprice,expirecode,unitnetprice";
            SQL += ")";
            // The insert-select copies every orderDetail row the order has at this moment. That is
            // why EditBillItems deletes the old lines before calling here: otherwise they would be
            // copied into the new snapshot too.
            SQL += " select orderid," + c.ToString() + ",compoundid,stockid,outquantity,unitid,price,discount,netprice,expirecode,unitnetprice";
            SQL += " from  orderDetail where  orderid=" + orderid.ToString();
            cn.cmd1.CommandText = SQL;

            cn.cmd1.ExecuteNonQuery();

            // orders.sequenceid then points at the snapshot just written, so the header names the
            // newest version of its lines.
            SQL = " update orders set sequenceid =" + c.ToString() + " where  orderid=" + orderid.ToString();
            cn.cmd1.CommandText = SQL;

            cn.cmd1.ExecuteNonQuery();
            #endregion
        }

        /// <summary>
        /// Rewrites the header of an existing bill, logs the edit in custsdatalogs and replaces its
        /// lines through EditBillItems. For sale types the orderid is looked up from the bill
        /// number, so Processno must already exist among non-CashierBill orders.
        /// </summary>
        void EditBill(ref CustProcess bill, SaleBill_Item[] billitems)
        {
            #region
            // A RentedMachineDelivery has no bill number to look up, so it keeps the orderid
            // already on bill and writes billno 0 back.
            if (bill.processid == (int)processes.RentedMachineDelivery)
                bill.Processno = 0;
            else
                bill.orderid = orderno(bill.Processno);

            cn.cmd1.Parameters.Clear();

            // The billno column is rewritten with Processno, so an edit keeps the number
            // ValidBillNo settled on at insert time. Unlike the insert, this update does not set
            // empid or stationid.
            string sql = @"update orders set customerid=@custid,billno=@billno,processid=@pid,edate=@edate,substracted=@substracted,added=@added,";
            sql += @" debit =@debit,credit=@credit,mndobid=@mndobid,notes=@notes,bankid=@bankid,worthdate=@worthdate,checknote=@checknote,bill_order_NoTxt=@bill_order_NoTxt,";
            sql += @" NotDelivered =@NotDelivered,Total_VAT=@Total_VAT where orderid=@orderid";

            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = bill.Custid;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = bill.Processno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@pid";
            cn.pa.Value = bill.processid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            cn.pa.Value = bill.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.ParameterName = "@substracted";
            cn.pa.Value = bill.substracted;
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
            if (bill.cash_sale_or_retrun)
            {
                cn.pa.Value = bill.billsum;
            }
            else
            {
                cn.pa.Value = 0;
            }
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@mndobid";
            cn.pa.Value = bill.MndobId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = bill.notes;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@bankid";
            if (bill.cash_sale_or_retrun)
            {
                cn.pa.Value = bill.bankid;
            }
            else
            {
                cn.pa.Value = 0;
            }
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            cn.pa.Value = bill.worth_date.Date;
            cn.pa.ParameterName = "@worthdate";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            if (string.IsNullOrEmpty(bill.CustClitentName))
                bill.CustClitentName = "";
            cn.pa.Value = bill.CustClitentName;
            cn.pa.ParameterName = "@checknote";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.Value = bill.bill_order_NoTxt;
            cn.pa.ParameterName = "@bill_order_NoTxt";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_bool();
            cn.pa.Value = bill.NotDelivered;
            cn.pa.ParameterName = "@NotDelivered";
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_float();
            cn.pa.Value = bill.Total_VAT;
            cn.pa.ParameterName = "@Total_VAT";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = bill.orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql;

            cn.cmd1.ExecuteNonQuery();

            #region custdatalog
            cn.cmd1.Parameters.Clear();

            // Each edit adds one row holding the order, the user and the station. DelBill deletes
            // these rows when the bill is deleted.
            sql = "insert into custsdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid)";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = bill.orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql;

            cn.cmd1.ExecuteNonQuery();
            #endregion
            #endregion
            // The lines are handled last, after the header and the log, so the new item list is
            // saved against the orderid resolved above.
            EditBillItems(bill.orderid, billitems);
        }
        /// <summary>
        /// Replaces all lines of an order. The old orderDetail rows are deleted first, so the
        /// snapshot SaveItems takes copies only the new list.
        /// </summary>
        void EditBillItems(int orderid, SaleBill_Item[] billitems)
        {
            Undo_old_bill_items(orderid);

            SaveItems(orderid, billitems);
        }

        /// <summary>
        /// Deletes every orderDetail row of the order and nothing else; the header and the
        /// ordersequences snapshots stay. It is used both when an edit replaces the lines and as
        /// the last step of DelBill.
        /// </summary>
        public void Undo_old_bill_items(int orderid)
        {
            cn.cmd1.Parameters.Clear();

            string sql = @"delete from orderDetail where orderid=@orderid ";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql;

            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes a bill by number. It resolves the orderid through orderno, deletes the header,
        /// clears the order's edit log, writes one deletion log row and finally deletes the lines.
        /// </summary>
        public void DelBill(int billno)
        {
            #region
            int orderid = orderno(billno);
            cn.cmd1.Parameters.Clear();

            string sql = "delete from orders where orderid=@orderid";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql;

            cn.cmd1.ExecuteNonQuery();
            #endregion  

            #region custdatalog
            cn.cmd1.Parameters.Clear();


            // The order's edit history is dropped along with the order and is replaced below by a
            // single row that is tied to no orderid.
            sql = "delete from  custsdatalogs where orderid=@orderid";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql;

            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();

            sql = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@nts)";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            // orderid 0 is stored because the order row is already gone, so the deleted bill is
            // identified only by the number at the start of the note.
            cn.pa.Value = 0;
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
            cn.pa.ParameterName = "@nts";
            // The note is the bill number followed by a fixed Arabic phrase, so the number stays
            // readable at the front of the text.
            cn.pa.Value = billno.ToString() + " تم حذف فاتورة مبيعات رقم";
            cn.cmd1.Parameters.Add(cn.pa);


            cn.cmd1.CommandText = sql;

            cn.cmd1.ExecuteNonQuery();

            #endregion

            // The lines are removed after the header and the log work. DelBill leaves the order's
            // ordersequences rows in place.
            Undo_old_bill_items(orderid);
        }
        /// <summary>
        /// Loads a bill by its number into a new CustProcess, returns it through bill and returns
        /// its lines from GetBillItems. Only non-CashierBill rows match, and the first row read is
        /// used.
        /// </summary>
        public SaleBill_Item[] GetBill(int billno, out CustProcess bill)
        {

            cn.cmd1.Parameters.Clear();


            // cash is computed in SQL as the text 'true' or 'false' from credit = debit, and
            // bool.Parse below accepts it. This mirrors how AddBill and EditBill store a cash
            // bill, with credit equal to debit.
            string sql = "select *,case when credit=debit then 'true' else 'false' end as cash from  orders where processid<>" + ((int)processes.CashierBill).ToString() + " and billno=@billno";
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;

            cn.rd = cn.cmd1.ExecuteReader();
            CustProcess nbill = new CustProcess();

            try
            {
                // The result of Read is not checked. If no bill matches, the first column access
                // throws, and the finally block still closes cn.rd, so the shared reader is not
                // left open.
                cn.rd.Read();
                nbill.orderid = int.Parse(cn.rd["orderid"].ToString());
                nbill.edate = DateTime.Parse(cn.rd["edate"].ToString());
                nbill.worth_date = DateTime.Parse(cn.rd["worthdate"].ToString());
                // The billno column fills Processno, so the returned bill can be passed straight
                // back to Send_bill, where a non-zero Processno selects EditBill.
                nbill.Processno = int.Parse(cn.rd["Billno"].ToString());
                nbill.processid = int.Parse(cn.rd["processid"].ToString());
                nbill.Custid = int.Parse(cn.rd["customerid"].ToString());
                nbill.bankid = int.Parse(cn.rd["bankid"].ToString());
                nbill.MndobId = int.Parse(cn.rd["MndobId"].ToString());
                nbill.notes = cn.rd["notes"].ToString();
                nbill.CustClitentName = cn.rd["checknote"].ToString();
                nbill.bill_order_NoTxt = int.Parse(cn.rd["bill_order_NoTxt"].ToString());
                nbill.substracted = double.Parse(cn.rd["substracted"].ToString());
                nbill.added = double.Parse(cn.rd["added"].ToString());
                nbill.billsum = double.Parse(cn.rd["debit"].ToString());
                nbill.Total_VAT = double.Parse(cn.rd["Total_VAT"].ToString());
                nbill.cash_sale_or_retrun = bool.Parse(cn.rd["cash"].ToString());
                // A bit column comes back as "True" or "False", which bool.Parse accepts without
                // regard to case.
                nbill.NotDelivered = bool.Parse(cn.rd["NotDelivered"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }

            bill = nbill;
            // The lines are fetched only after the reader is closed, because GetBillItems reuses
            // cn.cmd1 and cn.rd.
            return GetBillItems(nbill.orderid);

        }
        /// <summary>
        /// Reads the lines of one order with their item, unit and stock names and any expiry date.
        /// The inner joins to items, compoundsdata, units and stocks drop any line whose related
        /// row is missing. The join to expires is outer, so lines with no expiry code still appear.
        /// </summary>
        public SaleBill_Item[] GetBillItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();

            string sql = "SELECT ";
            // Under cost_control, the returned compoundid holds items.itemcode and the line's own
            // compound id goes to itemcompoundid. Without cost_control, compoundid is the line's
            // own compound and itemcompoundid is not set.
            if (Versions.ProgramVersion.cost_control)
                sql += " items.itemcode as compoundid,orderDetail.compoundid as itemcompoundid,";
            else
                sql += "orderDetail.compoundid,";
            sql += " orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity, units.unitname, orderDetail.price, orderDetail.unitnetprice, ";
            sql += @" orderDetail.discount, stocks.stockname, orderDetail.stockid,orderDetail.vat,orderDetail.VAT_Value, orderDetail.netprice, orderDetail.expirecode, expires.expiredate ";
            sql += @" FROM (items  inner join compoundsdata on compoundsdata.itemcode = items.itemcode INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN stocks ON orderDetail.stockid = stocks.stockid) 
 ON compoundsdata.compoundid  = orderDetail.compoundid ) LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode WHERE (orderDetail.orderid = @orderid)";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql;

            cn.rd = cn.cmd1.ExecuteReader();
            SaleBill_Item[] billitems = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                // The array grows by one element per row. It starts empty, so an order with no
                // lines returns an empty array, not null.
                Array.Resize(ref billitems, billitems.Length + 1);
                int cc = billitems.Length - 1;
                billitems[cc].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                if (Versions.ProgramVersion.cost_control)
                    billitems[cc].itemcompoundid = int.Parse(cn.rd["itemcompoundid"].ToString());
                billitems[cc].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                billitems[cc].unitid = int.Parse(cn.rd["unitid"].ToString());
                billitems[cc].stockid = int.Parse(cn.rd["stockid"].ToString());
                billitems[cc].quantity = double.Parse(cn.rd["quantity"].ToString());
                billitems[cc].price = double.Parse(cn.rd["price"].ToString());
                billitems[cc].discountprcnt = double.Parse(cn.rd["discount"].ToString());
                billitems[cc].netprice = double.Parse(cn.rd["netprice"].ToString());
                billitems[cc].unitnetprice = double.Parse(cn.rd["unitnetprice"].ToString());
                billitems[cc].VAT = double.Parse(cn.rd["VAT"].ToString());
                billitems[cc].VAT_Value = double.Parse(cn.rd["VAT_Value"].ToString());
                // expirecode 0 means no expiry: expiring is false and expiredate is left unset.
                // Any other code takes its date text from the outer-joined expires row.
                if (billitems[cc].expirecode != 0)
                {
                    billitems[cc].expiring = true;
                    billitems[cc].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    billitems[cc].expiring = false;
                }
                billitems[cc].item = cn.rd["itemname"].ToString();
                billitems[cc].unit = cn.rd["unitname"].ToString();
                billitems[cc].stock = cn.rd["stockname"].ToString();
            }
            cn.rd.Close();

            return billitems;
        }

        /// <summary>
        /// Returns the customerid of the non-CashierBill order with this number, or 0 when there is
        /// none. A stored customerid can itself be 0, so a result of 0 does not prove the bill is
        /// missing.
        /// </summary>
        public int getCustidbybillno(int billno)
        {
            cn.cmd1.Parameters.Clear();


            string sql = "select * from  orders where processid<>" + ((int)processes.CashierBill).ToString() + " and billno=@billno";
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;

            cn.rd = cn.cmd1.ExecuteReader();
            int id = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                id = int.Parse(cn.rd["customerid"].ToString());
            cn.rd.Close();

            return id;

        }

        /// <summary>
        /// True when at least one non-CashierBill order has reversebillno equal to billno.
        /// GetMustSaled reads the lines of those same orders.
        /// </summary>
        public bool retrunedfrom_billno(int billno)
        {
            cn.cmd1.Parameters.Clear();


            string sql = "select * from  orders where reversebillno=@billno and processid <>" + ((int)processes.CashierBill).ToString();
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;

            cn.rd = cn.cmd1.ExecuteReader();
            bool returned = false;
            cn.rd.Read();
            returned = cn.rd.HasRows;
            cn.rd.Close();

            return returned;
        }
        /// <summary>
        /// True when a non-CashierBill order has checkbillno equal to the bill number. In the
        /// CarsSystem build, the number matched is the bill's bill_order_NoTxt instead, and a bill
        /// whose bill_order_NoTxt is 0 or empty returns false without the second query.
        /// </summary>
        public bool payedfrom_billno(int billno)
        {
            cn.cmd1.Parameters.Clear();

            if (Versions.ProgramVersion.CarsSystem)
            {
                string SQL = "select bill_order_NoTxt from orders where billno=" + billno.ToString();
                cn.cmd1.CommandText = SQL;

                // The scalar overwrites billno itself, so the checkbillno query below uses the
                // bill_order_NoTxt value. Example: bill 120 with bill_order_NoTxt 7 is checked as
                // checkbillno = 7.
                SQL = cn.cmd1.ExecuteScalar().ToString();
                int.TryParse(SQL, out billno);
                if (billno == 0)
                    return false;
            }

            string sql = "select * from  orders where checkbillno=@billno and processid <>" + ((int)processes.CashierBill).ToString();
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;

            cn.rd = cn.cmd1.ExecuteReader();
            
            bool payed = false;
            cn.rd.Read();
            payed = cn.rd.HasRows;
            cn.rd.Close();

            return payed;
        }

        /// <summary>
        /// Sums the incoming quantity of all orders whose reversebillno equals billno, per compound
        /// and expiry code, converted through the unit's quantity. With units_separated the unit
        /// also joins the grouping, so one compound can appear once per unit.
        /// </summary>
        public SaleBill_Item[] GetMustSaled(int billno)
        {
            cn.cmd1.Parameters.Clear();


            // Example: two lines of inquantity 2, each in a unit whose quantity is 12, give q = 2
            // × 12 + 2 × 12 = 48. The join to expires is outer, so lines with expirecode 0 still
            // count; their expiredate is NULL and is not read, because expiring is false for them.
            string sql = @"SELECT SUM(orderDetail.inquantity * units.quantity) AS q, orderDetail.compoundid, orderDetail.expirecode, items.itemname, expires.expiredate ";
            if (Versions.ProgramVersion.units_separated)
                sql += " ,units.unitid";
            sql += @" FROM (expires RIGHT OUTER JOIN (((orderDetail INNER JOIN
                   units ON orderDetail.unitid = units.unitid) INNER JOIN
                   (SELECT OrderID 
                   FROM orders WHERE (reversebillno = @reversebillno)) sps ON orderDetail.orderid = sps.OrderID) 
                    INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid
                    INNER JOIN items ON compoundsdata.itemcode = items.itemcode) 
                   ON expires.expirecode = orderDetail.expirecode) GROUP BY orderDetail.compoundid, orderDetail.expirecode, items.itemname, expires.expiredate";
            if (Versions.ProgramVersion.units_separated)
                sql += ", units.unitid";

            cn.pa_int();
            cn.pa.ParameterName = "@reversebillno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);





            cn.cmd1.CommandText = sql;

            cn.rd = cn.cmd1.ExecuteReader();
            SaleBill_Item[] sales = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                Array.Resize(ref sales, sales.Length + 1);
                int cc = sales.Length - 1;
                sales[cc].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                sales[cc].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                if (sales[cc].expirecode != 0)
                {
                    sales[cc].expiring = true;
                    sales[cc].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    sales[cc].expiring = false;
                }

                sales[cc].quantity = double.Parse(cn.rd["q"].ToString());
                sales[cc].item = cn.rd["itemname"].ToString();
                if (Versions.ProgramVersion.units_separated)
                    sales[cc].unitid = int.Parse(cn.rd["unitid"].ToString());
            }
            cn.rd.Close();

            return sales;
        }
        /// <summary>
        /// Does the same summing for the bill's own outgoing lines, also split by stock. The bill
        /// number is first turned into an orderid through orderno, with the same retries on a miss.
        /// </summary>
        public SaleBill_Item[] Sumedbill(int billno)
        {
            int orderid = orderno(billno);
            cn.cmd1.Parameters.Clear();

            string sql = @"SELECT SUM(orderDetail.outquantity * units.quantity) AS q,";
            // Under cost_control, compoundid returns the item code. The GROUP BY still includes
            // orderDetail.compoundid, though, so two compounds of the same item stay as separate
            // rows that share one compoundid value.
            if (Versions.ProgramVersion.cost_control)
                sql += " items.itemcode as compoundid,";
            else
                sql += "orderDetail.compoundid,";

            sql += @" orderDetail.expirecode,orderDetail.stockid, ";
            if (Versions.ProgramVersion.units_separated)
                sql += @" units.unitid,";
            sql += @" expires.expiredate, items.itemname  FROM  (expires RIGHT OUTER JOIN ((orderDetail INNER JOIN
                   units ON orderDetail.unitid = units.unitid) INNER JOIN  compoundsdata ON 
orderDetail.compoundid = compoundsdata.compoundid INNER JOIN  items ON compoundsdata.itemcode = items.itemcode )
                    ON expires.expirecode = orderDetail.expirecode) where orderdetail.orderid=" + orderid.ToString() + " GROUP BY orderDetail.compoundid,items.itemcode, orderDetail.expirecode, expires.expiredate, items.itemname,orderDetail.stockid ";
            if (Versions.ProgramVersion.units_separated)
                sql += " ,units.unitid";
            cn.cmd1.CommandText = sql;

            cn.rd = cn.cmd1.ExecuteReader();
            SaleBill_Item[] sales = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                Array.Resize(ref sales, sales.Length + 1);
                int cc = sales.Length - 1;
                sales[cc].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                sales[cc].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                if (sales[cc].expirecode != 0)
                {
                    sales[cc].expiring = true;
                    sales[cc].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    sales[cc].expiring = false;
                }
                sales[cc].stockid = int.Parse(cn.rd["stockid"].ToString());
                sales[cc].quantity = double.Parse(cn.rd["q"].ToString());
                if (Versions.ProgramVersion.units_separated)
                    sales[cc].unitid = int.Parse(cn.rd["unitid"].ToString());
                sales[cc].item = cn.rd["itemname"].ToString();
            }
            cn.rd.Close();

            return sales;
        }

        /// <summary>
        /// Builds one Crystal report for an order and shows it. It picks the report class, sets the
        /// matching line query and fills the DataSet tables the report binds by name: billitems,
        /// billdetail and title, plus items_compontents or QR for some classes. It then opens
        /// reportviewer. Custid only decides whether the customer's balances are printed.
        /// </summary>
        public void printbill(int orderid, int Custid, int printMode)
        {
            #region 

            #region element
            // Print_Papers.none skips all printing, including the stock delivery note.
            if (printMode == (int)Print_Papers.none)
            {

            }
            else
            {

                #region orderdetailss
                // This default line query serves most report classes; the Allaria and billColored
                // paths replace it before the shared fill below. Sales_PrintItemNote adds
                // itemplace as an extra column. sumi is quantity times price less the discount
                // percent: 4 × 25 with discount 10 gives 100 × 0.9 = 90.
                string sql = "SELECT items.itemname, ";
                if (GeneralSetting.Settings.Sales_PrintItemNote)
                    sql += " itemplace ,";

                sql += @" convert(varchar,orderDetail.outquantity)  AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.outquantity * orderDetail.price) 
   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, expires.expiredate  ,orderDetail.VAT,orderDetail.VAT_Value";

                sql += @" FROM ((items inner join compoundsdata on compoundsdata.itemcode=items.itemcode INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN 
 stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid) LEFT OUTER JOIN 
 expires ON orderDetail.expirecode = expires.expirecode) WHERE (orderDetail.orderid = " + orderid.ToString() + ")";


                DataSet ar = new DataSet();
                ReportClass cry;

                // These hold the customer's balances and their text forms, which are filled
                // further down before the billdetail query is built.
                double prevbalance = 0, currentbalnce;
                string pre1, pre2;



                #endregion


                // This flag is checked first, so under Saudia_Allaria_units_compoundsBill neither
                // printMode nor the settings below affect the report class. Its line query adds
                // compq, the line quantity in base units divided by rq in the compound's runitid
                // unit. Example: outquantity 2 in a unit of 12 gives 24; rq 3 in a unit of 4 gives
                // 12; so compq is 2.
                if (Versions.ProgramVersion.Saudia_Allaria_units_compoundsBill)
                {
                    cry = new Sales_Stocks.Reports.bill_reports.Allaria_Bill();

                    #region orderdetailss 
                    sql = "SELECT orderdetail.compoundid, items.itemname, ";
                    if (GeneralSetting.Settings.Sales_PrintItemNote)
                        sql += " itemplace ,";

                    sql += @" convert(varchar,orderDetail.outquantity)  AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.outquantity * orderDetail.price) 
   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, expires.expiredate,(orderdetail.outquantity * units.quantity) / ( compoundsdata.rq * units2.quantity ) as compq";

                    sql += @" FROM ((items inner join compoundsdata on compoundsdata.itemcode=items.itemcode INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN 
 stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid inner join units units2 on units2.unitid=compoundsdata.runitid ) LEFT OUTER JOIN 
 expires ON orderDetail.expirecode = expires.expirecode) WHERE (orderDetail.orderid = " + orderid.ToString() + ")";
                    #endregion
                    #region itemscomponents
                    string SQL = "";
                    SQL = @"SELECT units.unitname, items.itemname, compounditems.quantity, compounditems.itemcompoundid,compounditems.compoundid, compounditems.unitid, compounditems.itemcode
 FROM ((units INNER JOIN compounditems ON units.unitid = compounditems.unitid) INNER JOIN items ON compounditems.itemcode = items.itemcode ) ";
                    // items_compontents lists, from compounditems, the parts of each compound that
                    // appears on the order. The table name is the key under which the report binds
                    // it.
                    SQL += "WHERE compounditems.compoundid in (select compoundid from orderdetail where orderid=" + orderid.ToString() + ")";
                    cn.cmd1.CommandText = SQL;
                    cn.da.SelectCommand = cn.cmd1;
                    cn.da.Fill(ar, "items_compontents");
                    cry.Database.Tables["items_compontents"].SetDataSource(ar.Tables["items_compontents"]);
                    #endregion
                }
                else if (Versions.ProgramVersion.CarsSystem)
                {
                    // CarsSystem uses one fixed report and the default line query, whatever
                    // printMode is.
                    cry = new Sales_Stocks.Reports.bill_reports.bill_itemnote_expire_nounits();
                }
                else
                {
                    #region backgroundpaper
                    // On A5 paper, the expiry variant replaces A5_bill when the station sells
                    // expiring items and expiry dates are not suppressed for customers.
                    if (printMode == (int)Print_Papers.a5)
                    {
                        cry = new Reports.bill_reports.A5_bill();
                        if (Sale_Stock.Expiring_Items && !GeneralSetting.Settings.unPrint_expiredateInCusts)
                            cry = new Reports.bill_reports.bill_a5_expire();
                    }
                    else if (printMode == (int)Print_Papers.a42copy)
                    {
                        #region outeroforder
                        // For a42copy, the choice depends only on Sale_Stock.NoUnits.
                        if (!Sale_Stock.NoUnits)
                            cry = new Reports.bill_reports.ESAl_bill();
                        else
                            cry = new Reports.bill_reports.ESAl_bill_nonUnits();
                        #endregion
                    }
                    else
                    {

                        #region scalabillpaper

                        // For the remaining modes, the sum-discount layout wins first. Next come
                        // the expiry layouts, used when expiry dates are to be printed or
                        // NO_Control_Items is false. The plain layouts are used otherwise.
                        if (GeneralSetting.Settings.sumDiscountOnBillEnd)
                        {
                            cry = new Reports.bill_reports.billesumsub();
                        }
                        else  if ((Sale_Stock.Expiring_Items && !GeneralSetting.Settings.unPrint_expiredateInCusts) || !Sale_Stock.NO_Control_Items)
                        {
                            #region
                            if (GeneralSetting.Settings.Sales_PrintItemNote)
                                cry = new Reports.bill_reports.bill_itemnote_expire();
                            else
                            {
                                if (Versions.ProgramVersion.units_system)
                                    cry = new Reports.bill_reports.billexpirunit();
                                else
                                {
                                    // Without the units system, the user is asked here at print
                                    // time. Yes switches to billColored with a grouped line query;
                                    // No keeps the default query with billexpirColored.
                                    DialogResult colr = MessageBox.Show("هل تريد الطباعة بدون سريال ؟", "تحديد الطباعة", MessageBoxButtons.YesNo);
                                    if (colr == DialogResult.Yes)
                                    {
                                        #region bill no color
                                        {
                                            cry = new Reports.bill_reports.billColored();
                                            sql = "SELECT items.itemname, ";
                                            if (GeneralSetting.Settings.Sales_PrintItemNote)
                                                sql += " itemplace ,";

                                            // Lines are grouped by item, unit, price, discount,
                                            // stock, net price, VAT and outquantity, and
                                            // expiredate is blank, so lines that differ only in
                                            // expiry code merge. Because outquantity is part of
                                            // the grouping, only lines with equal quantity merge.
                                            // Example: two lines of 3 at price 10 with no discount
                                            // become one row with quantity 6 and sumi 60.
                                            sql += @" convert(varchar,sum(orderDetail.outquantity))  AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (sum(orderDetail.outquantity) * orderDetail.price) 
   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, '' as expiredate ,orderDetail.VAT,SUM(orderDetail.VAT_Value) AS VAT_Value ";
                                            sql += @" FROM ((items inner join compoundsdata on compoundsdata.itemcode=items.itemcode INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN 
 stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid)  
 ) WHERE (orderDetail.orderid = " + orderid.ToString() + ")  group by itemname,unitname,price,discount,stockname,netprice,outquantity,orderDetail.VAT ";
                                        }
                                        #endregion
                                    }
                                    else
                                    {
                                        cry = new Reports.bill_reports.billexpirColored();
                                    }
                                }
                            }
                            #endregion
                        }
                        else //   no expire date in this sale system // opened items
                        {
                            if (!GeneralSetting.Settings.PrintItemdiscountprcntInSaleBill && !GeneralSetting.Settings.Sales_PrintItemNote)
                                cry = new Reports.bill_reports.bill_eout_percent();
                            else
                            {
                                if (GeneralSetting.Settings.Sales_PrintItemNote)
                                    cry = new Reports.bill_reports.bill_itemnote();
                                else
                                {
                                    cry = new Reports.bill_reports.bill();
                                    #region qrCode

                                    // Only the plain bill report gets a QR table, holding either a
                                    // generated code or, in the else branch below, an empty value.
                                    if (GeneralSetting.Settings.printSheekQR)
                                    {
                                        setsinfo stinfo = new setsinfo();
                                        companyinfo setsr = stinfo.getinfo();

                                        QR qrBill = new QR();
                                        qrBill.companyNAme = GeneralSetting.Settings.QRCodeEnglishName;
                                        qrBill.VATReg = setsr.taxRecord;
                                        CustProcess SBill = new CustProcess();
                                        // When the order has a bill number, the header comes from
                                        // GetBill, which also reads its lines into billitems,
                                        // though billitems is not used afterwards. With billno 0,
                                        // only edate, debit and Total_VAT are read directly.
                                        int billno = getBillNoByorderid(orderid);
                                        SaleBill_Item[] billitems;
                                        if (billno != 0)
                                            billitems = GetBill(billno, out SBill);
                                        else
                                        {
                                            // A sale order is stored with billno 0, so its header is read by orderid.
                                            cn.cmd1.Parameters.Clear();
                                            cn.cmd1.CommandText = "select edate,debit,Total_VAT from orders where orderid=@orderid";
                                            cn.pa_int();
                                            cn.pa.ParameterName = "@orderid";
                                            cn.pa.Value = orderid;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.rd = cn.cmd1.ExecuteReader();
                                            cn.rd.Read();
                                            SBill.edate = DateTime.Parse(cn.rd["edate"].ToString());
                                            SBill.billsum = double.Parse(cn.rd["debit"].ToString());
                                            SBill.Total_VAT = double.Parse(cn.rd["Total_VAT"].ToString());
                                            cn.rd.Close();
                                        }
                                        qrBill.DateTimeStr = SBill.edate;
                                        qrBill.TotalAmt = SBill.billsum;
                                      
                                        qrBill.VatAmt = SBill.Total_VAT;
                                        // The QR data holds the English company name from
                                        // settings, the tax record from setsinfo, and the bill's
                                        // date, total (debit) and VAT total. QR_Code.GenerateQR
                                        // turns it into a bitmap.
                                        Bitmap bitMap = QR_Code.GenerateQR(qrBill);


                                        System.Data.DataTable logodt = new System.Data.DataTable("QR");
                                        System.Data.DataColumn logoImageByte = new System.Data.DataColumn("QR");
                                        logoImageByte.DataType = System.Type.GetType("System.Byte[]");
                                        logodt.Columns.Add(logoImageByte);
                                        System.Data.DataRow DR = logodt.NewRow();
                                        System.Drawing.ImageConverter imgcon = new System.Drawing.ImageConverter();
                                        // ImageConverter turns the bitmap into a byte array, which
                                        // goes into the byte[] column of a single-row table, so
                                        // the report binds the code as an image.
                                        DR["QR"] = (byte[])imgcon.ConvertTo(bitMap, typeof(byte[]));
                                        logodt.Rows.Add(DR);
                                        cn.cmd1.Parameters.Clear();
                                        ar.Tables.Add(logodt);
                                        cry.Database.Tables["QR"].SetDataSource(logodt);

                                    }
                                    else
                                    {
                                        cn.cmd1.Parameters.Clear();
                                        // Without the QR setting, the report still gets a QR
                                        // table, with one row holding an empty string, so the
                                        // table is bound in both cases.
                                        cn.cmd1.CommandText = "select '' as QR ";
                                        cn.da.SelectCommand = cn.cmd1;
                                        cn.da.Fill(ar, "QR");
                                        cry.Database.Tables["QR"].SetDataSource(ar.Tables["QR"]);
                                        cn.cmd1.Parameters.Clear();
                                    }
                                    #endregion

                                }
                            }
                        }
                        #endregion
                    }
                    #endregion
                }
                #region cont
                // Whichever line query was set above, default or replaced, is filled here into
                // billitems for every report class.
                cn.cmd1.CommandText = sql;
                cn.da.SelectCommand = cn.cmd1;
                cn.da.Fill(ar, "billitems");
                cry.Database.Tables["billitems"].SetDataSource(ar.Tables["billitems"]);



                /// get the pre acc for customer
                prevbalance = 0; currentbalnce = 0;
                pre1 = ""; pre2 = "";
                // Balances are fetched only when the bill has a customer and the
                // print_preAcc_inBills setting is on.
                if (Custid != 0 && GeneralSetting.Settings.print_preAcc_inBills)
                {
                    customers cust = new customers();
                    // GetCustPreAcc fills prevbalance and currentbalnce for this customer and
                    // order. They are kept as text because they are spliced into the billdetail
                    // SQL as literal column values, precredit from prevbalance and predebit from
                    // currentbalnce.
                    cust.GetCustPreAcc(Custid, orderid, out prevbalance, out currentbalnce);
                    pre1 = prevbalance.ToString();
                    pre2 = currentbalnce.ToString();
                }
                else
                {
                    // The text null is spliced in as SQL NULL, so precredit and predebit come back
                    // empty rather than 0 when balances are not printed.
                    pre1 = "null";
                    pre2 = "null";
                }

                #endregion
                #region billdetailss

                cn.cmd1.Parameters.Clear();

                if (Versions.ProgramVersion.CarsSystem)
                {
                    // In CarsSystem, mndobname joins bill_order_NoTxt and checknote with '##'; for
                    // example, 7 and a name give "7##name".
                    sql = "SELECT case when( orders.customerid = 0 and len(checknote)>0) then checknote   else customers.custname end AS agent, processes.process,processes.proessid, orders.billno AS numb, orders.substracted, orders.added, ";

                    sql += @" orders.debit AS billsum, orders.edate, orders.notes  ,orders.Total_VAT ," + pre1 + " AS precredit, " + pre2 + " AS predebit";

                    sql += " ,convert(varchar,bill_order_NoTxt)+'##'+convert(varchar,checknote) as mndobname ";
                }
                else
                {
                    // agent is checknote for a bill with customerid 0 and a non-empty checknote,
                    // and the customer's name otherwise. mndobname is the mndobins name when the
                    // Mndobin flag is on, or '' when it is off, followed by '##' and checknote.
                    sql = "SELECT case when( orders.customerid = 0 and len(checknote)>0) then checknote   else customers.custname end AS agent, processes.process,processes.proessid, orders.billno AS numb, orders.substracted, orders.added, ";

                    sql += @" orders.debit AS billsum, orders.edate, orders.notes  ,orders.Total_VAT ," + pre1 + " AS precredit, " + pre2 + " AS predebit";
                    sql += " ,";
                    if (Versions.ProgramVersion.Mndobin)
                        sql += "(select mndobname from mndobins where mndobins.mndobid=orders.mndobid )";
                    else
                        sql += "''";
                    sql += "+'##'+convert(varchar,checknote) as mndobname ";

                }


                // Because of the inner joins, billdetail gets a row only when customers has a
                // custid equal to the order's customerid, 0 included, and processes has a row for
                // its processid.
                sql += @" FROM ((orders INNER JOIN customers ON  
                     orders.customerid = customers.custid) INNER JOIN processes ON orders.processid = processes.proessid) WHERE (orders.orderid = " + orderid.ToString() + ")";

                cn.cmd1.CommandText = sql;
                cn.da.SelectCommand = cn.cmd1;
                cn.da.Fill(ar, "billdetail");
                cry.Database.Tables["billdetail"].SetDataSource(ar.Tables["billdetail"]);

                #endregion

                #region title

                cn.cmd1.Parameters.Clear();
                // The footer text is passed as a parameter of a constant select, which yields a
                // one-row title table.
                cn.cmd1.CommandText = "select @tit as title ";
                cn.da.SelectCommand = cn.cmd1;
                cn.pa_Varchar();
                cn.pa.ParameterName = "@tit";
                cn.pa.Value = GeneralSetting.SaleBillFooter;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.da.Fill(ar, "title");
                cry.Database.Tables["title"].SetDataSource(ar.Tables["title"]);

                #endregion
                // The whole DataSet is bound after the per-table bindings above.
                cry.SetDataSource(ar);
                // The viewer caption is a fixed Arabic label followed by billNo(orderid), which is
                // 0 for orders stored without a bill number.
                reportviewer ostock = new reportviewer(cry, false, new string[] { "فاتورة مبيعات رقم " + billNo(orderid).ToString() });
                ostock.Show();
                // When printStockDeliveryPermission is set, the stock delivery note opens as a
                // second viewer after the bill, with the same printMode.
                if (GeneralSetting.Settings.printStockDeliveryPermission)
                {
                    printStockOrder(orderid, printMode);
                }
            }
            #endregion




            #endregion
        }
        /// <summary>
        /// Builds and shows the stock delivery note. printMode is optional: A5 is used when the
        /// first mode is a5_Stock_mode or the default paper setting is A5 stock. The Allaria build
        /// overrides both.
        /// </summary>
        public void printStockOrder(int orderid, params int[] printMode)
        {
            #region  stockbill
            ReportClass cry = new Reports.bill_reports.stock_bill();
            if (printMode.Length != 0 && printMode[0] == (int)Print_Papers.a5 || GeneralSetting.Settings.default_sale_bill_paper == (int)Print_Papers.a5)
                cry = new Reports.bill_reports.stock_bill_a5();
            #region orderdetailss
            DataSet ar = new DataSet();

            string sql = @"SELECT items.itemname, ";
            if (GeneralSetting.Settings.Sales_PrintItemNote)
                sql += " itemplace ,";

            sql += @" convert(varchar,orderDetail.outquantity)  AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.outquantity * orderDetail.price) 
   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, expires.expiredate ";
            sql += @" FROM ((items inner join compoundsdata on compoundsdata.itemcode=items.itemcode INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN 
 stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid) LEFT OUTER JOIN 
 expires ON orderDetail.expirecode = expires.expirecode) WHERE (orderDetail.orderid = " + orderid.ToString() + ")";
            // With printStockDeliveryPermissionWithDefualtUnits, the quantity is restated in the
            // item's default unit dunitid: units2 is the line's unit and units the default one.
            // Example: 3 in a unit of 12, with a default unit of 6, gives 3 × 12 / 6 = 6, and
            // unitname shows the default unit.
            if (GeneralSetting.Settings.printStockDeliveryPermissionWithDefualtUnits)
            {
                sql = @"SELECT items.itemname, ";
                if (GeneralSetting.Settings.Sales_PrintItemNote)
                    sql += " itemplace ,";
                sql += @" convert(varchar,(orderDetail.outquantity*units2.quantity) /units.quantity)  AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.outquantity * orderDetail.price) 
   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, expires.expiredate ";
                sql += @" FROM orderDetail  INNER JOIN compoundsdata on compoundsdata.compoundid = orderDetail.compoundid INNER JOIN  items  ON compoundsdata.itemcode=items.itemcode INNER JOIN units ON items.dunitid = units.unitid   
 INNER JOIN units units2 ON orderDetail.unitid = units2.unitid  INNER JOIN stocks ON orderDetail.stockid = stocks.stockid    LEFT OUTER JOIN 
 expires ON orderDetail.expirecode = expires.expirecode  WHERE (orderDetail.orderid = " + orderid.ToString() + ")";
            }


            // The Allaria build replaces both the report and the line query, including the
            // default-unit version.
            if (Versions.ProgramVersion.Saudia_Allaria_units_compoundsBill)
            {
                cry = new Sales_Stocks.Reports.bill_reports.stock_bill_allaria();

                #region orderdetailss 
                sql = "SELECT orderdetail.compoundid, items.itemname, ";
                if (GeneralSetting.Settings.Sales_PrintItemNote)
                    sql += " itemplace ,";

                sql += @" convert(varchar,orderDetail.outquantity)  AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.outquantity * orderDetail.price) 
   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, expires.expiredate,(orderdetail.outquantity * units.quantity) / ( compoundsdata.rq * units2.quantity ) as compq";

                sql += @" FROM ((items inner join compoundsdata on compoundsdata.itemcode=items.itemcode INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN 
 stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid inner join units units2 on units2.unitid=compoundsdata.runitid ) LEFT OUTER JOIN 
 expires ON orderDetail.expirecode = expires.expirecode) WHERE (orderDetail.orderid = " + orderid.ToString() + ")";
                #endregion
                #region itemscomponents
                string SQL = "";
                SQL = @"SELECT units.unitname, items.itemname, compounditems.quantity, compounditems.itemcompoundid,compounditems.compoundid, compounditems.unitid, compounditems.itemcode
 FROM ((units INNER JOIN compounditems ON units.unitid = compounditems.unitid) INNER JOIN items ON compounditems.itemcode = items.itemcode ) ";

                SQL += "WHERE compounditems.compoundid in (select compoundid from orderdetail where orderid=" + orderid.ToString() + ")";
                cn.cmd1.CommandText = SQL;
                cn.da.SelectCommand = cn.cmd1;
                cn.da.Fill(ar, "items_compontents");
                cry.Database.Tables["items_compontents"].SetDataSource(ar.Tables["items_compontents"]);
                #endregion
            }
            // Whichever line query was chosen fills billitems; in the Allaria case this comes
            // after items_compontents.
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ar, "billitems");
            cry.Database.Tables["billitems"].SetDataSource(ar.Tables["billitems"]);
            #endregion
            #region billdetailss

            cn.cmd1.Parameters.Clear();

            // numb is the billno for SaleBill and cashbill processes and the orderid for any other
            // process, so orders stored with billno 0 still print a number.
            sql = "SELECT customers.custname AS agent, processes.process,processes.proessid, case when orders.processid in (" + ((int)processes.SaleBill).ToString() + "," + ((int)processes.cashbill).ToString()
                + ") then  orders.billno else orderid end AS numb, orders.substracted, orders.added, ";
            // The delivery note prints no balances, since precredit and predebit are the constant
            // 0. Unlike printbill, agent here is the customer name with no checknote fallback.
            sql += @" orders.debit AS billsum, orders.edate, orders.notes  ,0 AS precredit, 0 AS predebit";
            if (Versions.ProgramVersion.CarsSystem)
                sql += " ,convert(varchar,bill_order_NoTxt)+'##'+"
                    + "convert(varchar,checknote) as mndobname ";
            else
            {
                sql += " ,";
                if (Versions.ProgramVersion.Mndobin)
                    sql += "(select mndobname from mndobins where mndobins.mndobid=orders.mndobid )";
                else
                    sql += "''";
                sql += "+'##'+convert(varchar,checknote) as mndobname ";
            }


            sql += @" FROM ((orders INNER JOIN customers ON  
     orders.customerid = customers.custid) INNER JOIN processes ON orders.processid = processes.proessid) WHERE (orders.orderid = " + orderid.ToString() + ")";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ar, "billdetail");
            cry.Database.Tables["billdetail"].SetDataSource(ar.Tables["billdetail"]);

            #endregion
            #region visable repoet
            // The viewer is opened without the caption array that printbill passes.
            reportviewer ostock = new reportviewer(cry, false);
            ostock.Show();
            #endregion 
            #endregion
        }
    }
}
