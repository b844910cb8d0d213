/*
 * Stores and loads per-branch configuration for the sales and stock program. The settings table
 * holds one property/setting text row per name in SETS, and the branchs table holds each branch's
 * receipt logo and sale-bill footer. SetSets replaces a branch's rows from a string array aligned
 * with SETS, and GetSets reads them back, parsing each text value into a typed GeneralSets field;
 * groups of fields load only when the matching program feature flag is on. For the station's own
 * branch, both refresh the static cache that the rest of the program reads. The instance methods
 * share one con object, so its command, parameters and reader are reused from call to call.
 */
using System.Data;


namespace Sales_Stocks
{
    /// <summary>
    /// Database writes, GetSets and GetControlPrinter need an instance, because they use the
    /// instance connection cn and SettingTable. The static members hold the cached station values
    /// and the lookups that open their own con.
    /// </summary>
    class GeneralSetting
    {
        /// <summary>
        /// The position of each name is its key. SetSets stores xs[i] under SETS[i], and GetSets
        /// reads every GeneralSets field by a fixed index into this array. Inserting or reordering
        /// a name therefore shifts every later setting into the wrong field, so new names belong at
        /// the end, with GetSets extended to read them. The trailing numbers in the comments give
        /// each entry's index.
        /// </summary>
        public static string[] SETS = {  "QRCodeEnglishName", //0 
                                         "MinceStockALlowed", //1 
                                         "showItemCodeInMainProcesses", //2 
                                         "ItemsDefaultEntery", //3 
                                         "resetSearchTextWithAdding",//4 
                                         "prinSuppProcessReciept",//5
                                         "SuppRetrunBillNo", //6
                                         "Purchases_retrun_item_select", //7
                                         "Purchases_ShowItemNote", //8 
                                         "Purchases_PrintItemNote", //9
                                         "AdminStockAlert", //10
                                         "printStock_Recieve_Permission", //11
                                         "purchasePriceAsLastPrice", //12                                        
                                         "HidePriceInStockTransfer", //13


                                         "quantityOneInSaleBill", //14
                                         "changePriceInSaleBill", //15 
                                         "SaleBillItemDiscountPercent", //16
                                         "PrintItemdiscountprcntInSaleBill", //17 
                                         "sumDiscountOnBillEnd", //18 
                                         "changeItemTotalInSaleBill", //19 
                                         "DiscountOnCustBill_MaxPercent", //20 
                                         "DiscountOnCashBill_MaxPercent", //21 
                                         "printStockDeliveryPermission", //22 
                                         "printStockDeliveryPermissionWithDefualtUnits", //23 
                                         "EnterPaidInRecipit", //24
                                         "showItemStockInSaleBill", //25 
                                         "checkForSaleLessThanCost", //26 
                                         "noticeForSaleLessThanCost", //27 
                                         "stopSaleLessThanCost", //28 
                                         "custbillSale_price_id", //29
                                         "cashbillSale_price_id", //30 
                                         "unPrint_expiredateInCusts", //31 
                                         "FullScreenModeInSaleBill",  //32 
                                         "ShowItemCostInSaleBillByGrant",//33
                                         "Sales_ShowItemNote",  //34 
                                         "Sales_PrintItemNote", //35 
                                         "CustRetrunBillNo",//36
                                         "Sales_retrun_item_select",//37
                                         "default_sale_bill_paper",//38
                                         "allowTotalPriceLessThanMinium",//39
                                         "AreaMiterSquareAdjustingToInt", //40 
                                         "print_preAcc_inBills", //41

                                         "show_OnlyAvaliableItemsInCashier",//Cash-42
                                         "showUnitPriceInCashier",//43
                                         "addNewRequestWhenRepeatedInCashier",//44
                                         "addToExitRequestInRepeatationInCashier", //45
                                         "MaxAllowedDiscountWithpassInCashier", //46
                                         "hide_discount_add_Cashier", //47
                                         "PassForDefinedDiscountInCashier", //48
                                         "PassForundefinedDiscountInCashier", //49
                                         "end_table_Print_sheek",//50
                                         "edit_table_order_Pass",//51
                                         "delivery_order_out_PrintSheek",//52
                                         "printDeliveryTicketForDeliveryMan",//53
                                         "ApassForHostOrder",//54
                                         "hostOrderPass",//55
                                         "takeAwaySerivcePercent",//56
                                         "unprintTakawayWithKitchenPrint",//57
                                         "printTakawayTicket",//58
                                         "PassForCancelOrderForDelivery",//59
                                         "ViewBusyOnAddMode",//60
                                         "CashierFixedDiscountPrcnt",//61
                                         "CashierFixedDiscountPrcntVal",//62
                                         "FixedDiscountAfterTotal",//63
                                         "PaidEqualRequestoAuto",//64
                                         "HideItemVAT_FromReceipt",//65
                                         "PriceInculdeVAT", //66

                                         "mndobin_AddOrDisInCashier",//67
                                         "EditResturantOrderPass",//68
                                         "EditDeliveryOrderPass",//69
                                         "EditTakeAwayOrderPass",//70
                                         "EditHostOrderPass",//71
                                         "printResturantOrderPass",//72
                                         "printDeliveryOrderPass",//73
                                         "printTakeAwayOrderPass",//74
                                         "printHostOrderPass",//75
                                         "delivery_prepare_time",//76
                                         "print_kitchenbones",//77
                                         "unprintItemsWithoutKitchin", //78
                                         "control_sheek",//79
                                         "control_sheek_printercode", //80
                                         "controlSheekIsFullSheek", //81

                                         "readShiftIncome", //82
                                         "shiftrepprint", //83

                                         "autoDirectDeliveryToOut",//84
                                         "autoRecieveCallCenterOrder",  //85
										 "EnterPaidCashInCashierRecipit",  //86
                                         "printSheekSerial",  //87
                                         "printSheekQR",  //88
                                         "unprintShiftSerial", //89
                                         "printCustName_Tel_InCheck", //90
                                         "BankJardInShiftStart", //91
                                         "BankJardInShiftEnd", //92
                                         "ShiftBanksCodes", //93


                                         "sheekFooter", //94
                                         "sheekHeader", //95
                                         "sheekHeaderfontSize", //96
                                         "sheekFooterfontSize", //97
                                         "sheekDesginID", //98
                                         "printAdditionalControlSheek", //99
                                         "Loyality_PointsToOneCash", //100
                                         "addationalCardPoints",  //101
                                         "Shift_Per_PC",  //102
                                         "Separted_count_OrderType", //103
                                         "Separted_count_Shift",//104
                                         "Separted_count_Manual", //105
                                         "Separted_count_Manual_pass", //106


                                         "elastix_server_ip",//107
                                         "server_port",//108
                                         "server_user_name",//109
                                         "server_passwd",//110
                                         "ElastixsAgent",//111

                                         "ScaleWeightBarcodeLength",//112                                        
                                         "ScaleWeightBarcodeStart",//113
                                         "ScaleWeightUnitcodeIndex",
                                         "ScaleWeightUnitCodeLength",
                                         "ScaleWeightQuantityLength"//116
                                        
                       }
        ;



