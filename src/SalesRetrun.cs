/*
 * Stores, edits, deletes, loads and prints sales return orders in the orders and orderDetail
 * tables, and works out how much of a sale can still be returned. All methods run their SQL
 * through the one con field, reusing its command cmd1, parameter slot pa and reader rd, so each
 * query clears parameters first and closes its reader before the next starts. Send_SaleRetrun is
 * the entry point for saving: a bill with Processno 0 is added under a fresh reverse number,
 * otherwise its header is updated and its lines replaced, and then it prints. The Retrunable
 * methods net sold quantities against returned ones per item.
 */
using System;
using System.Data;
using System.Data.SqlClient;
#pragma warning disable 108

namespace Sales_Stocks
{
    
   /// <summary>
   /// An instance carries state between calls: the shared cn objects and the w retry counter used
   /// by orderno.
   /// </summary>
   internal class SalesRetrun
    {
        /// <summary>
        /// Connection helper whose cmd1, pa, rd and da members every query here uses. Each pa_int,
        /// pa_float, pa_date or pa_Varchar call is followed by naming pa, filling it and adding it
        /// to cmd1. cmd1.Parameters.Clear() at the start of a query drops the parameters left by
        /// the previous query.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Retry counter for orderno. It is only ever incremented, so across all orderno calls on
        /// one instance at most two retries happen in total; later misses return 0 at once.
        /// </summary>
        int w = 0;
        /// <summary>
        /// Returns one more than the largest reverseno in orders. The number is only computed, not
        /// reserved, so two saves can receive the same value; AddSaleRetrun inserts first and then
        /// lets ValidReverseNo resolve any clash.
        /// </summary>
        public int NewReverseNo()
        {
            cn.cmd1.Parameters.Clear();
            String LSQL;
            LSQL = "select max(reverseno) from orders";
            cn.cmd1.CommandText = LSQL;
            // max yields NULL when orders is empty; ExecuteScalar then gives DBNull, whose text
            // does not parse, so num stays 0 and the first number handed out is 1. With a largest
            // value of 57 the result is 58.
            LSQL = cn.cmd1.ExecuteScalar().ToString();
            int num = 0;
            int.TryParse(LSQL, out num);
            num++;
            return num;
        }

        /// <summary>
        /// Makes sure no other order shares the reverse number of the given order, moving this
        /// order to a new number when one does, and returns the number the order ends up with.
        /// </summary>
        int ValidReverseNo(int orderid,int reverseno)
           {
                   cn.cmd1.Parameters.Clear();
                    string LSQL;
                    // Looks for a different order already holding this number; the order being
                    // checked is excluded so that its own row does not count as a clash.
                    LSQL = "select * from orders where reverseno=@reverseno   and orderid <>@orderid";
                    cn.pa_int();
                    cn.pa.ParameterName = "@reverseno";
                    cn.pa.Value = reverseno;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int();
                    cn.pa.ParameterName = "@orderid";
                    cn.pa.Value = orderid;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = LSQL;
                    cn.rd = cn.cmd1.ExecuteReader();
                    cn.rd.Read();
                    // HasRows tells whether the query returned any row at all, independent of what
                    // Read returned.
                    bool c = cn.rd.HasRows;
                    cn.rd.Close();
                    if (c)
                       {
                            cn.cmd1.Parameters.Clear();
                            LSQL = "update orders set reverseno=@reverseno where orderid=@orderid";
                             // NewReverseNo runs its own query on cmd1, clearing its parameters
                             // and replacing CommandText. That is why the parameters are added
                             // only after it returns and CommandText is set again below.
                             reverseno = NewReverseNo();
                            cn.pa_int();
                            cn.pa.ParameterName = "@reverseno";
                            cn.pa.Value = reverseno;
                            cn.cmd1.Parameters.Add(cn.pa);
                            cn.pa_int();
                            cn.pa.ParameterName = "@orderid";
                            cn.pa.Value = orderid;
                            cn.cmd1.Parameters.Add(cn.pa);
                            cn.cmd1.CommandText = LSQL;
                            cn.cmd1.ExecuteNonQuery();
                             // Recurses with the new number, because another order may have taken
                             // it meanwhile; the recursion ends when no other order holds the
                             // number. Example: order 120 is saved with 58 while order 119 also
                             // has 58. The largest number is 58, so order 120 is moved to 59, and
                             // if no other order has 59, 59 is returned.
                             return ValidReverseNo(orderid, reverseno);
                       }
                    else return reverseno;
           }
        /// <summary>
        /// Saves the bill, either as a new return or as an edit of an existing one, then prints it
        /// as printMode and the version flag decide. It returns the bill's Processno. bill is
        /// handed on by ref, so the orderid and Processno set while saving are seen here for
        /// printing and for the return value.
        /// </summary>
        public int Send_SaleRetrun(CustProcess bill, SaleBill_Item[] billitems,int printMode)
        {
            // Processno 0 marks a bill not yet saved. Any other value is taken as an existing
            // reverse number, except for process id 29, where the bill's own orderid is used as it
            // is.
            if (bill.Processno == 0)
            {
                AddSaleRetrun(ref bill, billitems);
            }
            else
            {
                EditSaleRetrun(ref bill, billitems);
            }
            // Printing choice: the receipt printer when MarketCashInsteadOfCashier is on or
            // printMode is 4. Otherwise the report from printbill is used for any non-zero
            // printMode, and printMode 0 prints nothing.
            if (Versions.ProgramVersion.MarketCashInsteadOfCashier ||printMode == 4)
            {
                reciept_print reci = new reciept_print();
                reci.print(false ,bill, billitems);
            }
            else if (printMode != 0)
                printbill(bill.orderid, bill.Custid);
            // For a new bill this is the number set in AddSaleRetrun: the reverse number, possibly
            // changed by ValidReverseNo, or the order id for process id 29.
            return bill.Processno;
        }
        /// <summary>
        /// Finds the orderid of the order holding the given reverse number, or 0 when none is
        /// found.
        /// </summary>
        public int orderno(int reverseno)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select orderid from orders where reverseno=@reverseno";
            cn.pa_int();
            cn.pa.ParameterName = "@reverseno";
            cn.pa.Value = reverseno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            string oid = "";
            // Only the first matching row is used. With no row, oid stays unparsable text and
            // Orderid stays 0.
            if (cn.rd.Read())
                oid = cn.rd[0].ToString();
            cn.rd.Close();
            int Orderid = 0;
            int.TryParse(oid, out Orderid);

            // A miss is retried after a 200 ms pause while w is below 2. Because w is shared
            // across calls, a later miss on the same instance returns 0 without waiting.
            if (Orderid == 0 && w<2)
            {
                w++;
                System.Threading.Thread.Sleep(200);
                Orderid = this.orderno(reverseno);
            }

            return Orderid;
        }
        
