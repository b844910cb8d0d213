/*
 * Prints the paperwork for one order from the cashier. The print method stores the order and its
 * items in fields. Depending on the printing mode and the general settings, it then prints a
 * customer receipt in one of four designs, opens the cash drawer, prints one slip per kitchen on
 * that kitchen's printer, and prints a control slip. setDefaultPrinter gives every print document
 * its starting printer, and print changes those names for each kitchen or for a control copy. The
 * fields orderForPrinting, itemsForPrinting, ditems, ktchnNme and controlSheek are set before the
 * Print calls that follow them.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class cashier_print : Form
    {
        public cashier_print()
        {
            InitializeComponent();
            // Assigns the starting printer of each print document as soon as the form is built.
            setDefaultPrinter();
        }
        #region -/- -/- private varibles -/- -/-
        /// <summary>
        /// Holds the mode passed to the most recent print call.
        /// </summary>
        int txtprintMode;
        /// <summary>
        /// Name of the kitchen whose slip is about to print; it is set before each kitchen Print
        /// call.
        /// </summary>
        string ktchnNme = "";

        /// <summary>
        /// The order given to the most recent print call, possibly with its OrderGuid filled in by
        /// print.
        /// </summary>
        order orderForPrinting;
        SaleBill_Item[] itemsForPrinting;
        /// <summary>
        /// Item rows for the kitchen slip currently printing; it starts as an empty 0 by 0 array.
        /// </summary>
        string[,] ditems = new string[0, 0];
        #endregion
        /// <summary>
        /// True only while a full receipt design is printing as a control copy; print resets it to
        /// false at its start and after those copies.
        /// </summary>
        bool controlSheek = false;
        private System.ComponentModel.IContainer components = null;
        
        private void cashier_print_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Points every receipt, kitchen and delivery document at the cashier bill printer, and
        /// both compact control documents at the control printer. print calls this to undo the
        /// printer changes it made for control copies.
        /// </summary>
        private void setDefaultPrinter()
        {
            printdepartsbons.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            printdepartsbons3.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            printsheek.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            printsheek2.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            printsheek3.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            printSheek4.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            Order_ticket.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            Control_sheek.PrinterSettings.PrinterName = GeneralSetting.control_sheek_printer;
            Control_sheek2.PrinterSettings.PrinterName = GeneralSetting.control_sheek_printer;
            printDeliveryEsal.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
            printDeliveryEsal2.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
        }
        #region print a cash
        PrintDocument printdepartsbons;
        PrintDocument printsheek;
        PrintDocument Order_ticket;
        PrintDocument printDeliveryEsal;
        PrintDocument Control_sheek;
        PrintDocument printsheek2;
        PrintDocument printDeliveryEsal2;
        PrintDocument Control_sheek2;
        PrintDocument printsheek3;
        PrintDocument printdepartsbons3;
        PrintDocument printSheek4;
        #endregion
        /// <summary>
        /// Copies a fixed five-byte command into unmanaged memory, sends it raw to the cashier bill
        /// printer and frees the buffer. It uses no instance state.
        /// </summary>
        public static void OpenCashDraw()
        {
            {
                byte[] OpenCashDrawCommand = { 27, 112, 48, 55, 121 };
                IntPtr ptrBufferSize = new IntPtr(0);
                // The literal 5 here, in the copy and in the send must all match the command
                // array's length.
                ptrBufferSize = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(5);
                System.Runtime.InteropServices.Marshal.Copy(OpenCashDrawCommand, 0, ptrBufferSize, 5);
                RawPrinterHelper.SendBytesToPrinter(Sale_Stock.default_Cashier_bill_printer, ptrBufferSize, 5);
                System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ptrBufferSize);
            }
        }
        /// <summary>
        /// Modes 1 to 7 are handled. The method returns true on every path that finishes normally.
        /// </summary>
        public bool print(int PrintingMode, bool print_kitchenbones, Sales_Stocks.order orderforp, params Sales_Stocks.SaleBill_Item[] details)
        {
            controlSheek = false;
            txtprintMode = PrintingMode;
            orderForPrinting = orderforp;
            // When the order has no GUID, it is looked up by order id and written into the
            // caller's order object.
            if (string.IsNullOrEmpty(orderForPrinting.OrderGuid))
            {
                orders o = new orders();
                orderForPrinting.OrderGuid = o.GetOrderGuid_OrderId(orderForPrinting.orderid);
            }
            itemsForPrinting = details;
            // The check notes are blanked while the receipt documents print below, and restored
            // before kitchen and control printing.
            string _Tempcheck_notes = orderForPrinting.check_notes;
            orderForPrinting.check_notes = "";
            #region khesmBaei
            // In mode 1 the takeaway ticket prints first if enabled. The receipt is then skipped
            // only when unprintTakawayWithKitchenPrint is set and kitchen slips are requested both
            // by the caller and by the settings.
            if (PrintingMode == 1)
            {
                if (GeneralSetting.Settings.printTakawayTicket)
                    Order_ticket.Print();

                if (GeneralSetting.Settings.unprintTakawayWithKitchenPrint & print_kitchenbones & GeneralSetting.Settings.print_kitchenbones)
                {
                }
                else
                {
                    // Design id 1 selects printsheek2, 2 selects printsheek3, 3 selects
                    // printSheek4, and any other value selects printsheek. Every receipt choice in
                    // this method uses this mapping.
                    if (GeneralSetting.Settings.sheekDesginID == 1)
                    {
                        printsheek2.Print();
                    }
                    else if (GeneralSetting.Settings.sheekDesginID == 2)
                    {
                        printsheek3.Print();
                    }
                    else if (GeneralSetting.Settings.sheekDesginID == 3)
                    {
                        printSheek4.Print();
                    }
                    else
                    {
                        printsheek.Print();
                    }
                }
            }

            if (PrintingMode == 1)
            {
                // Only mode 1 opens the drawer, and it does so after its receipt has been handled.
                OpenCashDraw();
            }

            // Modes 3, 5, 6 and 7 print a receipt here with no ticket and no drawer. Modes 2 and 4
            // print none.
            if (PrintingMode == 7 || PrintingMode == 3 || PrintingMode == 5 || PrintingMode == 6)
            {
                if (GeneralSetting.Settings.sheekDesginID == 1)
                {
                    printsheek2.Print();
                }
                else if (GeneralSetting.Settings.sheekDesginID == 2)
                {
                    printsheek3.Print();
                }
                else if (GeneralSetting.Settings.sheekDesginID == 3)
                {
                    printSheek4.Print();
                }
                else
                {
                    printsheek.Print();
                }
            }
            #endregion

            // Restores the notes cleared above so later printing sees them.
            orderForPrinting.check_notes = _Tempcheck_notes;
            // Kitchen slips need both the caller's flag and the general setting.
            if (print_kitchenbones && GeneralSetting.Settings.print_kitchenbones)
            {
                orders o = new orders();
                kitchensPrinters p = new kitchensPrinters();
                kitchens k = new kitchens();
                // This branch runs when autoDirectDeliveryToOut is on, or the mode is 1, 2 or 5.
                // For example, mode 4 with the setting off gives !(true && true && true) = false
                // and is not mode 5, so the else-if runs. Mode 3 with the setting off matches
                // neither branch and prints no kitchen slips.
                if (!(!GeneralSetting.Settings.autoDirectDeliveryToOut && PrintingMode != 1 && PrintingMode != 2) || PrintingMode == 5)
                {
                    // This branch reads kitchens and items from the stored order by its id. The
                    // branch below builds them from the details passed in.
                    int[] x = o.GetKitchensInOrder(orderforp.orderid);
                    foreach (int i in x)
                    {
                        ditems = o.GetKitchenitemsInOrder(orderforp.orderid, i);
                        // Both kitchen designs are aimed at this kitchen's printer for the branch.
                        // The names stay changed after print returns.
                        printdepartsbons.PrinterSettings.PrinterName = p.GetKitchenPrinter(i, Stationdata.BranchID);
                        printdepartsbons3.PrinterSettings.PrinterName = printdepartsbons.PrinterSettings.PrinterName;
                        
                        // Kitchen id 0 gathers items with no kitchen. Those items print under a
                        // fixed label unless unprintItemsWithoutKitchin is set.
                        if (i != 0)
                        {
                            ktchnNme = k.GetKitchen(i).kitchenname;
                            // Design 2 uses printdepartsbons3, and every other design uses
                            // printdepartsbons.
                            if (GeneralSetting.Settings.sheekDesginID == 2)
                                printdepartsbons3.Print();
                            else
                                printdepartsbons.Print();
                        }
                        else
                        {
                            if (!GeneralSetting.Settings.unprintItemsWithoutKitchin)
                            {
                                ktchnNme = "بدون مطبخ";
                                if (GeneralSetting.Settings.sheekDesginID == 2)
                                    printdepartsbons3.Print();
                                else
                                    printdepartsbons.Print();
                            }
                        }
                    }
                }
                else if (PrintingMode == 4 || PrintingMode == 6)
                {
                    int[] x = o.GetKitchensInTableOrder(details);
                    // Each row holds the kitchen id as text in column 0, and the values copied
                    // into ditems in columns 1 to 3.
                    string[,] kitchenItems = o.GetkitchenitemsInTableOrder(details);

                    foreach (int i in x)
                    {
                        // Two passes first count the rows for kitchen i and then fill an array of
                        // exactly that size. For example, with row kitchen ids "2", "5", "2" and i
                        // = 2, j becomes 2, and ditems gets columns 1 to 3 of the first and third
                        // rows.
                        int j = 0;
                        //count
                        for (int _i = 0; _i < kitchenItems.GetLength(0); _i++)
                        {
                            if (kitchenItems[_i, 0] == i.ToString())
                            {
                                j++;
                            }
                        }


                        ditems = new string[j, 3];
                        j = 0;
                        //get
                        for (int _i = 0; _i < kitchenItems.GetLength(0); _i++)
                        {
                            if (kitchenItems[_i, 0] == i.ToString())
                            {
                                ditems[j, 0] = kitchenItems[_i, 1];
                                ditems[j, 1] = kitchenItems[_i, 2];
                                ditems[j, 2] = kitchenItems[_i, 3];
                                j++;
                            }
                        }

                        printdepartsbons.PrinterSettings.PrinterName = p.GetKitchenPrinter(i, Stationdata.BranchID);
                        printdepartsbons3.PrinterSettings.PrinterName = printdepartsbons.PrinterSettings.PrinterName;

                        if (i != 0)
                        {
                            ktchnNme = k.GetKitchen(i).kitchenname;
                            if (GeneralSetting.Settings.sheekDesginID == 2)
                                printdepartsbons3.Print();
                            else
                                printdepartsbons.Print();
                        }
                        else
                        {
                            if (!GeneralSetting.Settings.unprintItemsWithoutKitchin)
                            {
                                ktchnNme = "بدون مطبخ";
                                if (GeneralSetting.Settings.sheekDesginID == 2)
                                    printdepartsbons3.Print();
                                else
                                    printdepartsbons.Print();
                            }
                        }
                    }
                }
            }
            // Since & binds tighter than || and &&, this reads as (MarketCash case & flag) ||
            // ((enabled & flag || mode 2) && not MarketCash). With MarketCashInsteadOfCashier set,
            // a slip needs a mode other than 1, control_sheek on, a non-empty control printer and
            // the kitchen flag. Without it, mode 2 alone is enough; for example, mode 2 with the
            // kitchen flag false still prints.
            if (((PrintingMode != 1) && (Versions.ProgramVersion.MarketCashInsteadOfCashier) && GeneralSetting.Settings.control_sheek && GeneralSetting.control_sheek_printer != "") & print_kitchenbones || (((GeneralSetting.Settings.control_sheek && GeneralSetting.control_sheek_printer != "") & print_kitchenbones) || PrintingMode == 2) && !Versions.ProgramVersion.MarketCashInsteadOfCashier)
            {
                // The full receipt design is printed as the control slip, with controlSheek raised
                // for the length of these copies.
                if (GeneralSetting.Settings.controlSheekIsFullSheek)
                {
                    controlSheek = true;
                    if (GeneralSetting.Settings.sheekDesginID == 1)
                    {
                        // This points the receipt document at the control printer. The name is set
                        // back after the control slips print.
                        printsheek2.PrinterSettings.PrinterName = GeneralSetting.control_sheek_printer;
                        printsheek2.Print();
                        // In mode 2, printAdditionalControlSheek adds a second identical copy.
                        if (GeneralSetting.Settings.printAdditionalControlSheek && PrintingMode == 2)
                            printsheek2.Print();
                    }
                    else if (GeneralSetting.Settings.sheekDesginID == 2)
                    {
                        printsheek3.PrinterSettings.PrinterName = GeneralSetting.control_sheek_printer;
                        printsheek3.Print();
                        if (GeneralSetting.Settings.printAdditionalControlSheek && PrintingMode == 2)
                            printsheek3.Print();
                    }
                    else if (GeneralSetting.Settings.sheekDesginID == 3)
                    {
                        printSheek4.PrinterSettings.PrinterName = GeneralSetting.control_sheek_printer;
                        printSheek4.Print();
                        if (GeneralSetting.Settings.printAdditionalControlSheek && PrintingMode == 2)
                            printSheek4.Print();
                    }
                    else
                    {
                        printsheek.PrinterSettings.PrinterName = GeneralSetting.control_sheek_printer;
                        printsheek.Print();
                        if (GeneralSetting.Settings.printAdditionalControlSheek && PrintingMode == 2)
                            printsheek.Print();
                    }
                    controlSheek = false;
                    // Restoring defaults also points both kitchen documents back at the cashier
                    // bill printer.
                    setDefaultPrinter();
                }
                else
                {
                    // Otherwise the compact control document prints: Control_sheek2 for any design
                    // id above 0, Control_sheek otherwise.
                    if (GeneralSetting.Settings.sheekDesginID > 0)
                        Control_sheek2.Print();
                    else
                        Control_sheek.Print();
                }
            }
            // Clears the form's background image before reporting success.
            this.BackgroundImage = null;
            return true;
        }
    }
}
