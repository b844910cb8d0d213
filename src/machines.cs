/*
 * Stores and reads customers' machine files in the Machinesfiles table and records the orders tied
 * to each file, linking each order it creates to a file through a rentorders row keyed by order
 * id. A file is saved together with its item bill through the inherited bill methods. Subscription
 * payments and other file processes are written straight to orders and rentorders, and each is
 * then printed as a report. Lookups such as the file archive, the last process of a kind, or a
 * file's order count find a file's orders through those rentorders rows. The database methods
 * share one cn object and its cmd1 command, so the parameters are cleared before each new
 * statement is built.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sales_Stocks.Reports.rent;

namespace Sales_Stocks
{
   
    /// <summary>
    /// Inherits Sales so that file saves can call the inherited bill methods, such as Send_bill,
    /// GetBill, GetBillItems, printStockOrder and the bill-number helpers, on this same object.
    /// </summary>
    class machines : Sales
    {
        /// <summary>
        /// One instance is held per machines object, and every query below reuses its cmd1 command.
        /// Parameters left from an earlier statement would stay attached to it, which is why each
        /// statement starts from Parameters.Clear.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Saves a file together with its item bill and returns the file's id. A fileID of 0 means
        /// a new file: its bill is sent first, so CustProcess.orderid is set before AddFile stores
        /// it, and then a rentorders row ties that order to the new file. For an existing file the
        /// bill is sent again and EditFile rewrites the row. Renting files finally get their
        /// rentorders row updated with the paid-until date and the copy count.
        /// </summary>
        public int Send_file(Machine_File file)
        {
            int orderid = 0;
            // A file number of 0 means none was chosen, so the next one after this customer's
            // highest is taken. For example, a customer whose files are numbered 1, 2 and 5 gets
            // 6.
            if (file.fileno == 0)
                file.fileno = newfileno(file.CustID);
            if (file.fileID == 0)
            {
                // Renting files send their bill with 0 as the paper argument and print it with
                // printStockOrder. Selling files pass the default sale-bill paper setting instead.
                if (file.Renting)
                {
                    orderid = Send_bill(file.CustProcess, file.SaleBill_Item, 0);
                    file.CustProcess.orderid = orderid;
                    printStockOrder(orderid);
                }
                else
                {
                    orderid = Send_bill(file.CustProcess, file.SaleBill_Item, GeneralSetting.Settings.default_sale_bill_paper);
                    // For a sale, the id that Send_bill returns is passed through orderno. That
                    // result becomes the order id stored on the file row and used for the
                    // rentorders link.
                    file.CustProcess.orderid = orderno(orderid);
                    orderid = file.CustProcess.orderid;
                }
                // AddFile has to come after the bill because it writes CustProcess.orderid into
                // itemOrderID. It also fills file.fileID, which the rentorders link on the next
                // line needs.
                AddFile(ref file);
                MatchMachine_Delivery_Restore_close_with_OrderID(file.fileID, orderid);
            }
            else
                {
                    if (file.Renting)
                    {
                        // An existing rent bill is sent again with Processno set to 1 and
                        // reprinted under the order id it already has.
                        file.CustProcess.Processno = 1;
                        Send_bill(file.CustProcess, file.SaleBill_Item, 0);
                        printStockOrder(file.CustProcess.orderid);
                    }
                    else
                    {
                        // A sale order that still has no bill number (Processno 0) gets one from
                        // NewBillNO, which is written to orders.billno first. Processno then takes
                        // whatever ValidBillNo returns for that order and number, before the bill
                        // is sent again.
                        if (file.CustProcess.Processno == 0)
                        {
                            cn.cmd1.Parameters.Clear();
                            cn.cmd1.CommandText = "update orders set billno=@billno where orderid=@orderid";
                            file.CustProcess.Processno = NewBillNO();
                            cn.pa_int();
                            cn.pa.ParameterName = "@billno";
                            cn.pa.Value = file.CustProcess.Processno;
                            cn.cmd1.Parameters.Add(cn.pa);
                            cn.pa_int();
                            cn.pa.ParameterName = "@orderid";
                            cn.pa.Value = file.CustProcess.orderid;
                            cn.cmd1.Parameters.Add(cn.pa);
                            cn.cmd1.ExecuteNonQuery();
                            file.CustProcess.Processno = ValidBillNo(file.CustProcess.orderid, file.CustProcess.Processno);

                        }
                        Send_bill(file.CustProcess, file.SaleBill_Item, GeneralSetting.Settings.default_sale_bill_paper);
                    }
                    // EditFile keeps the same fileID, so the value returned at the end is the id
                    // the caller passed in.
                    EditFile(ref file);
                }
                // Runs for both new and existing renting files and is keyed on
                // CustProcess.orderid. For a new file this is the row
                // MatchMachine_Delivery_Restore_close_with_OrderID inserted above. If no
                // rentorders row has that order id, the update changes nothing.
                if (file.Renting)
                {
                    cn.cmd1.Parameters.Clear();
                    // The paid-until date goes in as a parameter, cut to its date part. The copy
                    // count and the order id are written into the SQL text as numbers.
                    cn.cmd1.CommandText = "update rentorders set Payed_Enddate=@d,lastCopiesCount=" + file.lastCopiesCount.ToString() + " where orderid=" + file.CustProcess.orderid.ToString();
                    cn.pa_date();
                    cn.pa.Value = file.LastPayedDate.Date;
                    cn.pa.ParameterName = "@d";
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.ExecuteNonQuery();
                }
            
            return file.fileID;
        }
        /// <summary>
        /// Returns one more than the highest fileno this customer has. With no files, max yields
        /// NULL, TryParse fails and leaves x at 0, so the first file gets number 1.
        /// </summary>
        private int newfileno(int custid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select max(fileno) from Machinesfiles where custid=" + custid.ToString() + "";
            string s = cn.cmd1.ExecuteScalar().ToString() ;
            int x = 0;
            int.TryParse(s, out x);
            x++;
            return x;
        }
        /// <summary>
        /// Returns true when the number is free, meaning no row of this customer has this fileno
        /// with a fileid different from the given one. Passing the file's own id lets an edited
        /// file keep its number. Passing 0 for a new file checks the number against all of the
        /// customer's files whose id is not 0.
        /// </summary>
        public bool Checkfileno(int fileno, int custid, int fileid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from Machinesfiles where custid="+custid.ToString()+" and fileno=" + fileno.ToString() + " and fileid<>" + fileid.ToString() + "";
            cn.rd = cn.cmd1.ExecuteReader();
            bool flag = false;
            cn.rd.Read();
            // HasRows tells whether the query matched anything. The Read call before it does not
            // change that answer.
            flag = cn.rd.HasRows;
            cn.rd.Close();
            return !flag;
            
        }
        /// <summary>
        /// Applies the same check to filename, which goes in as a parameter. True means no other
        /// file of this customer already has that name.
        /// </summary>
        public bool CheckfileName(string filename, int custid, int fileid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from Machinesfiles where custid=" + custid.ToString() + " and filename=@file_name  and fileid<>" + fileid.ToString() + "";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@file_name";
            cn.pa.Value = filename;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            bool flag = false;
            cn.rd.Read();
            flag = cn.rd.HasRows;
            cn.rd.Close();
            return !flag;

        }
        /// <summary>
        /// Inserts a Machinesfiles row and then reads the new row's fileid back into file.fileID,
        /// which reaches the caller through the ref parameter. The rental columns and their
        /// parameters are included only when Renting is true; a selling file leaves them out of the
        /// insert.
        /// </summary>
        private void AddFile(ref Machine_File file )
        {
            cn.cmd1.Parameters.Clear();
            // The column list and the values list are built by the same two Renting checks, so
            // they stay the same length and in the same order. A column added to one list must
            // also be added to the other and to the parameters below.
            string ss = "insert into  Machinesfiles (custid,fileNO,filename,fileCode,Renting,";
            if (file.Renting)
                ss = ss + " startDate,peroid,cost,inculdeFixing,lastPayDate,allowedCopies,additionalCopyCost,lastCopiesCount,";
            ss = ss + "notes,itemOrderID)";
            ss = ss + " values(@custid,@fileNO,@filename,@fileCode,@Renting,";
            if (file.Renting)
                ss = ss + " @startDate,@peroid,@cost,@inculdeFixing,@lastPayDate,@allowedCopies,@additionalCopyCost,@lastCopiesCount,";
            ss = ss + "@notes,@itemOrderID)";
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = file.CustID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@fileNO";
            cn.pa.Value = file.fileno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@filename";
            cn.pa.Value = file.fileName;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@fileCode";
            cn.pa.Value = file.fileCode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@Renting";
            cn.pa.Value = file.Renting;
            cn.cmd1.Parameters.Add(cn.pa);
            // The rental parameters are added under the same condition as their columns, so the
            // statement never names a parameter that was not supplied.
            if (file.Renting)
            {
                cn.pa_date();
                cn.pa.Value = file.RentStartDate.Date;
                cn.pa.ParameterName = "@startDate";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@peroid";
                cn.pa.Value = file.peroidByMonth;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@cost";
                cn.pa.Value = file.PeroidCost;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_bool();
                cn.pa.ParameterName = "@inculdeFixing";
                cn.pa.Value = file.InculdingMaintence;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.Value = file.LastPayedDate.Date;
                cn.pa.ParameterName = "@lastPayDate";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@allowedCopies";
                cn.pa.Value = file.allowedCopies;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@additionalCopyCost";
                cn.pa.Value = file.additionalCopyCost;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@lastCopiesCount";
                cn.pa.Value = file.lastCopiesCount;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = file.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemOrderID";
            // itemOrderID takes CustProcess.orderid, the bill order that Send_file set just before
            // calling this method.
            cn.pa.Value = file.CustProcess.orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
            //------------        
            cn.cmd1.Parameters.Clear();
            // The new id is found by customer, file number and name rather than returned by the
            // insert, so it depends on that combination naming one row. If several rows match,
            // ExecuteScalar returns the fileid of the first row it reads.
            ss = " select fileid from machinesfiles where custid=@custid and fileno=@fileNO and filename=@filename ";
            cn.pa_int();
            cn.pa.ParameterName = "@custid" ;
            cn.pa.Value = file.CustID ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@fileNO" ;
            cn.pa.Value = file.fileno ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@filename" ;
            cn.pa.Value = file.fileName ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            ss = cn.cmd1.ExecuteScalar().ToString();
            // When the value does not parse, TryParse sets fileID to 0.
            int.TryParse(ss, out file.fileID);
          
        }
        /// <summary>
        /// Rewrites every stored column of the file, keyed on fileID, including itemOrderID taken
        /// from CustProcess.orderid. The rental columns are set only for renting files, so
        /// switching a file to selling leaves its old rental values in the row.
        /// </summary>
        private void EditFile(ref Machine_File file)
        {

            cn.cmd1.Parameters.Clear();
            string ss = "update Machinesfiles set custid=@custid,fileNO=@fileNO,filename=@filename,fileCode=@fileCode,Renting=@Renting,";
            if (file.Renting)
                ss = ss + " startDate=@startDate,peroid=@peroid,cost=@cost,inculdeFixing=@inculdeFixing,lastPayDate=@lastPayDate,allowedCopies=@allowedCopies,additionalCopyCost=@additionalCopyCost,lastCopiesCount=@lastCopiesCount,";
            ss = ss + "notes=@notes,itemOrderID=@itemOrderID where fileId=" + file.fileID.ToString() + "";
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = file.CustID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@fileNO";
            cn.pa.Value = file.fileno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@filename";
            cn.pa.Value = file.fileName;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@fileCode";
            cn.pa.Value = file.fileCode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@Renting";
            cn.pa.Value = file.Renting;
            cn.cmd1.Parameters.Add(cn.pa);
            if (file.Renting)
            {
                cn.pa_date();
                cn.pa.Value = file.RentStartDate.Date;
                cn.pa.ParameterName = "@startDate";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@peroid";
                cn.pa.Value = file.peroidByMonth;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@cost";
                cn.pa.Value = file.PeroidCost;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_bool();
                cn.pa.ParameterName = "@inculdeFixing";
                cn.pa.Value = file.InculdingMaintence;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.Value = file.LastPayedDate.Date;
                cn.pa.ParameterName = "@lastPayDate";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@allowedCopies";
                cn.pa.Value = file.allowedCopies;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@additionalCopyCost";
                cn.pa.Value = file.additionalCopyCost;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@lastCopiesCount";
                cn.pa.Value = file.lastCopiesCount;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = file.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemOrderID";
            cn.pa.Value = file.CustProcess.orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Edits a file's descriptive data and logs the old values first. Unlike EditFile, it never
        /// touches lastPayDate, lastCopiesCount or itemOrderID, which SetEndDate and
        /// setMachineItemOrderID change elsewhere.
        /// </summary>
        public void Edit_file_data(Machine_File file)
        {

            //log
            cn.cmd1.Parameters.Clear();
            // The current row is copied into Machinesfilesdatalog with an insert-select before the
            // update runs, so the log holds the values as they were. Swapping the two statements
            // would log the new values instead. The rental columns are copied only when the
            // incoming file is renting.
            string ss = "insert into  Machinesfilesdatalog (fileid,custid,fileNO,filename,fileCode,Renting,";
            if (file.Renting)
                ss = ss + " startDate,peroid,cost,inculdeFixing,lastPayDate,allowedCopies,additionalCopyCost,lastCopiesCount,";
            ss = ss + "notes,itemOrderID)";
            ss = ss + "  select fileid,custid,fileNO,filename,fileCode,Renting,";
            if (file.Renting)
                ss = ss + " startDate,peroid,cost,inculdeFixing,lastPayDate,allowedCopies,additionalCopyCost,lastCopiesCount,";
            ss = ss + "notes,itemOrderID from Machinesfiles where fileid=" + file.fileID.ToString();
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();

            //edit
            ss = "update Machinesfiles set custid=@custid,fileNO=@fileNO,filename=@filename,fileCode=@fileCode,Renting=@Renting,";
            if (file.Renting)
                ss = ss + " startDate=@startDate,peroid=@peroid,cost=@cost,inculdeFixing=@inculdeFixing,allowedCopies=@allowedCopies,additionalCopyCost=@additionalCopyCost,";
            ss = ss + "notes=@notes  where fileId=" + file.fileID.ToString() + "";
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = file.CustID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@fileNO";
            cn.pa.Value = file.fileno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@filename";
            cn.pa.Value = file.fileName;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@fileCode";
            cn.pa.Value = file.fileCode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@Renting";
            cn.pa.Value = file.Renting;
            cn.cmd1.Parameters.Add(cn.pa);
            if (file.Renting)
            {
                cn.pa_date();
                cn.pa.Value = file.RentStartDate.Date;
                cn.pa.ParameterName = "@startDate";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@peroid";
                cn.pa.Value = file.peroidByMonth;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@cost";
                cn.pa.Value = file.PeroidCost;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_bool();
                cn.pa.ParameterName = "@inculdeFixing";
                cn.pa.Value = file.InculdingMaintence;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@allowedCopies";
                cn.pa.Value = file.allowedCopies;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@additionalCopyCost";
                cn.pa.Value = file.additionalCopyCost;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = file.notes;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads one file by id. The common columns are always read, while the rental columns are
        /// read only when the renting flag is true. The reader is closed in finally before the
        /// linked bill is fetched, because GetBill_rent runs on the same cn command. With
        /// itemOrderID 0 no bill is loaded, and SaleBill_Item and CustProcess stay as new
        /// Machine_File() left them.
        /// </summary>
        public Machine_File getFile(int FileID)
        {
            cn.cmd1.Parameters.Clear();
            Machine_File file;
            file = new Machine_File();
            string s = "select * from Machinesfiles where fileid=" + FileID.ToString() + "";
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            try
            {
                // The result of Read is not checked. When no row has this FileID, the first field
                // access throws, and the finally block still closes the reader.
                cn.rd.Read();
                file.fileID = FileID;
                file.fileno = int.Parse(cn.rd["fileno"].ToString());
                file.fileName = cn.rd["filename"].ToString();
                file.fileCode= cn.rd["fileCode"].ToString();
                // bool.Parse accepts only the text True or False, so the flag columns must come
                // back as boolean values.
                file.Renting = bool.Parse(cn.rd["renting"].ToString());
                file.CustID = int.Parse(cn.rd["CustID"].ToString());
                file.itemOrderID = int.Parse(cn.rd["itemOrderID"].ToString());
                file.notes = cn.rd["notes"].ToString();
                file.MaintanenceRequested = bool.Parse(cn.rd["maintenanceRequired"].ToString());
                file.Closed = bool.Parse(cn.rd["closed"].ToString());
                if(file.Renting)
                {
                    file.RentStartDate = DateTime.Parse(cn.rd["startDate"].ToString());
                    file.peroidByMonth = int.Parse(cn.rd["peroid"].ToString());
                    file.PeroidCost = double.Parse(cn.rd["cost"].ToString());
                    file.InculdingMaintence = bool.Parse(cn.rd["inculdeFixing"].ToString());
                    file.LastPayedDate = DateTime.Parse(cn.rd["lastPayDate"].ToString());
                    file.allowedCopies = int.Parse(cn.rd["allowedCopies"].ToString());
                    file.additionalCopyCost = double.Parse(cn.rd["additionalCopyCost"].ToString());
                    file.lastCopiesCount = int.Parse(cn.rd["lastCopiesCount"].ToString());
                }
            }
            finally
            {
                cn.rd.Close();
            }
            // Rental files fetch their order directly by itemOrderID. Sale files first turn the
            // order id into its bill number with billNo, load the bill by that number, and copy
            // the bill's date into ProcessDate.
            if(file.Renting)
            {
                if(file.itemOrderID!=0)
                    file.SaleBill_Item = GetBill_rent(file.itemOrderID, out file.CustProcess);
            }
            else
            {
                if (file.itemOrderID != 0)
                {
                    file.SaleBill_Item = GetBill(billNo(file.itemOrderID) , out file.CustProcess);
                    file.ProcessDate = file.CustProcess.edate;
                }
            }
            
            return file;

        }
        
        /// <summary>
        /// Reads one orders row into a CustProcess that is handed back through bill, then returns
        /// GetBillItems for that order. Processno comes from the Billno column and billsum from the
        /// debit column.
        /// </summary>
        public SaleBill_Item[] GetBill_rent(int orderid, out CustProcess bill)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "select * from  orders where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.rd = cn.cmd1.ExecuteReader();
            CustProcess bll;
            bll = new CustProcess();
            try
            {
                // As in getFile, a missing order makes the first field access throw, and the
                // reader is still closed by finally.
                cn.rd.Read();
                bll.orderid = int.Parse(cn.rd["orderid"].ToString());
                bll.edate = DateTime.Parse(cn.rd["edate"].ToString());
                bll.worth_date = DateTime.Parse(cn.rd["worthdate"].ToString());
                bll.Processno = int.Parse(cn.rd["Billno"].ToString());
                bll.processid = int.Parse(cn.rd["processid"].ToString());
                bll.Custid = int.Parse(cn.rd["customerid"].ToString());
                bll.bankid = int.Parse(cn.rd["bankid"].ToString());
                bll.MndobId = int.Parse(cn.rd["MndobId"].ToString());
                bll.notes = cn.rd["notes"].ToString();
                bll.substracted= double.Parse(cn.rd["substracted"].ToString());
                bll.added = double.Parse(cn.rd["added"].ToString());
                bll.billsum = double.Parse(cn.rd["debit"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            bill = bll;
            return GetBillItems(bll.orderid);
        }
        /// <summary>
        /// Passes the call to SalesRetrun.GetSaleRetrunItems, creating a new SalesRetrun each time.
        /// </summary>
        public SaleBill_Item[] GetResoteItem(int orderid)
        {
            SalesRetrun sr = new SalesRetrun();
            return sr.GetSaleRetrunItems(orderid);
        }

        /// <summary>
        /// Saves a subscription payment and returns its order id. An OrderID of 0 inserts new
        /// orders and rentorders rows; any other value updates them. Either way, SetEndDate then
        /// copies Payed_Enddate onto the file, with the payment's CurrentCopiesCount becoming the
        /// file's lastCopiesCount, and the receipt is printed.
        /// </summary>
        public int Pay_Subscription(Process x)
        {
            if (x.OrderID == 0)
            {
                // x is passed by ref so that the OrderID set inside is the one used by SetEndDate,
                // the printout and the return value.
                AddingPay_Subscription(ref x);
                SetEndDate(x.fileid, x.CurrentCopiesCount, x.Payed_Enddate);
            }
            else
            {
                EditPay_Subscription(x);
                SetEndDate(x.fileid, x.CurrentCopiesCount, x.Payed_Enddate);
            }
            printSubscriptionPayment(x.OrderID , x.CustomerID);
            return x.OrderID;
        }
        /// <summary>
        /// Inserts the payment header into orders, stamped with users.EmpId and
        /// Stationdata.StationID, and then its rental details into rentorders under the new order
        /// id.
        /// </summary>
        private void AddingPay_Subscription(ref Process X)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "insert into  orders (CustomerID,ProcessID,edate,substracted,added,debit,credit,bankid,notes,empid,stationid )";
            ss = ss + "values(@CustomerID,@ProcessID,@edate,@substracted,@added,@debit,@credit,@bankid,@notes,@empid,@stationid); select SCOPE_IDENTITY()";
            cn.pa_int();
            cn.pa.ParameterName = "@CustomerID" ;
            cn.pa.Value = X.CustomerID ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@ProcessID";
            cn.pa.Value = X.ProcessID;
            cn.cmd1.Parameters.Add(cn.pa);  
            cn.pa_date();
            cn.pa.Value = X.Edate.Date; 
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@substracted";
            cn.pa.Value = X.subs ;
            cn.cmd1.Parameters.Add(cn.pa);    
            cn.pa_float();
            cn.pa.ParameterName = "@added";
            cn.pa.Value = X.adds ;
            cn.cmd1.Parameters.Add(cn.pa);    
            cn.pa_float();
            cn.pa.ParameterName = "@debit";
            cn.pa.Value = X.debit ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@credit";
            cn.pa.Value = X.credit ;
            cn.cmd1.Parameters.Add(cn.pa); 
            cn.pa_int();
            cn.pa.ParameterName = "@bankid";
            cn.pa.Value = X.BankID ;
            cn.cmd1.Parameters.Add(cn.pa);      
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = X.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
 
            cn.cmd1.CommandText = ss;
            // The new order id is returned by the same statement that inserts the order, and the
            // rentorders row below is keyed on it.
            X.OrderID = Convert.ToInt32(cn.cmd1.ExecuteScalar());
            //------------
            cn.cmd1.Parameters.Clear();
            ss = "insert into  rentorders (OrderID,fileid,Payed_date,Payed_Enddate,Subscriptions,change,pre_balance,lastCopiesCount,CurrentCopiesCount,allowedCopies,additionalCopyCost,itemorderid)";
            ss = ss + " values(@OrderID,@fileid,@Payed_date,@Payed_Enddate,@Subscriptions,@change,@pre_balance,@lastCopiesCount,@CurrentCopiesCount,@allowedCopies,@additionalCopyCost,@itemorderid)";
            cn.pa_int();
            cn.pa.ParameterName = "@OrderID";
            cn.pa.Value =  X.OrderID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@fileid";
            cn.pa.Value = X.fileid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.Value =  X.Payed_date.Date;
            cn.pa.ParameterName = "@Payed_date";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            // Stores the paid-until value as the last second of that day. Any time on the end
            // date, say 10:30, becomes 23:59:59 of the same day, so a later time on that day still
            // falls within the paid period.
            cn.pa.Value =  X.Payed_Enddate.Date.AddDays(1).AddSeconds(-1);
            cn.pa.ParameterName = "@Payed_Enddate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@Subscriptions";
            // Subscriptions is bound as a float, and GetProcess reads it back with double.Parse,
            // so a fractional number of periods is kept.
            cn.pa.Value =  X.peroids_count;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@change";
            cn.pa.Value =  X.change;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@pre_balance";
            cn.pa.Value =  X.pre_balance;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@lastCopiesCount";
            cn.pa.Value = X.lastCopiesCount;
            cn.cmd1.Parameters.Add(cn.pa); 
            cn.pa_int();
            cn.pa.ParameterName = "@CurrentCopiesCount";
            cn.pa.Value =  X.CurrentCopiesCount;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@allowedCopies";
            cn.pa.Value = X.allowedCopies;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@additionalCopyCost";
            cn.pa.Value = X.additionalCopyCost;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemorderid";
            cn.pa.Value = X.ItemOrderID ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// Updates the orders row and its rentorders row by OrderID, then appends a custsdatalogs
        /// entry with the current employee and station. The empid and stationid stored on the
        /// orders row itself are not changed by this edit.
        /// </summary>
        private void EditPay_Subscription(Process X)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "update orders set CustomerID=@CustomerID,ProcessID=@ProcessID,edate=@edate,substracted=@substracted,added=@added,debit=@debit,credit=@credit,bankid=@bankid,notes=@notes";
            ss = ss + " where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@CustomerID";
            cn.pa.Value = X.CustomerID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@ProcessID";
            cn.pa.Value = X.ProcessID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.Value = X.Edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@substracted";
            cn.pa.Value = X.subs;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@added";
            cn.pa.Value = X.adds;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@debit";
            cn.pa.Value = X.debit;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@credit";
            cn.pa.Value = X.credit;
            cn.cmd1.Parameters.Add(cn.pa); 
            cn.pa_int();
            cn.pa.ParameterName = "@bankid";
            cn.pa.Value = X.BankID;
            cn.cmd1.Parameters.Add(cn.pa);    
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = X.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = X.OrderID ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            //------------
            ss = "update rentorders set  fileid=@fileid,Payed_date=@Payed_date,Payed_Enddate=@Payed_Enddate,Subscriptions=@Subscriptions,change=@change,pre_balance=@pre_balance ";
            ss = ss + " ,lastCopiesCount=@lastCopiesCount,CurrentCopiesCount=@CurrentCopiesCount,allowedCopies=@allowedCopies,additionalCopyCost=@additionalCopyCost,itemorderid=@itemorderid  where OrderID=@OrderID ";
            cn.pa_int();
            cn.pa.ParameterName = "@fileid";
            cn.pa.Value = X.fileid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.Value = X.Payed_date.Date;
            cn.pa.ParameterName = "@Payed_date";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            // Applies the same end-of-day shift as the insert, so an edited payment is stored the
            // same way as a new one.
            cn.pa.Value = X.Payed_Enddate.Date.AddDays(1).AddSeconds(-1);
            cn.pa.ParameterName = "@Payed_Enddate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@Subscriptions";
            cn.pa.Value = X.peroids_count;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@change";
            cn.pa.Value = X.change;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@pre_balance";
            cn.pa.Value = X.pre_balance;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@lastCopiesCount";
            cn.pa.Value = X.lastCopiesCount;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@CurrentCopiesCount";
            cn.pa.Value = X.CurrentCopiesCount;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@allowedCopies";
            cn.pa.Value = X.allowedCopies;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@additionalCopyCost";
            cn.pa.Value = X.additionalCopyCost;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemorderid";
            cn.pa.Value = X.ItemOrderID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@OrderID";
            cn.pa.Value = X.OrderID ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
            
            cn.cmd1.Parameters.Clear();
            //log
            ss = "insert into custsdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = X.OrderID ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// Deletes an order and the rows keyed on it in orderdetail, rentorders and custsdatalogs.
        /// It then writes one custsdatalogs entry with order id 0 whose note names the deleted
        /// order and its process. Because the order's earlier log entries are removed with it, this
        /// note is what remains of it in the log.
        /// </summary>
        public void DelProcess(int orderid,int processid)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "delete from orders where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            ss = "delete from orderdetail where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            ss = "delete from rentorders where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            ss = "delete from  custsdatalogs where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            ss = "insert into custsdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@nts)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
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
            // The note joins the order id, a fixed text and the process name looked up in
            // Sale_Stock.process by processid.
            cn.pa.Value = orderid.ToString() +" تم حذف " + Sale_Stock.process[processid] + " رقم";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
        }
 
        /// <summary>
        /// Removes only the Machinesfiles row. The orders and rentorders rows that point at this
        /// fileid are left as they are.
        /// </summary>
        public void DelMachineFile(int fileid)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "delete from machinesfiles where fileid=@fileid";
            cn.pa_int();
            cn.pa.ParameterName = "@fileid";
            cn.pa.Value = fileid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Writes the paid-until date and the copy count onto the file. The date is stored exactly
        /// as passed, without the end-of-day shift that the subscription methods apply to
        /// rentorders.Payed_Enddate.
        /// </summary>
        public void SetEndDate(int fileid, int lastCopiesCount, DateTime endDate)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "update Machinesfiles set lastPayDate=@endDate ,lastCopiesCount=" + lastCopiesCount.ToString() + " where  fileid=@fileid";
            cn.pa_date();
            cn.pa.ParameterName = "@endDate";
            cn.pa.Value = endDate;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@fileid";
            cn.pa.Value = fileid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Rebuilds a Process from its orders row and adds rental fields from rentorders depending
        /// on the process id. Id 28 fills all the payment fields, id 27 fills only the end date and
        /// the copy count, and any other id fills none. The bill number is read only when ProcessID
        /// is 3.
        /// </summary>
        public Process GetProcess(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "select * from  orders where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.rd = cn.cmd1.ExecuteReader();
            Process process;
            process = new Process();
            try
            {
                cn.rd.Read();
                 process.OrderID = int.Parse(cn.rd["orderid"].ToString());
                 process.Edate = DateTime.Parse(cn.rd["edate"].ToString());
                 process.ProcessID = int.Parse(cn.rd["processid"].ToString());
                 process.CustomerID = int.Parse(cn.rd["CustomerID"].ToString());
                 if (process.ProcessID == 3)
                     process.ProcessNo = int.Parse(cn.rd["billno"].ToString());
                 process.BankID = int.Parse(cn.rd["bankid"].ToString());
                 process.credit = double.Parse(cn.rd["credit"].ToString());
                 process.debit = double.Parse(cn.rd["debit"].ToString());
                 process.adds = double.Parse(cn.rd["added"].ToString()) ;
                 process.subs = double.Parse(cn.rd["substracted"].ToString()) ;
           
                 process.notes = cn.rd["notes"].ToString();
            }
            finally
            {
                cn.rd.Close();
            }
             
            
            // These second reads reuse cmd1 only after the orders reader has been closed in
            // finally. They read the first rentorders row without checking the result of Read.
            if (process.ProcessID == 28)
            {
                cn.cmd1.Parameters.Clear();
                ss = "select * from  rentorders where orderid=@orderid";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = ss;
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();
                process.Payed_date = DateTime.Parse(cn.rd["Payed_date"].ToString());
                process.Payed_Enddate = DateTime.Parse(cn.rd["Payed_Enddate"].ToString());
                process.peroids_count=  double.Parse(cn.rd["Subscriptions"].ToString());
                process.change =  bool.Parse(cn.rd["change"].ToString());
                process.pre_balance =  bool.Parse(cn.rd["pre_balance"].ToString());
                process.additionalCopyCost = double.Parse(cn.rd["additionalCopyCost"].ToString());
                process.allowedCopies = int.Parse(cn.rd["allowedCopies"].ToString());
                process.CurrentCopiesCount = int.Parse(cn.rd["CurrentCopiesCount"].ToString());
                process.lastCopiesCount = int.Parse(cn.rd["lastCopiesCount"].ToString());
                process.ItemOrderID = int.Parse(cn.rd["itemorderid"].ToString());
                cn.rd.Close();
            }
            if (process.ProcessID == 27)
            {
                cn.cmd1.Parameters.Clear();
                ss = "select * from  rentorders where orderid=@orderid";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = ss;
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();

                process.Payed_Enddate = DateTime.Parse(cn.rd["Payed_Enddate"].ToString());
                process.lastCopiesCount = int.Parse(cn.rd["lastCopiesCount"].ToString());


                cn.rd.Close();
            }
            return process;     
        }
         /// <summary>
         /// Builds the payment receipt report for one order. The value from GetCustFinalAcc, called
         /// with this order id in its array argument, is written into the SQL as a literal. It
         /// appears as prebalance only when the payment's pre_balance flag is 1, and as 0
         /// otherwise.
         /// </summary>
         public void printSubscriptionPayment(int Orderid , int CustID)
        {
            SubscriptionPayment t = new SubscriptionPayment();
            DataSet ds = new DataSet();
            customers cust = new customers();
            double sub = 0;
            double add = 0;
            string regno =  cust.GetCustFinalAcc(CustID, out sub , out add , new int[] {Orderid}).ToString();
            cn.cmd1.Parameters.Clear();
            string ss = "select custname ,filename,fileno,orders.Customerid,ProcessID,edate,substracted,added,debit,credit,bankid,orders.notes,orders.OrderID,rentorders.fileid,Payed_date,Payed_Enddate,Subscriptions,change,pre_balance,rentorders.lastCopiesCount,CurrentCopiesCount,rentorders.allowedCopies,rentorders.additionalCopyCost,rentorders.itemorderid ";
            // The joins give one row per detail line of the item order named by
            // rentorders.itemorderid, and each row carries the payment's header fields. Because
            // these are inner joins, a payment whose item order has no detail lines yields no
            // rows. Expires is left-joined, so lines without an expiry code still appear.
            ss = ss + " ,itemname,unitname,outquantity,expiredate ,case when pre_balance=1 then "+regno+" else 0 end as prebalance  from orders inner join rentorders on orders.orderid=rentorders.orderid inner join orderdetail on orderdetail.orderid=rentorders.itemorderid inner join customers on customers.CustID=orders.Customerid ";
            ss = ss + " inner join machinesfiles on machinesfiles.fileid=rentorders.fileid inner join items on items.itemcode=orderdetail.compoundid inner join units on units.unitid=orderdetail.unitid ";
            ss = ss + " left join expires on orderdetail.expirecode=expires.expirecode WHERE (orders.orderid = "+ Orderid.ToString() +")";
            cn.cmd1.CommandText = ss;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "SubscriptionPayment");
            // The DataSet table is filled under the same name the report uses, and that name is
            // how the report table and its data are paired.
            t.Database.Tables["SubscriptionPayment"].SetDataSource(ds.Tables["SubscriptionPayment"]);
            reportviewer ds1 = new reportviewer(t, false);
            ds1.Show();
        }
        /// <summary>
        /// Prints a file process as one row that joins the order, its process name, the customer,
        /// and the file reached through rentorders. An order with no rentorders row therefore
        /// prints no data.
        /// </summary>
        public void printProcess(int Orderid)
        {
            machineProcess r = new machineProcess();
            cn.cmd1.Parameters.Clear();
            DataSet ds = new DataSet();
            string ss = "";
            ss = "select custname ,filename,fileno,orders.Customerid,Process,edate,debit,credit,bankid,orders.notes,orders.OrderID from orders inner join rentorders on orders.orderid=rentorders.orderid  inner join processes on orders.processid=processes.ProessID inner join customers on customers.CustID=orders.Customerid  inner join machinesfiles on machinesfiles.fileid=rentorders.fileid  WHERE (orders.orderid = " + Orderid.ToString() + ")";
            cn.cmd1.CommandText = ss;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "machineProcess");
            r.Database.Tables["machineProcess"].SetDataSource(ds.Tables["machineProcess"]);
            reportviewer ds1 = new reportviewer(r, false);
            ds1.Show();
     
        }
        /// <summary>
        /// Saves a file process and returns its order id. A new process is inserted and then linked
        /// to the file through rentorders. An edited one updates orders and writes a log entry,
        /// adding no rentorders row. On either path, process 32 then marks the file closed and
        /// process 30 flags it for maintenance before the report is printed.
        /// </summary>
        public int Send_MachineFileProcess(Process x)
        {
            if (x.OrderID == 0)
            {
                AddingMachineFileProcess(ref x);
                MatchMachine_Delivery_Restore_close_with_OrderID(x.fileid, x.OrderID);
            }
            else
            {
                EditMachineFileProcess(x);
            }
            if (x.ProcessID == 32)
            { CloseFile(x.fileid); }
            else if (x.ProcessID == 30)
            { RequestMachineMaintence(x.fileid); }
            printProcess(x.OrderID);
            return x.OrderID;
        }
        /// <summary>
        /// Inserts only the header columns of orders; no amounts or bank are set for these
        /// processes. X is passed by ref so the identity read back here becomes the OrderID that
        /// the caller links and prints.
        /// </summary>
        private void AddingMachineFileProcess(ref Process X)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "insert into  orders (CustomerID,ProcessID,edate,notes,empid,stationid )";
            ss = ss + "values(@CustomerID,@ProcessID,@edate,@notes,@empid,@stationid); select SCOPE_IDENTITY()";
            cn.pa_int();
            cn.pa.ParameterName = "@CustomerID";
            cn.pa.Value = X.CustomerID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@ProcessID";
            cn.pa.Value = X.ProcessID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.Value = X.Edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = X.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            X.OrderID = Convert.ToInt32(cn.cmd1.ExecuteScalar());
        }
        private void EditMachineFileProcess(Process X)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "update orders set CustomerID=@CustomerID,ProcessID=@ProcessID,edate=@edate,notes=@notes";
            ss = ss + " where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@CustomerID";
            cn.pa.Value = X.CustomerID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@ProcessID";
            cn.pa.Value = X.ProcessID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.Value = X.Edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = X.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = X.OrderID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            //log
            ss = "insert into custsdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = X.OrderID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Sets closed through a literal 'True' in the SQL text. UndoCloseFile clears the flag
        /// through a bool parameter instead.
        /// </summary>
        public void CloseFile(int fileid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "update machinesfiles set closed='True' where fileid=" + fileid.ToString() + "";
            cn.cmd1.ExecuteNonQuery();
        }
        public void UndoCloseFile(int fileid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "update machinesfiles set closed=@x where fileid=" + fileid.ToString() + "";
            cn.pa_bool();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Sets maintenanceRequired the same way. getFile reads this flag into
        /// MaintanenceRequested, and FinishRequestMachineMaintence clears it.
        /// </summary>
        public void RequestMachineMaintence(int fileid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "update machinesfiles set maintenanceRequired='True' where fileid=" + fileid.ToString() + "";
            cn.cmd1.ExecuteNonQuery();
        }
        public void FinishRequestMachineMaintence(int fileid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "update machinesfiles set maintenanceRequired=@x where fileid=" + fileid.ToString() + "";
            cn.pa_bool();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the notes of the customer's process-30 order on this file that has the highest
        /// order id; process 30 is the one Send_MachineFileProcess flags maintenance for. When
        /// there is no such order, the lookup gives 0 and the notes query runs with orderid 0.
        /// </summary>
        public string getMaintenceNote(int custid , int fileid)
        {
            int orderid = GetCustlastProcess_orderid(custid , 30 , fileid);
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select notes from orders where orderid=" + orderid.ToString() ;
            return Convert.ToString(cn.cmd1.ExecuteScalar());
        }
        /// <summary>
        /// Saves the delivery bill of an existing file and returns the file's id. A new delivery
        /// (orderid 0) sends and prints the bill, makes it the file's itemorderid, and inserts its
        /// rentorders row. An existing delivery is sent again with Processno 1 and its row is
        /// updated. Both paths end with SetEndDate putting the same date and copy count onto the
        /// file.
        /// </summary>
        public int Send_MachineDelivery(Machine_File file)
        {
            int orderid=0;

            if (file.CustProcess.orderid == 0)
            {
                orderid = Send_bill(file.CustProcess, file.SaleBill_Item, 0);
                file.CustProcess.orderid = orderid;
                printStockOrder(orderid);
                setMachineItemOrderID(file.fileID, orderid);
                cn.cmd1.Parameters.Clear();
                // Unlike MatchMachine_Delivery_Restore_close_with_OrderID, this insert also fills
                // lastCopiesCount and Payed_Enddate, the two values the else branch updates on a
                // later save.
                cn.cmd1.CommandText = "insert into rentorders (orderid,fileid,lastCopiesCount,Payed_Enddate) values (" + orderid.ToString() + "," + file.fileID.ToString() + "," + file.lastCopiesCount.ToString() + ",@d)";
                cn.pa_date();
                cn.pa.Value = file.LastPayedDate.Date;
                cn.pa.ParameterName = "@d";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.ExecuteNonQuery();
            }
            else
            {
                file.CustProcess.Processno = 1;
                Send_bill(file.CustProcess, file.SaleBill_Item, 0);
                printStockOrder(file.CustProcess.orderid);
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = "update rentorders set Payed_Enddate=@d,lastCopiesCount=" + file.lastCopiesCount.ToString() + " where orderid=" + file.CustProcess.orderid.ToString();
                cn.pa_date();
                cn.pa.Value = file.LastPayedDate.Date;
                cn.pa.ParameterName = "@d";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.ExecuteNonQuery();
            }
            SetEndDate(file.fileID, file.lastCopiesCount, file.LastPayedDate);
           
                return file.fileID;
            
        }
        /// <summary>
        /// Points the file at a bill order. Send_RestoreMachine passes 0 to detach it, which
        /// getFile then treats as having no bill.
        /// </summary>
        public void setMachineItemOrderID(int fileid, int itemorderid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "update machinesfiles set itemorderid=" + itemorderid.ToString() + " where fileid=" + fileid.ToString() + "";
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Inserts the bare link between an order and a file, filling only orderid and fileid.
        /// Calling it twice for the same pair inserts a second row. The lookups in this class test
        /// orderid in (...) or HasRows, so a repeated row does not change their results.
        /// </summary>
        public void MatchMachine_Delivery_Restore_close_with_OrderID(int fileid , int orderid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "insert into rentorders (orderid,fileid) values (" + orderid.ToString() + " ," + fileid.ToString() + ")";
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Records a machine return through SalesRetrun.Send_SaleRetrun. A new return is printed,
        /// linked to the file, and sets the file's itemorderid to 0. An existing return is sent
        /// again with Processno 1 and reprinted, and the file is left unchanged.
        /// </summary>
        public int Send_RestoreMachine(Machine_File file)
        {
            SalesRetrun retrun = new SalesRetrun();
            int orderid = 0;
            if (file.CustProcess.orderid == 0)
            {
                orderid = retrun.Send_SaleRetrun(file.CustProcess, file.SaleBill_Item, 0);
                file.CustProcess.orderid = orderid;
                printStockOrder(orderid);
                MatchMachine_Delivery_Restore_close_with_OrderID(file.fileID, orderid);
                setMachineItemOrderID(file.fileID, 0);
            }
            else
            {
                file.CustProcess.Processno = 1;
                retrun.Send_SaleRetrun(file.CustProcess, file.SaleBill_Item, 0);
                printStockOrder(file.CustProcess.orderid);
            }
            return file.fileID;
        }
        public DataSet Search_customers_files(string txt, bool cust,int files_types) // files_types , 0 all , 1 renting , 2 selling
        {
            cn.cmd1.Parameters.Clear();
            string ss = "select customers.custid,fileid,custname,fileno,filename from customers inner join machinesfiles on customers.custid=machinesfiles.custid where machinesfiles.closed=@i and customers.custid>0 and ";
                ss = ss + " customers.i=@i and " ;
                cn.pa_bool(); 
                cn.pa.ParameterName = "@i" ;
                cn.pa.Value = false ;
                cn.cmd1.Parameters.Add(cn.pa);
                if(files_types!=0)
                    ss = ss + "  machinesfiles.renting='"+ (files_types == 1).ToString() + "' and  ";
                if (cust)
                {
                    // In customer mode the same pattern is bound twice: as @x for name and
                    // telephone, and as @x2 for mobile. Both have % around the text, so a search
                    // for 123 matches any value containing 123.
                    ss = ss + "( custname like @x or (tel like @x or mobile like @x2 ))";
                    cn.pa_Varchar();
                    cn.pa.ParameterName = "@x" ;
                    cn.pa.Value = "%" + txt + "%" ;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_Varchar();
                    cn.pa.ParameterName = "@x2";
                    cn.pa.Value = "%" + txt + "%";
                    cn.cmd1.Parameters.Add(cn.pa);
                }
                else
                {
                    // In file mode, fileno, filename and filecode are all matched with LIKE, so a
                    // search for 1 also matches files numbered 10 and 21.
                    ss = ss + "(fileno like @x or filename like @x or filecode like @x) ";
                    cn.pa_Varchar();
                    cn.pa.ParameterName = "@x";
                    cn.pa.Value = "%" + txt + "%";
                    cn.cmd1.Parameters.Add(cn.pa);
                }
                cn.cmd1.CommandText = ss;
                cn.da.SelectCommand = cn.cmd1;
                DataSet ds = new DataSet();
                cn.da.Fill(ds);
                return ds;
        }
        /// <summary>
        /// Runs the same kind of search but returns one distinct row per customer with only the id
        /// and name. Unlike Search_customers_files, closed files count here, and neither
        /// customers.i nor filecode is checked.
        /// </summary>
        public DataSet Search_customers_having_files(string txt, bool cust,int files_types)// files_types , 0 all , 1 renting , 2 selling
        {
            cn.cmd1.Parameters.Clear();
            string ss = "select distinct customers.custid,custname from customers inner join machinesfiles on customers.custid=machinesfiles.custid where customers.custid>0 and ";
            if (files_types != 0)
                ss = ss + "  machinesfiles.renting='" + (files_types == 1).ToString() + "' and  ";
            if (cust)
            {
                ss = ss + "( custname like @x or (tel like @x or mobile like @x2 ))";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x2";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                ss = ss + "(fileno like @x or filename like @x) ";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.cmd1.CommandText = ss;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Returns every file of the customer, closed ones included, with only fileID, fileName,
        /// notes and fileno filled. The array grows by one element per row, so a customer with no
        /// files gets an empty array.
        /// </summary>
        public Machine_File[] GetCustfiles(int custid)
        {
            Machine_File[] file = new  Machine_File[0];
            cn.cmd1.Parameters.Clear();
            string ss = "select * from Machinesfiles where custid=@i ";
            cn.pa_int();
            cn.pa.ParameterName = "@i" ;
            cn.pa.Value = custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int l = file.Length;
                Array.Resize<Machine_File>(ref file, l + 1);
                file[l].fileID = int.Parse(cn.rd["fileID"].ToString());
                file[l].fileName = cn.rd["fileName"].ToString();
                file[l].notes = cn.rd["notes"].ToString();
                file[l].fileno = int.Parse(cn.rd["fileno"].ToString());
            }
            cn.rd.Close();
            return file;
        }
        /// <summary>
        /// Lists the orders linked to a file through rentorders, with their process names, highest
        /// order id first. When peroid is false the dates are ignored and every linked order is
        /// returned. When it is true, between includes both str and end.
        /// </summary>
        public DataSet GetCustAcc_Peroid( int fileid, DateTime str, DateTime end, bool peroid)
        {
            DataSet ds = new DataSet();
            string ss = "SELECT orders.orderid, orders.processid, orders.edate, processes.process ";
            ss = ss + " FROM (orders INNER JOIN processes ON orders.processid = processes.proessid) ";
            ss = ss + "where orderid in (select orderid from rentorders where fileid=@x) ";
            if (peroid)
            {
                ss = ss + " and orders.edate between @d1 and @d2 ";
            }
            ss = ss + " ORDER BY orders.orderid desc ,orders.edate  desc";
            // Setting SelectCommand before the parameters are added is fine, because the adapter
            // keeps the command object itself and reads its parameters when Fill runs.
            cn.cmd1.Parameters.Clear();
            cn.da.SelectCommand = cn.cmd1;
            cn.cmd1.CommandText = ss;
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = fileid;
            cn.cmd1.Parameters.Add(cn.pa);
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
            cn.da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Returns the highest order id of the given process for this customer that is linked to
        /// the file. When none exists, max gives NULL, TryParse fails, and res stays at 0.
        /// </summary>
        public int GetCustlastProcess_orderid(int CustID, int processid , int fileID)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "select max(orderid) from orders where  CustomerID=@CustID";
            ss = ss + " and processid=" + processid.ToString() + " and orderid in (select orderid from rentorders where fileid=" + fileID.ToString() + ")";
            cn.pa_int();
            cn.pa.ParameterName = "@CustID";
            cn.pa.Value = CustID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            ss = cn.cmd1.ExecuteScalar().ToString();
            int res = 0;
            int.TryParse(ss, out res);
            return res;
        }
        /// <summary>
        /// Counts the customer's orders that are linked to the file. Count returns 0 when nothing
        /// matches, so the result is 0 in that case too.
        /// </summary>
        public int GetCustFilesOrdersCount(int CustID, int fileID)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "select count(orderid) from orders where  CustomerID=@CustID";
            ss = ss + " and orderid in (select orderid from rentorders where fileid=" + fileID.ToString() + ")";
            cn.pa_int();
            cn.pa.ParameterName = "@CustID";
            cn.pa.Value = CustID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            ss = cn.cmd1.ExecuteScalar().ToString();
            int res = 0;
            int.TryParse(ss, out res);
            return res;
        }
        /// <summary>
        /// Returns true when the order has any rentorders row, which means it is tied to some
        /// machine file.
        /// </summary>
        public bool CheckSaleBillForFile(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from rentorders where orderid=" + orderid.ToString();
            cn.rd = cn.cmd1.ExecuteReader();
            bool flag = false;
            cn.rd.Read();
            flag = cn.rd.HasRows;
            cn.rd.Close();
            return flag;


        }
        /// <summary>
        /// Fills three tables of the fileArchive report: the file's orders with their rentorders
        /// data, the file header with a title, and the item lines of the customer's orders. The
        /// date filter applies to the first and third queries only when peroid is true. Parameters
        /// are cleared before the second query and bound again for the third.
        /// </summary>
        public void printFileArchive(int custid, int fileid, DateTime str, DateTime end, bool peroid)
        {
            cn.cmd1.Parameters.Clear();
            string ss = " SELECT orders.edate, processes.process, orders.checkno, orders.billno, orders.reverseno,  ";
            ss = ss + "  orders.credit, orders.debit, orders.notes, processes.proessid ,orders.substracted,orders.added,rentorders.* ";
            ss = ss + " FROM  orders INNER JOIN processes ON orders.processid = processes.proessid inner join rentorders on rentorders.orderid=orders.orderid where orders.customerid=" + custid.ToString();
            // Orders whose process id is 0 are left out of the archive.
            ss = ss + " and processes.proessid <>0  and fileid=" + fileid.ToString();
            if (peroid)
            {
                ss = ss + " and orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1" ;
                cn.pa.Value = str ;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
                
            }
            ss = ss + " order by orders.edate ";

            fileArchive r = new fileArchive();
            DataSet ds = new DataSet();
            cn.cmd1.CommandText = ss;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "filearchive");
            r.Database.Tables["filearchive"].SetDataSource(ds.Tables["filearchive"]);
            //file data
            cn.cmd1.Parameters.Clear();
            ss = "SELECT custname , machinesfiles.* ,'";
            if (peroid)
            {
                // The period caption is built from year, month and day without zero padding, so a
                // month of 3 prints as 3. When peroid is false, nothing is placed between the
                // quotes of the title.
                ss = ss + " فى الفترة من "+ str.Year.ToString() +"/"+ str.Month.ToString() +"/"+ str.Day.ToString()+" إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString() ;
                 
            }
            
            ss = ss + "' as title FROM customers inner join machinesfiles on machinesfiles.custid=customers.custid WHERE (fileid = " + fileid.ToString() + ")";
            cn.cmd1.CommandText = ss;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "filedata");
            r.Database.Tables["filedata"].SetDataSource(ds.Tables["filedata"]);
            //related items bills
            cn.cmd1.Parameters.Clear();
            // Each line's totals take quantity times price times (1 − discount/100). sumi uses the
            // in quantity and sumii the out quantity.
            ss = "SELECT items.itemname,  convert(varchar, orderDetail.inquantity)   AS quantity,convert(varchar, orderDetail.outquantity ) AS quantity2, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.inquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumi, ";
            ss = ss + "(orderDetail.outquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumii, stocks.stockname, orderDetail.netprice, ";
            // When unPrint_expiredateInCusts is set, the expiredate column is still present but
            // blank, so the report keeps the same columns.
            if (GeneralSetting.Settings.unPrint_expiredateInCusts)
                 ss = ss + " '' as expiredate, ";
            else ss = ss + " expires.expiredate, ";
            ss = ss + " orders.orderid FROM orders INNER JOIN ((((orderDetail INNER JOIN items ON orderDetail.compoundid = items.itemcode) INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN stocks ON orderDetail.stockid = stocks.stockid) LEFT JOIN expires ON orderDetail.expirecode = expires.expirecode) ";
            // This query is limited only by customer and the optional dates, not by fileid. Item
            // lines from all of the customer's orders in the range therefore appear beside this
            // file's archive.
            ss = ss + " ON orders.orderid = orderDetail.orderid  where orders.customerid=" + custid.ToString() ;
            if (peroid)
            {
                ss = ss + " and orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa) ;
                cn.pa_date();
                cn.pa.ParameterName = "@d2" ;
                cn.pa.Value = end ;
                cn.cmd1.Parameters.Add(cn.pa);

            }
           
            cn.cmd1.CommandText = ss;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "agentbills");
            r.Database.Tables["agentbills"].SetDataSource(ds.Tables["agentbills"]);
            reportviewer ds1 = new reportviewer(r, false);
            ds1.Show();
        }
        
    }

}