         /// <summary>
         /// Inserts a new return header, settles its number and saves its lines; afterwards
         /// bill.orderid and bill.Processno are set. Process id 29 bills get no reverse number: 0
         /// is stored in reverseno, and after the insert the in-memory Processno becomes the new
         /// order id while the stored row keeps 0.
         /// </summary>
         void AddSaleRetrun(ref CustProcess bill, SaleBill_Item[] billitems)
        {
            if (bill.processid != 29)
                bill.Processno = NewReverseNo();
            else
                bill.Processno = 0;
            cn.cmd1.Parameters.Clear();
            string LSQL;
            LSQL = "insert into orders (customerid,reverseno,reversebillno,processid,edate,substracted,added,credit,debit,mndobid,notes,empid,bankid,stationid,branchid,shiftsn,Total_VAT,OrderType)";
            // Branch, shift and order type are written into the SQL text as numbers; all other values are
            // bound as parameters.
            LSQL = LSQL + " values (@customerid,@reverseno,@reversebillno,@pid,@edate,@substracted,@added,@credit,@debit,@mndobid,@notes,@empid,@bankid,@stationid," + Stationdata.BranchID.ToString() + "," + logs.ShiftSN.ToString() + ",@Total_VAT," + ((int)OrderType.MarketRetrun).ToString() + "); select SCOPE_IDENTITY()";
            cn.pa_int();
            cn.pa.ParameterName = "@customerid";
            cn.pa.Value = bill.Custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@reverseno";
            cn.pa.Value = bill.Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@reversebillno";
            cn.pa.Value = bill.reversebillno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@pid";
            cn.pa.Value = bill.processid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            // Only the date part is stored; the time of day is dropped.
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
            // credit always carries the bill total, and debit repeats it only for cash returns.
            // GetRetrun rebuilds the cash flag from credit = debit: a cash return of 150 stores
            // 150/150 and reads back as cash, and a non-cash one stores 150/0. A non-cash bill
            // totalling 0 stores 0/0 and also reads back as cash.
            cn.pa_float();
            cn.pa.ParameterName = "@credit";
            cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@debit";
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
            // The employee and station come from the static users and Stationdata values, not from
            // the bill.
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@bankid";
            // A bank id is kept only for cash returns; other returns store 0.
            if (bill.cash_sale_or_retrun)
            {
                cn.pa.Value = bill.bankid;
            }
            else
            {
                cn.pa.Value = 0;
            }
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.Value = bill.Total_VAT;
            cn.pa.ParameterName = "@Total_VAT";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = LSQL;
            // The new order id has to be known before the lines can be saved under it; it is
            // returned by the same statement that inserts the order.
            bill.orderid = Convert.ToInt32(cn.cmd1.ExecuteScalar());
            // With the order id known, the provisional reverse number is checked against other
            // orders and replaced if it is taken; the final value goes back into bill.Processno.
            if (bill.processid != 29)
                bill.Processno = ValidReverseNo(bill.orderid, bill.Processno);
             else
                bill.Processno = bill.orderid;
            // Lines are saved last, under the new order id; the reversebillno decides how expire
            // codes are looked up.
            SaveItems(bill.orderid, billitems, bill.reversebillno);
        }
        /// <summary>
        /// Inserts one orderDetail row per item under orderid; an empty array adds no lines. The
        /// item's quantity goes to inquantity, the column the Retrunable queries subtract from the
        /// sold outquantity.
        /// </summary>
        void SaveItems(int orderid,SaleBill_Item[] billitems,int rvb)
        {
            foreach (SaleBill_Item bi in billitems)
            {
                int expirecode = 0;
                // Items without expiry get expire code 0, the value that GetSaleRetrunItems and
                // the Retrunable methods read as having no expiry date.
                if (bi.expiring)
                {
                    items it = new items();
                    // GetSetExpireCode is used only for a return not tied to a sale bill (rvb 0)
                    // while the CustRetrunBillNo setting is off; every other expiring line uses
                    // GetExpireCode.
                    if (rvb == 0 && !GeneralSetting.Settings.CustRetrunBillNo)
                        expirecode = it.GetSetExpireCode(bi.compoundid, bi.expiredate);
                    else
                        expirecode = it.GetExpireCode(bi.compoundid, bi.expiredate);
                }
                else
                {
                    expirecode = 0;
                }
                // Cleared for every line because the same command object is reused for each
                // insert.
                cn.cmd1.Parameters.Clear();
                string LSQL;
                LSQL = "insert into orderDetail (orderid,compoundid,stockid,inquantity,unitid,price,discount,netprice,expirecode,unitnetprice,VAT,VAT_Value)";
                LSQL = LSQL + "values(@orderid,@compoundid,@stockid,@inquantity,@unitid,@price,@discount,@netprice,@expirecode,@unitnetprice,@VAT,@VAT_Value)";

                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@compoundid";
                cn.pa.Value = bi.compoundid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@stockid";
                cn.pa.Value = bi.stockid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@inquantity";
                cn.pa.Value = bi.quantity;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@unitid";
                cn.pa.Value = bi.unitid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@price";
                cn.pa.Value = bi.price;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@discount";
                cn.pa.Value = bi.discountprcnt;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@netprice";
                cn.pa.Value = bi.netprice;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@expirecode";
                cn.pa.Value = expirecode;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@unitnetprice";
                cn.pa.Value = bi.unitnetprice;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@VAT";
                cn.pa.Value = bi.VAT;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@VAT_Value";
                cn.pa.Value = bi.VAT_Value;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = LSQL;
                cn.cmd1.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Rewrites the header of an existing return, logs the edit, then replaces all its lines.
        /// Other processes look the order id up from the reverse number held in Processno; for
        /// process id 29 the bill must already carry its orderid.
        /// </summary>
        void EditSaleRetrun(ref CustProcess bill, SaleBill_Item[] billitems)
        {
            if (bill.processid != 29)
                bill.orderid = orderno(bill.Processno);
            cn.cmd1.Parameters.Clear();
            string sqlstr;
            sqlstr = "update orders set customerid =@custid,edate=@edate,reversebillno=@reversebillno,substracted=@substracted,added=@added,";
            // processid, reverseno, empid, stationid, branchid, shiftsn and OrderType are not in
            // this update, so they keep the values written at insert.
            sqlstr += "credit=@credit,debit=@debit,mndobid=@mndobid,notes=@notes,bankid=@bankid,Total_VAT=@Total_VAT  where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = bill.Custid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            cn.pa.Value = bill.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@reversebillno";
            cn.pa.Value = bill.reversebillno;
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
            cn.pa.ParameterName = "@credit";
            cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@debit";
            // The same cash rule as on insert applies: debit equals the total only for cash
            // returns.
            if (bill.cash_sale_or_retrun)
            {
                cn.pa.Value = bill.billsum;
            }
            else
                cn.pa.Value = 0;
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
            cn.pa_float();
            cn.pa.Value = bill.Total_VAT;
            cn.pa.ParameterName = "@Total_VAT";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = bill.orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sqlstr;
            cn.cmd1.ExecuteNonQuery();
            // Each edit adds a custsdatalogs row with the order, the employee and the station;
            // DelSaleRetrun removes these rows for the order.
            cn.cmd1.Parameters.Clear();
            sqlstr = "insert into custsdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid)";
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
            cn.cmd1.CommandText = sqlstr;
            cn.cmd1.ExecuteNonQuery();
            // Lines are replaced as a whole rather than matched one by one.
            EditRetrunItems(bill.orderid,billitems,bill.reversebillno);
        }
        /// <summary>
        /// Deletes every existing line of the order and inserts billitems afresh. Lines absent from
        /// billitems are dropped, and an empty array leaves the order with no lines.
        /// </summary>
        void EditRetrunItems(int orderid,SaleBill_Item[] billitems,int rvb)
        {
            Undo_old_retrun_items(orderid);
            SaveItems(orderid, billitems,rvb);
        }
        /// <summary>
        /// Deletes all orderDetail rows of the order. It is used both when an edit replaces the
        /// lines and after a return is deleted.
        /// </summary>
        void Undo_old_retrun_items(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string LSQL;
            LSQL = "delete from orderDetail   where orderid=@orderid ";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = LSQL;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes a return by its reverse number along with its edit logs and lines, and records
        /// the deletion in custsdatalogs.
        /// </summary>
        public void DelSaleRetrun(int reverseno)
        {
            // The order id must be fetched before the orders row is deleted, because the lookup
            // goes through that row. If no order has the number, orderno returns 0 after its
            // retries, and the later deletes then target order id 0.
            int Orderno = orderno(reverseno);
            cn.cmd1.Parameters.Clear();
            string LSQL;
            // Deletes by reverse number, so every orders row carrying this number goes, not only
            // the one whose id was fetched.
            LSQL = "delete from  orders where reverseno=@reverseno";
            cn.pa_int();
            cn.pa.ParameterName = "@reverseno";
            cn.pa.Value = reverseno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = LSQL;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            LSQL = "delete from  custsdatalogs where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = Orderno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = LSQL;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            LSQL = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@nts)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            // The order no longer exists, so the deletion log row gets order id 0 and the note
            // carries the reverse number instead.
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
            // The note is the reverse number, a space, then a fixed text.
            cn.pa.Value = reverseno + " "+ "تم حذف فاتورة مردوات مبيعات رقم";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = LSQL;
            cn.cmd1.ExecuteNonQuery();
            // Lines are removed last, using the order id saved at the start.
            Undo_old_retrun_items(Orderno);


        }
        /// <summary>
        /// Loads the header of the return with the given reverse number into bill and returns its
        /// lines from GetSaleRetrunItems.
        /// </summary>
        public SaleBill_Item[] GetRetrun(int reverseno, out CustProcess bill)
        {
            cn.cmd1.Parameters.Clear();
            string LSQL;
            // The cash column yields the text 'true' or 'false' so that bool.Parse can read it
            // into cash_sale_or_retrun; it is true whenever credit equals debit.
            LSQL = "select *,case when credit=debit then 'true' else 'false' end as cash from orders where reverseno=@reverseno";
            cn.pa_int();
            cn.pa.ParameterName = "@reverseno";
            cn.pa.Value = reverseno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = LSQL;
            cn.rd = cn.cmd1.ExecuteReader();
            CustProcess bi = new CustProcess();
            try
            {
                // Only the first matching row is read. If none matches, Read returns false and the
                // first column access throws; finally still closes the reader, and bill is never
                // assigned.
                cn.rd.Read();
                // Each value is read as text and parsed, so a NULL in any parsed column fails the
                // parse and throws.
                bi.orderid = int.Parse(cn.rd["orderid"].ToString());
                bi.edate = DateTime.Parse(cn.rd["edate"].ToString());
                bi.processid = int.Parse(cn.rd["processid"].ToString());
                bi.Processno = int.Parse(cn.rd["reverseno"].ToString());
                bi.reversebillno = int.Parse(cn.rd["reversebillno"].ToString());
                bi.Custid = int.Parse(cn.rd["customerid"].ToString());
                bi.MndobId = int.Parse(cn.rd["MndobId"].ToString());
                bi.bankid = int.Parse(cn.rd["bankid"].ToString());
                bi.notes = cn.rd["notes"].ToString();
                bi.substracted = double.Parse(cn.rd["substracted"].ToString());
                bi.added = double.Parse(cn.rd["added"].ToString());
                bi.billsum = double.Parse(cn.rd["credit"].ToString());
                bi.cash_sale_or_retrun = bool.Parse(cn.rd["cash"].ToString());
                bi.Total_VAT = double.Parse(cn.rd["Total_VAT"].ToString());
                bi.branchid = int.Parse(cn.rd["branchid"].ToString());
                bi.shiftsn = int.Parse(cn.rd["shiftsn"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            bill = bi;
            // The header's order id keys the line lookup, and the filled header is returned
            // through bill.
            return GetSaleRetrunItems(bi.orderid);
        }
        /// <summary>
        /// Loads the stored lines of one order with item, unit and stock names and expiry dates.
        /// </summary>
        public SaleBill_Item[] GetSaleRetrunItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string LSQL;
            LSQL = "SELECT ";
            // With cost_control, the compoundid column is filled from items.itemcode and the
            // line's own compound id moves to itemcompoundid. Without it, compoundid is the line's
            // compound id and itemcompoundid is left unset.
            if(Versions.ProgramVersion.cost_control)
                LSQL += " items.itemcode as compoundid,orderDetail.compoundid as itemcompoundid,";
            else
                LSQL += "orderDetail.compoundid,";
            LSQL += " orderDetail.unitid, items.itemname, orderDetail.inquantity AS quantity, units.unitname, orderDetail.price, orderDetail.unitnetprice, ";
            LSQL += "  orderDetail.discount, stocks.stockname, orderDetail.stockid,orderDetail.vat,orderDetail.VAT_Value, orderDetail.netprice, orderDetail.expirecode, expires.expiredate  ";
            // Inner joins drop any line whose unit, compound, item or stock row is missing. The
            // left join keeps lines with no expires row, giving a NULL expiredate.
            LSQL += " FROM orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata on orderDetail.compoundid=compoundsdata.compoundid inner join  items ON items.itemcode =compoundsdata.itemcode INNER JOIN  ";
            LSQL += " stocks ON orderDetail.stockid = stocks.stockid  LEFT OUTER JOIN ";
            LSQL = LSQL + " expires ON orderDetail.expirecode = expires.expirecode WHERE (orderDetail.orderid = " + orderid.ToString() + ")";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = LSQL;
            cn.rd = cn.cmd1.ExecuteReader();
            SaleBill_Item[] bill = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                // The result grows by one slot per row, so n lines cost n array copies; no rows
                // give an empty array.
                Array.Resize(ref bill, bill.Length + 1);
                int now = bill.Length - 1;
                bill[now].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                if (Versions.ProgramVersion.cost_control)
                    bill[now].itemcompoundid = int.Parse(cn.rd["itemcompoundid"].ToString());
                bill[now].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                bill[now].unitid = int.Parse(cn.rd["unitid"].ToString());
                bill[now].stockid = int.Parse(cn.rd["stockid"].ToString());
                bill[now].quantity = double.Parse(cn.rd["quantity"].ToString());
                bill[now].price = double.Parse(cn.rd["price"].ToString());
                bill[now].discountprcnt = double.Parse(cn.rd["discount"].ToString());
                bill[now].netprice = double.Parse(cn.rd["netprice"].ToString());
                bill[now].unitnetprice = double.Parse(cn.rd["unitnetprice"].ToString());
                bill[now].VAT = double.Parse(cn.rd["VAT"].ToString());
                bill[now].VAT_Value = double.Parse(cn.rd["VAT_Value"].ToString());
                // Expire code 0 marks a line without expiry; only other codes read expiredate.
                if (bill[now].expirecode != 0)
                {
                    bill[now].expiring = true;
                    bill[now].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    bill[now].expiring = false;
                }
                bill[now].item = cn.rd["itemname"].ToString();
                bill[now].unit = cn.rd["unitname"].ToString();
                bill[now].stock = cn.rd["stockname"].ToString();
            }
            cn.rd.Close();
            return bill;
        }

        /// <summary>
        /// Returns the customerid of the first orders row whose billno matches, or 0 when there is
        /// none.
        /// </summary>
        public int getcustidbybillno(int billno)
        {
            cn.cmd1.Parameters.Clear();
            string LSQL;
            LSQL = "select * from orders where billno=@billno";
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = LSQL;
            cn.rd = cn.cmd1.ExecuteReader();
            int custid = 0;
            // HasRows decides, not the Read result; with a row present, Read has already moved
            // onto it, so the column can be read.
            cn.rd.Read();
            if (cn.rd.HasRows)
                custid = int.Parse(cn.rd["customerid"].ToString());
            cn.rd.Close();
            return custid;
        }
       /// <summary>
       /// The same lookup keyed by orderid; it returns 0 when the order does not exist.
       /// </summary>
       public int getcustidbyorderid(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string LSQL;
            LSQL = "select * from orders where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = LSQL;
            cn.rd = cn.cmd1.ExecuteReader();
            int custid = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                custid = int.Parse(cn.rd["customerid"].ToString());
            cn.rd.Close();
            return custid;
        }


       /// <summary>
       /// Returns the reverseno of the given order, or 0 when the order does not exist; the local
       /// named custid holds that reverse number.
       /// </summary>
       public int getReverseNoByorderid(int orderid)
       {
           cn.cmd1.Parameters.Clear();
           string LSQL;
           LSQL = "select * from orders where orderid=@orderid";
           cn.pa_int();
           cn.pa.ParameterName = "@orderid";
           cn.pa.Value = orderid;
           cn.cmd1.Parameters.Add(cn.pa);
           cn.cmd1.CommandText = LSQL;
           cn.rd = cn.cmd1.ExecuteReader();
           int custid = 0;
           cn.rd.Read();
           if (cn.rd.HasRows)
               custid = int.Parse(cn.rd["reverseno"].ToString());
           cn.rd.Close();
           return custid;
       }
        /// <summary>
        /// Returns, per item and expiry, the net quantity still held from a sale in base units,
        /// including groups at zero or below. An optional reverse number is left out of the
        /// returns.
        /// </summary>
        public SaleBill_Item[] Retrunable(int billno,params int[] reverseno)
        {
            string bl = "";
            // In MarketCashInsteadOfCashier mode the number passed as billno is matched against
            // orders.orderid, otherwise against orders.billno. The column name goes into the SQL
            // text while the value stays a parameter.
            if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                bl = "orderid";
            else
                bl = "billno";
            
             cn.cmd1.Parameters.Clear();
            string LSQL;
            // q is the net quantity in base units: each line's quantity times its unit's quantity,
            // sold (outquantity) minus returned (inquantity). Example: 3 boxes of 12 sold and 10
            // pieces of unit quantity 1 returned give 36 - 10 = 26.
            LSQL = "SELECT SUM(orderDetail.outquantity * units.quantity) - SUM(orderDetail.inquantity * units.quantity) AS q, orderDetail.compoundid, orderDetail.expirecode, ";
            // With units_separated the unit becomes part of the grouping, giving one row per item,
            // expiry and unit, still counted in base units.
            if (Versions.ProgramVersion.units_separated)
                LSQL += " units.unitid,";
            LSQL += " expires.expiredate, items.itemname  FROM  (expires RIGHT OUTER JOIN (((orderDetail INNER JOIN   units ON orderDetail.unitid = units.unitid) INNER JOIN (SELECT OrderID ";
            // The orders counted are the sale itself and every return whose reversebillno is this
            // number; both parameters get the same value.
            LSQL = LSQL + " FROM orders WHERE (" + bl + " = @billno) OR (reversebillno = @reversebillno)";
            // When a reverse number is given, that return is left out, so editing it does not
            // subtract its own old quantities. Because AND binds tighter than OR, the exclusion
            // applies only to rows matched by reversebillno. Only the first extra argument is
            // used.
            if (reverseno.Length != 0)
            {
                LSQL += " AND (reverseno <> @reverseno) ";
            }
            LSQL += ") sps ON orderDetail.orderid = sps.OrderID) INNER JOIN compoundsdata on compoundsdata.compoundid=orderDetail.compoundid  inner join items ON compoundsdata.itemcode= items.itemcode ) ";
            LSQL += " ON expires.expirecode = orderDetail.expirecode) GROUP BY orderDetail.compoundid, orderDetail.expirecode, expires.expiredate, items.itemname ";
            if (Versions.ProgramVersion.units_separated)
                LSQL += " ,units.unitid";
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@reversebillno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            if (reverseno.Length!=0)
            {
            cn.pa_int();
            cn.pa.ParameterName = "@reverseno";
            cn.pa.Value = reverseno[0];
            cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.cmd1.CommandText = LSQL;
            cn.rd = cn.cmd1.ExecuteReader();
            // Every group is returned, including those whose net quantity is zero or negative.
            SaleBill_Item[] bill = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                Array.Resize(ref bill, bill.Length + 1);
                int now = bill.Length - 1;
                bill[now].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                bill[now].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                if (bill[now].expirecode != 0)
                {
                    bill[now].expiring = true;
                    bill[now].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    bill[now].expiring = false;
                }
                bill[now].quantity = double.Parse(cn.rd["q"].ToString());
                bill[now].item = cn.rd["itemname"].ToString();
                if (Versions.ProgramVersion.units_separated)
                    bill[now].unitid = int.Parse(cn.rd["unitid"].ToString());
            }
            cn.rd.Close();
            return bill;
        }
        
        /// <summary>
        /// Works like Retrunable, but q is expressed in a display unit and only groups with
        /// something left to return are kept.
        /// </summary>
        public SaleBill_Item[] RetrunableItems(int billno,params int[] reverseno)
        {
             string bl = "";
             if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                 bl = "orderid";
             else
                 bl = "billno";
            
             cn.cmd1.Parameters.Clear();
            string LSQL;
            // The base-unit net is divided by units_1.quantity. Example: 26 pieces left with a
            // display unit of 12 give 2.1666…, which is kept as 2.167.
            LSQL = "SELECT (SUM(orderDetail.outquantity * units.quantity) - SUM(orderDetail.inquantity * units.quantity)) / units_1.quantity AS q, orderDetail.compoundid, ";
            LSQL += " orderDetail.expirecode, expires.expiredate, items.itemname,units_1.unitname FROM ((units INNER JOIN (((orderDetail INNER JOIN (SELECT OrderID FROM orders ";
            LSQL = LSQL + " WHERE (" + bl + " = @billno) OR (reversebillno = @reversebillno) ";
            if (reverseno.Length != 0)
            {
                LSQL += " AND (reverseno <> @reverseno) ";
            }

            LSQL += " ) sps ON orderDetail.orderid = sps.OrderID) INNER JOIN compoundsdata on compoundsdata.compoundid=orderDetail.compoundid  inner join items ON compoundsdata.itemcode = items.itemcode) INNER JOIN units units_1 ON";
            // units_1 is the line's own unit under units_separated, otherwise the item's default
            // unit dunitid. It is also grouped by, so separate units give separate rows.
            if (Versions.ProgramVersion.units_separated)
                LSQL += " orderDetail.unitid=";
            else
                LSQL += " items.dunitid = ";
            LSQL += "units_1.unitid) ON units.unitid = orderDetail.unitid) LEFT OUTER JOIN  expires ON orderDetail.expirecode = expires.expirecode) GROUP BY";
            LSQL += " orderDetail.compoundid, orderDetail.expirecode, expires.expiredate, items.itemname, units_1.unitname, units_1.quantity ";
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@reversebillno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            if (reverseno.Length != 0)
            {
                cn.pa_int();
                cn.pa.ParameterName = "@reverseno";
                cn.pa.Value = reverseno[0];
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.cmd1.CommandText = LSQL;
            cn.rd = cn.cmd1.ExecuteReader();
            SaleBill_Item[] bill = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                // q is rounded to 3 decimals before the comparison, so tiny leftovers from the
                // division count as nothing and groups at zero or below are skipped.
                if (Math.Round(double.Parse(cn.rd["q"].ToString()), 3) > 0)
                {
                    Array.Resize(ref bill, bill.Length + 1);
                    int now = bill.Length - 1;
                    bill[now].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                    bill[now].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                    if (bill[now].expirecode != 0)
                    {
                        bill[now].expiring = true;
                        bill[now].expiredate = cn.rd["expiredate"].ToString();
                    }
                    else
                    {
                        bill[now].expiring = false;
                    }
                    bill[now].quantity = Math.Round(double.Parse(cn.rd["q"].ToString()), 3);
                    bill[now].item = cn.rd["itemname"].ToString();
                    bill[now].unit = cn.rd["unitname"].ToString();
                }
            }
            cn.rd.Close();
            return bill;
        }
        
        /// <summary>
        /// Builds the list of lines that can still be returned from a sale, each with a unit, a
        /// price and the remaining quantity in that unit. An optional reverse number excludes that
        /// return from the netting.
        /// </summary>
        public SaleBill_Item[] Retrunable_Items_select(int billno, params int[] reverseno)
        {
            string bl = ""; bool lscode = false;
            string LSQL = "";
            Sales sl = new Sales();
            // When Sales.retrunedfrom_billno returns false, the sale's own lines come back
            // unchanged from Sales.GetBillItems. The order id is billno itself in
            // MarketCashInsteadOfCashier mode and is otherwise looked up with Sales.orderno.
            if (!sl.retrunedfrom_billno(billno))
            {
                cn.cmd1.Parameters.Clear();
                int orderid = 0;
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                    orderid = billno;
                else
                    orderid = sl.orderno(billno);
                return sl.GetBillItems(orderid);
            }

            if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                bl = "orderid";
            else
                bl = "billno";
            
             cn.cmd1.Parameters.Clear();
             // lscode becomes true when some compoundid appears on more than one line of the
             // sale's orders, and that picks the longer query below. The bill number is written
             // into the SQL text here.
             cn.cmd1.CommandText = " select compoundid,count( compoundid) as q from orderDetail  where orderid in (SELECT OrderID FROM orders  WHERE (" + bl + " = " + billno.ToString() + ")) group by compoundid having count( compoundid) >1";
           
             cn.rd = cn.cmd1.ExecuteReader();
             lscode = cn.rd.HasRows;
             cn.rd.Close(); 
            // Simple case, each compound on one sale line: one row per sale line, with the price
            // taken from its netprice. q is the net base-unit quantity for its compound and expiry
            // divided by the quantity of the line's unit; for example, 24 pieces left on a line
            // sold in boxes of 12 give q 2.
            if (!lscode)
            {
                cn.cmd1.Parameters.Clear();
                LSQL = " SELECT  ";
                if (Versions.ProgramVersion.cost_control)
                    LSQL += " items.itemcode as compoundid,orderDetail.compoundid as itemcompoundid,";
                else
                    LSQL += "orderDetail.compoundid,";
                    
                LSQL += " itemname, orderdetail.unitid ,unitname,  orderDetail.netprice  as price,orderdetail.expirecode ,expiredate , ";
                LSQL += " (select  q from (select compoundid,sum(q) as q,expirecode from (";
                LSQL += " select compoundid,(orderDetail.outquantity * units.quantity) as q,orderDetail.expirecode from orderDetail ";
                LSQL = LSQL + " inner join units on units.unitid=orderDetail.unitid  where orderid in (SELECT OrderID FROM orders  WHERE (" + bl + " = @billno) )";
                // Returned amounts enter the union as negative base quantities, so the group sum
                // is sold minus returned.
                LSQL += " union all    select compoundid,(orderDetail.inquantity * units.quantity*-1) as q,orderDetail.expirecode from orderDetail";
                LSQL += " inner join units on units.unitid=orderDetail.unitid   where orderid in (SELECT OrderID FROM orders  WHERE (reversebillno =@billno)";
                if (reverseno.Length  != 0)
                {
                    LSQL += " AND (reverseno <> @reverseno) ";
                }
                LSQL += ")";
                LSQL += ") xx  group by compoundid,expirecode";
                LSQL += ")dd     where dd.compoundid=orderdetail.compoundid and dd.expirecode =orderdetail.expirecode)/vvvv.quantity  as q";

                LSQL += " from orderdetail " ;

                LSQL = LSQL +    " inner join units vvvv on orderdetail.unitid =vvvv.unitid inner join  compoundsdata on compoundsdata.compoundid=orderDetail.compoundid  inner join items ON compoundsdata.itemcode= items.itemcode ";
                LSQL = LSQL +    " left join  expires ON orderdetail.expirecode = expires.expirecode where orderid  in (SELECT OrderID FROM orders  WHERE (" + bl + " =@billno))  ";
            }
            else
            {
                cn.cmd1.Parameters.Clear();
                // Lists the compounds that appear on exactly one sale line; their rows are later
                // netted by compound and expiry only.
                LSQL = "   select compoundid from ";
                LSQL = LSQL + " (select compoundid ,count(*) as f from orderdetail where orderid  in (SELECT OrderID FROM orders WHERE (" + bl + " =" + billno.ToString() + "))";
                LSQL += " group by compoundid having count(*)=1) xxxxxxx ";
                cn.cmd1.CommandText = LSQL;
                cn.rd = cn.cmd1.ExecuteReader();
                // The ids are collected as a quoted list for an IN clause, and the list starts
                // with '' so that it is never empty. With ids 5 and 7 it grows to '','5','7',' and
                // removing the last two characters leaves '','5','7'; with no ids it shrinks to
                // ''.
                string comp = "'','";
                while (cn.rd.Read())
                {
                    comp += cn.rd[0].ToString() + "','";
                }
                cn.rd.Close();
                comp = comp.Remove(comp.Length - 2);

                cn.cmd1.Parameters.Clear();
                // Builds keys of compoundid_expirecode_price-per-base-unit for combinations that
                // occur in more than one group of order, unit, netprice and expiry, such as one
                // compound sold at the same base price in two units. Rows with these keys are
                // later shown in the item's default unit so that they merge.
                string H = "select xxx from (select convert(varchar,compoundid)+'_'+convert(varchar,expirecode)+'_'+convert(varchar,netprice2) as xxx,count(*) as xc  from (";
                   H+="select count(*) xx, compoundid,expirecode,netprice2 from (";
                   H+="SELECT orderid ,orderdetail.compoundid, orderdetail.unitid ,orderDetail.netprice ,orderdetail.expirecode,netprice/units.quantity as netprice2 ,count (*) as x";
               H=H +   " from orderdetail inner join units on units.unitid=orderdetail.unitid where orderid  in (SELECT OrderID FROM orders  WHERE (" + bl + " =" + billno.ToString() + "))  ";
               H+= " group by  orderid  ,orderdetail.compoundid,  orderdetail.unitid ,  orderDetail.netprice ,orderdetail.expirecode,units.quantity )xx group by compoundid,expirecode,netprice2 having count(*) >1   )xx ";
               H+= " group by expirecode,compoundid,netprice2 )vvvvvv";

                cn.cmd1.CommandText = H;
                cn.rd = cn.cmd1.ExecuteReader();
                string comp2 = "'','";
                while (cn.rd.Read())
                {
                    comp2 += cn.rd[0].ToString() + "','";
                }
                cn.rd.Close();
                comp2 = comp2.Remove(comp2.Length - 2);
                cn.cmd1.Parameters.Clear();
                // Lists compounds not in comp whose lines all share a single expiry and base-unit
                // price; like those in comp, they are netted by compound and expiry without
                // looking at price.
                LSQL =  " select compoundid,count(compoundid) from (select count(*) xx, compoundid,expirecode,netprice2 from ";
                LSQL += " (SELECT orderid ,orderdetail.compoundid, orderdetail.unitid ,orderDetail.netprice ,orderdetail.expirecode,";
                LSQL += " netprice/units.quantity as netprice2 ,count (*) as x from orderdetail inner join units on units.unitid=orderdetail.unitid ";
                LSQL= LSQL+  " where orderid  in (SELECT OrderID FROM orders  WHERE (" + bl + " =" + billno.ToString() + "))   group by  orderid  ,orderdetail.compoundid,  orderdetail.unitid ,";
                LSQL += " orderDetail.netprice ,orderdetail.expirecode,units.quantity )xx group by compoundid,expirecode,netprice2 )xxx ";
                LSQL = LSQL + "where convert(varchar,compoundid) not in (" + comp + ") group by compoundid having count(compoundid)=1 ";
                cn.cmd1.CommandText = LSQL;
                cn.rd = cn.cmd1.ExecuteReader();
                string comp3 = "'','";
                while (cn.rd.Read())
                {
                    comp3 += cn.rd[0].ToString() + "','";
                }
                cn.rd.Close();
                comp3 = comp3.Remove(comp3.Length - 2);
                cn.cmd1.Parameters.Clear();

                // distinct collapses the identical rows produced when several lines are moved to
                // the same default unit.
                LSQL = " select distinct * from ( select kkk.* , ";
                // For compounds in comp or comp3, the remaining base quantity per compound and
                // expiry is used. For the rest it is also split by price: sale lines contribute
                // netprice per base unit and returns contribute price per base unit, matched to
                // the row when both round to the same one decimal. Either way the result is
                // divided by uq to get the row's unit.
                LSQL = LSQL + " CASE WHEN convert(varchar,compoundid) in (" + comp + ") or  convert(varchar,compoundid) in (" + comp3 + ") THEN ";
                LSQL += " (select  q from (select compoundid,sum(q) as q,expirecode from ( ";
                LSQL += "  select compoundid,(orderDetail.outquantity * units.quantity) as q,orderDetail.expirecode from orderDetail  ";
                LSQL = LSQL + "   inner join units on units.unitid=orderDetail.unitid  where orderid in (SELECT OrderID FROM orders  WHERE (" + bl + " = " + billno.ToString() + ") ) ";
                LSQL += "  union all    select compoundid,(orderDetail.inquantity * units.quantity*-1) as q,orderDetail.expirecode from orderDetail ";
                LSQL = LSQL + "  inner join units on units.unitid=orderDetail.unitid   where orderid in (SELECT OrderID FROM orders  WHERE (reversebillno =" + billno.ToString() + ")";
                if (reverseno.Length != 0)
                {
                    LSQL += " AND (reverseno <> @reverseno) "; 
                }
                LSQL += " )  ) xx ";
                LSQL += "   group by compoundid,expirecode    )dd     where dd.compoundid=kkk.compoundid and dd.expirecode =kkk.expirecode)/uq";
                LSQL += " ELSE ";


                LSQL += "  (select  q from ( select compoundid,sum(q) as q,expirecode,price as price  from ( select compoundid,(orderDetail.outquantity * units.quantity) as q,";
                LSQL += "  orderDetail.expirecode,orderDetail.netprice/(units.quantity) as price from orderDetail  inner join units on units.unitid=orderDetail.unitid ";
                LSQL = LSQL + "  where orderid in (SELECT OrderID FROM orders  WHERE (" + bl + " = " + billno.ToString() + ") ) union all    select compoundid,(orderDetail.inquantity * units.quantity*-1) as q, ";
                LSQL += " orderDetail.expirecode, orderDetail.price/ units.quantity as price from orderDetail inner join units on units.unitid=orderDetail.unitid ";
                LSQL = LSQL + "  where orderid in (SELECT OrderID FROM orders  WHERE (reversebillno =" + billno.ToString() + ")";
                if (reverseno.Length != 0)
                {
                    LSQL += " AND (reverseno <> @reverseno) "; 
                }
                LSQL += "  )) xx  group by compoundid,expirecode,price)dd    ";
                LSQL +="    where dd.compoundid=kkk.compoundid  and (round(dd.price,1)=round(kkk.netprice2,1) ) and dd.expirecode =kkk.expirecode  )/uq  ";
                LSQL += " END ";
                LSQL += " as q ";


                LSQL += "  from (SELECT ";
                if (Versions.ProgramVersion.cost_control)
                    LSQL +=" items.itemcode as itemcompoundid,";
                // Rows whose key is in comp2 are moved to the item's default unit (dunits): unit
                // id and name come from it, price is the base-unit price times its quantity, and
                // uq is its quantity. Other rows keep their own unit. Example: a base price of 1.5
                // in a default unit of 12 gives a price of 18.
                LSQL = LSQL + "orderdetail.compoundid,itemname, CASE WHEN convert(varchar,orderdetail.compoundid)+'_'+convert(varchar,orderdetail.expirecode)+'_'+convert(varchar,orderdetail.netprice /vvvv.quantity) in (" + comp2 + ") THEN ";
                LSQL += "   dunits.unitid ELSE orderdetail.unitid END as unitid,";
                LSQL = LSQL + " CASE WHEN convert(varchar,orderdetail.compoundid)+'_'+convert(varchar,orderdetail.expirecode)+'_'+convert(varchar,orderdetail.netprice /vvvv.quantity) in (" + comp2 + ") THEN ";
                LSQL += " dunits.unitname ELSE vvvv.unitname END as unitname , ";
                LSQL = LSQL + " CASE WHEN convert(varchar,orderdetail.compoundid)+'_'+convert(varchar,orderdetail.expirecode)+'_'+convert(varchar,orderdetail.netprice /vvvv.quantity) in (" + comp2 + ") THEN ";
                LSQL += " orderdetail.netprice /vvvv.quantity * dunits.quantity ELSE  orderDetail.netprice END as price,orderdetail.expirecode ,expiredate, ";
                LSQL = LSQL + " CASE WHEN convert(varchar,orderdetail.compoundid)+'_'+convert(varchar,orderdetail.expirecode)+'_'+convert(varchar,orderdetail.netprice /vvvv.quantity) in (" + comp2 + ") THEN ";
                LSQL += " dunits.quantity  ELSE vvvv.quantity END as uq ";
                LSQL += " ,orderdetail.netprice /vvvv.quantity as netprice2  from";
                LSQL += " (";
                // Sale lines are first reduced to one row per order, compound, unit, netprice and
                // expiry.
                LSQL += " SELECT orderid ,orderDetail.compoundid, orderdetail.unitid ,orderDetail.netprice ,orderdetail.expirecode ,count (*) as x";
                LSQL = LSQL + " from orderdetail where orderid  in (SELECT OrderID FROM orders  WHERE (" + bl + " =" + billno.ToString() + "))  ";
                LSQL += " group by  orderid  ,orderdetail.compoundid,  orderdetail.unitid ,  orderDetail.netprice ,orderdetail.expirecode ";                
                LSQL += " )";



                LSQL += "  orderdetail  inner join units vvvv on orderdetail.unitid =vvvv.unitid inner join compoundsdata on compoundsdata.compoundid =orderdetail.compoundid inner join items on compoundsdata.itemcode=items.itemcode";
                LSQL += "       inner join units dunits on dunits.unitid=items.dunitid  left join  expires ON orderdetail.expirecode = expires.expirecode  ";
                LSQL = LSQL + " where orderid  in (SELECT OrderID FROM orders  WHERE (" + bl + " =@billno))  )kkk )nnnnn  ";
            }

            // Parameters are added after the text is built. The simple query uses @billno and,
            // when one is given, @reverseno. The long query uses @reverseno in its return
            // subqueries and @billno only in its outer filter.
            cn.pa_int();
            cn.pa.ParameterName = "@billno";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            if (reverseno.Length != 0)
            {
                cn.pa_int();
                cn.pa.ParameterName = "@reverseno";
                cn.pa.Value = reverseno[0];
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.cmd1.CommandText = LSQL;
            cn.rd = cn.cmd1.ExecuteReader();
            SaleBill_Item[] bill = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                if (Math.Round(double.Parse(cn.rd["q"].ToString()), 3) > 0)
                {
                    Array.Resize(ref bill, bill.Length + 1);
                    int now = bill.Length - 1;
                    bill[now].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                    // With cost_control, both branches end with compoundid holding the item code
                    // and itemcompoundid holding the line's compound id. The simple query already
                    // returns them that way, while the long one returns them the other way round,
                    // so they are swapped. The else pairs with if (!lscode), so nothing is set
                    // without cost_control.
                    if (Versions.ProgramVersion.cost_control)
                        if (!lscode)
                        {
                        bill[now].itemcompoundid = int.Parse(cn.rd["itemcompoundid"].ToString());
                        }
                        else
                        {
                            bill[now].itemcompoundid = int.Parse(cn.rd["compoundid"].ToString());
                        bill[now].compoundid = int.Parse(cn.rd["itemcompoundid"].ToString());
                        }
                    bill[now].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                    if (bill[now].expirecode != 0)
                    {
                        bill[now].expiring = true;
                        bill[now].expiredate = cn.rd["expiredate"].ToString();
                    }
                    else
                    {
                        bill[now].expiring = false;
                    }
                    bill[now].quantity = Math.Round(double.Parse(cn.rd["q"].ToString()), 3);
                    // netprice is filled from the price column, which is the line's net price or,
                    // for rows moved to the default unit, the default-unit price.
                    bill[now].netprice  = double.Parse(cn.rd["price"].ToString());
                    bill[now].item = cn.rd["itemname"].ToString();
                    bill[now].unitid = int.Parse(cn.rd["unitid"].ToString());
                    bill[now].unit = cn.rd["unitname"].ToString();
                }
            }
            cn.rd.Close();
            return bill;
        }

        /// <summary>
        /// Totals the returned quantity of one return in base units, grouped by compound, expiry
        /// and stock, and also by unit under units_separated. Example: 2 boxes of 12 and 5 pieces
        /// of one compound, expiry and stock give 29.
        /// </summary>
        public SaleBill_Item[] sumedRetrun(int ReverseNo)
        {
             cn.cmd1.Parameters.Clear();
            string LSQL;
            LSQL = "SELECT SUM(orderDetail.inquantity * units.quantity) AS q,orderDetail.compoundid,orderDetail.expirecode,expires.expiredate,items.itemname,orderDetail.stockid";
            if (Versions.ProgramVersion.units_separated)
                LSQL += " ,units.unitid";
            LSQL += " FROM  (expires RIGHT OUTER JOIN (((orderDetail INNER JOIN   units ON orderDetail.unitid = units.unitid) INNER JOIN (SELECT OrderID ";
            
            LSQL += " FROM orders WHERE (ReverseNo = @ReverseNo) ) sps ON orderDetail.orderid = sps.OrderID)  inner join compoundsdata on compoundsdata.compoundid =orderdetail.compoundid inner join items on compoundsdata.itemcode=items.itemcode) ";
            LSQL += " ON expires.expirecode = orderDetail.expirecode) GROUP BY orderDetail.compoundid, orderDetail.expirecode, expires.expiredate, items.itemname,orderDetail.stockid ";
              if (Versions.ProgramVersion.units_separated)
                LSQL += " ,units.unitid";

             cn.pa_int();
            cn.pa.ParameterName = "@ReverseNo";
            cn.pa.Value = ReverseNo;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = LSQL;
            cn.rd = cn.cmd1.ExecuteReader();
            SaleBill_Item[] bill = new SaleBill_Item[0];
            while (cn.rd.Read())
            {
                Array.Resize(ref bill, bill.Length + 1);
                int now = bill.Length - 1;
                bill[now].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                bill[now].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                if (bill[now].expirecode != 0)
                {
                    bill[now].expiring = true;
                    bill[now].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    bill[now].expiring = false;
                }
                bill[now].stockid = int.Parse(cn.rd["stockid"].ToString());
                bill[now].quantity  =  double.Parse(cn.rd["q"].ToString());
                if (Versions.ProgramVersion.units_separated)
                bill[now].unitid = int.Parse(cn.rd["unitid"].ToString());
                bill[now].item = cn.rd["itemname"].ToString();
            }
            cn.rd.Close();
            return bill;
        }
        /// <summary>
        /// Fills a DataSet with the tables the chosen Crystal Reports layout expects (billitems,
        /// billdetail, title, and items_compontents or QR for some layouts), binds them and shows
        /// the report. The layout class is picked from version flags and settings before the line
        /// query runs.
        /// </summary>
        public void printbill(int orderid,int Custid)
        {
            cn.cmd1.Parameters.Clear();
            DataSet LdataSet = new DataSet();
            string LSQL;
            // Default line query: one row per line, with the quantity as text and sumi = quantity
            // × price × (1 − discount/100). Example: 4 at 25 with a discount of 10 gives 90.
            LSQL = "SELECT items.itemname,";
            if (GeneralSetting.Settings.Sales_PrintItemNote)
                LSQL += " itemplace ,";
            LSQL +=" convert(varchar, orderDetail.inquantity)   AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.inquantity * orderDetail.price) ";
            LSQL += "   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, expires.expiredate ,orderDetail.VAT,orderDetail.VAT_Value ";
            LSQL += " FROM orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata on orderDetail.compoundid=compoundsdata.compoundid inner join  items ON items.itemcode =compoundsdata.itemcode INNER JOIN  ";
            LSQL += " stocks ON orderDetail.stockid = stocks.stockid  LEFT OUTER JOIN ";
            LSQL = LSQL + " expires ON orderDetail.expirecode = expires.expirecode WHERE (orderDetail.orderid = " + orderid.ToString() + ")";
        CrystalDecisions.CrystalReports.Engine.ReportClass  ReportDocument2;
        // The Allaria layout uses its own line query, which adds compq, the base quantity divided
        // by compoundsdata.rq times the quantity of the compound's runitid unit; 24 base units
        // with rq 6 and unit quantity 1 give 4. It also loads the component rows of each compound
        // on the order into items_compontents.
        if (Versions.ProgramVersion.Saudia_Allaria_units_compoundsBill)
        {
            ReportDocument2 = new Sales_Stocks.Reports.bill_reports.Allaria_Bill();
            LSQL = "SELECT orderdetail.compoundid, items.itemname, ";
            if (GeneralSetting.Settings.Sales_PrintItemNote)
                LSQL += " itemplace ,";
            LSQL += " convert(varchar,orderDetail.inquantity)  AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.inquantity * orderDetail.price) ";
            LSQL += "   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, expires.expiredate,orderDetail.VAT,orderDetail.VAT_Value,(orderdetail.inquantity * units.quantity) / ( compoundsdata.rq * units2.quantity ) as compq";
            LSQL += " FROM ((items inner join compoundsdata on compoundsdata.itemcode=items.itemcode INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN ";
            LSQL += " stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid inner join units units2 on units2.unitid=compoundsdata.runitid ) LEFT OUTER JOIN ";
            LSQL = LSQL + " expires ON orderDetail.expirecode = expires.expirecode) WHERE (orderDetail.orderid = " + orderid.ToString() + ")";
            string LSQL1="";
            LSQL1 = "SELECT units.unitname, items.itemname, compounditems.quantity, compounditems.itemcompoundid,compounditems.compoundid, compounditems.unitid, compounditems.itemcode ";
            LSQL1 += " FROM ((units INNER JOIN compounditems ON units.unitid = compounditems.unitid) INNER JOIN items ON compounditems.itemcode = items.itemcode ) ";
            LSQL1 = LSQL1 + "WHERE compounditems.compoundid in (select compoundid from orderdetail where orderid=" + orderid.ToString() + ")";
            cn.cmd1.CommandText = LSQL1;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(LdataSet, "items_compontents");
            ReportDocument2.Database.Tables["items_compontents"].SetDataSource(LdataSet.Tables["items_compontents"]);
            
           
        }
        else
        {
            if (Versions.ProgramVersion.CarsSystem)
            {
                ReportDocument2 = new Sales_Stocks.Reports.bill_reports.bill_itemnote_expire_nounits();
            }
            else
            {
                // Expiry-aware layouts are used when expiring items are on and expiry dates are
                // not suppressed for customers, or whenever NO_Control_Items is false. Item-note
                // layouts are used when Sales_PrintItemNote is on.
                if ((Sale_Stock.Expiring_Items && !GeneralSetting.Settings.unPrint_expiredateInCusts) || !Sale_Stock.NO_Control_Items)
                {
                    if (GeneralSetting.Settings.Sales_PrintItemNote)
                        ReportDocument2 = new Sales_Stocks.Reports.bill_reports.bill_itemnote_expire();
                    else
                    {
                        if (Versions.ProgramVersion.units_system)
                            ReportDocument2 = new Sales_Stocks.Reports.bill_reports.billexpirunit();
                        else
                            ReportDocument2 = new Sales_Stocks.Reports.bill_reports.billColored();
                    }
                }
                else
                {
                    if (GeneralSetting.Settings.Sales_PrintItemNote)
                        ReportDocument2 = new Sales_Stocks.Reports.bill_reports.bill_itemnote();
                    else
                    {
                        ReportDocument2 = new Sales_Stocks.Reports.bill_reports.bill();
                        // Only the plain bill layout fills a QR table. With printSheekQR, the QR
                        // image is built from the company name, the tax record, and the order's
                        // date, credit and Total_VAT. Without it, the table gets one row holding
                        // an empty text value.
                        if (GeneralSetting.Settings.printSheekQR)
                        {
                            setsinfo dd = new setsinfo();
                            companyinfo EComp = dd.getinfo();
                            QR QR = new QR();
                            QR.companyNAme = EComp.companyname;
                            QR.VATReg = EComp.taxRecord;
                            CustProcess cp = new CustProcess();
                            cn.cmd1.Parameters.Clear();
                            cn.cmd1.CommandText = "select edate,credit,Total_VAT from orders where orderid=@orderid";
                            cn.pa_int();
                            cn.pa.ParameterName = "@orderid";
                            cn.pa.Value = orderid;
                            cn.cmd1.Parameters.Add(cn.pa);
                            cn.rd = cn.cmd1.ExecuteReader();
                            cn.rd.Read();
                            cp.edate = DateTime.Parse(cn.rd["edate"].ToString());
                            cp.billsum = double.Parse(cn.rd["credit"].ToString());
                            cp.Total_VAT = double.Parse(cn.rd["Total_VAT"].ToString());
                            cn.rd.Close();

                            QR.DateTimeStr = cp.edate;
                            QR.TotalAmt = cp.billsum;
                            QR.VatAmt = cp.Total_VAT;
                            System.Drawing.Bitmap img = Sales_Stocks.QR_Code.GenerateQR(QR);
                            DataTable table = new DataTable("QR");
                            DataColumn dtColumn = new DataColumn("QR");
                            dtColumn.DataType = Type.GetType("System.Byte[]");
                            table.Columns.Add(dtColumn);
                            DataRow Myrow;
                            Myrow = table.NewRow();
                            System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
                            // ImageConverter turns the bitmap into a byte array so that it fits
                            // the System.Byte[] column.
                            Myrow["QR"] = (Byte[])converter.ConvertTo(img, typeof(Byte[]));
                            table.Rows.Add(Myrow);

                            LdataSet.Tables.Add(table);
                            cn.cmd1.Parameters.Clear();

                            ReportDocument2.Database.Tables["QR"].SetDataSource(table);
                        }
                        else
                        {
                            cn.cmd1.Parameters.Clear();
                            cn.cmd1.CommandText = "select '' as QR ";
                            cn.da.SelectCommand = cn.cmd1;
                            cn.da.Fill(LdataSet, "QR");
                            ReportDocument2.Database.Tables["QR"].SetDataSource(LdataSet.Tables["QR"]);
                            cn.cmd1.Parameters.Clear();
                        }
                    }
                }
            }
        }
            // Whichever query LSQL holds at this point, default or Allaria, fills billitems.
            cn.cmd1.CommandText = LSQL;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(LdataSet, "billitems");
            ReportDocument2.Database.Tables["billitems"].SetDataSource(LdataSet.Tables["billitems"]);

            customers cust = new customers();
            double precredit = 0;
            double predebit = 0;
            // The customer's earlier balances for this order come back through out parameters and
            // are written into the header query as the literal columns precredit and predebit.
            cust.GetCustPreAcc(Custid, orderid, out precredit, out predebit);
            cn.cmd1.Parameters.Clear();
            // The header row carries the customer name, the process, the reverse number as numb,
            // the totals, notes, VAT and the representative's name from employees. The inner joins
            // give no row when the customer or process is missing.
            LSQL = "SELECT customers.custname AS agent, processes.process,processes.proessid, orders.reverseno AS numb, orders.substracted, orders.added, ";
            LSQL = LSQL + " orders.credit AS billsum, orders.edate, orders.notes ,orders.Total_VAT ," + precredit.ToString() + " AS precredit, " + predebit.ToString() + " AS predebit ";
            LSQL +=" ,(select empname from employees where empid=orders.mndobid )as mndobname ";
            LSQL += " FROM ((orders INNER JOIN customers ON  ";
            LSQL = LSQL + " orders.customerid = customers.custid) INNER JOIN processes ON orders.processid = processes.proessid) WHERE (orders.orderid = " + orderid.ToString() + ")";
            cn.cmd1.CommandText = LSQL;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(LdataSet, "billdetail");
            ReportDocument2.Database.Tables["billdetail"].SetDataSource(LdataSet.Tables["billdetail"]);

            cn.cmd1.Parameters.Clear();
            // The title table gets one row with an empty value.
            cn.cmd1.CommandText="select '' as title ";
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(LdataSet, "title");
            ReportDocument2.Database.Tables["title"].SetDataSource(LdataSet.Tables["title"]);

            // Finally the whole dataset is bound and the report is shown through reportviewer.
            ReportDocument2.SetDataSource(LdataSet);
            reportviewer ReportViewer1 = new reportviewer(ReportDocument2, false, new string[0]);
            ReportViewer1.Show();
        }
    }
}
