/*
 * Stores maintenance bills as a header row in orders plus one orderDetail row per item, and can
 * read them back, delete them and print them through a Crystal report. Send_bill is the entry
 * point: an orderid of 0 inserts a new header, whose identity then keys the item rows, and passes
 * the file and new order to two machines calls; any other orderid updates the header, writes a
 * custsdatalogs row and replaces every item line. All methods share one con instance, so its cmd1
 * command, pa parameter holder, rd reader and da adapter are reused one query after another. Each
 * query therefore clears cmd1's parameters first, and each reader is closed before the next
 * command runs on cmd1.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using CrystalDecisions.CrystalReports.Engine;
using Sales_Stocks.Reports.rent;

namespace Sales_Stocks
{
    /// <summary>
    /// Bill operations for process id 31; every read and write goes through the single cn helper
    /// below.
    /// </summary>
    class Maintanences
    {
        /// <summary>
        /// Shared by every method, so cmd1's CommandText and Parameters stay set from the previous
        /// call until the next method replaces them.
        /// </summary>
        con cn = new con();

        /// <summary>
        /// عدد العمليات الحالية
        /// </summary>
        public int movesCount()
        {
            // Counts orders whose processid is not 0, across all process types and not only
            // maintenance bills.
            cn.cmd1.Parameters.Clear();
            string q = "select count(*) from orders where processid<>0 ";
            cn.cmd1.CommandText = q;
            cn.rd     = cn.cmd1.ExecuteReader();
            int ret   = 0;
            cn.rd.Read();
            // If HasRows is false, q still holds the SQL text, so the TryParse below fails and the
            // method returns 0.
            if (cn.rd.HasRows)
                q   = cn.rd[0].ToString();
            int.TryParse(q, out ret);
            cn.rd.Close();
            return ret;
        }

        /// <summary>
        /// ترجيع رقم فاتورة جديدة
        /// </summary>
        public int NewBillNO()
        {
            cn.cmd1.Parameters.Clear();
            // Predicts the next number as the highest orderid plus one, e.g. a maximum of 57 gives
            // 58. On an empty table max returns NULL, TryParse fails, ret stays 0 and the result
            // is 1. AddBill does not use this value and takes the real id from the insert.
            string q             = "select max(orderid) from  orders";

            cn.cmd1.CommandText  = q;

            q                    = cn.cmd1.ExecuteScalar().ToString();

            int ret              = 0;
            int.TryParse(q, out ret);

            ret++;
            return ret;
        }

        /// <summary>
        /// ترجيع الفاتورة وطباعتها
        /// </summary>
        public int Send_bill(Maintan_Process bill, SaleBill_Item[] billitems, int printMode)
        {
                // An orderid of 0 marks a bill that has never been saved, so it is inserted rather
                // than updated.
                if (bill.orderid == 0)
                {
                        // AddBill writes the new identity into bill.orderid through ref, and the
                        // two machines calls below need that value.
                        AddBill(ref bill, billitems);

                            machines m = new machines();
                            // Only new bills reach these calls. An edited bill does not repeat the
                            // machine matching or the request finishing.
                            m.MatchMachine_Delivery_Restore_close_with_OrderID(bill.fileID, bill.orderid );

                            machines mch = new machines();
                            mch.FinishRequestMachineMaintence(bill.fileID);

                }
                else  EditBill(ref bill, billitems);

                // Runs on both paths, so a saved bill is always printed. By this point
                // bill.orderid holds either the new identity or the edited id.
                printbill(bill.orderid, bill.Custid);
            return bill.orderid;
        }

        /// <summary>
        /// Inserts the header with processid fixed at 31, plus the employee and station from the
        /// static users and Stationdata values, then saves the item lines under the new id.
        /// </summary>
        private void AddBill(ref Maintan_Process bill, SaleBill_Item[] billitems)
        {

            cn.cmd1.Parameters.Clear();

            // The insert and SCOPE_IDENTITY run as one batch, so ExecuteScalar below returns the
            // identity created by this insert.
            string q = "insert into  orders "
            + "(customerid,processid,edate,substracted,added,debit,mndobid,notes,empid,stationid"
            + ")values(@customerid,@pid,@edate,@substracted,@added,@debit,@mndobid,@notes,@empid,@stationid"
            + "); select SCOPE_IDENTITY()";

            cn.pa_int(); cn.pa.ParameterName = "@customerid";
            cn.pa.Value = bill.Custid;

            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@pid"; cn.pa.Value = 31;
            cn.cmd1.Parameters.Add(cn.pa);

            // Only the date part of edate is stored, so any time of day on the bill is dropped.
            cn.pa_date(); cn.pa.Value = bill.edate.Date; cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();  cn.pa.ParameterName = "@substracted";  cn.pa.Value = bill.substracted;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();  cn.pa.ParameterName = "@added"; cn.pa.Value = bill.added;
            cn.cmd1.Parameters.Add(cn.pa);

            // The bill total goes into the debit column, and GetBill reads it back from there into
            // billsum.
            cn.pa_float();   cn.pa.ParameterName = "@debit";    cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();   cn.pa.ParameterName = "@credit";


            cn.pa_int();    cn.pa.ParameterName = "@mndobid";  cn.pa.Value = bill.MndobId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();   cn.pa.ParameterName = "@notes"; cn.pa.Value = bill.notes;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@empid";       cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@stationid";       cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = q;

            // The new id is returned by the same statement that inserts the order, so the lines
            // are attached to this order.
            bill.orderid = Convert.ToInt32(cn.cmd1.ExecuteScalar());
            // The header must exist first, because every line SaveItems writes carries this
            // orderid.
            SaveItems(bill.orderid, billitems);
           
        }

        /// <summary>
        /// Inserts one orderDetail row per item under orderid. AddBill calls it for new bills, and
        /// EditBillItems calls it after the old lines are deleted. Each row runs as its own
        /// statement, so if one fails the rows already inserted stay in place. An empty array
        /// inserts nothing.
        /// </summary>
        public void SaveItems(int orderid,SaleBill_Item [] billitems)
        {
            // Set again for every item, so a code found for one expiring item never carries over
            // to the next item.
            int expirecode = 0;
            //'----------------       add bill items        -------------
            foreach (SaleBill_Item i in billitems)
            {
                //check for expire code-----
                if (i.expiring)
                {
                    items it = new items();
                    // Items that track expiry get their code from items.GetExpireCode, keyed by
                    // compound id and expiry date. All other items are stored with code 0, and
                    // GetBillItems and Sumedbill treat 0 as "not expiring".
                    expirecode = it.GetExpireCode(i.compoundid, i.expiredate);
                }
                else  expirecode = 0;

                //-------
                cn.cmd1.Parameters.Clear();
                // Parameters are cleared at the top of each loop pass, so every row gets its own
                // fresh set of ten parameters.
                string q = "insert into orderDetail "
                + "(orderid,compoundid,stockid,outquantity,unitid,price,discount,netprice,expirecode,unitnetprice"
                + ")values(@orderid,@compoundid,@stockid,@outquantity,@unitid,@price,@discount,@netprice,@expirecode,@unitnetprice"
                + ")";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;

                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@compoundid";
                cn.pa.Value = i.compoundid; 
               
                
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@stockid";
                cn.pa.Value = i.stockid;

                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@outquantity";
                cn.pa.Value = i.quantity; 
               
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@unitid";
                cn.pa.Value = i.unitid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@price";
                cn.pa.Value = i.price;

                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@discount";
                // Stored as a percentage; printbill divides it by 100, so 20 means 20% off.
                cn.pa.Value = i.discountprcnt;
               
                
                
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@netprice";
                // netprice and unitnetprice are stored exactly as the caller computed them; this
                // method does no price arithmetic.
                cn.pa.Value = i.netprice;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@expirecode";
                cn.pa.Value = expirecode;
                
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@unitnetprice";
                cn.pa.Value = i.unitnetprice;  
              
                cn.cmd1.Parameters.Add(cn.pa);

                cn.cmd1.CommandText = q;
                cn.cmd1.ExecuteNonQuery();
            }

        }
        /// <summary>
        /// Updates the header's customer, date, amounts, agent and notes. processid, empid and
        /// stationid keep their inserted values. Then it records the edit in custsdatalogs and
        /// replaces every item line.
        /// </summary>
        private void EditBill(ref Maintan_Process bill, SaleBill_Item[] billitems)
        {
         
            cn.cmd1.Parameters.Clear();
            string q = "update orders set customerid=@custid,edate=@edate,substracted=@substracted,added=@added,debit=@debit,"
            +"mndobid=@mndobid,notes=@notes where orderid=@orderid";
            cn.pa_int(); cn.pa.ParameterName = "@custid";
            cn.pa.Value = bill.Custid;

            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date(); cn.pa.Value = bill.edate.Date; cn.pa.ParameterName = "@edate";

            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float(); cn.pa.ParameterName = "@substracted"; cn.pa.Value = bill.substracted; 
           

            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@added"; cn.pa.Value = bill.added;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();  cn.pa.ParameterName = "@debit";  cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_int(); cn.pa.ParameterName = "@mndobid"; cn.pa.Value = bill.MndobId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = bill.notes;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = bill.orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();


            // Each edit adds a new log row with the current employee and station; older log rows
            // for the order are kept.
            cn.cmd1.Parameters.Clear();
            q = "insert into custsdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid) ";
            cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = bill.orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();
            // Item lines are not compared with the old ones. They are all deleted and inserted
            // again.
            EditBillItems(bill.orderid,billitems);


        }

        /// <summary>
        /// Deleting before inserting keeps old and new lines from both existing for the same order.
        /// An empty array leaves the bill with no lines.
        /// </summary>
        private void EditBillItems(int orderid, SaleBill_Item[] billitems)
        {
          
            //----------- edit bill items---           
            //------ undo old items
            Undo_old_bill_items(orderid);
            SaveItems(orderid, billitems);

        
        }


        /// <summary>
        /// Removes every orderDetail row for the order. EditBillItems calls it, and DelBill calls
        /// it as its last step.
        /// </summary>
        public void Undo_old_bill_items(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string q = "delete from orderDetail where orderid=@orderid ";
            cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = q;
            cn.cmd1.ExecuteNonQuery();

            
        }

        /// <summary>
        /// Deletes the header, then every custsdatalogs row for the order, then writes one log row
        /// recording the deletion, and finally deletes the item lines.
        /// </summary>
        public void  DelBill(int orderid)
        {

                cn.cmd1.Parameters.Clear();

                string q = "delete from orders where orderid=@orderid";

                cn.pa_int(); cn.pa.ParameterName = "@orderid";cn.pa.Value = orderid;

                cn.cmd1.Parameters.Add(cn.pa);
                
                cn.cmd1.CommandText = q;
                cn.cmd1.ExecuteNonQuery();

                cn.cmd1.Parameters.Clear();

                q = "delete from  custsdatalogs where orderid=@orderid";

                cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid;

                cn.cmd1.Parameters.Add(cn.pa);

                cn.cmd1.CommandText = q;
                cn.cmd1.ExecuteNonQuery();

                cn.cmd1.Parameters.Clear();
                q = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@nts) ";
                // The log row is written with orderid 0 because the order no longer exists. The
                // deleted number is kept only inside the notes text built below.
                cn.pa_int(); cn.pa.ParameterName = "@orderid"; cn.pa.Value = 0 ;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_Varchar(); cn.pa.ParameterName = "@nts"; cn.pa.Value = orderid.ToString() + " تم حذف صيانة رقم" ;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.cmd1.CommandText = q;
                cn.cmd1.ExecuteNonQuery();

                // The item lines are removed last, after the header and its logs are gone.
                Undo_old_bill_items(orderid);

        }

        /// <summary>
        /// ترجيع فاتورة وترجيع بنوده دفعة واحدة
        /// </summary>
        public SaleBill_Item[] GetBill(int orderid, out Maintan_Process bill)
        {

            //'--------------    header    ------------
            cn.cmd1.Parameters.Clear();
            // Reads the header into a new Maintan_Process and then loads its lines. bill is
            // assigned only after every field has parsed.
            string q = "select *,case when credit=debit then 'true' else 'false' end as cash from  orders where orderid=@orderid";

            cn.pa_int(); cn.pa.ParameterName = "@orderid";cn.pa.Value = orderid;

            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.rd       = cn.cmd1.ExecuteReader();
            Maintan_Process b;
            b      = new Maintan_Process();
            // If the order does not exist, Read returns false and the first column access throws.
            // The finally block still closes the reader before the exception leaves the method.
            try
            {
                cn.rd.Read();
                b.orderid         = int.Parse(cn.rd["orderid"].ToString());
                b.edate           = DateTime.Parse(cn.rd["edate"].ToString());
                b.Custid          = int.Parse(cn.rd["customerid"].ToString()); ;
                b.bankid          = int.Parse(cn.rd["bankid"].ToString()); 
                b.MndobId         = int.Parse(cn.rd["MndobId"].ToString());
                b.notes           = cn.rd["notes"].ToString();
                b.substracted     = double.Parse(cn.rd["substracted"].ToString());
                b.added           = double.Parse(cn.rd["added"].ToString());
                b.billsum         = double.Parse(cn.rd["debit"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            // This call returns only after the reader is closed, which GetBillItems needs because
            // it reuses cn.rd and cmd1.
            bill      = b;


            //'------------      items        -------------
            return GetBillItems(b.orderid);
        }

        /// <summary>
        /// Loads the lines of one order with item, unit and stock names. Because items, units and
        /// stocks use inner joins, a line without a match in any of them is left out. Expiry uses a
        /// left join, so lines with code 0 are kept.
        /// </summary>
        public SaleBill_Item[] GetBillItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string q = "SELECT orderDetail.compoundid, orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity, units.unitname, orderDetail.price, orderDetail.unitnetprice, ";
            q += " orderDetail.discount, stocks.stockname, orderDetail.stockid, orderDetail.netprice, orderDetail.expirecode, expires.expiredate ";
            q += " FROM ((items INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN stocks ON orderDetail.stockid = stocks.stockid) ";
            q += " ON items.itemcode = orderDetail.compoundid) LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode) WHERE (orderDetail.orderid = @orderid)";
            
            cn.pa_int(); cn.pa.ParameterName = "@orderid";cn.pa.Value = orderid;

            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.rd       = cn.cmd1.ExecuteReader();
            // An order with no lines returns an empty array, not null.
            SaleBill_Item[] billitems = new SaleBill_Item[0];
            while (cn.rd.Read() ==true)
            {
                // The array grows by one element for each row read, and the fields are set on that
                // newest element.
                Array.Resize(ref billitems, billitems.Length + 1);
                int i = billitems.Length - 1;
                billitems[i].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                billitems[i].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                billitems[i].unitid = int.Parse(cn.rd["unitid"].ToString());
                billitems[i].stockid = int.Parse(cn.rd["stockid"].ToString());
                billitems[i].quantity = double.Parse(cn.rd["quantity"].ToString());
                billitems[i].price = double.Parse(cn.rd["price"].ToString());
                billitems[i].discountprcnt = double.Parse(cn.rd["discount"].ToString());
                billitems[i].netprice = double.Parse(cn.rd["netprice"].ToString());
                billitems[i].unitnetprice = double.Parse(cn.rd["unitnetprice"].ToString());
                
                // The expiry date is read only for a nonzero code, which matches how SaveItems
                // stores non-expiring lines.
                if (billitems[i].expirecode != 0)
                {
                    billitems[i].expiring = true;
                    billitems[i].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    billitems[i].expiring = false;
                }
                
                billitems[i].item = cn.rd["itemname"].ToString();
                billitems[i].unit = cn.rd["unitname"].ToString();
                billitems[i].stock = cn.rd["stockname"].ToString();

            }
            cn.rd.Close();
            return billitems;
        }

        /// <summary>
        /// مجموع بنود فاتورة بصنف واحد مع نوع الصلاحية
        /// </summary>
        public SaleBill_Item[] Sumedbill(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string q = "SELECT SUM(orderDetail.outquantity * units.quantity) AS q, orderDetail.compoundid, orderDetail.expirecode,orderDetail.stockid, ";
            q += " expires.expiredate, items.itemname  FROM  (expires RIGHT OUTER JOIN (((orderDetail INNER JOIN   units ON orderDetail.unitid = units.unitid) INNER JOIN (SELECT OrderID ";
            q += " FROM orders WHERE (orderid = @orderid) ) sps ON orderDetail.orderid = sps.OrderID) INNER JOIN items ON orderDetail.compoundid= items.itemcode ) ";
            q += " ON expires.expirecode = orderDetail.expirecode) GROUP BY orderDetail.compoundid, orderDetail.expirecode, expires.expiredate, items.itemname,orderDetail.stockid ";

            cn.pa_int(); cn.pa.ParameterName = "@orderid";cn.pa.Value = orderid;
            
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = q;
            cn.rd       = cn.cmd1.ExecuteReader();
            SaleBill_Item[] billitems = new SaleBill_Item[0];
            while (cn.rd.Read() ==true)
            {
                Array.Resize(ref billitems, billitems.Length + 1);
                int i = billitems.Length - 1;
                billitems[i].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                billitems[i].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                if (billitems[i].expirecode != 0)
                {
                    billitems[i].expiring = true;
                    billitems[i].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    billitems[i].expiring = false;
                }
                // The right outer join to expires keeps lines with expirecode 0; for those the
                // code stays 0 and expiring is false.
                billitems[i].stockid = int.Parse(cn.rd["stockid"].ToString());
                billitems[i].quantity = double.Parse(cn.rd["q"].ToString());

                billitems[i].item = cn.rd["itemname"].ToString();
                

            }
            cn.rd.Close();
            return billitems;
        }

        /// <summary>
        /// Fills two tables for the maintenance report: billitems with one row per line, and
        /// billdetail with the header plus the customer's earlier balances. It then shows the
        /// report.
        /// </summary>
        public void printbill(int orderid, int Custid)
        {
            string q         = "SELECT items.itemname, ";
            // sumi is quantity × price × (1 − discount/100). For example, 3 at 10 with a 20%
            // discount gives 30 × 0.8 = 24.
            q += " convert(varchar,orderDetail.outquantity)  AS quantity, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.outquantity * orderDetail.price) ";
            q += "   * (1 - (orderDetail.discount / 100)) AS sumi, stocks.stockname, orderDetail.netprice, expires.expiredate ";
            q += " FROM ((items INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN ";
            q += " stocks ON orderDetail.stockid = stocks.stockid) ON items.itemcode = orderDetail.compoundid) LEFT OUTER JOIN ";
            q += " expires ON orderDetail.expirecode = expires.expirecode) WHERE (orderDetail.orderid = " + orderid.ToString() + ")";

            ReportClass rpt  = new Sales_Stocks.Reports.rent.maintenance();

            DataSet DS       = new DataSet();
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand =cn.cmd1;
            // The table names passed to Fill must match the report's table names billitems and
            // billdetail, or SetDataSource finds no table.
            cn.da.Fill(DS, "billitems");
            rpt.Database.Tables["billitems"].SetDataSource(DS.Tables["billitems"]);

            //-------
            double pc = 0;
            double pd = 0;
            customers cu = new customers();
            // GetCustPreAcc returns two amounts through pc and pd. They are added to the header
            // query as the constant columns precredit and predebit.
            cu.GetCustPreAcc(Custid, orderid, out pc, out pd);

            // Clearing leaves cmd1 with no parameters, since both queries here put orderid
            // straight into the SQL text.
            cn.cmd1.Parameters.Clear();
            q = "SELECT customers.custname AS agent, processes.process,processes.proessid, orders.orderid AS numb, orders.substracted, orders.added, ";

            q += " orders.debit AS billsum, orders.edate, orders.notes  ," + pc + " AS precredit, " + pd + " AS predebit " ;
            q += " FROM ((orders INNER JOIN customers ON  ";
            q += " orders.customerid = customers.custid) INNER JOIN processes ON orders.processid = processes.proessid) WHERE (orders.orderid = " + orderid.ToString() + ")";
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(DS, "billdetail");
            rpt.Database.Tables["billdetail"].SetDataSource(DS.Tables["billdetail"]);
            // Passed false as its second argument; the window is opened with Show, so this method
            // does not wait for it to close.
            reportviewer rpv = new reportviewer(rpt,false);
            rpv.Show();

        }

    }
}
