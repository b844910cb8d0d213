/*
 * Builds a settings window for the sales and stock program; its many controls are declared as
 * fields and laid out by InitializeComponent. The constructor fills the lists the form needs
 * (cashier printers, paper sizes and price modes) and attaches a context menu to the picture. It
 * then hides or disposes tabs and controls for features that the Versions.ProgramVersion flags
 * turn off, and for setups where Sale_Stock.CashierSystem is false. The Load handler runs after
 * construction: it maximizes the window, reads the chosen branch, puts the branch name in the
 * title and calls databind. fillprices keeps each price text box and its id box in step, index for
 * index.
 */
using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class GeneralSettings : Form
    {
        private Button clos;
        private Button save;
        private Label title;
        private Panel panel1;
        private TabControl tabControl1;
        private TabPage tabPage2;
        internal PictureBox PictureBox1;
        private Button button1;
        private Button button2;
        private Label label6;
        private TextBox sheek_footer;
        private Label label5;
        private TabPage tabPage3;
        private Label label20;
        private TextBox user_name;
        private Label label21;
        private Label label22;
        private TextBox server_ip;
        private TextBox passwd;
        private TextBox port_no;
        private Label label23;
        private Label label24;
        private TextBox agent_txt;
        private Label label26;
        private TabPage tabPage4;
        private NumericUpDown sheekFooterfontSize;
        private Label label31;
        private NumericUpDown sheekHeaderfontSize;
        private Label label32;
        private Label label33;
        private TextBox sheekHeader;
        private NumericUpDown ScaleWeightUnitCodeLength;
        private Label label36;
        private NumericUpDown ScaleWeightBarcodeLength;
        private Label label35;
        private Label label37;
        private TextBox ScaleWeightBarcodeStart;
        private NumericUpDown ScaleWeightUnitcodeIndex;
        private Label label38;
        private NumericUpDown ScaleWeightQuantityLength;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label43;
        private TabPage tabPage1;
        private Label label34;
        private CheckBox FullScreenModeInSaleBill;
        private Label label12;
        private ComboBox print_paper;
        /// <summary>
        /// Right-click menu for PictureBox1. It gets two items in the constructor: the first calls
        /// mi_loadimage and the second calls mi_delimage.
        /// </summary>
        private ContextMenu cm = new ContextMenu();
        /// <summary>
        /// Branch whose settings the form shows. It stays 0 until GeneralSettings_Load copies
        /// SelectBranch.BranchID into it.
        /// </summary>
        private int BranchID = 0;
        /// <summary>
        /// Starts false and becomes true only when the picture is cleared through the context menu,
        /// so an explicit removal can be told apart from a picture that was simply never set.
        /// </summary>
        private bool photoremoved = false;
        /// <summary>
        /// Hidden companion to cashbillSale_price: fillprices adds the same price modes to both
        /// boxes in the same order, so position n here holds the pricemodetxt index, as text, of
        /// the mode shown at position n there.
        /// </summary>
        private ComboBox cashbillSale_price_id;
        private ComboBox custbillSale_price_id;
        private CheckBox EnterPaidInRecipit;
        private CheckBox changeItemTotalInSaleBill;
        private CheckBox changePriceInSaleBill;
        private Label cashbillSale_price_label;
        private CheckBox showItemStockInSaleBill;
        private ComboBox cashbillSale_price;
        private NumericUpDown CashmaxDiscount;
        private Label custbillSale_price_label;
        private NumericUpDown custmaxDiscount;
        private ComboBox custbillSale_price;
        private CheckBox itemdiscountprcntInSaleBill;
        private CheckBox printStockDeliveryPermission;
        private Label label2;
        private Label label3;
        private Label label1;
        private Label minprice_label;
        private CheckBox custRetrun_billnoRequest;
        private TabPage tabPage5;
        private CheckBox allowStockMince;
        private Label label25;
        private ComboBox ItemsDefaultEntery;
        private Label label44;
        private TabPage cashierscreen_sets;
        private RadioButton addToExitRequestInRepeatationInCashier;
        private RadioButton addNewRequestWhenRepeatedInCashier;
        private Label label45;
        private TextBox PassForundefinedDiscountInCashier;
        private NumericUpDown MaxAllowedDiscountWithpassInCashier;
        private Label label29;
        private Label MaxAllowedDiscountWithpassInCashier_label;
        private Label repeatedItemRequestInCashier_label;
        private CheckBox showUnitPriceInCashier;
        private NumericUpDown takeAwaySerivcePercent;
        private Label label28;
        private CheckBox show_OnlyAvaliableItemsInCashier;
        private Label label27;
        private Panel delivery_prepare_panel;
        private Label label14;
        private NumericUpDown delivery_prepar;
        private Label label13;
        private CheckBox delivery_order_out_PrintSheek;
        private Label label18;
        private Label label19;
        private Label restart_count_label;
        private TextBox restart_count_pass;
        private RadioButton manual_count;
        private RadioButton continued_count;
        private RadioButton shift_count;
        private CheckBox ordertype_count;
        private Label label15;
        private RadioButton radioButton1;
        private RadioButton ShiftPerPC;
        private Label label11;
        private TextBox EditResturantOrderPass;
        private CheckBox end_table_Print_sheek;
        private CheckBox kitchenbones;
        /// <summary>
        /// Filled with printername in one loop, so the printer code at position n belongs to the
        /// printer name at position n.
        /// </summary>
        private ComboBox printercode;
        private ComboBox printername;
        private CheckBox print_control_sheek;
        private TextBox shiftrepprint;
        private Panel host_panel;
        private CheckBox passForHostOrder;
        private TextBox hostOrderPass;
        private Label label9;
        private Label label4;
        private TextBox PassForDefinedDiscountInCashier;
        private TextBox readShiftIncomePass;
        private TextBox edit_table_order_Pass;
        private Label label8;
        private Label label7;
        private CheckBox quantityOneInSaleBill;
        private RadioButton stopSaleLessThanCost;
        private RadioButton noticeForSaleLessThanCost;
        private GroupBox groupBox3;
        private Label label47;
        private TextBox printHostOrderPass;
        private Label label48;
        private TextBox printTakeAwayOrderPass;
        private Label label49;
        private TextBox printDeliveryOrderPass;
        private Label label50;
        private TextBox printResturantOrderPass;
        private Label label17;
        private TextBox EditHostOrderPass;
        private Label label16;
        private TextBox EditTakeAwayOrderPass;
        private Label label10;
        private TextBox EditDeliveryOrderPass;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private Label label30;
        private CheckBox checkForSaleLessThanCost;
        private CheckBox unprintTakawayWithKitchenPrint;
        private CheckBox unPrint_expiredateInCusts;
        private Label label42;
        private TextBox PassForCancelOrderForDelivery;
        private GroupBox groupBox4;
        private RadioButton radioButton2;
        private RadioButton Sales_retrun_item_select;
        private CheckBox ShowItemCostInSaleBillByGrant;
        private GroupBox groupBox5;
        private RadioButton radioButton3;
        private RadioButton Purchases_retrun_item_select;
        private CheckBox suppretrunbillno;
        private CheckBox Purchases_PrintItemNote;
        private CheckBox Purchases_ShowItemNote;
        private CheckBox Sales_PrintItemNote;
        private CheckBox Sales_ShowItemNote;
        private CheckBox resetSearchTextWithAdding;
        private CheckBox prinSuppProcessReciept;
        private CheckBox allowTotalPriceLessThanMinium;
        private CheckBox AdminStockAlert;
        private CheckBox ViewBusyOnAddMode;
        private CheckBox printTakawayTicket;
        private CheckBox unprintItemsWithoutKitchin;
        private CheckBox printDeliveryTicketForDeliveryMan;
        private CheckBox autoRecieveCallCenterOrder;
        private Label label51;
        private Label label46;
        private Panel panel3;
        private RadioButton controlSheekIsFullSheek;
        private RadioButton controlsheekIsPreparingOnly;
        private Label label52;
        private Panel panel2;
        private RichTextBox saleBillFooter;
        private CheckBox showItemCodeInMainProcesses;
        private CheckBox printStockDeliveryPermissionWithDefualtUnits;
        private CheckBox PrintItemdiscountprcntInSaleBill;
        private CheckBox sumDiscountOnBillEnd;
        private TabControl tabControl2;
        private TabPage tabPage8;
        private TabPage tabPage6;
        private CheckBox bankJardShiftEnd;
        private CheckBox bankJardShiftStart;
        private TabPage tabPage7;
        private Label label53;
        private CheckBox autoDirectDeliveryToOut;
        private CheckBox AreaMiterSquareAdjustingToInt;
        private GroupBox groupBox6;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn groupcode;
        private DataGridViewTextBoxColumn groupname;
        private DataGridViewButtonColumn del;
        private ComboBox bankid;
        private ComboBox bankname;
        private Label label54;
        private Button savecompontent;
        private CheckBox printStock_Recieve_Permission;
        private CheckBox print_preAcc_inBills;
        private Label label55;
        private ComboBox sheekDesginID;
        private CheckBox EnterPaidCashInCashierRecipit;
        private CheckBox purchasePriceAsLastPrice;
        private CheckBox printAdditionalControlSheek;
        private CheckBox hide_discount_add_Cashier;
        private TabPage tabPage9;
        private TextBox Loyality_PointsToOneCash;
        private Label label56;
        private CheckBox CashierFixedDiscountPrcnt;
        private Label label57;
        private NumericUpDown CashierFixedDiscountPrcntVal;
        private CheckBox HidePriceInStockTransfer;
        private CheckBox PaidEqualRequestoAuto;
        private CheckBox FixedDiscountAfterTotal_label;
        private NumericUpDown FixedDiscountAfterTotal;
        private NumericUpDown addationalCardPoints;
        private Label label58;
        private CheckBox HideItemVAT_FromReceipt;
        private CheckBox PriceInculdeVAT;
        private CheckBox printCustName_Tel_InCheck;
        private CheckBox printSheekSerial;
        private CheckBox unprintShiftSerial;
        private CheckBox mndobin_AddOrDisInCashier;
        private CheckBox printSheekQR;
        private TextBox QRCodeEnglishName;
        private Label label59;
        /// <summary>
        /// Designer container for components. It starts null and is presumably created by
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public GeneralSettings()
        {
            // Must run first, because every field used below (combo boxes, tabs, panels) is
            // created here; touching one earlier would throw a NullReferenceException.
            InitializeComponent();
            // Here To Add Thermal Printers
            CashierPrinter[] pname;
            CashierPrinters chpr = new CashierPrinters();
            pname = chpr.GetAllCashierPrinters();
            // Adds each printer's code and name to two separate boxes in the same order, so the
            // two lists line up by index. If GetAllCashierPrinters returns an empty array, both
            // boxes stay empty.
            for (int i = 0; i < pname.Length; i++)
            {
                printercode.Items.Add(pname[i].PrinterCode);
                printername.Items.Add(pname[i].PrinterName);
            }
            foreach (string paper in Sales_Stocks.Sale_Stock.print_papers)
            {
                print_paper.Items.Add(paper);
            }
            MenuItem mi = new MenuItem("تحميل صورة");
            mi.Click += new EventHandler(mi_loadimage);
            cm.MenuItems.Add(mi);
            mi = new MenuItem("إفراغ الصورة");
            mi.Click += new EventHandler(mi_delimage);
            cm.MenuItems.Add(mi);
            // Right-to-left menu layout, matching the Arabic item captions.
            cm.RightToLeft = RightToLeft.Yes;
            PictureBox1.ContextMenu = cm;
            // Fills the customer and cash-bill price lists before the later visibility rules run
            // and before Load calls databind.
            fillprices();
            // These two panels are simply shown or hidden by their license flags. In cashier mode
            // they may be hidden again further down.
            host_panel.Visible = Versions.ProgramVersion.hosting;
            delivery_prepare_panel.Visible = Versions.ProgramVersion.delivery;
            if (!Versions.ProgramVersion.barcode)
            {
                // Drops the fourth default-entry option when barcode support is off. This assumes
                // the designer gave the box at least four items; with fewer, RemoveAt(3) throws
                // ArgumentOutOfRangeException.
                ItemsDefaultEntery.Items.RemoveAt(3);
            }
            // Tabs are disposed from the highest index down (5, 4, 3, then 1). Disposing a page
            // also removes it from TabPages, which shifts every later page down one place, so
            // working downward keeps each lower index pointing at the page it was written for.
            if (!Versions.ProgramVersion.Weight_Scale)
            {
                tabControl1.TabPages[5].Dispose();
            }
            if (!Versions.ProgramVersion.callCenter)
            {
                tabControl1.TabPages[4].Dispose();
            }
            // With no cashier printers licensed, the printer tab goes, and so does the option to
            // print supplier process receipts, which would have no printer to use.
            if (Versions.ProgramVersion.cashier_printers_count == 0)
            {
                tabControl1.TabPages[3].Dispose();
                prinSuppProcessReciept.Visible = false;
            }
            if (!Versions.ProgramVersion.CustSystem)
            {
                tabControl1.TabPages[1].Dispose();
            }
            // In cashier mode every tab stays, and single controls are hidden per feature. Outside
            // cashier mode only the tab handled by the else branch below is removed.
            if (Sales_Stocks.Sale_Stock.CashierSystem)
            {
                if (!Versions.ProgramVersion.callCenter) autoRecieveCallCenterOrder.Visible = false;
                if (!Versions.ProgramVersion.avaliable_items) show_OnlyAvaliableItemsInCashier.Visible = false;
                // With kitchens at 0, every kitchen-dependent print option is hidden.
                // unprintTakawayWithKitchenPrint is also hidden in the takeAway block, so it
                // vanishes if either feature is off.
                if (Versions.ProgramVersion.kitchens == 0)
                {
                    kitchenbones.Visible = false;
                    unprintItemsWithoutKitchin.Visible = false;
                    unprintTakawayWithKitchenPrint.Visible = false;
                }
                if (!Versions.ProgramVersion.hosting)
                {
                    host_panel.Visible = false;
                    EditHostOrderPass.Visible = false;
                    printHostOrderPass.Visible = false;
                    label17.Visible = false;
                    label47.Visible = false;
                }
                // Without delivery, the delivery passwords, delivery-man ticket and auto-direct
                // option are hidden along with their labels, leaving no empty captions.
                if (!Versions.ProgramVersion.delivery)
                {
                    delivery_order_out_PrintSheek.Visible = false;
                    label42.Visible = false;
                    PassForCancelOrderForDelivery.Visible = false;
                    printDeliveryTicketForDeliveryMan.Visible = false;
                    EditDeliveryOrderPass.Visible = false;
                    printDeliveryOrderPass.Visible = false;
                    label10.Visible = false;
                    label49.Visible = false;
                    autoDirectDeliveryToOut.Visible = false;
                }
                // Zero licensed tables hides every table-order option: end-of-table print, table
                // edit and print passwords, and the busy-table view.
                if (Versions.ProgramVersion.restuerant_tables_count == 0)
                {
                    end_table_Print_sheek.Visible = false;
                    label4.Visible = false;
                    edit_table_order_Pass.Visible = false;
                    ViewBusyOnAddMode.Visible = false;
                    EditResturantOrderPass.Visible = false;
                    printResturantOrderPass.Visible = false;
                    label11.Visible = false;
                    label50.Visible = false;
                }
                // Hiding a control twice has no effect, so the repeated printTakawayTicket line
                // changes nothing.
                if (!Versions.ProgramVersion.takeAway)
                {
                    printTakawayTicket.Visible = false;
                    unprintTakawayWithKitchenPrint.Visible = false;
                    takeAwaySerivcePercent.Visible = false;
                    label27.Visible = false;
                    label28.Visible = false;
                    EditTakeAwayOrderPass.Visible = false;
                    printTakawayTicket.Visible = false;
                    label16.Visible = false;
                    label48.Visible = false;
                }                               
            }
            else tabControl1.TabPages[Versions.ProgramVersion.CustSystem ? 2 : 1].Dispose();
            // Applies whether or not cashier mode is on, so takeaway ticket printing and panel2
            // can be hidden here even when the takeAway block above left them visible.
            if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
            {
                printTakawayTicket.Visible = false;
                panel2.Visible = false;
                label51.Visible = false;
            }
        }
        /// <summary>
        /// Builds two matching pairs of lists: customer-bill and cash-bill price names, each with a
        /// hidden id list. Mode 0 is always added, and modes 1 to 6 are added in order only when
        /// their Sale_Stock switch is on, so the id list holds the pricemodetxt index of each shown
        /// name. Example: with Multi_Price and only Total_Price on, the names are pricemodetxt[0]
        /// and [2] and the ids are "0" and "2", so picking position 1 means price mode 2.
        /// </summary>
        void fillprices()
        {
            // Without Multi_Price, only mode 0 is offered and the price choosers are hidden,
            // because there is nothing to choose.
            if (Sale_Stock.Multi_Price)
            {
                custbillSale_price.Items.Add(Sale_Stock.pricemodetxt[0]);
                custbillSale_price_id.Items.Add(0.ToString());
                if (Sale_Stock.Half_total_Price)
                {
                    custbillSale_price.Items.Add(Sale_Stock.pricemodetxt[1]);
                    custbillSale_price_id.Items.Add(1.ToString());
                }
                if (Sale_Stock.Total_Price)
                {
                    custbillSale_price.Items.Add(Sale_Stock.pricemodetxt[2]);
                    custbillSale_price_id.Items.Add(2.ToString());
                }
                if (Sale_Stock.CustPrice)
                {
                    custbillSale_price.Items.Add(Sale_Stock.pricemodetxt[3]);
                    custbillSale_price_id.Items.Add(3.ToString());
                }
                if (Sale_Stock.CustPrice_Partial_price_Precentage)
                {
                    custbillSale_price.Items.Add(Sale_Stock.pricemodetxt[4]);
                    custbillSale_price_id.Items.Add(4.ToString());
                }
                if (Sale_Stock.CustPrice_Half_Total_price_Precentage)
                {
                    custbillSale_price.Items.Add(Sale_Stock.pricemodetxt[5]);
                    custbillSale_price_id.Items.Add(5.ToString());
                }
                if (Sale_Stock.CustPrice_Total_price_Precentage)
                {
                    custbillSale_price.Items.Add(Sale_Stock.pricemodetxt[6]);
                    custbillSale_price_id.Items.Add(6.ToString());
                }
                //cash
                cashbillSale_price.Items.Add(Sale_Stock.pricemodetxt[0]);
                cashbillSale_price_id.Items.Add(0.ToString());
                if (Sale_Stock.Half_total_Price)
                {
                    cashbillSale_price.Items.Add(Sale_Stock.pricemodetxt[1]);
                    cashbillSale_price_id.Items.Add(1.ToString());
                }
                if (Sale_Stock.Total_Price)
                {
                    cashbillSale_price.Items.Add(Sale_Stock.pricemodetxt[2]);
                    cashbillSale_price_id.Items.Add(2.ToString());
                }
                if (Sale_Stock.CustPrice)
                {
                    cashbillSale_price.Items.Add(Sale_Stock.pricemodetxt[3]);
                    cashbillSale_price_id.Items.Add(3.ToString());
                }
                if (Sale_Stock.CustPrice_Partial_price_Precentage)
                {
                    cashbillSale_price.Items.Add(Sale_Stock.pricemodetxt[4]);
                    cashbillSale_price_id.Items.Add(4.ToString());
                }
                if (Sale_Stock.CustPrice_Half_Total_price_Precentage)
                {
                    cashbillSale_price.Items.Add(Sale_Stock.pricemodetxt[5]);
                    cashbillSale_price_id.Items.Add(5.ToString());
                }
                if (Sale_Stock.CustPrice_Total_price_Precentage)
                {
                    cashbillSale_price.Items.Add(Sale_Stock.pricemodetxt[6]);
                    cashbillSale_price_id.Items.Add(6.ToString());
                }

            }
            else
            {
                custbillSale_price.Items.Add(Sale_Stock.pricemodetxt[0]);
                custbillSale_price_id.Items.Add(0.ToString());
                cashbillSale_price.Items.Add(Sale_Stock.pricemodetxt[0]);
                cashbillSale_price_id.Items.Add(0.ToString());
                custbillSale_price.SelectedIndex = 0;
                cashbillSale_price.SelectedIndex = 0;
                custbillSale_price_label.Visible = false;
                cashbillSale_price_label.Visible = false;
                custbillSale_price.Visible = false;
                cashbillSale_price.Visible = false;
            }
            // Both name lists always hold at least mode 0, so index 0 is always valid here. The id
            // boxes' selection is not set in this method.
            custbillSale_price.SelectedIndex = 0;
            cashbillSale_price.SelectedIndex = 0;
        }
        /// <summary>
        /// Context-menu handler that hands the work to Load_image.
        /// </summary>
        void mi_loadimage(object sender, EventArgs e)
        {
            Load_image();
        }
        void mi_delimage(object sender, EventArgs e)
        {
            // Clears the shown image and records the removal in photoremoved.
            PictureBox1.Image = null;
            photoremoved = true;
        }
        void GeneralSettings_Load(object sender, EventArgs e)
        {
            // Maximizes first, then reads Width below to centre the title.
            WindowState = FormWindowState.Maximized;
            // Takes the branch chosen elsewhere. It feeds the title lookup and is set before
            // databind runs.
            BranchID = SelectBranch.BranchID;
            barnchs fact = new barnchs();
            // GetBranch is expected to find a branch for BranchID; if it returned null, reading
            // Branchtname would throw.
            title.Text = "الإعــدادت الـعـامــة - " + fact.GetBranch(BranchID).Branchtname;
            // Centres the title horizontally. For example, with a form 1000 wide and a title 300
            // wide, Left becomes (1000 - 300) / 2 = 350. A title wider than the form gives a
            // negative Left.
            title.Left = (Width - title.Width) / 2;
            // Runs last, after the constructor has already filled the printer, paper and price
            // lists, so selections loaded here have items to match.
            databind();
        }
    }
}
