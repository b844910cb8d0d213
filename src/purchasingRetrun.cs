/*
 * Lets the user enter, edit and save purchase returns against a supplier, optionally tied to an
 * original purchase bill. Each entry line goes from the item controls into the Bill_Items_GV grid,
 * which stores most values as text. The running total in bill_sum, the bill discount and addition
 * fields and end_sum are kept in step by TextChanged handlers. On save, saves checks the supplier
 * and bill number, checkretrunable compares the grid with what the bill still allows, and
 * checkstock compares it with stock on hand. ps then turns the rows into BillItem values, which
 * are sent with a SuppProcess header to Send_PurchasRetrun. Three constructors choose the mode: a
 * blank return, a return for a given bill, or editing a saved return; the last two close the form
 * after a successful save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace Sales_Stocks
{
    /// <summary>
    /// All of the return's working state lives in this form's controls and fields; nothing is
    /// stored until saves passes every check and calls Send_PurchasRetrun.
    /// </summary>
    public class purchasingRetrun : Form
    {
        /// <summary>
        /// ReverseNo is the return's own number. It is 0 for a new return, set by the edit
        /// constructor and databind, sent as Processno on save, and reset to 0 by GnoMode.
        /// ReverseBillNo keeps the bill number given to the bill constructor and is passed on to
        /// RetrunableShow.
        /// </summary>
        private int ReverseNo = 0, ReverseBillNo = 0;
        /// <summary>
        /// ReverseEdit sends checkretrunable, checkstock and saves down their edit paths. CloseForm
        /// closes the form after a successful save and hides the menu entry that clears the bill
        /// number.
        /// </summary>
        private bool ReverseEdit = false, CloseForm = false;
        /// <summary>
        /// idlist is the item code of the current entry line, with 0 meaning none. formMode records
        /// the entry mode last chosen (0 start search, 1 search, 2 department/group, 3 barcode) and
        /// decides where nomode puts the focus.
        /// </summary>
        private int idlist = 0, formMode = 0;
        /// <summary>
        /// refill asks clearAfterAdd to reload the full item list after itemslist was narrowed to
        /// one item. calcQ tells rev_calc to derive the quantity from a typed total. recalc makes
        /// saves run recalc_netprice after the bill discount or addition changed.
        /// </summary>
        private bool refill = false, calcQ = false, recalc = false;
        /// <summary>
        /// Holds serial-port text until a CRLF completes one barcode.
        /// </summary>
        string scan = "";
        /// <summary>
        /// The Retrun_ fields hold the bill line picked in select_item_Click. While Retrun_itemcode
        /// equals idlist, a unit change reprices from Retrun_Netprice and Q_allowed caps the
        /// quantity at Retrun_Q. nomode zeroes them.
        /// </summary>
        int Retrun_itemcode = 0, Retrun_unitid = 0;
        string Retrun_itemname = "", Retrun_exipredate = "";
        double Retrun_Netprice = 0, Retrun_Q = 0;
        #region  ------------------------------
        /// <summary>
        /// Blank return: the lists are filled, the layout is fitted to the enabled features, and
        /// supplier and bill number stay editable.
        /// </summary>
        public purchasingRetrun()
        {
            InitializeComponent();
            datafill();
            editions();
        }
        /// <summary>
        /// Fits the layout to the features switched on in Sale_Stock and GeneralSetting. Hidden
        /// features still keep usable values; for example, with stocks hidden, the hidden stockid
        /// is set to its first entry so the stock test in check_addtobill passes.
        /// </summary>
        private void editions()
        {
            if (Sale_Stock.NoBillStocks)
            {
                stock.Visible = false; stock_label.Visible = false;
                Bill_Items_GV.Columns["stock_col"].Visible = false;
                stockid.SelectedIndex = 0;
            }
            if (Sale_Stock.NoUnits)
            {
                unit_label.Visible = false;
                unitname.Visible = false;
                Bill_Items_GV.Columns["unit_col"].Visible = false;
                // Moving item_panel left by 125 and widening it by 125 keeps its right edge in
                // place while it takes over the space of the hidden unit controls.
                item_panel.Left -= 125;
                item_panel.Width += 125;
            }
            if (Sale_Stock.NOBarcode)
            {
                barcode.Visible = false; barcode_label.Visible = false;
                barcode1.Visible = false; barcode2.Visible = false;
            }
            else
                SetupBarcode();
            if (Sale_Stock.NO_Control_Items)
            {
                expiredate.Visible = false;
                expiredate.Enabled = false;
                expire_label.Visible = false;
                // Same trick as above with 155 pixels, taking over the space of the hidden expiry
                // box.
                itempaneloutexpire.Left -= 155;
                itempaneloutexpire.Width += 155;
                Bill_Items_GV.Columns["expiredate_col"].Visible = false;
            }
            else
            {
                Bill_Items_GV.Columns["expiredate_col"].HeaderText = Sale_Stock.Control_string;
                expire_label.Text = Sale_Stock.Control_string;
                // Seven characters fit a year/month value such as 2012/09, the shape the
                // expiredate handlers build.
                if (Sale_Stock.Expiring_Items)
                    expiredate.MaxLength = 7;
                if (Sale_Stock.Serialing_Items)
                {
                    expire_label.BorderStyle = BorderStyle.Fixed3D;
                    expire_label.Click += new EventHandler(Expire_label_Click);
                }
            }
            ItemNotepanel.Visible = GeneralSetting.Settings.Purchases_ShowItemNote;
            itemcode_col.Visible = GeneralSetting.Settings.showItemCodeInMainProcesses;
            // In this mode items can only come from the bill's returnable list, so free entry of
            // item, unit, price, discount and total is locked.
            if (GeneralSetting.Settings.Purchases_retrun_item_select)
            {
                classing_panel.Enabled = false;
                search_panel.Enabled = false;
                itemslist.Enabled = false;
                unitname.Enabled = false;
                price.Enabled = false;
                item_discount_prcnt.Enabled = false;
                sum.Enabled = false;
            }
        }
        /// <summary>
        /// Return tied to a purchase bill. The bill number and its supplier are fixed, and the form
        /// closes after saving. int.Parse throws if billno is not an integer.
        /// </summary>
        public purchasingRetrun(string billno)
        {
            InitializeComponent();
            this.Name = this.Name + " billno" + billno.ToString();
            this.Text = this.Text + " لفاتورة " + billno.ToString();
            datafill();
            editions();
            ReverseBillNo = int.Parse(billno);
            int i = 0;
            bill_no.Text = billno; i = int.Parse(billno);
            purchasesRetrun pr = new purchasesRetrun();
            suppid.Text = pr.getsuppidbybillno(i).ToString();
            // When the supplier id matched no list entry, the supplier search text is reset and
            // the id is set a second time.
            if (suppid.SelectedIndex == -1)
            {
                serach_supps.Text = " ";
                serach_supps.Text = ""; suppid.Text = pr.getsuppidbybillno(i).ToString();
            }
            // Supplier and bill are locked for this mode.
            suppname.Enabled = false;
            bill_no.Enabled = false;
            serach_supps.Enabled = false;
            CloseForm = true;
        }
        /// <summary>
        /// Editing a saved return: databind loads its lines and header, then ReverseEdit routes
        /// saving through the edit checks.
        /// </summary>
        public purchasingRetrun(int reverseno)
        {
            InitializeComponent();
            this.Name = this.Name + " " + reverseno.ToString();
            this.Text = this.Text + " " + reverseno.ToString();
            datafill();editions();
            ReverseNo = reverseno;
            // databind must run after datafill, because its suppid.Text assignment selects from
            // the supplier list that datafill fills.
            databind(); ReverseEdit = true;
            CloseForm = true;
            suppname.Enabled = false;
            bill_no.Enabled = false;
            serach_supps.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Maximizes the form and applies the alternative captions of the cars edition. It then
        /// enters the item-entry mode set in settings: 0 start search, 1 search, 2 classing, 3
        /// barcode.
        /// </summary>
        private void purchasing_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            if (Versions.ProgramVersion.CarsSystem)
            {
                label12.Text = Sale_Stock.Item_string;
                item_col.HeaderText = Sale_Stock.Item_string;
                label18.Text = Sale_Stock.Depart_string;
                label19.Text = Sale_Stock.Group_string;
                unit_label.Text = Sale_Stock.unit_string;
                unit_col.HeaderText = Sale_Stock.unit_string;
            }
            // Leaves no item preselected after datafill bound the list.
            itemslist.SelectedIndex = -1;
            if (GeneralSetting.Settings.Sales_retrun_item_select) select_item.Focus();
            else
            {
                if (GeneralSetting.Settings.ItemsDefaultEntery == 0)
                    ItemStartSearchMode();
                else if (GeneralSetting.Settings.ItemsDefaultEntery == 1)
                    SearchMode();
                else if (GeneralSetting.Settings.ItemsDefaultEntery == 2)
                    ClassingMode();
                else if (GeneralSetting.Settings.ItemsDefaultEntery == 3)
                    BarCodeMode();
            }
        }
        /// <summary>
        /// Loads the lookup lists once: all items into itemslist, suppliers into suppname/suppid,
        /// stocks into stock/stockid, and departments into sdepart/sdepartid. It also shows the
        /// next return number. Each pair of combos is filled in the same order, so their
        /// SelectedIndexChanged handlers can copy indexes across.
        /// </summary>
        private void datafill()
        {
            items Items = new items();
            // An empty search string returns the full item list; fill uses the same call for typed
            // searches.
            DataSet Ds = Items.GetSearchedItemsDS("");
            itemslist.DataSource = Ds.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";

            suppliers Suppliers = new suppliers();
            supplier[] Supps = Suppliers.GetAllsuppliers();
            foreach (supplier sup in Supps)
            {
                suppname.Items.Add(sup.suppname);
                suppid.Items.Add(sup.suppid);
            }
            stocks Stocks = new stocks();
            stock[] stcks = Stocks.GetAllstocks();
            foreach (stock stk in stcks)
            {
                this.stock.Items.Add(stk.stockname);
                stockid.Items.Add(stk.stockid);
            }
            // Preselects the station's default stock by id; stockid_SelectedIndexChanged then
            // selects the matching stock name.
            stockid.Text = Stationdata.DStokID.ToString();
            departs Departs = new departs();
            Department[] depts = Departs.GetDeparts();
            sdepart.Items.Clear();
            sdepartid.Items.Clear();
            foreach (Department dept in depts)
            {
                sdepart.Items.Add(dept.departname);
                sdepartid.Items.Add(dept.departid);
            }
            // When groups are independent of departments, all groups are listed at once; otherwise
            // they load when a department is chosen.
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
                getsgroups(0);
            purchasesRetrun PS = new purchasesRetrun();
            // When editing, databind later replaces this number with the saved one.
            billno_txt.Text = PS.NewReverseNo().ToString();
        }

        #region  ------------
        /// <summary>
        /// Rebuilds the grid and header of saved return ReverseNo. Each line total is recomputed as
        /// price × (1 − discount/100) × quantity, rounded to 2; for example 10 × 0.9 × 3 = 27.
        /// bill_sum is set to billsum + substracted − added, so total_calc, which subtracts
        /// substracted and adds added, shows the stored billsum again in end_sum.
        /// </summary>
        private void databind()
        {
            purchasesRetrun purchase = new purchasesRetrun();
            SuppProcess MainBillInfo;
            BillItem[] Bill_Items = purchase.GetRetrun(ReverseNo, out MainBillInfo);
            foreach (BillItem item in Bill_Items)
            {
                // i is the index of the row about to be added, since Rows.Add appends at the end.
                int i = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value = item.itemcode.ToString();
                Bill_Items_GV.Rows[i].Cells["unitid_col"].Value = item.unitid.ToString();
                Bill_Items_GV.Rows[i].Cells["item_col"].Value = item.item.ToString();
                Bill_Items_GV.Rows[i].Cells["unit_col"].Value = item.unit.ToString();
                Bill_Items_GV.Rows[i].Cells["quantity_col"].Value = item.quantity.ToString();
                Bill_Items_GV.Rows[i].Cells["price_col"].Value = item.price.ToString();
                Bill_Items_GV.Rows[i].Cells["discount_col"].Value = item.discountprcnt.ToString();
                Bill_Items_GV.Rows[i].Cells["sum_col"].Value = Math.Round(item.price * (1 - item.discountprcnt / 100) * item.quantity, 2).ToString();
                Bill_Items_GV.Rows[i].Cells["stock_col"].Value = item.stock.ToString();
                Bill_Items_GV.Rows[i].Cells["stockid_col"].Value = item.stockid.ToString();
                Bill_Items_GV.Rows[i].Cells["netprice"].Value = item.netprice.ToString();
                // expiring_col holds a bool, which ps, sum_retrun and repeatedserial cast back
                // with (bool).
                Bill_Items_GV.Rows[i].Cells["expiring_col"].Value = item.expiring;
                if (item.expiring)
                    Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value = item.expiredate.ToString();

                // The stored Edited flag goes into newly_added, which ps sends back as Edited.
                Bill_Items_GV.Rows[i].Cells["newly_added"].Value = item.Edited;
            }
            countItems();
            bill_date.Value = MainBillInfo.edate;
            bill_sum.Text = (MainBillInfo.billsum + MainBillInfo.substracted - MainBillInfo.added).ToString();
            substracted.Text = MainBillInfo.substracted.ToString();
            adds.Text = MainBillInfo.added.ToString();
            notes.Text = MainBillInfo.notes.ToString();
            suppid.Text = MainBillInfo.suppid.ToString();
            billno_txt.Text = MainBillInfo.Processno.ToString();
            bill_no.Text = MainBillInfo.reversebillno.ToString();
            // ReverseNo is taken from the loaded header so later saves use the header's number.
            ReverseNo = MainBillInfo.Processno;
        }
        #endregion
        #region  --------
        /// <summary>
        /// Loads the chosen item's units and note. The unit combo is locked when the item has
        /// unitstype 0 or only one unit, and the first unit is selected. Otherwise the item's
        /// default unit is selected by id. expiredate.Enabled is set from the item's expiring flag;
        /// later code reads it as the current line's controlled flag.
        /// </summary>
        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The try absorbs an exception from SelectedValue.ToString, for instance when
                // SelectedValue is null, and leaves idlist as it was.
                int.TryParse(itemslist.SelectedValue.ToString(), out idlist);
            }
            catch { }
            // idlist 0 means no item, so nothing is loaded.
            if (idlist != 0)
            {
                if (itemslist.SelectedIndex != -1)
                {
                    items Items = new items();
                    item Item = Items.GetItem(idlist);
                    ItemNotelabel.Text = Item.item_note;
                    unitname.Items.Clear();
                    unitid.Items.Clear();
                    foreach (itemunit unit in Item.units)
                    {
                        unitname.Items.Add(unit.unitname);
                        unitid.Items.Add(unit.unitid);
                    }
                    if (Item.unitstype == 0 || unitname.Items.Count == 1)
                    {
                        unitname.Enabled = false;
                        unitid.SelectedIndex = 0;
                    }
                    else
                    {
                        unitname.Enabled = true;
                        unitid.Text = Item.dunitid.ToString();
                    }
                    expiredate.Enabled = Item.expiring;
                }
            }
            // An empty list, for example after a search with no match, clears the entry line.
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                price.ResetText();
                unitname.Items.Clear();
                unitid.Items.Clear();
                unitname.Enabled = true;
                ItemNotelabel.ResetText();
            }
        }
        /// <summary>
        /// unitname and unitid are parallel lists; each handler copies the selected index to the
        /// other.
        /// </summary>
        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitid.SelectedIndex = unitname.SelectedIndex;
        }
        /// <summary>
        /// Copies the index to unitname. For an item picked from the returnable list, it reprices
        /// in the chosen unit as Retrun_Netprice / GetUnitQ(original unit) × GetUnitQ(new unit),
        /// rounded to 2. For example, net price 120 with GetUnitQ values 12 and 1 gives 10.
        /// </summary>
        private void unitid_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitname.SelectedIndex = unitid.SelectedIndex;
            if (Retrun_itemcode == idlist)
            {
                if (unitid.Text != Retrun_unitid.ToString())
                {
                    units Units = new units();
                    double price1 = Retrun_Netprice / Units.GetUnitQ(Retrun_unitid);
                    price1 = price1 * Units.GetUnitQ(int.Parse(unitid.Text));
                    price.Text = Math.Round(price1, 2).ToString();
                }
                else
                {
                    price.Text = Math.Round(Retrun_Netprice, 2).ToString();
                }
            }
        }
        #endregion

        #region  -----------
        private void savecompontent_Click(object sender, EventArgs e)
        {
            AddToBill();
        }
        /// <summary>
        /// Serial entry path: the line is checked first, then several serials are typed in a dialog
        /// and treatSerials adds one line per serial.
        /// </summary>
        private void Expire_label_Click(object sender, EventArgs e)
        {
            // Items without expiry or serial control have nothing to enter here.
            if (expiredate.Enabled == false) return;
            if (check_addtobill() == false) return;
            Serials_entry sm = new Serials_entry(false, false);
            sm.ShowDialog();
            treatSerials();
        }
        /// <summary>
        /// Adds one grid line per serial in Serials_entry.Serials by putting each into expiredate
        /// and calling additemtobill. Serials that repeatedserial rejects are collected and
        /// reopened in the dialog, recursing until none are rejected or the dialog returns none.
        /// The entry line is cleared only after a batch is fully accepted.
        /// </summary>
        private void treatSerials()
        {
            // An empty array ends the recursion without clearing the entry line.
            if (Serials_entry.Serials.Length != 0)
            {
                string[] ret = new string[0];
                for (int i = 0; i < Serials_entry.Serials.Length; i++)
                {
                    expiredate.Text = Serials_entry.Serials[i];
                    if (repeatedserial())
                    {
                        // The rejected list grows by one for each refused serial.
                        Array.Resize(ref ret, ret.Length + 1);
                        ret[ret.Length - 1] = Serials_entry.Serials[i];
                    }
                    else
                    {
                        additemtobill();
                    }
                }
                if (ret.Length != 0)
                {
                    MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " صحيح");
                    Serials_entry sm = new Serials_entry(false, false, ret);
                    sm.ShowDialog();
                    treatSerials();
                }
                else
                    clearAfterAdd();
            }
        }

        /// <summary>
        /// Check run before adding a line. It requires a selected item, a nonzero quantity, a unit,
        /// a nonzero price and a stock, in that order. It stops at the first failure, shows a
        /// message and focuses the field at fault.
        /// </summary>
        private bool check_addtobill()
        {
            if (itemslist.SelectedIndex == -1 || itemslist.Text == "")
            {
                MessageBox.Show("اختر صنف أولاً");
                itemslist.Focus();
                // In returnable-only mode the focus goes to the picker button, since itemslist is
                // disabled.
                if (GeneralSetting.Settings.Purchases_retrun_item_select) select_item.Focus();
                return false;
            }
            else
            {
                double quantity = 0;
                // Text that cannot be parsed counts as a zero quantity and is refused.
                double.TryParse(quantitytxt.Text.ToString(), out quantity);
                if (quantity == 0)
                {
                    MessageBox.Show("ادخل الكمية");
                    quantitytxt.ResetText();
                    quantitytxt.Focus();
                    return false;
                }
                else
                {
                    if (unitname.SelectedIndex == -1)
                    {
                        MessageBox.Show("اختر وحدة أولاً");
                        unitname.Focus();
                        return false;
                    }
                    else
                    {
                        double item_price = 0;
                        double.TryParse(price.Text.ToString(), out item_price);
                        if (item_price == 0)
                        {
                            MessageBox.Show("ادخل سعر الوحدة");
                            price.ResetText();
                            price.Focus();
                            return false;
                        }
                        else
                        {
                            // stockid holds the stock ids; with stocks hidden, editions already
                            // set it to the first entry.
                            if (stockid.SelectedIndex == -1)
                            {
                                MessageBox.Show("يرجى اختيار مخزن اولاً");
                                stock.Focus();
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Add path for the add button and F3. For items with expiry or serial control,
        /// repeatedserial must accept the value first. After a successful add, the entry line is
        /// reset.
        /// </summary>
        private void AddToBill()
        {
            if (check_addtobill() == false) return;
            if (expiredate.Enabled == true && repeatedserial() == true)
            {
                expiredate.Focus();
                MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " صحيح");
            }
            else
            {
                if (additemtobill())
                    clearAfterAdd();
            }
        }
        /// <summary>
        /// Appends the entry line to the grid or merges it into an equal line. Q_allowed must pass
        /// first. If Addable finds no matching row, a new row is made; otherwise the user may add
        /// the quantity and total to the matching row. Returns false only when that merge is
        /// declined.
        /// </summary>
        private bool additemtobill()
        {
            // An empty discount becomes "0", so Addable compares it equal to the "0" written into
            // discount_col of earlier rows.
            if (item_discount_prcnt.Text == "") item_discount_prcnt.Text = "0";
            #region  -----------
            int rowIndex = 0;
            // Q_allowed only limits items picked from the returnable list.
            if (Q_allowed())
                if (Addable(out rowIndex))
                {
                    int i = Bill_Items_GV.Rows.Count;
                    Bill_Items_GV.Rows.Add();
                    Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value = idlist.ToString();
                    Bill_Items_GV.Rows[i].Cells["unitid_col"].Value = unitid.Text.ToString();
                    Bill_Items_GV.Rows[i].Cells["item_col"].Value = itemslist.Text.ToString();
                    Bill_Items_GV.Rows[i].Cells["unit_col"].Value = unitname.Text.ToString();
                    double quantity = 0;
                    double.TryParse(quantitytxt.Text.ToString(), out quantity);
                    double discount = 0;
                    double.TryParse(item_discount_prcnt.Text.ToString(), out discount);
                    double price1 = 0;
                    double.TryParse(price.Text.ToString(), out price1);
                    double item_tot = 0;
                    double.TryParse(sum.Text.ToString(), out item_tot);

                    Bill_Items_GV.Rows[i].Cells["quantity_col"].Value = quantity.ToString();
                    Bill_Items_GV.Rows[i].Cells["price_col"].Value = price1.ToString();
                    Bill_Items_GV.Rows[i].Cells["discount_col"].Value = discount.ToString();
                    Bill_Items_GV.Rows[i].Cells["sum_col"].Value = item_tot.ToString();
                    Bill_Items_GV.Rows[i].Cells["stock_col"].Value = stock.Text.ToString();
                    Bill_Items_GV.Rows[i].Cells["stockid_col"].Value = stockid.Text.ToString();
                    // netprice is the unit price after the line discount; for example 50 with 10 %
                    // gives 45. recalc_netprice later folds in the bill-level discount and
                    // addition.
                    Bill_Items_GV.Rows[i].Cells["netprice"].Value = Math.Round(price1 / 100 * (100 - discount), 2).ToString();
                    if (expiredate.Enabled == true)
                    {
                        Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value = expiredate.Text.ToString();
                    }
                    else
                    {
                        Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value = "";
                    }
                    // The controlled flag is taken from expiredate.Enabled, which was set when the
                    // item was selected.
                    Bill_Items_GV.Rows[i].Cells["expiring_col"].Value = expiredate.Enabled;
                    Bill_Items_GV.Rows[i].Cells["newly_added"].Value = true;
                    Bill_Items_GV.Rows[i].Selected = true;
                    // Scrolls so the new row is visible.
                    Bill_Items_GV.FirstDisplayedScrollingRowIndex = i;

                    double total = 0;
                    double.TryParse(bill_sum.Text.ToString(), out total);
                    // bill_sum is kept as a running total; its TextChanged handler recomputes
                    // end_sum and the percentage boxes.
                    bill_sum.Text = (total + item_tot).ToString();
                    countItems();
                }
                else
                {
                    // Duplicate line: Addable has already selected the row at rowIndex, and the
                    // user chooses whether to merge.
                    DialogResult dr = MessageBox.Show("تم اضافة الصنف من قبل\nهل تريد اضافة هذه الكيمة الى الكمية المضافة ", "تاكيد الاضافة", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        double quantity = 0;
                        double.TryParse(quantitytxt.Text.ToString(), out quantity);
                        double item_tot = 0;
                        double.TryParse(sum.Text.ToString(), out item_tot);

                        // The entry's quantity and total are added to the row's values; for
                        // example, a row of 3/30 plus an entry of 2/20 becomes 5/50. Price and
                        // discount stay, since they matched.
                        quantity += double.Parse(Bill_Items_GV.Rows[rowIndex].Cells["quantity_col"].Value.ToString());
                        Bill_Items_GV.Rows[rowIndex].Cells["quantity_col"].Value = quantity.ToString();
                        item_tot += double.Parse(Bill_Items_GV.Rows[rowIndex].Cells["sum_col"].Value.ToString());
                        Bill_Items_GV.Rows[rowIndex].Cells["sum_col"].Value = item_tot.ToString();
                        Bill_Items_GV.Rows[rowIndex].Cells["newly_added"].Value = true;
                        Bill_Items_GV.Rows[rowIndex].Selected = true;
                        Bill_Items_GV.FirstDisplayedScrollingRowIndex = rowIndex;
                        // item_tot now holds the merged row total, so sum is read again to add
                        // only the new part to bill_sum.
                        double.TryParse(sum.Text.ToString(), out item_tot);
                        double total = 0;
                        double.TryParse(bill_sum.Text.ToString(), out total);
                        bill_sum.Text = (total + item_tot).ToString();
                        countItems();
                    }
                    else
                        return false;
                }
            #endregion
            return true;
        }
        /// <summary>
        /// Resets the entry line. If itemslist had been narrowed to one item, the full list is
        /// reloaded first.
        /// </summary>
        private void clearAfterAdd()
        {
            if (refill)
            {
                fill("");
                refill = false;
            }
            nomode();
        }
        private void countItems()
        {
            items_count.Text = Bill_Items_GV.Rows.Count.ToString();
        }
        /// <summary>
        /// Caps the return quantity for an item picked from the returnable list. Both sides are
        /// scaled by GetUnitQ of their unit; for example, 3 units with GetUnitQ 12 (36) against 2
        /// allowed with 12 (24) is refused. Other items are not checked here; checkretrunable
        /// compares all lines at save when a bill number is set.
        /// </summary>
        private bool Q_allowed()
        {
            if (Retrun_itemcode == idlist)
            {
                units units = new units();
                // int.Parse needs quantitytxt and unitid.Text to hold numbers.
                double q = double.Parse(quantitytxt.Text) * units.GetUnitQ(int.Parse(unitid.Text));
                double q2 = Retrun_Q * units.GetUnitQ(Retrun_unitid);
                if (q > q2)
                {
                    MessageBox.Show("الكمية المرتجعة اكبر من الكمية المسموح بارتجاعها");
                    quantitytxt.Focus();
                    return false;
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Looks for a grid row equal to the entry line in item, stock, price, unit and discount
        /// text, plus expiry text for controlled items. If one is found, it selects it, sets
        /// rowIndex and returns false; otherwise it returns true with rowIndex 0. The comparison is
        /// on strings, so prices "10" and "10.0" count as different.
        /// </summary>
        private bool Addable(out int rowIndex)
        {
            int n = Bill_Items_GV.Rows.Count;
            #region  ---------
            for (int i = 0; i < n; i++)
            {
                if (idlist.ToString() == Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString())
                {
                    if (stockid.Text.ToString() == Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString())
                    {
                        if (price.Text.ToString() == Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString())
                        {
                            if (unitid.Text.ToString() == Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())
                            {
                                if (item_discount_prcnt.Text.ToString() == Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString())
                                {
                                    // Uncontrolled items ignore the expiry column, which holds an
                                    // empty string for them.
                                    if (expiredate.Enabled == true)
                                    {
                                        if (expiredate.Text.ToString() == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                                        {
                                            Bill_Items_GV.Rows[i].Selected = true;
                                            Bill_Items_GV.FirstDisplayedScrollingRowIndex = i;
                                            rowIndex = i;
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        Bill_Items_GV.Rows[i].Selected = true;
                                        Bill_Items_GV.FirstDisplayedScrollingRowIndex = i;
                                        rowIndex = i;
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            #endregion
            rowIndex = 0;
            return true;
        }
        /// <summary>
        /// Returns true, after showing the reason, when the value in expiredate must be refused; a
        /// disabled field also counts as refused. In serial mode a serial already on a controlled
        /// grid row is refused; in expiry mode a badly formatted date is refused. In both modes a
        /// value for which GetExpireCode returns 0 for this item is then refused.
        /// </summary>
        private bool repeatedserial()
        {
            if (expiredate.Enabled == false) return true;
            if (Sale_Stock.Serialing_Items)
            {
                int n = Bill_Items_GV.Rows.Count;
                for (int i = 0; i < n; i++)
                {
                    // Only controlled rows hold serials, so the others are skipped.
                    bool expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                    if (expiring)
                        if (expiredate.Text == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                        {
                            MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " غير مكرر");
                            return true;
                        }
                }
            }
            else
            {
                if (!Sale_Stock.FormatedExpireDate(expiredate.Text))
                {
                    MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + "  بطريقة صحيحة");
                    return true;
                }
            }
            // Last check in both modes: a 0 code from the items store is treated as an unknown
            // value.
            items Items = new items();
            if (Items.GetExpireCode(idlist, expiredate.Text) == 0)
            {
                MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + "  صحيح ");
                return true;
            }
            return false;
        }
        #region  ---
        /// <summary>
        /// Clears the entry line and the Retrun_ pick and deselects the item. Focus then goes to
        /// the picker button in returnable-only mode. Otherwise it goes to the search box, barcode
        /// box, department list or item list for formMode 1, 3, 2 or 0.
        /// </summary>
        private void nomode()
        {
            ItemNotelabel.ResetText();
            quantitytxt.ResetText();
            unitid.Items.Clear();
            unitname.Items.Clear();
            price.ResetText();
            item_discount_prcnt.ResetText();
            sum.ResetText();
            expiredate.ResetText();

            // The cleared Retrun_ fields stop later unit changes and quantity caps from using the
            // previous pick.
            Retrun_itemcode = 0;Retrun_unitid = 0;
            Retrun_itemname = "";Retrun_exipredate = "";
            Retrun_Netprice = 0;Retrun_Q = 0;
            idlist = 0;
            itemslist.SelectedIndex = -1;
            itemslist.ResetText();
            if (GeneralSetting.Settings.Purchases_retrun_item_select) select_item.Focus();
            else
            {
                if (formMode == 1)
                {
                    if (GeneralSetting.Settings.resetSearchTextWithAdding) searchitems.ResetText();
                    searchitems.Focus();
                }
                else if (formMode == 3)
                {
                    barcode.ResetText();
                    barcode.Focus();
                }
                else if (formMode == 2)
                {
                    sdepart.Focus();
                    sdepart.DroppedDown = true;
                    Cursor.Current = Cursors.Default;
                }
                else if (formMode == 0)
                {
                    itemslist.Focus();
                }
            }
        }

        #endregion

        /// <summary>
        /// Handles the grid's buttons. Edit copies the row back into the entry controls, subtracts
        /// its total from bill_sum and removes it, so re-adding goes through the normal add path.
        /// Delete removes the row after confirmation and subtracts its total. Header clicks, with
        /// index −1, are ignored.
        /// </summary>
        private void purchasesGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "edit")
            {
                string item_name = Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString();
                string item_code = Bill_Items_GV.Rows[e.RowIndex].Cells["itemcode_col"].Value.ToString();

                // If setting the name does not select the same item, itemslist is rebound to that
                // one item, and refill makes clearAfterAdd restore the full list later.
                itemslist.Text = item_name;
                int itemcode = int.Parse(item_code.ToString());
                if (itemslist.SelectedIndex == -1 || itemcode != idlist)
                {
                    Console.Beep();
                    searchitems.ResetText();
                    items Items = new items();
                    DataSet Ds = Items.GetSearchedItemDS(itemcode);
                    itemslist.DataSource = Ds.Tables[0];
                    itemslist.DisplayMember = "itemname";
                    itemslist.ValueMember = "itemcode";
                    itemslist.Text = item_name.ToString();
                    refill = true;
                    idlist = itemcode;
                }

                // unitid is set first so its handler runs before price is restored, and the row's
                // own price wins.
                unitid.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["unitid_col"].Value.ToString();
                quantitytxt.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["quantity_col"].Value.ToString();
                price.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["price_col"].Value.ToString();
                item_discount_prcnt.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["discount_col"].Value.ToString();
                sum.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString();
                stockid.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["stockid_col"].Value.ToString();
                // expiredate.Enabled is restored from the row because it drives the
                // controlled-item checks on re-adding.
                expiredate.Enabled = (bool)Bill_Items_GV.Rows[e.RowIndex].Cells["expiring_col"].Value;
                if (expiredate.Enabled == true)
                    expiredate.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["expiredate_col"].Value.ToString();

                double cell_sum = 0;
                double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out cell_sum);
                double total = 0;
                double.TryParse(bill_sum.Text.ToString(), out total);
                // Rounded to 2 places to match the rounding of line totals.
                bill_sum.Text = Math.Round(total - cell_sum, 2).ToString();

                Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                countItems();
            }
            else
            {
                if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "del")
                {
                    DialogResult dr = MessageBox.Show("هل تريد حذف الصنف من الفاتورة\n" + Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString(), "تاكيد حذف الصنف من المردوادات", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        double cell_sum = 0;
                        double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out cell_sum);
                        double total = 0;
                        double.TryParse(bill_sum.Text.ToString(), out total);
                        bill_sum.Text = Math.Round(total - cell_sum, 2).ToString();

                        Bill_Items_GV.Rows.RemoveAt(e.RowIndex);

                        countItems();
                    }
                }
            }
        }
        #region  -------------------
        /// <summary>
        /// Copies the name index to the hidden id list.
        /// </summary>
        private void suppname_SelectedIndexChanged(object sender, EventArgs e)
        {
            suppid.SelectedIndex = suppname.SelectedIndex;
        }
        /// <summary>
        /// Keeps suppname in step and clears bill_no unless the bill belongs to the selected
        /// supplier, so a supplier change does not keep another supplier's bill.
        /// </summary>
        private void suppid_SelectedIndexChanged(object sender, EventArgs e)
        {
            suppname.SelectedIndex = suppid.SelectedIndex;
            int i = 0;
            // An empty or non-numeric bill number clears the box.
            int.TryParse(bill_no.Text.ToString(), out i);
            if (i == 0)
                bill_no.ResetText();
            else
            {
                purchasesRetrun PS = new purchasesRetrun();
                if (suppid.Text != PS.getsuppidbybillno(i).ToString())
                    bill_no.ResetText();
            }
        }
        /// <summary>
        /// Key filter for quantity, total, substracted and adds: only digits, backspace and a
        /// single decimal point get through.
        /// </summary>
        private void Numbers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                // A second point is blocked by scanning the box's current text.
                string c = ((TextBox)sender).Text.ToString();
                String mystr = c;
                for (int i = 0; i < mystr.Length; i++)
                    if (mystr[i].ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
            }
            else
                if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
        }
        /// <summary>
        /// Key filter for price and the percentage boxes. It works like Numbers_txt_KeyPress, but
        /// once two digits follow the point only backspace passes; for example, after "12.50". The
        /// length check keeps a two-character text without a point (LastIndexOf −1 equals 2 − 3)
        /// from matching.
        /// </summary>
        private void discount_prcnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            string c = ((TextBox)sender).Text.ToString();
            int i = c.LastIndexOf('.');
            if (i == c.Length - 3 && c.Length > 2 && e.KeyChar != (char)8)
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar.ToString() == ".")
            {
                String mystr = c;
                for (int j = 0; j < mystr.Length; j++)
                    if (mystr[j].ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
            }
            else
                if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
        }
        /// <summary>
        /// Clamps the line discount to 0–100. At 100 the total box is emptied and disabled. calc
        /// runs only while the user types here, not when code sets the text.
        /// </summary>
        private void discount_prcnt_TextChanged(object sender, EventArgs e)
        {
            double prcnt = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out prcnt);
            if (prcnt > 100)
            {
                item_discount_prcnt.Text = "100";
                item_discount_prcnt.SelectionStart = item_discount_prcnt.Text.Length;
                sum.Enabled = false; sum.ResetText();
            }
            else
                if (!GeneralSetting.Settings.Purchases_retrun_item_select) sum.Enabled = true;
            // Negative values, which the key filter does not let through by typing, become 0.
            if (prcnt < 0)
            {
                item_discount_prcnt.Text = "0";
                item_discount_prcnt.SelectionStart = item_discount_prcnt.Text.Length;
            }
            if (item_discount_prcnt.Focused)
                calc();
        }
        /// <summary>
        /// Recomputes the total while the quantity is typed. An emptied quantity sets calcQ, so a
        /// total typed next is turned back into a quantity by rev_calc.
        /// </summary>
        private void quantitytxt_TextChanged(object sender, EventArgs e)
        {
            if (quantitytxt.Focused)
            {
                calc();
                calcQ = false;
                if (quantitytxt.Text.Length == 0) calcQ = true;
            }
        }
        /// <summary>
        /// Line total = quantity × price/100 × (100 − discount), rounded to 2. For example, 4 ×
        /// 25/100 × 90 = 90 for a 10 % discount.
        /// </summary>
        private void calc()
        {
            double quantity = 0;
            double.TryParse(quantitytxt.Text.ToString(), out quantity);
            double discount = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out discount);
            // discount now holds the percentage kept; 10 % off leaves 90.
            discount = 100 - discount;
            double pric = 0;
            double.TryParse(price.Text.ToString(), out pric);
            double item_sum = 0;
            item_sum = Math.Round(quantity * (pric / 100) * discount, 2);
            sum.Text = item_sum.ToString();
        }
        /// <summary>
        /// Runs when the user types a line total and solves for one of the other fields; nothing
        /// happens if the total already matches calc's formula. With calcQ set, or zero quantity
        /// and a nonzero price, it derives the quantity. With no discount, or a full one, it
        /// derives the price as total / quantity. With a partial discount it derives a new discount
        /// from the implied unit price, or switches to that price if it exceeds the old one.
        /// </summary>
        private void rev_calc()
        {
            #region  calclation section
            double quantity = 0;
            double.TryParse(quantitytxt.Text.ToString(), out quantity);
            double discount = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out discount);
            discount = 100 - discount;
            double pric = 0;
            double.TryParse(price.Text.ToString(), out pric);
            double item_sum = 0;
            double.TryParse(sum.Text.ToString(), out item_sum);
            if (item_sum != Math.Round(quantity * (pric / 100) * discount, 2))
            {
                // With no discounted price and no quantity there is nothing to solve for, so the
                // total is cleared.
                if ((pric / 100) * discount == 0 & quantity == 0)
                {
                    sum.ResetText();
                }
                else
                {
                    if ((quantity == 0 & pric != 0) || calcQ == true)
                    {
                        // For example, total 90, price 25 and 10 % discount give 90 / (0.25 × 90)
                        // = 4.
                        quantity = Math.Round(item_sum / ((pric / 100) * discount), 3);
                        quantitytxt.Text = quantity.ToString();
                        calcQ = true;
                    }
                    else
                    {
                        // discount here is 100 minus the percentage, so 100 means no discount and
                        // 0 means a full one.
                        if (discount == 0 || discount == 100)
                        {
                            pric = item_sum / quantity;
                            item_discount_prcnt.ResetText();

                            price.Text = Math.Round(pric, 3).ToString();
                            calcQ = false;
                        }
                        else
                        {
                            double pric2 = item_sum / quantity;
                            double old_price = 0;
                            double.TryParse(price.Text.ToString(), out old_price);
                            // For example, old price 25, total 80 and quantity 4 give a unit price
                            // of 20 and a new discount of (25 − 20) / 25 × 100 = 20 %.
                            double newdiscount = ((old_price - pric2) / old_price) * 100;
                            if (pric2 > old_price)
                            {
                                item_discount_prcnt.ResetText();
                                price.Text = Math.Round(pric2, 2).ToString();
                                quantitytxt.Text = Math.Round(item_sum / pric2, 3).ToString();
                                calcQ = false;
                            }
                            else
                                if (Math.Round(newdiscount, 3) == 100 || discount == 0)
                                {
                                    item_discount_prcnt.ResetText();
                                    price.Text = Math.Round(pric2, 3).ToString();
                                    calcQ = false;
                                }
                                else
                                {
                                    item_discount_prcnt.Text = Math.Round(newdiscount, 3).ToString();
                                    calcQ = false;
                                }
                        }
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Recomputes the total only while the user types the price.
        /// </summary>
        private void price_TextChanged(object sender, EventArgs e)
        {
            if (price.Focused)
                calc();
        }
        /// <summary>
        /// Only while the user types, so calc writing into sum does not start rev_calc.
        /// </summary>
        private void sum_TextChanged(object sender, EventArgs e)
        {
            if (sum.Focused)
                rev_calc();
        }
        /// <summary>
        /// stock and stockid are parallel lists kept on the same index.
        /// </summary>
        private void stock_SelectedIndexChanged(object sender, EventArgs e)
        {
            stockid.SelectedIndex = stock.SelectedIndex;
        }
        private void stockid_SelectedIndexChanged(object sender, EventArgs e)
        {
            stock.SelectedIndex = stockid.SelectedIndex;

        }
        private void bill_sum_TextChanged(object sender, EventArgs e)
        {
            total_calc();
        }
        /// <summary>
        /// end_sum = bill_sum − substracted + adds, rounded to 2; for example 200 − 20 + 5 = 185,
        /// shown as 10 % and 2.5 %. The percentage boxes are refreshed only when not focused, so
        /// text being typed there is not overwritten.
        /// </summary>
        private void total_calc()
        {
            double bill = 0, subst = 0, ad = 0;
            double.TryParse(bill_sum.Text.ToString(), out bill);
            double.TryParse(substracted.Text.ToString(), out subst);
            double.TryParse(adds.Text.ToString(), out ad);
            end_sum.Text = Math.Round(bill - subst + ad, 2).ToString();

            // A zero bill total shows 0 % instead of dividing by zero.
            double prcnt = bill == 0 ? 0 : Math.Round((subst / bill) * 100, 2);
            if (!bill_discountprcnt.Focused)
                bill_discountprcnt.Text = prcnt.ToString();

            double add_prcnt = bill == 0 ? 0 : Math.Round((ad / bill) * 100, 2);
            if (!bill_add_prcnt.Focused)
                bill_add_prcnt.Text = add_prcnt.ToString();
        }
        /// <summary>
        /// Any change to the bill discount marks the net prices for recomputing in saves.
        /// </summary>
        private void substracted_TextChanged(object sender, EventArgs e)
        {
            total_calc();
            substracted.SelectionStart = substracted.Text.Length;
            recalc = true;
        }
        /// <summary>
        /// Form-level shortcuts, received because KeyPreview is on. Enter moves from the search or
        /// group box into the opened item list, and elsewhere acts as Tab except in the barcode
        /// box. F1 search, F2 classing, F3 add line, F4 save, F5 barcode mode, F7 start search, F8
        /// close, F11 supplier card, F12 item card.
        /// </summary>
        private void purchasing_KeyDown(object sender, KeyEventArgs e)
        {
            // Comparing KeyData strings means a key held with Shift, Ctrl or Alt does not match.
            if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                if (searchitems.Focused == true)
                {
                    itemslist.Focus();
                    itemslist.DroppedDown = true;
                    Cursor.Current = Cursors.Default;
                }
                else
                    if (sgroup.Focused == true)
                    {
                        itemslist.Focus();
                        itemslist.DroppedDown = true;
                        Cursor.Current = Cursors.Default;
                    }
                    else
                    {
                        // The barcode box handles Enter itself in barcode_KeyPress.
                        if (barcode.Focused == false) SendKeys.Send("{tab}");
                    }
            }
            if (e.KeyData.ToString() == Keys.F1.ToString())
            {
                SearchMode();
            }
            if (e.KeyData.ToString() == Keys.F2.ToString())
            {
                ClassingMode();
            }
            if (e.KeyData.ToString() == Keys.F3.ToString())
            {
                AddToBill();
            }
            if (e.KeyData.ToString() == Keys.F4.ToString())
            {
                // Moving focus to save first makes the focused box lose focus, so Leave handlers
                // such as those of expiredate and bill_no run before saving.
                save.Focus();
                saves();
            }
            if (e.KeyData.ToString() == Keys.F5.ToString())
            {
                if (Sale_Stock.NOBarcode == false) BarCodeMode();
            }
            if (e.KeyData.ToString() == Keys.F7.ToString())
            {
                ItemStartSearchMode();
            }
            if (e.KeyData.ToString() == Keys.F11.ToString())
            {
                if (suppid.SelectedIndex != -1)
                {
                    int x = int.Parse(suppid.Text.ToString());
                    CustSupp_data CS = new CustSupp_data(x, true);
                    CS.Show();
                }
                else
                {
                    suppname.Focus();
                }
            }
            if (e.KeyData.ToString() == Keys.F12.ToString())
            {
                if (idlist != 0)
                {
                    itemdata itemd = new itemdata(idlist);
                    itemd.Show();
                }
                else
                {
                    itemslist.Focus();
                }
            }
            if (e.KeyData.ToString() == Keys.F8.ToString())
            {
                Close();
            }
        }
        #endregion

        /// <summary>
        /// Start-search mode: clears the search text, closes the item drop-down and leaves focus on
        /// itemslist so the user types the start of an item name.
        /// </summary>
        private void ItemStartSearchMode()
        {
            formMode = 0;
            searchitems.Focus(); searchitems.ResetText();
            itemslist.DroppedDown = false;
            itemslist.Focus();
        }
        /// <summary>
        /// Search mode: shows the search panel and focuses the text search.
        /// </summary>
        private void SearchMode()
        {
            search_panel.Visible = true;
            classing_panel.Visible = false;
            searchitems.Focus();
            formMode = 1;
        }

        /// <summary>
        /// Classing mode: items are chosen through the department and group lists.
        /// </summary>
        private void ClassingMode()
        {
            search_panel.Visible = false;
            classing_panel.Visible = true;
            sdepart.Focus();
            formMode = 2;
        }
        /// <summary>
        /// Barcode mode shares the search panel and focuses the cleared barcode box.
        /// </summary>
        private void BarCodeMode()
        {
            search_panel.Visible = true;
            classing_panel.Visible = false;
            barcode.ResetText();
            barcode.Focus();
            formMode = 3;
        }
        #region  --------------
        /// <summary>
        /// Recomputes every row's net price with the current bill discount and addition; at least
        /// one row is required.
        /// </summary>
        private void apply_discount_Click(object sender, EventArgs e)
        {
            if (Bill_Items_GV.Rows.Count == 0)
            {
                MessageBox.Show("لم يتم اضافة اصناف فى الفاتورة بعد");
            }
            else
            {
                recalc_netprice();
            }
        }
        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }
        /// <summary>
        /// Save path. It needs at least one row, a selected supplier, a bill number when settings
        /// require one, and, for a given bill, that the bill belongs to the supplier. Then
        /// checkretrunable, the optional recalc_netprice, Editing for saved returns, checkstock and
        /// checkDemo run before the header and ps() rows are sent. Afterwards GnoMode resets the
        /// form, or it closes when CloseForm is set.
        /// </summary>
        private void saves()
        {
            if (Bill_Items_GV.Rows.Count == 0)
            {
                MessageBox.Show("لم يتم اضافة اصناف فى الفاتورة بعد");
                itemslist.Focus();
            }
            else
            {
                // A typed supplier name that selects no list entry fails here.
                if (suppid.SelectedIndex == -1 || suppname.Text == "")
                {
                    MessageBox.Show("يرجى اختيار مورد اولا");
                    suppname.Focus();
                }
                else
                {
                    int billno = 0;
                    int.TryParse(bill_no.Text.ToString(), out billno);
                    // The SuppRetrunBillNo setting makes a source bill mandatory; 0 means no bill.
                    if (billno == 0 && GeneralSetting.Settings.SuppRetrunBillNo)
                    {
                        MessageBox.Show("ادخل فاتورة الشراء المرتجع منها");
                        bill_no.Focus();
                    }
                    else
                    {
                        purchasesRetrun purchase = new purchasesRetrun();
                        if (billno != 0)
                        {
                            // Refuses a bill that belongs to another supplier.
                            if (purchase.getsuppidbybillno(billno).ToString() != suppid.Text.ToString())
                            {
                                MessageBox.Show("رقم الفاتورة الشراء غير تابعة للمورد\nيرجى التاكد من رقم الفاتورة والمورد");
                            }
                            else
                            {
                                if (checkretrunable())
                                {
                                    // Net prices are refreshed before Editing and ps read the
                                    // grid, so the sent rows carry the current bill discount.
                                    if (recalc) recalc_netprice();
                                    if (ReverseEdit) Editing();
                                    if (checkstock())
                                    {
                                        SuppProcess bill = new SuppProcess();
                                        bill.edate = bill_date.Value;
                                        double substracted_Amaount = 0;
                                        double.TryParse(substracted.Text.ToString(), out substracted_Amaount);
                                        double added_Amaount = 0;
                                        double.TryParse(adds.Text.ToString(), out added_Amaount);
                                        double total = 0;
                                        double.TryParse(end_sum.Text.ToString(), out total);

                                        bill.substracted = substracted_Amaount;
                                        bill.added = added_Amaount;
                                        // billsum is stored as end_sum, the value after discount
                                        // and addition; databind reverses this when the return is
                                        // loaded.
                                        bill.billsum = total;
                                        bill.notes = notes.Text.ToString();
                                        bill.suppid = int.Parse(suppid.Text.ToString());
                                        // 0 for a new return, the saved number when editing.
                                        bill.Processno = ReverseNo;

                                        bill.processid = 2;
                                        bill.reversebillno = billno;
                                        if (checkDemo())
                                        {
                                            this.Cursor = Cursors.WaitCursor;
                                            purchase.Send_PurchasRetrun(bill, ps());
                                            GnoMode();
                                            this.Cursor = Cursors.Default;
                                            if (CloseForm)
                                            {
                                                Close();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Same steps as the bill branch above, without the supplier ownership
                            // check; checkretrunable returns true at once for bill 0.
                            if (checkretrunable())
                            {
                                if (recalc) recalc_netprice();
                                if (ReverseEdit) Editing();
                                if (checkstock())
                                {
                                    SuppProcess bill = new SuppProcess();
                                    bill.edate = bill_date.Value;
                                    double substracted_Amaount = 0;
                                    double.TryParse(substracted.Text.ToString(), out substracted_Amaount);
                                    double added_Amaount = 0;
                                    double.TryParse(adds.Text.ToString(), out added_Amaount);
                                    double total = 0;
                                    double.TryParse(end_sum.Text.ToString(), out total);

                                    bill.substracted = substracted_Amaount;
                                    bill.added = added_Amaount;
                                    bill.billsum = total;
                                    bill.notes = notes.Text.ToString();
                                    bill.suppid = int.Parse(suppid.Text.ToString());
                                    bill.Processno = ReverseNo;

                                    bill.processid = 2;
                                    bill.reversebillno = billno;
                                    if (checkDemo())
                                    {
                                        this.Cursor = Cursors.WaitCursor;
                                        purchase.Send_PurchasRetrun(bill, ps());
                                        GnoMode();
                                        this.Cursor = Cursors.Default;
                                        if (CloseForm)
                                        {
                                            Close();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// In the demo edition, saving is refused once movesCount reaches 50; other editions always
        /// pass.
        /// </summary>
        private bool checkDemo()
        {
            if (!Versions.ProgramVersion.demo) return true;
            else
            {
                bool result = true;
                purchases purchase = new purchases();
                int mCount = purchase.movesCount();
                if (mCount >= 50)
                {
                    result = false;
                    MessageBox.Show("لقد اكتمل عدد العمليات  إلى الحد الاقصى فى هذا الاصدار\nيرجى الاتصال بخدمة العملاء للحصول على النسخة الكاملة");
                }
                return result;
            }
        }
        /// <summary>
        /// For a saved return, compares the stored rate 1 − (tota − subst2) / totalE with the
        /// current rate 1 − (substracted − adds) / bill_sum, both rounded to 3. If they differ,
        /// every row is flagged newly_added, so all lines are sent as edited. For example, stored
        /// 0.9 against current 0.95 flags all rows.
        /// </summary>
        private void Editing()
        {
            purchases p = new purchases();
            double totalE = 0, subst2 = 0,
                tota = p.Stating_Edit(ReverseNo, out subst2, out totalE);
            double sumE = totalE + tota - subst2;
            double rateE = Math.Round(1 - ((tota - subst2) / totalE), 3);
            double nowsubs = 0;
            double.TryParse(substracted.Text.ToString(), out nowsubs);
            double ads = 0;
            double.TryParse(adds.Text.ToString(), out ads);
            double Bsum = 0;
            double.TryParse(bill_sum.Text.ToString(), out Bsum);
            double rateN = Math.Round(1 - ((nowsubs - ads) / Bsum), 3);
            if (rateE != rateN)
            {
                int n = Bill_Items_GV.RowCount;
                for (int i = 0; i < n; i++)
                {
                    Bill_Items_GV.Rows[i].Cells["newly_added"].Value = true;
                }
            }
        }
        /// <summary>
        /// Checks every grid line against what the purchase bill still allows to be returned,
        /// returning true at once when there is no bill number. Retrunable supplies the allowance;
        /// the edit overload also gets ReverseNo. F records how far matching got for a line: 0 no
        /// such item, 1 item but another stock, 2 stock and unit match but another expiry, 3
        /// accepted.
        /// </summary>
        private bool checkretrunable()
        {
            purchasesRetrun pr = new purchasesRetrun();
            int BillNo = 0; int.TryParse(bill_no.Text.ToString(), out BillNo);
            if (BillNo == 0) { return true; }
            BillItem[] retrunableItems;
            if (ReverseEdit)
            {
                retrunableItems = pr.Retrunable(BillNo, ReverseNo);
            }
            else
            {
                retrunableItems = pr.Retrunable(BillNo);
            }
            int F = 0; string s = "";

            units U = new units();

            // ps() gives one BillItem per grid row, so repeated lines of one item each use up part
            // of the same allowance entry.
            foreach (BillItem ps_item in ps())
            {
                F = 0;
                for (int i = 0; i < retrunableItems.Length; i++)
                {
                    if (ps_item.itemcode == retrunableItems[i].itemcode)
                    {
                        F = 1;
                        if (ps_item.stockid == retrunableItems[i].stockid)
                        {
                            // The unit must match only when units_separated is on.
                            if (Versions.ProgramVersion.units_separated == false ||
                            (Versions.ProgramVersion.units_separated == true &&
                            ps_item.unitid == retrunableItems[i].unitid))
                            {
                                F = 2;
                                // An expiry mismatch records the allowed expiry in s for the F = 2
                                // message and keeps searching, so a later entry with the right
                                // expiry can still accept the line.
                                if (retrunableItems[i].expiring == true && retrunableItems[i].expiredate != ps_item.expiredate)
                                {
                                    s = retrunableItems[i].expiredate.ToString();
                                }
                                else
                                {
                                    unit u = U.getunit(ps_item.unitid);
                                    // The line quantity is scaled by the unit's quantity. For
                                    // example, 2 boxes of 12 is 24 against an allowance of 20, and
                                    // the message reports (24 − 20) / 12 = 0.333 boxes too many.
                                    double q1 = ps_item.quantity * u.quantity;
                                    double q2 = retrunableItems[i].quantity;
                                    q2 = retrunableItems[i].quantity;
                                    if (q1 > q2)
                                    {
                                        MessageBox.Show(ps_item.item + "\nالكمية المرتجعة من الصنف اكبر من الكمية المسموح بارتجاعها بـ\n" + u.unitname + "\t" + Math.Round((q1 - q2) / u.quantity, 3).ToString());
                                        return false;
                                    }
                                    else
                                    {
                                        #region  -------------
                                        F = 3;
                                        // Subtracting the accepted amount leaves later lines of
                                        // the same item only what remains; break stops at this
                                        // first matching entry.
                                        retrunableItems[i].quantity -= q1;
                                        break;
                                        #endregion
                                    }
                                }
                            }
                        }
                    }
                }
                // Any final F of 0, 1 or 2 stops the check with its own message.
                if (F == 0)
                {
                    MessageBox.Show("لايمكن ارتجاع الصنف حيث انه لم يكن موجوداً بفاتورة الشراء\n\t" + ps_item.item);
                    return false;
                }
                if (F == 1)
                {
                    MessageBox.Show("لايمكن ارتجاع الصنف حيث انه تم شراءه الى مخزن اخر بفاتورة الشراء\n\t" + ps_item.item);
                    return false;
                }
                if (F == 2)
                {
                    MessageBox.Show("لايمكن ارتجاع هذا الصنف حيث انه تم شراءه ب" + Sale_Stock.Control_string + " اخر بفاتورة الشراء\n\t" + ps_item.item + "\t" + s);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Skipped entirely when settings allow negative stock.
        /// </summary>
        private bool checkstock()
        {
            if (GeneralSetting.Settings.MinceStockALlowed == true) return true;
            if (ReverseEdit)
            {
                return checkstockedit();
            }
            else
            {
                return checkstock_newRetrun();
            }
        }
        /// <summary>
        /// For a new return, each item/stock/unit/expiry group from sum_retrun must not exceed the
        /// stock on hand for its expiry code. For example, returning 30 pieces while 25 are in
        /// stock is refused.
        /// </summary>
        private bool checkstock_newRetrun()
        {
            BillItem[] billItems = sum_retrun();
            items Items = new items();
            foreach (BillItem item in billItems)
            {
                // The expiry text is turned into a code for the stock lookup.
                int expirecode = Items.GetExpireCode(item.itemcode, item.expiredate);
                double itemStockQ = 0;
                // With units separated, stock is also read per unit.
                if (Versions.ProgramVersion.units_separated == false)
                    itemStockQ = Items.GetItem_Stock_Expires_onestock(item.itemcode, item.stockid, expirecode);
                else
                    itemStockQ = Items.GetItem_Stock_Expires_onestocks_separtedUnits(item.itemcode, item.stockid, expirecode, item.unitid);
                if (itemStockQ < item.quantity)
                {
                    MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بارتجاع تلك الكمية من الصنف \n" + item.item + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Merges grid rows into one BillItem per item, stock, unit (when units are separated) and
        /// expiry, with each quantity scaled by GetUnitQ of its row's unit. For example, with units
        /// not separated, rows of 1 box (12) and 6 pieces (1) give one entry of 18 that keeps the
        /// first row's unitid. Only the fields that the stock checks read are filled.
        /// </summary>
        private BillItem[] sum_retrun()
        {
            int n = Bill_Items_GV.RowCount;
            BillItem[] items = new BillItem[0];
            units units = new units();
            for (int i = 0; i < n; i++)
            {
                int itemnumber = items.Length;
                // Yes stays true until an existing entry absorbs the row.
                bool Yes = true;
                for (int j = 0; j < itemnumber; j++)
                {
                    if (items[j].itemcode == int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString()))
                        if (items[j].stockid.ToString() == Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString())
                            if (Versions.ProgramVersion.units_separated == false || (Versions.ProgramVersion.units_separated == true && items[j].unitid.ToString() == Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                                if ((items[j].expiring == false && (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value == false)
                                    || (items[j].expiredate == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString()))
                                {
                                    items[j].quantity += units.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())) * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                                    Yes = false;
                                }
                }
                if (Yes)
                {
                    // No existing entry matched, so a new one is appended; Array.Resize copies the
                    // earlier ones.
                    Array.Resize(ref items, itemnumber + 1);
                    items[itemnumber].itemcode = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                    items[itemnumber].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                    items[itemnumber].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                    items[itemnumber].quantity = units.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())) * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                    items[itemnumber].stockid = int.Parse(Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString());
                    items[itemnumber].expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                    if (items[itemnumber].expiring)
                    {
                        items[itemnumber].expiredate = Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString();
                    }
                    else
                    {
                        items[itemnumber].expiredate = "";
                    }

                }
            }
            return items;
        }
        /// <summary>
        /// For an edited return, first checks each group of the saved return from SumedRetrun.
        /// Stock after the edit is stock on hand + saved quantity − grid quantity (from bst), and
        /// it is refused when negative while the grid still returns some of the group. For example,
        /// stock 5, saved 10 and grid 20 give −5 and are refused. Groups not in the saved return
        /// are then checked as in checkstock_newRetrun.
        /// </summary>
        private bool checkstockedit()
        {
            purchasesRetrun ps = new purchasesRetrun();
            BillItem[] sell_items = ps.SumedRetrun(ReverseNo);
            items Items = new items();
            foreach (BillItem item in sell_items)
            {
                double itemStockQ = 0;
                if (Versions.ProgramVersion.units_separated == false)
                    itemStockQ = Items.GetItem_Stock_Expires_onestock(item.itemcode, item.stockid, item.expirecode);
                else
                    itemStockQ = Items.GetItem_Stock_Expires_onestocks_separtedUnits(item.itemcode, item.stockid, item.expirecode, item.unitid);
                double billQ = bst(item.itemcode, item.stockid, item.expirecode, item.expiredate, item.unitid);
                double newitemStockQ = itemStockQ + item.quantity - billQ;
                // Groups with nothing left in the grid are not refused here.
                if (newitemStockQ < 0 && billQ > 0)
                {
                    MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بارتجاع تلك الكمية من الصنف \n" + Items.GetItemName(item.itemcode) + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            BillItem[] edit_item = sum_retrun();
            foreach (BillItem item in edit_item)
            {
                // Lines of the saved return (same item, store, unit and expiry) were checked in
                // the loop above. Only new lines are checked against plain stock here.
                int expirecode = Items.GetExpireCode(item.itemcode, item.expiredate);
                if (sell_items.Where(o => o.itemcode == item.itemcode && o.stockid == item.stockid
                    && (Versions.ProgramVersion.units_separated == false || o.unitid == item.unitid)
                    && o.expirecode == expirecode).Count() > 0) continue;
                double itemStockQ = 0;
                if (Versions.ProgramVersion.units_separated == false)
                    itemStockQ = Items.GetItem_Stock_Expires_onestock(item.itemcode, item.stockid, expirecode);
                else
                    itemStockQ = Items.GetItem_Stock_Expires_onestocks_separtedUnits(item.itemcode, item.stockid, expirecode, item.unitid);
                if (itemStockQ < item.quantity)
                {
                    MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بارتجاع تلك الكمية من الصنف \n" + item.item + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Sums the grid quantity, scaled by GetUnitQ, of one item/stock/unit/expiry group,
        /// matching rows the same way as sum_retrun. An expirecode of 0 matches uncontrolled rows.
        /// </summary>
        private double bst(int itemcode, int stockid, int expirecode, string expiredate, int unitid)
        {
            int n = Bill_Items_GV.RowCount;
            double itemnumber = 0;
            units units = new units();
            for (int j = 0; j < n; j++)
            {
                if (itemcode == int.Parse(Bill_Items_GV.Rows[j].Cells["itemcode_col"].Value.ToString()))
                    if (stockid.ToString() == Bill_Items_GV.Rows[j].Cells["stockid_col"].Value.ToString())
                        if (Versions.ProgramVersion.units_separated == false || (Versions.ProgramVersion.units_separated == true && unitid.ToString() == Bill_Items_GV.Rows[j].Cells["unitid_col"].Value.ToString()))
                            if ((expirecode == 0 && (bool)Bill_Items_GV.Rows[j].Cells["expiring_col"].Value == false)
                                || (expiredate == Bill_Items_GV.Rows[j].Cells["expiredate_col"].Value.ToString()))
                            {
                                itemnumber += units.GetUnitQ(int.Parse(Bill_Items_GV.Rows[j].Cells["unitid_col"].Value.ToString())) * double.Parse(Bill_Items_GV.Rows[j].Cells["quantity_col"].Value.ToString());
                            }
            }
            return itemnumber;
        }
        /// <summary>
        /// After saving, clears the grid and header, fetches the next return number and unlocks
        /// supplier and bill selection. ReverseNo goes back to 0, so the next save creates a new
        /// return.
        /// </summary>
        private void GnoMode()
        {
            save.Focus();
            Bill_Items_GV.Rows.Clear();
            countItems();
            suppid.SelectedIndex = -1;
            bill_sum.ResetText();
            substracted.ResetText();
            adds.ResetText();
            notes.ResetText();
            purchasesRetrun PS = new purchasesRetrun();
            billno_txt.Text = PS.NewReverseNo().ToString();
            ReverseNo = 0;
            bill_no.ResetText();
            suppname.Enabled = true;
            bill_no.Enabled = true;
            serach_supps.Enabled = true;
        }
        #endregion
        #region  -------
        /// <summary>
        /// Spreads the bill-level discount and addition over the lines: rate = 1 − (substracted −
        /// adds) / bill_sum, rounded to 3. Each row's netprice becomes price × (100 − discount) /
        /// 100 × rate. For example, bill 200 with discount 20 gives rate 0.9, so price 50 at 10 %
        /// becomes 40.5.
        /// </summary>
        private void recalc_netprice()
        {
            int n = Bill_Items_GV.RowCount;
            double subst = 0;
            double.TryParse(substracted.Text.ToString(), out subst);
            double ads = 0;
            double.TryParse(adds.Text.ToString(), out ads);
            double bill = 0;
            double.TryParse(bill_sum.Text.ToString(), out bill);
            double rate = Math.Round(1 - ((subst - ads) / bill), 3); //substract
            for (int i = 0; i < n; i++)
            {
                double quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                double price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                double discount = double.Parse(Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString());
                double sum = double.Parse(Bill_Items_GV.Rows[i].Cells["sum_col"].Value.ToString());
                Bill_Items_GV.Rows[i].Cells["netprice"].Value = Math.Round(((price / 100) * (100 - discount) * rate), 3).ToString();
            }
        }

        #endregion
        /// <summary>
        /// Turns every grid row into a BillItem for checking and saving. All numeric cells are
        /// parsed, so each row must hold valid numbers. expiredate is filled only for controlled
        /// rows.
        /// </summary>
        private BillItem[] ps()
        {
            int n = Bill_Items_GV.RowCount;
            BillItem[] items = new BillItem[n];
            for (int i = 0; i < n; i++)
            {
                items[i].itemcode = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                items[i].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                items[i].unit = Bill_Items_GV.Rows[i].Cells["unit_col"].Value.ToString();
                items[i].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                items[i].quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                items[i].price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                items[i].discountprcnt = double.Parse(Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString());
                items[i].stockid = int.Parse(Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString());
                items[i].netprice = double.Parse(Bill_Items_GV.Rows[i].Cells["netprice"].Value.ToString());
                items[i].expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                if (items[i].expiring) items[i].expiredate = Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString();
                items[i].Edited = (bool)Bill_Items_GV.Rows[i].Cells["newly_added"].Value;
            }
            return items;
        }

        /// <summary>
        /// Filters the item list while the user types in searchitems; when code changes the text,
        /// it only opens the drop-down.
        /// </summary>
        private void searchitems_TextChanged(object sender, EventArgs e)
        {
            itemslist.DroppedDown = true;
            if (searchitems.Focused == true)
            {
                fill(searchitems.Text.ToString());
            }
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                price.ResetText();
                unitname.Items.Clear();
                unitid.Items.Clear();
                unitname.Enabled = true;
                ItemNotelabel.ResetText();
            }
        }

        /// <summary>
        /// Rebinds itemslist to items matching bb and keeps the drop-down open only when something
        /// matched.
        /// </summary>
        private void fill(string bb)
        {
            items Items = new items();
            DataSet ds = Items.GetSearchedItemsDS(bb);
            if (ds.Tables[0].Rows.Count == 0)
            {
                itemslist.DroppedDown = false;
            }
            else
            {
                itemslist.DroppedDown = true;
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            itemslist.DataSource = ds.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
        }
        #region  ---------------
        /// <summary>
        /// Rebuilds the supplier lists from the typed search while the box has focus; the name box
        /// is cleared so no earlier supplier stays shown.
        /// </summary>
        private void serach_supps_TextChanged(object sender, EventArgs e)
        {
            if (serach_supps.Focused == true)
            {
                suppname.Items.Clear();
                suppid.Items.Clear();
                suppliers Suppliers = new suppliers();
                supplier[] Supps = Suppliers.Searchsuppliers(serach_supps.Text.ToString(), true);
                foreach (supplier sup in Supps)
                {
                    suppname.Items.Add(sup.suppname);
                    suppid.Items.Add(sup.suppid);
                }
                suppname.ResetText();
            }
        }
        /// <summary>
        /// A typed bill discount percentage sets substracted to bill_sum × percent / 100, capped at
        /// 100 %; for example, 15 % of 200 = 30. With no bill total, both become 0. It acts only
        /// while focused, so total_calc writing this box does not loop back.
        /// </summary>
        private void bill_discountprcnt_TextChanged(object sender, EventArgs e)
        {
            if (bill_discountprcnt.Focused)
            {
                double fbill = 0;
                double.TryParse(bill_sum.Text.ToString(), out fbill);
                if (fbill != 0)
                {
                    double f_prcnt = 0;
                    double.TryParse(bill_discountprcnt.Text.ToString(), out f_prcnt);
                    if (f_prcnt > 100)
                    {
                        bill_discountprcnt.Text = "100";
                        f_prcnt = 100;
                    }
                    double amount = Math.Round((fbill / 100) * f_prcnt, 2);
                    substracted.Text = amount.ToString();
                    bill_discountprcnt.SelectionStart = bill_discountprcnt.Text.Length;
                }
                else
                {
                    substracted.Text = "0";
                    bill_discountprcnt.Text = "0";
                }
            }
        }
        /// <summary>
        /// The hint label under the apply button is shown while the mouse is over the button or the
        /// button has focus.
        /// </summary>
        private void apply_discount_MouseEnter(object sender, EventArgs e)
        {
            apply_discount_label.Visible = true;
        }
        private void apply_discount_MouseLeave(object sender, EventArgs e)
        {
            apply_discount_label.Visible = false;
        }

        private void apply_discount_Leave(object sender, EventArgs e)
        {
            apply_discount_label.Visible = false;
        }
        private void apply_discount_Enter(object sender, EventArgs e)
        {
            apply_discount_label.Visible = true;
        }
        /// <summary>
        /// On first entry the grey placeholder is cleared and the text turns black.
        /// </summary>
        private void searchitems_Enter(object sender, EventArgs e)
        {
            if (searchitems.Text.ToString() == "ابحث فى الاصناف من هنا")
            {
                searchitems.ForeColor = System.Drawing.Color.Black;
                searchitems.ResetText();
            }
            if (searchitems.ForeColor != System.Drawing.Color.Black)
            {
                searchitems.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Clears the supplier placeholder on first entry; the search runs only on text typed after
        /// that.
        /// </summary>
        private void serach_supps_Enter(object sender, EventArgs e)
        {
            if (serach_supps.Text.ToString() == "ابحث فى الموردين من هنا")
            {
                serach_supps.ForeColor = System.Drawing.Color.Black;
                serach_supps.ResetText();
            }
        }
        /// <summary>
        /// Centres the totals panel, hint label, key legend and title at fixed offsets from the
        /// bottom edge, and right-aligns the search and classing panels with panel_items.
        /// </summary>
        private void purchasing_Resize(object sender, EventArgs e)
        {
            panel_total_account.Left = (this.Width - panel_total_account.Width) / 2;
            panel_total_account.Top = this.Height - 147;
            apply_discount_label.Left = (this.Width - apply_discount_label.Width) / 2;
            apply_discount_label.Top = this.Height - 110;
            classing_panel.Left =
                (this.Width - panel_items.Width) / 2 + panel_items.Width - classing_panel.Width;
            search_panel.Left =
                (this.Width - panel_items.Width) / 2 + panel_items.Width - search_panel.Width;
            keyspanel.Left = (this.Width - keyspanel.Width) / 2;
            keyspanel.Top = this.Height - 65;
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }
        /// <summary>
        /// In the barcode box, "+" adds 1000000 to a number between 1 and 999999, and Enter looks
        /// up the code, or acts as Tab when the box is empty.
        /// </summary>
        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "+")
            {
                // When the text is not such a number, the "+" is typed as a normal character.
                int i = 0; int.TryParse(barcode.Text.ToString(), out i);
                if (i != 0 && i < 1000000)
                {
                    barcode.Text = (i + 1000000).ToString();
                    e.Handled = true;
                }
            }
            else
                if (e.KeyChar == (char)13)
                {
                    if (barcode.Text.ToString() == "")
                    {
                        SendKeys.Send("{tab}");
                    }
                    else
                        bar(barcode.Text.ToString());
                }
        }
        /// <summary>
        /// Selects the item for a scanned or typed code. GetBarcodeItemCode may replace unitcode
        /// and return an expiry code and date. A unit code other than "0" selects that unit, and
        /// the expiry is filled for controlled items. An unknown code clears the box and is
        /// reported.
        /// </summary>
        private void bar(string b)
        {
            searchitems.ResetText();
            itemslist.DroppedDown = false;
            items Items = new items();
            string unitcode = b.ToString();
            int expirecode = 0; string expire_date = "";
            int itemcode = Items.GetBarcodeItemCode(ref unitcode, out expirecode, out expire_date);
            if (itemcode > 0)
            {
                string item_name = Items.GetItemName(itemcode);
                itemslist.Text = item_name;
                // Same narrowing of itemslist as in the grid's edit button, with refill set so the
                // full list returns later.
                if (itemslist.SelectedIndex == -1 || idlist != itemcode)
                {
                    searchitems.ResetText();
                    DataSet Ds = Items.GetSearchedItemDS(itemcode);
                    itemslist.DataSource = Ds.Tables[0];
                    itemslist.DisplayMember = "itemname";
                    itemslist.ValueMember = "itemcode";
                    itemslist.Text = item_name.ToString();
                    refill = true;
                    idlist = itemcode;
                }
                quantitytxt.Focus();
                if (unitcode != "0") unitid.Text = unitcode;
                if (expirecode != 0 && expiredate.Enabled)
                    expiredate.Text = expire_date;
            }
            else
            {
                barcode.ResetText();
                barcode.Focus();
                MessageBox.Show("باركود غير مسجل");
            }
        }
        /// <summary>
        /// The serial port is shared through Sale_Stock. Each form attaches its handler and detaches
        /// it when closed; the port is opened only in fast reading mode.
        /// </summary>
        private void SetupBarcode()
        {
            // The handler is attached whether or not the port gets opened; Dispose removes it.
            scannerSerialPort = Sale_Stock.scannerSerialPort;
            if (!scannerSerialPort.IsOpen)
            {
                if (Sale_Stock.Fast_Barcode_Reading)
                    scannerSerialPort.Open();
            }
            scannerSerialPort.DataReceived +=
                scannerSerialPort_DataReceived;
        }
        /// <summary>
        /// Runs on the serial port's thread. Text builds up in scan until it ends with CRLF, then
        /// the code without those two characters is passed to bar on the UI thread through
        /// BeginInvoke, because bar changes controls.
        /// </summary>
        void scannerSerialPort_DataReceived(object sender,
                                         System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            scan += scannerSerialPort.ReadExisting();
            if (scan.EndsWith("\r\n"))
            {
                string code = scan.Substring(0, scan.Length - 2);
                scan = "";
                BeginInvoke((MethodInvoker)delegate { bar(code); });
            }
        }
        private void sgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            sgroupid.SelectedIndex = sgroup.SelectedIndex;
        }
        private void sdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdepartid.SelectedIndex = sdepart.SelectedIndex;
        }
        /// <summary>
        /// Choosing a department either loads its groups or, when groups are independent, lists the
        /// items for the current group and department.
        /// </summary>
        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sdepartid.SelectedIndex != -1)
            {
                if (!Versions.ProgramVersion.groups_Separated_from_Departs)
                    getsgroups(int.Parse(sdepartid.Text.ToString()));
                else
                {
                    int g = 0; int.TryParse(sgroupid.Text.ToString(), out g);
                    int d = 0; int.TryParse(sdepartid.Text.ToString(), out d);
                    databind(g, d);
                }
            }
        }
        /// <summary>
        /// Choosing a group lists its items; the department is included only when groups are
        /// independent of departments.
        /// </summary>
        private void sgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sgroupid.SelectedIndex != -1)
            {
                int g = 0; int.TryParse(sgroupid.Text.ToString(), out g);
                int d = 0;
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    int.TryParse(sdepartid.Text.ToString(), out d);
                databind(g, d);
            }
        }
        /// <summary>
        /// Binds itemslist to the items of group g and department d and leaves no item shown.
        /// </summary>
        private void databind(int g, int d)
        {
            items Items = new items();
            DataSet ds = Items.GetGroupItemsDS(g, d);
            itemslist.DataSource = ds.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
            itemslist.ResetText();
        }
        /// <summary>
        /// Fills the group combos for department g, or with all groups when g is 0. A single group
        /// is selected at once, which lists its items; otherwise the list is opened for a choice.
        /// </summary>
        private void getsgroups(int g)
        {
            #region  ---
            sgroup.Items.Clear();
            sgroupid.Items.Clear();
            groups Groups = new groups();
            group[] gs;
            if (g != 0)
                gs = Groups.GetDepartGroups(g);
            else
                gs = Groups.GetGroups();
            foreach (group grp in gs)
            {
                sgroup.Items.Add(grp.groupname);
                sgroupid.Items.Add(grp.groupcode);
            }
            if (sgroup.Items.Count == 1)
            {
                sgroup.SelectedIndex = 0;
            }
            else
            {
                sgroup.DroppedDown = true;
                Cursor.Current = Cursors.Default;
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// Paints the form background as a vertical gradient of the three supplier colours from
        /// Sale_Stock; errors while painting are ignored.
        /// </summary>
        private void purchasing_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float value = 0;
                float direction = 0f;
                System.Drawing.Drawing2D.LinearGradientBrush brush =
                    new System.Drawing.Drawing2D.LinearGradientBrush(
                      new System.Drawing.Point(0, ClientSize.Height),
                      new System.Drawing.Point(0, 0), System.Drawing.Color.Red,
                      System.Drawing.Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new System.Drawing.Color[] { Sale_Stock.color1_supps, Sale_Stock.color2_supps, Sale_Stock.color3_supps };
                cb.Positions = new float[] { 0, value, 1 };
                brush.InterpolationColors = cb;
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
                brush.Dispose();
                value += direction;
                if (value > 1 || value < 0) direction = -direction;
            }
            catch { }
        }
        private void clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Additions, like discounts, mark the net prices for recomputing at save.
        /// </summary>
        private void adds_TextChanged(object sender, EventArgs e)
        {
            total_calc();
            recalc = true;
        }

        /// <summary>
        /// Only digits and backspace can be typed into the bill number.
        /// </summary>
        private void bill_no_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Runs when bill_no loses focus or the mouse. A 0 or empty number clears the box. If o
        /// from orderno is 0 or SA.A_orderid(o) is false, the number is refused. Otherwise the
        /// bill's supplier is selected and the supplier and bill fields are locked.
        /// </summary>
        private void bill_no_MouseLeave(object sender, EventArgs e)
        {
            int billno = 0;
            int.TryParse(bill_no.Text.ToString(), out billno);
            if (billno == 0)
                bill_no.ResetText();
            else
            {
                purchases p = new purchases();
                int o = p.orderno(billno);
                suppaccs SA = new suppaccs();
                if (!SA.A_orderid(o) || o == 0)
                {
                    MessageBox.Show("رقم فاتورة مشتريات خاطئ");
                    bill_no.ResetText(); bill_no.Focus();
                }
                else
                {
                    suppid.Text = p.getsuppidbybillno(billno).ToString();
                    // Same retry as in the bill constructor when the supplier id matched no list
                    // entry.
                    if (suppid.SelectedIndex == -1)
                    {
                        serach_supps.Text = " ";
                        serach_supps.Text = ""; suppid.Text = p.getsuppidbybillno(billno).ToString();
                    }
                    else
                    {
                        suppname.Enabled = false;
                        bill_no.Enabled = false;
                        serach_supps.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same as bill_discountprcnt_TextChanged but for the addition: adds = bill_sum × percent /
        /// 100, capped at 100 %.
        /// </summary>
        private void bill_add_prcnt_TextChanged(object sender, EventArgs e)
        {
            if (bill_add_prcnt.Focused)
            {
                double fbill = 0;
                double.TryParse(bill_sum.Text.ToString(), out fbill);
                if (fbill != 0)
                {
                    double f_prcnt = 0;
                    double.TryParse(bill_add_prcnt.Text.ToString(), out f_prcnt);
                    if (f_prcnt > 100)
                    {
                        bill_add_prcnt.Text = "100";
                        f_prcnt = 100;
                    }
                    double amount = Math.Round((fbill / 100) * f_prcnt, 2);
                    adds.Text = amount.ToString();
                    bill_add_prcnt.SelectionStart = bill_add_prcnt.Text.Length;
                }
                else
                {
                    adds.Text = "0";
                    bill_add_prcnt.Text = "0";
                }
            }
        }

        /// <summary>
        /// Menu for showing the source bill or its returnable items. A form not bound to a bill or
        /// saved return also gets an entry to clear the bill number. Nothing is shown without a
        /// bill number.
        /// </summary>
        private void showRetrunable_Click(object sender, EventArgs e)
        {
            ContextMenu menu = new ContextMenu();
            MenuItem a = new MenuItem("  عرض الفاتورة المرتجع منها   ");
            a.Click += new EventHandler(mi_MainBill);
            menu.MenuItems.Add(a);
            a = new MenuItem(" عرض الاصناف المسموح بارتجاعها  ");
            a.Click += new EventHandler(mi_Retrunable);
            menu.MenuItems.Add(a);
            if (!CloseForm)
            {
                a = new MenuItem("------------------------");
                menu.MenuItems.Add(a);
                a = new MenuItem(" افراغ رقم الفاتورة المرتجع منها  ");
                a.Click += new EventHandler(mi_ClearBillNO);
                menu.MenuItems.Add(a);
            }
            menu.RightToLeft = RightToLeft.Yes;
            if (bill_no.Text.Length == 0) { return; }
            // The offsets place the menu above and to the left of the button.
            Point point = new Point(showRetrunable.Location.X - 50, showRetrunable.Location.Y - 100);
            menu.Show(showRetrunable, point);
        }
        /// <summary>
        /// Shows the source bill in RetrunableShow, centred on the primary screen; the menu only
        /// opens with a non-empty bill number.
        /// </summary>
        private void mi_MainBill(object sender, EventArgs e)
        {
            int no = int.Parse(bill_no.Text.ToString());
            RetrunableShow r = new RetrunableShow(no, false, true);
            int top = (Screen.PrimaryScreen.Bounds.Height - r.Height) / 2;
            int left = (Screen.PrimaryScreen.Bounds.Width - r.Width) / 2;
            r.Location = new Point(left, top);
            r.ShowDialog();
        }
        /// <summary>
        /// The bill number can be cleared only while the grid is empty; supplier and bill selection
        /// are then unlocked.
        /// </summary>
        private void mi_ClearBillNO(object sender, EventArgs e)
        {
            if (Bill_Items_GV.RowCount == 0)
            {
                bill_no.ResetText();
                suppname.Enabled = true;
                bill_no.Enabled = true;
                serach_supps.Enabled = true;
                nomode();
            }
            else
            {
                MessageBox.Show("يرجى حذف اصناف الفاتورة أولأ");
            }
        }
        private void mi_Retrunable(object sender, EventArgs e)
        {
            show_retrunable(0);
        }
        /// <summary>
        /// Opens RetrunableShow for the bill, centred; select_item_Click passes 1 and then reads
        /// the pick from RetrunableShow's static fields.
        /// </summary>
        private void show_retrunable(int i)
        {
            int no = int.Parse(bill_no.Text.ToString());
            RetrunableShow r = new RetrunableShow(no, true, true, ReverseBillNo, i);
            int top = (Screen.PrimaryScreen.Bounds.Height - r.Height) / 2;
            int left = (Screen.PrimaryScreen.Bounds.Width - r.Width) / 2;
            r.Location = new Point(left, top);
            r.ShowDialog();
        }

        private void itempaneloutexpire_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// For expiring items, an empty field is prefilled with "20" and the caret moved to the
        /// end.
        /// </summary>
        private void expiredate_Enter(object sender, EventArgs e)
        {
            if (expiredate.Enabled == true)
                if (Sale_Stock.Expiring_Items == true)
                {
                    if (expiredate.Text.Trim() == "")
                    {
                        expiredate.Text = "20";
                    }
                    expiredate.Select(expiredate.Text.Length, 0);
                }
        }
        /// <summary>
        /// Adds "/" after the four year digits, giving YYYY/ before the month.
        /// </summary>
        private void expiredate_TextChanged(object sender, EventArgs e)
        {
            if (expiredate.Enabled == true)
                if (Sale_Stock.Expiring_Items == true)
                {
                    if (expiredate.Text.Length == 4 && expiredate.Text.IndexOf("/") == -1)
                    {
                        expiredate.Text += "/";
                        expiredate.Select(expiredate.Text.Length, 0);
                    }
                    else
                        if (expiredate.Text.Length == 5)
                        {
                            expiredate.Select(expiredate.Text.Length, 0);
                        }
                }
        }

        /// <summary>
        /// On leaving, a six-character value with "/" at index 4 gets a leading zero on the month;
        /// for example, 2012/9 becomes 2012/09. Other values shorter than six get a format message.
        /// </summary>
        private void expiredate_Leave(object sender, EventArgs e)
        {
            if (expiredate.Enabled == true)
                if (Sale_Stock.Expiring_Items == true)
                {
                    if (expiredate.Text.Length == 6)
                    {
                        if (expiredate.Text.IndexOf("/") == 4)
                        {
                            expiredate.Text = expiredate.Text.Insert(5, "0");
                        }
                        else MessageBox.Show("ادخل تاريخ صلاحية صحيح\n مثل2012/09");
                    }
                    else
                        if (expiredate.Text.Length < 6)
                        {
                            MessageBox.Show("ادخل تاريخ صلاحية صحيح\n مثل2012/09");
                        }
                }
        }

        /// <summary>
        /// Returnable-only entry: the user picks a bill line in RetrunableShow, and item code 0
        /// means nothing was picked. The pick fills item, unit, price and expiry and is kept in the
        /// Retrun_ fields for repricing and the quantity cap.
        /// </summary>
        private void select_item_Click(object sender, EventArgs e)
        {
            if (bill_no.Text.Length == 0) { return; }
            show_retrunable(1);
            if (RetrunableShow.itemcode == 0) return;
            itemslist.Text = RetrunableShow.itemname;
            if (itemslist.SelectedIndex == -1 || RetrunableShow.itemcode != idlist)
            {
                Console.Beep();
                searchitems.ResetText();
                items Items = new items();
                DataSet Ds = Items.GetSearchedItemDS(RetrunableShow.itemcode);
                itemslist.DataSource = Ds.Tables[0];
                itemslist.DisplayMember = "itemname";
                itemslist.ValueMember = "itemcode";
                itemslist.Text = RetrunableShow.itemname.ToString();
                refill = true;
                idlist = RetrunableShow.itemcode;
            }

            Retrun_itemcode = RetrunableShow.itemcode; Retrun_unitid = RetrunableShow.unitid;
            Retrun_itemname = RetrunableShow.itemname; Retrun_Netprice = RetrunableShow.Netprice;
            Retrun_Q = RetrunableShow.Q; Retrun_exipredate = RetrunableShow.ExpireDate;

            // Setting unitid may reprice through its handler; price is then set to the picked net
            // price anyway.
            unitid.Text = RetrunableShow.unitid.ToString();
            price.Text = RetrunableShow.Netprice.ToString();
            expiredate.Text = RetrunableShow.ExpireDate;
            quantitytxt.Focus();

            // In the serial-number edition the line total is computed at once.
            if (Versions.ProgramVersion.SerialNumber)
            {
                calc();
            }

            // RetrunableShow's static pick is cleared, so the next open starts empty and a cancel
            // reads as item code 0.
            RetrunableShow.Q = 0; RetrunableShow.Netprice = 0;
            RetrunableShow.itemname= ""; RetrunableShow.ExpireDate = "";
            RetrunableShow.itemcode = 0; RetrunableShow.unitid = 0;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Besides the designer components, detaches this form's handler from the shared scanner
        /// port so the port stops calling a disposed form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && scannerSerialPort != null)
            {
                scannerSerialPort.DataReceived -= scannerSerialPort_DataReceived;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: creates the controls and grid columns and hooks up the event
        /// handlers. The code above finds cells by the column Names set here, such as itemcode_col.
        /// </summary>
        private void InitializeComponent()
        {
            this.itemslist = new System.Windows.Forms.ComboBox();
            this.unit_label = new System.Windows.Forms.Label();
            this.quantitytxt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.unitname = new System.Windows.Forms.ComboBox();
            this.unitid = new System.Windows.Forms.ComboBox();
            this.Bill_Items_GV = new System.Windows.Forms.DataGridView();
            this.itemcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiring_col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newly_added = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.savecompontent = new System.Windows.Forms.Button();
            this.suppid = new System.Windows.Forms.ComboBox();
            this.suppname = new System.Windows.Forms.ComboBox();
            this.save = new System.Windows.Forms.Button();
            this.price = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.sum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.item_discount_prcnt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.bill_sum = new System.Windows.Forms.TextBox();
            this.stock = new System.Windows.Forms.ComboBox();
            this.stockid = new System.Windows.Forms.ComboBox();
            this.stock_label = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.end_sum = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.substracted = new System.Windows.Forms.TextBox();
            this.apply_discount = new System.Windows.Forms.Button();
            this.searchitems = new System.Windows.Forms.TextBox();
            this.serach_supps = new System.Windows.Forms.TextBox();
            this.bill_discountprcnt = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.bill_date = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.apply_discount_label = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.items_count = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.billno_txt = new System.Windows.Forms.TextBox();
            this.panel_total_account = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.bill_add_prcnt = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.adds = new System.Windows.Forms.TextBox();
            this.panel_items = new System.Windows.Forms.Panel();
            this.ItemNotepanel = new System.Windows.Forms.Panel();
            this.ItemNotelabel = new System.Windows.Forms.Label();
            this.expiredate = new System.Windows.Forms.TextBox();
            this.expire_label = new System.Windows.Forms.Label();
            this.itempaneloutexpire = new System.Windows.Forms.Panel();
            this.item_panel = new System.Windows.Forms.Panel();
            this.select_item = new System.Windows.Forms.Button();
            this.barcode = new System.Windows.Forms.TextBox();
            this.title = new System.Windows.Forms.Label();
            this.barcode_label = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.sgroupid = new System.Windows.Forms.ComboBox();
            this.sgroup = new System.Windows.Forms.ComboBox();
            this.sdepartid = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.sdepart = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.search_panel = new System.Windows.Forms.Panel();
            this.classing_panel = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.keyspanel = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.barcode2 = new System.Windows.Forms.Label();
            this.barcode1 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.bill_no = new System.Windows.Forms.TextBox();
            this.showRetrunable = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.panel_total_account.SuspendLayout();
            this.panel_items.SuspendLayout();
            this.ItemNotepanel.SuspendLayout();
            this.itempaneloutexpire.SuspendLayout();
            this.item_panel.SuspendLayout();
            this.search_panel.SuspendLayout();
            this.classing_panel.SuspendLayout();
            this.keyspanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // itemslist
            // 
            this.itemslist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.itemslist.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new System.Drawing.Point(142, 2);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemslist.Size = new System.Drawing.Size(343, 21);
            this.itemslist.TabIndex = 1;
            this.itemslist.SelectedIndexChanged += new System.EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // unit_label
            // 
            this.unit_label.AutoSize = true;
            this.unit_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.unit_label.Location = new System.Drawing.Point(429, 8);
            this.unit_label.Name = "unit_label";
            this.unit_label.Size = new System.Drawing.Size(36, 13);
            this.unit_label.TabIndex = 51;
            this.unit_label.Text = "الوحدة";
            // 
            // quantitytxt
            // 
            this.quantitytxt.Location = new System.Drawing.Point(1, 2);
            this.quantitytxt.Name = "quantitytxt";
            this.quantitytxt.Size = new System.Drawing.Size(63, 20);
            this.quantitytxt.TabIndex = 2;
            this.quantitytxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.quantitytxt.TextChanged += new System.EventHandler(this.quantitytxt_TextChanged);
            this.quantitytxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(66, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 50;
            this.label10.Text = "الكمية";
            // 
            // unitname
            // 
            this.unitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitname.FormattingEnabled = true;
            this.unitname.Location = new System.Drawing.Point(336, 4);
            this.unitname.Name = "unitname";
            this.unitname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitname.Size = new System.Drawing.Size(91, 21);
            this.unitname.TabIndex = 1;
            this.unitname.SelectedIndexChanged += new System.EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // unitid
            // 
            this.unitid.FormattingEnabled = true;
            this.unitid.Location = new System.Drawing.Point(387, 6);
            this.unitid.Name = "unitid";
            this.unitid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitid.Size = new System.Drawing.Size(10, 21);
            this.unitid.TabIndex = 48;
            this.unitid.Visible = false;
            this.unitid.SelectedIndexChanged += new System.EventHandler(this.unitid_SelectedIndexChanged);
            // 
            // Bill_Items_GV
            // 
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemcode_col,
            this.unitid_col,
            this.item_col,
            this.quantity_col,
            this.unit_col,
            this.price_col,
            this.discount_col,
            this.sum_col,
            this.stock_col,
            this.netprice,
            this.stockid_col,
            this.expiring_col,
            this.expiredate_col,
            this.newly_added,
            this.edit,
            this.del});
            this.Bill_Items_GV.Location = new System.Drawing.Point(35, 204);
            this.Bill_Items_GV.MultiSelect = false;
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new System.Drawing.Size(1206, 243);
            this.Bill_Items_GV.TabIndex = 1;
            this.Bill_Items_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.purchasesGV_CellClick);
            // 
            // itemcode_col
            // 
            this.itemcode_col.DataPropertyName = "itemcode";
            this.itemcode_col.HeaderText = "كود الصنف";
            this.itemcode_col.Name = "itemcode_col";
            this.itemcode_col.ReadOnly = true;
            this.itemcode_col.Visible = false;
            // 
            // unitid_col
            // 
            this.unitid_col.DataPropertyName = "unitid";
            this.unitid_col.HeaderText = "unitid";
            this.unitid_col.Name = "unitid_col";
            this.unitid_col.ReadOnly = true;
            this.unitid_col.Visible = false;
            // 
            // item_col
            // 
            this.item_col.DataPropertyName = "itemname";
            this.item_col.HeaderText = "اسم الصنف";
            this.item_col.MinimumWidth = 80;
            this.item_col.Name = "item_col";
            this.item_col.ReadOnly = true;
            this.item_col.Width = 180;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "quantity";
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            this.price_col.HeaderText = "سعر الوحدة";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            // 
            // discount_col
            // 
            this.discount_col.DataPropertyName = "discount";
            this.discount_col.HeaderText = "نسبة الخصم";
            this.discount_col.Name = "discount_col";
            this.discount_col.ReadOnly = true;
            // 
            // sum_col
            // 
            this.sum_col.DataPropertyName = "itemtot";
            this.sum_col.HeaderText = "الاجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "stockname";
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            // 
            // netprice
            // 
            this.netprice.DataPropertyName = "netprice";
            this.netprice.HeaderText = "صافى سعر الوحدة";
            this.netprice.Name = "netprice";
            this.netprice.ReadOnly = true;
            // 
            // stockid_col
            // 
            this.stockid_col.DataPropertyName = "stockid";
            this.stockid_col.HeaderText = "stockid_col";
            this.stockid_col.Name = "stockid_col";
            this.stockid_col.ReadOnly = true;
            this.stockid_col.Visible = false;
            // 
            // expiring_col
            // 
            this.expiring_col.HeaderText = "expiring_col";
            this.expiring_col.Name = "expiring_col";
            this.expiring_col.ReadOnly = true;
            this.expiring_col.Visible = false;
            // 
            // expiredate_col
            // 
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            // 
            // newly_added
            // 
            this.newly_added.HeaderText = "newly_added";
            this.newly_added.Name = "newly_added";
            this.newly_added.ReadOnly = true;
            this.newly_added.Visible = false;
            // 
            // edit
            // 
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Text = "تـعـديـل";
            this.edit.UseColumnTextForButtonValue = true;
            this.edit.Width = 65;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Width = 65;
            // 
            // savecompontent
            // 
            this.savecompontent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.savecompontent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.savecompontent.Location = new System.Drawing.Point(-1, 3);
            this.savecompontent.Name = "savecompontent";
            this.savecompontent.Size = new System.Drawing.Size(45, 25);
            this.savecompontent.TabIndex = 3;
            this.savecompontent.Text = "<<<";
            this.savecompontent.UseVisualStyleBackColor = true;
            this.savecompontent.Click += new System.EventHandler(this.savecompontent_Click);
            // 
            // suppid
            // 
            this.suppid.FormattingEnabled = true;
            this.suppid.Location = new System.Drawing.Point(19, 86);
            this.suppid.Name = "suppid";
            this.suppid.Size = new System.Drawing.Size(10, 21);
            this.suppid.TabIndex = 55;
            this.suppid.Visible = false;
            this.suppid.SelectedIndexChanged += new System.EventHandler(this.suppid_SelectedIndexChanged);
            // 
            // suppname
            // 
            this.suppname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.suppname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.suppname.FormattingEnabled = true;
            this.suppname.Location = new System.Drawing.Point(35, 86);
            this.suppname.Name = "suppname";
            this.suppname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.suppname.Size = new System.Drawing.Size(245, 21);
            this.suppname.TabIndex = 6;
            this.suppname.SelectedIndexChanged += new System.EventHandler(this.suppname_SelectedIndexChanged);
            // 
            // save
            // 
            this.save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.save.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(35, 482);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(107, 40);
            this.save.TabIndex = 9;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // price
            // 
            this.price.Location = new System.Drawing.Point(245, 4);
            this.price.Name = "price";
            this.price.Size = new System.Drawing.Size(57, 20);
            this.price.TabIndex = 2;
            this.price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.price.TextChanged += new System.EventHandler(this.price_TextChanged);
            this.price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(303, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "سعر";
            // 
            // sum
            // 
            this.sum.Location = new System.Drawing.Point(0, 3);
            this.sum.Name = "sum";
            this.sum.Size = new System.Drawing.Size(63, 20);
            this.sum.TabIndex = 4;
            this.sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sum.TextChanged += new System.EventHandler(this.sum_TextChanged);
            this.sum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(63, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 60;
            this.label3.Text = "الاجمالى";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(181, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 62;
            this.label4.Text = "نسبة الخصم";
            // 
            // item_discount_prcnt
            // 
            this.item_discount_prcnt.Location = new System.Drawing.Point(130, 3);
            this.item_discount_prcnt.MaxLength = 5;
            this.item_discount_prcnt.Name = "item_discount_prcnt";
            this.item_discount_prcnt.Size = new System.Drawing.Size(50, 20);
            this.item_discount_prcnt.TabIndex = 3;
            this.item_discount_prcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.item_discount_prcnt.TextChanged += new System.EventHandler(this.discount_prcnt_TextChanged);
            this.item_discount_prcnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(109, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 14);
            this.label5.TabIndex = 63;
            this.label5.Text = "%";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(692, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 65;
            this.label6.Text = "الاجمالى";
            // 
            // bill_sum
            // 
            this.bill_sum.Location = new System.Drawing.Point(592, 4);
            this.bill_sum.Name = "bill_sum";
            this.bill_sum.ReadOnly = true;
            this.bill_sum.Size = new System.Drawing.Size(94, 20);
            this.bill_sum.TabIndex = 0;
            this.bill_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bill_sum.TextChanged += new System.EventHandler(this.bill_sum_TextChanged);
            // 
            // stock
            // 
            this.stock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stock.FormattingEnabled = true;
            this.stock.Location = new System.Drawing.Point(985, 38);
            this.stock.Name = "stock";
            this.stock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stock.Size = new System.Drawing.Size(206, 21);
            this.stock.TabIndex = 15;
            this.stock.SelectedIndexChanged += new System.EventHandler(this.stock_SelectedIndexChanged);
            // 
            // stockid
            // 
            this.stockid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stockid.FormattingEnabled = true;
            this.stockid.Location = new System.Drawing.Point(979, 38);
            this.stockid.Name = "stockid";
            this.stockid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stockid.Size = new System.Drawing.Size(10, 21);
            this.stockid.TabIndex = 0;
            this.stockid.Visible = false;
            this.stockid.SelectedIndexChanged += new System.EventHandler(this.stockid_SelectedIndexChanged);
            // 
            // stock_label
            // 
            this.stock_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stock_label.AutoSize = true;
            this.stock_label.BackColor = System.Drawing.Color.Transparent;
            this.stock_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stock_label.Location = new System.Drawing.Point(1202, 41);
            this.stock_label.Name = "stock_label";
            this.stock_label.Size = new System.Drawing.Size(39, 13);
            this.stock_label.TabIndex = 68;
            this.stock_label.Text = "المخزن";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(141, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 70;
            this.label8.Text = "صافى الفاتورة";
            // 
            // end_sum
            // 
            this.end_sum.Location = new System.Drawing.Point(43, 3);
            this.end_sum.Name = "end_sum";
            this.end_sum.ReadOnly = true;
            this.end_sum.Size = new System.Drawing.Size(96, 20);
            this.end_sum.TabIndex = 4;
            this.end_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(561, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 72;
            this.label9.Text = "خصم";
            // 
            // substracted
            // 
            this.substracted.Location = new System.Drawing.Point(478, 4);
            this.substracted.Name = "substracted";
            this.substracted.Size = new System.Drawing.Size(80, 20);
            this.substracted.TabIndex = 1;
            this.substracted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.substracted.TextChanged += new System.EventHandler(this.substracted_TextChanged);
            this.substracted.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // apply_discount
            // 
            this.apply_discount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.apply_discount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.apply_discount.Location = new System.Drawing.Point(5, 2);
            this.apply_discount.Name = "apply_discount";
            this.apply_discount.Size = new System.Drawing.Size(36, 23);
            this.apply_discount.TabIndex = 3;
            this.apply_discount.Text = "<<";
            this.apply_discount.UseVisualStyleBackColor = true;
            this.apply_discount.Click += new System.EventHandler(this.apply_discount_Click);
            this.apply_discount.Enter += new System.EventHandler(this.apply_discount_Enter);
            this.apply_discount.Leave += new System.EventHandler(this.apply_discount_Leave);
            this.apply_discount.MouseEnter += new System.EventHandler(this.apply_discount_MouseEnter);
            this.apply_discount.MouseLeave += new System.EventHandler(this.apply_discount_MouseLeave);
            // 
            // searchitems
            // 
            this.searchitems.ForeColor = System.Drawing.Color.Gray;
            this.searchitems.Location = new System.Drawing.Point(10, 31);
            this.searchitems.Name = "searchitems";
            this.searchitems.Size = new System.Drawing.Size(174, 20);
            this.searchitems.TabIndex = 0;
            this.searchitems.Text = "ابحث فى الاصناف من هنا";
            this.searchitems.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.searchitems.TextChanged += new System.EventHandler(this.searchitems_TextChanged);
            this.searchitems.Enter += new System.EventHandler(this.searchitems_Enter);
            // 
            // serach_supps
            // 
            this.serach_supps.ForeColor = System.Drawing.Color.Gray;
            this.serach_supps.Location = new System.Drawing.Point(35, 62);
            this.serach_supps.Name = "serach_supps";
            this.serach_supps.Size = new System.Drawing.Size(245, 20);
            this.serach_supps.TabIndex = 5;
            this.serach_supps.Text = "ابحث فى الموردين من هنا";
            this.serach_supps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.serach_supps.TextChanged += new System.EventHandler(this.serach_supps_TextChanged);
            this.serach_supps.Enter += new System.EventHandler(this.serach_supps_Enter);
            // 
            // bill_discountprcnt
            // 
            this.bill_discountprcnt.Location = new System.Drawing.Point(425, 5);
            this.bill_discountprcnt.Name = "bill_discountprcnt";
            this.bill_discountprcnt.Size = new System.Drawing.Size(50, 20);
            this.bill_discountprcnt.TabIndex = 2;
            this.bill_discountprcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bill_discountprcnt.TextChanged += new System.EventHandler(this.bill_discountprcnt_TextChanged);
            this.bill_discountprcnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(291, 89);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 77;
            this.label11.Text = "الـمـورد";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(486, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 78;
            this.label12.Text = "الصنف";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(403, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 14);
            this.label13.TabIndex = 79;
            this.label13.Text = "%";
            // 
            // bill_date
            // 
            this.bill_date.Location = new System.Drawing.Point(35, 38);
            this.bill_date.Name = "bill_date";
            this.bill_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bill_date.RightToLeftLayout = true;
            this.bill_date.Size = new System.Drawing.Size(245, 20);
            this.bill_date.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(292, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 13);
            this.label14.TabIndex = 81;
            this.label14.Text = "الـتـاريـخ";
            // 
            // apply_discount_label
            // 
            this.apply_discount_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.apply_discount_label.AutoSize = true;
            this.apply_discount_label.BackColor = System.Drawing.Color.Transparent;
            this.apply_discount_label.ForeColor = System.Drawing.Color.Black;
            this.apply_discount_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.apply_discount_label.Location = new System.Drawing.Point(474, 488);
            this.apply_discount_label.Name = "apply_discount_label";
            this.apply_discount_label.Size = new System.Drawing.Size(183, 13);
            this.apply_discount_label.TabIndex = 82;
            this.apply_discount_label.Text = "حساب السعر الصافى النهائى للاصناف";
            this.apply_discount_label.Visible = false;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(1165, 452);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 13);
            this.label15.TabIndex = 83;
            this.label15.Text = "عدد الاصناف";
            // 
            // items_count
            // 
            this.items_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.items_count.AutoSize = true;
            this.items_count.BackColor = System.Drawing.Color.Transparent;
            this.items_count.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.items_count.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.items_count.Location = new System.Drawing.Point(1144, 452);
            this.items_count.Name = "items_count";
            this.items_count.Size = new System.Drawing.Size(14, 13);
            this.items_count.TabIndex = 84;
            this.items_count.Text = "0";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(1169, 504);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 13);
            this.label17.TabIndex = 86;
            this.label17.Text = "ملاحظات";
            // 
            // notes
            // 
            this.notes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.notes.Location = new System.Drawing.Point(169, 502);
            this.notes.MaxLength = 255;
            this.notes.Name = "notes";
            this.notes.Size = new System.Drawing.Size(994, 20);
            this.notes.TabIndex = 7;
            this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(286, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(86, 13);
            this.label16.TabIndex = 88;
            this.label16.Text = "مسلسل الارتجاع";
            // 
            // billno_txt
            // 
            this.billno_txt.Location = new System.Drawing.Point(35, 12);
            this.billno_txt.Name = "billno_txt";
            this.billno_txt.ReadOnly = true;
            this.billno_txt.Size = new System.Drawing.Size(245, 20);
            this.billno_txt.TabIndex = 87;
            this.billno_txt.TabStop = false;
            this.billno_txt.Text = "Auto...";
            this.billno_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel_total_account
            // 
            this.panel_total_account.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_total_account.BackColor = System.Drawing.Color.Transparent;
            this.panel_total_account.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_total_account.Controls.Add(this.label1);
            this.panel_total_account.Controls.Add(this.bill_add_prcnt);
            this.panel_total_account.Controls.Add(this.label36);
            this.panel_total_account.Controls.Add(this.adds);
            this.panel_total_account.Controls.Add(this.label13);
            this.panel_total_account.Controls.Add(this.bill_discountprcnt);
            this.panel_total_account.Controls.Add(this.apply_discount);
            this.panel_total_account.Controls.Add(this.label9);
            this.panel_total_account.Controls.Add(this.substracted);
            this.panel_total_account.Controls.Add(this.label8);
            this.panel_total_account.Controls.Add(this.end_sum);
            this.panel_total_account.Controls.Add(this.label6);
            this.panel_total_account.Controls.Add(this.bill_sum);
            this.panel_total_account.Location = new System.Drawing.Point(266, 452);
            this.panel_total_account.Name = "panel_total_account";
            this.panel_total_account.Size = new System.Drawing.Size(744, 33);
            this.panel_total_account.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(210, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 85;
            this.label1.Text = "%";
            // 
            // bill_add_prcnt
            // 
            this.bill_add_prcnt.Location = new System.Drawing.Point(233, 3);
            this.bill_add_prcnt.Name = "bill_add_prcnt";
            this.bill_add_prcnt.Size = new System.Drawing.Size(50, 20);
            this.bill_add_prcnt.TabIndex = 84;
            this.bill_add_prcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bill_add_prcnt.TextChanged += new System.EventHandler(this.bill_add_prcnt_TextChanged);
            this.bill_add_prcnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(373, 6);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(33, 13);
            this.label36.TabIndex = 81;
            this.label36.Text = "اضافة";
            // 
            // adds
            // 
            this.adds.Location = new System.Drawing.Point(288, 3);
            this.adds.Name = "adds";
            this.adds.Size = new System.Drawing.Size(80, 20);
            this.adds.TabIndex = 80;
            this.adds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.adds.TextChanged += new System.EventHandler(this.adds_TextChanged);
            this.adds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // panel_items
            // 
            this.panel_items.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_items.BackColor = System.Drawing.Color.Transparent;
            this.panel_items.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_items.Controls.Add(this.ItemNotepanel);
            this.panel_items.Controls.Add(this.expiredate);
            this.panel_items.Controls.Add(this.expire_label);
            this.panel_items.Controls.Add(this.itempaneloutexpire);
            this.panel_items.Controls.Add(this.savecompontent);
            this.panel_items.Location = new System.Drawing.Point(35, 141);
            this.panel_items.Name = "panel_items";
            this.panel_items.Size = new System.Drawing.Size(1206, 59);
            this.panel_items.TabIndex = 0;
            // 
            // ItemNotepanel
            // 
            this.ItemNotepanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ItemNotepanel.Controls.Add(this.ItemNotelabel);
            this.ItemNotepanel.Location = new System.Drawing.Point(786, 34);
            this.ItemNotepanel.Name = "ItemNotepanel";
            this.ItemNotepanel.Size = new System.Drawing.Size(215, 21);
            this.ItemNotepanel.TabIndex = 148;
            // 
            // ItemNotelabel
            // 
            this.ItemNotelabel.AutoSize = true;
            this.ItemNotelabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ItemNotelabel.Location = new System.Drawing.Point(3, 3);
            this.ItemNotelabel.Name = "ItemNotelabel";
            this.ItemNotelabel.Size = new System.Drawing.Size(15, 13);
            this.ItemNotelabel.TabIndex = 113;
            this.ItemNotelabel.Text = "--";
            // 
            // expiredate
            // 
            this.expiredate.Location = new System.Drawing.Point(46, 6);
            this.expiredate.Name = "expiredate";
            this.expiredate.Size = new System.Drawing.Size(100, 20);
            this.expiredate.TabIndex = 2;
            this.expiredate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.expiredate.TextChanged += new System.EventHandler(this.expiredate_TextChanged);
            this.expiredate.Enter += new System.EventHandler(this.expiredate_Enter);
            this.expiredate.Leave += new System.EventHandler(this.expiredate_Leave);
            // 
            // expire_label
            // 
            this.expire_label.AutoSize = true;
            this.expire_label.BackColor = System.Drawing.Color.Transparent;
            this.expire_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.expire_label.Location = new System.Drawing.Point(150, 10);
            this.expire_label.Name = "expire_label";
            this.expire_label.Size = new System.Drawing.Size(61, 13);
            this.expire_label.TabIndex = 1;
            this.expire_label.Text = "تاريخ الانتهاء";
            // 
            // itempaneloutexpire
            // 
            this.itempaneloutexpire.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.itempaneloutexpire.Controls.Add(this.item_panel);
            this.itempaneloutexpire.Controls.Add(this.unit_label);
            this.itempaneloutexpire.Controls.Add(this.sum);
            this.itempaneloutexpire.Controls.Add(this.unitname);
            this.itempaneloutexpire.Controls.Add(this.label3);
            this.itempaneloutexpire.Controls.Add(this.unitid);
            this.itempaneloutexpire.Controls.Add(this.label5);
            this.itempaneloutexpire.Controls.Add(this.label2);
            this.itempaneloutexpire.Controls.Add(this.item_discount_prcnt);
            this.itempaneloutexpire.Controls.Add(this.price);
            this.itempaneloutexpire.Controls.Add(this.label4);
            this.itempaneloutexpire.Location = new System.Drawing.Point(211, 3);
            this.itempaneloutexpire.Name = "itempaneloutexpire";
            this.itempaneloutexpire.Size = new System.Drawing.Size(987, 28);
            this.itempaneloutexpire.TabIndex = 0;
            this.itempaneloutexpire.Paint += new System.Windows.Forms.PaintEventHandler(this.itempaneloutexpire_Paint);
            // 
            // item_panel
            // 
            this.item_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.item_panel.Controls.Add(this.select_item);
            this.item_panel.Controls.Add(this.label10);
            this.item_panel.Controls.Add(this.quantitytxt);
            this.item_panel.Controls.Add(this.itemslist);
            this.item_panel.Controls.Add(this.label12);
            this.item_panel.Location = new System.Drawing.Point(464, 2);
            this.item_panel.Name = "item_panel";
            this.item_panel.Size = new System.Drawing.Size(523, 25);
            this.item_panel.TabIndex = 0;
            // 
            // select_item
            // 
            this.select_item.Font = new System.Drawing.Font("Tahoma", 9F);
            this.select_item.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.select_item.Location = new System.Drawing.Point(103, 1);
            this.select_item.Name = "select_item";
            this.select_item.Size = new System.Drawing.Size(39, 23);
            this.select_item.TabIndex = 0;
            this.select_item.Text = "...";
            this.select_item.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.select_item.UseVisualStyleBackColor = true;
            this.select_item.Click += new System.EventHandler(this.select_item_Click);
            // 
            // barcode
            // 
            this.barcode.Location = new System.Drawing.Point(10, 6);
            this.barcode.Name = "barcode";
            this.barcode.Size = new System.Drawing.Size(174, 20);
            this.barcode.TabIndex = 79;
            this.barcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barcode_KeyPress);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.title.Location = new System.Drawing.Point(459, 16);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(270, 43);
            this.title.TabIndex = 3;
            this.title.Text = "مـردودات مـشــتريـات";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // barcode_label
            // 
            this.barcode_label.AutoSize = true;
            this.barcode_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcode_label.Location = new System.Drawing.Point(194, 9);
            this.barcode_label.Name = "barcode_label";
            this.barcode_label.Size = new System.Drawing.Size(32, 13);
            this.barcode_label.TabIndex = 95;
            this.barcode_label.Text = "باركود";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(183, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 101;
            this.label18.Text = "الـقـسـم";
            // 
            // sgroupid
            // 
            this.sgroupid.FormattingEnabled = true;
            this.sgroupid.Location = new System.Drawing.Point(9, 28);
            this.sgroupid.Name = "sgroupid";
            this.sgroupid.Size = new System.Drawing.Size(10, 21);
            this.sgroupid.TabIndex = 97;
            this.sgroupid.Visible = false;
            this.sgroupid.SelectedIndexChanged += new System.EventHandler(this.sgroupid_SelectedIndexChanged);
            // 
            // sgroup
            // 
            this.sgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sgroup.FormattingEnabled = true;
            this.sgroup.Location = new System.Drawing.Point(4, 30);
            this.sgroup.Name = "sgroup";
            this.sgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sgroup.Size = new System.Drawing.Size(174, 21);
            this.sgroup.TabIndex = 1;
            this.sgroup.SelectedIndexChanged += new System.EventHandler(this.sgroup_SelectedIndexChanged);
            // 
            // sdepartid
            // 
            this.sdepartid.FormattingEnabled = true;
            this.sdepartid.Location = new System.Drawing.Point(9, 3);
            this.sdepartid.Name = "sdepartid";
            this.sdepartid.Size = new System.Drawing.Size(10, 21);
            this.sdepartid.TabIndex = 100;
            this.sdepartid.Visible = false;
            this.sdepartid.SelectedIndexChanged += new System.EventHandler(this.sdepartid_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(180, 33);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 13);
            this.label19.TabIndex = 98;
            this.label19.Text = "المجموعة";
            // 
            // sdepart
            // 
            this.sdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sdepart.FormattingEnabled = true;
            this.sdepart.Location = new System.Drawing.Point(4, 3);
            this.sdepart.Name = "sdepart";
            this.sdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sdepart.Size = new System.Drawing.Size(173, 21);
            this.sdepart.TabIndex = 0;
            this.sdepart.SelectedIndexChanged += new System.EventHandler(this.sdepart_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(194, 34);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(33, 13);
            this.label21.TabIndex = 102;
            this.label21.Text = "بـحـث";
            // 
            // search_panel
            // 
            this.search_panel.BackColor = System.Drawing.Color.Transparent;
            this.search_panel.Controls.Add(this.label21);
            this.search_panel.Controls.Add(this.barcode_label);
            this.search_panel.Controls.Add(this.barcode);
            this.search_panel.Controls.Add(this.searchitems);
            this.search_panel.Location = new System.Drawing.Point(587, 81);
            this.search_panel.Name = "search_panel";
            this.search_panel.Size = new System.Drawing.Size(234, 54);
            this.search_panel.TabIndex = 2;
            this.search_panel.Visible = false;
            // 
            // classing_panel
            // 
            this.classing_panel.BackColor = System.Drawing.Color.Transparent;
            this.classing_panel.Controls.Add(this.label18);
            this.classing_panel.Controls.Add(this.sdepartid);
            this.classing_panel.Controls.Add(this.sgroupid);
            this.classing_panel.Controls.Add(this.sdepart);
            this.classing_panel.Controls.Add(this.sgroup);
            this.classing_panel.Controls.Add(this.label19);
            this.classing_panel.Location = new System.Drawing.Point(823, 83);
            this.classing_panel.Name = "classing_panel";
            this.classing_panel.Size = new System.Drawing.Size(235, 52);
            this.classing_panel.TabIndex = 3;
            this.classing_panel.Visible = false;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(5, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 13);
            this.label22.TabIndex = 105;
            this.label22.Text = "F1";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(31, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 13);
            this.label23.TabIndex = 106;
            this.label23.Text = "بحث";
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(97, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 13);
            this.label24.TabIndex = 108;
            this.label24.Text = "تصنيف";
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(71, 6);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 13);
            this.label25.TabIndex = 107;
            this.label25.Text = "F2";
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(168, 6);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(132, 13);
            this.label26.TabIndex = 110;
            this.label26.Text = "اضافة الصنف للمرتجعات";
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(142, 6);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(20, 13);
            this.label27.TabIndex = 109;
            this.label27.Text = "F3";
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(329, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(101, 13);
            this.label28.TabIndex = 112;
            this.label28.Text = "حفظ وانهاء العملية";
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(309, 6);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(20, 13);
            this.label29.TabIndex = 111;
            this.label29.Text = "F4";
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(885, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(107, 13);
            this.label32.TabIndex = 116;
            this.label32.Text = "عرض بيانات الصنف";
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(856, 6);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(27, 13);
            this.label33.TabIndex = 115;
            this.label33.Text = "F12";
            // 
            // keyspanel
            // 
            this.keyspanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.keyspanel.BackColor = System.Drawing.Color.Transparent;
            this.keyspanel.Controls.Add(this.label54);
            this.keyspanel.Controls.Add(this.label55);
            this.keyspanel.Controls.Add(this.barcode2);
            this.keyspanel.Controls.Add(this.barcode1);
            this.keyspanel.Controls.Add(this.label34);
            this.keyspanel.Controls.Add(this.label35);
            this.keyspanel.Controls.Add(this.label32);
            this.keyspanel.Controls.Add(this.label33);
            this.keyspanel.Controls.Add(this.label30);
            this.keyspanel.Controls.Add(this.label31);
            this.keyspanel.Controls.Add(this.label28);
            this.keyspanel.Controls.Add(this.label29);
            this.keyspanel.Controls.Add(this.label26);
            this.keyspanel.Controls.Add(this.label27);
            this.keyspanel.Controls.Add(this.label24);
            this.keyspanel.Controls.Add(this.label25);
            this.keyspanel.Controls.Add(this.label23);
            this.keyspanel.Controls.Add(this.label22);
            this.keyspanel.Location = new System.Drawing.Point(161, 529);
            this.keyspanel.Name = "keyspanel";
            this.keyspanel.Size = new System.Drawing.Size(997, 26);
            this.keyspanel.TabIndex = 117;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label54.Location = new System.Drawing.Point(516, 6);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(96, 13);
            this.label54.TabIndex = 126;
            this.label54.Text = "بحث بداية الصنف";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label55.Location = new System.Drawing.Point(499, 6);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(20, 13);
            this.label55.TabIndex = 125;
            this.label55.Text = "F7";
            // 
            // barcode2
            // 
            this.barcode2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.barcode2.AutoSize = true;
            this.barcode2.BackColor = System.Drawing.Color.Transparent;
            this.barcode2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.barcode2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcode2.Location = new System.Drawing.Point(456, 6);
            this.barcode2.Name = "barcode2";
            this.barcode2.Size = new System.Drawing.Size(38, 13);
            this.barcode2.TabIndex = 120;
            this.barcode2.Text = "باركود";
            // 
            // barcode1
            // 
            this.barcode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.barcode1.AutoSize = true;
            this.barcode1.BackColor = System.Drawing.Color.Transparent;
            this.barcode1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.barcode1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcode1.Location = new System.Drawing.Point(434, 6);
            this.barcode1.Name = "barcode1";
            this.barcode1.Size = new System.Drawing.Size(20, 13);
            this.barcode1.TabIndex = 119;
            this.barcode1.Text = "F5";
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(637, 6);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 13);
            this.label34.TabIndex = 118;
            this.label34.Text = "إلغاء و خروج";
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(611, 6);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(20, 13);
            this.label35.TabIndex = 117;
            this.label35.Text = "F8";
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(746, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(104, 13);
            this.label30.TabIndex = 114;
            this.label30.Text = "عرض بيانات المورد";
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(713, 6);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(27, 13);
            this.label31.TabIndex = 113;
            this.label31.Text = "F11";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label37.Location = new System.Drawing.Point(286, 116);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(83, 13);
            this.label37.TabIndex = 80;
            this.label37.Text = "كود فاتورة الشراء";
            // 
            // bill_no
            // 
            this.bill_no.Location = new System.Drawing.Point(35, 111);
            this.bill_no.Name = "bill_no";
            this.bill_no.Size = new System.Drawing.Size(245, 20);
            this.bill_no.TabIndex = 79;
            this.bill_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bill_no.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bill_no_KeyPress);
            this.bill_no.Leave += new System.EventHandler(this.bill_no_MouseLeave);
            this.bill_no.MouseLeave += new System.EventHandler(this.bill_no_MouseLeave);
            // 
            // showRetrunable
            // 
            this.showRetrunable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showRetrunable.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.showRetrunable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.showRetrunable.Location = new System.Drawing.Point(2, 112);
            this.showRetrunable.Name = "showRetrunable";
            this.showRetrunable.Size = new System.Drawing.Size(27, 21);
            this.showRetrunable.TabIndex = 4;
            this.showRetrunable.Text = "...";
            this.showRetrunable.UseVisualStyleBackColor = true;
            this.showRetrunable.Click += new System.EventHandler(this.showRetrunable_Click);
            // 
            // purchasingRetrun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1266, 557);
            this.Controls.Add(this.showRetrunable);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.bill_no);
            this.Controls.Add(this.keyspanel);
            this.Controls.Add(this.title);
            this.Controls.Add(this.classing_panel);
            this.Controls.Add(this.search_panel);
            this.Controls.Add(this.apply_discount_label);
            this.Controls.Add(this.stock_label);
            this.Controls.Add(this.panel_items);
            this.Controls.Add(this.panel_total_account);
            this.Controls.Add(this.stock);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.stockid);
            this.Controls.Add(this.billno_txt);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.items_count);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.bill_date);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.serach_supps);
            this.Controls.Add(this.save);
            this.Controls.Add(this.suppid);
            this.Controls.Add(this.suppname);
            this.Controls.Add(this.Bill_Items_GV);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1022, 400);
            this.Name = "purchasingRetrun";
            this.Text = "مردودات مشتريات";
            this.Load += new System.EventHandler(this.purchasing_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.purchasing_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.purchasing_KeyDown);
            this.Resize += new System.EventHandler(this.purchasing_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.panel_total_account.ResumeLayout(false);
            this.panel_total_account.PerformLayout();
            this.panel_items.ResumeLayout(false);
            this.panel_items.PerformLayout();
            this.ItemNotepanel.ResumeLayout(false);
            this.ItemNotepanel.PerformLayout();
            this.itempaneloutexpire.ResumeLayout(false);
            this.itempaneloutexpire.PerformLayout();
            this.item_panel.ResumeLayout(false);
            this.item_panel.PerformLayout();
            this.search_panel.ResumeLayout(false);
            this.search_panel.PerformLayout();
            this.classing_panel.ResumeLayout(false);
            this.classing_panel.PerformLayout();
            this.keyspanel.ResumeLayout(false);
            this.keyspanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Shared scanner port, assigned in SetupBarcode only when barcodes are enabled; it stays
        /// null otherwise, which Dispose checks.
        /// </summary>
        private System.IO.Ports.SerialPort scannerSerialPort;
        private System.Windows.Forms.ComboBox itemslist;
        private System.Windows.Forms.Label unit_label;
        private System.Windows.Forms.TextBox quantitytxt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox unitname;
        /// <summary>
        /// Hidden combo parallel to unitname; its Text is the selected unit id that the rest of the
        /// form reads.
        /// </summary>
        private System.Windows.Forms.ComboBox unitid;
        /// <summary>
        /// The return's lines, and the only place they are held before saving; every check and ps()
        /// reads its cells by column name.
        /// </summary>
        private System.Windows.Forms.DataGridView Bill_Items_GV;
        private System.Windows.Forms.Button savecompontent;
        /// <summary>
        /// Hidden id list parallel to suppname; its Text is the supplier id sent on save.
        /// </summary>
        private System.Windows.Forms.ComboBox suppid;
        private System.Windows.Forms.ComboBox suppname;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.TextBox price;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox sum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox item_discount_prcnt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox bill_sum;
        private System.Windows.Forms.ComboBox stock;
        /// <summary>
        /// Hidden id list parallel to stock; its Text is the stock id written into each line.
        /// </summary>
        private System.Windows.Forms.ComboBox stockid;
        private System.Windows.Forms.Label stock_label;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox end_sum;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox substracted;
        private System.Windows.Forms.Button apply_discount;
        private System.Windows.Forms.TextBox searchitems;
        private System.Windows.Forms.TextBox serach_supps;
        private System.Windows.Forms.TextBox bill_discountprcnt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker bill_date;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label apply_discount_label;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label items_count;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox notes;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox billno_txt;
        private System.Windows.Forms.Panel panel_total_account;
        private System.Windows.Forms.Panel panel_items;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.TextBox barcode;
        private System.Windows.Forms.Label barcode_label;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Hidden group id list parallel to sgroup.
        /// </summary>
        private System.Windows.Forms.ComboBox sgroupid;
        private System.Windows.Forms.ComboBox sgroup;
        /// <summary>
        /// Hidden department id list parallel to sdepart.
        /// </summary>
        private System.Windows.Forms.ComboBox sdepartid;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox sdepart;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel search_panel;
        private System.Windows.Forms.Panel classing_panel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel keyspanel;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox adds;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox bill_no;
        private System.Windows.Forms.Panel item_panel;
        private System.Windows.Forms.Label barcode2;
        private System.Windows.Forms.Label barcode1;
        private System.Windows.Forms.Panel itempaneloutexpire;
        private System.Windows.Forms.Label expire_label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox bill_add_prcnt;
        private System.Windows.Forms.Button showRetrunable;
        private System.Windows.Forms.TextBox expiredate;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button select_item;
        private System.Windows.Forms.Panel ItemNotepanel;
        private System.Windows.Forms.Label ItemNotelabel;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        /// <summary>
        /// Hidden item code column that Addable, sum_retrun, bst and ps match and parse.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn itemcode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn discount_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn sum_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn netprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockid_col;
        /// <summary>
        /// Bool column, true for lines of items with expiry or serial control.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn expiring_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        /// <summary>
        /// Bool column that ps sends as Edited; Editing may set it on every row.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn newly_added;
        /// <summary>
        /// The edit and del button columns are told apart by Name in purchasesGV_CellClick.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn edit;
        private System.Windows.Forms.DataGridViewButtonColumn del;

        #endregion
    }
}