        /// <summary>
        /// Static cache for the station's branch (Stationdata.BranchID); in this class it is filled
        /// only by GetSets and SetSets when they run for that branch.
        /// </summary>
        public static string SaleBillFooter;
        /// <summary>
        /// The parsed settings of the station's branch, assigned by GetSets.
        /// </summary>
        public static GeneralSets Settings;
        /// <summary>
        /// Device name of the printer for the control receipt, as resolved by GetControlPrinter.
        /// </summary>
        public static string control_sheek_printer;
        /// <summary>
        /// Logo bytes of the station's branch, as returned by logo().
        /// </summary>
        public static byte[] LOGO_image;



        /// <summary>
        /// Writes the logo only when there is something to change. A non-empty photo is always
        /// stored, while an empty photo is stored only when photoRemoved is set. An empty photo
        /// without that flag leaves the stored logo untouched.
        /// </summary>
        public void Setimage(int branchid, ReceiptLogo x)
        {
            if (x.photo.Length == 0)
            {
                if (x.photoRemoved)
                {
                    EditImage(branchid, x.photo);
                }
            }
            else
            {
                EditImage(branchid, x.photo);
            }
        }
        private void EditImage(int branchid, byte[] x)
        {
            cn.cmd1.Parameters.Clear();
            string q = "UPDATE branchs SET logo=@photo   where branchid=" + branchid;
            cn.cmd1.CommandText = q;
            cn.pa_VarBinary();
            cn.pa.ParameterName = "@photo";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
           

        }
        /// <summary>
        /// Follows the same pattern as EditImage for the footer text. It does not update the static
        /// SaleBillFooter, which GetSets refreshes for the station's branch.
        /// </summary>
        public void setSaleBillFooter(int branchid,string footer)
        {
            cn.cmd1.Parameters.Clear();
            string q = "UPDATE branchs SET SaleBillFooter=@footer   where branchid=" + branchid;
            cn.cmd1.CommandText = q;
            cn.pa_Varchar();
            cn.pa.ParameterName = "@footer";
            cn.pa.Value = footer;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Opens its own con so it can be called statically. Whether Read() found a row is left to
        /// the try block. With no branch row, or a database null in logo, the column access or the
        /// byte[] cast throws, and the empty catch swallows it. The method then returns whatever
        /// photo a new ReceiptLogo starts with.
        /// </summary>
        public static byte[] logo(int branchid)
        {
            con cnn = new con();
            {
                cnn.cmd1.Parameters.Clear();

                string sql = "select * from branchs where branchid=" + branchid;
                cnn.cmd1.CommandText = sql;
                cnn.rd = cnn.cmd1.ExecuteReader();
                cnn.rd.Read();
                ReceiptLogo rec = new ReceiptLogo();
                try
                {
                    rec.photo = (byte[])cnn.rd["logo"];
                }
                catch
                { }
                // The reader is closed before returning so that cnn's command can run another
                // query.
                cnn.rd.Close();
                return rec.photo;
            }        
           
        }
        /// <summary>
        /// Reads the footer through its own con. A missing branch row or column makes the access
        /// throw, and the catch leaves the result as an empty string. A database null also becomes
        /// an empty string through ToString.
        /// </summary>
        public static string GetSaleBillFooter(int branchid)
        {
            con cnn = new con();
            {
                cnn.cmd1.Parameters.Clear();

                string sql = "select * from branchs where branchid=" + branchid;
                cnn.cmd1.CommandText = sql;
                cnn.rd = cnn.cmd1.ExecuteReader();
                cnn.rd.Read();
              string SaleBillFooter="";
                try
                {
                    SaleBillFooter = cnn.rd["SaleBillFooter"].ToString();
                }
                catch
                { }
                cnn.rd.Close();
                return SaleBillFooter;
            }           
                      
        }

        /// <summary>
        /// Connection object shared by all instance methods. Each method clears cmd1.Parameters
        /// before setting new command text, because the same command keeps its parameters between
        /// calls.
        /// </summary>
        con cn = new con();

        /// <summary>
        /// Replaces all of a branch's settings. The delete and every insert run in one transaction,
        /// so either the whole new set is stored, or on any failure the rollback keeps the old rows
        /// and the exception is rethrown. Example: xs[1] = "True" stores the row (branchid,
        /// "MinceStockALlowed", "True").
        /// </summary>
        public void SetSets(int branchid,string[] xs)
        {
          
            string ss = " delete  FROM settings WHERE (branchid = @branchid)";
            // The transaction is opened on the connection behind cn.cmd1, and the command is
            // linked to it so the delete and the inserts all run under it.
            var tr = cn.cmd1.Connection.BeginTransaction();
            cn.cmd1.Transaction = tr;
            try
            {
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = ss;
                cn.pa_int();
                cn.pa.Value = branchid;
                cn.pa.ParameterName = "@branchid";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.ExecuteNonQuery();

                // xs is read in step with SETS. If xs is longer than SETS, SETS[i] throws
                // IndexOutOfRangeException, and the catch turns that into a rollback.
                for (int i=0;i<xs.Length;i++)
                {
                    // A null entry gets no row at all. GetSets then reads that property as an
                    // empty string, which parses as false or 0.
                    if (xs[i] == null) continue;
                    ss = " insert into settings (branchid,property,setting) values (@branchid,@property,@setting)";
                    cn.cmd1.Parameters.Clear();
                    cn.cmd1.CommandText = ss;
                    cn.pa_int();
                    cn.pa.Value = branchid;
                    cn.pa.ParameterName = "@branchid";
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_Varchar();
                    // The property name is taken by position, which is why the caller's array must
                    // follow the order of SETS.
                    cn.pa.Value = SETS[i];
                    cn.pa.ParameterName = "@property";
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_Varchar();
                    cn.pa.Value = xs[i];
                    cn.pa.ParameterName = "@setting";
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.ExecuteNonQuery();               
                }
                // Commits only after every insert has succeeded.
                tr.Commit();
            }
            catch
            {
                tr.Rollback();
                throw;
            }
            finally
            {
                // Detaches the finished transaction from the shared command, so later queries
                // through cn.cmd1 run without it after either a commit or a rollback.
                cn.cmd1.Transaction = null;
            }

            // Only the station's own branch is cached. Saving another branch's settings leaves the
            // static values as they were. GetSets itself already refreshes Settings, the printers,
            // the logo and the footer for this branch before it returns.
            if (branchid == Stationdata.BranchID)
            {
                Settings = GetSets(Stationdata.BranchID);
                control_sheek_printer = GetControlPrinter(Stationdata.BranchID);
                LOGO_image = logo(Stationdata.BranchID);
            }                     
        }

        /// <summary>
        /// Loads all rows for the branch into SettingTable, then fills a new GeneralSets field by
        /// field through getProperty, so SettingTable must be filled before any getProperty call. A
        /// missing row yields an empty string. Text that fails TryParse sets the field to false or
        /// 0, with doubles parsed in the current culture. Example: "DiscountOnCustBill_MaxPercent"
        /// = "12.5" gives 12.5, while "abc" gives 0. Fields in a feature group that is switched off
        /// keep the value a new GeneralSets gives them.
        /// </summary>
        public GeneralSets GetSets(int brachid)
        {
            GeneralSets gs = new GeneralSets();
            cn.cmd1.Parameters.Clear();

           
                string s = "SELECT property,[setting] FROM settings WHERE (branchid = " + brachid + ") ";
       
                System.Data.DataSet ds = new System.Data.DataSet();

                
                cn.cmd1.CommandText = s;
                cn.da.SelectCommand = cn.cmd1;
                // Fill runs the query through the shared data adapter and creates the table "gset"
                // inside the new DataSet, which becomes its Tables[0].
                cn.da.Fill(ds,"gset");
                // Stored in the instance field because getProperty reads from it instead of taking
                // the table as an argument.
                SettingTable = ds.Tables[0];
                                               
                    
              
                    //general

                    bool.TryParse(getProperty(SETS[1]), out gs.MinceStockALlowed);
                    // Text settings are assigned as read, so a missing property leaves an empty
                    // string rather than null.
                    gs.QRCodeEnglishName = getProperty(SETS[0]);
                    bool.TryParse(getProperty(SETS[2]), out gs.showItemCodeInMainProcesses);
                    bool.TryParse(getProperty(SETS[6]), out gs.SuppRetrunBillNo);
                    int.TryParse(getProperty(SETS[3]), out gs.ItemsDefaultEntery);
                    bool.TryParse(getProperty(SETS[4]), out gs.resetSearchTextWithAdding);
                    bool.TryParse(getProperty(SETS[5]), out gs.prinSuppProcessReciept);                   
                    bool.TryParse(getProperty(SETS[7]), out gs.Purchases_retrun_item_select);
                    bool.TryParse(getProperty(SETS[8]), out gs.Purchases_ShowItemNote);
                    bool.TryParse(getProperty(SETS[9]), out gs.Purchases_PrintItemNote);
                    bool.TryParse(getProperty(SETS[10]), out gs.AdminStockAlert);
                    bool.TryParse(getProperty(SETS[11]), out gs.printStock_Recieve_Permission);
                    bool.TryParse(getProperty(SETS[12]), out gs.purchasePriceAsLastPrice);
                    bool.TryParse(getProperty(SETS[13]), out gs.HidePriceInStockTransfer);
                   
                    bool.TryParse(getProperty(SETS[32]), out gs.FullScreenModeInSaleBill);
                    // Sale-bill settings, indices 14 to 41, are read only when CustSystem is on.
                    // Index 32 is read above for every version.
                    if (Versions.ProgramVersion.CustSystem)
                    {
                        bool.TryParse(getProperty(SETS[14]), out gs.quantityOneInSaleBill);
                        bool.TryParse(getProperty(SETS[15]), out gs.changePriceInSaleBill);
                        bool.TryParse(getProperty(SETS[16]), out gs.SaleBillItemDiscountPercent);
                        bool.TryParse(getProperty(SETS[17]), out gs.PrintItemdiscountprcntInSaleBill);
                        bool.TryParse(getProperty(SETS[18]), out gs.sumDiscountOnBillEnd);
                        bool.TryParse(getProperty(SETS[19]), out gs.changeItemTotalInSaleBill);
                        double.TryParse(getProperty(SETS[20]), out gs.DiscountOnCustBill_MaxPercent);
                        double.TryParse(getProperty(SETS[21]), out gs.DiscountOnCashBill_MaxPercent);
                        bool.TryParse(getProperty(SETS[22]), out gs.printStockDeliveryPermission);
                        bool.TryParse(getProperty(SETS[23]), out gs.printStockDeliveryPermissionWithDefualtUnits);
                        bool.TryParse(getProperty(SETS[24]), out gs.EnterPaidInRecipit);
                        bool.TryParse(getProperty(SETS[25]), out gs.showItemStockInSaleBill);
                        bool.TryParse(getProperty(SETS[26]), out gs.checkForSaleLessThanCost);
                        bool.TryParse(getProperty(SETS[27]), out gs.noticeForSaleLessThanCost);
                        bool.TryParse(getProperty(SETS[28]), out gs.stopSaleLessThanCost);
                        int.TryParse(getProperty(SETS[29]), out gs.custbillSale_price_id);
                        int.TryParse(getProperty(SETS[30]), out gs.cashbillSale_price_id);
                        bool.TryParse(getProperty(SETS[31]), out gs.unPrint_expiredateInCusts);
                        bool.TryParse(getProperty(SETS[33]), out gs.ShowItemCostInSaleBillByGrant);
                        bool.TryParse(getProperty(SETS[34]), out gs.Sales_ShowItemNote);
                        bool.TryParse(getProperty(SETS[35]), out gs.Sales_PrintItemNote);
                        bool.TryParse(getProperty(SETS[37]), out gs.Sales_retrun_item_select);
                        int.TryParse(getProperty(SETS[38]), out gs.default_sale_bill_paper);
                        // Read order does not matter here, since each lookup searches by name.
                        bool.TryParse(getProperty(SETS[36]), out gs.CustRetrunBillNo);
                        bool.TryParse(getProperty(SETS[39]), out gs.allowTotalPriceLessThanMinium);
                        bool.TryParse(getProperty(SETS[40]), out gs.AreaMiterSquareAdjustingToInt);
                        bool.TryParse(getProperty(SETS[41]), out gs.print_preAcc_inBills);

                    }
                    // Cashier settings, indices 42 to 93 and 100 to 106, are read only when
                    // Sale_Stock.CashierSystem is on. Entries read without TryParse, such as index
                    // 48, keep the stored text as it is.
                    if (Sale_Stock.CashierSystem)
                    {

                        //cashier 
                        bool.TryParse(getProperty(SETS[42]), out gs.show_OnlyAvaliableItemsInCashier);
                        bool.TryParse(getProperty(SETS[43]), out gs.showUnitPriceInCashier);
                        bool.TryParse(getProperty(SETS[44]), out gs.addNewRequestWhenRepeatedInCashier);
                        bool.TryParse(getProperty(SETS[45]), out gs.addToExitRequestInRepeatationInCashier);
                        double.TryParse(getProperty(SETS[46]), out gs.MaxAllowedDiscountWithpassInCashier);
                        bool.TryParse(getProperty(SETS[47]), out gs.hide_discount_add_Cashier);
                        gs.PassForDefinedDiscountInCashier = getProperty(SETS[48]);
                        gs.PassForundefinedDiscountInCashier = getProperty(SETS[49]);
                        bool.TryParse(getProperty(SETS[50]), out gs.end_table_Print_sheek);
                        gs.edit_table_order_Pass = getProperty(SETS[51]);
                        bool.TryParse(getProperty(SETS[52]), out gs.delivery_order_out_PrintSheek);
                        bool.TryParse(getProperty(SETS[53]), out gs.printDeliveryTicketForDeliveryMan);
                        bool.TryParse(getProperty(SETS[54]), out gs.ApassForHostOrder);
                        gs.hostOrderPass = getProperty(SETS[55]);
                        double.TryParse(getProperty(SETS[56]), out gs.takeAwaySerivcePercent);
                        bool.TryParse(getProperty(SETS[57]), out gs.unprintTakawayWithKitchenPrint);
                        bool.TryParse(getProperty(SETS[58]), out gs.printTakawayTicket);
                        gs.PassForCancelOrderForDelivery = getProperty(SETS[59]);
                        bool.TryParse(getProperty(SETS[60]), out gs.ViewBusyOnAddMode);
                        bool.TryParse(getProperty(SETS[61]), out gs.CashierFixedDiscountPrcnt);
                        double.TryParse(getProperty(SETS[62]), out gs.CashierFixedDiscountPrcntVal);
                        double.TryParse(getProperty(SETS[63]), out gs.FixedDiscountAfterTotal);
                        bool.TryParse(getProperty(SETS[64]), out gs.PaidEqualRequestoAuto);
                        bool.TryParse(getProperty(SETS[65]), out gs.HideItemVAT_FromReceipt);
                        bool.TryParse(getProperty(SETS[66]), out gs.PriceInculdeVAT);
                        bool.TryParse(getProperty(SETS[67]), out gs.mndobin_AddOrDisInCashier);
                        gs.EditResturantOrderPass = getProperty(SETS[68]);
                        gs.EditDeliveryOrderPass = getProperty(SETS[69]);
                        gs.EditTakeAwayOrderPass = getProperty(SETS[70]);
                        gs.EditHostOrderPass = getProperty(SETS[71]);
                        gs.printResturantOrderPass = getProperty(SETS[72]);
                        gs.printDeliveryOrderPass = getProperty(SETS[73]);
                        gs.printTakeAwayOrderPass = getProperty(SETS[74]);
                        gs.printHostOrderPass = getProperty(SETS[75]);
                        int.TryParse(getProperty(SETS[76]), out gs.delivery_prepare_time);
                        bool.TryParse(getProperty(SETS[77]), out gs.print_kitchenbones);
                        bool.TryParse(getProperty(SETS[78]), out gs.unprintItemsWithoutKitchin);
                        bool.TryParse(getProperty(SETS[79]), out gs.control_sheek);
                        // This is the same row that GetControlPrinter reads directly from the
                        // settings table for its printer lookup.
                        int.TryParse(getProperty(SETS[80]), out gs.control_sheek_printercode);
                        bool.TryParse(getProperty(SETS[81]), out gs.controlSheekIsFullSheek);
                        bool.TryParse(getProperty(SETS[102]), out gs.Shift_Per_PC);
                        bool.TryParse(getProperty(SETS[103]), out gs.Separted_count_OrderType);
                        bool.TryParse(getProperty(SETS[104]), out gs.Separted_count_Shift);
                        bool.TryParse(getProperty(SETS[105]), out gs.Separted_count_Manual);
                        gs.Separted_count_Manual_pass = getProperty(SETS[106]);

                        gs.readShiftIncome = getProperty(SETS[82]);
                        gs.shiftrepprint = getProperty(SETS[83]);

                        bool.TryParse(getProperty(SETS[84]), out gs.autoDirectDeliveryToOut);
                        bool.TryParse(getProperty(SETS[85]), out gs.autoRecieveCallCenterOrder);
                        bool.TryParse(getProperty(SETS[86]), out gs.EnterPaidCashInCashierRecipit);

                        bool.TryParse(getProperty(SETS[87]), out gs.printSheekSerial);
                        bool.TryParse(getProperty(SETS[88]), out gs.printSheekQR);
                        bool.TryParse(getProperty(SETS[89]), out gs.unprintShiftSerial);
                        bool.TryParse(getProperty(SETS[90]), out gs.printCustName_Tel_InCheck);

                        bool.TryParse(getProperty(SETS[91]), out gs.BankJardInShiftStart);
                        bool.TryParse(getProperty(SETS[92]), out gs.BankJardInShiftEnd);
                        gs.ShiftBanksCodes = getProperty(SETS[93]);


                        //Sheek setting-Cashier          
                        double.TryParse(getProperty(SETS[100]), out gs.Loyality_PointsToOneCash);
                        int.TryParse(getProperty(SETS[101]), out gs.addationalCardPoints);
                    }
                    // Receipt header and footer settings, indices 94 to 99, load only when
                    // cashier_printers_count is above zero.
                    if (Versions.ProgramVersion.cashier_printers_count > 0)
                    {
                        gs.sheekFooter = getProperty(SETS[94]);
                        gs.sheekHeader = getProperty(SETS[95]);
                        int.TryParse(getProperty(SETS[96]), out gs.sheekHeaderfontSize);
                        int.TryParse(getProperty(SETS[97]), out gs.sheekFooterfontSize);
                        int.TryParse(getProperty(SETS[98]), out gs.sheekDesginID);
                        bool.TryParse(getProperty(SETS[99]), out gs.printAdditionalControlSheek);
                    }

                    // Indices 107 to 111 load only with the callCenter flag. All five stay plain
                    // strings, including the port.
                    if (Versions.ProgramVersion.callCenter)
                    {
                        //elastix
                        gs.elastix_server_ip = getProperty(SETS[107]);
                        gs.server_port = getProperty(SETS[108]);
                        gs.server_user_name = getProperty(SETS[109]);
                        gs.server_passwd = getProperty(SETS[110]);
                        gs.ElastixsAgent = getProperty(SETS[111]);
                    }
                    // Indices 112 to 116 load only with the Weight_Scale flag.
                    // ScaleWeightBarcodeStart stays text, while the lengths and the index are
                    // parsed as int.
                    if (Versions.ProgramVersion.Weight_Scale)
                    {
                        //Scale
                        int.TryParse(getProperty(SETS[112]), out gs.ScaleWeightBarcodeLength);
                        gs.ScaleWeightBarcodeStart = getProperty(SETS[113]);
                        int.TryParse(getProperty(SETS[114]), out gs.ScaleWeightUnitcodeIndex);
                        int.TryParse(getProperty(SETS[115]), out gs.ScaleWeightUnitCodeLength);
                        int.TryParse(getProperty(SETS[116]), out gs.ScaleWeightQuantityLength);
                    }

                 


               
                // For the station's branch, publishes the result as the static Settings and
                // re-resolves the cashier and control printers, the logo and the footer. For any
                // other branch the statics are left alone, and only the returned object reflects
                // the stored values.
                if (brachid == Stationdata.BranchID)
                {
                    Settings = gs;
                    // cashier_pinter works from Stationdata.PrinterCode, not from the branch id,
                    // so it resolves this station's printer.
                    Sale_Stock.default_Cashier_bill_printer = cashier_pinter();
                    control_sheek_printer = GetControlPrinter(Stationdata.BranchID);
                    LOGO_image = logo(Stationdata.BranchID);
                    SaleBillFooter = GetSaleBillFooter(Stationdata.BranchID);

                }
                return gs;
        }
        /// <summary>
        /// Holds the property/setting rows of the branch most recently passed to GetSets. Until
        /// GetSets runs, the table is empty, so getProperty finds nothing and returns empty
        /// strings.
        /// </summary>
        DataTable SettingTable = new DataTable();

        /// <summary>
        /// Scans SettingTable from the top with a fresh reader on each call. It returns the setting
        /// text of the first row whose property equals propertyName exactly, with a case-sensitive
        /// comparison. With duplicate rows the first one wins, and no match gives an empty string.
        /// Each call is a full linear scan, so GetSets costs one scan per setting it reads.
        /// </summary>
        private string getProperty(string propertyName)
        {
            
            System.Data.DataTableReader rd = SettingTable.CreateDataReader();
            string s="";
            while(rd.Read())
            {
                if (rd.GetValue(0).ToString() == propertyName)
                {
                    try
                    {
                      // A database null in the setting column becomes an empty string through
                      // ToString.
                      s= rd.GetValue(1).ToString();
                        
                    }
                    catch { }
                    // Stops at the first match even if reading the value failed, so a later row
                    // with the same name is never used.
                    break;
                }
            }

            return s;
        }
        /// <summary>
        /// Resolves the device name of the printer assigned to this station's printer code. The
        /// name is kept only if a printer with exactly that name is installed on the machine. An
        /// empty name, or one that is not installed, falls back to the system default printer.
        /// Example: a stored name that matches no entry in InstalledPrinters leaves check false and
        /// returns GetDefaultPrinter()'s result, which is itself empty when there is no default.
        /// </summary>
        public static  string  cashier_pinter()
            {

         CashierPrinters cp = new CashierPrinters();
         string printer=    cp.GetCashierPrinter(Stationdata.PrinterCode).PrinterDevice.ToString();
         if (printer != "")
         {
             bool check = false;
             // Each installed printer name is compared with an exact, case-sensitive string match.
             foreach (string s in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
             {                 
                 if (s.ToString() == printer)
                 {
                     check = true;
                     break;
                 }
             }
             if (!check) printer = GetDefaultPrinter();
            
         }
         else
         {
             printer = GetDefaultPrinter();
         }
                return printer;
            }

        /// <summary>
        /// Finds the default printer by assigning each installed name to one PrinterSettings object
        /// and asking IsDefaultPrinter. It returns the first name that is the default, or an empty
        /// string if none is, which includes the case where no printers are installed.
        /// </summary>
        private static string GetDefaultPrinter()
            {
                System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
                foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    settings.PrinterName = printer;
                    if (settings.IsDefaultPrinter)
                        return printer;
                }
                return string.Empty;

        }
        /// <summary>
        /// Chooses the printer for the control receipt. It reads control_sheek_printercode directly
        /// from the settings table, and a nonzero code is mapped through CashierPrinters to a
        /// device name that must be installed. A missing row, a non-numeric value or 0 all leave ss
        /// at 0. Those cases, like a device that is not installed, fall back to cashier_pinter.
        /// Example: setting "3" whose device is installed returns that device, while setting "0"
        /// returns cashier_pinter().
        /// </summary>
        public string GetControlPrinter(int brachid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select * from settings  where property='control_sheek_printercode' and branchid=" + brachid;
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            int ss = 0;
            if (cn.rd.Read())
            {
                // TryParse sets ss to 0 for empty or non-numeric text, which the branch below
                // treats as no control printer being chosen.
                int.TryParse(cn.rd["setting"].ToString(), out ss);
            }
            // The shared reader is closed before CashierPrinters and cashier_pinter run, so cn's
            // command is free for later queries.
            cn.rd.Close();
            string st = "";
            if (ss != 0)
            {
                CashierPrinters cp = new CashierPrinters();
               
                   
              
                st = cp.GetCashierPrinter(ss).PrinterDevice;

                bool check = false;
                foreach (string s2 in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    if (s2.ToString() == st)
                    {
                        check = true;
                        break;
                    }
                }
                // A configured control printer that is not installed on this machine falls back to
                // the station's cashier printer rather than returning an unusable name.
                if (!check)
                {
                    st = cashier_pinter();
                }
            }
            else
            {
                st = cashier_pinter();
            }

            return st;
        }

    }
}
