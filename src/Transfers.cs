/*
 * Saves, edits, receives, deletes, lists and prints stock transfers between an outgoing and an
 * incoming stock, using a header table (transfer), a detail table (transfereDetail) and a log
 * table (transferdatalogs). All methods share one con instance and reuse its command cmd1, reader
 * rd and adapter da. For that reason each method that builds a command clears cmd1's parameters
 * first, and every reader is closed before its method returns normally. Send_Transfer decides
 * between adding and editing by whether Processno is 0, writes the header and then the item rows,
 * and prints. Receiving is split in two: Recieve_Transfer marks the transfer and logs it, and
 * Recieve_Transfer_setnetprice recalculates per-branch net prices from the received items.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Sales_Stocks.Reports.stocks;

namespace Sales_Stocks
{
    class Transfers
    {
        /// <summary>
        /// The single shared connection wrapper. Its command, parameter slot (pa), reader and
        /// adapter are reused by every method, so calls must run one after another and any open
        /// reader must be closed before the next command executes.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Returns how many transfer headers exist, or 0 if the count cannot be read or parsed.
        /// </summary>
        public int movesCount()
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select count(*) from transfer " ;
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            int result = 0;
            cn.rd.Read();
            // The sql variable is reused to hold the count text. If no row were read, it would
            // still hold the query text, TryParse would fail and the result would be 0.
            if (cn.rd.HasRows)
                sql = cn.rd[0].ToString();
            int.TryParse(sql, out result);
            cn.rd.Close();
            return result;
        }

        /// <summary>
        /// Proposes the next transfer number as the current maximum plus one, without reserving it.
        /// </summary>
        public int NewProcessNo()
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select max(Processno) from  transfer";
            cn.cmd1.CommandText = sql;
            // On an empty table MAX returns NULL, so the text does not parse, result stays 0 and
            // the method returns 1.
            sql = cn.cmd1.ExecuteScalar().ToString();
            int result = 0;
            int.TryParse(sql, out result);
            result++;
            return result;
        }
        /// <summary>
        /// Entry point for saving a transfer from the sending side. A Processno of 0 means the
        /// transfer is new; any other value means it is edited in place. In both cases its items
        /// are rewritten and the report is shown.
        /// </summary>
        public void Send_Transfer(Transfer_Process Transfer, Transfer_Item[] Transferitems,string title)
        {
            if (Transfer.Processno == 0)
            {

                // Passed by ref so that the number assigned by the insert is visible here when
                // print runs below.
                AddTransfer(ref Transfer, Transferitems);
            }
            else
            {
                EditTransfer(Transfer, Transferitems);
            }
            print(Transfer.Processno, title);

        }
        /// <summary>
        /// Marks a transfer as received. The header gets Recieved = true and the given incoming
        /// stock, every detail row of the transfer gets both stock ids, a log row with a fixed note
        /// is added, and the report is printed. Net prices are not touched here;
        /// Recieve_Transfer_setnetprice does that.
        /// </summary>
        public void Recieve_Transfer(int Processno, int instockid,int outstockid, string title)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "update transfer set Recieved=@Recieved ,instockid="+instockid.ToString()+" where Processno=@Processno";
            cn.pa_bool();
            cn.pa.Value = true;
            cn.pa.ParameterName = "@Recieved";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();


            cn.cmd1.Parameters.Clear();
            // This updates all item rows of the transfer at once, so each item ends up carrying
            // the same incoming and outgoing stock ids as the header.
            sql = "update transfereDetail set instockid=@instockid  ,outstockid="+outstockid.ToString()+" where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@instockid";
            cn.pa.Value = instockid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();



            cn.cmd1.Parameters.Clear();
            sql = "insert into transferdatalogs (Processno,empid,stationid,notes) values (@Processno,@empid,@stationid,@notes)";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            // This log row is stored under the transfer's number, so GetLog and
            // GetTransferlogCount for that transfer include it.
            cn.pa.Value = Processno;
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
            cn.pa.ParameterName = "@notes";
            cn.pa.Value ="استلام التحويل";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            print(Processno, title);


        }
        /// <summary>
        /// Updates each received item's net price in the branch that owns the incoming stock. The
        /// price per base unit is the transfer price divided by the unit's factor. It is stored
        /// directly when the branch has no net price yet, when its remaining stock is zero, or when
        /// that stock is negative. When stock is positive, a weighted average of the old and
        /// incoming stock is stored instead.
        /// </summary>
        public void Recieve_Transfer_setnetprice(int Processno,int instockid)
        {
            Transfer_Item[] transfereitems = GetTransferItems(Processno);
            items item = new items();units unit = new units();
            stocks stock = new stocks();
            // Net prices are kept per branch, so the incoming stock is first mapped to its branch.
            int branchid = stock.GetstockBranchID(instockid);
            foreach (Transfer_Item i in transfereitems)
            {
                double netprice=0;
                double price=0;
                double pureremain = 0;
                double q=0;
                netprice = item.GetItemNetprice(i.itemcode,branchid);
                // q is how many base units one transfer unit holds; for example, q = 4 and a price
                // of 12 per unit gives a base price of 3.
                q = unit.GetUnitQ(i.unitid);
                price = Math.Round(i.price / q, 6);
                if (netprice == 0)
                {
                    item.SetItemNetprice(i.itemcode, price, branchid);
                }
                else
                {
                    // An unchanged base price needs no update, so the item is skipped.
                    if (price == netprice)
                        continue;
                    //get pure remain;
                    pureremain = item.GetItemPureStock(i.itemcode, branchid);
                    //if remain=0 the set netprice
                    if (pureremain == 0)
                    {
                        item.SetItemNetprice(i.itemcode, price, branchid);
                    }
                    else if (pureremain < 0)
                    {
                        // A negative remaining stock is made positive and compared with the
                        // incoming base quantity (q * quantity). All three outcomes of that
                        // comparison store the new base price.
                        pureremain *= -1;
                        if (pureremain == q * i.quantity)
                        {
                            item.SetItemNetprice(i.itemcode, price, branchid);
                        }
                        else if (pureremain > q * i.quantity)
                        {


                            item.SetItemNetprice(i.itemcode, price, branchid);
                        }
                        else
                        {

                            item.SetItemNetprice(i.itemcode, price, branchid);
                        }
                    }
                    else
                    {
                        // Weighted average in base units. For example, 10 units held at 2 plus 3
                        // incoming units with factor 4 at price 12 gives (20 + 36) / (10 + 12) =
                        // 2.545455.
                        price = Math.Round(((pureremain * netprice) + (i.quantity * i.price)) / (pureremain + (q * i.quantity)), 6);
                        item.SetItemNetprice(i.itemcode, price, branchid);
                    }
                }                
            }
        }
        /// <summary>
        /// Inserts a new header with the current user and station, takes the number the database
        /// assigned to it, and then saves the items under that number.
        /// </summary>
        void AddTransfer(ref Transfer_Process Transfer, Transfer_Item[] Transferitems)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "insert into transfer (edate,instockid,outstockid,notes,empid,stationid)" +
                "values(@edate,@instockid,@outstockid,@notes,@empid,@stationid); select SCOPE_IDENTITY()";
            cn.pa_date();
            // Only the date part is stored. This lets period searches with BETWEEN match on whole
            // days.
            cn.pa.Value = Transfer.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@instockid";
            cn.pa.Value = Transfer.instockid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@outstockid";
            cn.pa.Value = Transfer.outstockid;
            cn.cmd1.Parameters.Add(cn.pa);



            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = Transfer.notes;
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
            // The new number is returned by the same statement that inserts the row, so the
            // items are attached to this transfer.
            Transfer.Processno = Convert.ToInt32(cn.cmd1.ExecuteScalar());
            Transfer.instockid = 0;
            Transfer.outstockid = 0;
            // SaveItems reads only Processno from Transfer, so the items are linked to the number
            // just assigned.
            SaveItems(Transfer, Transferitems);

        }

       /// <summary>
       /// Inserts one detail row per item, each as a separate statement. It does not delete
       /// existing rows, so callers editing a transfer must clear the old rows first.
       /// </summary>
       public void SaveItems(Transfer_Process Transfer, Transfer_Item[] Transferitems)
        {
            
            int expirecode = 0;
            foreach (Transfer_Item i in Transferitems)
            {
                // Expiring items are stored by expire code, looked up from the item code and its
                // expiry date. Non-expiring items store 0, which GetTransferItems reads back as
                // not expiring.
                if (i.expiring)
                {
                    items it = new items();
                    
                    expirecode = it.GetExpireCode(i.itemcode, i.expiredate);
                }
                
                    
               else
                {   expirecode=0;}
               
                cn.cmd1.Parameters.Clear();
                string sql = "insert into transfereDetail(Processno,itemcode,quantity,unitid,price,netprice,expirecode)" +
                    "values(@Processno,@itemcode,@quantity,@unitid,@price,@netprice,@expirecode)";
                
                cn.pa_int();
                cn.pa.ParameterName = "@Processno";
                cn.pa.Value = Transfer.Processno;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@itemcode";
                cn.pa.Value = i.itemcode;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@quantity";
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
                cn.pa.ParameterName = "@netprice";
                // The item's own net price is stored unchanged; no recalculation happens when the
                // transfer is saved.
                cn.pa.Value = i.netprice;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@expirecode";
                cn.pa.Value = expirecode;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();

            }
        }
        /// <summary>
        /// Overwrites the header fields, logs the edit without a note, and replaces all item rows.
        /// The header keeps its number, so earlier log rows stay attached to it.
        /// </summary>
        void EditTransfer(Transfer_Process Transfer, Transfer_Item[] Transferitems)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "update transfer set edate=@edate,instockid=@instockid,outstockid=@outstockid," +
                "notes=@notes where Processno=@Processno";
            cn.pa_date();
            cn.pa.Value = Transfer.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@instockid";
            cn.pa.Value = Transfer.instockid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@outstockid";
            cn.pa.Value = Transfer.outstockid;
            cn.cmd1.Parameters.Add(cn.pa);



            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = Transfer.notes;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Transfer.Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();



            cn.cmd1.Parameters.Clear();
            // An edit log row is added for each save of an existing transfer, so
            // GetTransferlogCount grows with every edit.
            sql = "insert into transferdatalogs (Processno,empid,stationid) values (@Processno,@empid,@stationid)";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Transfer.Processno;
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
            if (!GetTransferStatus(Transfer.Processno))
            {
                Transfer.instockid = 0;
                Transfer.outstockid = 0;
            }
            // Runs after the header update, so the item rows are rewritten under the same
            // Processno.
            EditTransferItems(Transfer, Transferitems);
        }
        /// <summary>
        /// Replaces items by deleting every existing detail row and then inserting the new list.
        /// This order avoids keeping both old and new rows; an empty array leaves the transfer with
        /// no items.
        /// </summary>
        void EditTransferItems(Transfer_Process Transfer, Transfer_Item[] Transferitems)
        {
            Undo_old_Transfer_items(Transfer.Processno);
            SaveItems(Transfer, Transferitems);
            
        }
     /// <summary>
     /// Removes every detail row of the transfer; header and log rows are left alone.
     /// </summary>
     public   void Undo_old_Transfer_items(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "delete from transfereDetail where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes the header and its log rows, records the deletion in a log row, and finally
        /// deletes the item rows. The transfer number survives only inside the note text of the
        /// deletion log row.
        /// </summary>
        public void DelTransfer(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "delete from transfer where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            sql = "delete from  transferdatalogs where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            sql = "insert into transferdatalogs (Processno,empid,stationid,notes) values (@Processno,@empid,@stationid,@notes)";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            // The deletion log row uses Processno 0. The transfer's own log rows were removed
            // just above, so this row is the only record left.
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
            cn.pa.ParameterName = "@notes";
            // The note is the transfer number followed by a fixed text, for example "57" followed
            // by the text.
            cn.pa.Value = Processno.ToString() + "تم حذف عملية رقم";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            Undo_old_Transfer_items(Processno);
        }

        /// <summary>
        /// Returns the Recieved flag of the transfer. If there is no such transfer, or the flag
        /// does not parse, reading throws; the finally block still closes the shared reader first.
        /// </summary>
        public bool GetTransferStatus(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from  transfer where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            bool rev;
            try
            {
                cn.rd.Read();
                rev = bool.Parse(cn.rd["Recieved"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return rev;
        }
        /// <summary>
        /// True when a header row with this number exists; false otherwise, with no exception.
        /// </summary>
        public bool ExistTransfer(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from  transfer where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // HasRows reflects whether the query matched any row, regardless of the Read call
            // before it.
            bool rev = cn.rd.HasRows;
            cn.rd.Close();
            return rev;
        }
    /// <summary>
    /// Counts the log rows stored under this number: one per edit or receipt. The header itself is
    /// not counted.
    /// </summary>
    public    int GetTransferlogCount(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select count(*) from  transferdatalogs where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read(); int count = 0;
            int.TryParse( cn.rd[0].ToString() ,out count);
            cn.rd.Close();
            return count;
        }
        /// <summary>
        /// Loads the header into Transfer and returns its items. A missing transfer makes the first
        /// field read throw, after the finally block has closed the reader, so ExistTransfer can be
        /// called first to check.
        /// </summary>
        public Transfer_Item[] GetTransfer(int Processno, out Transfer_Process Transfer)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from  transfer where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            Transfer_Process Foundedtransfer = new Transfer_Process();
            try
            {
                cn.rd.Read();
                Foundedtransfer.Processno = int.Parse(cn.rd["Processno"].ToString());
                // The header fields are read as text and parsed, so NULL in any of these columns
                // throws.
                Foundedtransfer.edate = DateTime.Parse(cn.rd["edate"].ToString());
                Foundedtransfer.instockid = int.Parse(cn.rd["instockid"].ToString());
                Foundedtransfer.outstockid = int.Parse(cn.rd["outstockid"].ToString());
                Foundedtransfer.Recieved = bool.Parse(cn.rd["Recieved"].ToString());
                Foundedtransfer.notes = cn.rd["notes"].ToString();
            }
            finally
            {
                cn.rd.Close();
            }
            Transfer = Foundedtransfer;
            // Items are loaded by the number read from the row, which equals the requested
            // Processno.
            return GetTransferItems(Foundedtransfer.Processno);

        }
        /// <summary>
        /// Builds the item array with names, unit names and expiry dates. Inner joins drop detail
        /// rows whose item or unit no longer exists; the left join keeps rows that have no expire
        /// code.
        /// </summary>
        public Transfer_Item[] GetTransferItems(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT items.itemname, units.unitname, expires.expiredate, transfereDetail.itemcode, transfereDetail.unitid, ";
            sql += " transfereDetail.quantity, transfereDetail.expirecode, price,transfereDetail.netprice ";
            sql += " FROM transfereDetail INNER JOIN items ON items.itemcode = transfereDetail.itemcode INNER JOIN units ON transfereDetail.unitid = units.unitid ";
            sql += "  LEFT OUTER JOIN expires ON transfereDetail.expirecode = expires.expirecode ";
            sql += " WHERE (transfereDetail.Processno = @Processno)";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            Transfer_Item[] TransferItems = new Transfer_Item[0];
            while (cn.rd.Read())
            {
                // Each row grows the array by one slot and fills the new last slot. An empty
                // transfer returns a zero-length array, not null.
                Array.Resize(ref TransferItems, TransferItems.Length + 1);
                int i = TransferItems.Length - 1;
                TransferItems[i].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                TransferItems[i].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                TransferItems[i].unitid = int.Parse(cn.rd["unitid"].ToString());
                TransferItems[i].price = double.Parse(cn.rd["price"].ToString());
                TransferItems[i].netprice = double.Parse(cn.rd["netprice"].ToString());
                TransferItems[i].quantity = double.Parse(cn.rd["quantity"].ToString());
                // Expire code 0 means the row is not expiring, so expiredate is only set when a
                // code is present.
                if (TransferItems[i].expirecode != 0)
                {
                    TransferItems[i].expiring = true;
                    TransferItems[i].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                { TransferItems[i].expiring = false; }
                TransferItems[i].item = cn.rd["itemname"].ToString();
                TransferItems[i].unit = cn.rd["unitname"].ToString();

            }
            cn.rd.Close();
            return TransferItems;
        }
        /// <summary>
        /// Returns the quantities in base units per item, unit and expiry. Rows with the same item,
        /// unit and expire code are merged. Price, net price and names are left at their default
        /// values.
        /// </summary>
        public Transfer_Item[] GetSumedTransfer(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            // Expr1 is the quantity multiplied by the unit factor. For example, detail rows of 2
            // and 3 in a unit of 12 for the same item and expiry sum to 60.
            string sql = "SELECT SUM(transfereDetail.quantity* units.quantity) AS Expr1, expires.expiredate,  transfereDetail.itemcode, transfereDetail.unitid,";
            sql += "  transfereDetail.expirecode FROM ((transfereDetail INNER JOIN units ON transfereDetail.unitid = units.unitid) LEFT OUTER JOIN ";
            sql += " expires ON transfereDetail.expirecode = expires.expirecode) WHERE (transfereDetail.Processno = @Processno) ";
            sql += " GROUP BY expires.expiredate,  transfereDetail.itemcode, transfereDetail.unitid, transfereDetail.expirecode";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            Transfer_Item[] TransferItems = new Transfer_Item[0];
            while (cn.rd.Read())
            {
                Array.Resize(ref TransferItems, TransferItems.Length + 1);
                int i = TransferItems.Length - 1;
                TransferItems[i].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                TransferItems[i].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                TransferItems[i].unitid = int.Parse(cn.rd["unitid"].ToString());
                
                TransferItems[i].quantity = double.Parse(cn.rd["Expr1"].ToString());
                if (TransferItems[i].expirecode != 0)
                {
                    TransferItems[i].expiring = true;
                    TransferItems[i].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                { TransferItems[i].expiring = false; }
                
            }
            cn.rd.Close();
            return TransferItems;
        }
        /// <summary>
        /// Lists the date and number of transfers where either stock belongs to the branch, newest
        /// number first. Only when peroid is true is the list restricted to edate between str and
        /// end, both ends included.
        /// </summary>
        public DataSet GetTransferArchive_Peroid(int branchid,DateTime str,DateTime end , bool peroid)
        {
            DataSet Orders = new DataSet();
            string sql = "SELECT transfer.edate,transfer.processno FROM transfer ";
            sql += " inner join stocks on instockid=stocks.stockid   inner join stocks sk2 on outstockid=sk2.stockid ";
            sql +=@" where (sk2.branchid=" + branchid + " or stocks.branchid=" + branchid + ")" ;
            if (peroid)
            {
                // The @d1 and @d2 parameters are added further down only under the same condition,
                // so the parameters always match the placeholders in the text.
                sql += "   and transfer.edate between @d1 and @d2 ";
            }
            sql += " ORDER BY transfer.processno desc";
            cn.cmd1.Parameters.Clear();

            // The adapter uses the shared command object, so the parameters added after this
            // assignment still apply when Fill runs.
            cn.da.SelectCommand = cn.cmd1;
            cn.cmd1.CommandText = sql;
            if (peroid)
            {               
               
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);


            }
            cn.da.Fill(Orders);
            return Orders;
        }
        /// <summary>
        /// Returns the transfer's history: the row from the header's own employee and station,
        /// followed by one row per log entry. Rows whose employee or station is missing are dropped
        /// by the inner joins.
        /// </summary>
        public DataSet GetLog(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = " SELECT transfer.OrderDate, transfer.OrderTime, employees_1.empname, stations.stationname FROM ((transfer INNER JOIN ";
            sql += " employees employees_1 ON transfer.EmpID = employees_1.empid) INNER JOIN stations ON transfer.stationid = stations.stationid) WHERE (transfer.Processno = @Processno)";
            sql += " union all SELECT transferdatalogs.OrderDate, transferdatalogs.OrderTime, employees.empname, stations.stationname FROM ((transferdatalogs INNER JOIN ";
            sql += " employees ON transferdatalogs.EmpID = employees.empid) INNER JOIN stations ON transferdatalogs.stationid = stations.stationid) WHERE (transferdatalogs.Processno = @Processno)  ";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Builds and shows the transfer report. The items, the header and a one-row title table
        /// are filled into one DataSet under the table names the report expects, then opened in a
        /// viewer window.
        /// </summary>
        public void print(int processno,string title)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT items.itemname, units.unitname, expires.expiredate, transfereDetail.itemcode, transfereDetail.unitid, ";
            sql += " transfereDetail.quantity, transfereDetail.expirecode, price,transfereDetail.netprice ";
            sql += " FROM transfereDetail INNER JOIN items ON items.itemcode = transfereDetail.itemcode INNER JOIN units ON transfereDetail.unitid = units.unitid ";
            sql += "  LEFT OUTER JOIN expires ON transfereDetail.expirecode = expires.expirecode ";
            sql += " WHERE (transfereDetail.Processno = @Processno)";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = processno;
            cn.cmd1.Parameters.Add(cn.pa);
            CrystalDecisions.CrystalReports.Engine.ReportClass cryRpt;
            // A setting picks the report layout that hides prices; both layouts receive the same
            // data.
            if (GeneralSetting.Settings.HidePriceInStockTransfer)
                cryRpt = new transefer_repNoprice();
            else
            cryRpt = new transefer_rep();
            DataSet ds = new DataSet();
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            // This is the same item query as GetTransferItems, filled straight into the report
            // table "transeferitems".
            cn.da.Fill(ds, "transeferitems");
            cryRpt.Database.Tables["transeferitems"].SetDataSource(ds.Tables["transeferitems"]);
            cn.cmd1.Parameters.Clear();
            sql = "select * from  transfer where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "transeferdetail");
            cryRpt.Database.Tables["transeferdetail"].SetDataSource(ds.Tables["transeferdetail"]);
            cn.cmd1.Parameters.Clear();
            cn.pa_Varchar();
            cn.pa.ParameterName = "@title";
            // The title is passed in as a query parameter so that it reaches the report as a
            // one-row table; a null title becomes an empty one.
            cn.pa.Value = title ?? "";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "select @title as title "; 
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            cryRpt.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            reportviewer rpview = new reportviewer(cryRpt, false);
            // Show opens the viewer without blocking, so the method returns while the report is
            // still open.
            rpview.Show();
        }
        /// <summary>
        /// Lists the date and number of this branch's transfers that have not been received yet, in
        /// either direction, newest number first.
        /// </summary>
        public DataSet GetTransfer_uncompleted(int branchid)
        {
            cn.cmd1.Parameters.Clear();
            DataSet Orders = new DataSet();
            string sql = "SELECT transfer.edate,transfer.processno FROM transfer ";
            sql += " inner join stocks on instockid=stocks.stockid ";
            sql += " inner join stocks sk2 on outstockid=sk2.stockid ";
            // A transfer matches when either its incoming or its outgoing stock belongs to the
            // branch; @d is bound to false, which selects transfers that have not been received.
            sql += @" where (sk2.branchid=" + branchid + " or stocks.branchid=" + branchid + ")" + " and recieved=@d";

            sql += " ORDER BY transfer.processno desc";
            cn.pa_bool();
            cn.pa.ParameterName = "@d";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            
            cn.da.SelectCommand = cn.cmd1;
            cn.cmd1.CommandText = sql;
            cn.da.Fill(Orders);
            return Orders;
        }

    }
}
