/*
 * Runs the sales bill entry form for both cash bills and customer bills. It can start blank or
 * load an existing bill for editing. The constructors run a fixed sequence: fill the lookup lists,
 * adapt the layout to the edition flags and cash mode, and apply the general settings. Choosing an
 * item fills its units, expiry rows, stock figures and last sale price. The unit handlers then
 * derive the price and stock quantity for the chosen unit. Many lookups are kept in paired name/id
 * combo boxes filled in the same order, so one shared index identifies a record in both.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Net.NetworkInformation;

namespace Sales_Stocks
{
    public partial class Saleing : Form
    {
        #region الاعلان عن الخصائص والمصفوفات

        /// <summary>
        /// Grid of bill lines, addressed by column name; databind writes one row per loaded bill
        /// item into it.
        /// </summary>
        private DataGridView Bill_Items_GV;
        private ComboBox custname;
        private Button save;
        private ComboBox stock;
        private ComboBox stockid;
        private Label stock_label;
        private TextBox serach_custs;
        private Label label11;
        private DateTimePicker bill_date;
        private Label label14;
        private Label label15;
        private Label items_count;
        private Label label17;
        private TextBox notes;
        private Label label16;
        private TextBox billno_txt;
        private Label title;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label32;
        private Label label33;
        private Label label35;
        private Label label36;
        private Label label34;
        private Label price_mode_label;
        private Label label37;
        private Label label38;
        private ComboBox pay_method;
        private Label pay_method_label;
        private DateTimePicker woth_date;
        private Label mndob_label;
        private ComboBox mndobid;
        private ComboBox mndob;
        private Label earn_txt;
        private ComboBox print_paper;
        #region متغيرات عامة
        /// <summary>
        /// Bill number being edited, 0 for a new bill; replaced by the loaded process number in
        /// databind.
        /// </summary>
        private int BillNo = 0;
        /// <summary>
        /// Set to true only by the editing constructor.
        /// </summary>
        private bool Edit = false;
        private int formMode = 0;
        private Panel panel_items;
        private Panel lastPrice_panel;
        private Label label31;
        private Label label30;
        private Label lnet;
        private Label lq;
        private Label ldisprcnt;
        private Label lprice;
        private Label lunit;
        private ComboBox expirecodeC;
        /// <summary>
        /// Compound id of the selected item when that item is compound, otherwise 0; refreshed on
        /// every item selection.
        /// </summary>
        private int itemCompoundID = 0;
        #endregion
        private Panel itempaneloutexpire;
        private TextBox item_discount_prcnt;
        private TextBox sum;
        private TextBox netprice_txt;
        private TextBox price;
        private Label label5;
        private Panel item_panel;
        private Label label12;
        private Label label10;
        private TextBox quantitytxt;
        private ComboBox itemslist;
        private Label label3;
        private ComboBox unitid;
        private ComboBox unitname;
        private Label unit_label;
        private Label label2;
        private Label label4;
        private ComboBox expiredate;
        private Label expire_label;
        private Button savecompontent;
        private Panel panel1;
        private ComboBox comboBox1;
        private Panel panel3;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private Panel panel2;
        private TextBox textBox5;
        private ComboBox comboBox2;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private ComboBox comboBox5;
        private Button button1;
        private Panel search_panel;
        private Label barcode_label;
        private TextBox barcode;
        private TextBox searchitems;
        private Panel classing_panel;
        private Label label18;
        private ComboBox sdepartid;
        private ComboBox sgroupid;
        private ComboBox sdepart;
        private ComboBox sgroup;

        /// <summary>
        /// Units of the currently selected item, replaced on each selection; same order as the
        /// entries added to unitname and unitid.
        /// </summary>
        private itemunit[] units = new itemunit[0];
        /// <summary>
        /// Last sale line for the current customer and item; an empty item when custid is 0, so its
        /// quantity and unit id read as 0.
        /// </summary>
        private SaleBill_Item lastprice = new SaleBill_Item();
        private Label label19;
        private TextBox textBox6;
        private Panel panel_total_account;
        private Label label1;
        private TextBox bill_add_prcnt;
        private TextBox adds;
        private Button apply_discount;
        private Label label13;
        private TextBox bill_discountprcnt;
        private Label label9;
        private TextBox substracted;
        private Label label8;
        private TextBox end_sum;
        private Label label6;
        private TextBox bill_sum;
        private Panel keyspanel;
        private Label barcode2;
        private Label barcode1;
        private Label label7;
        private Label label20;
        private Label label40;
        private Label label41;
        private Label f11txt_label;
        private Label f11_label;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label42;
        private Label label43;
        private Button add_cust;
        private CheckBox priceAsLastBill;
        private Label items_count_label;
        private Label label56;
        private Label IsQ;
        private Label IsU;
        #region متغيرات الصنف
        /// <summary>
        /// Code of the selected item; TryParse leaves 0 when the value does not parse, while a null
        /// SelectedValue throws, the catch swallows it and the old value stays.
        /// </summary>
        private int idlist = 0;
        /// <summary>
        /// Zero-based price mode, derived in sets() from a one-based price id setting (id 1 gives
        /// mode 0).
        /// </summary>
        private int Price_Mode = 0;
        #endregion
        private ToolTip toolTip1;

        /// <summary>
        /// VAT value of the selected item, or 0 when the item is not marked for VAT.
        /// </summary>
        private double VAT = 0;
        /// <summary>
        /// Per-stock quantity rows of the selected item; only reloaded when the setting to show
        /// item stock is on.
        /// </summary>
        private SaleBill_Item[] Istock = new SaleBill_Item[0];
        /// <summary>
        /// Expiry rows of the selected item across stocks; emptied when the item does not track
        /// expiry, and filtered by selectExprs.
        /// </summary>
        private SaleBill_Item[] xprs = new SaleBill_Item[0];


        private double Earned = 0;
        private DataGridViewTextBoxColumn itemcode_col;
        private DataGridViewTextBoxColumn unitid_col;
        private DataGridViewTextBoxColumn item_col;
        private DataGridViewTextBoxColumn quantity_col;
        private DataGridViewTextBoxColumn unit_col;
        private DataGridViewTextBoxColumn price_col;
        private DataGridViewTextBoxColumn discount_col;
        private DataGridViewTextBoxColumn sum_col;
        private DataGridViewTextBoxColumn VAT_Col;
        private DataGridViewTextBoxColumn VAT_Value_Col;
        private DataGridViewTextBoxColumn stock_col;
        private DataGridViewTextBoxColumn netprice;
        private DataGridViewTextBoxColumn stockid_col;
        private DataGridViewTextBoxColumn expiredate_col;

        private DataGridViewTextBoxColumn expirecode_col;
        private DataGridViewCheckBoxColumn expiring_col;
        private DataGridViewCheckBoxColumn newly_added;
        private Panel ItemSockPanel;
        private Label label54;
        private Label label55;
        private double UnitMinPrice = 0;
        private Panel itemCostPanel;
        private Label label57;
        private Label show_netprice;
        private Label label58;
        private Label last_purchase_price;
        private Label dun_lastpurchase;
        private bool refill = false;
        private Panel ItemNotepanel;
        private Label ItemNotelabel;
        private Label label59;
        private Label label60;
        private CheckBox barcodeDirectEnter;
        private DataGridViewTextBoxColumn unitnetprice;
        private DataGridViewTextBoxColumn compoundid_col;
        private CheckBox viewLastBill;
        /// <summary>
        /// Customer id used to decide whether a last sale price is looked up; at 0 no lookup is
        /// made.
        /// </summary>
        private int custid = 0;
        private Label label61;
        private ComboBox bankid;
        private ComboBox bankname;
        /// <summary>
        /// Reset to false after each item selection.
        /// </summary>
        private bool calcQ = false;
        /// <summary>
        /// True for a cash bill; it controls which controls cashSet shows, the client name
        /// visibility and which discount limit and price id sets() applies.
        /// </summary>
        private bool cashsale = false;
        private Label label39;
        private TextBox clientName;
        private DataGridViewButtonColumn edit_col;
        private DataGridViewButtonColumn del;
        private Label label62;
        private TextBox bill_order_NoTxt;
        private Label change_type;
        private Button loadFromPriceOffer;
        private CheckBox NotDelivered;
        private bool recalc = false;
        private Label label63;
        private TextBox Total_VAT;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region دالة الاستدعاء الاولى
        /// <summary>
        /// The order matters. datafill must fill stockid before editions can select its first
        /// entry. cashsale must be set before editions and sets, because both read it to pick
        /// visibility, the discount limit and the price mode.
        /// </summary>
        public Saleing(bool cash)
        {
            InitializeComponent();
            datafill();
            cashsale = cash;
            editions();
            cashSet(cash);
            sets();
        }

        /// <summary>
        /// Shows or hides the customer, payment and price-offer controls for cash or customer mode.
        /// It then sizes the items panel and sets the window and title text.
        /// </summary>
        private void cashSet(bool cash)
        {
            if (cash)
            {
                this.serach_custs.Visible = false;
                this.custname.Visible = false;
                this.add_cust.Visible = false;
                this.cashsale = true;
                this.pay_method.Visible = false;
                // Index 0 is the payment choice that databind pairs with a bank id (process 6);
                // customer bills default to index 1, which pairs with a worth date.
                this.pay_method.SelectedIndex = 0;
                this.pay_method_label.Visible = false;
                this.woth_date.Visible = false;
                this.custname.SelectedIndex = -1;
                this.f11_label.Visible = false;
                this.f11txt_label.Visible = false;
                this.mndob.Visible = Sale_Stock.Mndobs;
                this.mndob_label.Visible = Sale_Stock.Mndobs;
                // The last-price panel is left out of the visible height for cash bills and
                // included for customer bills.
                panel_items.Height = itempaneloutexpire.Height + 5;
                loadFromPriceOffer.Visible = false;
                this.clientName.Visible = true;
                label39.Visible = true;
                this.Text = "مبيعات نقدية";
                title.Text = "فاتورة مبيعات نقدية";
            }
            else
            {
                this.serach_custs.Visible = true;
                this.custname.Visible = true;
                this.add_cust.Visible = true;
                this.cashsale = false;
                this.pay_method.Visible = true;
                this.pay_method.SelectedIndex = 1;
                this.pay_method_label.Visible = true;
                this.woth_date.Visible = true;
                this.f11_label.Visible = true;
                this.f11txt_label.Visible = true;
                this.mndob.Visible = Sale_Stock.Mndobs;
                this.mndob_label.Visible = Sale_Stock.Mndobs;
                panel_items.Height = itempaneloutexpire.Height + 5 + lastPrice_panel.Height;
                // The load-from-price-offer button appears only when price offers are enabled and
                // serial-number tracking is not.
                if (Versions.ProgramVersion.Price_Offers && !Versions.ProgramVersion.SerialNumber)
                    loadFromPriceOffer.Visible = true;
                this.clientName.Visible = Versions.ProgramVersion.CarsSystem;
                label39.Visible = Versions.ProgramVersion.CarsSystem;
                this.Text = "مبيعات عملاء";
                title.Text = "فاتورة مبيعات عملاء";
            }
        }

        /// <summary>
        /// Hides or relabels controls and grid columns according to the Sale_Stock feature flags.
        /// Where a control is hidden it moves the neighbouring panel to fill the gap.
        /// </summary>
        private void editions()
        {     
            if (!Sale_Stock.Mndobs)
            {
                this.mndob.Visible = false;
                this.mndob_label.Visible = false;
            }
            if (Sale_Stock.NoBillStocks)
            {
                this.stock.Visible = false;
                this.stock_label.Visible = false;
                Bill_Items_GV.Columns["stock_col"].Visible = false;
                // Requires the stock lists filled by datafill; the first stock loaded becomes the
                // one used for every line when bill stocks are hidden.
                this.stockid.SelectedIndex = 0;
            }
            if (Sale_Stock.NoUnits)
            {
                unit_label.Visible = false;
                unitname.Visible = false;
                Bill_Items_GV.Columns["unit_col"].Visible = false;
                // Moving left by 125 and widening by 125 keeps the right edge fixed; a panel at
                // Left 400, Width 300 ends at 700 both before and after.
                item_panel.Left -= 125;
                item_panel.Width += 125;
                lq.Left -= 125;
                lunit.Visible = false;
            }
            if (Sale_Stock.NOBarcode)
            {
                barcode.Visible = false;
                barcode_label.Visible = false;
                barcode1.Visible = false;
                barcode2.Visible = false;
            }
            else
            { }
            if (Sale_Stock.NO_Control_Items)
            {
                expiredate.Visible = false;
                expiredate.Enabled = false;
                expire_label.Visible = false;
                // Same right-edge-preserving shift, by 155, to take over the space of the hidden
                // expiry box.
                itempaneloutexpire.Left -= 155;
                itempaneloutexpire.Width += 155;
                Bill_Items_GV.Columns["expiredate_col"].Visible = false;
            }
            else
            {
                // Header and label take the control-string text, so the column shows whatever
                // tracked attribute the edition names.
                Bill_Items_GV.Columns["expiredate_col"].HeaderText = Sale_Stock.Control_string;
                expire_label.Text = Sale_Stock.Control_string;
                if (Sale_Stock.Serialing_Items)
                {
                    expire_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                    // Only in serial-tracking editions does the expiry label get a raised border
                    // and a click handler.
                    expire_label.Click += new EventHandler(this.Expire_label_Click);
                }
            }
            if (!Sale_Stock.Multi_Price)
            {
                this.label52.Visible = false;
                this.label53.Visible = false;
                this.price_mode_label.Visible = false;
            }

            // The client-name box is shown for cash bills or in the cars edition; this can
            // override what cashSet set.
            clientName.Visible = Versions.ProgramVersion.CarsSystem || cashsale;
            label39.Visible = Versions.ProgramVersion.CarsSystem || cashsale;

            bill_order_NoTxt.Visible = Versions.ProgramVersion.CarsSystem;
            label62.Visible = Versions.ProgramVersion.CarsSystem;
        }


        /// <summary>
        /// Applies the general settings. These decide which info panels show, which price, discount
        /// and total fields can be edited, and the bill's price mode.
        /// </summary>
        private void sets()
        {
            ItemSockPanel.Visible = GeneralSetting.Settings.showItemStockInSaleBill;
            ItemNotepanel.Visible = GeneralSetting.Settings.Sales_ShowItemNote;
            // The cost panel needs the setting to be on together with either employee id 1 or the
            // salebill_showitemcost grant; otherwise it keeps its designer visibility.
            if (((GeneralSetting.Settings.ShowItemCostInSaleBillByGrant && users.EmpId == 1) ||
                (GeneralSetting.Settings.ShowItemCostInSaleBillByGrant && users.getGrant("salebill_showitemcost"))))
            {
                itemCostPanel.Visible = true;
            }

            price.Enabled = GeneralSetting.Settings.changePriceInSaleBill;
            item_discount_prcnt.Enabled = GeneralSetting.Settings.SaleBillItemDiscountPercent;
            netprice_txt.Enabled = GeneralSetting.Settings.SaleBillItemDiscountPercent;
            sum.Enabled = GeneralSetting.Settings.changeItemTotalInSaleBill;
            this.itemcode_col.Visible = GeneralSetting.Settings.showItemCodeInMainProcesses;

            if (cashsale)
            {
                // Bill-level discount fields are editable only when the matching maximum discount
                // percent is above 0.
                substracted.Enabled = GeneralSetting.Settings.DiscountOnCashBill_MaxPercent > 0;
                this.bill_discountprcnt.Enabled = GeneralSetting.Settings.DiscountOnCashBill_MaxPercent > 0;
                Price_Mode = GeneralSetting.Settings.cashbillSale_price_id - 1;
            }
            else
            {
                substracted.Enabled = GeneralSetting.Settings.DiscountOnCustBill_MaxPercent > 0;
                bill_discountprcnt.Enabled = GeneralSetting.Settings.DiscountOnCustBill_MaxPercent > 0;
                Price_Mode = GeneralSetting.Settings.custbillSale_price_id - 1;
            }

            // Called after Price_Mode is set so that it works with the mode chosen above.
            Changeprice();

        }

        /// <summary>
        /// Editing constructor. cashSet runs with cashsale still at its default before databind.
        /// databind then loads the stored values over the defaults cashSet chose, such as the
        /// payment method. The form name and title get the bill number appended, for example " 57"
        /// for bill 57.
        /// </summary>
        public Saleing(int billno)
        {
            InitializeComponent();
            datafill();
            editions();
            BillNo = billno;
            Edit = true;
            cashSet(cashsale);
            databind();
            sets();
            this.Name = this.Name + " " + billno.ToString();
            this.Text = this.Text + " " + billno.ToString();
        }

        #endregion

        #region احداث وقت تحميل المزيد من الشرائط

        private void Saleing_Load(object sender, EventArgs e)
        {
            // Opens maximized. In the cars edition, item, department, group and unit captions are
            // replaced with the edition's strings.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            //بدلا من العناصر
            if (Versions.ProgramVersion.CarsSystem)
            {
                label12.Text = Sale_Stock.Item_string;
                item_col.HeaderText = Sale_Stock.Item_string;
                label18.Text = Sale_Stock.Depart_string;
                label19.Text = Sale_Stock.Group_string;
                unit_label.Text = Sale_Stock.unit_string;
                unit_col.HeaderText = Sale_Stock.unit_string;
            }
            // Clears the selection so no item is preselected after the list is data-bound.
            itemslist.SelectedIndex = -1;
            if (users.EmpId != 1)
                add_cust.Enabled = users.getGrant("salebill_addcust");

            if (GeneralSetting.Settings.FullScreenModeInSaleBill)
                MainForm.Change_FullScreenMode(true);

            //items select mode
            if (GeneralSetting.Settings.ItemsDefaultEntery == 0)
                ItemStartSearchMode();
            else if (GeneralSetting.Settings.ItemsDefaultEntery == 1)
                SearchMode();
            else if (GeneralSetting.Settings.ItemsDefaultEntery == 2)
                ClassingMode();
            else if (GeneralSetting.Settings.ItemsDefaultEntery == 3)
                BarCodeMode();
                        
            // Selecting an index outside the paper list throws ArgumentOutOfRangeException; the
            // catch swallows it and leaves no paper selected.
            try
            {
                print_paper.SelectedIndex = GeneralSetting.Settings.default_sale_bill_paper;
            }
            catch { }
        }

        #endregion

        #region ملء البيانات في القوائم
        /// <summary>
        /// Fills every lookup list from the data classes and shows the next bill number. Name and
        /// id combos are filled in the same loop so one index refers to one record in both.
        /// </summary>
        private void datafill()
        {
            items itms = new items();
            DataSet IDS = itms.GetSearchedItemsDS("");

            // Binds to the default view of the searched-items table, so item text and code come
            // from the itemname and itemcode columns.
            itemslist.DataSource = IDS.Tables[0].DefaultView;
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember= "itemcode";

            customers cs = new customers();
            DataSet DS = cs.GetAllcustomers();
            custname.DataSource = DS.Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            custname.SelectedIndex = -1;
            
            stocks s = new stocks();
            foreach (stock ss in s.GetAllstocks())
            {
                stock.Items.Add(ss.stockname);
                stockid.Items.Add(ss.stockid);
            }

            // Setting the id text to the station's default stock selects that stock when its id is
            // in the list.
            stockid.Text = Stationdata.DStokID.ToString();

            mndobins mdo = new mndobins();
            Mndob[] mndb = mdo.Getmndobins();
            foreach (Mndob m in mndb)
            {
                mndob.Items.Add(m.mndobName);
                mndobid.Items.Add(m.mndobid);
            }

            departs d = new departs();
            Department[] dpss = d.GetDeparts();
            sdepart.Items.Clear();
            sdepartid.Items.Clear();
            foreach (Department ds in dpss)
            {
                sdepart.Items.Add(ds.departname);
                sdepartid.Items.Add(ds.departid);
            }

            // Groups are loaded separately only when the edition separates them from departments;
            // 0 is passed as the department.
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
                getsgroups(0);

            foreach (string papers in Sale_Stock.print_papers)
            {
                print_paper.Items.Add(papers);
            }

            banks bk = new banks();
            foreach (Bank b in bk.GetAllBanks())
            {
                bankname.Items.Add(b.bankname);
                bankid.Items.Add(b.bankid);
            }
            bankid.Text = Stationdata.DBankID.ToString();


            // Shows the next bill number; databind overwrites it with the stored number in edit
            // mode.
            Sales sl = new Sales();
            billno_txt.Text = sl.NewBillNO().ToString();
        }
        #endregion

        #region ملء فاتورة العملية وقت التعديل
        /// <summary>
        /// Loads bill BillNo into the grid and the header fields for editing. It restores the
        /// customer, payment method and bank, and locks fields when payment came from the bill
        /// number.
        /// </summary>
        private void databind()
        {

            Sales s = new Sales();
            CustProcess tempprocess;
            SaleBill_Item[] tempitem = s.GetBill(BillNo, out tempprocess);
            foreach (SaleBill_Item item in tempitem)
            {
                int rowindex = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                Bill_Items_GV.Rows[rowindex].Cells["itemcode_col"].Value = item.compoundid.ToString();
                // With cost control, compoundid_col stores the line's item compound id only when
                // it differs from compoundid; otherwise, and without cost control, it stores "0".
                if (Versions.ProgramVersion.cost_control)
                {
                    if (item.itemcompoundid == item.compoundid)
                        Bill_Items_GV.Rows[rowindex].Cells["compoundid_col"].Value = "0";
                    else Bill_Items_GV.Rows[rowindex].Cells["compoundid_col"].Value = item.itemcompoundid;
                }
                else Bill_Items_GV.Rows[rowindex].Cells["compoundid_col"].Value = "0";

                Bill_Items_GV.Rows[rowindex].Cells["unitid_col"].Value = item.unitid.ToString();
                Bill_Items_GV.Rows[rowindex].Cells["item_col"].Value = item.item.ToString();
                Bill_Items_GV.Rows[rowindex].Cells["unit_col"].Value = item.unit.ToString();
                Bill_Items_GV.Rows[rowindex].Cells["quantity_col"].Value = item.quantity.ToString();
                Bill_Items_GV.Rows[rowindex].Cells["price_col"].Value = item.price.ToString();
                Bill_Items_GV.Rows[rowindex].Cells["discount_col"].Value = item.discountprcnt.ToString();
                // The line total is recomputed rather than read; price 10, discount 5 and quantity
                // 3 give 10 × 0.95 × 3 = 28.5.
                Bill_Items_GV.Rows[rowindex].Cells["sum_col"].Value = Math.Round(item.price*(1 - item.discountprcnt/100)*item.quantity,2).ToString();
                Bill_Items_GV.Rows[rowindex].Cells["stock_col"].Value = item.stock.ToString();
                Bill_Items_GV.Rows[rowindex].Cells["stockid_col"].Value = item.stockid.ToString();
                Bill_Items_GV.Rows[rowindex].Cells["netprice"].Value = item.netprice.ToString();
                Bill_Items_GV.Rows[rowindex].Cells["unitnetprice"].Value = item.unitnetprice.ToString();
                
                Bill_Items_GV.Rows[rowindex].Cells[VAT_Col.Name].Value = item.VAT.ToString();
                Bill_Items_GV.Rows[rowindex].Cells[VAT_Value_Col.Name].Value = item.VAT_Value.ToString();
                {
                    // The expiry date cell is filled only for expiring items; the expiry code cell
                    // is always filled.
                    Bill_Items_GV.Rows[rowindex].Cells["expiring_col"].Value = item.expiring;
                    if (item.expiring)
                        Bill_Items_GV.Rows[rowindex].Cells["expiredate_col"].Value = item.expiredate.ToString();
                    Bill_Items_GV.Rows[rowindex].Cells["expirecode_col"].Value = item.expirecode.ToString();
                }
                // The newly_added column carries the item's Edited flag as loaded.
                Bill_Items_GV.Rows[rowindex].Cells["newly_added"].Value = item.Edited;
            }
            countItems();
            bill_date.Value = tempprocess.edate;
            // The pre-adjustment sum is rebuilt from the stored total. A stored 115 with 5
            // subtracted, 0 added and 15 VAT shows 115 + 5 − 0 − 15 = 105.
            bill_sum.Text = (tempprocess.billsum + tempprocess.substracted - tempprocess.added - tempprocess.Total_VAT).ToString();
            substracted.Text = tempprocess.substracted.ToString();
            adds.Text = tempprocess.added.ToString();
            Total_VAT.Text = tempprocess.Total_VAT.ToString();
            NotDelivered.Checked = tempprocess.NotDelivered;
            notes.Text = tempprocess.notes.ToString();
            mndobid.Text = tempprocess.MndobId.ToString();

            //اسم العميل وطريقة التسديد وتاريخ التسديد
            if (tempprocess.Custid != 0)
            {
                customers s1 = new customers();
                this.custname.Text = s1.GetcustomerName(tempprocess.Custid);
                // Process 6 restores the bank and payment index 0; any other process restores
                // index 1 and the stored worth date.
                if (tempprocess.processid == 6)
                {
                    bankid.Text = tempprocess.bankid.ToString();
                    pay_method.SelectedIndex = 0;
                }
                else
                {
                    this.pay_method.SelectedIndex = 1;
                    this.woth_date.Value = tempprocess.worth_date;
                }
            }
            else
            {
                // With no customer id, it sets cashsale to false and calls changewithcash before
                // restoring the bank id.
                cashsale = false;
                changewithcash();
                bankid.Text = tempprocess.bankid.ToString();
            }
            // BillNo follows the stored process number from here on.
            billno_txt.Text = tempprocess.Processno.ToString();
            BillNo = tempprocess.Processno;
            clientName.Text = tempprocess.CustClitentName;
            bill_order_NoTxt.Text = tempprocess.bill_order_NoTxt.ToString();
            // When payedfrom_billno reports true for this bill, the order number and payment
            // method are locked against change.
            if (s.payedfrom_billno(BillNo))
            {
                bill_order_NoTxt.Enabled = false;
                pay_method.Enabled = false;
            }

        }
        #endregion

        #region ملء بيانات الصنف عند تغيير اختيار الصنف
        /// <summary>
        /// Refreshes everything tied to the selected item. This covers the last sale price for the
        /// customer, VAT, compound id, the unit lists, expiry rows, read-only quantity for serial
        /// items, stock figures and the optional default quantity of 1.
        /// </summary>
        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int.TryParse(itemslist.SelectedValue.ToString(), out idlist);
                }
            catch { }

            // Work is skipped when the code is 0 or nothing is selected; the empty-list reset
            // below still runs.
            if (idlist != 0 && itemslist.SelectedIndex != -1)
            {
                items itm = new items();

                //اخر سعر بيع
                lastprice = custid != 0 ? itm.GetLastBillIPrice(custid, idlist) : new SaleBill_Item();
                lq.Text = lastprice.quantity.ToString();
                // A unit id of 0 means there is no previous sale line, so the unit shows "-".
                if (lastprice.unitid != 0)
                {
                    units ut = new units();
                    lunit.Text = ut.getunit(lastprice.unitid).unitname;
                }
                else
                {
                    lunit.Text = "-";
                }
                lprice.Text = lastprice.price.ToString();
                ldisprcnt.Text = lastprice.discountprcnt.ToString();
                lnet.Text = lastprice.netprice.ToString();

                item temp = itm.GetItem(idlist);

                ItemNotelabel.Text = temp.item_note;

                    if (temp.compound == true)
                        this.itemCompoundID = temp.compoundid;
                    else this.itemCompoundID = 0;

                if (temp.VAT == true)
                    VAT = temp.VAT_Value;
                else VAT = 0;

                //يريح من الخطا عند تعديل التعد وتغيير الاختيار
                unitname.Items.Clear();
                unitid.Items.Clear();

                // Price, discount and net fields are cleared so values from the previous item do
                // not carry over before the unit handler fills them.
                price.ResetText();
  
                item_discount_prcnt.ResetText();
                netprice_txt.ResetText();
                // Expiry selection is enabled only for expiring items; this also gates the expiry
                // load below and selectExprs.
                expiredate.Enabled = temp.expiring;

                this.units = temp.units;
                #region ملء الوحدات في الاستعلام
                foreach (itemunit iu in units)
                {
                    unitname.Items.Add(iu.unitname);
                    unitid.Items.Add(iu.unitid);
                }
                #endregion
                #region تحديد الوحدات كقائمة منسدلة اذا كان للصنف اكثر من وحدة او شريط اذا كانت هنالك وحدة واحدة
                // With a single unit, or a units type of 0, the combo is locked on the first unit.
                // Otherwise the item's default unit is selected by id, which fires
                // unitid_SelectedIndexChanged and prices the line.
                if (temp.unitstype == 0 || unitname.Items.Count == 1)
                {
                    unitname.Enabled = false;
                    unitid.SelectedIndex = 0;
                }
                else
                {
                    unitname.Enabled = true;
                    unitid.Text = temp.dunitid.ToString();
                }
                #endregion

                expirecodeC.Items.Clear();
                expiredate.Items.Clear();
                if (expiredate.Enabled)
                {
                    // The expiry rows come from the per-unit query when units are separated in the
                    // edition.
                    if (Versions.ProgramVersion.units_separated)
                        xprs = itm.GetItem_Stock_ExpireDates_separtedUnits(temp.itemcode);
                    else xprs = itm.GetItem_Stock_ExpireDates(temp.itemcode);
                    selectExprs();
                }
                else
                {
                    xprs = new SaleBill_Item[0];
                }

                // Serial-tracked items are sold one per line, so quantity is fixed at 1, made
                // read-only and calc runs at once.
                if (temp.expiring && Versions.ProgramVersion.SerialNumber)
                {                    
                    this.quantitytxt.Text = "1";
                    quantitytxt.ReadOnly = true;
                    calc();
                }
                else quantitytxt.ReadOnly = false;
                            

                // Istock is reloaded only when stock display is on; selectStock returns early
                // otherwise, so a stale Istock is never shown.
                if (GeneralSetting.Settings.showItemStockInSaleBill)
                    Istock = itm.GetItem_Stock(temp.itemcode);
                selectStock();                
                this.calcQ = false;

                //بعد تحديد الصنف للتخفيف من الضغط عند ادخال الاصناف بواسطة الباركود
                    if (itemslist.Focused)
                    {
                            // The quantity defaults to 1 only when the list itself has focus.
                            if (GeneralSetting.Settings.quantityOneInSaleBill)
                            {
                                quantitytxt.Text = "1";
                                calc();
                            }
                    }

            }
            // An empty item list, for example after a search with no match, clears all
            // item-dependent fields and re-enables the unit combo.
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                sum.ResetText();
                netprice_txt.ResetText();
                price.ResetText();
                item_discount_prcnt.ResetText();
                unitname.Items.Clear();
                unitid.Items.Clear();
                unitname.Enabled = true;
                ItemNotelabel.ResetText();
            }
        }
        /// <summary>
        /// Shows the selected item's quantity in the selected stock. It divides by the unit factor
        /// when a unit is chosen; 30 base units with a unit factor of 12 show 2.5.
        /// </summary>
        private void selectStock()
        {
            if (!GeneralSetting.Settings.showItemStockInSaleBill)
                return;

            if (stockid.SelectedIndex != -1)
            {
                this.IsQ.ResetText();
                this.IsU.ResetText();
                foreach (SaleBill_Item xx in Istock)
        {
                    // Stock ids are compared as text against the stockid combo's text.
                    if (xx.stockid.ToString() == stockid.Text.ToString())
                    {
                        if (unitid.SelectedIndex != -1)
                        {
                            units tempUnits = new units();
                            IsQ.Text = Math.Round((xx.quantity / tempUnits.GetUnitQ(int.Parse(unitid.Text))), 2).ToString();
                            IsU.Text = unitname.Text;
                        }
                        else
                        {
                            IsQ.Text = Math.Round(xx.quantity, 2).ToString();
                            IsU.Text = "";
                        }
                }
            }
        }
        }
        /// <summary>
        /// Refills the expiry code and expiry date combos in matching order, from the xprs rows for
        /// the selected stock. When units are separated it also filters by the selected unit. It
        /// returns the matching date strings, which is an empty array when expiry is disabled or no
        /// stock is selected.
        /// </summary>
        private string[] selectExprs()
        {
            string[] tmp = new string[0];
            if (expiredate.Enabled && stockid.SelectedIndex != -1)
            {
                expirecodeC.Items.Clear();
                expiredate.Items.Clear();

                foreach (SaleBill_Item xx in xprs)
        {
                    if (xx.stockid.ToString() == stockid.Text.ToString() && (Versions.ProgramVersion.units_separated ? (xx.unitid.ToString() == unitid.Text) : true))
            {
                expirecodeC.Items.Add(xx.expirecode.ToString());
                        expiredate.Items.Add(xx.str_expiredate.ToString());
                        // The result array grows by one entry for each matching row.
                        Array.Resize(ref tmp, tmp.Length + 1);
                        tmp[tmp.Length - 1] = xx.str_expiredate.ToString();
                    }
                }
            }
            return tmp;
            }

        #endregion



        /// <summary>
        /// When lines default to quantity 1, the quantity text is selected so that typing replaces
        /// it.
        /// </summary>
        private void setquantityText()
        {
            if (GeneralSetting.Settings.quantityOneInSaleBill)
            {
                quantitytxt.SelectAll();
            }
        }

        /// <summary>
        /// Keeps unitid aligned with unitname. Setting the same index again does not raise
        /// SelectedIndexChanged, so the pair does not loop. It re-filters expiry rows when they
        /// depend on the unit and refreshes cost figures only while the cost panel is visible.
        /// </summary>
        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitid.SelectedIndex = unitname.SelectedIndex;
            if (Versions.ProgramVersion.units_separated)
                selectExprs();

            if (!itemCostPanel.Visible)
                return;
            shownetprice();
        }
        /// <summary>
        /// Fills the cost panel for the selected unit. Per-base-unit figures are multiplied by the
        /// unit's quantity; a factor of 6 and a last purchase net price of 2.5 show 15. The cars
        /// edition with expiry enabled shows only a cleared cost caption.
        /// </summary>
        private void shownetprice()
        {
            if (unitid.SelectedIndex != -1)
            {
                if (Versions.ProgramVersion.CarsSystem && expiredate.Enabled)
                {
                    label58.Visible = false;
                    last_purchase_price.Visible = false;
                    label57.Text = "سعر التكلفة";
                    show_netprice.ResetText();
                    dun_lastpurchase.ResetText();
                }
                else
                {
                    label57.Text = "متوسط سعر التكلفة";
                    int unitID = 0;
                    int.TryParse(unitid.Text.ToString(), out unitID);
                    items itm = new items();
                    item_moves m = new item_moves();
                    units un = new units();
                    unit u = un.getunit(unitID);

                    last_purchase_price.Text = Math.Round((u.quantity * m.Get_last_purchase_NetPrice_ByDate(idlist)), 3).ToString();
                    dun_lastpurchase.Text = u.unitname;
                    stocks stocksData = new stocks();

                    // The average cost is taken for the branch that owns the selected stock, so
                    // the stock id text must parse as an integer here.
                    show_netprice.Text = Math.Round((u.quantity * itm.GetItemNetprice(idlist, stocksData.GetstockBranchID(int.Parse(stockid.Text)))), 3).ToString();
                }
            }
            else
            {

                last_purchase_price.ResetText();
                dun_lastpurchase.ResetText();
                show_netprice.ResetText();
            }
        }
        /// <summary>
        /// Keeps unitname aligned, then prices the unit and refreshes stock. If "same price as last
        /// bill" is checked and a previous sale exists, it replaces the price with the last net
        /// price, scaled between units.
        /// </summary>
        private void unitid_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitname.SelectedIndex = unitid.SelectedIndex;
            if (unitid.SelectedIndex != -1)
            {
                GetUnitPrice();
                selectStock();
                // An lq of "0" or "" means no previous sale line, so the regular unit price is
                // kept.
                if (priceAsLastBill.Checked && (lq.Text != "0" && lq.Text != ""))
                {
                    if (this.lastprice.unitid.ToString() == this.unitid.Text)
                    {
                        this.price.Text = this.lnet.Text;
                    }
                    else
                    {
                        units u = new units();
                        // Converts through the base unit. A last net of 12 for a unit of factor
                        // 12, sold now in a unit of factor 1, gives 12 / 12 × 1 = 1.
                        this.price.Text = Math.Round((double.Parse(this.lnet.Text)
                            / u.GetUnitQ(this.lastprice.unitid))
                            * u.GetUnitQ(int.Parse(this.unitid.Text.ToString())), 2).ToString();
                    }

                    // The discount is zeroed because the last net price already includes any
                    // discount; calc then recomputes the line and the minimum unit price is reset
                    // to 0.
                    item_discount_prcnt.Text = "0";
                    calc();
                    UnitMinPrice = 0;
                }
            }
        }

    }
}
