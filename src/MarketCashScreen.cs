/*
 * Runs a cashier sale screen. Bill lines sit in a grid, and the screen checks shift, discount and
 * stock rules before it saves a take-away order through a payment dialog with an optional receipt
 * print. Both constructors call editions, which hides controls per feature flags and fills the
 * lookup combos, and then FormLoad_datafill, which binds the item list. The order-number
 * constructor then sets editordernumber and loads that order, which switches stock checks to the
 * edit path. Item entry runs in one of four modes tracked by formMode. Stock checks first collapse
 * grid rows with sum_bill into base-unit totals per item, stock, expiry and (when units_separated)
 * unit, then compare them with quantities from the items lookup.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Management;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class MarketCashScreen : System.Windows.Forms.Form
    {
        itemunit[] units = new itemunit[0];
        item Selected_item = default(item);
        private order editorder;

        private System.Windows.Forms.GroupBox mainfarme;
        private System.Windows.Forms.Button saveedited;
        /// <summary>
        /// Current item-entry mode: 0 start search, 1 search, 2 classing, 3 barcode. Each value is
        /// set by one of the four mode methods, which Form1_Load picks from the ItemsDefaultEntery
        /// setting.
        /// </summary>
        private int formMode = 0;
        private int idlist = 0;
        private int stockid = 0;
        private string stockname = "";
        private DataGridViewTextBoxColumn itemcode_col;
        private DataGridViewTextBoxColumn unitid_col;
        private DataGridViewTextBoxColumn item_col;
        private DataGridViewTextBoxColumn quantity_col;
        private DataGridViewTextBoxColumn unit_col;
        private DataGridViewTextBoxColumn price_col;
        private DataGridViewTextBoxColumn discount_col;
        private DataGridViewTextBoxColumn sum_col;
        private DataGridViewTextBoxColumn VAT_Col;
        /// <summary>
        /// Zero for a new bill. A positive value, set by the order-number constructor, makes
        /// checkstock use checkstockedit, which reads the saved bill for this order number.
        /// </summary>
        private int editordernumber = 0;
        private int lastScanedRowIndex = -1;
        bool refill = false;
        private DataGridViewTextBoxColumn VAT_Value_Col;
        private DataGridViewTextBoxColumn stock_col;
        private DataGridViewTextBoxColumn stockid_col;
        private DataGridViewTextBoxColumn netprice;
        private DataGridViewTextBoxColumn expiredate_col;
        private DataGridViewTextBoxColumn expirecode_col;
        private Button Btakeway;
        private DataGridViewCheckBoxColumn expiring_col;
        private DataGridViewCheckBoxColumn newly_added;
        private TextBox custname;
        private Label label10;
        private TextBox tel1;
        private Label label9;
        private Label label13;
        private Label label12;
        private Button BsaveDelivery;
        private Button SelectCustomer;
        private Panel Panel_delivery;
        private CheckBox Bdelivery;
        private Label label15;
        private TextBox custcode;
        /// <summary>
        /// Index into Sale_Stock.pricemodetxt. editions seeds it with 7 and Changeprice advances
        /// it, wrapping back to 0.
        /// </summary>
        private int Price_Mode = 0;
        private Button followdelivery;
        private TextBox tel2;
        private Panel accounts;
        private DataGridViewTextBoxColumn unitnetprice;
        private DataGridView Bill_Items_GV;
        private Label stock_label;
        private Label label16;
        private Label sav;
        private DataGridViewButtonColumn edit_col;
        private Label label20;
        private Label label38;
        private Label label18;
        private ComboBox areacode;
        private ComboBox areaname;
        private Label label11;
        private TextBox tel3;
        private Label label21;
        private TextBox address_code;
        private Label label22;
        private TextBox build_no;
        private Label label42;
        private TextBox floor_no;
        private TextBox flat_no;
        private Label label43;
        private TextBox mark;
        private Label label24;
        private TextBox servicecost;
        private Label label23;
        private TextBox bill_sum;
        private Button finish_delivery;
        private Label label58;
        private Label label56;
        private Label label57;
        private Label check_notes_label;
        private TextBox check_note;
        private System.Windows.Forms.Label price_mode_label;
        double VAT = 0;
        private DataGridViewButtonColumn del;
        private Label last_checkNo;
        private Label label25;
        private CheckBox delivery_paid;
        SaleBill_Item[] Istock = new SaleBill_Item[0];
        SaleBill_Item[] xprs = new SaleBill_Item[0];
        private bool calcQ = false;
        
        double Earned = 0;
        private Panel classing_panel;
        private Label label14;
        private ComboBox sdepartid;
        private ComboBox sgroupid;
        private ComboBox sdepart;
        private ComboBox sgroup;
        private Label label19;
        private Panel search_panel;
        private Label label26;
        private Label barcode_label;
        private TextBox barcode;
        private TextBox searchitems;
        private int lastRowIndex = -1;
        private ComboBox expirecodeC;
        private Panel itempaneloutexpire;
        private Panel ItemNotepanel;
        private Label ItemNotelabel;
        private TextBox item_discount_prcnt;
        private TextBox sum;
        private TextBox netprice_txt;
        private TextBox price;
        private Panel ItemSockPanel;
        private Label label29;
        private Label IsQ;
        private Label IsU;
        private Label label32;
        private Panel item_panel;
        private Label label33;
        private Label label34;
        private TextBox quantitytxt;
        private ComboBox itemslist;
        private Label label35;
        private ComboBox unitid;
        private ComboBox unitname;
        private Label unit_label;
        private Label label36;
        private Label label37;
        private ComboBox expiredate;
        private Label expire_label;
        private Button savecompontent;
        private Label items_count;
        private Label label27;
        private Panel keyspanel;
        private Label label54;
        private Label label55;
        private Label label52;
        private Label label53;
        private Label barcode2;
        private Label barcode1;
        private Label label40;
        private Label label41;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Button BHostingOrder;
        private TextBox address_;
        private Label label39;
        private TextBox cust_notes;
        private Label Total_Label;
        private Label label1;
        private TextBox total;
        private CheckBox tosub;
        private Label add_label;
        private TextBox addep;
        private Label label4;
        private TextBox subep;
        private Label label5;
        private Label mndob_label;
        private ComboBox mndobid;
        private ComboBox mndob;
        private Label label2;
        private TextBox Total_VAT;
        private Label BarCodeLabel;
        private TextBox subu;
        private TextBox addu;
        private double UnitMinPrice = 0;
        /// <summary>
        /// Upper bound that checkorders compares with the percent typed in subep. A larger percent
        /// stops the order with a message that shows this limit.
        /// </summary>
        private double maxDiscountPercent = 0;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MarketCashScreen()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Order matters: InitializeComponent must create the controls before editions and
            // FormLoad_datafill hide, size and fill them.
            editions();
            FormLoad_datafill();
        }
        public MarketCashScreen(int ordernumberx)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            editions();
            FormLoad_datafill();
            // Set before foredit and kept for the form's life. Its non-zero value is what later
            // routes checkstock to the edit checks.
            this.editordernumber = ordernumberx;
            foredit();
        }

        /// <summary>
        /// Applies feature flags and settings to the screen, fills the mndob and delivery-area
        /// combos, and sets this station's stock. Hidden controls keep their place, except in the
        /// no-delivery case, which also moves and widens mainfarme into the space the delivery
        /// controls leave.
        /// </summary>
        void editions()
        {
            if (!Sale_Stock.TakeAway)
            {
                Btakeway.Visible = false;
            }
            if (!Versions.ProgramVersion.hosting)
            {
                BHostingOrder.Visible = false;
            }
            if (!Sale_Stock.DeliverySystem)
            {
                Bdelivery.Visible = false;
                followdelivery.Visible = false;
                finish_delivery.Visible = false;
                label24.Visible = false;
                servicecost.Visible = false;
                // Moves the main frame to the left edge and stretches it to the form width less 35
                // pixels.
                mainfarme.Left = 10;
                mainfarme.Width = this.Width - 35;
            }
            // NOBarcode hides the barcode box and its label here. BarCodeMode sets both visible
            // again when that mode is chosen.
            if (Sale_Stock.NOBarcode)
            {
                this.barcode.Visible = false;
                this.barcode_label.Visible = false;
            }
            else
            {

            }
            // Without multiple prices, the price-mode label and two hint labels are hidden.
            if (!Sale_Stock.Multi_Price)
            {
                price_mode_label.Visible = false;
                label52.Visible = false;
                label53.Visible = false;
            }
            // Seeding 7 makes the next Changeprice call wrap to 0. It increments to 8, which is at
            // least 7, so it resets to 0. Mode 0 has no skip rule, so the label shows mode 0 in
            // every case.
            Price_Mode = 7;
            Changeprice();

            // Either flag being off hides the mndob picker, so it shows only when both are on.
            if (!Versions.ProgramVersion.Mndobin)
            {
                mndob.Visible = false;
                mndob_label.Visible = false;
            }
            if (!GeneralSetting.Settings.mndobin_AddOrDisInCashier)
            {
                mndob.Visible = false;
                mndob_label.Visible = false;
            }
            // mndob and mndobid get items in the same order, so the same index in each refers to
            // the same record. Reading mndobid.Text relies on the two lists staying paired.
            mndobins Red = new mndobins();
            foreach (Mndob M in Red.Getmndobins())
            {
                mndob.Items.Add(M.mndobName);
                mndobid.Items.Add(M.mndobid);
            }

            // One setting hides the whole add/discount group: the percent and amount boxes for
            // both, their labels and the tosub box.
            if (GeneralSetting.Settings.hide_discount_add_Cashier)
            {
                tosub.Visible = false;
                add_label.Visible = false;
                addep.Visible = false;
                addu.Visible = false;
                subu.Visible = false;
                subep.Visible = false;
                label4.Visible = false;
                label5.Visible = false;
            }

            // The station's default stock becomes the stock for this screen. Its name is shown in
            // stock_label and kept in stockname.
            stockid = Stationdata.DStokID;
            stocks Sr = new stocks();

            stock_label.Text = Sr.Getstock(Stationdata.DStokID).stockname;
            stockname = stock_label.Text;

            // areaname and areacode are filled in parallel, like the mndob pair, so matching
            // indexes belong to the same delivery area.
            deliveryareas delA = new deliveryareas();
            DeliveryArea[] delAs = delA.GetAllAreas();
            foreach (DeliveryArea DeA in delAs)
            {
                areaname.Items.Add(DeA.areaname);
                areacode.Items.Add(DeA.Areacode);
            }
            // These two buttons are enabled by the user's grants, independently of the
            // DeliverySystem visibility above.
            followdelivery.Enabled = users.getGrant("PerpearingOrders");
            finish_delivery.Enabled = users.getGrant("DeliveryFollowup");

            // The button text comes from the order type table at index 1, the same type value
            // saveTakeAway stores in OrderType.
            Btakeway.Text = orders.Order_Type[1];
        }
        /// <summary>
        /// Copies the double-clicked cell's text to the clipboard.
        /// </summary>
        private void Bill_Items_GV_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a header row is ignored. A cell with no value is ignored too.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && !string.IsNullOrEmpty(Convert.ToString(Bill_Items_GV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)))
                System.Windows.Forms.Clipboard.SetText(Bill_Items_GV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());


        }

        #region "Biting"

        /// <summary>
        /// Owner-draw handler for combo items. Each item is drawn in a rectangle inset 3 pixels
        /// from the top and left, filled by index parity (even red, odd burlywood), with centred
        /// bold black text.
        /// </summary>
        private void COMBO_DrawItem(System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // Index -1 is raised when there is no item to draw, and then nothing is painted.
            if (e.Index != -1)
            {
                // Declare variables for the drawing operation. 
                Rectangle rect = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + 3, e.Bounds.Width - 10, e.Bounds.Height - 8);
                StringFormat Format = new StringFormat();

                // Set up string format for the text to be drawn
                Format.Alignment = StringAlignment.Center;
                // The border is drawn first, and the fill is then painted over the same rectangle.
                e.Graphics.DrawRectangle(new System.Drawing.Pen(new SolidBrush(System.Drawing.Color.Black), 0.0f), rect);


                // Store the current item's text in string variable TextToDraw
                string TextToDraw = "\n";
                // The leading newline pushes the item text one line down inside its rectangle.
                TextToDraw += ((System.Windows.Forms.ComboBox)sender).Items[e.Index].ToString();

                // Determine the back color
                if (e.Index % 2 == 0 )
                {
                    e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.Red), rect);

                }
                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.BurlyWood), rect);

                }
                // Write the text in the combo box items

                e.Graphics.DrawString(TextToDraw, new Font("Tahoma", 9, FontStyle.Bold), new SolidBrush(Color.Black), rect, Format);
            }

        }
        #endregion
        // Selct the Form mode
        private void ItemStartSearchMode()
        {
           
            // Mode 0 hides the search and classing panels and leaves focus on the item list with
            // its drop-down closed. searchitems is cleared on the way, although focus then moves
            // on to itemslist.
            formMode = 0;
          
            searchitems.Focus();
            searchitems.ResetText();
            itemslist.DroppedDown = false;
            itemslist.Focus();
            search_panel.Visible = false;
            classing_panel.Visible = false;
            itemslist.Enabled = true;
            unitname.Enabled = true;
            itempaneloutexpire.Visible = true;
            label40.Visible = true;
            label41.Visible = true;
        }

        private void SearchMode()
        {
            // Mode 1 shows the search panel with the text box and hides the barcode box, which
            // shares the same panel.
            search_panel.Visible = true;

            this.barcode.Visible = false;
            searchitems.Visible = true;
            this.label26.Visible = true;

            barcode_label.Visible = false;
            classing_panel.Visible = false;
            searchitems.Focus();
            formMode = 1;
            itemslist.Enabled = true;
            unitname.Enabled = true;
            itempaneloutexpire.Visible = true;
            label40.Visible = true;
            label41.Visible = true;
        }

        private void ClassingMode()
        {
            // Mode 2 shows the department and group combos for picking items by class, with the
            // search panel hidden.
            search_panel.Visible = false;
            classing_panel.Visible = true;
            sdepart.Focus();
            formMode = 2;
            itemslist.Enabled = true;
            unitname.Enabled = true;
            itempaneloutexpire.Visible = true;
            label40.Visible = true;
            label41.Visible = true;
        }
        private void BarCodeMode()
        {
            // Mode 3 gives the search panel to the barcode box. It also disables the item and unit
            // combos and hides the expiry panel, so items cannot be picked from those combos in
            // this mode.
            this.barcode.Visible = true;

            this.barcode_label.Visible = true;

            search_panel.Visible = true;

            searchitems.Visible = false;
            this.label26.Visible = false;

            classing_panel.Visible = false;
            this.barcode.ResetText();
            this.barcode.Focus();
            formMode = 3;
            itemslist.Enabled = false;
            unitname.Enabled = false;
            itempaneloutexpire.Visible = false;

            label40.Visible = false;
            label41.Visible = false;
        }
        // Form load data filling

        #region Form_loadDataFlling
        private void FormLoad_datafill()
        {
            items itSr = new items();
            DataSet ds = itSr.GetSearchedItemsDS("");

            // Binds itemslist to the first table's default view: itemname is the text shown and
            // itemcode is the SelectedValue.
            itemslist.DataSource = ds.Tables[0].DefaultView;
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";

            // The item stock and note panels start hidden, and the discount, net price and sum
            // boxes start disabled.
            ItemSockPanel.Visible = false;
            ItemNotepanel.Visible = false;
            item_discount_prcnt.Enabled = false;
            netprice_txt.Enabled = false;
            sum.Enabled = false;

            // classing combos filling

            departs dp = new departs();

            // sdepart and sdepartid are cleared and refilled in parallel, so matching indexes hold
            // the name and id of the same department.
            Department[] depts = dp.GetDeparts();
            sdepart.Items.Clear();
            sdepartid.Items.Clear();

            foreach (Department dpt in depts)
            {
                sdepart.Items.Add(dpt.departname);
                sdepartid.Items.Add(dpt.departid);
            }

        }

        #endregion

        private void Form1_Load(object sender, System.EventArgs e)
        {
            // The tosub handler is attached here, at load time, rather than in the constructor.
            tosub.CheckedChanged += new EventHandler(tosub_CheckedChanged);

            this.WindowState = FormWindowState.Maximized;
            // The window is always maximized; full-screen mode is added only when the setting asks
            // for it.
            if (GeneralSetting.Settings.FullScreenModeInSaleBill)
                MainForm.Change_FullScreenMode(true);

            // Values 0 to 3 pick the matching entry mode. Any other value runs no mode method and
            // leaves formMode at its field default of 0.
            if (GeneralSetting.Settings.ItemsDefaultEntery == 0)
                ItemStartSearchMode();
            else if (GeneralSetting.Settings.ItemsDefaultEntery == 1)
            {
                SearchMode();
            }
            else if (GeneralSetting.Settings.ItemsDefaultEntery == 2)
            {
                ClassingMode();
            }
            else if (GeneralSetting.Settings.ItemsDefaultEntery == 3)
            {
                BarCodeMode();
            }
        }
        private void main_SizeChanged(object sender, System.EventArgs e)
        {
        }

        #region Multi_Price

        /// <summary>
        /// Advances Price_Mode to the next allowed mode, recursing past modes that are off. Modes 1
        /// to 3 are skipped unless their Sale_Stock flag is set. Modes 4 to 6 are always skipped,
        /// and 7 wraps to 0, which is never skipped, so the recursion ends. Example: from 0, with
        /// Half_total_Price off and Total_Price on, it moves to 1, skips it, and stops at 2.
        /// Without Multi_Price the mode is forced to 0.
        /// </summary>
        private void Changeprice()
        {
            if (Sale_Stock.Multi_Price)
            {

                Price_Mode++;
                if (Price_Mode >= 7) Price_Mode = 0;
                if (Price_Mode == 1 && !Sale_Stock.Half_total_Price)
                {
                    Changeprice();
                }
                else if (Price_Mode == 2 && !Sale_Stock.Total_Price)
                {
                    Changeprice();
                }
                else if (Price_Mode == 3 && !Sale_Stock.CustPrice)
                {
                    Changeprice();
                }
                else if (Price_Mode == 4)
                {
                    Changeprice();
                }
                else if (Price_Mode == 5)
                {
                    Changeprice();
                }
                else if (Price_Mode == 6)
                {
                    Changeprice();
                }
            }
            else Price_Mode = 0;

            // Price_Mode can only end as 0, 1, 2 or 3 here and indexes pricemodetxt directly.
            price_mode_label.Text = Sale_Stock.pricemodetxt[Price_Mode];
        }
        #endregion
        /// <summary>
        /// Shows the bill total plus the delivery service cost, rounded to 2 decimals, and counts
        /// an unparseable box as 0. Example: a total of 120.5 and a service cost of 15 give 135.5.
        /// </summary>
        private void total_TextChanged(object sender, System.EventArgs e)
        {
            double cost = 0;
            double.TryParse(servicecost.Text, out cost);
            double T = 0;
            double.TryParse(total.Text, out T);
            Total_Label.Text = Math.Round(cost + T, 2).ToString();
        }

 
        /// <summary>
        /// Runs before a new order is saved. It stops with a message on a demo build, when no shift
        /// is open or the open shift differs, when the grid is empty, or when the discount percent
        /// is above maxDiscountPercent. After those checks, the stock check's result becomes the
        /// return value, and the fixed cashier discount step runs either way.
        /// </summary>
        private bool checkorders()
        {

            Sales SaleC = new Sales();
            // A demo build refuses orders once the recorded sales moves reach 50.
            if (Versions.ProgramVersion.demo && SaleC.movesCount() >= 50)
            {
                MessageBox.Show("لقد اكتمل عدد العمليات  إلى الحد الاقصى فى هذا الاصدار\nيرجى الاتصال بخدمة العملاء للحصول على النسخة الكاملة");
                return false;
            }
            bool ok = false;
            logs shfts = new logs();
            if (shfts.AopenShift())
            {
                // An open shift is not enough: its serial must equal logs.ShiftSN, or the order is
                // refused.
                if (shfts.OpenedShiftSerial() != logs.ShiftSN)
                {
                    MessageBox.Show("لقد تم اغلاق هذا الشفت\nلا يمكن تنفيذ اوردر");
                    return ok;
                }
                else
                {
                    if (Bill_Items_GV.Rows.Count > 0)
                    {
                        ok = true;
                    }
                    else
                    {
                        MessageBox.Show("يرجى ادخال الاصناف المطلوبة اولا");
                        return ok;
                    }
                }
            }
            else
            {
                MessageBox.Show("لا يوجد شفت فعال لهذا الجهاز \nلا يمكن تنفيذ اوردر");
                return ok;
            }
            // An empty or unparseable discount percent field counts as 0.
            double DisPrcnt = 0;
            double.TryParse(subep.Text.ToString(), out DisPrcnt);
            if (DisPrcnt > maxDiscountPercent)
            {
                MessageBox.Show(MainForm.TextString("DiscountMoreThanAllowed") + "\n" + maxDiscountPercent.ToString());
                ok = false;
                return ok;
            }
            if (checkstock())
            {
                ok = true;
            }
            else
            {
                ok = false;
            }
            // bill_sum is read with double.Parse, so a box that is empty or not a number throws a
            // FormatException here instead of returning.
            double billSum = double.Parse(bill_sum.Text.ToString());
            if (GeneralSetting.Settings.CashierFixedDiscountPrcnt)
            {
                // When the fixed discount setting is on and the bill reaches the threshold, any
                // percent in subep other than the fixed one is replaced. subep is zeroed, subu
                // gets the fixed percent of the bill as an amount, and calcMain recomputes the
                // totals. Example: a bill of 250 with a fixed 10 percent gives subu 25.
                if (billSum >= GeneralSetting.Settings.FixedDiscountAfterTotal)
                {
                    double CashPrcnt = GeneralSetting.Settings.CashierFixedDiscountPrcntVal;
                    double reslt = 0;
                    double.TryParse(subep.Text.ToString(), out reslt);
                    if (CashPrcnt < reslt || reslt != CashPrcnt)
                    {
                        subep.Focus();
                        subep.Text = "0";
                        double so = Math.Round(billSum / 100 * CashPrcnt, 2);
                        subu.Focus();
                        subu.Text = so.ToString();
                        calcMain();
                    }
                }
            }
            return ok;
        }

        /// <summary>
        /// Variant of checkorders with no demo, shift or discount-limit checks. An empty grid
        /// passes only after the user confirms removing every item. A failed stock check returns
        /// false at once, before the fixed discount step. Here subep is read with double.Parse, so
        /// an empty percent box throws.
        /// </summary>
        private bool checkorders2()
        {
            bool ok = false;
            if (Bill_Items_GV.Rows.Count > 0)
            {
                ok = true;
            }
            else
            {
                DialogResult ndx =
                 MessageBox.Show("هل تريد حذف كل الاصناف من الاوردر", "تاكيد حذف كل الاصناف", MessageBoxButtons.YesNo);

                if (ndx == DialogResult.Yes)
                {
                    ok = true;
                }
                else
                {
                    ok = false; return ok;
                }
            }
            if (checkstock())
            {
                ok = true;
            }
            else
            {
                ok = false;
                return ok;
            }

            double billSum = double.Parse(bill_sum.Text.ToString());
            if (GeneralSetting.Settings.CashierFixedDiscountPrcnt)
            {
                if (billSum >= GeneralSetting.Settings.FixedDiscountAfterTotal)
                {
                    double CashPrcnt = GeneralSetting.Settings.CashierFixedDiscountPrcntVal;
                    double reslt = double.Parse(subep.Text.ToString());
                    if (CashPrcnt < reslt || reslt != CashPrcnt)
                    {
                        subep.Focus();
                        subep.Text = "0";
                        double so = Math.Round(billSum / 100 * CashPrcnt, 2);
                        subu.Focus();
                        subu.Text = so.ToString();
                        calcMain();
                    }
                }
            }
            return ok;
        }

        private bool checkstock()
        {
            // MinceStockALlowed skips every quantity check. Otherwise an edited order is checked
            // against its saved lines and a new bill against stock alone.
            if (GeneralSetting.Settings.MinceStockALlowed)
                return true;

            if (editordernumber > 0)
            {
                return checkstockedit();
            }
            else
            {
                return checkstock_newbill();
            }
        }

        /// <summary>
        /// Checks each summed grid group against stock on hand for its item, stock and expiry code,
        /// and also its unit when units_separated is on. The first group whose quantity is above
        /// stock shows a message naming the item and returns false. An empty grid passes.
        /// </summary>
        private bool checkstock_newbill()
        {
            SaleBill_Item[] compound_Stock = sum_bill();
            items items = new items();
            foreach (SaleBill_Item comp_st in compound_Stock)
            {
                if (Versions.ProgramVersion.Saudia_Jbs_units_compoundsBill && items.GetItem(comp_st.compoundid).compound)
                {
                    // if the current item in the bill is compound and units compounds not allowed
                    // ignor checking quantity in storage
                    continue;
                }

                // for each item quantity in bill
                int expirecode = items.GetExpireCode(comp_st.compoundid, comp_st.expiredate);
                double Q = 0;
                // With units_separated, stock is looked up per unit too, matching the way sum_bill
                // split the groups.
                if (!Versions.ProgramVersion.units_separated)
                    Q = items.GetItem_Stock_Expires_onestock(comp_st.compoundid, comp_st.stockid, expirecode);
                else
                    Q = items.GetItem_Stock_Expires_onestocks_separtedUnits(comp_st.compoundid, comp_st.stockid, expirecode, comp_st.unitid);

                if (Q < comp_st.quantity)
                {
                    MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بــبيع تلك الكمية من الصنف " + "\n"
                                     + comp_st.item + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Collapses grid rows into one entry per item code and stock, and also per unit when
        /// units_separated is on. A row joins an entry when both are non-expiring or their expiry
        /// dates match. Quantities are turned into base units by multiplying by the unit factor
        /// from GetUnitQ. Example with units not separated: 2 of a factor-12 unit and 3 of a
        /// factor-1 unit of the same item and stock give one entry of 27.
        /// </summary>
        private SaleBill_Item[] sum_bill()
        {
            int rows_count = Bill_Items_GV.RowCount;
            SaleBill_Item[] itemsummed = new SaleBill_Item[0];
            units untts = new units();
            for (int i = 0; i < rows_count; i++)
            {
                int itms_count = itemsummed.Length;
                bool border = true;
                for (int j = 0; j < itms_count; j++)
                {
                    // check if the item is added before to sum quantity and replacing expire code if expiring
                    if (itemsummed[j].compoundid == int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString()))
                    {
                        if (itemsummed[j].stockid.ToString() == Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString())
                        {
                            if (!Versions.ProgramVersion.units_separated
                                || (Versions.ProgramVersion.units_separated
                                    && itemsummed[j].unitid.ToString() == Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                            {
                                // && binds tighter than ||, so this reads: both non-expiring, or
                                // the same expiry date.
                                if (!itemsummed[j].expiring && !(bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value
                                    || itemsummed[j].expiredate == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                                {
                                    itemsummed[j].quantity += untts.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                                                                    * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                                    border = false;
                                }
                            }
                        }
                    }

                }
                // No entry matched, so the row starts a new one. Its unitid and item name stay on
                // the entry even when later rows in other units are added to it.
                if (border)
                {
                    //if this item is not added before to summed array
                    Array.Resize(ref itemsummed, itms_count + 1);
                    itemsummed[itms_count].compoundid = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                    itemsummed[itms_count].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                    itemsummed[itms_count].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                    itemsummed[itms_count].quantity = untts.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                                                                        * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                    itemsummed[itms_count].stockid = int.Parse(Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString());
                    itemsummed[itms_count].expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                    if (itemsummed[itms_count].expiring)
                    {
                        itemsummed[itms_count].expiredate = Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString();
                    }
                    else
                    {
                        itemsummed[itms_count].expiredate = "";
                    }
                }
            }
            return itemsummed;
        }
        /// <summary>
        /// Validates an edit against the order's saved lines, so quantity the saved bill already
        /// took counts as available again.
        /// </summary>
        private bool checkstockedit()
        {
            Sales Sl = new Sales();
            // Items already on the saved bill are checked against Ostks. Items newly added to the
            // grid in this edit are not part of Ostks and are checked afterwards.
            SaleBill_Item[] Ostks = Sl.Sumedbill(Sl.billNo(editordernumber));
            items is_ = new items();
            foreach (SaleBill_Item Ostk in Ostks)
            {
                if (Versions.ProgramVersion.Saudia_Jbs_units_compoundsBill && is_.GetItem(Ostk.compoundid).compound)
                {
                    continue;
                }
                double stok = 0;
                if (!Versions.ProgramVersion.units_separated)
                    stok = is_.GetItem_Stock_Expires_onestock(Ostk.compoundid, Ostk.stockid, Ostk.expirecode);
                else
                    stok = is_.GetItem_Stock_Expires_onestocks_separtedUnits
                                                (Ostk.compoundid, Ostk.stockid, Ostk.expirecode, Ostk.unitid);
                double oldq;
                double lastQ = 0;
                oldq = bst(Ostk.compoundid, Ostk.stockid, Ostk.expirecode, Ostk.expiredate, Ostk.unitid.ToString());
                // The saved quantity goes back to stock before the grid quantity is taken.
                // Example: stock 3, saved 5 and grid 9 give 3 + 5 - 9 = -1, and since 9 > 5 the
                // edit is refused. A grid of 4 gives 4 and passes. A line whose quantity did not
                // grow is not refused here, even when the result is negative.
                lastQ = stok + Ostk.quantity - oldq;
                if (lastQ < 0 && oldq > Ostk.quantity)
                {
                    MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بــبيع تلك الكمية من الصنف " + "\n"
                        + Ostk.item + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            // Groups that match a saved line by item, stock, unit (when separated) and expiry were
            // handled above. Only unmatched groups, other than compound items on that build, are
            // checked against stock as in checkstock_newbill.
            foreach (SaleBill_Item g in sum_bill())
            {
                bool onBill = false;
                foreach (SaleBill_Item Ostk in Ostks)
                {
                    if (Ostk.compoundid == g.compoundid && Ostk.stockid == g.stockid
                        && (!Versions.ProgramVersion.units_separated || Ostk.unitid == g.unitid)
                        && (Ostk.expirecode == 0 && !g.expiring || Ostk.expiredate == g.expiredate))
                        onBill = true;
                }
                if (onBill || (Versions.ProgramVersion.Saudia_Jbs_units_compoundsBill && is_.GetItem(g.compoundid).compound))
                    continue;
                int gexpirecode = is_.GetExpireCode(g.compoundid, g.expiredate);
                double gQ = 0;
                if (!Versions.ProgramVersion.units_separated)
                    gQ = is_.GetItem_Stock_Expires_onestock(g.compoundid, g.stockid, gexpirecode);
                else
                    gQ = is_.GetItem_Stock_Expires_onestocks_separtedUnits(g.compoundid, g.stockid, gexpirecode, g.unitid);
                if (gQ < g.quantity)
                {
                    MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بــبيع تلك الكمية من الصنف " + "\n"
                        + g.item + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the grid total for one key in base units, using the matching rules of sum_bill,
        /// except that a non-expiring match needs expirecode 0. With no matching rows it returns 0.
        /// </summary>
        private double bst(int itemcode, int stockid, int expirecode, string expiredate, string unitid)
        {
            int rows_count = Bill_Items_GV.RowCount;
            double quntity = 0;
            units untts = new units();
            for (int i = 0; i < rows_count; i++)
            {
                if (itemcode == int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString()))
                {
                    if (stockid.ToString() == Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString())
                    {
                        if (!Versions.ProgramVersion.units_separated ||
                           (Versions.ProgramVersion.units_separated && unitid == Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                        {
                            if (expirecode == 0 && !(bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value
                             || expiredate == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                            {
                                quntity += untts.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())) * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                            }
                        }
                    }
                }
            }
            return quntity;
        }

        /// <summary>
        /// Clears the account fields but puts back the paid amount and the check note, so both
        /// survive a switch to delivery.
        /// </summary>
        private void earsePreAccs()
        {
            string moneypaid = bill_sum.Text;
            string noteD=check_note.Text;
            clear_accs();
            bill_sum.Text = moneypaid.ToString();
            check_note.Text = noteD;
        }

        private void Btakeaway_Click(object sender, EventArgs e)
        {
            saveTakeAway(true);
        }

        /// <summary>
        /// Saves the grid as a paid take-away order of type 1. Delivery is turned off and the
        /// take-away service percent goes into addep before calcMain, so checkorders and the
        /// payment dialog see totals that include it. The payment form is modal and passes its
        /// results back through static members. After saving, the bill number is shown and the grid
        /// and accounts are cleared.
        /// </summary>
        private void saveTakeAway(bool print)
        {
            Bdelivery.Checked = false;
            addep.Text = GeneralSetting.Settings.takeAwaySerivcePercent.ToString();
            calcMain();
            if (checkorders())
            {
                order Ordr = new order();
                Ordr.OrderType = 1;
                double totalVat = 0;
                double.TryParse(Total_VAT.Text.ToString(), out totalVat);
                Ordr.Total_VAT = totalVat;
                // addu and subu are parsed with double.Parse, so they must hold numbers after
                // calcMain.
                Ordr.added  = double.Parse(addu.Text.ToString());
                Ordr.substracted = double.Parse(subu.Text.ToString());
                if (mndob.Visible)
                {
                    // The mndob id is taken only when the picker is visible. TryParse leaves 0
                    // when the id text is not a number.
                    int.TryParse(mndobid.Text, out Ordr.MndobID);
                }
                double orderTotal = double.Parse(Total_Label.Text.ToString());
                Ordr.billsum = orderTotal;
                CashierPaymentFrm cpf = new CashierPaymentFrm(Ordr);
                cpf.ShowDialog();
                // paid_units of -1 means the payment was not completed, and nothing is saved.
                if (CashierPaymentFrm.paid_units == -1.0)
                {
                    return;
                }
                // From here on the order is the instance the payment form holds.
                Ordr = CashierPaymentFrm.PayingOrder;
                Ordr.paid = true;
                // The customer code is used only when the payment left the card id at 0.
                if(Ordr.CardID == 0)
                    int.TryParse(custcode.Text.ToString(), out Ordr.DeliveryCustID);
                Ordr.Branchid = Stationdata.BranchID;
                Ordr.ShiftSn = logs.ShiftSN;
                Ordr.check_notes = check_note.Text.ToString();
                orders Ord = new orders();
                SaleBill_Item[] ss = ODs();
                // Total_VAT is set again with double.Parse just before saving, replacing the value
                // read with TryParse above.
                Ordr.Total_VAT = double.Parse(Total_VAT.Text.ToString());
                this.Cursor = Cursors.WaitCursor;
                // Saveorder returns the bill number and fills Processno through the out parameter.
                // The wait cursor covers only this call.
                int billnumber = Ord.Saveorder(out Ordr.Processno, Ordr, ss);
                this.Cursor = Cursors.Default;
                Ordr.orderid = billnumber;
                // When printing fails (print throws), the grid and accounts are still cleared,
                // since the order is already saved.
                if (print)
                {
                    try
                    {
                        cashier_print prin_t = new cashier_print();
                        // The change message shows only when print returns true and the setting to
                        // enter paid cash is on.
                        if (prin_t.print(1, true, Ordr, ss))
                        {
                            if (GeneralSetting.Settings.EnterPaidCashInCashierRecipit)
                                MessageBox.Show("باقى الحساب : " + Ordr.change_print.ToString());
                        }
                    }
                    finally
                    {
                        last_checkNo.Text = billnumber.ToString();
                        Bill_Items_GV.Rows.Clear();
                        clear_accs();
                        nomode();
                    }
                }
                else
                {
                    // Without printing, the change is always shown.
                    last_checkNo.Text = billnumber.ToString();
                    MessageBox.Show("باقى الحساب : " + Ordr.change_print.ToString());
                    Bill_Items_GV.Rows.Clear();
                    clear_accs();
                    nomode();
               }
            }
        }

        /// <summary>
        /// Checking delivery clears earlier account values except the paid amount and the check
        /// note, loads the delivery cost, and places the delivery panel just below the checkbox.
        /// The panel fills the form height below it less 40 pixels. Unchecking restores the
        /// take-away and hosting buttons by their feature flags and zeroes the service cost.
        /// </summary>
        private void Bdelivery_CheckedChanged(object sender, EventArgs e)
        {
            if (Bdelivery.Checked)
            {
                earsePreAccs();
                servicecost.Enabled = true;
                deliveryCost();
                Panel_delivery.Top = Bdelivery.Top + Bdelivery.Height + 10;
                Panel_delivery.Left = Bdelivery.Left;
                Panel_delivery.Height = this.Height - (Bdelivery.Top + Bdelivery.Height + 40);
                Panel_delivery.Visible = true;
                Panel_delivery.BringToFront();
                Btakeway.Visible = false;
                BHostingOrder.Visible = false;
            }
            else
            {
                Panel_delivery.Visible = false;
                Btakeway.Visible = Sale_Stock.TakeAway;
                BHostingOrder.Visible = Versions.ProgramVersion.hosting;
                servicecost.Text = "0";
                servicecost.Enabled = false;
            }
        }

        private void SelectCustomer_Click(object sender, EventArgs e)
        {
            SelectCust();
        }

        private void CLRcust()
        {
            // Resets the paid-on-delivery box, then clears both the customer and the address
            // fields.
            delivery_paid.Checked = false;
            clearCust();
            clearAddress();
        }

        private void BsaveDelivery_Click(object sender, EventArgs e)
        {
            savedelivery();
        }
    }
}
