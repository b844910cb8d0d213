/*
 * Runs the main window, an MDI container that hosts every other screen as a child. The constructor
 * sets Arabic culture, and Edition hides menu items for features that the flags in
 * Versions.ProgramVersion and Sale_Stock leave out. MainForm_Load checks the connection, record
 * counts and station registration. LogIn then enables items by user grant and sets the shift menus
 * through ShiftStatus. Menu clicks build a new form and pass it to showform, showForm2 or
 * showForm3, which reuse an open child with the same Name. Static timers let other forms request a
 * child, or a full-screen change, that runs on a later tick.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Main MDI window. Its static members (timers, resource manager, pending form) are reached by
    /// other forms without a reference to the instance that Program.Main runs. Instance members
    /// hold the saved window size, the login-once flag and the child cycling index.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Public flag that hideForm_Close sets to true just before it stops the thread and exits.
        /// It starts false, and nothing in this class sets it back.
        /// </summary>
        public static bool hiddenForClose = false;
        /// <summary>
        /// Width saved by change_CashMode when full-screen mode starts, so that leaving the mode
        /// can restore it. It stays 0 until the first switch into full-screen mode.
        /// </summary>
        int xwidth = 0;
        /// <summary>
        /// Height saved alongside xwidth. It is restored together with the width when full-screen
        /// mode is turned off.
        /// </summary>
        int xheight = 0;
        /// <summary>
        /// True until the first successful LogIn. LogIn runs again after Relogin, and this flag
        /// stops MainForm_FormClosing from being attached a second time. Without it, each relogin
        /// would add another exit confirmation prompt.
        /// </summary>
        bool first = true;

        /// <summary>
        /// The constructor sets this to the .ar resource set, and set_lang swaps it between .ar and
        /// .en. TextString reads from it, so TextString only works once the constructor has run.
        /// </summary>
        static ResourceManager res_man;     // declare Resource manager to access to specific cultureinfo
        /// <summary>
        /// Culture passed to GetString by TextString. It is kept in step with res_man: both are set
        /// together in the constructor and in both branches of set_lang.
        /// </summary>
        static CultureInfo cul;
        /// <summary>
        /// Static timer used to open a child form from other code. ShowEditForm stores the form and
        /// enables the timer. The constructor attaches showFormAlert_Tick_1, which shows the form
        /// on the next tick and then disables the timer, so each request produces one showform
        /// call.
        /// </summary>
        public static System.Windows.Forms.Timer showFormAlert = new System.Windows.Forms.Timer();
        /// <summary>
        /// Static timer that applies a full-screen request. Change_FullScreenMode enables it.
        /// showFormAlert_Tick_2, attached in the constructor, calls change_CashMode with cash_mode
        /// and then disables the timer.
        /// </summary>
        public static System.Windows.Forms.Timer changeCashMode = new System.Windows.Forms.Timer();
        /// <summary>
        /// Form waiting to be shown by the showFormAlert tick. Each ShowEditForm call overwrites
        /// it, so if two requests arrive before one tick, only the last form is shown.
        /// </summary>
        static Form chxf;
        /// <summary>
        /// Index into MdiChildren used by change_form_Click to step through open children. It is
        /// incremented first and wraps to 0 once it reaches the child count.
        /// </summary>
        int active_child_form = 0;
        /// <summary>
        /// Requested full-screen state. Change_FullScreenMode sets it and fullModeBTN_Click flips
        /// it. The changeCashMode tick reads it, so the last value written before the tick is the
        /// one applied.
        /// </summary>
        private static bool cash_mode = false;
        /// <summary>
        /// Called from MainForm_Load when the database holds more stocks, banks or demo records
        /// than this build allows. It marks hiddenForClose, aborts the calling thread and asks the
        /// application to exit.
        /// </summary>
        public static void hideForm_Close()
        {
            hiddenForClose = true;
            System.Threading.Thread.CurrentThread.Abort();
            Application.Exit();
        }
        /// <summary>
        /// Order matters here. The timers are wired first. The thread cultures are set before
        /// InitializeComponent, because the designer code applies resources for the current UI
        /// culture, so menus start in Arabic. Edition runs last because it changes controls that
        /// InitializeComponent creates.
        /// </summary>
        public MainForm()
        {
            // Each MainForm constructed adds these handlers to the same static timers.
            showFormAlert.Tick += new EventHandler(showFormAlert_Tick_1);
            changeCashMode.Tick += new EventHandler(showFormAlert_Tick_2);
            // ar-EG governs number and date formatting on this thread, for example the date and
            // time labels updated by timer1_Tick_1. The UI culture on the next line decides which
            // localized resources ApplyResources loads.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ar-EG");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ar");
            // TextString passes this culture to GetString. set_lang replaces it together with
            // res_man.
            cul = System.Globalization.CultureInfo.CreateSpecificCulture("ar");
            InitializeComponent();
            // These two texts must equal the values set_lang writes. LogIn compares Lang_lb.Text
            // with the thread culture to decide whether set_lang has to be called again.
            Lang_Change.Text = "English Language";
            Lang_lb.Text = "العربية";
            // Loads the resource set named Sales_Stocks.Properties.ar from this assembly.
            // TextString reads from it until set_lang switches to the .en set.
            res_man = new ResourceManager("Sales_Stocks.Properties.ar", typeof(MainForm).Assembly);
            // The language switch, its status label and its separator are shown only in
            // Cashier_System builds that are not MarketCashInsteadOfCashier. The same test is
            // repeated for each of the three items.
            Lang_Change.Visible = Versions.ProgramVersion.Cashier_System && !Versions.ProgramVersion.MarketCashInsteadOfCashier;
            Lang_lb.Visible = Versions.ProgramVersion.Cashier_System && !Versions.ProgramVersion.MarketCashInsteadOfCashier;
            Lang_Separator.Visible = Versions.ProgramVersion.Cashier_System && !Versions.ProgramVersion.MarketCashInsteadOfCashier;
            // Edition only hides, shows or relabels items. Enabled states are set later by grants
            // during LogIn, so a hidden item stays hidden even when the user is granted it.
            Edition();
        }
        /// <summary>
        /// Looks up a localized string by key in the current res_man with cul. Shift and error
        /// messages go through it so that they follow the last set_lang call. GetString returns
        /// null for a key that is missing from the set.
        /// </summary>
        public static string TextString(string targetString)
        {
            return res_man.GetString(targetString, cul);
        }
        /// <summary>
        /// Applies build flags to the menus. It runs once, from the constructor, before any login.
        /// Several items are hidden by more than one flag block. Apart from the cars block, nothing
        /// here sets Visible back to true, so a later flag that is on cannot undo an earlier hide.
        /// </summary>
        private void Edition() {

            // The print paper list is identical in both cases for entries 0 to 3. The fifth entry
            // is added only when at least one cashier printer is configured, so code that picks
            // index 4 depends on cashier_printers_count being above 0.
            if (Versions.ProgramVersion.cashier_printers_count>0)
                Sale_Stock.print_papers = new string[] { "بدون طباعة", "ورقة A4", "ورقة A5", "A4 أصل وصورة", "ريسيت" };
            else
                Sale_Stock.print_papers = new string[] { "بدون طباعة", "ورقة A4", "ورقة A5", "A4 أصل وصورة" };
            // Uses the same icon resource that showform and the other show methods put on every
            // child.
            Icon = Properties.Resources.iris_icon;

            // The window title comes from the build, not from the resources applied in
            // InitializeComponent.
            Text = Versions.ProgramVersion.Title;

            // Without the customer system, the top-level sales menu, the customer data submenu and
            // the customer reports are all hidden.
            if (!Versions.ProgramVersion.CustSystem)
            {
                custslist.Visible = false;
                custsdata.Visible = false;
                custs_reports.Visible = false;
            }

            // orders.Order_Type is static. Replacing entry 1 here changes that label for every
            // later user of the array in this process, not just for this form.
            if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
            {
                orders.Order_Type[1] = "فاتورة نقدية";
            }
            // Without the cashier system, the cashier menu, its data submenu and its reports are
            // hidden. surveyStatics is also hidden here; the call-centre block can hide it as
            // well.
            if (!Sale_Stock.CashierSystem)
            {
                Cashier_System.Visible = false;
                cashier_seperator.Visible = false;
                cashier.Visible = false;
                cashier_report.Visible = false;
                surveyStatics.Visible = false;
            }
            // consumed_items_report is set twice; the result is the same as setting it once.
            // cashierCost_seperator is also hidden by the stock-transfer block further down.
            if (!Sale_Stock.CostControlSystem)
            {
                Item_saling.Visible = false;
                sales_compontents_report.Visible = false;
                cashierCost_seperator.Visible = false;
                consumed_items_report.Visible = false;
                consumed_items_report.Visible = false;
            }
            // The call-centre block hides screens, request lists, agent reports and survey items.
            // It also hides toolStripSeparator35, which the restaurant tables block hides as well.
            if (!Versions.ProgramVersion.callCenter)
            {
                call_center_screen.Visible = false;
                call_center_screen_sept.Visible = false;
                delivery_requests.Visible = false;
                Reserved_requests.Visible = false;
                callcenter_requests_sept.Visible = false;
                agent_reports.Visible = false;
                surveysdata.Visible = false;
                toolStripSeparator35.Visible = false;
                custservericeRecords.Visible = false;
                toolStripSeparator29.Visible = false;
                surveyStatics.Visible = false;
                callcenterserviceitems.Visible = false;
            }
            // Hides the item that marks items unavailable, together with its separator.
            if (!Versions.ProgramVersion.avaliable_items)
            {
                Setunavaliableitems.Visible = false;
                unavliableitems_sept.Visible = false;
            }

            // Without delivery, the delivery data submenu, the follow-up entries and the delivery
            // reports are hidden. delivery_separtor can also be hidden by the test that follows
            // the tables block.
            if (!Sale_Stock.DeliverySystem)
            {
                deliveries.Visible = false;
                delivery_separtor.Visible = false;
                delivery_inprogress.Visible = false;
                delivery_Indelivery.Visible = false;
                delivery_Sept.Visible = false;
                delivery_areas.Visible = false;
                Cust_statics.Visible = false;
                uncompletedorderstatic.Visible = false;
                delivery_reports.Visible = false;
                deliveryCustsData.Visible = false;
                deliveryCustomerReports.Visible = false;
                delivery_areasStaticsBtn.Visible = false;
            }
            // Sections have their own flag, separate from tables. A build can have tables and
            // still hide sections.
            if (!Sale_Stock.restruant_tables_sections)
            { sectionsdata.Visible = false; }

            // Without restaurant tables, the table data, reserved-table follow-up, waiter reports
            // and the restaurant data submenu are hidden.
            if (!Sale_Stock.Restruant_Tables)
            {
                tablesdata.Visible = false;
                reserved_tables.Visible = false;
                reservedTableSept.Visible = false;
                miters_reports.Visible = false;
                resturant_cashier.Visible = false;
                toolStripSeparator35.Visible = false;
            }
            // delivery_separtor also goes when neither tables nor the call centre is present.
            // Tracing both blocks, it stays visible only when DeliverySystem is on and at least
            // one of Restruant_Tables or callCenter is on.
            if (!Sale_Stock.Restruant_Tables)
                if (!Versions.ProgramVersion.callCenter)
                    delivery_separtor.Visible = false;

            // The follow-up menu is kept when either delivery or tables is present. It goes only
            // when both are off.
            if (!Sale_Stock.DeliverySystem && !Sale_Stock.Restruant_Tables)
            {
                delivery_followup_menu.Visible = false;
                delivery_mnu_spt.Visible = false;
            }
            // Item components are needed by cost control and by industry. The item is hidden only
            // when both flags are off.
            if (!Sale_Stock.CostControlSystem && !Sale_Stock.IndustrySystem)
            {
                items_components.Visible = false;
            }

            // The separator after the shifts submenu goes only when there are no tables, no
            // delivery and no kitchens, which are the three groups that can follow it.
            if (!Sale_Stock.Restruant_Tables && !Sale_Stock.DeliverySystem && Versions.ProgramVersion.kitchens == 0) shifts_sept.Visible = false;
            // Without the industry system, the industry screen, its archive and the synthesis
            // reports are hidden.
            if (!Sale_Stock.IndustrySystem)
            {
                industry_btn.Visible = false;
                industry_seprator.Visible = false;
                industry_archive.Visible = false;
                industry_archive_seprator.Visible = false;
                SythensisTotals.Visible = false;
                sythensisConsumedItems.Visible = false;
                SythensisSeparator.Visible = false;
            }


            // Set when NoStocks applies, so that the stock-transfer block below also hides
            // transfers even when stocks_count is more than 1.
            bool noitemsExcepts = false;

            // NoStocks hides the stock menu and the stock-based reports. items_order and
            // toolStripSeparator3 are hidden here as well as by the requesting and supplier flags.
            if (Sale_Stock.NoStocks)
            {
                stockslist.Visible = false;
                stocks_seperator.Visible = false;
                stocks_data.Visible = false;
                itemsStrtval.Visible = false;
                noitemsExcepts = true;
                Stock_value_jard.Visible = false;
                toolStripSeparator40.Visible = false;
                taswyaTotals.Visible = false;
                talfTotals.Visible = false;
                toolStripSeparator39.Visible = false;
                toolStripSeparator26.Visible = false;
                toolStripSeparator27.Visible = false;
                item_moves.Visible = false;
                toolStripSeparator3.Visible = false;
                items_order.Visible = false;
            }
            // With zero banks, the bank operations menu and the bank data submenu are both hidden.
            if (Versions.ProgramVersion.banks_count == 0)
            {
                banklist.Visible = false;
                toolStripSeparator14.Visible = false;
                banks_data.Visible = false;
            }

            // Without expenses, the expense data, the expense and income menu and the expense
            // analysis report are hidden.
            if (!Versions.ProgramVersion.Expenses)
            {
                expense_incomings_data.Visible = false;
                expens_incom_data.Visible = false;
                incomings_expenses.Visible = false;
                expense_Analysis.Visible = false;
            }


            // items_order can be hidden by this flag, by NoStocks or by Suppliers. Any one of them
            // is enough.
            if (!Versions.ProgramVersion.items_requestingQ)
            {
                items_order.Visible = false;
                toolStripSeparator3.Visible = false;
            }

            if (!Versions.ProgramVersion.items_suppliers)
                items_supps.Visible = false;

            // Unit pricing and its separator are hidden. The Suppliers block hides the same two
            // items.
            if (!Versions.ProgramVersion.items_Pricing)
            {
                pricing_ITEMSunits.Visible = false;
                toolStripSeparator31.Visible = false;
            }


            // Without suppliers, everything purchase-related goes, including item pricing, item
            // ordering, item purchases and the earnings report.
            if (!Versions.ProgramVersion.Suppliers)
            {
                suppslist.Visible = false;
                SuppsData.Visible = false;
                supps_reports.Visible = false;
                supp_cust_separt.Visible = false;
                items_supps.Visible = false;
                pricing_ITEMSunits.Visible = false;
                toolStripSeparator31.Visible = false;
                earn_report.Visible = false;
                items_order.Visible = false;
                toolStripSeparator3.Visible = false;
                item_purchases.Visible = false;
            }
            // The accounts reports need all three flags. Turning off any one of Suppliers,
            // Expenses or Finicial_Menus hides them.
            if (!Versions.ProgramVersion.Suppliers || !Versions.ProgramVersion.Expenses || !Versions.ProgramVersion.Finicial_Menus)
                accounts_reports.Visible = false;

            // Hides the new price offer item, the offers log item and both separators around them.
            if (!Versions.ProgramVersion.Price_Offers)
            {
                priceOfferBtn.Visible = false;
                pricesOffersLogBtn.Visible = false;
                priceOffers_Separator.Visible = false;
                priceOffer_Sept.Visible = false;
            }
            // Hides the machines files screen and its separator.
            if (!Versions.ProgramVersion.MachinesFilesRenting)
            {
                MachinesFiles.Visible = false;
                Machines_Separator.Visible = false;
            }

            // The single | evaluates both sides, which has no effect here because both are plain
            // bools. Transfers are hidden with exactly one stock, or when NoStocks set
            // noitemsExcepts.
            if (Versions.ProgramVersion.stocks_count == 1 | noitemsExcepts)
            {
                stocktransfere.Visible = false;
                stocktransfer_archive.Visible = false;
                items_transfering.Visible = false;
                transfereSeparator.Visible = false;
                stocktransfere_recieve.Visible = false;
                cashierCost_seperator.Visible = false;
                stocktransferTotals.Visible = false;
                trasnsferRptSeparator.Visible = false;
            }

            // Hides the units data item and its separator.
            if (Sale_Stock.NoUnits)
            {
                units_data.Visible = false;
                toolStripSeparator15.Visible = false;
            }
            // Without barcodes, the barcode printing item, its separator and the item barcodes
            // screen are hidden.
            if (Sale_Stock.NOBarcode)
            {
                print_bar.Visible = false;
                barcode_line.Visible = false;
                items_barcodes.Visible = false;
            }
            // With zero branches, the branch data item and its separator are hidden. LogIn
            // separately hides the branch label for fewer than 2 branches.
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branchs_data.Visible = false;
                branchs_seperator.Visible = false;
            }
            // Kitchen settings are hidden with zero kitchens. The count also feeds the shifts_sept
            // test above.
            if (Versions.ProgramVersion.kitchens == 0)
            {
                kitchens_departs.Visible = false;
                kitchen_sept.Visible = false;
            }
            // Only the printer screen is hidden here. The same count also decides the length of
            // the print paper list at the start of Edition.
            if (Versions.ProgramVersion.cashier_printers_count == 0)
            {
                cashier_printers.Visible = false;
            }
            // Hides the data, report and cashier items named mndobin, and the DealerTels item.
            if (!Sale_Stock.Mndobs)
            {
                mndobinsdata.Visible = false;
                mndobinsdataSeparator.Visible = false;
                mnobinMoves.Visible = false;
                mndobinOrders.Visible = false;
                DealerTels.Visible = false;
                CashierMndobinTot.Visible = false;
                mndobin_orders_cashier.Visible = false;
                toolStripSeparator42.Visible = false;
            }

            // Hides the touch sale screen, its separator and the touch debts screen.
            if (!Versions.ProgramVersion.touch_sale)
            {
                touch_sale.Visible = false;
                touch_sale_sept.Visible = false;
                custdebits_touch.Visible = false;
            }

            // Hides the customer groups screen.
            if (!Versions.ProgramVersion.cust_groups)
            {
                cust_groups_data.Visible = false;
            }

            // Hides the customer bills report.
            if (!Versions.ProgramVersion.cust_payByBill)
            {
                cust_bills.Visible = false;
            }


            // The cars build relabels the item menus with car-specific Arabic texts, shows the car
            // screens and hides the stock menu and stock value report. It is the only block in
            // Edition that sets Visible to true.
            if (Versions.ProgramVersion.CarsSystem)
            {
                departsdata.Text = "بيانات ماركات السيارات";
                groupsdata.Text = "بيانات موديلات السيارات";
                itemsdata.Text = "بيانات قائمة السيارات";
                items_datas.Text = "بيانات السيارات";
                units_data.Text = "بيانات الوان السيارات";
                cars_data.Visible = true;
                cars_data_sept.Visible = true;
                carFind.Visible = true;
                FindCarmain.Visible = true;
                stockslist.Visible = false;
                Stock_value_jard.Visible = false;
                toolStripSeparator40.Visible = false;
                // Shortcuts: Ctrl+S opens the car list and Ctrl+A opens the car search. They are
                // assigned only in cars builds.
                cars_data.ShortcutKeys = Keys.S | Keys.Control;
                carFind.ShortcutKeys = Keys.A | Keys.Control;
            }

            // Hides promotions data and its separator.
            if (!Versions.ProgramVersion.Market_Promotions)
            {
                promotions_data.Visible = false;
                Promotion_Separator.Visible = false;
            }
            // Hides the loyalty cards submenu and its separator.
            if (!Versions.ProgramVersion.Loyality_Cards)
            {
                loyality_Cards_menu.Visible = false;
                loyality_cards_Sept.Visible = false;
            }
        }
        /// <summary>
        /// Static entry point for other forms. It does not show x directly: the showFormAlert tick
        /// calls showform on this window later and applies the usual Name check.
        /// </summary>
        public static void ShowEditForm(Form x)
        {
            chxf = x;
            showFormAlert.Enabled = true;
        }
        /// <summary>
        /// Same steps as showFormAlert_Tick_1, which is the handler the constructor attaches to
        /// showFormAlert.
        /// </summary>
        private void showFormAlert_Tick(object sender, EventArgs e)
        {
            showform(chxf);
            showFormAlert.Enabled = false;
        }
        /// <summary>
        /// Records the wanted mode and starts changeCashMode. The window changes on the next tick,
        /// not during this call.
        /// </summary>
        public static void Change_FullScreenMode(bool CashMode) { cash_mode = CashMode;changeCashMode.Enabled = true; }
        /// <summary>
        /// Applies whatever cash_mode holds at tick time and then stops the timer, so one request
        /// gives one change.
        /// </summary>
        private void showFormAlert_Tick_2(object sender, EventArgs e)
        {
            change_CashMode(cash_mode);           
            changeCashMode.Enabled = false;
        }
        /// <summary>
        /// Switches between the full-screen cash mode and the normal maximized window. Entering
        /// saves the current size, removes the border and covers the primary screen as a topmost
        /// window. Leaving restores the border, the saved size and the maximized state. Entering
        /// twice in a row saves the full-screen size over the earlier one.
        /// </summary>
        private void change_CashMode(bool CashMode)
        {
            
            if (CashMode)
            {
                fullModeBTN.Text = "إلغاء وضع ملء الشاشة";
                // Saved before any bounds change. Saving after would store the full-screen size
                // and lose the earlier size.
                xwidth = Width;
                xheight = Height;
                FormBorderStyle = FormBorderStyle.None;
                // The window returns to Normal before Bounds is set, so the bounds below apply to
                // the visible window rather than to its restore bounds.
                WindowState = FormWindowState.Normal;

                TopMost = true;

                // Always the primary monitor, whichever monitor the window is on.
                Bounds = Screen.PrimaryScreen.Bounds;
            }
            else
            {
                fullModeBTN.Text = "وضع ملء الشاشة";
                FormBorderStyle = FormBorderStyle.Sizable;
                TopMost = false;
                // The saved size is set while the window is still Normal, so it becomes the size
                // the window returns to when the user un-maximizes it after the next line.
                Width = xwidth;
                Height = xheight;
                WindowState = FormWindowState.Maximized;
            }
        }
        /// <summary>
        /// Shows x as a fixed-border MDI child with no control box, unless an open child already
        /// has the same Name. In that case the existing child is activated and x is never shown.
        /// Callers that open one form class in two roles give the second role its own Name so that
        /// both can be open at once.
        /// </summary>
        private void showform(Form x)
        {
            bool fopen = true;
            foreach (Form child in this.MdiChildren)
            {
                // Matching is by Name only, not by type or instance. Two different classes that
                // share a Name count as the same screen.
                if (x.Name.ToString() == child.Name.ToString())
                {
                    child.Activate();
                    fopen = false;
                    break;
                }
            }

            if (fopen)
            {
                // Setting MdiParent is what makes x a child of this window. The properties after
                // it give every child the same icon and border.
                x.MdiParent = this;
                x.Icon = Properties.Resources.iris_icon;
                x.ControlBox = false;
                x.FormBorderStyle = FormBorderStyle.FixedSingle;
                x.Show();
            }
        }
        /// <summary>
        /// Allows up to two copies of one screen, named Name+"1" and Name+"2", with " 1" or " 2"
        /// added to the title. With none open, the copy becomes 1. With copy 1 open, it becomes 2.
        /// With both open, nothing new is shown and focus moves to the other copy.
        /// </summary>
        private void showForm2(Form h)
        {
            bool Open1 = false, Open2 = false;

            foreach (Form child in this.MdiChildren)
            {
                if (h.Name.ToString() + "1" == child.Name.ToString())
                    Open1 = true;
                if (h.Name.ToString() + "2" == child.Name.ToString())
                    Open2 = true;
            }
            // True while at least one of the two slots is free. The lower free number is always
            // taken first, so closing copy 1 while copy 2 stays open gives the next copy number 1.
            if ((!Open1) || (!Open2))
            {
                int y = 0;
                if (!Open1)
                    y = 1;
                else if (!Open2)
                    y = 2;
                // The Name suffix is set before Show, so later scans in this method and in
                // showform already see the numbered name.
                h.Name = h.Name + y.ToString();
                h.MdiParent = this;
                h.Icon = Properties.Resources.iris_icon;
                h.FormBorderStyle = FormBorderStyle.FixedSingle;
                h.Text = h.Text + " " + y.ToString();
                h.ControlBox = false;
                h.Show();
            }
            else
            {
                string childname = "";
                // Toggle: from copy 1 go to copy 2. From anything else, including a different
                // screen or copy 2, go to copy 1.
                if (ActiveMdiChild.Name == h.Name + "1")
                    childname = h.Name + "2";
                else
                    childname = h.Name + "1";
                foreach (Form child in this.MdiChildren)
                {
                    if (child.Name.ToString() == childname)
                    {
                        child.Activate();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme as showForm2 with three slots. When all three are open, focus cycles 1 to 2,
        /// 2 to 3, and 3 or any other active child to 1.
        /// </summary>
        private void showForm3(Form h)
        {
            bool Open1 = false, Open2 = false, Open3 = false;

            foreach (Form child in this.MdiChildren)
            {
                if (h.Name.ToString() + "1" == child.Name.ToString())
                    Open1 = true;
                if (h.Name.ToString() + "2" == child.Name.ToString())
                    Open2 = true;
                if (h.Name.ToString() + "3" == child.Name.ToString())
                    Open3 = true;
            }
            // True unless all three copies are open. For example, with copies 1 and 3 open, the
            // new form becomes copy 2.
            if (!(Open1 && Open2 && Open3))
            {
                int y = 0;
                if (!Open1)
                    y = 1;
                else if (!Open2)
                    y = 2;
                else if (!Open3)
                    y = 3;
                h.Name = h.Name + y.ToString();
                h.MdiParent = this;
                h.Icon = Properties.Resources.iris_icon;
                h.FormBorderStyle = FormBorderStyle.FixedSingle;
                h.Text = h.Text + " " + y.ToString();
                h.ControlBox = false;
                h.Show();
            }
            else
            {
                string childname = "";
                if (ActiveMdiChild.Name == h.Name + "1")
                    childname = h.Name + "2";
                else if (ActiveMdiChild.Name == h.Name + "2")
                    childname = h.Name + "3";
                else
                    childname = h.Name + "1";
                foreach (Form child in this.MdiChildren)
                {
                    if (child.Name.ToString() == childname)
                    {
                        child.Activate();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Startup sequence. The window is hidden, the connection dialog runs, station and licence
        /// checks follow, and LogIn makes the window visible. Each failed check shows a message and
        /// asks the application to exit.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Set first because SetStationLogin below sends _version.Text with the station id.
            _version.Text = Program.version;
            // Keeps the main window hidden behind the startup dialogs. LogIn sets Visible to true
            // only after a successful login.
            Visible = false;
            //connection
            ConnectionForm con = new ConnectionForm();
            con.ShowDialog();
            // ConnectionForm reports through its static ContinueApp flag whether startup should go
            // on.
            if (!ConnectionForm.ContinueApp)
                Application.Exit();
            else
            {
                // direct_Station skips every count, activation and registration check and uses
                // station 1. In the Program class shown it is false.
                if (Program.direct_Station)
                {
                    Stationdata.StationID = 1;
                }
                else
                {
                    stocks stk = new stocks();
                    int scnt = stk.StoksCount();
                    // Both tests must hold. A database with 0 or 1 stock always passes, and more
                    // stocks fail only above the build limit. Example: limit 2 with 3 stocks
                    // fails, limit 2 with 2 stocks passes.
                    if (scnt > 1 && scnt > Versions.ProgramVersion.stocks_count)
                    {
                        MessageBox.Show("قاعدة البيانات غير متوافقة مع ملف البرنامج");
                        hideForm_Close();
                    }
                    banks bnks = new banks();
                    int banksCount = bnks.banksCount();
                    // Same rule as stocks, applied to bank counts and banks_count. Example: with a
                    // limit of 1, a database with 2 banks fails.
                    if (banksCount > 1 && banksCount > Versions.ProgramVersion.banks_count)
                    {
                        MessageBox.Show("قاعدة البيانات غير متوافقة مع ملف البرنامج");
                        hideForm_Close();
                    }

                    // Builds that are not demos show the activation dialog. Demo builds skip it
                    // and instead cap the record counts below.
                    if (!Versions.ProgramVersion.demo)
                    {
                        activation.activation act_frm = new activation.activation();
                        act_frm.ShowDialog();
                    }
                    else
                    {
                        items itms = new items();
                        suppliers supps = new suppliers();
                        Sales sls = new Sales();
                        customers csts = new customers();
                        bankmoves bkm = new bankmoves();
                        expensings expss = new expensings();
                        purchases pchss = new purchases();
                        // Demo caps: more than 50 items, sales moves, bank moves, expense moves or
                        // purchase moves, or more than 10 suppliers or customers, stops the
                        // program. Exactly 50 items still passes; 51 does not.
                        if (itms.itemsCount() > 50 || supps.suppsCount() > 10 ||
                            sls.movesCount() > 50 || csts.custsCount() > 10 ||
                            bkm.movesCount() > 50 || expss.movesCount() > 50 ||
                            pchss.movesCount() > 50)
                        {
                            MessageBox.Show("قاعدة البيانات غير متوافقة مع ملف البرنامج");
                            hideForm_Close();
                        }
                    }
                    activation.getHDDS h = new activation.getHDDS();
                    Stationdata sd = new Stationdata();
                    // GetStationID is passed the value from h.getserial(). A result of 0 is
                    // treated below as a station that is not registered.
                    int stid = sd.GetStationID(h.getserial());
                    if (stid == 0)//register this station in database
                    {
                        // With no active stations at all, the stations dialog opens so one can be
                        // added, then the program exits. After that, the user must start the
                        // program again to log in.
                        if (sd.ActiveStationsCount() == 0)
                        {
                            MessageBox.Show("يرجى اضافة بيانات الجهاز اولاً للسماح له بتسجيل الدخول الى النظام");
                            Stationsdata stationdata = new Stationsdata();
                            stationdata.ShowDialog();
                            Application.Exit();
                        }
                        else
                        {
                            MessageBox.Show("لا يمكن تسجيل الدخول من جهاز غير مسجل");
                            // The unregistered machine may open the registration dialog only while
                            // StationsCount is below Licenced_PCs. Example: with 3 licences and 3
                            // stations stored, the program only shows the message and exits.
                            if (sd.StationsCount() < Versions.ProgramVersion.Licenced_PCs)
                                RegisterNewPC();
                            Application.Exit();
                        }
                    }
                    else
                    {
                        // StationID is static and is read later, for example by GeneralSetting
                        // loading in LogIn through Stationdata.BranchID.
                        Stationdata.StationID = stid;
                        sd.SetStationLogin(stid, _version.Text);
                    }
                }
                LogIn();
            }
        }
        /// <summary>
        /// Runs at startup and again after Relogin. The login dialog leaves users.EmpId set, and 0
        /// means nobody logged in, which exits. On success, LogIn shows and maximizes the window,
        /// syncs the language, loads settings, fills the status labels, applies grants, raises
        /// alerts and sets the shift menus. Any exception shows its message and exits.
        /// </summary>
        private void LogIn()
        {
            try
            {
                if (Program.direct_login)
                {
                    // direct_login skips the dialog and logs in as employee 1. In the Program
                    // class shown it is false.
                    users.EmpId = 1;
                }
                else
                {
                    login frm_login = new login();
                    frm_login.ShowDialog();
                    // ShowDialog does not dispose the form when it closes, so the login form is
                    // disposed here.
                    frm_login.Dispose();
                }
                bool exec = users.EmpId != 0;
                if (exec)
                {
                    Visible = true;
                    Activate();
                    // Applies set_lang when the thread culture and Lang_lb disagree, so that
                    // resources, menus and labels match the culture again. When they already
                    // agree, nothing is reloaded.
                    if (Thread.CurrentThread.CurrentCulture.Name == "ar-EG" && Lang_lb.Text != "العربية")
                        set_lang("ar-EG");
                    else if (Thread.CurrentThread.CurrentCulture.Name == "en-US" && Lang_lb.Text != "English")
                        set_lang("en-US");

                    // Attached only on the first login. Later logins leave the single handler in
                    // place.
                    if (first)
                        FormClosing += MainForm_FormClosing;
                    first = false;
                    // Maximized on each login. It also undoes the Visible = false that Relogin set
                    // while the window was hidden.
                    WindowState = FormWindowState.Maximized;

                    employees emps = new employees();
                    // The spaces pad the status label text. The employee comes from users.EmpId as
                    // set by the login step.
                    emp.Text = "   " + emps.GetEmployee(users.EmpId).empname + "   ";
                    GeneralSetting gss = new GeneralSetting();
                    // Settings for the station's branch. Later lines in LogIn and the cashier and
                    // shift handlers read GeneralSetting.Settings, so it is loaded here before
                    // them.
                    GeneralSetting.Settings = gss.GetSets(Stationdata.BranchID);

                    // The branch label is shown only when the build allows 2 or more branches.
                    if (Versions.ProgramVersion.Branchs < 2)
                        Branch_label.Visible = false;
                    else
                    {
                        Sales_Stocks.barnchs b = new Sales_Stocks.barnchs();

                        Branch_label.Text = "   " + b.GetBranch(Stationdata.BranchID).Branchtname + "   ";
                    }
                    // The station label is shown only when 2 or more PCs are licensed.
                    if (Versions.ProgramVersion.Licenced_PCs < 2)
                        station_label.Visible = false;
                    else
                        station_label.Text = "   " + Stationdata.StationName + "   ";
                    // grants sets Enabled, while Edition set Visible. Both must allow an item
                    // before a user can click it.
                    grants();
                    // Employee 1 gets stock alerts only when AdminStockAlert is on. Every other
                    // employee needs the items_order_alert grant.
                    if (users.EmpId == 1)
                    {
                        if (GeneralSetting.Settings.AdminStockAlert)
                            Alerts();
                    }
                    else if (users.getGrant("items_order_alert"))
                        Alerts();

                    // Shown only when orders are not sent directly to the out stage. This runs on
                    // every login after Edition.
                    delivery_inprogress.Visible = !GeneralSetting.Settings.autoDirectDeliveryToOut;

                    // Called last, so the shift menus reflect both the grants above and the
                    // current shift.
                    ShiftStatus();
                }
                else
                {
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                // Hiding first keeps the half-initialized window off screen while the error
                // message is shown.
                Visible = false;
                MessageBox.Show(ex.Message);
                Application.Exit();
            }
        }
        /// <summary>
        /// Same steps as the no-active-station branch of MainForm_Load. The new station is stored
        /// by the dialog, and the program exits, so the new PC logs in on its next start.
        /// </summary>
        private void RegisterNewPC()
        {
            MessageBox.Show("يرجى اضافة بيانات الجهاز اولاً للسماح له بتسجيل الدخول الى النظام");
            Stationsdata stationdata = new Stationsdata();
            stationdata.ShowDialog();
            Application.Exit();
        }
        /// <summary>
        /// Opens up to two alert windows as MDI children: low-stock items with the total order
        /// cost, and items near expiry. Both are placed near the lower-left corner of this window.
        /// </summary>
        private void Alerts()
        {

            Items_ordering items_order = new Items_ordering();
            int ritomcnt = 0;
            double rcost = 0;
            // Returns true when there is something to report. The two out values then hold the
            // count of items below minimum stock and the order cost.
            if (items_order.CountRequestedItems(out ritomcnt, out rcost))
            {
                // The cost is rounded to 2 decimals, so 1234.567 is shown as 1234.57.
                string msg = "يوجد عدد " + ritomcnt.ToString() + " صنف اقل من الحد الادنى للمخزون\nاجمالى تكلفة الطلبية " + Math.Round(rcost, 2).ToString();

                alert_form msgform = new alert_form(msg);
                // Placed 200 pixels above the bottom edge. Example: with a 900-pixel main window
                // and a 150-pixel alert, Top is 550 and Left is 20.
                msgform.Top = Height - (msgform.Height + 200);
                msgform.Left = 20;
                showform(msgform);
            }

            if (Versions.ProgramVersion.Expire_date)
            {
                int ritomExpirecnt = stockjard.Stock_jard_All_expire_Alert();
                if (ritomExpirecnt > 0)
                {
                    string msg = "يوجد عدد " + ritomExpirecnt.ToString() + " صنف تنتهى صلاحيتهم حتى نهاية الشهر القادم";

                    alert_form msgform = new alert_form(msg, true);
                    // Both alerts are alert_form instances. Without a distinct Name, showform
                    // would treat the expiry alert as the already open stock alert and only
                    // activate that one.
                    msgform.Name = "expire_alert";//to check if it opens it will not show it again
                    msgform.Top = Height - (msgform.Height + 200);
                    msgform.Left = 20;
                    showform(msgform);
                }
            }
        }
        /// <summary>
        /// Like most menu handlers below, this builds a new form and lets showform either show it
        /// or, when a child with the same Name is open, activate that child and leave the new
        /// instance unshown.
        /// </summary>
        private void departsdata_Click(object sender, EventArgs e)
        {
            departmentsdata dept = new departmentsdata();
            showform(dept);
        }

        private void groupsdata_Click(object sender, EventArgs e)
        {
            groupsdata grups = new groupsdata();
            showform(grups);
        }

        private void itemsdata_Click(object sender, EventArgs e)
        {
            itemsdata itms = new itemsdata();
            showform(itms);
        }

        private void sectionsdata_Click(object sender, EventArgs e)
        {

            sectionsdata bans = new sectionsdata();
            showform(bans);
        }

        private void tablesdata_Click(object sender, EventArgs e)
        {
            tablesdata wpars = new tablesdata();
            showform(wpars);
        }

        private void employeesdata_Click(object sender, EventArgs e)
        {
            employeesdata emps = new employeesdata();
            showform(emps);
        }

        private void usersdata_Click(object sender, EventArgs e)
        {
            usersdata usrs = new usersdata();
            showform(usrs);
        }

        private void cashierscreen_Click(object sender, EventArgs e)
        {
            CashScreenOpen();
        }
        /// <summary>
        /// Opens a cash screen only when the database's open shift serial equals logs.ShiftSN, the
        /// shift this session holds. Market builds with touch sale allow two copies; other market
        /// builds and the regular cashier form allow three. Otherwise a localized message is shown.
        /// </summary>
        private void CashScreenOpen()
        {
            logs log = new logs();
            if (log.OpenedShiftSerial() == logs.ShiftSN)
            {
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                {
                    if (Versions.ProgramVersion.touch_sale)
                    {
                        totuchMarketCashScreen mrkt = new totuchMarketCashScreen();
                        showForm2(mrkt);
                    }
                    else
                    {
                        MarketCashScreen mrkt = new MarketCashScreen();
                        showForm3(mrkt);
                    }
                }
                else
                {
                    casheirform cshr = new casheirform();
                    showForm3(cshr);
                }
                // Requested through the timer, so full-screen mode starts on the next tick. It
                // applies even when an existing copy was activated instead of a new one being
                // shown.
                if (GeneralSetting.Settings.FullScreenModeInSaleBill)
                    Change_FullScreenMode(true);
            }
            else
            {
                MessageBox.Show(TextString("CannotopenCashScreen"));
            }
        }
        /// <summary>
        /// Puts this window back in the taskbar and shows it. For employee 1 it also clears
        /// logs.ShiftSN to 0. ShiftStatus and CashScreenOpen then no longer treat a shift as held
        /// by this session unless OpenedShiftSerial returns 0.
        /// </summary>
        private void cashierform_FormClosing(object sender, FormClosingEventArgs e)
        {
            ShowInTaskbar = true;
            if (users.EmpId == 1)
                logs.ShiftSN = 0;
            Show();
        }

        private void orgdata_Click(object sender, EventArgs e)
        {
            organizationdata org = new organizationdata();
            showform(org);
        }

        private void shiftsdata_Click(object sender, EventArgs e)
        {
            shiftsdata shftsdata = new shiftsdata();
            showform(shftsdata);
        }
        /// <summary>
        /// Loads the logged-in employee's permissions, then enables each menu item from
        /// users.getGrant with a fixed key. Permissions must run first because every getGrant call
        /// below reads what it loaded. Keys are matched as written, and several differ in spelling
        /// from the item names.
        /// </summary>
        private void grants()
        {
            users usr = new users();
            // Loads the grants for the employee chosen at login. Relogin calls grants again, so a
            // new user replaces the previous user's states.
            usr.Permissions(users.EmpId);
            orgdata.Enabled = users.getGrant("infoedit");
            departsdata.Enabled = users.getGrant("departs");
            groupsdata.Enabled = users.getGrant("groups");
            units_data.Enabled = users.getGrant("units");
            itemsdata.Enabled = users.getGrant("items");
            items_components.Enabled = users.getGrant("items_components");
            Setunavaliableitems.Enabled = users.getGrant("items_unavliable");
            kitchenItemsData.Enabled = users.getGrant("items_kitchens");
            items_supps.Enabled = users.getGrant("items_supps");
            itemsStrtval.Enabled = users.getGrant("items_strval");
            items_barcodes.Enabled = users.getGrant("items_barcode");
            pricing_ITEMSunits.Enabled = users.getGrant("pricing_ITEMSunits");
            promotions_data.Enabled = users.getGrant("Market_Promotions");
            sectionsdata.Enabled = users.getGrant("sectionsdata");
            tablesdata.Enabled = users.getGrant("tablesdata");
            deliverys_custs_data.Enabled = users.getGrant("deliveries_data");
            shiftsdata.Enabled = users.getGrant("shiftsdata");
            // Shift data and shift change data share the shiftsdata key. Other shared keys below
            // include mndobin_data, expenses, items_datas, carFind and salevat_bills.
            shiftschange_data.Enabled = users.getGrant("shiftsdata");
            loyalityCardsCategories.Enabled = users.getGrant("loyalityCardsCategories");
            CustomerCardsBtn.Enabled = users.getGrant("CustomerCards");
            stocks_data.Enabled = users.getGrant("stocks");
            supps_data.Enabled = users.getGrant("suppliers");
            supps_strtval.Enabled = users.getGrant("suppliers_strval");
            custs_data.Enabled = users.getGrant("customers");
            cust_groups_data.Enabled = users.getGrant("customers_groups");
            Custs_strtval.Enabled = users.getGrant("csutomers_strval");
            stations_data.Enabled = users.getGrant("pos");
            cashier_printers.Enabled = users.getGrant("cashierprinters");
            kitchens_data.Enabled = users.getGrant("kitchens");
            kitchens_printers.Enabled = users.getGrant("kitchen_printers");
            branchs_data.Enabled = users.getGrant("branchs");
            delivery_areas.Enabled = users.getGrant("areas");
            callcenterserviceitems.Enabled = users.getGrant("callcenterserviceitems");
            mndobinsdata.Enabled = users.getGrant("mndobin_data");
            DealerTels.Enabled = users.getGrant("mndobin_data");
            surveysdata.Enabled = users.getGrant("survey_data");
            banksdatas.Enabled = users.getGrant("banks");
            banks_startvalue.Enabled = users.getGrant("banks_strval");
            employeesdata.Enabled = users.getGrant("employees");
            expensesMenus.Enabled = users.getGrant("expenses");
            expensesdata.Enabled = users.getGrant("expenses");
            incomingsdata.Enabled = users.getGrant("incomings");
            stocktransfere.Enabled = users.getGrant("stock_transfere");
            stocktransfere_recieve.Enabled = users.getGrant("stock_transfere_recieve");
            stocktaswya.Enabled = users.getGrant("stock_taswya");
            stocktalf.Enabled = users.getGrant("talf");
            stocktransfer_archive.Enabled = users.getGrant("stock_transfere_show");
            stocktaswya_archive.Enabled = users.getGrant("stock_taswya_show");
            stocktalf_archive.Enabled = users.getGrant("talfshow");
            Stocks_jard.Enabled = users.getGrant("stock_jard");
            industry_btn.Enabled = users.getGrant("industry");
            industry_archive.Enabled = users.getGrant("industry_archive");
            JardStock.Enabled = users.getGrant("jardStock");
            JardStocks_archive.Enabled = users.getGrant("jardStock_archive");
            purchasebill.Enabled = users.getGrant("purchaseBill");
            purchaseretrunbill.Enabled = users.getGrant("purchaseRetrun");
            suppcashesal.Enabled = users.getGrant("supp_check");
            suppalters.Enabled = users.getGrant("supp_alter_acc");
            showsuppprocess.Enabled = users.getGrant("showsuppprocess");
            supps_accs.Enabled = users.getGrant("supps_accs_show");
            salebill.Enabled = users.getGrant("cashSaleBill");
            cust_sale_bill.Enabled = users.getGrant("salebill");
            // The touch screen handles both sale types, so either sale grant enables it. Touch
            // debts likewise accept either the customer check grant or the accounts grant.
            touch_sale.Enabled = users.getGrant("cashSaleBill") || users.getGrant("salebill");
            custdebits_touch.Enabled = users.getGrant("cust_check") || users.getGrant("custs_accs_show");
            saleretrunbill.Enabled = users.getGrant("saleRetrun");
            custcashesal.Enabled = users.getGrant("cust_check");
            custalters.Enabled = users.getGrant("cust_aler_acc");
            showcustsprocess.Enabled = users.getGrant("showcustsprocess");
            cash_bills_accs.Enabled = users.getGrant("cash_accs_show");
            custs_accs.Enabled = users.getGrant("custs_accs_show");
            priceOfferBtn.Enabled = users.getGrant("priceoffer");
            pricesOffersLogBtn.Enabled = users.getGrant("priceoffers_show");
            call_center_screen.Enabled = users.getGrant("CallCenterScreen");
            delivery_requests.Enabled = users.getGrant("CallCenterOrdersRecieve");
            Reserved_requests.Enabled = users.getGrant("reservedOrdersRecieve");
            delivery_inprogress.Enabled = users.getGrant("PerpearingOrders");
            delivery_Indelivery.Enabled = users.getGrant("DeliveryFollowup");
            reserved_tables.Enabled = users.getGrant("ReservedTablesFollowup");
            // These shift items are switched by Visible rather than Enabled. Without the grant
            // they vanish, and ShiftStatus still sets their Enabled state while they are hidden.
            startshift.Visible = users.getGrant("StartingShift");
            closeopenedshift.Visible = users.getGrant("ClosingShift");
            closeopenedshiftwithprint.Visible = users.getGrant("ClosingShift");
            closeshift.Visible = users.getGrant("ClosingShift");
            closeshifeprint.Visible = users.getGrant("ClosingShift");
            // Viewing orders is allowed with either the print or the view grant.
            View_Order.Enabled = users.getGrant("print_Check") || users.getGrant("View_Check");
            delivery_followups.Enabled = users.getGrant("Followup_delivery");
            expense.Enabled = users.getGrant("expensing");
            incoming.Enabled = users.getGrant("incoming");
            epenses_archieve.Enabled = users.getGrant("expensing_archieve");
            incoming_archieve.Enabled = users.getGrant("incoming_archieve");
            bankcashmove.Enabled = users.getGrant("bank_in_out");
            banktaswya.Enabled = users.getGrant("bank_taswya");
            BankBalanceJard.Enabled = users.getGrant("bank_jard");
            bankcashtransfer.Enabled = users.getGrant("bank_transfere");
            bankRecieve.Enabled = users.getGrant("bank_transfere_recieve");
            bankmovesarchive.Enabled = users.getGrant("bank_archieve");
            items_menu.Enabled = users.getGrant("items_menu");
            items_datas.Enabled = users.getGrant("items_datas");
            cars_data.Enabled = users.getGrant("items_datas");
            FindCarmain.Enabled = users.getGrant("carFind");
            carFind.Enabled = users.getGrant("carFind");
            items_order.Enabled = users.getGrant("items_order");
            item_purchases.Enabled = users.getGrant("item_purchases");
            item_sales.Enabled = users.getGrant("item_sales");
            item_moves.Enabled = users.getGrant("item_moves");
            itemSalingAnalysis.Enabled = users.getGrant("itemSalingAnalysis");
            items_transfering.Enabled = users.getGrant("items_transfering");
            Item_saling.Enabled = users.getGrant("Item_saling");
            sales_compontents_report.Enabled = users.getGrant("sales_compontents_report");
            consumed_items_report.Enabled = users.getGrant("consumed_items_report");
            Stock_value_jard.Enabled = users.getGrant("Stock_value_jard");
            stocktransferTotals.Enabled = users.getGrant("stocktransferTotals");
            taswyaTotals.Enabled = users.getGrant("taswyaTotals");
            talfTotals.Enabled = users.getGrant("talfTotals");
            sythensisConsumedItems.Enabled = users.getGrant("sythensisConsumedItems");
            SythensisTotals.Enabled = users.getGrant("SythensisTotals");
            custsdata_rpt.Enabled = users.getGrant("custsdata_rpt");
            custvatbills.Enabled = users.getGrant("salevat_bills");
            cashierVatBills.Enabled = users.getGrant("salevat_bills");
            cust_bills.Enabled = users.getGrant("cust_bills");
            custs_bills_earns.Enabled = users.getGrant("custs_bills_earns");
            undeliveredBills.Enabled = users.getGrant("undeliveredBills");
            cust_esal.Enabled = users.getGrant("cust_esal");
            cust_debits.Enabled = users.getGrant("cust_debits");
            mnobinMoves.Enabled = users.getGrant("mnobinMoves");
            mndobinOrders.Enabled = users.getGrant("mndobinOrders");
            custsReports.Enabled = users.getGrant("cust_reports");
            cust_moves.Enabled = users.getGrant("cust_moves");
            cashier_shifts_reports.Enabled = users.getGrant("cashier_shifts_reports");
            cashier_sales_report.Enabled = users.getGrant("cashier_sales_report");
            emps_orders.Enabled = users.getGrant("delivery_miters_orders");
            delivery_reports.Enabled = users.getGrant("delivery_reports");
            miters_reports.Enabled = users.getGrant("miters_reports");
            delivery_areasStaticsBtn.Enabled = users.getGrant("delivery_areasStatics");
            agent_reports.Enabled = users.getGrant("agent_reports");
            custservericeRecords.Enabled = users.getGrant("custservericeRecords");
            deliveryCustsData.Enabled = users.getGrant("deliveryCustsData");
            deliveryCustomerReports.Enabled = users.getGrant("deliveryCustomerReports");
            uncompletedorderstatic.Enabled = users.getGrant("canceledReturnedOrders");
            Editedorders.Enabled = users.getGrant("Editedorders");
            emps_items_statics.Enabled = users.getGrant("emps_items_sales_rpt");
            CashierMndobinTot.Enabled = users.getGrant("CashierMndobinTot");
            mndobin_orders_cashier.Enabled = users.getGrant("mndobin_orders_cashier");
            suppsdata_rpt.Enabled = users.getGrant("suppsdata_rpt");
            supp_credits.Enabled = users.getGrant("supp_credits");
            suppvatbills.Enabled = users.getGrant("purchasevat_bills");
            suppsReport.Enabled = users.getGrant("supp_reports");
            supps_moves.Enabled = users.getGrant("supps_moves");
            Cust_statics.Enabled = users.getGrant("Cust_statics");
            peroids_statics.Enabled = users.getGrant("peroids_statics");
            items_static.Enabled = users.getGrant("items_static");
            SalesRetrunStaticsBtn.Enabled=users.getGrant("itemsRetrun_static");
            purchase_static.Enabled = users.getGrant("purchase_static");
            purchasesRetrunStatics.Enabled = users.getGrant("purchaseRetrun_static");
            surveyStatics.Enabled = users.getGrant("survey_static");
            expense_Analysis.Enabled = users.getGrant("expense_Analysis");
            earn_report.Enabled = users.getGrant("earn_report");
            genral_sets.Enabled = users.getGrant("general_sets");
            usersdata.Enabled = users.getGrant("users_sets");
            print_bar.Enabled = users.getGrant("print_barcode");
        }

        /// <summary>
        /// Sets the shift menus for one of three states. First: the open shift in the database is
        /// this session's ShiftSN, so read, print and close are enabled and the status label names
        /// the shift. Second: another open shift exists, so only resume and close-opened are
        /// enabled. Third: no open shift, so only start is enabled. Builds without the cashier
        /// system just hide the label.
        /// </summary>
        private void ShiftStatus()
        {
            if (!Versions.ProgramVersion.Cashier_System)
            {
                shift.Visible = false;
            }
            else
            {
                logs log = new logs();

                // Compares the database's open shift serial with the static logs.ShiftSN. A match
                // means this session holds the current shift.
                if (log.OpenedShiftSerial() == logs.ShiftSN)
                {
                    startshift.Enabled = false;
                    resumeshift.Enabled = false;
                    closeopenedshift.Enabled = false;
                    closeopenedshiftwithprint.Enabled = false;
                    readbank.Enabled = true;
                    printshift.Enabled = true;
                    closeshift.Enabled = true;
                    closeshifeprint.Enabled = true;
                    Sales_Stocks.shifts sh = new Sales_Stocks.shifts();
                    shift.Visible = true;
                    // Label format is the localized CurrentShift text, the serial and the shift
                    // name, separated by " : ". Example: serial 12 gives "<CurrentShift> : 12 :
                    // <shift name>".
                    shift.Text = TextString("CurrentShift") + " : " + logs.ShiftSN.ToString() + " : " + sh.GetShift((int)log.getcurrentshiftid()).shiftname;


                }
                else if ((log.AopenShift()))
                {
                    // A shift is open elsewhere, so starting a new one is blocked until it is
                    // resumed or closed.
                    startshift.Enabled = false;
                    readbank.Enabled = false;
                    printshift.Enabled = false;
                    closeshift.Enabled = false;
                    closeshifeprint.Enabled = false;
                    resumeshift.Enabled = true;
                    closeopenedshift.Enabled = true;
                    closeopenedshiftwithprint.Enabled = true;
                    shift.Visible = false;
                }
                else
                {
                    // No open shift: start is the only shift action offered.
                    startshift.Enabled = true;
                    readbank.Enabled = false;
                    printshift.Enabled = false;
                    closeshift.Enabled = false;
                    closeshifeprint.Enabled = false;
                    resumeshift.Enabled = false;
                    closeopenedshift.Enabled = false;
                    closeopenedshiftwithprint.Enabled = false;
                    shift.Visible = false;
                }
            }
        }
        /// <summary>
        /// Needs the current shift and a passing checkreadbankpass. It then opens the cash drawer
        /// and shows orders.CashIn from a fresh orders instance.
        /// </summary>
        private void readbank_Click(object sender, EventArgs e)
        {
            //read bank for closing
            logs log = new logs();
            if (log.OpenedShiftSerial() == logs.ShiftSN)
            {
                Passes pass = new Passes();
                if (pass.checkreadbankpass())
                {
                    orders orders = new orders();
                    cashier_print.OpenCashDraw();
                    MessageBox.Show(TextString("ShiftCash") + "\n" + orders.CashIn);
                }
                else
                {
                    // An empty PassString ends without a message. The wrong-password message
                    // appears only when something was typed.
                    if (pass.PassString != "")
                        MessageBox.Show(TextString("WrongPassword"));
                }
            }
            else
            {
                MessageBox.Show(TextString("NoActiveShift"));
            }
        }
        /// <summary>
        /// Returns true when the shift has no orders still in progress, or when the user answers
        /// Yes to the warning about numbering in the next shift. Every close handler stops when it
        /// returns false.
        /// </summary>
        private bool checkopenedOrders(int shiftsn)
        {
            logs log = new logs();
            if (log.AopenedOrdersInShift(shiftsn))
            {
                if (MessageBox.Show("يوجد اوردرات تحت التشغيل \nهذا سيؤثر على الترقيم فى الشفت التالى", "تاكيد الاستمرار", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    return true;
                else
                    return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Closes the current shift and prints its detailed income report first. The report is
        /// printed while the shift is still open. A wrong report password only skips printing and
        /// the shift still closes. Here the close password is asked before the open-orders check;
        /// closeshift_Click asks the other way round.
        /// </summary>
        private void closeshifeprint_Click(object sender, EventArgs e)
        {
            logs log = new logs();
            report rb = new report();
            if (log.OpenedShiftSerial() == logs.ShiftSN)
            {
                Passes pass = new Passes();
                pass.getpassdialog();
                if (pass.PassString != "")
                {
                    // Kept in a local so the same number goes to the report and to
                    // BankJardShiftEnd after CloseShift has run.
                    int shiftsn = logs.ShiftSN;
                    if (!checkopenedOrders(shiftsn)) return;
                    shifts shifts = new shifts();
                    // The close password belongs to the shift definition, found through
                    // getcurrentshiftid. The entered text must match it exactly.
                    if (pass.PassString == shifts.GetShift((int)log.getcurrentshiftid()).closepass)
                    {
                        MessageBox.Show(TextString("enterReportPassword"));
                        if (pass.shiftrepprint())
                        {
                            Sales_Stocks.salesreports sr = new Sales_Stocks.salesreports();
                            sr.PrintShiftDetailedIncome(shiftsn);
                        }
                        else
                            MessageBox.Show(TextString("WrongPassword"));
                        // The order of the following steps matters: close in the database,
                        // confirm, run the bank dialogs for the closed number, then refresh menus,
                        // so ShiftStatus sees the shift as closed.
                        log.CloseShift();
                        MessageBox.Show(TextString("ShiftClosed"));
                        BankJardShiftEnd(shiftsn);
                        ShiftStatus();
                        // Closes the cashier screens, named casheirform plus their number by showForm3.
                        foreach (Form child in this.MdiChildren)
                        {
                            // The loop walks the array that MdiChildren returned before any child
                            // closes. Closing inside it does not change the array being read.
                            if (child.Name.ToString().StartsWith("casheirform"))
                            {
                                child.Close();
                            }
                        }
                    }

                    else
                        MessageBox.Show(TextString("WrongPassword"));
                }
            }
            else
            {
                MessageBox.Show(TextString("NoActiveShift"));
            }
        }
        /// <summary>
        /// Closes the current shift without printing. Open orders are checked before the password
        /// dialog, so declining the warning ends the handler without asking for a password.
        /// </summary>
        private void closeshift_Click(object sender, EventArgs e)
        {
            logs log = new logs();
            if (log.OpenedShiftSerial() == logs.ShiftSN)
            {
                if (!checkopenedOrders(logs.ShiftSN)) return;
                Passes pass = new Passes();
                pass.getpassdialog();
                if (pass.PassString != "")
                {
                    shifts shifts = new shifts();
                    if (pass.PassString == shifts.GetShift((int)log.getcurrentshiftid()).closepass)
                    {
                        // Read before CloseShift so BankJardShiftEnd gets the number of the shift
                        // that was just closed.
                        int shiftsn = logs.ShiftSN;
                        log.CloseShift();
                        MessageBox.Show(TextString("ShiftClosed"));
                        BankJardShiftEnd(shiftsn);
                        ShiftStatus();
                        foreach (Form child in this.MdiChildren)
                        {
                            if (child.Name.ToString().StartsWith("casheirform"))
                            {
                                child.Close();
                            }
                        }
                    }
                    else
                        MessageBox.Show(TextString("WrongPassword"));
                }
            }
            else
            {
                MessageBox.Show(TextString("NoActiveShift"));
            }
        }

        /// <summary>
        /// Prints the current shift's detailed income report behind the report password and leaves
        /// the shift open.
        /// </summary>
        private void printshift_Click(object sender, EventArgs e)
        {

            logs log = new logs();
            Passes pass = new Passes();
            if (log.OpenedShiftSerial() == logs.ShiftSN)
            {
                if (pass.shiftrepprint())
                {
                    Sales_Stocks.salesreports sr = new Sales_Stocks.salesreports();
                    sr.PrintShiftDetailedIncome(logs.ShiftSN);
                }
                else
                    MessageBox.Show(TextString("WrongPassword"));
            }
            else
            {
                MessageBox.Show(TextString("NoActiveShift"));
            }
        }

        /// <summary>
        /// Resumes the shift left open, if there is one. On success the menus are refreshed and a
        /// cash screen opens, and CashScreenOpen runs its own serial check before showing anything.
        /// </summary>
        private void resumeshift_Click(object sender, EventArgs e)
        {
            logs log = new logs();
            if (!log.AopenShift())
            {
                MessageBox.Show(TextString("noPreviousShift"));
            }
            else
            {
                if (log.ShiftResume())
                {
                    ShiftStatus();
                    CashScreenOpen();
                }
                else
                    MessageBox.Show(TextString("errorResuingShift"));
            }
        }

        /// <summary>
        /// Closes a shift that is still open but not held by this session. previousShift4close
        /// gives its number, and open orders and the close password are checked against it. After
        /// the password matches, logs.ShiftSN is what goes to BankJardShiftEnd. A wrong password
        /// clears logs.ShiftSN to 0.
        /// </summary>
        private void closeopenedshift_Click(object sender, EventArgs e)
        {
            logs log = new logs();
            if (!log.AopenShift())
            {
                MessageBox.Show(TextString("noPreviousShiftToClose"));
            }
            else
            {
                Passes pass = new Passes();
                int preshiftsn = log.previousShift4close();
                if (!checkopenedOrders(preshiftsn)) return;
                pass.getpassdialog();
                if (pass.PassString != "")
                {
                    shifts shifts = new shifts();
                    // Here GetShift is given preshiftsn, the number from previousShift4close,
                    // while the current-shift handlers pass getcurrentshiftid.
                    if (pass.PassString == shifts.GetShift(preshiftsn).closepass)
                    {
                        // Replaced with logs.ShiftSN before CloseShift, so the bank dialogs
                        // receive the static serial rather than the value from
                        // previousShift4close.
                        preshiftsn = logs.ShiftSN;
                        log.CloseShift();
                        MessageBox.Show(TextString("ShiftClosed"));
                        BankJardShiftEnd(preshiftsn);
                        ShiftStatus();
                    }
                    else
                    {
                        // Cleared so ShiftStatus and CashScreenOpen do not match an open shift to
                        // this session after a failed close.
                        logs.ShiftSN = 0;
                        MessageBox.Show(TextString("WrongPassword"));
                    }
                }
            }
        }

        /// <summary>
        /// Same as closeopenedshift_Click, except that the report password is asked after the shift
        /// closes and the report is printed for the closed number. closeshifeprint_Click prints
        /// before closing.
        /// </summary>
        private void closeopenedshiftwithprint_Click(object sender, EventArgs e)
        {
            logs log = new logs();

            if (!log.AopenShift())
            {
                MessageBox.Show(TextString("noPreviousShiftToClose"));
            }
            else
            {
                Passes pass = new Passes();
                int preshiftsn = log.previousShift4close();
                if (!checkopenedOrders(preshiftsn)) return;

                pass.getpassdialog();
                if (pass.PassString != "")
                {
                    shifts shifts = new shifts();
                    report rb = new report();
                    if (pass.PassString == shifts.GetShift(preshiftsn).closepass)
                    {
                        // Captured before CloseShift. Both the bank dialogs and the report below
                        // use this number.
                        int shiftsn = logs.ShiftSN;
                        log.CloseShift();
                        MessageBox.Show(TextString("ShiftClosed"));
                        BankJardShiftEnd(shiftsn);
                        ShiftStatus();
                        MessageBox.Show(TextString("enterReportPassword"));
                        if (pass.shiftrepprint())
                        {
                            Sales_Stocks.salesreports sr = new Sales_Stocks.salesreports();
                            sr.PrintShiftDetailedIncome(shiftsn);
                        }
                        else
                            MessageBox.Show(TextString("WrongPassword"));
                    }
                    else
                    {
                        MessageBox.Show(TextString("WrongPassword"));
                        // As in closeopenedshift_Click, a wrong close password clears logs.ShiftSN
                        // to 0.
                        logs.ShiftSN = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when BankJardInShiftEnd is on. It shows one modal banksmoves dialog per bank
        /// for the closed shift, one after another. With Shift_Per_PC, the station's default bank
        /// comes first. Example: per-PC mode and two codes in ShiftBanksCodes give three dialogs in
        /// a row.
        /// </summary>
        private void BankJardShiftEnd(int shiftno)
        {
            if (GeneralSetting.Settings.BankJardInShiftEnd)
            {
                banksmoves b;
                if (GeneralSetting.Settings.Shift_Per_PC)
                {
                    b = new banksmoves(shiftno, false, Stationdata.DBankID);
                    b.StartPosition = FormStartPosition.CenterScreen;
                    b.FormBorderStyle = FormBorderStyle.FixedDialog;
                    b.ShowDialog();
                }

                banks bans = new banks();
                // ShiftBanksCodes is passed as stored in settings. Each returned Bank gets its own
                // dialog, and an empty array adds none.
                Bank[] bnks = bans.GetShiftBanks(GeneralSetting.Settings.ShiftBanksCodes);

                for (int i = 0; i < bnks.Length; i++)
                {
                    b = new banksmoves(shiftno, false, bnks[i].bankid);
                    b.StartPosition = FormStartPosition.CenterScreen;
                    b.FormBorderStyle = FormBorderStyle.FixedDialog;
                    b.ShowDialog();
                }
            }
        }
        private void editorder_Click(object sender, EventArgs e)
        {
            viewingshakes viewbills = new viewingshakes();
            showform(viewbills);

        }

        /// <summary>
        /// Reuses the password dialog, with true, to read a shift number, then asks for the report
        /// password. TryParse leaves 0 when the text is not a number, so "15" prints shift 15 and
        /// "abc" prints with shift number 0.
        /// </summary>
        private void printpastshift_Click(object sender, EventArgs e)
        {
            logs log = new logs();
            report rb = new report();
            MessageBox.Show(TextString("enterShiftNo"));
            Passes pass = new Passes();
            pass.getpassdialog(true);
            if (pass.PassString != "")
            {
                int shiftsn = 0;
                int.TryParse(pass.PassString, out shiftsn);
                MessageBox.Show(TextString("enterReportPassword"));
                if (pass.shiftrepprint())
                {
                    Sales_Stocks.salesreports sr = new Sales_Stocks.salesreports();
                    sr.PrintShiftDetailedIncome(shiftsn);
                }
                else
                    MessageBox.Show(TextString("WrongPassword"));
            }
        }

        private void salesreport_Click(object sender, EventArgs e)
        {
            salesreports rep = new salesreports();
            showform(rep);
        }

        private void reports2_Click_1(object sender, EventArgs e)
        {
            viewingsales rep = new viewingsales();
            showform(rep);
        }

        /// <summary>
        /// Empty. InitializeComponent attaches timer1 to timer1_Tick_1, not to this method.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void units_Click(object sender, EventArgs e)
        {
            unitsdata unit = new unitsdata();
            showform(unit);
        }

        private void itemscomponents_Click(object sender, EventArgs e)
        {
            componentsdata compon = new componentsdata();
            showform(compon);
        }

        private void stocks_data_Click(object sender, EventArgs e)
        {
            stocksdata stks = new stocksdata();
            showform(stks);
        }

        private void supps_data_Click(object sender, EventArgs e)
        {
            suppliersdata supp = new suppliersdata();
            showform(supp);
        }

        private void supps_strtval_Click(object sender, EventArgs e)
        {
            SuppliersSartValue supp = new SuppliersSartValue();
            showform(supp);
        }

        private void Custs_strtval_Click(object sender, EventArgs e)
        {
            CustomersSartValue cust = new CustomersSartValue();
            showform(cust);

        }

        private void custs_data_Click(object sender, EventArgs e)
        {
            customersdata cust = new customersdata();
            showform(cust);
        }

        private void itemsStrtval_Click(object sender, EventArgs e)
        {
            ItemsStartValue iss = new ItemsStartValue();
            showform(iss);
        }

        /// <summary>
        /// Refuses while any shift is open and refreshes the menus. Otherwise it runs the
        /// ShiftStart dialog, refreshes the menus and opens a cash screen when a shift now looks
        /// open.
        /// </summary>
        private void startshift_Click(object sender, EventArgs e)
        {
            logs log = new logs();
            if (log.AopenShift())
            {
                MessageBox.Show("لم يتم اغلاق الشفت السابق\nيرجى اغلاقة اولا");
                ShiftStatus();
            }
            else
            {
                ShiftStart ss = new ShiftStart();
                ss.ShowDialog();
                ShiftStatus();
                // ShiftStatus disables startshift whenever some shift is open, so false here is
                // the sign that the dialog opened one. CashScreenOpen then checks that the shift
                // belongs to this session.
                if (startshift.Enabled == false)
                    CashScreenOpen();
            }
        }

        /// <summary>
        /// Saleing(true) opens through showForm2, so at most two copies can be open at once.
        /// </summary>
        private void salebill_Click(object sender, EventArgs e)
        {
            Saleing sals = new Saleing(true);
            showForm2(sals);
        }

        private void saleretrunbill_Click(object sender, EventArgs e)
        {
            saleingRetrun sals = new saleingRetrun();
            showform(sals);
        }

        private void custcashesal_Click(object sender, EventArgs e)
        {
            CustCash acs = new CustCash();
            showform(acs);
        }

        private void custalters_Click(object sender, EventArgs e)
        {
            CustAlterAcc acs = new CustAlterAcc();
            showform(acs);
        }

        private void purchasebill_Click(object sender, EventArgs e)
        {
            purchasing buy = new purchasing();
            showform(buy);
        }

        private void purchaseretrunbill_Click(object sender, EventArgs e)
        {
            purchasingRetrun buy = new purchasingRetrun();
            showform(buy);
        }

        private void suppcashesal_Click(object sender, EventArgs e)
        {
            SuppCash acs = new SuppCash();
            showform(acs);
        }

        private void suppalters_Click(object sender, EventArgs e)
        {
            SuppAlterAcc acs = new SuppAlterAcc();
            showform(acs);
        }

        private void stocktransfere_Click(object sender, EventArgs e)
        {
            Transfer trnsf = new Transfer();
            showform(trnsf);
        }

        private void stocktaswya_Click(object sender, EventArgs e)
        {
            // The adjustment screen, built with false. The stocktalf handler builds the same class
            // with true and renames it, so both can be open together.
            Taswya tasw = new Taswya(false);
            showform(tasw);
        }

        private void stocktalf_Click(object sender, EventArgs e)
        {
            Taswya tasw = new Taswya(true);
            // Renamed so showform does not treat it as the open Taswya built with false.
            tasw.Name = "talf";
            showform(tasw);
        }

        private void supps_accs_Click(object sender, EventArgs e)
        {
            suppsaccounts sa = new suppsaccounts();
            showform(sa);
        }

        private void custs_accs_Click(object sender, EventArgs e)
        {
            custsaccounts ca = new custsaccounts(false);
            showform(ca);
        }

        private void stocktaswya_archive_Click(object sender, EventArgs e)
        {
            // taswya_archive takes 8 here and 9 in the talf archive handler. The talf one is also
            // renamed, so the two archives open as separate windows.
            taswya_archive arch = new taswya_archive(8);
            showform(arch);
        }

        private void stocktalf_archive_Click(object sender, EventArgs e)
        {
            taswya_archive arch = new taswya_archive(9);
            arch.Name = "Talf_Archive";
            showform(arch);
        }

        private void stocktransfer_archive_Click(object sender, EventArgs e)
        {
            transfer_archive arch = new transfer_archive();
            showform(arch);
        }

        private void Stocks_jard_Click(object sender, EventArgs e)
        {
            Stock_jard jard = new Stock_jard();
            showform(jard);
        }

        private void banksdatas_Click(object sender, EventArgs e)
        {
            banksdata banks = new banksdata();
            showform(banks);
        }

        private void banks_startvalue_Click(object sender, EventArgs e)
        {
            BanksSartValue banks = new BanksSartValue();
            showform(banks);
        }

        private void bankcashmove_Click(object sender, EventArgs e)
        {
            // banksmoves is opened three ways here: false, true renamed BankTaswya, and (false,
            // true) renamed BankJard. Each distinct Name keeps its own window.
            banksmoves banks = new banksmoves(false);
            showform(banks);
        }

        private void banktaswya_Click(object sender, EventArgs e)
        {
            banksmoves banks = new banksmoves(true);
            banks.Name = "BankTaswya";
            showform(banks);
        }

        private void bankcashtransfer_Click(object sender, EventArgs e)
        {
            banksTransfer banks = new banksTransfer();
            showform(banks);
        }

        private void bankmovesarchive_Click(object sender, EventArgs e)
        {
            bankmoves_archive banks = new bankmoves_archive();
            showform(banks);
        }

        private void stations_data_Click(object sender, EventArgs e)
        {
            Stationsdata sd = new Stationsdata();
            showform(sd);
        }

        /// <summary>
        /// Opens general settings for one branch. When branches are enabled, the branch comes from
        /// SelectBranch; otherwise it is the station's branch. The Name gets the branch id
        /// appended, so each branch has its own window. If SelectBranch.BranchID is 0, nothing
        /// opens.
        /// </summary>
        private void genral_sets_Click(object sender, EventArgs e)
        {
            bool fopen = true;
            Sales_Stocks.GeneralSettings sd = new Sales_Stocks.GeneralSettings();
            if (Versions.ProgramVersion.Branchs > 0)
            {
                SelectBranch s = new SelectBranch();
                s.ShowDialog();
            }
            else
                SelectBranch.BranchID = Stationdata.BranchID;

            if (SelectBranch.BranchID != 0)
            {
                // Example: branch 3 turns the Name into the default Name plus "3". A second
                // request for branch 3 activates that window, while branch 4 opens a new one.
                sd.Name = sd.Name + SelectBranch.BranchID.ToString();

                foreach (Form child in this.MdiChildren)
                {
                    if (sd.Name.ToString() == child.Name.ToString())
                    {
                        child.Activate();
                        fopen = false;
                        break;
                    }
                }
                if (fopen)
                {
                    showform(sd);
                }
            }
        }

        private void expensesdata_Click(object sender, EventArgs e)
        {
            expensesdata expenss = new expensesdata();
            showform(expenss);

        }

        private void incomingsdata_Click(object sender, EventArgs e)
        {
            incomingsdata incmngs = new incomingsdata();
            showform(incmngs);

        }

        private void expense_Click(object sender, EventArgs e)
        {
            expensing exs = new expensing();
            showform(exs);
        }

        private void incoming_Click(object sender, EventArgs e)
        {
            incoming exs = new incoming();
            showform(exs);
        }

        private void epenses_archieve_Click(object sender, EventArgs e)
        {
            expenses_archive ar = new expenses_archive();
            showform(ar);
        }

        private void incoming_archieve_Click(object sender, EventArgs e)
        {
            incomings_archive ar = new incomings_archive();
            showform(ar);
        }

        private void cust_sale_bill_Click(object sender, EventArgs e)
        {
            // Renamed before showForm2 so its copies become CustSaleBill1 and CustSaleBill2. They
            // then do not collide with the copies opened by salebill_Click.
            Saleing sals = new Saleing(false);
            sals.Name = "CustSaleBill";
            showForm2(sals);
        }

        private void cash_bills_accs_Click(object sender, EventArgs e)
        {
            // custsaccounts(true) gets its own Name so it can be open beside the
            // custsaccounts(false) window.
            custsaccounts ca = new custsaccounts(true);
            ca.Name = "cash_bills_accs";
            showform(ca);
        }

        private void item_purchases_Click(object sender, EventArgs e)
        {
            ItemsPurchasingMoves ch = new ItemsPurchasingMoves();
            showform(ch);
        }

        private void item_sales_Click(object sender, EventArgs e)
        {
            ItemsSaleingMoves ch = new ItemsSaleingMoves();
            showform(ch);
        }

        private void item_moves_Click(object sender, EventArgs e)
        {
            ItemsMoves ch = new ItemsMoves();
            showform(ch);
        }

        private void items_static_Click(object sender, EventArgs e)
        {
            items_statics rep = new items_statics();
            showform(rep);
        }

        private void cust_bills_Click(object sender, EventArgs e)
        {
            custs_bills rep = new custs_bills();
            showform(rep);
        }

        private void cust_moves_Click(object sender, EventArgs e)
        {
            custs_moves rep = new custs_moves();
            showform(rep);
        }

        private void cust_debits_Click(object sender, EventArgs e)
        {
            custs_debits rep = new custs_debits();
            showform(rep);
        }

        private void custs_bills_earns_Click(object sender, EventArgs e)
        {
            custs_bills_earn rep = new custs_bills_earn();
            showform(rep);

        }

        private void supps_moves_Click(object sender, EventArgs e)
        {
            supps_moves rep = new supps_moves();
            showform(rep);
        }

        private void supp_credits_Click(object sender, EventArgs e)
        {
            supps_credis rep = new supps_credis();
            showform(rep);
        }

        private void cust_esal_Click(object sender, EventArgs e)
        {
            custs_esals rep = new custs_esals();
            showform(rep);
        }

        private void earn_report_Click(object sender, EventArgs e)
        {
            earnreport rep = new earnreport();
            showform(rep);
        }

        private void print_bar_Click(object sender, EventArgs e)
        {
            print_barcode p = new print_barcode();
            showform(p);
        }

        private void items_menu_Click(object sender, EventArgs e)
        {
            Items_Menu items = new Items_Menu();
            showform(items);
        }

        private void items_supps_Click(object sender, EventArgs e)
        {
            Items_Suppliers items = new Items_Suppliers();
            showform(items);
        }

        private void items_order_Click(object sender, EventArgs e)
        {
            Items_order items = new Items_order();
            showform(items);
        }

        private void sales_compontents_report_Click(object sender, EventArgs e)
        {
            compontents_SaleingMoves rep = new compontents_SaleingMoves();
            showform(rep);
        }

        private void items_transfering_Click(object sender, EventArgs e)
        {
            ItemsTransferingMoves rep = new ItemsTransferingMoves();
            showform(rep);
        }

        private void Item_saling_Click(object sender, EventArgs e)
        {
            Items_Saleing_Moves rep = new Items_Saleing_Moves();
            showform(rep);
        }

        /// <summary>
        /// Each child is set to Normal first so that Cascade can lay out children that were
        /// maximized.
        /// </summary>
        private void ArrangeForms_Click(object sender, EventArgs e)
        {
            foreach (Form childform in this.MdiChildren)
                childform.WindowState = FormWindowState.Normal;
            LayoutMdi(MdiLayout.Cascade);
        }

        private void minize_all_Click(object sender, EventArgs e)
        {
            foreach (Form childform in this.MdiChildren)
                childform.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Finds the child whose Name equals the active child's Name and minimizes the first match.
        /// Names are kept distinct by the show methods.
        /// </summary>
        private void Minize_current_Click(object sender, EventArgs e)
        {
            foreach (Form childform in this.MdiChildren)
            {
                if (ActiveMdiChild.Name.ToString() == childform.Name.ToString())
                {
                    childform.WindowState = FormWindowState.Minimized;
                    break;
                }
            }
        }

        /// <summary>
        /// Steps to the next child and maximizes it. Example: with 3 children, index 2 becomes 3
        /// and wraps to 0. With 0 or 1 child, the index still moves but nothing is activated.
        /// </summary>
        private void change_form_Click(object sender, EventArgs e)
        {
            active_child_form++;
            if (active_child_form >= this.MdiChildren.Count())
            {
                active_child_form = 0;
            }

            if (this.MdiChildren.Count() != 0 && this.MdiChildren.Count() != 1)
            {
                this.MdiChildren[active_child_form].WindowState = FormWindowState.Maximized;
                this.MdiChildren[active_child_form].Activate();
            }
        }

        private void Close_current_Click(object sender, EventArgs e)
        {
            foreach (Form childform in this.MdiChildren)
            {
                if (ActiveMdiChild.Name.ToString() == childform.Name.ToString())
                {
                    childform.Close();
                    break;
                }
            }
        }

        private void Maxmize_current_Click(object sender, EventArgs e)
        {
            foreach (Form childform in this.MdiChildren)
            {
                if (ActiveMdiChild.Name.ToString() == childform.Name.ToString())
                {
                    childform.WindowState = FormWindowState.Maximized;
                    break;
                }
            }
        }

        /// <summary>
        /// Prints directly through supp_moves without opening a child. false selects customers;
        /// suppsdata_rpt_Click passes true for suppliers.
        /// </summary>
        private void custsdata_rpt_Click(object sender, EventArgs e)
        {
            supp_moves rep = new supp_moves();
            rep.PrintSuppsCustsdata(false);
        }

        private void suppsdata_rpt_Click(object sender, EventArgs e)
        {
            supp_moves rep = new supp_moves();
            rep.PrintSuppsCustsdata(true);
        }

        private void expense_Analysis_Click(object sender, EventArgs e)
        {
            expensesAnaylsis rep = new expensesAnaylsis();
            showform(rep);
        }
        /// <summary>
        /// The handler the constructor attaches to showFormAlert. It shows the form last stored by
        /// ShowEditForm, then stops the timer so it runs once per request.
        /// </summary>
        private void showFormAlert_Tick_1(object sender, EventArgs e)
        {
            showform(chxf);
            showFormAlert.Enabled = false;
        }

        /// <summary>
        /// Empty. InitializeComponent attaches it to MdiChildActivate, so it runs on every child
        /// switch and does nothing.
        /// </summary>
        private void MainForm_MdiChildActivate(object sender, EventArgs e)
        {
        }

        private void MdiChild_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabControl1_Enter(object sender, EventArgs e)
        {
        }

        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
        }

        private void tabControl1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void Stock_value_jard_Click(object sender, EventArgs e)
        {
            Stock_Evalution jard = new Stock_Evalution();
            showform(jard);
        }

        private void items_barcodes_Click(object sender, EventArgs e)
        {
            Itemsbarcodes Items = new Itemsbarcodes();
            showform(Items);
        }

        private void expensesMenus_Click(object sender, EventArgs e)
        {
            expenseslistdata expss = new expenseslistdata();
            showform(expss);
        }

        private void delivery_areas_Click(object sender, EventArgs e)
        {
            deliveryareasdata dns = new deliveryareasdata();
            showform(dns);
        }

        private void POSs_Click(object sender, EventArgs e)
        {
            barnchsdata poss = new barnchsdata();
            showform(poss);
        }

        private void shiftschange_data_Click(object sender, EventArgs e)
        {
            shiftschangedata shftsdata = new shiftschangedata();
            showform(shftsdata);
        }

        private void cashier_printers_Click(object sender, EventArgs e)
        {
            CashierPrintersdata prts = new CashierPrintersdata();
            showform(prts);
        }

        private void kitchens_data_Click(object sender, EventArgs e)
        {
            kitchensdata itms = new kitchensdata();
            showform(itms);
        }

        private void kitchens_printers_Click(object sender, EventArgs e)
        {
            kitchensPrintersdata prts = new kitchensPrintersdata();
            showform(prts);
        }

        private void Setunavaliableitems_Click(object sender, EventArgs e)
        {
            ItemsAvliablity avl = new ItemsAvliablity();
            showform(avl);
        }

        private void kitchenItemsData_Click(object sender, EventArgs e)
        {
            KitchenItems kits = new KitchenItems();
            showform(kits);
        }

        /// <summary>
        /// Asks for a password and compares it with the logged-in user's loginpass. Only a match
        /// opens the username_password dialog for that employee. An empty entry ends silently.
        /// </summary>
        private void logindataEdit_Click(object sender, EventArgs e)
        {
            Passes pass = new Passes();
            pass.getpassdialog();
            if (pass.PassString != "")
            {
                users user = new users();
                if (pass.PassString == user.GetUser(users.EmpId).loginpass)
                {
                    username_password rd = new username_password(users.EmpId);
                    rd.ShowDialog();
                }
                else
                    MessageBox.Show("باسورد خاطئ");
            }
        }

        private void delivery_requests_Click(object sender, EventArgs e)
        {
            Sales_Stocks.CallCenter.ReceivingCallCenterOrders rqst = new Sales_Stocks.CallCenter.ReceivingCallCenterOrders();
            showform(rqst);
        }

        private void delivery_inprogress_Click(object sender, EventArgs e)
        {
            Sales_Stocks.CallCenter.FollowupDeliveryOrders rqst = new Sales_Stocks.CallCenter.FollowupDeliveryOrders();
            showform(rqst);
        }

        private void delivery_Indelivery_Click(object sender, EventArgs e)
        {
            Sales_Stocks.CallCenter.FinishDeliveryOrders rqst = new Sales_Stocks.CallCenter.FinishDeliveryOrders();
            showform(rqst);
        }

        private void call_center_screen_Click(object sender, EventArgs e)
        {
            // CallCenterScreen is built with true.
            Sales_Stocks.CallCenter.CallCenterScreen call = new Sales_Stocks.CallCenter.CallCenterScreen(true);
            showform(call);
        }

        private void deliverys_custs_data_Click(object sender, EventArgs e)
        {
            Delivry_CustomersData Cust = new Delivry_CustomersData();
            showform(Cust);
        }

        private void callcenterserviceitems_Click(object sender, EventArgs e)
        {
            CallCenterData call = new CallCenterData();
            showform(call);
        }

        private void custservericeRecords_Click(object sender, EventArgs e)
        {
            ServiciesRecords rqst = new ServiciesRecords();
            showform(rqst);
        }

        private void Reserved_requests_Click(object sender, EventArgs e)
        {
            Sales_Stocks.CallCenter.ReceivingCallCenterReserverations rqst = new Sales_Stocks.CallCenter.ReceivingCallCenterReserverations();
            showform(rqst);
        }

        private void delivery_reports_Click(object sender, EventArgs e)
        {
            Delivery_reports rep = new Delivery_reports();
            showform(rep);
        }

        private void delivery_followups_Click(object sender, EventArgs e)
        {
            Sales_Stocks.CallCenter.FollowupAllDeliveryOrders rqst = new Sales_Stocks.CallCenter.FollowupAllDeliveryOrders();
            showform(rqst);
        }

        private void reserved_tables_Click(object sender, EventArgs e)
        {
            Sales_Stocks.CallCenter.ReservedTablesFollowup rqst = new Sales_Stocks.CallCenter.ReservedTablesFollowup();
            showform(rqst);
        }

        /// <summary>
        /// The handler attached to touch_sale. It opens cust_casheirform through showform, so only
        /// one copy at a time.
        /// </summary>
        private void شاشةالكاشيرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cust_casheirform pts = new cust_casheirform();
            showform(pts);
        }

        private void Cust_statics_Click(object sender, EventArgs e)
        {
            custs_statics cust = new custs_statics();
            showform(cust);
        }

        private void peroids_statics_Click(object sender, EventArgs e)
        {
            peroid_comparying cust = new peroid_comparying();
            showform(cust);
        }

        /// <summary>
        /// Opens the same custs_debits form as cust_debits_Click. Both items share one window, and
        /// the second click only activates it.
        /// </summary>
        private void custdebits_touch_Click(object sender, EventArgs e)
        {
            custs_debits cust = new custs_debits();
            showform(cust);
        }

        private void cust_groups_data_Click(object sender, EventArgs e)
        {
            cust_groups_data cust = new cust_groups_data();
            showform(cust);

        }

        /// <summary>
        /// In cars builds this item opens the car list, the same form the cars_data item opens.
        /// Otherwise it opens the regular item data form.
        /// </summary>
        private void items_datas_Click(object sender, EventArgs e)
        {
            if (Versions.ProgramVersion.CarsSystem)
            {
                Items_Data_Cars cust = new Items_Data_Cars();
                showform(cust);
            }
            else
            {
                Items_Data cust = new Items_Data();
                showform(cust);
            }

        }

        private void uncompletedorderstatic_Click(object sender, EventArgs e)
        {
            uncompleted_orders rep = new uncompleted_orders();
            showform(rep);
        }

        private void performance_times_Click(object sender, EventArgs e)
        {
            executing_statics rep = new executing_statics();
            showform(rep);
        }

        private void deliveries_miters_orders_Click(object sender, EventArgs e)
        {
            Deliveries_Miters_Orders order = new Deliveries_Miters_Orders();
            showform(order);
        }

        private void miters_reports_Click(object sender, EventArgs e)
        {
            Miters_reports rep = new Miters_reports();
            showform(rep);
        }

        /// <summary>
        /// A new numbering can start only when Separted_count_Manual is on and the entered text
        /// equals the stored password. Then orders.NewOrdering runs. An empty entry gives no
        /// message.
        /// </summary>
        private void start_new_count_Click(object sender, EventArgs e)
        {
            if (GeneralSetting.Settings.Separted_count_Manual)
            {
                Passes pass = new Passes();
                pass.getpassdialog();
                if (pass.PassString == GeneralSetting.Settings.Separted_count_Manual_pass)
                {
                    orders bil = new orders();
                    bil.NewOrdering();
                    MessageBox.Show(" تم بدء ترقيم جديد");
                }
                else
                {
                    if (pass.PassString != "")
                        MessageBox.Show("باسور خاطئ");
                }
            }
            else
                MessageBox.Show("لا يمكن بدء ترقيم جديد .\n");
        }

        private void industry_btn_Click(object sender, EventArgs e)
        {
            IndustryForm rep = new IndustryForm();
            showform(rep);
        }

        private void industry_archive_Click(object sender, EventArgs e)
        {
            industry_archive rep = new industry_archive();
            showform(rep);

        }

        private void custsReports_Click(object sender, EventArgs e)
        {
            custs_Reports items = new custs_Reports();
            showform(items);

        }

        private void suppsReport_Click(object sender, EventArgs e)
        {
            supps_reports items = new supps_reports();
            showform(items);

        }

        private void showcustsprocess_Click(object sender, EventArgs e)
        {
            showCustProcess items = new showCustProcess();
            showform(items);
        }

        private void showsuppprocess_Click(object sender, EventArgs e)
        {
            ShowSuppProcess rep = new ShowSuppProcess();
            showform(rep);
        }

        /// <summary>
        /// Flips the requested mode and hands it to Change_FullScreenMode. The menu text changes
        /// when the tick runs change_CashMode.
        /// </summary>
        private void fullModeBTN_Click(object sender, EventArgs e)
        {
            cash_mode = !cash_mode;
            Change_FullScreenMode(cash_mode);
        }

        private void pricing_ITEMSunits_Click(object sender, EventArgs e)
        {
            Items_Pricing pricing = new Items_Pricing();
            showform(pricing);
        }

        /// <summary>
        /// Attached by the first LogIn. The exit prompt appears only while the window is visible,
        /// so exits during hidden startup, during Relogin or after an error close without asking.
        /// Answering No cancels the close.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Visible)
            {
                DialogResult result = MessageBox.Show("هل تريد الخروج من البرنامج ؟", "تاكيد الخروج", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                    e.Cancel = true;
            }
        }

        private void programExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void stocktransfere_recieve_Click(object sender, EventArgs e)
        {
            transfer_Recieve trnsf = new transfer_Recieve();
            showform(trnsf);
        }

        private void bankRecieve_Click(object sender, EventArgs e)
        {
            BankTransfer_Recieve banks = new BankTransfer_Recieve();
            showform(banks);
        }

        /// <summary>
        /// Runs every 1000 ms as set on timer1. The "/" in the format is replaced by the current
        /// culture's date separator, and the long time pattern also follows the culture that
        /// set_lang chose.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            date_label.Text = "   " + DateTime.Now.ToString("yyyy/MM/dd") + "   ";
            time_label.Text = "   " + DateTime.Now.ToLongTimeString() + "   ";

        }

        /// <summary>
        /// TopMost keeps the about box above this window even in full-screen cash mode, where this
        /// window is itself topmost.
        /// </summary>
        private void toolStripStatusLabel4_Click(object sender, EventArgs e)
        {
            AboutBox1 aboutbox = new AboutBox1();
            aboutbox.TopMost = true;
            aboutbox.ShowDialog();
        }

        /// <summary>
        /// After confirmation, the window is hidden and the connection dialog is shown in its
        /// non-startup form, built with false. The program then exits whatever the dialog did, so
        /// new connection settings take effect on the next start.
        /// </summary>
        private void SetDBconnection()
        {
            DialogResult result = MessageBox.Show("هل ترغب بالفعل فى اعداد الاتصال بقاعدة البيانات ؟\nفى حالة بدء الاعداد سيتم ايقاف البرنامج", "تاكيد الخروج واعداد الاتصال بقاعدة البيانات", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                Visible = false;
                ConnectionForm con = new ConnectionForm(false);
                con.ShowDialog();
                Application.Exit();
            }
        }

        private void MachinesFiles_Click(object sender, EventArgs e)
        {
            MachinesFilesForm rep = new MachinesFilesForm();
            showform(rep);

        }

        private void mndobinsdata_Click(object sender, EventArgs e)
        {
            mndobin_data mandobs = new mndobin_data();
            showform(mandobs);
        }

        private void surveysdata_Click(object sender, EventArgs e)
        {
            SurveyData cust = new SurveyData();
            showform(cust);
        }

        private void surveyStatics_Click(object sender, EventArgs e)
        {
            SurveyStatics cust = new SurveyStatics();
            showform(cust);
        }

        private void consumed_items_report_Click(object sender, EventArgs e)
        {
            consumed_items rep = new consumed_items();
            showform(rep);
        }

        private void JardStock_Click(object sender, EventArgs e)
        {
            Jard rep = new Jard();
            showform(rep);
        }

        private void JardStocks_archive_Click(object sender, EventArgs e)
        {
            jards_archive rep = new jards_archive();
            showform(rep);
        }

        private void stocktransferTotals_Click(object sender, EventArgs e)
        {
            ItemsTransferingstatics statics = new ItemsTransferingstatics();
            showform(statics);
        }

        private void taswyaTotals_Click(object sender, EventArgs e)
        {
            // The adjustments totals view, built with false. The talf handler builds it with true
            // and appends "Talf" to its Name so both can be open.
            items_taswya_talf_statics statics = new items_taswya_talf_statics(false);
            showform(statics);
        }

        private void talfTotals_Click(object sender, EventArgs e)
        {
            items_taswya_talf_statics statics = new items_taswya_talf_statics(true);
            statics.Name = statics.Name + "Talf";
            showform(statics);
        }

        private void sythensisConsumedItems_Click(object sender, EventArgs e)
        {
            Synthesis_consumed_items rp = new Synthesis_consumed_items();
            showform(rp);
        }

        private void SythensisTotals_Click(object sender, EventArgs e)
        {
            Synthesis_items ch = new Synthesis_items();
            showform(ch);
        }

        private void agent_reports_Click(object sender, EventArgs e)
        {
            Agents_reports rep = new Agents_reports();
            showform(rep);
        }

        private void mnobinMoves_Click(object sender, EventArgs e)
        {
            mndobin_moves rep = new mndobin_moves();
            showform(rep);
        }

        private void mndobinOrders_Click(object sender, EventArgs e)
        {
            mndobin_reports rep = new mndobin_reports();
            showform(rep);
        }

        private void deliveryCustomerReports_Click(object sender, EventArgs e)
        {
            deliverycutomersReports rep = new deliverycutomersReports();
            showform(rep);

        }

        private void deliveryCustsData_Click(object sender, EventArgs e)
        {
            DeliveryCustsData cust = new DeliveryCustsData();
            showform(cust);
        }

        private void BankBalanceJard_Click(object sender, EventArgs e)
        {
            // banksmoves(false, true) is renamed BankJard so it opens separately from the bank
            // moves and BankTaswya windows.
            banksmoves banks = new banksmoves(false, true);
            banks.Name = "BankJard";
            showform(banks);

        }

        private void emps_items_statics_Click(object sender, EventArgs e)
        {
            emps_items_statics ch = new emps_items_statics();
            showform(ch);
        }

        /// <summary>
        /// Opens the same Items_Data_Cars form as items_datas_Click does in cars builds. Whichever
        /// item is clicked second activates the open window.
        /// </summary>
        private void cars_data_Click(object sender, EventArgs e)
        {
            Items_Data_Cars cust = new Items_Data_Cars();
            showform(cust);
        }

        /// <summary>
        /// carFind and FindCarmain open the same Item_Search form, so they share one window.
        /// </summary>
        private void carFind_Click(object sender, EventArgs e)
        {
            Item_Search itms = new Item_Search();
            showform(itms);
        }

        private void FindCarmain_Click(object sender, EventArgs e)
        {
            Item_Search itms = new Item_Search();
            showform(itms);
        }

        private void purchase_static_Click(object sender, EventArgs e)
        {
            items_Purchases rep = new items_Purchases();
            showform(rep);
        }

        private void CashierMndobinTot_Click(object sender, EventArgs e)
        {
            cashier_mndobinStatics rep = new cashier_mndobinStatics();
            showform(rep);
        }

        private void mndobin_orders_cashier_Click(object sender, EventArgs e)
        {
            // Built with true and renamed. It opens separately from the Deliveries_Miters_Orders
            // window that emps_orders opens.
            Deliveries_Miters_Orders order = new Deliveries_Miters_Orders(true);
            order.Name = "mndobin_orders_cashier";
            showform(order);
        }

        private void promotions_data_Click(object sender, EventArgs e)
        {
            ItemsPromotions transfer = new ItemsPromotions();
            showform(transfer);
        }

        /// <summary>
        /// After confirmation, this hides the window, closes every child and runs LogIn again.
        /// Because the window is hidden, a failed login exits without the exit prompt.
        /// </summary>
        private void Relogin_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("سيتم إغلاق جميع شاشات البرنامج", "تسجيل الخروج", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                Visible = false;
                foreach (Form childform in this.MdiChildren)
                {
                    childform.Close();
                }
                LogIn();
            }
        }

        /// <summary>
        /// Toggles on the thread culture name: ar-EG switches to English, and any other culture
        /// switches to Arabic.
        /// </summary>
        private void Lang_Change_Click(object sender, EventArgs e)
        {
            if (Thread.CurrentThread.CurrentCulture.Name == "ar-EG")
                set_lang("en-US");
            else
                set_lang("ar-EG");
        }
        /// <summary>
        /// Sets both thread cultures, res_man, cul and the language texts. It then sets top-level
        /// menu visibility from the resulting culture, relayouts this window and relocalizes every
        /// open child. Only "en-US" selects English; any other value selects Arabic.
        /// </summary>
        private void set_lang(string LANG)
        {
            if (LANG == "en-US")
            {
                Lang_Change.Text = "اللغة العربية";

                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");

                Lang_lb.Text = "English";
                res_man = new ResourceManager("Sales_Stocks.Properties.en", typeof(MainForm).Assembly);
                cul = System.Globalization.CultureInfo.CreateSpecificCulture("en");
            }
            else
            {
                res_man = new ResourceManager("Sales_Stocks.Properties.ar", typeof(MainForm).Assembly);
                Lang_Change.Text = "English Language";
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ar-EG");
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("Ar");
                cul = System.Globalization.CultureInfo.CreateSpecificCulture("ar");
                Lang_lb.Text = "العربية";
            }

            // Tests the culture just set rather than LANG. English mode hides eight top-level
            // menus, leaving the cashier and window menus; Arabic mode shows all eight.
            if (Thread.CurrentThread.CurrentCulture.Name == "en-US")
            {
                Lang_Change.Text = "اللغة العربية";
                Lang_lb.Text = "English";
                miandata.Visible = false;
                stockslist.Visible = false;
                suppslist.Visible = false;
                custslist.Visible = false;
                incomings_expenses.Visible = false;
                banklist.Visible = false;
                reports.Visible = false;
                settings_menu.Visible = false;
            }
            else
            {
                Lang_Change.Text = "English Language";
                Lang_lb.Text = "العربية";
                miandata.Visible = true;
                stockslist.Visible = true;
                suppslist.Visible = true;
                custslist.Visible = true;
                incomings_expenses.Visible = true;
                banklist.Visible = true;
                reports.Visible = true;
                settings_menu.Visible = true;
            }

            // Going to Normal and back to Maximized makes this window lay itself out again with
            // the new texts.
            WindowState = FormWindowState.Normal;

            WindowState = FormWindowState.Maximized;

            Invalidate();
            foreach (Form childform in this.MdiChildren)
            {
                childform.WindowState = FormWindowState.Normal;
                // Each child is set to Normal before RuntimeLocalizer.ChangeCulture and to
                // Maximized after, so every open child ends up maximized whatever its earlier
                // state.
                RuntimeLocalizer.ChangeCulture(childform, Thread.CurrentThread.CurrentCulture.Name);
                childform.Invalidate();
                childform.WindowState = FormWindowState.Maximized;
                childform.Refresh();
            }
            Refresh();
        }

        private void delivery_areasStaticsBtn_Click(object sender, EventArgs e)
        {
            delivery_areasStatics rep = new delivery_areasStatics();
            showform(rep);
        }

        private void loyalityCardsCategories_Click(object sender, EventArgs e)
        {
            CardsCategoryFrm frm = new CardsCategoryFrm();
            showform(frm);

        }

        private void CustomerCardsBtn_Click(object sender, EventArgs e)
        {
            CustomersCardsDataFrm frm = new CustomersCardsDataFrm();
            showform(frm);
        }

        private void priceOfferBtn_Click(object sender, EventArgs e)
        {
            PriceOfferFrm frm = new PriceOfferFrm();
            showform(frm);
        }

        private void pricesOffersLogBtn_Click(object sender, EventArgs e)
        {
            PriceOffersFrm frm = new PriceOffersFrm();
            showform(frm);
        }

        private void logoutBtn_Click(object sender, EventArgs e)
        {

        }

        private void undeliveredBills_Click(object sender, EventArgs e)
        {
            custs_NotDeliverd_bills frm = new custs_NotDeliverd_bills();
            showform(frm);
        }

        private void itemSalingAnalysis_Click(object sender, EventArgs e)
        {
            ItemsSaleingAnalysis rep = new ItemsSaleingAnalysis();
            showform(rep);
        }

        private void custvatbills_Click(object sender, EventArgs e)
        {
            custs_vatBills rep = new custs_vatBills();
            showform(rep);
        }

        private void suppvatbills_Click(object sender, EventArgs e)
        {
            supps_vatBills rep = new supps_vatBills();
            showform(rep);
        }

        /// <summary>
        /// Opens the same custs_vatBills form as custvatbills_Click. Both items lead to one window,
        /// and the second click activates it.
        /// </summary>
        private void cashierVatBills_Click(object sender, EventArgs e)
        {
            custs_vatBills rep = new custs_vatBills();
            showform(rep);
        }

        private void purchasesRetrunStatics_Click(object sender, EventArgs e)
        {
            PurchasesRetrunStatics frm = new PurchasesRetrunStatics();
            showform(frm);
        }

        private void SalesRetrunStaticsBtn_Click(object sender, EventArgs e)
        {
            salesRetruns_statics frm = new salesRetruns_statics();
            showform(frm);
        }

        private void DealerTels_Click(object sender, EventArgs e)
        {
            DealersTelsdata frm = new DealersTelsdata();
            showform(frm);
        }

        private void Editedorders_Click(object sender, EventArgs e)
        {
            edited_orders frm = new edited_orders();
            showform(frm);
        }

        private void SetDBconnectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetDBconnection();
        }

        /// <summary>
        /// The designer adds the NotifyIcon, the context menu and timer1 to this container, so
        /// disposing the form also disposes them and stops the clock timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components are disposed only on an explicit Dispose, not from a finalizer. The base
        /// class disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.miandata = new System.Windows.Forms.ToolStripMenuItem();
            this.branchs_data = new System.Windows.Forms.ToolStripMenuItem();
            this.branchs_seperator = new System.Windows.Forms.ToolStripSeparator();
            this.stocks_data = new System.Windows.Forms.ToolStripMenuItem();
            this.stocks_seperator = new System.Windows.Forms.ToolStripSeparator();
            this.asnafdata = new System.Windows.Forms.ToolStripMenuItem();
            this.departsdata = new System.Windows.Forms.ToolStripMenuItem();
            this.groupsdata = new System.Windows.Forms.ToolStripMenuItem();
            this.itemsdata = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.units_data = new System.Windows.Forms.ToolStripMenuItem();
            this.items_components = new System.Windows.Forms.ToolStripMenuItem();
            this.items_supps = new System.Windows.Forms.ToolStripMenuItem();
            this.unavliableitems_sept = new System.Windows.Forms.ToolStripSeparator();
            this.Setunavaliableitems = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.itemsStrtval = new System.Windows.Forms.ToolStripMenuItem();
            this.barcode_line = new System.Windows.Forms.ToolStripSeparator();
            this.items_barcodes = new System.Windows.Forms.ToolStripMenuItem();
            this.print_bar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.pricing_ITEMSunits = new System.Windows.Forms.ToolStripMenuItem();
            this.Promotion_Separator = new System.Windows.Forms.ToolStripSeparator();
            this.promotions_data = new System.Windows.Forms.ToolStripMenuItem();
            this.asnaf_Separator = new System.Windows.Forms.ToolStripSeparator();
            this.banks_data = new System.Windows.Forms.ToolStripMenuItem();
            this.banksdatas = new System.Windows.Forms.ToolStripMenuItem();
            this.banks_startvalue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.SuppsData = new System.Windows.Forms.ToolStripMenuItem();
            this.supps_data = new System.Windows.Forms.ToolStripMenuItem();
            this.supps_strtval = new System.Windows.Forms.ToolStripMenuItem();
            this.custsdata = new System.Windows.Forms.ToolStripMenuItem();
            this.cust_groups_data = new System.Windows.Forms.ToolStripMenuItem();
            this.custs_data = new System.Windows.Forms.ToolStripMenuItem();
            this.Custs_strtval = new System.Windows.Forms.ToolStripMenuItem();
            this.supp_cust_separt = new System.Windows.Forms.ToolStripSeparator();
            this.mndobinsdata = new System.Windows.Forms.ToolStripMenuItem();
            this.DealerTels = new System.Windows.Forms.ToolStripMenuItem();
            this.mndobinsdataSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Cashier_System = new System.Windows.Forms.ToolStripMenuItem();
            this.shifts_system = new System.Windows.Forms.ToolStripMenuItem();
            this.shiftsdata = new System.Windows.Forms.ToolStripMenuItem();
            this.shiftschange_data = new System.Windows.Forms.ToolStripMenuItem();
            this.shifts_sept = new System.Windows.Forms.ToolStripSeparator();
            this.kitchens_departs = new System.Windows.Forms.ToolStripMenuItem();
            this.kitchens_data = new System.Windows.Forms.ToolStripMenuItem();
            this.kitchens_printers = new System.Windows.Forms.ToolStripMenuItem();
            this.kitchenItemsData = new System.Windows.Forms.ToolStripMenuItem();
            this.kitchen_sept = new System.Windows.Forms.ToolStripSeparator();
            this.deliveries = new System.Windows.Forms.ToolStripMenuItem();
            this.deliverys_custs_data = new System.Windows.Forms.ToolStripMenuItem();
            this.callcenterserviceitems = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.delivery_areas = new System.Windows.Forms.ToolStripMenuItem();
            this.delivery_separtor = new System.Windows.Forms.ToolStripSeparator();
            this.resturant_cashier = new System.Windows.Forms.ToolStripMenuItem();
            this.sectionsdata = new System.Windows.Forms.ToolStripMenuItem();
            this.tablesdata = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.surveysdata = new System.Windows.Forms.ToolStripMenuItem();
            this.loyality_cards_Sept = new System.Windows.Forms.ToolStripSeparator();
            this.loyality_Cards_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.loyalityCardsCategories = new System.Windows.Forms.ToolStripMenuItem();
            this.CustomerCardsBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.cashier_seperator = new System.Windows.Forms.ToolStripSeparator();
            this.expense_incomings_data = new System.Windows.Forms.ToolStripMenuItem();
            this.expensesMenus = new System.Windows.Forms.ToolStripMenuItem();
            this.expensesdata = new System.Windows.Forms.ToolStripMenuItem();
            this.incomingsdata = new System.Windows.Forms.ToolStripMenuItem();
            this.expens_incom_data = new System.Windows.Forms.ToolStripSeparator();
            this.employeesdata = new System.Windows.Forms.ToolStripMenuItem();
            this.stockslist = new System.Windows.Forms.ToolStripMenuItem();
            this.stocktransfere = new System.Windows.Forms.ToolStripMenuItem();
            this.stocktransfere_recieve = new System.Windows.Forms.ToolStripMenuItem();
            this.transfereSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.stocktaswya = new System.Windows.Forms.ToolStripMenuItem();
            this.stocktalf = new System.Windows.Forms.ToolStripMenuItem();
            this.industry_seprator = new System.Windows.Forms.ToolStripSeparator();
            this.industry_btn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.JardStock = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.stocktransfer_archive = new System.Windows.Forms.ToolStripMenuItem();
            this.stocktaswya_archive = new System.Windows.Forms.ToolStripMenuItem();
            this.stocktalf_archive = new System.Windows.Forms.ToolStripMenuItem();
            this.industry_archive_seprator = new System.Windows.Forms.ToolStripSeparator();
            this.industry_archive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.JardStocks_archive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.Stocks_jard = new System.Windows.Forms.ToolStripMenuItem();
            this.suppslist = new System.Windows.Forms.ToolStripMenuItem();
            this.purchasebill = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseretrunbill = new System.Windows.Forms.ToolStripMenuItem();
            this.suppcashesal = new System.Windows.Forms.ToolStripMenuItem();
            this.suppalters = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.showsuppprocess = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.supps_accs = new System.Windows.Forms.ToolStripMenuItem();
            this.custslist = new System.Windows.Forms.ToolStripMenuItem();
            this.salebill = new System.Windows.Forms.ToolStripMenuItem();
            this.cust_sale_bill = new System.Windows.Forms.ToolStripMenuItem();
            this.saleretrunbill = new System.Windows.Forms.ToolStripMenuItem();
            this.custcashesal = new System.Windows.Forms.ToolStripMenuItem();
            this.custalters = new System.Windows.Forms.ToolStripMenuItem();
            this.priceOffer_Sept = new System.Windows.Forms.ToolStripSeparator();
            this.priceOfferBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.Machines_Separator = new System.Windows.Forms.ToolStripSeparator();
            this.MachinesFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.showcustsprocess = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pricesOffersLogBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.priceOffers_Separator = new System.Windows.Forms.ToolStripSeparator();
            this.cash_bills_accs = new System.Windows.Forms.ToolStripMenuItem();
            this.custs_accs = new System.Windows.Forms.ToolStripMenuItem();
            this.touch_sale_sept = new System.Windows.Forms.ToolStripSeparator();
            this.touch_sale = new System.Windows.Forms.ToolStripMenuItem();
            this.custdebits_touch = new System.Windows.Forms.ToolStripMenuItem();
            this.cars_data_sept = new System.Windows.Forms.ToolStripSeparator();
            this.cars_data = new System.Windows.Forms.ToolStripMenuItem();
            this.carFind = new System.Windows.Forms.ToolStripMenuItem();
            this.cashier = new System.Windows.Forms.ToolStripMenuItem();
            this.cashierscreen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.delivery_followup_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.call_center_screen = new System.Windows.Forms.ToolStripMenuItem();
            this.call_center_screen_sept = new System.Windows.Forms.ToolStripSeparator();
            this.delivery_requests = new System.Windows.Forms.ToolStripMenuItem();
            this.Reserved_requests = new System.Windows.Forms.ToolStripMenuItem();
            this.callcenter_requests_sept = new System.Windows.Forms.ToolStripSeparator();
            this.delivery_inprogress = new System.Windows.Forms.ToolStripMenuItem();
            this.delivery_Indelivery = new System.Windows.Forms.ToolStripMenuItem();
            this.delivery_Sept = new System.Windows.Forms.ToolStripSeparator();
            this.reserved_tables = new System.Windows.Forms.ToolStripMenuItem();
            this.reservedTableSept = new System.Windows.Forms.ToolStripSeparator();
            this.delivery_followups = new System.Windows.Forms.ToolStripMenuItem();
            this.delivery_mnu_spt = new System.Windows.Forms.ToolStripSeparator();
            this.View_Order = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.startshift = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.resumeshift = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.closeopenedshift = new System.Windows.Forms.ToolStripMenuItem();
            this.closeopenedshiftwithprint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.readbank = new System.Windows.Forms.ToolStripMenuItem();
            this.printshift = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.closeshift = new System.Windows.Forms.ToolStripMenuItem();
            this.closeshifeprint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.printpastshift = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.start_new_count = new System.Windows.Forms.ToolStripMenuItem();
            this.incomings_expenses = new System.Windows.Forms.ToolStripMenuItem();
            this.expense = new System.Windows.Forms.ToolStripMenuItem();
            this.incoming = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.epenses_archieve = new System.Windows.Forms.ToolStripMenuItem();
            this.incoming_archieve = new System.Windows.Forms.ToolStripMenuItem();
            this.banklist = new System.Windows.Forms.ToolStripMenuItem();
            this.bankcashmove = new System.Windows.Forms.ToolStripMenuItem();
            this.banktaswya = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.BankBalanceJard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.bankcashtransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.bankRecieve = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.bankmovesarchive = new System.Windows.Forms.ToolStripMenuItem();
            this.reports = new System.Windows.Forms.ToolStripMenuItem();
            this.items_reports = new System.Windows.Forms.ToolStripMenuItem();
            this.items_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.items_datas = new System.Windows.Forms.ToolStripMenuItem();
            this.FindCarmain = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.items_order = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.item_purchases = new System.Windows.Forms.ToolStripMenuItem();
            this.item_sales = new System.Windows.Forms.ToolStripMenuItem();
            this.cashierCost_seperator = new System.Windows.Forms.ToolStripSeparator();
            this.Item_saling = new System.Windows.Forms.ToolStripMenuItem();
            this.sales_compontents_report = new System.Windows.Forms.ToolStripMenuItem();
            this.consumed_items_report = new System.Windows.Forms.ToolStripMenuItem();
            this.itemSalingAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.SythensisSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.sythensisConsumedItems = new System.Windows.Forms.ToolStripMenuItem();
            this.SythensisTotals = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.taswyaTotals = new System.Windows.Forms.ToolStripMenuItem();
            this.talfTotals = new System.Windows.Forms.ToolStripMenuItem();
            this.trasnsferRptSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.items_transfering = new System.Windows.Forms.ToolStripMenuItem();
            this.stocktransferTotals = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.item_moves = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.Stock_value_jard = new System.Windows.Forms.ToolStripMenuItem();
            this.custs_reports = new System.Windows.Forms.ToolStripMenuItem();
            this.custsdata_rpt = new System.Windows.Forms.ToolStripMenuItem();
            this.custs_bills_earns = new System.Windows.Forms.ToolStripMenuItem();
            this.cust_esal = new System.Windows.Forms.ToolStripMenuItem();
            this.cust_bills = new System.Windows.Forms.ToolStripMenuItem();
            this.undeliveredBills = new System.Windows.Forms.ToolStripMenuItem();
            this.cust_debits = new System.Windows.Forms.ToolStripMenuItem();
            this.mndobinOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.mnobinMoves = new System.Windows.Forms.ToolStripMenuItem();
            this.custvatbills = new System.Windows.Forms.ToolStripMenuItem();
            this.custsReports = new System.Windows.Forms.ToolStripMenuItem();
            this.cust_moves = new System.Windows.Forms.ToolStripMenuItem();
            this.cashier_report = new System.Windows.Forms.ToolStripMenuItem();
            this.cashier_shifts_reports = new System.Windows.Forms.ToolStripMenuItem();
            this.cashier_sales_report = new System.Windows.Forms.ToolStripMenuItem();
            this.delivery_report_separtor = new System.Windows.Forms.ToolStripSeparator();
            this.emps_orders = new System.Windows.Forms.ToolStripMenuItem();
            this.delivery_reports = new System.Windows.Forms.ToolStripMenuItem();
            this.miters_reports = new System.Windows.Forms.ToolStripMenuItem();
            this.agent_reports = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.custservericeRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.deliveryCustsData = new System.Windows.Forms.ToolStripMenuItem();
            this.deliveryCustomerReports = new System.Windows.Forms.ToolStripMenuItem();
            this.delivery_areasStaticsBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.uncompletedorderstatic = new System.Windows.Forms.ToolStripMenuItem();
            this.Editedorders = new System.Windows.Forms.ToolStripMenuItem();
            this.performance_times = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
            this.emps_items_statics = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.mndobin_orders_cashier = new System.Windows.Forms.ToolStripMenuItem();
            this.CashierMndobinTot = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.cashierVatBills = new System.Windows.Forms.ToolStripMenuItem();
            this.supps_reports = new System.Windows.Forms.ToolStripMenuItem();
            this.suppsdata_rpt = new System.Windows.Forms.ToolStripMenuItem();
            this.supp_credits = new System.Windows.Forms.ToolStripMenuItem();
            this.suppvatbills = new System.Windows.Forms.ToolStripMenuItem();
            this.suppsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.supps_moves = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.static_reports = new System.Windows.Forms.ToolStripMenuItem();
            this.purchase_static = new System.Windows.Forms.ToolStripMenuItem();
            this.purchasesRetrunStatics = new System.Windows.Forms.ToolStripMenuItem();
            this.items_static = new System.Windows.Forms.ToolStripMenuItem();
            this.SalesRetrunStaticsBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.Cust_statics = new System.Windows.Forms.ToolStripMenuItem();
            this.peroids_statics = new System.Windows.Forms.ToolStripMenuItem();
            this.surveyStatics = new System.Windows.Forms.ToolStripMenuItem();
            this.accounts_reports = new System.Windows.Forms.ToolStripMenuItem();
            this.expense_Analysis = new System.Windows.Forms.ToolStripMenuItem();
            this.earn_report = new System.Windows.Forms.ToolStripMenuItem();
            this.settings_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.orgdata = new System.Windows.Forms.ToolStripMenuItem();
            this.orgdata_sept = new System.Windows.Forms.ToolStripSeparator();
            this.genral_sets = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.stations_data = new System.Windows.Forms.ToolStripMenuItem();
            this.cashier_printers = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.usersdata = new System.Windows.Forms.ToolStripMenuItem();
            this.logindataEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator45 = new System.Windows.Forms.ToolStripSeparator();
            this.SetDBconnectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ArrangeFormsM = new System.Windows.Forms.ToolStripMenuItem();
            this.Minize_current = new System.Windows.Forms.ToolStripMenuItem();
            this.Maxmize_current = new System.Windows.Forms.ToolStripMenuItem();
            this.change_form = new System.Windows.Forms.ToolStripMenuItem();
            this.minize_all = new System.Windows.Forms.ToolStripMenuItem();
            this.ArrangeForms = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.fullModeBTN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.Close_current = new System.Windows.Forms.ToolStripMenuItem();
            this.Lang_Separator = new System.Windows.Forms.ToolStripSeparator();
            this.Lang_Change = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator44 = new System.Windows.Forms.ToolStripSeparator();
            this.Relogin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
            this.programExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sales_stocks = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.mdiTabStrip1 = new MdiTabStrip.MdiTabStrip();
            this.emp = new System.Windows.Forms.ToolStripStatusLabel();
            this.shift = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this._version = new System.Windows.Forms.ToolStripStatusLabel();
            this.Branch_label = new System.Windows.Forms.ToolStripStatusLabel();
            this.station_label = new System.Windows.Forms.ToolStripStatusLabel();
            this.date_label = new System.Windows.Forms.ToolStripStatusLabel();
            this.time_label = new System.Windows.Forms.ToolStripStatusLabel();
            this.Lang_lb = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mdiTabStrip1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miandata,
            this.stockslist,
            this.suppslist,
            this.custslist,
            this.cashier,
            this.incomings_expenses,
            this.banklist,
            this.reports,
            this.settings_menu,
            this.ArrangeFormsM});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip.Stretch = false;
            // 
            // miandata
            // 
            this.miandata.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.branchs_data,
            this.branchs_seperator,
            this.stocks_data,
            this.stocks_seperator,
            this.asnafdata,
            this.asnaf_Separator,
            this.banks_data,
            this.toolStripSeparator14,
            this.SuppsData,
            this.custsdata,
            this.supp_cust_separt,
            this.mndobinsdata,
            this.DealerTels,
            this.mndobinsdataSeparator,
            this.Cashier_System,
            this.cashier_seperator,
            this.expense_incomings_data,
            this.expens_incom_data,
            this.employeesdata});
            this.miandata.Name = "miandata";
            resources.ApplyResources(this.miandata, "miandata");
            // 
            // branchs_data
            // 
            this.branchs_data.Name = "branchs_data";
            resources.ApplyResources(this.branchs_data, "branchs_data");
            this.branchs_data.Click += new System.EventHandler(this.POSs_Click);
            // 
            // branchs_seperator
            // 
            this.branchs_seperator.Name = "branchs_seperator";
            resources.ApplyResources(this.branchs_seperator, "branchs_seperator");
            // 
            // stocks_data
            // 
            this.stocks_data.Name = "stocks_data";
            resources.ApplyResources(this.stocks_data, "stocks_data");
            this.stocks_data.Click += new System.EventHandler(this.stocks_data_Click);
            // 
            // stocks_seperator
            // 
            this.stocks_seperator.Name = "stocks_seperator";
            resources.ApplyResources(this.stocks_seperator, "stocks_seperator");
            // 
            // asnafdata
            // 
            this.asnafdata.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.departsdata,
            this.groupsdata,
            this.itemsdata,
            this.toolStripSeparator15,
            this.units_data,
            this.items_components,
            this.items_supps,
            this.unavliableitems_sept,
            this.Setunavaliableitems,
            this.toolStripSeparator27,
            this.itemsStrtval,
            this.barcode_line,
            this.items_barcodes,
            this.print_bar,
            this.toolStripSeparator31,
            this.pricing_ITEMSunits,
            this.Promotion_Separator,
            this.promotions_data});
            this.asnafdata.Name = "asnafdata";
            resources.ApplyResources(this.asnafdata, "asnafdata");
            // 
            // departsdata
            // 
            this.departsdata.Name = "departsdata";
            resources.ApplyResources(this.departsdata, "departsdata");
            this.departsdata.Click += new System.EventHandler(this.departsdata_Click);
            // 
            // groupsdata
            // 
            this.groupsdata.Name = "groupsdata";
            resources.ApplyResources(this.groupsdata, "groupsdata");
            this.groupsdata.Click += new System.EventHandler(this.groupsdata_Click);
            // 
            // itemsdata
            // 
            this.itemsdata.Name = "itemsdata";
            resources.ApplyResources(this.itemsdata, "itemsdata");
            this.itemsdata.Click += new System.EventHandler(this.itemsdata_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // units_data
            // 
            this.units_data.Name = "units_data";
            resources.ApplyResources(this.units_data, "units_data");
            this.units_data.Click += new System.EventHandler(this.units_Click);
            // 
            // items_components
            // 
            this.items_components.Name = "items_components";
            resources.ApplyResources(this.items_components, "items_components");
            this.items_components.Click += new System.EventHandler(this.itemscomponents_Click);
            // 
            // items_supps
            // 
            this.items_supps.Name = "items_supps";
            resources.ApplyResources(this.items_supps, "items_supps");
            this.items_supps.Click += new System.EventHandler(this.items_supps_Click);
            // 
            // unavliableitems_sept
            // 
            this.unavliableitems_sept.Name = "unavliableitems_sept";
            resources.ApplyResources(this.unavliableitems_sept, "unavliableitems_sept");
            // 
            // Setunavaliableitems
            // 
            this.Setunavaliableitems.Name = "Setunavaliableitems";
            resources.ApplyResources(this.Setunavaliableitems, "Setunavaliableitems");
            this.Setunavaliableitems.Click += new System.EventHandler(this.Setunavaliableitems_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            resources.ApplyResources(this.toolStripSeparator27, "toolStripSeparator27");
            // 
            // itemsStrtval
            // 
            this.itemsStrtval.Name = "itemsStrtval";
            resources.ApplyResources(this.itemsStrtval, "itemsStrtval");
            this.itemsStrtval.Click += new System.EventHandler(this.itemsStrtval_Click);
            // 
            // barcode_line
            // 
            this.barcode_line.Name = "barcode_line";
            resources.ApplyResources(this.barcode_line, "barcode_line");
            // 
            // items_barcodes
            // 
            this.items_barcodes.Name = "items_barcodes";
            resources.ApplyResources(this.items_barcodes, "items_barcodes");
            this.items_barcodes.Click += new System.EventHandler(this.items_barcodes_Click);
            // 
            // print_bar
            // 
            this.print_bar.Name = "print_bar";
            resources.ApplyResources(this.print_bar, "print_bar");
            this.print_bar.Click += new System.EventHandler(this.print_bar_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            resources.ApplyResources(this.toolStripSeparator31, "toolStripSeparator31");
            // 
            // pricing_ITEMSunits
            // 
            this.pricing_ITEMSunits.Name = "pricing_ITEMSunits";
            resources.ApplyResources(this.pricing_ITEMSunits, "pricing_ITEMSunits");
            this.pricing_ITEMSunits.Click += new System.EventHandler(this.pricing_ITEMSunits_Click);
            // 
            // Promotion_Separator
            // 
            this.Promotion_Separator.Name = "Promotion_Separator";
            resources.ApplyResources(this.Promotion_Separator, "Promotion_Separator");
            // 
            // promotions_data
            // 
            this.promotions_data.Name = "promotions_data";
            resources.ApplyResources(this.promotions_data, "promotions_data");
            this.promotions_data.Click += new System.EventHandler(this.promotions_data_Click);
            // 
            // asnaf_Separator
            // 
            this.asnaf_Separator.Name = "asnaf_Separator";
            resources.ApplyResources(this.asnaf_Separator, "asnaf_Separator");
            // 
            // banks_data
            // 
            this.banks_data.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.banksdatas,
            this.banks_startvalue});
            this.banks_data.Name = "banks_data";
            resources.ApplyResources(this.banks_data, "banks_data");
            // 
            // banksdatas
            // 
            this.banksdatas.Name = "banksdatas";
            resources.ApplyResources(this.banksdatas, "banksdatas");
            this.banksdatas.Click += new System.EventHandler(this.banksdatas_Click);
            // 
            // banks_startvalue
            // 
            this.banks_startvalue.Name = "banks_startvalue";
            resources.ApplyResources(this.banks_startvalue, "banks_startvalue");
            this.banks_startvalue.Click += new System.EventHandler(this.banks_startvalue_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // SuppsData
            // 
            this.SuppsData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.supps_data,
            this.supps_strtval});
            this.SuppsData.Name = "SuppsData";
            resources.ApplyResources(this.SuppsData, "SuppsData");
            // 
            // supps_data
            // 
            this.supps_data.Name = "supps_data";
            resources.ApplyResources(this.supps_data, "supps_data");
            this.supps_data.Click += new System.EventHandler(this.supps_data_Click);
            // 
            // supps_strtval
            // 
            this.supps_strtval.Name = "supps_strtval";
            resources.ApplyResources(this.supps_strtval, "supps_strtval");
            this.supps_strtval.Click += new System.EventHandler(this.supps_strtval_Click);
            // 
            // custsdata
            // 
            this.custsdata.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cust_groups_data,
            this.custs_data,
            this.Custs_strtval});
            this.custsdata.Name = "custsdata";
            resources.ApplyResources(this.custsdata, "custsdata");
            // 
            // cust_groups_data
            // 
            this.cust_groups_data.Name = "cust_groups_data";
            resources.ApplyResources(this.cust_groups_data, "cust_groups_data");
            this.cust_groups_data.Click += new System.EventHandler(this.cust_groups_data_Click);
            // 
            // custs_data
            // 
            this.custs_data.Name = "custs_data";
            resources.ApplyResources(this.custs_data, "custs_data");
            this.custs_data.Click += new System.EventHandler(this.custs_data_Click);
            // 
            // Custs_strtval
            // 
            this.Custs_strtval.Name = "Custs_strtval";
            resources.ApplyResources(this.Custs_strtval, "Custs_strtval");
            this.Custs_strtval.Click += new System.EventHandler(this.Custs_strtval_Click);
            // 
            // supp_cust_separt
            // 
            this.supp_cust_separt.Name = "supp_cust_separt";
            resources.ApplyResources(this.supp_cust_separt, "supp_cust_separt");
            // 
            // mndobinsdata
            // 
            this.mndobinsdata.Name = "mndobinsdata";
            resources.ApplyResources(this.mndobinsdata, "mndobinsdata");
            this.mndobinsdata.Click += new System.EventHandler(this.mndobinsdata_Click);
            // 
            // DealerTels
            // 
            this.DealerTels.Name = "DealerTels";
            resources.ApplyResources(this.DealerTels, "DealerTels");
            this.DealerTels.Click += new System.EventHandler(this.DealerTels_Click);
            // 
            // mndobinsdataSeparator
            // 
            this.mndobinsdataSeparator.Name = "mndobinsdataSeparator";
            resources.ApplyResources(this.mndobinsdataSeparator, "mndobinsdataSeparator");
            // 
            // Cashier_System
            // 
            this.Cashier_System.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shifts_system,
            this.shifts_sept,
            this.kitchens_departs,
            this.kitchen_sept,
            this.deliveries,
            this.delivery_separtor,
            this.resturant_cashier,
            this.toolStripSeparator35,
            this.surveysdata,
            this.loyality_cards_Sept,
            this.loyality_Cards_menu});
            this.Cashier_System.Name = "Cashier_System";
            resources.ApplyResources(this.Cashier_System, "Cashier_System");
            // 
            // shifts_system
            // 
            this.shifts_system.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shiftsdata,
            this.shiftschange_data});
            this.shifts_system.Name = "shifts_system";
            resources.ApplyResources(this.shifts_system, "shifts_system");
            // 
            // shiftsdata
            // 
            this.shiftsdata.Name = "shiftsdata";
            resources.ApplyResources(this.shiftsdata, "shiftsdata");
            this.shiftsdata.Click += new System.EventHandler(this.shiftsdata_Click);
            // 
            // shiftschange_data
            // 
            this.shiftschange_data.Name = "shiftschange_data";
            resources.ApplyResources(this.shiftschange_data, "shiftschange_data");
            this.shiftschange_data.Click += new System.EventHandler(this.shiftschange_data_Click);
            // 
            // shifts_sept
            // 
            this.shifts_sept.Name = "shifts_sept";
            resources.ApplyResources(this.shifts_sept, "shifts_sept");
            // 
            // kitchens_departs
            // 
            this.kitchens_departs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kitchens_data,
            this.kitchens_printers,
            this.kitchenItemsData});
            this.kitchens_departs.Name = "kitchens_departs";
            resources.ApplyResources(this.kitchens_departs, "kitchens_departs");
            // 
            // kitchens_data
            // 
            this.kitchens_data.Name = "kitchens_data";
            resources.ApplyResources(this.kitchens_data, "kitchens_data");
            this.kitchens_data.Click += new System.EventHandler(this.kitchens_data_Click);
            // 
            // kitchens_printers
            // 
            this.kitchens_printers.Name = "kitchens_printers";
            resources.ApplyResources(this.kitchens_printers, "kitchens_printers");
            this.kitchens_printers.Click += new System.EventHandler(this.kitchens_printers_Click);
            // 
            // kitchenItemsData
            // 
            this.kitchenItemsData.Name = "kitchenItemsData";
            resources.ApplyResources(this.kitchenItemsData, "kitchenItemsData");
            this.kitchenItemsData.Click += new System.EventHandler(this.kitchenItemsData_Click);
            // 
            // kitchen_sept
            // 
            this.kitchen_sept.Name = "kitchen_sept";
            resources.ApplyResources(this.kitchen_sept, "kitchen_sept");
            // 
            // deliveries
            // 
            this.deliveries.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deliverys_custs_data,
            this.callcenterserviceitems,
            this.toolStripSeparator11,
            this.delivery_areas});
            this.deliveries.Name = "deliveries";
            resources.ApplyResources(this.deliveries, "deliveries");
            // 
            // deliverys_custs_data
            // 
            this.deliverys_custs_data.Name = "deliverys_custs_data";
            resources.ApplyResources(this.deliverys_custs_data, "deliverys_custs_data");
            this.deliverys_custs_data.Click += new System.EventHandler(this.deliverys_custs_data_Click);
            // 
            // callcenterserviceitems
            // 
            this.callcenterserviceitems.Name = "callcenterserviceitems";
            resources.ApplyResources(this.callcenterserviceitems, "callcenterserviceitems");
            this.callcenterserviceitems.Click += new System.EventHandler(this.callcenterserviceitems_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // delivery_areas
            // 
            this.delivery_areas.Name = "delivery_areas";
            resources.ApplyResources(this.delivery_areas, "delivery_areas");
            this.delivery_areas.Click += new System.EventHandler(this.delivery_areas_Click);
            // 
            // delivery_separtor
            // 
            this.delivery_separtor.Name = "delivery_separtor";
            resources.ApplyResources(this.delivery_separtor, "delivery_separtor");
            // 
            // resturant_cashier
            // 
            this.resturant_cashier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sectionsdata,
            this.tablesdata});
            this.resturant_cashier.Name = "resturant_cashier";
            resources.ApplyResources(this.resturant_cashier, "resturant_cashier");
            // 
            // sectionsdata
            // 
            this.sectionsdata.Name = "sectionsdata";
            resources.ApplyResources(this.sectionsdata, "sectionsdata");
            this.sectionsdata.Click += new System.EventHandler(this.sectionsdata_Click);
            // 
            // tablesdata
            // 
            this.tablesdata.Name = "tablesdata";
            resources.ApplyResources(this.tablesdata, "tablesdata");
            this.tablesdata.Click += new System.EventHandler(this.tablesdata_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            resources.ApplyResources(this.toolStripSeparator35, "toolStripSeparator35");
            // 
            // surveysdata
            // 
            this.surveysdata.Name = "surveysdata";
            resources.ApplyResources(this.surveysdata, "surveysdata");
            this.surveysdata.Click += new System.EventHandler(this.surveysdata_Click);
            // 
            // loyality_cards_Sept
            // 
            this.loyality_cards_Sept.Name = "loyality_cards_Sept";
            resources.ApplyResources(this.loyality_cards_Sept, "loyality_cards_Sept");
            // 
            // loyality_Cards_menu
            // 
            this.loyality_Cards_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loyalityCardsCategories,
            this.CustomerCardsBtn});
            this.loyality_Cards_menu.Name = "loyality_Cards_menu";
            resources.ApplyResources(this.loyality_Cards_menu, "loyality_Cards_menu");
            // 
            // loyalityCardsCategories
            // 
            this.loyalityCardsCategories.Name = "loyalityCardsCategories";
            resources.ApplyResources(this.loyalityCardsCategories, "loyalityCardsCategories");
            this.loyalityCardsCategories.Click += new System.EventHandler(this.loyalityCardsCategories_Click);
            // 
            // CustomerCardsBtn
            // 
            this.CustomerCardsBtn.Name = "CustomerCardsBtn";
            resources.ApplyResources(this.CustomerCardsBtn, "CustomerCardsBtn");
            this.CustomerCardsBtn.Click += new System.EventHandler(this.CustomerCardsBtn_Click);
            // 
            // cashier_seperator
            // 
            this.cashier_seperator.Name = "cashier_seperator";
            resources.ApplyResources(this.cashier_seperator, "cashier_seperator");
            // 
            // expense_incomings_data
            // 
            this.expense_incomings_data.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expensesMenus,
            this.expensesdata,
            this.incomingsdata});
            this.expense_incomings_data.Name = "expense_incomings_data";
            resources.ApplyResources(this.expense_incomings_data, "expense_incomings_data");
            // 
            // expensesMenus
            // 
            this.expensesMenus.Name = "expensesMenus";
            resources.ApplyResources(this.expensesMenus, "expensesMenus");
            this.expensesMenus.Click += new System.EventHandler(this.expensesMenus_Click);
            // 
            // expensesdata
            // 
            this.expensesdata.Name = "expensesdata";
            resources.ApplyResources(this.expensesdata, "expensesdata");
            this.expensesdata.Click += new System.EventHandler(this.expensesdata_Click);
            // 
            // incomingsdata
            // 
            this.incomingsdata.Name = "incomingsdata";
            resources.ApplyResources(this.incomingsdata, "incomingsdata");
            this.incomingsdata.Click += new System.EventHandler(this.incomingsdata_Click);
            // 
            // expens_incom_data
            // 
            this.expens_incom_data.Name = "expens_incom_data";
            resources.ApplyResources(this.expens_incom_data, "expens_incom_data");
            // 
            // employeesdata
            // 
            this.employeesdata.Name = "employeesdata";
            resources.ApplyResources(this.employeesdata, "employeesdata");
            this.employeesdata.Click += new System.EventHandler(this.employeesdata_Click);
            // 
            // stockslist
            // 
            this.stockslist.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stocktransfere,
            this.stocktransfere_recieve,
            this.transfereSeparator,
            this.stocktaswya,
            this.stocktalf,
            this.industry_seprator,
            this.industry_btn,
            this.toolStripSeparator18,
            this.JardStock,
            this.toolStripSeparator36,
            this.stocktransfer_archive,
            this.stocktaswya_archive,
            this.stocktalf_archive,
            this.industry_archive_seprator,
            this.industry_archive,
            this.toolStripSeparator19,
            this.JardStocks_archive,
            this.toolStripSeparator37,
            this.Stocks_jard});
            this.stockslist.Name = "stockslist";
            resources.ApplyResources(this.stockslist, "stockslist");
            // 
            // stocktransfere
            // 
            this.stocktransfere.Name = "stocktransfere";
            resources.ApplyResources(this.stocktransfere, "stocktransfere");
            this.stocktransfere.Click += new System.EventHandler(this.stocktransfere_Click);
            // 
            // stocktransfere_recieve
            // 
            this.stocktransfere_recieve.Name = "stocktransfere_recieve";
            resources.ApplyResources(this.stocktransfere_recieve, "stocktransfere_recieve");
            this.stocktransfere_recieve.Click += new System.EventHandler(this.stocktransfere_recieve_Click);
            // 
            // transfereSeparator
            // 
            this.transfereSeparator.Name = "transfereSeparator";
            resources.ApplyResources(this.transfereSeparator, "transfereSeparator");
            // 
            // stocktaswya
            // 
            this.stocktaswya.Name = "stocktaswya";
            resources.ApplyResources(this.stocktaswya, "stocktaswya");
            this.stocktaswya.Click += new System.EventHandler(this.stocktaswya_Click);
            // 
            // stocktalf
            // 
            this.stocktalf.Name = "stocktalf";
            resources.ApplyResources(this.stocktalf, "stocktalf");
            this.stocktalf.Click += new System.EventHandler(this.stocktalf_Click);
            // 
            // industry_seprator
            // 
            this.industry_seprator.Name = "industry_seprator";
            resources.ApplyResources(this.industry_seprator, "industry_seprator");
            // 
            // industry_btn
            // 
            this.industry_btn.Name = "industry_btn";
            resources.ApplyResources(this.industry_btn, "industry_btn");
            this.industry_btn.Click += new System.EventHandler(this.industry_btn_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            // 
            // JardStock
            // 
            this.JardStock.Name = "JardStock";
            resources.ApplyResources(this.JardStock, "JardStock");
            this.JardStock.Click += new System.EventHandler(this.JardStock_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            resources.ApplyResources(this.toolStripSeparator36, "toolStripSeparator36");
            // 
            // stocktransfer_archive
            // 
            this.stocktransfer_archive.Name = "stocktransfer_archive";
            resources.ApplyResources(this.stocktransfer_archive, "stocktransfer_archive");
            this.stocktransfer_archive.Click += new System.EventHandler(this.stocktransfer_archive_Click);
            // 
            // stocktaswya_archive
            // 
            this.stocktaswya_archive.Name = "stocktaswya_archive";
            resources.ApplyResources(this.stocktaswya_archive, "stocktaswya_archive");
            this.stocktaswya_archive.Click += new System.EventHandler(this.stocktaswya_archive_Click);
            // 
            // stocktalf_archive
            // 
            this.stocktalf_archive.Name = "stocktalf_archive";
            resources.ApplyResources(this.stocktalf_archive, "stocktalf_archive");
            this.stocktalf_archive.Click += new System.EventHandler(this.stocktalf_archive_Click);
            // 
            // industry_archive_seprator
            // 
            this.industry_archive_seprator.Name = "industry_archive_seprator";
            resources.ApplyResources(this.industry_archive_seprator, "industry_archive_seprator");
            // 
            // industry_archive
            // 
            this.industry_archive.Name = "industry_archive";
            resources.ApplyResources(this.industry_archive, "industry_archive");
            this.industry_archive.Click += new System.EventHandler(this.industry_archive_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            // 
            // JardStocks_archive
            // 
            this.JardStocks_archive.Name = "JardStocks_archive";
            resources.ApplyResources(this.JardStocks_archive, "JardStocks_archive");
            this.JardStocks_archive.Click += new System.EventHandler(this.JardStocks_archive_Click);
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            resources.ApplyResources(this.toolStripSeparator37, "toolStripSeparator37");
            // 
            // Stocks_jard
            // 
            this.Stocks_jard.Name = "Stocks_jard";
            resources.ApplyResources(this.Stocks_jard, "Stocks_jard");
            this.Stocks_jard.Click += new System.EventHandler(this.Stocks_jard_Click);
            // 
            // suppslist
            // 
            this.suppslist.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.purchasebill,
            this.purchaseretrunbill,
            this.suppcashesal,
            this.suppalters,
            this.toolStripSeparator30,
            this.showsuppprocess,
            this.toolStripSeparator17,
            this.supps_accs});
            this.suppslist.Name = "suppslist";
            resources.ApplyResources(this.suppslist, "suppslist");
            // 
            // purchasebill
            // 
            this.purchasebill.Name = "purchasebill";
            resources.ApplyResources(this.purchasebill, "purchasebill");
            this.purchasebill.Click += new System.EventHandler(this.purchasebill_Click);
            // 
            // purchaseretrunbill
            // 
            this.purchaseretrunbill.Name = "purchaseretrunbill";
            resources.ApplyResources(this.purchaseretrunbill, "purchaseretrunbill");
            this.purchaseretrunbill.Click += new System.EventHandler(this.purchaseretrunbill_Click);
            // 
            // suppcashesal
            // 
            this.suppcashesal.Name = "suppcashesal";
            resources.ApplyResources(this.suppcashesal, "suppcashesal");
            this.suppcashesal.Click += new System.EventHandler(this.suppcashesal_Click);
            // 
            // suppalters
            // 
            this.suppalters.Name = "suppalters";
            resources.ApplyResources(this.suppalters, "suppalters");
            this.suppalters.Click += new System.EventHandler(this.suppalters_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            resources.ApplyResources(this.toolStripSeparator30, "toolStripSeparator30");
            // 
            // showsuppprocess
            // 
            this.showsuppprocess.Name = "showsuppprocess";
            resources.ApplyResources(this.showsuppprocess, "showsuppprocess");
            this.showsuppprocess.Click += new System.EventHandler(this.showsuppprocess_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            // 
            // supps_accs
            // 
            this.supps_accs.Name = "supps_accs";
            resources.ApplyResources(this.supps_accs, "supps_accs");
            this.supps_accs.Click += new System.EventHandler(this.supps_accs_Click);
            // 
            // custslist
            // 
            this.custslist.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salebill,
            this.cust_sale_bill,
            this.saleretrunbill,
            this.custcashesal,
            this.custalters,
            this.priceOffer_Sept,
            this.priceOfferBtn,
            this.Machines_Separator,
            this.MachinesFiles,
            this.toolStripSeparator25,
            this.showcustsprocess,
            this.toolStripSeparator1,
            this.pricesOffersLogBtn,
            this.priceOffers_Separator,
            this.cash_bills_accs,
            this.custs_accs,
            this.touch_sale_sept,
            this.touch_sale,
            this.custdebits_touch,
            this.cars_data_sept,
            this.cars_data,
            this.carFind});
            this.custslist.Name = "custslist";
            resources.ApplyResources(this.custslist, "custslist");
            // 
            // salebill
            // 
            this.salebill.Name = "salebill";
            resources.ApplyResources(this.salebill, "salebill");
            this.salebill.Click += new System.EventHandler(this.salebill_Click);
            // 
            // cust_sale_bill
            // 
            this.cust_sale_bill.Name = "cust_sale_bill";
            resources.ApplyResources(this.cust_sale_bill, "cust_sale_bill");
            this.cust_sale_bill.Click += new System.EventHandler(this.cust_sale_bill_Click);
            // 
            // saleretrunbill
            // 
            this.saleretrunbill.Name = "saleretrunbill";
            resources.ApplyResources(this.saleretrunbill, "saleretrunbill");
            this.saleretrunbill.Click += new System.EventHandler(this.saleretrunbill_Click);
            // 
            // custcashesal
            // 
            this.custcashesal.Name = "custcashesal";
            resources.ApplyResources(this.custcashesal, "custcashesal");
            this.custcashesal.Click += new System.EventHandler(this.custcashesal_Click);
            // 
            // custalters
            // 
            this.custalters.Name = "custalters";
            resources.ApplyResources(this.custalters, "custalters");
            this.custalters.Click += new System.EventHandler(this.custalters_Click);
            // 
            // priceOffer_Sept
            // 
            this.priceOffer_Sept.Name = "priceOffer_Sept";
            resources.ApplyResources(this.priceOffer_Sept, "priceOffer_Sept");
            // 
            // priceOfferBtn
            // 
            this.priceOfferBtn.Name = "priceOfferBtn";
            resources.ApplyResources(this.priceOfferBtn, "priceOfferBtn");
            this.priceOfferBtn.Click += new System.EventHandler(this.priceOfferBtn_Click);
            // 
            // Machines_Separator
            // 
            this.Machines_Separator.Name = "Machines_Separator";
            resources.ApplyResources(this.Machines_Separator, "Machines_Separator");
            // 
            // MachinesFiles
            // 
            this.MachinesFiles.Name = "MachinesFiles";
            resources.ApplyResources(this.MachinesFiles, "MachinesFiles");
            this.MachinesFiles.Click += new System.EventHandler(this.MachinesFiles_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            resources.ApplyResources(this.toolStripSeparator25, "toolStripSeparator25");
            // 
            // showcustsprocess
            // 
            this.showcustsprocess.Name = "showcustsprocess";
            resources.ApplyResources(this.showcustsprocess, "showcustsprocess");
            this.showcustsprocess.Click += new System.EventHandler(this.showcustsprocess_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // pricesOffersLogBtn
            // 
            this.pricesOffersLogBtn.Name = "pricesOffersLogBtn";
            resources.ApplyResources(this.pricesOffersLogBtn, "pricesOffersLogBtn");
            this.pricesOffersLogBtn.Click += new System.EventHandler(this.pricesOffersLogBtn_Click);
            // 
            // priceOffers_Separator
            // 
            this.priceOffers_Separator.Name = "priceOffers_Separator";
            resources.ApplyResources(this.priceOffers_Separator, "priceOffers_Separator");
            // 
            // cash_bills_accs
            // 
            this.cash_bills_accs.Name = "cash_bills_accs";
            resources.ApplyResources(this.cash_bills_accs, "cash_bills_accs");
            this.cash_bills_accs.Click += new System.EventHandler(this.cash_bills_accs_Click);
            // 
            // custs_accs
            // 
            this.custs_accs.Name = "custs_accs";
            resources.ApplyResources(this.custs_accs, "custs_accs");
            this.custs_accs.Click += new System.EventHandler(this.custs_accs_Click);
            // 
            // touch_sale_sept
            // 
            this.touch_sale_sept.Name = "touch_sale_sept";
            resources.ApplyResources(this.touch_sale_sept, "touch_sale_sept");
            // 
            // touch_sale
            // 
            this.touch_sale.Name = "touch_sale";
            resources.ApplyResources(this.touch_sale, "touch_sale");
            this.touch_sale.Click += new System.EventHandler(this.شاشةالكاشيرToolStripMenuItem_Click);
            // 
            // custdebits_touch
            // 
            this.custdebits_touch.Name = "custdebits_touch";
            resources.ApplyResources(this.custdebits_touch, "custdebits_touch");
            this.custdebits_touch.Click += new System.EventHandler(this.custdebits_touch_Click);
            // 
            // cars_data_sept
            // 
            this.cars_data_sept.Name = "cars_data_sept";
            resources.ApplyResources(this.cars_data_sept, "cars_data_sept");
            // 
            // cars_data
            // 
            this.cars_data.Name = "cars_data";
            resources.ApplyResources(this.cars_data, "cars_data");
            this.cars_data.Click += new System.EventHandler(this.cars_data_Click);
            // 
            // carFind
            // 
            this.carFind.Name = "carFind";
            resources.ApplyResources(this.carFind, "carFind");
            this.carFind.Click += new System.EventHandler(this.carFind_Click);
            // 
            // cashier
            // 
            this.cashier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cashierscreen,
            this.toolStripSeparator28,
            this.delivery_followup_menu,
            this.delivery_mnu_spt,
            this.View_Order,
            this.toolStripSeparator5,
            this.startshift,
            this.toolStripSeparator7,
            this.resumeshift,
            this.toolStripSeparator9,
            this.closeopenedshift,
            this.closeopenedshiftwithprint,
            this.toolStripSeparator10,
            this.readbank,
            this.printshift,
            this.toolStripSeparator8,
            this.closeshift,
            this.closeshifeprint,
            this.toolStripSeparator12,
            this.printpastshift,
            this.toolStripSeparator4,
            this.start_new_count});
            this.cashier.Name = "cashier";
            resources.ApplyResources(this.cashier, "cashier");
            // 
            // cashierscreen
            // 
            this.cashierscreen.Name = "cashierscreen";
            resources.ApplyResources(this.cashierscreen, "cashierscreen");
            this.cashierscreen.Click += new System.EventHandler(this.cashierscreen_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            resources.ApplyResources(this.toolStripSeparator28, "toolStripSeparator28");
            // 
            // delivery_followup_menu
            // 
            this.delivery_followup_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.call_center_screen,
            this.call_center_screen_sept,
            this.delivery_requests,
            this.Reserved_requests,
            this.callcenter_requests_sept,
            this.delivery_inprogress,
            this.delivery_Indelivery,
            this.delivery_Sept,
            this.reserved_tables,
            this.reservedTableSept,
            this.delivery_followups});
            this.delivery_followup_menu.Name = "delivery_followup_menu";
            resources.ApplyResources(this.delivery_followup_menu, "delivery_followup_menu");
            // 
            // call_center_screen
            // 
            this.call_center_screen.Name = "call_center_screen";
            resources.ApplyResources(this.call_center_screen, "call_center_screen");
            this.call_center_screen.Click += new System.EventHandler(this.call_center_screen_Click);
            // 
            // call_center_screen_sept
            // 
            this.call_center_screen_sept.Name = "call_center_screen_sept";
            resources.ApplyResources(this.call_center_screen_sept, "call_center_screen_sept");
            // 
            // delivery_requests
            // 
            this.delivery_requests.Name = "delivery_requests";
            resources.ApplyResources(this.delivery_requests, "delivery_requests");
            this.delivery_requests.Click += new System.EventHandler(this.delivery_requests_Click);
            // 
            // Reserved_requests
            // 
            this.Reserved_requests.Name = "Reserved_requests";
            resources.ApplyResources(this.Reserved_requests, "Reserved_requests");
            this.Reserved_requests.Click += new System.EventHandler(this.Reserved_requests_Click);
            // 
            // callcenter_requests_sept
            // 
            this.callcenter_requests_sept.Name = "callcenter_requests_sept";
            resources.ApplyResources(this.callcenter_requests_sept, "callcenter_requests_sept");
            // 
            // delivery_inprogress
            // 
            this.delivery_inprogress.Name = "delivery_inprogress";
            resources.ApplyResources(this.delivery_inprogress, "delivery_inprogress");
            this.delivery_inprogress.Click += new System.EventHandler(this.delivery_inprogress_Click);
            // 
            // delivery_Indelivery
            // 
            this.delivery_Indelivery.Name = "delivery_Indelivery";
            resources.ApplyResources(this.delivery_Indelivery, "delivery_Indelivery");
            this.delivery_Indelivery.Click += new System.EventHandler(this.delivery_Indelivery_Click);
            // 
            // delivery_Sept
            // 
            this.delivery_Sept.Name = "delivery_Sept";
            resources.ApplyResources(this.delivery_Sept, "delivery_Sept");
            // 
            // reserved_tables
            // 
            this.reserved_tables.Name = "reserved_tables";
            resources.ApplyResources(this.reserved_tables, "reserved_tables");
            this.reserved_tables.Click += new System.EventHandler(this.reserved_tables_Click);
            // 
            // reservedTableSept
            // 
            this.reservedTableSept.Name = "reservedTableSept";
            resources.ApplyResources(this.reservedTableSept, "reservedTableSept");
            // 
            // delivery_followups
            // 
            this.delivery_followups.Name = "delivery_followups";
            resources.ApplyResources(this.delivery_followups, "delivery_followups");
            this.delivery_followups.Click += new System.EventHandler(this.delivery_followups_Click);
            // 
            // delivery_mnu_spt
            // 
            this.delivery_mnu_spt.Name = "delivery_mnu_spt";
            resources.ApplyResources(this.delivery_mnu_spt, "delivery_mnu_spt");
            // 
            // View_Order
            // 
            this.View_Order.Name = "View_Order";
            resources.ApplyResources(this.View_Order, "View_Order");
            this.View_Order.Click += new System.EventHandler(this.editorder_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // startshift
            // 
            this.startshift.Name = "startshift";
            resources.ApplyResources(this.startshift, "startshift");
            this.startshift.Click += new System.EventHandler(this.startshift_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // resumeshift
            // 
            this.resumeshift.Name = "resumeshift";
            resources.ApplyResources(this.resumeshift, "resumeshift");
            this.resumeshift.Click += new System.EventHandler(this.resumeshift_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // closeopenedshift
            // 
            this.closeopenedshift.Name = "closeopenedshift";
            resources.ApplyResources(this.closeopenedshift, "closeopenedshift");
            this.closeopenedshift.Click += new System.EventHandler(this.closeopenedshift_Click);
            // 
            // closeopenedshiftwithprint
            // 
            this.closeopenedshiftwithprint.Name = "closeopenedshiftwithprint";
            resources.ApplyResources(this.closeopenedshiftwithprint, "closeopenedshiftwithprint");
            this.closeopenedshiftwithprint.Click += new System.EventHandler(this.closeopenedshiftwithprint_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // readbank
            // 
            this.readbank.Name = "readbank";
            resources.ApplyResources(this.readbank, "readbank");
            this.readbank.Click += new System.EventHandler(this.readbank_Click);
            // 
            // printshift
            // 
            this.printshift.Name = "printshift";
            resources.ApplyResources(this.printshift, "printshift");
            this.printshift.Click += new System.EventHandler(this.printshift_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // closeshift
            // 
            this.closeshift.Name = "closeshift";
            resources.ApplyResources(this.closeshift, "closeshift");
            this.closeshift.Click += new System.EventHandler(this.closeshift_Click);
            // 
            // closeshifeprint
            // 
            this.closeshifeprint.Name = "closeshifeprint";
            resources.ApplyResources(this.closeshifeprint, "closeshifeprint");
            this.closeshifeprint.Click += new System.EventHandler(this.closeshifeprint_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // printpastshift
            // 
            this.printpastshift.Name = "printpastshift";
            resources.ApplyResources(this.printpastshift, "printpastshift");
            this.printpastshift.Click += new System.EventHandler(this.printpastshift_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // start_new_count
            // 
            this.start_new_count.Name = "start_new_count";
            resources.ApplyResources(this.start_new_count, "start_new_count");
            this.start_new_count.Click += new System.EventHandler(this.start_new_count_Click);
            // 
            // incomings_expenses
            // 
            this.incomings_expenses.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expense,
            this.incoming,
            this.toolStripSeparator6,
            this.epenses_archieve,
            this.incoming_archieve});
            this.incomings_expenses.Name = "incomings_expenses";
            resources.ApplyResources(this.incomings_expenses, "incomings_expenses");
            // 
            // expense
            // 
            this.expense.Name = "expense";
            resources.ApplyResources(this.expense, "expense");
            this.expense.Click += new System.EventHandler(this.expense_Click);
            // 
            // incoming
            // 
            this.incoming.Name = "incoming";
            resources.ApplyResources(this.incoming, "incoming");
            this.incoming.Click += new System.EventHandler(this.incoming_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // epenses_archieve
            // 
            this.epenses_archieve.Name = "epenses_archieve";
            resources.ApplyResources(this.epenses_archieve, "epenses_archieve");
            this.epenses_archieve.Click += new System.EventHandler(this.epenses_archieve_Click);
            // 
            // incoming_archieve
            // 
            this.incoming_archieve.Name = "incoming_archieve";
            resources.ApplyResources(this.incoming_archieve, "incoming_archieve");
            this.incoming_archieve.Click += new System.EventHandler(this.incoming_archieve_Click);
            // 
            // banklist
            // 
            this.banklist.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bankcashmove,
            this.banktaswya,
            this.toolStripSeparator38,
            this.BankBalanceJard,
            this.toolStripSeparator20,
            this.bankcashtransfer,
            this.bankRecieve,
            this.toolStripSeparator21,
            this.bankmovesarchive});
            this.banklist.Name = "banklist";
            resources.ApplyResources(this.banklist, "banklist");
            // 
            // bankcashmove
            // 
            this.bankcashmove.Name = "bankcashmove";
            resources.ApplyResources(this.bankcashmove, "bankcashmove");
            this.bankcashmove.Click += new System.EventHandler(this.bankcashmove_Click);
            // 
            // banktaswya
            // 
            this.banktaswya.Name = "banktaswya";
            resources.ApplyResources(this.banktaswya, "banktaswya");
            this.banktaswya.Click += new System.EventHandler(this.banktaswya_Click);
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            resources.ApplyResources(this.toolStripSeparator38, "toolStripSeparator38");
            // 
            // BankBalanceJard
            // 
            this.BankBalanceJard.Name = "BankBalanceJard";
            resources.ApplyResources(this.BankBalanceJard, "BankBalanceJard");
            this.BankBalanceJard.Click += new System.EventHandler(this.BankBalanceJard_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            // 
            // bankcashtransfer
            // 
            this.bankcashtransfer.Name = "bankcashtransfer";
            resources.ApplyResources(this.bankcashtransfer, "bankcashtransfer");
            this.bankcashtransfer.Click += new System.EventHandler(this.bankcashtransfer_Click);
            // 
            // bankRecieve
            // 
            this.bankRecieve.Name = "bankRecieve";
            resources.ApplyResources(this.bankRecieve, "bankRecieve");
            this.bankRecieve.Click += new System.EventHandler(this.bankRecieve_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            // 
            // bankmovesarchive
            // 
            this.bankmovesarchive.Name = "bankmovesarchive";
            resources.ApplyResources(this.bankmovesarchive, "bankmovesarchive");
            this.bankmovesarchive.Click += new System.EventHandler(this.bankmovesarchive_Click);
            // 
            // reports
            // 
            this.reports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.items_reports,
            this.custs_reports,
            this.cashier_report,
            this.supps_reports,
            this.toolStripSeparator16,
            this.static_reports,
            this.accounts_reports});
            this.reports.Name = "reports";
            resources.ApplyResources(this.reports, "reports");
            // 
            // items_reports
            // 
            this.items_reports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.items_menu,
            this.items_datas,
            this.FindCarmain,
            this.toolStripSeparator3,
            this.items_order,
            this.toolStripSeparator23,
            this.item_purchases,
            this.item_sales,
            this.cashierCost_seperator,
            this.Item_saling,
            this.sales_compontents_report,
            this.consumed_items_report,
            this.itemSalingAnalysis,
            this.SythensisSeparator,
            this.sythensisConsumedItems,
            this.SythensisTotals,
            this.toolStripSeparator39,
            this.taswyaTotals,
            this.talfTotals,
            this.trasnsferRptSeparator,
            this.items_transfering,
            this.stocktransferTotals,
            this.toolStripSeparator26,
            this.item_moves,
            this.toolStripSeparator40,
            this.Stock_value_jard});
            this.items_reports.Name = "items_reports";
            resources.ApplyResources(this.items_reports, "items_reports");
            // 
            // items_menu
            // 
            this.items_menu.Name = "items_menu";
            resources.ApplyResources(this.items_menu, "items_menu");
            this.items_menu.Click += new System.EventHandler(this.items_menu_Click);
            // 
            // items_datas
            // 
            this.items_datas.Name = "items_datas";
            resources.ApplyResources(this.items_datas, "items_datas");
            this.items_datas.Click += new System.EventHandler(this.items_datas_Click);
            // 
            // FindCarmain
            // 
            this.FindCarmain.Name = "FindCarmain";
            resources.ApplyResources(this.FindCarmain, "FindCarmain");
            this.FindCarmain.Click += new System.EventHandler(this.FindCarmain_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // items_order
            // 
            this.items_order.Name = "items_order";
            resources.ApplyResources(this.items_order, "items_order");
            this.items_order.Click += new System.EventHandler(this.items_order_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            resources.ApplyResources(this.toolStripSeparator23, "toolStripSeparator23");
            // 
            // item_purchases
            // 
            this.item_purchases.Name = "item_purchases";
            resources.ApplyResources(this.item_purchases, "item_purchases");
            this.item_purchases.Click += new System.EventHandler(this.item_purchases_Click);
            // 
            // item_sales
            // 
            this.item_sales.Name = "item_sales";
            resources.ApplyResources(this.item_sales, "item_sales");
            this.item_sales.Click += new System.EventHandler(this.item_sales_Click);
            // 
            // cashierCost_seperator
            // 
            this.cashierCost_seperator.Name = "cashierCost_seperator";
            resources.ApplyResources(this.cashierCost_seperator, "cashierCost_seperator");
            // 
            // Item_saling
            // 
            this.Item_saling.Name = "Item_saling";
            resources.ApplyResources(this.Item_saling, "Item_saling");
            this.Item_saling.Click += new System.EventHandler(this.Item_saling_Click);
            // 
            // sales_compontents_report
            // 
            this.sales_compontents_report.Name = "sales_compontents_report";
            resources.ApplyResources(this.sales_compontents_report, "sales_compontents_report");
            this.sales_compontents_report.Click += new System.EventHandler(this.sales_compontents_report_Click);
            // 
            // consumed_items_report
            // 
            this.consumed_items_report.Name = "consumed_items_report";
            resources.ApplyResources(this.consumed_items_report, "consumed_items_report");
            this.consumed_items_report.Click += new System.EventHandler(this.consumed_items_report_Click);
            // 
            // itemSalingAnalysis
            // 
            this.itemSalingAnalysis.Name = "itemSalingAnalysis";
            resources.ApplyResources(this.itemSalingAnalysis, "itemSalingAnalysis");
            this.itemSalingAnalysis.Click += new System.EventHandler(this.itemSalingAnalysis_Click);
            // 
            // SythensisSeparator
            // 
            this.SythensisSeparator.Name = "SythensisSeparator";
            resources.ApplyResources(this.SythensisSeparator, "SythensisSeparator");
            // 
            // sythensisConsumedItems
            // 
            this.sythensisConsumedItems.Name = "sythensisConsumedItems";
            resources.ApplyResources(this.sythensisConsumedItems, "sythensisConsumedItems");
            this.sythensisConsumedItems.Click += new System.EventHandler(this.sythensisConsumedItems_Click);
            // 
            // SythensisTotals
            // 
            this.SythensisTotals.Name = "SythensisTotals";
            resources.ApplyResources(this.SythensisTotals, "SythensisTotals");
            this.SythensisTotals.Click += new System.EventHandler(this.SythensisTotals_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            resources.ApplyResources(this.toolStripSeparator39, "toolStripSeparator39");
            // 
            // taswyaTotals
            // 
            this.taswyaTotals.Name = "taswyaTotals";
            resources.ApplyResources(this.taswyaTotals, "taswyaTotals");
            this.taswyaTotals.Click += new System.EventHandler(this.taswyaTotals_Click);
            // 
            // talfTotals
            // 
            this.talfTotals.Name = "talfTotals";
            resources.ApplyResources(this.talfTotals, "talfTotals");
            this.talfTotals.Click += new System.EventHandler(this.talfTotals_Click);
            // 
            // trasnsferRptSeparator
            // 
            this.trasnsferRptSeparator.Name = "trasnsferRptSeparator";
            resources.ApplyResources(this.trasnsferRptSeparator, "trasnsferRptSeparator");
            // 
            // items_transfering
            // 
            this.items_transfering.Name = "items_transfering";
            resources.ApplyResources(this.items_transfering, "items_transfering");
            this.items_transfering.Click += new System.EventHandler(this.items_transfering_Click);
            // 
            // stocktransferTotals
            // 
            this.stocktransferTotals.Name = "stocktransferTotals";
            resources.ApplyResources(this.stocktransferTotals, "stocktransferTotals");
            this.stocktransferTotals.Click += new System.EventHandler(this.stocktransferTotals_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            resources.ApplyResources(this.toolStripSeparator26, "toolStripSeparator26");
            // 
            // item_moves
            // 
            this.item_moves.Name = "item_moves";
            resources.ApplyResources(this.item_moves, "item_moves");
            this.item_moves.Click += new System.EventHandler(this.item_moves_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            resources.ApplyResources(this.toolStripSeparator40, "toolStripSeparator40");
            // 
            // Stock_value_jard
            // 
            this.Stock_value_jard.Name = "Stock_value_jard";
            resources.ApplyResources(this.Stock_value_jard, "Stock_value_jard");
            this.Stock_value_jard.Click += new System.EventHandler(this.Stock_value_jard_Click);
            // 
            // custs_reports
            // 
            this.custs_reports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.custsdata_rpt,
            this.custs_bills_earns,
            this.cust_esal,
            this.cust_bills,
            this.undeliveredBills,
            this.cust_debits,
            this.mndobinOrders,
            this.mnobinMoves,
            this.custvatbills,
            this.custsReports,
            this.cust_moves});
            this.custs_reports.Name = "custs_reports";
            resources.ApplyResources(this.custs_reports, "custs_reports");
            // 
            // custsdata_rpt
            // 
            this.custsdata_rpt.Name = "custsdata_rpt";
            resources.ApplyResources(this.custsdata_rpt, "custsdata_rpt");
            this.custsdata_rpt.Click += new System.EventHandler(this.custsdata_rpt_Click);
            // 
            // custs_bills_earns
            // 
            this.custs_bills_earns.Name = "custs_bills_earns";
            resources.ApplyResources(this.custs_bills_earns, "custs_bills_earns");
            this.custs_bills_earns.Click += new System.EventHandler(this.custs_bills_earns_Click);
            // 
            // cust_esal
            // 
            this.cust_esal.Name = "cust_esal";
            resources.ApplyResources(this.cust_esal, "cust_esal");
            this.cust_esal.Click += new System.EventHandler(this.cust_esal_Click);
            // 
            // cust_bills
            // 
            this.cust_bills.Name = "cust_bills";
            resources.ApplyResources(this.cust_bills, "cust_bills");
            this.cust_bills.Click += new System.EventHandler(this.cust_bills_Click);
            // 
            // undeliveredBills
            // 
            this.undeliveredBills.Name = "undeliveredBills";
            resources.ApplyResources(this.undeliveredBills, "undeliveredBills");
            this.undeliveredBills.Click += new System.EventHandler(this.undeliveredBills_Click);
            // 
            // cust_debits
            // 
            this.cust_debits.Name = "cust_debits";
            resources.ApplyResources(this.cust_debits, "cust_debits");
            this.cust_debits.Click += new System.EventHandler(this.cust_debits_Click);
            // 
            // mndobinOrders
            // 
            this.mndobinOrders.Name = "mndobinOrders";
            resources.ApplyResources(this.mndobinOrders, "mndobinOrders");
            this.mndobinOrders.Click += new System.EventHandler(this.mndobinOrders_Click);
            // 
            // mnobinMoves
            // 
            this.mnobinMoves.Name = "mnobinMoves";
            resources.ApplyResources(this.mnobinMoves, "mnobinMoves");
            this.mnobinMoves.Click += new System.EventHandler(this.mnobinMoves_Click);
            // 
            // custvatbills
            // 
            this.custvatbills.Name = "custvatbills";
            resources.ApplyResources(this.custvatbills, "custvatbills");
            this.custvatbills.Click += new System.EventHandler(this.custvatbills_Click);
            // 
            // custsReports
            // 
            this.custsReports.Name = "custsReports";
            resources.ApplyResources(this.custsReports, "custsReports");
            this.custsReports.Click += new System.EventHandler(this.custsReports_Click);
            // 
            // cust_moves
            // 
            this.cust_moves.Name = "cust_moves";
            resources.ApplyResources(this.cust_moves, "cust_moves");
            this.cust_moves.Click += new System.EventHandler(this.cust_moves_Click);
            // 
            // cashier_report
            // 
            this.cashier_report.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cashier_shifts_reports,
            this.cashier_sales_report,
            this.delivery_report_separtor,
            this.emps_orders,
            this.delivery_reports,
            this.miters_reports,
            this.agent_reports,
            this.toolStripSeparator29,
            this.custservericeRecords,
            this.deliveryCustsData,
            this.deliveryCustomerReports,
            this.delivery_areasStaticsBtn,
            this.toolStripSeparator24,
            this.uncompletedorderstatic,
            this.Editedorders,
            this.performance_times,
            this.toolStripSeparator41,
            this.emps_items_statics,
            this.toolStripSeparator42,
            this.mndobin_orders_cashier,
            this.CashierMndobinTot,
            this.toolStripSeparator32,
            this.cashierVatBills});
            this.cashier_report.Name = "cashier_report";
            resources.ApplyResources(this.cashier_report, "cashier_report");
            // 
            // cashier_shifts_reports
            // 
            this.cashier_shifts_reports.Name = "cashier_shifts_reports";
            resources.ApplyResources(this.cashier_shifts_reports, "cashier_shifts_reports");
            this.cashier_shifts_reports.Click += new System.EventHandler(this.reports2_Click_1);
            // 
            // cashier_sales_report
            // 
            this.cashier_sales_report.Name = "cashier_sales_report";
            resources.ApplyResources(this.cashier_sales_report, "cashier_sales_report");
            this.cashier_sales_report.Click += new System.EventHandler(this.salesreport_Click);
            // 
            // delivery_report_separtor
            // 
            this.delivery_report_separtor.Name = "delivery_report_separtor";
            resources.ApplyResources(this.delivery_report_separtor, "delivery_report_separtor");
            // 
            // emps_orders
            // 
            this.emps_orders.Name = "emps_orders";
            resources.ApplyResources(this.emps_orders, "emps_orders");
            this.emps_orders.Click += new System.EventHandler(this.deliveries_miters_orders_Click);
            // 
            // delivery_reports
            // 
            this.delivery_reports.Name = "delivery_reports";
            resources.ApplyResources(this.delivery_reports, "delivery_reports");
            this.delivery_reports.Click += new System.EventHandler(this.delivery_reports_Click);
            // 
            // miters_reports
            // 
            this.miters_reports.Name = "miters_reports";
            resources.ApplyResources(this.miters_reports, "miters_reports");
            this.miters_reports.Click += new System.EventHandler(this.miters_reports_Click);
            // 
            // agent_reports
            // 
            this.agent_reports.Name = "agent_reports";
            resources.ApplyResources(this.agent_reports, "agent_reports");
            this.agent_reports.Click += new System.EventHandler(this.agent_reports_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            resources.ApplyResources(this.toolStripSeparator29, "toolStripSeparator29");
            // 
            // custservericeRecords
            // 
            this.custservericeRecords.Name = "custservericeRecords";
            resources.ApplyResources(this.custservericeRecords, "custservericeRecords");
            this.custservericeRecords.Click += new System.EventHandler(this.custservericeRecords_Click);
            // 
            // deliveryCustsData
            // 
            this.deliveryCustsData.Name = "deliveryCustsData";
            resources.ApplyResources(this.deliveryCustsData, "deliveryCustsData");
            this.deliveryCustsData.Click += new System.EventHandler(this.deliveryCustsData_Click);
            // 
            // deliveryCustomerReports
            // 
            this.deliveryCustomerReports.Name = "deliveryCustomerReports";
            resources.ApplyResources(this.deliveryCustomerReports, "deliveryCustomerReports");
            this.deliveryCustomerReports.Click += new System.EventHandler(this.deliveryCustomerReports_Click);
            // 
            // delivery_areasStaticsBtn
            // 
            this.delivery_areasStaticsBtn.Name = "delivery_areasStaticsBtn";
            resources.ApplyResources(this.delivery_areasStaticsBtn, "delivery_areasStaticsBtn");
            this.delivery_areasStaticsBtn.Click += new System.EventHandler(this.delivery_areasStaticsBtn_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            resources.ApplyResources(this.toolStripSeparator24, "toolStripSeparator24");
            // 
            // uncompletedorderstatic
            // 
            this.uncompletedorderstatic.Name = "uncompletedorderstatic";
            resources.ApplyResources(this.uncompletedorderstatic, "uncompletedorderstatic");
            this.uncompletedorderstatic.Click += new System.EventHandler(this.uncompletedorderstatic_Click);
            // 
            // Editedorders
            // 
            this.Editedorders.Name = "Editedorders";
            resources.ApplyResources(this.Editedorders, "Editedorders");
            this.Editedorders.Click += new System.EventHandler(this.Editedorders_Click);
            // 
            // performance_times
            // 
            this.performance_times.Name = "performance_times";
            resources.ApplyResources(this.performance_times, "performance_times");
            this.performance_times.Click += new System.EventHandler(this.performance_times_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            resources.ApplyResources(this.toolStripSeparator41, "toolStripSeparator41");
            // 
            // emps_items_statics
            // 
            this.emps_items_statics.Name = "emps_items_statics";
            resources.ApplyResources(this.emps_items_statics, "emps_items_statics");
            this.emps_items_statics.Click += new System.EventHandler(this.emps_items_statics_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            resources.ApplyResources(this.toolStripSeparator42, "toolStripSeparator42");
            // 
            // mndobin_orders_cashier
            // 
            this.mndobin_orders_cashier.Name = "mndobin_orders_cashier";
            resources.ApplyResources(this.mndobin_orders_cashier, "mndobin_orders_cashier");
            this.mndobin_orders_cashier.Click += new System.EventHandler(this.mndobin_orders_cashier_Click);
            // 
            // CashierMndobinTot
            // 
            this.CashierMndobinTot.Name = "CashierMndobinTot";
            resources.ApplyResources(this.CashierMndobinTot, "CashierMndobinTot");
            this.CashierMndobinTot.Click += new System.EventHandler(this.CashierMndobinTot_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            resources.ApplyResources(this.toolStripSeparator32, "toolStripSeparator32");
            // 
            // cashierVatBills
            // 
            this.cashierVatBills.Name = "cashierVatBills";
            resources.ApplyResources(this.cashierVatBills, "cashierVatBills");
            this.cashierVatBills.Click += new System.EventHandler(this.cashierVatBills_Click);
            // 
            // supps_reports
            // 
            this.supps_reports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.suppsdata_rpt,
            this.supp_credits,
            this.suppvatbills,
            this.suppsReport,
            this.supps_moves});
            this.supps_reports.Name = "supps_reports";
            resources.ApplyResources(this.supps_reports, "supps_reports");
            // 
            // suppsdata_rpt
            // 
            this.suppsdata_rpt.Name = "suppsdata_rpt";
            resources.ApplyResources(this.suppsdata_rpt, "suppsdata_rpt");
            this.suppsdata_rpt.Click += new System.EventHandler(this.suppsdata_rpt_Click);
            // 
            // supp_credits
            // 
            this.supp_credits.Name = "supp_credits";
            resources.ApplyResources(this.supp_credits, "supp_credits");
            this.supp_credits.Click += new System.EventHandler(this.supp_credits_Click);
            // 
            // suppvatbills
            // 
            this.suppvatbills.Name = "suppvatbills";
            resources.ApplyResources(this.suppvatbills, "suppvatbills");
            this.suppvatbills.Click += new System.EventHandler(this.suppvatbills_Click);
            // 
            // suppsReport
            // 
            this.suppsReport.Name = "suppsReport";
            resources.ApplyResources(this.suppsReport, "suppsReport");
            this.suppsReport.Click += new System.EventHandler(this.suppsReport_Click);
            // 
            // supps_moves
            // 
            this.supps_moves.Name = "supps_moves";
            resources.ApplyResources(this.supps_moves, "supps_moves");
            this.supps_moves.Click += new System.EventHandler(this.supps_moves_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            // 
            // static_reports
            // 
            this.static_reports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.purchase_static,
            this.purchasesRetrunStatics,
            this.items_static,
            this.SalesRetrunStaticsBtn,
            this.Cust_statics,
            this.peroids_statics,
            this.surveyStatics});
            this.static_reports.Name = "static_reports";
            resources.ApplyResources(this.static_reports, "static_reports");
            // 
            // purchase_static
            // 
            this.purchase_static.Name = "purchase_static";
            resources.ApplyResources(this.purchase_static, "purchase_static");
            this.purchase_static.Click += new System.EventHandler(this.purchase_static_Click);
            // 
            // purchasesRetrunStatics
            // 
            this.purchasesRetrunStatics.Name = "purchasesRetrunStatics";
            resources.ApplyResources(this.purchasesRetrunStatics, "purchasesRetrunStatics");
            this.purchasesRetrunStatics.Click += new System.EventHandler(this.purchasesRetrunStatics_Click);
            // 
            // items_static
            // 
            this.items_static.Name = "items_static";
            resources.ApplyResources(this.items_static, "items_static");
            this.items_static.Click += new System.EventHandler(this.items_static_Click);
            // 
            // SalesRetrunStaticsBtn
            // 
            this.SalesRetrunStaticsBtn.Name = "SalesRetrunStaticsBtn";
            resources.ApplyResources(this.SalesRetrunStaticsBtn, "SalesRetrunStaticsBtn");
            this.SalesRetrunStaticsBtn.Click += new System.EventHandler(this.SalesRetrunStaticsBtn_Click);
            // 
            // Cust_statics
            // 
            this.Cust_statics.Name = "Cust_statics";
            resources.ApplyResources(this.Cust_statics, "Cust_statics");
            this.Cust_statics.Click += new System.EventHandler(this.Cust_statics_Click);
            // 
            // peroids_statics
            // 
            this.peroids_statics.Name = "peroids_statics";
            resources.ApplyResources(this.peroids_statics, "peroids_statics");
            this.peroids_statics.Click += new System.EventHandler(this.peroids_statics_Click);
            // 
            // surveyStatics
            // 
            this.surveyStatics.Name = "surveyStatics";
            resources.ApplyResources(this.surveyStatics, "surveyStatics");
            this.surveyStatics.Click += new System.EventHandler(this.surveyStatics_Click);
            // 
            // accounts_reports
            // 
            this.accounts_reports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expense_Analysis,
            this.earn_report});
            this.accounts_reports.Name = "accounts_reports";
            resources.ApplyResources(this.accounts_reports, "accounts_reports");
            // 
            // expense_Analysis
            // 
            this.expense_Analysis.Name = "expense_Analysis";
            resources.ApplyResources(this.expense_Analysis, "expense_Analysis");
            this.expense_Analysis.Click += new System.EventHandler(this.expense_Analysis_Click);
            // 
            // earn_report
            // 
            this.earn_report.Name = "earn_report";
            resources.ApplyResources(this.earn_report, "earn_report");
            this.earn_report.Click += new System.EventHandler(this.earn_report_Click);
            // 
            // settings_menu
            // 
            this.settings_menu.Checked = true;
            this.settings_menu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.settings_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.orgdata,
            this.orgdata_sept,
            this.genral_sets,
            this.toolStripSeparator22,
            this.stations_data,
            this.cashier_printers,
            this.toolStripSeparator13,
            this.usersdata,
            this.logindataEdit,
            this.toolStripSeparator45,
            this.SetDBconnectionToolStripMenuItem});
            this.settings_menu.Name = "settings_menu";
            resources.ApplyResources(this.settings_menu, "settings_menu");
            // 
            // orgdata
            // 
            this.orgdata.Name = "orgdata";
            resources.ApplyResources(this.orgdata, "orgdata");
            this.orgdata.Click += new System.EventHandler(this.orgdata_Click);
            // 
            // orgdata_sept
            // 
            this.orgdata_sept.Name = "orgdata_sept";
            resources.ApplyResources(this.orgdata_sept, "orgdata_sept");
            // 
            // genral_sets
            // 
            this.genral_sets.Name = "genral_sets";
            resources.ApplyResources(this.genral_sets, "genral_sets");
            this.genral_sets.Click += new System.EventHandler(this.genral_sets_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            resources.ApplyResources(this.toolStripSeparator22, "toolStripSeparator22");
            // 
            // stations_data
            // 
            this.stations_data.Name = "stations_data";
            resources.ApplyResources(this.stations_data, "stations_data");
            this.stations_data.Click += new System.EventHandler(this.stations_data_Click);
            // 
            // cashier_printers
            // 
            this.cashier_printers.Name = "cashier_printers";
            resources.ApplyResources(this.cashier_printers, "cashier_printers");
            this.cashier_printers.Click += new System.EventHandler(this.cashier_printers_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // usersdata
            // 
            this.usersdata.Name = "usersdata";
            resources.ApplyResources(this.usersdata, "usersdata");
            this.usersdata.Click += new System.EventHandler(this.usersdata_Click);
            // 
            // logindataEdit
            // 
            this.logindataEdit.Name = "logindataEdit";
            resources.ApplyResources(this.logindataEdit, "logindataEdit");
            this.logindataEdit.Click += new System.EventHandler(this.logindataEdit_Click);
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            resources.ApplyResources(this.toolStripSeparator45, "toolStripSeparator45");
            // 
            // SetDBconnectionToolStripMenuItem
            // 
            this.SetDBconnectionToolStripMenuItem.Name = "SetDBconnectionToolStripMenuItem";
            resources.ApplyResources(this.SetDBconnectionToolStripMenuItem, "SetDBconnectionToolStripMenuItem");
            this.SetDBconnectionToolStripMenuItem.Click += new System.EventHandler(this.SetDBconnectionToolStripMenuItem_Click);
            // 
            // ArrangeFormsM
            // 
            this.ArrangeFormsM.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Minize_current,
            this.Maxmize_current,
            this.change_form,
            this.minize_all,
            this.ArrangeForms,
            this.toolStripSeparator34,
            this.fullModeBTN,
            this.toolStripSeparator33,
            this.Close_current,
            this.Lang_Separator,
            this.Lang_Change,
            this.toolStripSeparator44,
            this.Relogin,
            this.toolStripSeparator43,
            this.programExit});
            this.ArrangeFormsM.Name = "ArrangeFormsM";
            resources.ApplyResources(this.ArrangeFormsM, "ArrangeFormsM");
            // 
            // Minize_current
            // 
            this.Minize_current.Name = "Minize_current";
            resources.ApplyResources(this.Minize_current, "Minize_current");
            this.Minize_current.Click += new System.EventHandler(this.Minize_current_Click);
            // 
            // Maxmize_current
            // 
            this.Maxmize_current.Name = "Maxmize_current";
            resources.ApplyResources(this.Maxmize_current, "Maxmize_current");
            this.Maxmize_current.Click += new System.EventHandler(this.Maxmize_current_Click);
            // 
            // change_form
            // 
            this.change_form.Name = "change_form";
            resources.ApplyResources(this.change_form, "change_form");
            this.change_form.Click += new System.EventHandler(this.change_form_Click);
            // 
            // minize_all
            // 
            this.minize_all.Name = "minize_all";
            resources.ApplyResources(this.minize_all, "minize_all");
            this.minize_all.Click += new System.EventHandler(this.minize_all_Click);
            // 
            // ArrangeForms
            // 
            this.ArrangeForms.Name = "ArrangeForms";
            resources.ApplyResources(this.ArrangeForms, "ArrangeForms");
            this.ArrangeForms.Click += new System.EventHandler(this.ArrangeForms_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            resources.ApplyResources(this.toolStripSeparator34, "toolStripSeparator34");
            // 
            // fullModeBTN
            // 
            this.fullModeBTN.Name = "fullModeBTN";
            resources.ApplyResources(this.fullModeBTN, "fullModeBTN");
            this.fullModeBTN.Click += new System.EventHandler(this.fullModeBTN_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            resources.ApplyResources(this.toolStripSeparator33, "toolStripSeparator33");
            // 
            // Close_current
            // 
            this.Close_current.Name = "Close_current";
            resources.ApplyResources(this.Close_current, "Close_current");
            this.Close_current.Click += new System.EventHandler(this.Close_current_Click);
            // 
            // Lang_Separator
            // 
            this.Lang_Separator.Name = "Lang_Separator";
            resources.ApplyResources(this.Lang_Separator, "Lang_Separator");
            // 
            // Lang_Change
            // 
            this.Lang_Change.Name = "Lang_Change";
            resources.ApplyResources(this.Lang_Change, "Lang_Change");
            this.Lang_Change.Click += new System.EventHandler(this.Lang_Change_Click);
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            resources.ApplyResources(this.toolStripSeparator44, "toolStripSeparator44");
            // 
            // Relogin
            // 
            this.Relogin.Name = "Relogin";
            resources.ApplyResources(this.Relogin, "Relogin");
            this.Relogin.Click += new System.EventHandler(this.Relogin_Click);
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            resources.ApplyResources(this.toolStripSeparator43, "toolStripSeparator43");
            // 
            // programExit
            // 
            this.programExit.Name = "programExit";
            resources.ApplyResources(this.programExit, "programExit");
            this.programExit.Click += new System.EventHandler(this.programExit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // sales_stocks
            // 
            this.sales_stocks.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            resources.ApplyResources(this.sales_stocks, "sales_stocks");
            this.sales_stocks.ContextMenuStrip = this.contextMenuStrip1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabStop = false;
            this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Enter += new System.EventHandler(this.tabControl1_Enter);
            this.tabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseClick);
            this.tabControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseDown);
            // 
            // mdiTabStrip1
            // 
            this.mdiTabStrip1.ActiveTabFont = new System.Drawing.Font("Tahoma", 8F);
            this.mdiTabStrip1.AllowDrop = true;
            resources.ApplyResources(this.mdiTabStrip1, "mdiTabStrip1");
            this.mdiTabStrip1.InactiveTabFont = new System.Drawing.Font("Tahoma", 8F);
            this.mdiTabStrip1.MdiNewTabImage = null;
            this.mdiTabStrip1.MouseOverTabFont = new System.Drawing.Font("Tahoma", 8F);
            this.mdiTabStrip1.Name = "mdiTabStrip1";
            this.mdiTabStrip1.NewTabToolTipText = "New Tab";
            // 
            // emp
            // 
            this.emp.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.emp.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.emp.Name = "emp";
            resources.ApplyResources(this.emp, "emp");
            // 
            // shift
            // 
            this.shift.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.shift.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.shift.Name = "shift";
            resources.ApplyResources(this.shift, "shift");
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.White;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel4,
            this._version,
            this.Branch_label,
            this.station_label,
            this.date_label,
            this.time_label,
            this.Lang_lb,
            this.emp,
            this.shift});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.BackgroundImage = global::Sales_Stocks.Properties.Resources.sumain;
            resources.ApplyResources(this.toolStripStatusLabel4, "toolStripStatusLabel4");
            this.toolStripStatusLabel4.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel4.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Click += new System.EventHandler(this.toolStripStatusLabel4_Click);
            // 
            // _version
            // 
            this._version.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this._version.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this._version.Name = "_version";
            resources.ApplyResources(this._version, "_version");
            // 
            // Branch_label
            // 
            this.Branch_label.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.Branch_label.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.Branch_label.Name = "Branch_label";
            resources.ApplyResources(this.Branch_label, "Branch_label");
            // 
            // station_label
            // 
            this.station_label.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.station_label.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.station_label.Name = "station_label";
            resources.ApplyResources(this.station_label, "station_label");
            // 
            // date_label
            // 
            this.date_label.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.date_label.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            resources.ApplyResources(this.date_label, "date_label");
            this.date_label.Name = "date_label";
            // 
            // time_label
            // 
            this.time_label.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.time_label.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            resources.ApplyResources(this.time_label, "time_label");
            this.time_label.Name = "time_label";
            // 
            // Lang_lb
            // 
            this.Lang_lb.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.Lang_lb.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.Lang_lb.Name = "Lang_lb";
            resources.ApplyResources(this.Lang_lb, "Lang_lb");
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Sales_Stocks.Properties.Resources.sumain;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.mdiTabStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MdiChildActivate += new System.EventHandler(this.MainForm_MdiChildActivate);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mdiTabStrip1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem miandata;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Cashier top-level menu. It holds the cash screen, the delivery follow-up submenu and
        /// every shift action that ShiftStatus and grants switch on and off.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cashier;
        private System.Windows.Forms.ToolStripMenuItem cashierscreen;
        private System.Windows.Forms.ToolStripMenuItem settings_menu;
        private System.Windows.Forms.ToolStripMenuItem readbank;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem closeshifeprint;
        /// <summary>
        /// Enabled is set by ShiftStatus and Visible by grants. startshift_Click reads Enabled to
        /// tell whether the ShiftStart dialog opened a shift.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem startshift;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem printshift;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem closeshift;
        /// <summary>
        /// ShiftStatus enables resume only when some shift is open and this session does not hold
        /// it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem resumeshift;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem closeopenedshift;
        private System.Windows.Forms.ToolStripMenuItem closeopenedshiftwithprint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator delivery_mnu_spt;
        private System.Windows.Forms.ToolStripMenuItem View_Order;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem printpastshift;
        private System.Windows.Forms.ToolStripMenuItem asnafdata;
        private System.Windows.Forms.ToolStripMenuItem departsdata;
        private System.Windows.Forms.ToolStripMenuItem groupsdata;
        private System.Windows.Forms.ToolStripMenuItem units_data;
        private System.Windows.Forms.ToolStripMenuItem itemsdata;
        private System.Windows.Forms.ToolStripMenuItem items_components;
        private System.Windows.Forms.ToolStripMenuItem stocks_data;
        private System.Windows.Forms.ToolStripSeparator stocks_seperator;
        private System.Windows.Forms.ToolStripSeparator supp_cust_separt;
        private System.Windows.Forms.ToolStripMenuItem SuppsData;
        private System.Windows.Forms.ToolStripMenuItem supps_data;
        private System.Windows.Forms.ToolStripMenuItem supps_strtval;
        private System.Windows.Forms.ToolStripMenuItem itemsStrtval;
        private System.Windows.Forms.ToolStripMenuItem usersdata;
        private System.Windows.Forms.ToolStripMenuItem employeesdata;
        private System.Windows.Forms.ToolStripMenuItem custslist;
        private System.Windows.Forms.ToolStripMenuItem salebill;
        private System.Windows.Forms.ToolStripMenuItem saleretrunbill;
        private System.Windows.Forms.ToolStripMenuItem custcashesal;
        private System.Windows.Forms.ToolStripMenuItem custalters;
        private System.Windows.Forms.ToolStripMenuItem suppslist;
        private System.Windows.Forms.ToolStripMenuItem purchasebill;
        private System.Windows.Forms.ToolStripMenuItem purchaseretrunbill;
        private System.Windows.Forms.ToolStripMenuItem suppcashesal;
        private System.Windows.Forms.ToolStripMenuItem suppalters;
        /// <summary>
        /// Hidden by NoStocks, by CarsSystem and by English mode in set_lang. Arabic mode in
        /// set_lang sets it visible again.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem stockslist;
        private System.Windows.Forms.ToolStripMenuItem stocktransfere;
        private System.Windows.Forms.ToolStripMenuItem stocktaswya;
        private System.Windows.Forms.ToolStripMenuItem stocktalf;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem supps_accs;
        private System.Windows.Forms.ToolStripSeparator touch_sale_sept;
        private System.Windows.Forms.ToolStripMenuItem custs_accs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem stocktransfer_archive;
        private System.Windows.Forms.ToolStripMenuItem stocktaswya_archive;
        private System.Windows.Forms.ToolStripMenuItem stocktalf_archive;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem Stocks_jard;
        private System.Windows.Forms.ToolStripMenuItem banks_data;
        private System.Windows.Forms.ToolStripMenuItem banklist;
        private System.Windows.Forms.ToolStripMenuItem bankcashmove;
        private System.Windows.Forms.ToolStripMenuItem banktaswya;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem bankcashtransfer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem bankmovesarchive;
        private System.Windows.Forms.ToolStripMenuItem banksdatas;
        private System.Windows.Forms.ToolStripMenuItem banks_startvalue;
        private System.Windows.Forms.ToolStripMenuItem custsdata;
        private System.Windows.Forms.ToolStripMenuItem custs_data;
        private System.Windows.Forms.ToolStripMenuItem Custs_strtval;
        private System.Windows.Forms.ToolStripMenuItem genral_sets;
        private System.Windows.Forms.ToolStripSeparator branchs_seperator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem incomings_expenses;
        private System.Windows.Forms.ToolStripMenuItem expense;
        private System.Windows.Forms.ToolStripMenuItem incoming;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem epenses_archieve;
        private System.Windows.Forms.ToolStripMenuItem incoming_archieve;
        private System.Windows.Forms.ToolStripMenuItem reports;
        private System.Windows.Forms.ToolStripMenuItem cust_sale_bill;
        private System.Windows.Forms.ToolStripMenuItem cash_bills_accs;
        private System.Windows.Forms.ToolStripMenuItem items_reports;
        private System.Windows.Forms.ToolStripMenuItem item_purchases;
        private System.Windows.Forms.ToolStripMenuItem item_sales;
        private System.Windows.Forms.ToolStripMenuItem item_moves;
        private System.Windows.Forms.ToolStripMenuItem custs_reports;
        private System.Windows.Forms.ToolStripMenuItem cust_bills;
        private System.Windows.Forms.ToolStripMenuItem cust_debits;
        private System.Windows.Forms.ToolStripMenuItem cust_moves;
        private System.Windows.Forms.ToolStripMenuItem custs_bills_earns;
        private System.Windows.Forms.ToolStripMenuItem supps_reports;
        private System.Windows.Forms.ToolStripMenuItem supp_credits;
        private System.Windows.Forms.ToolStripMenuItem supps_moves;
        private System.Windows.Forms.ToolStripMenuItem cust_esal;
        private System.Windows.Forms.ToolStripMenuItem cashier_report;
        private System.Windows.Forms.ToolStripMenuItem cashier_sales_report;
        private System.Windows.Forms.ToolStripMenuItem cashier_shifts_reports;
        private System.Windows.Forms.ToolStripMenuItem accounts_reports;
        private System.Windows.Forms.ToolStripMenuItem earn_report;
        private System.Windows.Forms.ToolStripMenuItem items_menu;
        private System.Windows.Forms.ToolStripMenuItem items_supps;
        private System.Windows.Forms.ToolStripMenuItem items_order;
        private System.Windows.Forms.ToolStripMenuItem sales_compontents_report;
        private System.Windows.Forms.ToolStripMenuItem items_transfering;
        private System.Windows.Forms.ToolStripMenuItem Item_saling;
        private System.Windows.Forms.ToolStripMenuItem ArrangeFormsM;
        private System.Windows.Forms.ToolStripMenuItem ArrangeForms;
        private System.Windows.Forms.ToolStripMenuItem minize_all;
        private System.Windows.Forms.ToolStripMenuItem Minize_current;
        private System.Windows.Forms.ToolStripMenuItem change_form;
        /// <summary>
        /// Tray icon. Its menu is contextMenuStrip1, and it belongs to the components container.
        /// </summary>
        private System.Windows.Forms.NotifyIcon sales_stocks;
        private System.Windows.Forms.ToolStripMenuItem Close_current;
        private System.Windows.Forms.ToolStripMenuItem Maxmize_current;
        /// <summary>
        /// All of its event handlers in this class have empty bodies.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ToolStripMenuItem custsdata_rpt;
        private System.Windows.Forms.ToolStripMenuItem suppsdata_rpt;
        private System.Windows.Forms.ToolStripMenuItem expense_Analysis;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator unavliableitems_sept;
        /// <summary>
        /// Third-party MDI tab strip control. The designer sets its fonts and adds it to this
        /// form's controls.
        /// </summary>
        private MdiTabStrip.MdiTabStrip mdiTabStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripSeparator trasnsferRptSeparator;
        private System.Windows.Forms.ToolStripSeparator cashier_seperator;
        private System.Windows.Forms.ToolStripSeparator expens_incom_data;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripMenuItem Stock_value_jard;
        private System.Windows.Forms.ToolStripSeparator barcode_line;
        private System.Windows.Forms.ToolStripMenuItem items_barcodes;
        private System.Windows.Forms.ToolStripMenuItem branchs_data;
        private System.Windows.Forms.ToolStripMenuItem Setunavaliableitems;
        private System.Windows.Forms.ToolStripMenuItem logindataEdit;
        private System.Windows.Forms.ToolStripMenuItem delivery_followup_menu;
        private System.Windows.Forms.ToolStripMenuItem delivery_requests;
        private System.Windows.Forms.ToolStripMenuItem delivery_inprogress;
        private System.Windows.Forms.ToolStripMenuItem delivery_Indelivery;
        private System.Windows.Forms.ToolStripSeparator call_center_screen_sept;
        private System.Windows.Forms.ToolStripMenuItem call_center_screen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripMenuItem custservericeRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripMenuItem Reserved_requests;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripSeparator delivery_report_separtor;
        private System.Windows.Forms.ToolStripMenuItem delivery_reports;
        private System.Windows.Forms.ToolStripSeparator reservedTableSept;
        private System.Windows.Forms.ToolStripMenuItem delivery_followups;
        private System.Windows.Forms.ToolStripSeparator delivery_Sept;
        private System.Windows.Forms.ToolStripMenuItem reserved_tables;
        private System.Windows.Forms.ToolStripSeparator callcenter_requests_sept;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem touch_sale;
        private System.Windows.Forms.ToolStripMenuItem static_reports;
        private System.Windows.Forms.ToolStripMenuItem Cust_statics;
        private System.Windows.Forms.ToolStripMenuItem peroids_statics;
        private System.Windows.Forms.ToolStripMenuItem custdebits_touch;
        private System.Windows.Forms.ToolStripMenuItem items_static;
        private System.Windows.Forms.ToolStripMenuItem cust_groups_data;
        private System.Windows.Forms.ToolStripMenuItem items_datas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator asnaf_Separator;
        private System.Windows.Forms.ToolStripMenuItem expense_incomings_data;
        private System.Windows.Forms.ToolStripMenuItem expensesMenus;
        private System.Windows.Forms.ToolStripMenuItem expensesdata;
        private System.Windows.Forms.ToolStripMenuItem incomingsdata;
        private System.Windows.Forms.ToolStripMenuItem print_bar;
        private System.Windows.Forms.ToolStripMenuItem stations_data;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem cashier_printers;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem Cashier_System;
        private System.Windows.Forms.ToolStripMenuItem kitchens_departs;
        private System.Windows.Forms.ToolStripMenuItem kitchens_data;
        private System.Windows.Forms.ToolStripMenuItem kitchens_printers;
        private System.Windows.Forms.ToolStripMenuItem kitchenItemsData;
        private System.Windows.Forms.ToolStripSeparator kitchen_sept;
        private System.Windows.Forms.ToolStripMenuItem deliveries;
        private System.Windows.Forms.ToolStripMenuItem deliverys_custs_data;
        private System.Windows.Forms.ToolStripMenuItem callcenterserviceitems;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem delivery_areas;
        private System.Windows.Forms.ToolStripSeparator delivery_separtor;
        private System.Windows.Forms.ToolStripMenuItem resturant_cashier;
        private System.Windows.Forms.ToolStripMenuItem sectionsdata;
        private System.Windows.Forms.ToolStripMenuItem tablesdata;
        private System.Windows.Forms.ToolStripMenuItem shifts_system;
        private System.Windows.Forms.ToolStripMenuItem shiftsdata;
        private System.Windows.Forms.ToolStripMenuItem shiftschange_data;
        private System.Windows.Forms.ToolStripSeparator shifts_sept;
        private System.Windows.Forms.ToolStripMenuItem emps_orders;
        private System.Windows.Forms.ToolStripMenuItem miters_reports;
        /// <summary>
        /// Shows the logged-in employee's name with padding. LogIn sets it on each login.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel emp;
        /// <summary>
        /// Shows the current shift while this session holds it. ShiftStatus hides it in every other
        /// state.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel shift;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem start_new_count;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem orgdata;
        private System.Windows.Forms.ToolStripSeparator orgdata_sept;
        private System.Windows.Forms.ToolStripSeparator industry_seprator;
        private System.Windows.Forms.ToolStripMenuItem industry_btn;
        private System.Windows.Forms.ToolStripSeparator industry_archive_seprator;
        private System.Windows.Forms.ToolStripMenuItem industry_archive;
        private System.Windows.Forms.ToolStripMenuItem custsReports;
        private System.Windows.Forms.ToolStripMenuItem suppsReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripMenuItem showcustsprocess;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripMenuItem showsuppprocess;
        /// <summary>
        /// Its text is swapped by change_CashMode to offer leaving or entering full-screen mode.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem fullModeBTN;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripMenuItem pricing_ITEMSunits;
        private System.Windows.Forms.ToolStripSeparator Lang_Separator;
        private System.Windows.Forms.ToolStripMenuItem programExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripMenuItem stocktransfere_recieve;
        private System.Windows.Forms.ToolStripSeparator transfereSeparator;
        private System.Windows.Forms.ToolStripMenuItem bankRecieve;
        /// <summary>
        /// The only public control field here, so other classes can reach the status strip
        /// directly.
        /// </summary>
        public System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Clock timer, enabled at 1000 ms in the designer and handled by timer1_Tick_1.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel date_label;
        private System.Windows.Forms.ToolStripStatusLabel time_label;
        private System.Windows.Forms.ToolStripStatusLabel station_label;
        private System.Windows.Forms.ToolStripStatusLabel Branch_label;
        private System.Windows.Forms.ToolStripMenuItem MachinesFiles;
        private System.Windows.Forms.ToolStripSeparator Machines_Separator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        private System.Windows.Forms.ToolStripMenuItem surveysdata;
        private System.Windows.Forms.ToolStripMenuItem surveyStatics;
        private System.Windows.Forms.ToolStripSeparator mndobinsdataSeparator;
        private System.Windows.Forms.ToolStripMenuItem mndobinsdata;
        private System.Windows.Forms.ToolStripMenuItem consumed_items_report;
        private System.Windows.Forms.ToolStripMenuItem JardStock;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private System.Windows.Forms.ToolStripMenuItem JardStocks_archive;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator37;
        private System.Windows.Forms.ToolStripSeparator cashierCost_seperator;
        private System.Windows.Forms.ToolStripMenuItem stocktransferTotals;
        private System.Windows.Forms.ToolStripMenuItem taswyaTotals;
        private System.Windows.Forms.ToolStripMenuItem talfTotals;
        private System.Windows.Forms.ToolStripSeparator SythensisSeparator;
        private System.Windows.Forms.ToolStripMenuItem sythensisConsumedItems;
        private System.Windows.Forms.ToolStripMenuItem SythensisTotals;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator39;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
        private System.Windows.Forms.ToolStripMenuItem agent_reports;
        private System.Windows.Forms.ToolStripMenuItem mnobinMoves;
        private System.Windows.Forms.ToolStripMenuItem mndobinOrders;
        private System.Windows.Forms.ToolStripMenuItem deliveryCustomerReports;
        private System.Windows.Forms.ToolStripMenuItem deliveryCustsData;
        private System.Windows.Forms.ToolStripMenuItem uncompletedorderstatic;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripMenuItem performance_times;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator38;
        private System.Windows.Forms.ToolStripMenuItem BankBalanceJard;
        private System.Windows.Forms.ToolStripMenuItem emps_items_statics;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator41;
        private System.Windows.Forms.ToolStripSeparator cars_data_sept;
        private System.Windows.Forms.ToolStripMenuItem cars_data;
        private System.Windows.Forms.ToolStripMenuItem carFind;
        private System.Windows.Forms.ToolStripMenuItem FindCarmain;
        private System.Windows.Forms.ToolStripMenuItem purchase_static;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator42;
        private System.Windows.Forms.ToolStripMenuItem CashierMndobinTot;
        private System.Windows.Forms.ToolStripMenuItem mndobin_orders_cashier;
        /// <summary>
        /// Set as MainMenuStrip in InitializeComponent. It holds the top-level menus that Edition
        /// and set_lang hide or show.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripSeparator Promotion_Separator;
        private System.Windows.Forms.ToolStripMenuItem promotions_data;
        private System.Windows.Forms.ToolStripMenuItem Relogin;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator43;
        /// <summary>
        /// Its text names the language it will switch to. The constructor, LogIn and set_lang keep
        /// it opposite to Lang_lb.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem Lang_Change;
        /// <summary>
        /// Doubles as language state: LogIn compares its text with the thread culture to decide
        /// whether to call set_lang.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel Lang_lb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator44;
        private System.Windows.Forms.ToolStripMenuItem delivery_areasStaticsBtn;
        private System.Windows.Forms.ToolStripSeparator loyality_cards_Sept;
        private System.Windows.Forms.ToolStripMenuItem loyality_Cards_menu;
        private System.Windows.Forms.ToolStripMenuItem loyalityCardsCategories;
        private System.Windows.Forms.ToolStripMenuItem CustomerCardsBtn;
        private System.Windows.Forms.ToolStripSeparator priceOffer_Sept;
        private System.Windows.Forms.ToolStripMenuItem priceOfferBtn;
        private System.Windows.Forms.ToolStripMenuItem pricesOffersLogBtn;
        private System.Windows.Forms.ToolStripSeparator priceOffers_Separator;
        private System.Windows.Forms.ToolStripMenuItem undeliveredBills;
        private System.Windows.Forms.ToolStripMenuItem itemSalingAnalysis;
        private System.Windows.Forms.ToolStripMenuItem custvatbills;
        private System.Windows.Forms.ToolStripMenuItem suppvatbills;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripMenuItem cashierVatBills;
        private System.Windows.Forms.ToolStripMenuItem purchasesRetrunStatics;
        private System.Windows.Forms.ToolStripMenuItem SalesRetrunStaticsBtn;
        private System.Windows.Forms.ToolStripMenuItem DealerTels;
        private System.Windows.Forms.ToolStripMenuItem Editedorders;
        /// <summary>
        /// Filled from Program.version in MainForm_Load and sent to SetStationLogin for the
        /// station's login record.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel _version;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator45;
        /// <summary>
        /// Runs SetDBconnection, which always ends the program after the connection dialog when the
        /// user confirms.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem SetDBconnectionToolStripMenuItem;
    }
}
