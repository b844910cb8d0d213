/*
 * Runs a Windows Forms screen for entering, editing and saving a sales return. The user picks an
 * item by text search, by department and group, by barcode (typed or from the shared serial
 * scanner), or from the lines still returnable on a chosen sale bill. Each line is checked, then
 * written as a row of Bill_Items_GV. Text boxes keep the running totals: line sum, bill discount,
 * additions, VAT and net. On save, ps() turns the grid into a SaleBill_Item array, which is
 * checked against returnable quantities, stock and bank balance before SalesRetrun.Send_SaleRetrun
 * stores it. The shared state is idlist for the current item, the Retrun_* snapshot of a
 * returnable line, and ReverseNo, ReverseEdit and CloseForm, which say whether the form creates or
 * edits a return and whether it closes after saving.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;

#endregion

namespace Sales_Stocks
{
    public class saleingRetrun : Form
    {
        /// <summary>
        /// Holds the port taken from Sale_Stock.scannerSerialPort in SetupBarcode. It is set only
        /// when barcodes are enabled, which is why Dispose checks it for null before detaching the
        /// handler.
        /// </summary>
        private SerialPort scannerSerialPort;
        private ComboBox itemslist;
        private Label unit_label;
        private TextBox quantitytxt;
        private Label label10;
        private ComboBox unitname;
        private ComboBox unitid;
        private DataGridView Bill_Items_GV;
        private Button savecompontent;
        private ComboBox custname;
        private Button save;
        private TextBox price;
        private Label label2;
        private TextBox sum;
        private Label label3;
        private Label label4;
        private TextBox item_discount_prcnt;
        private Label label5;
        private Label label6;
        private TextBox bill_sum;
        private ComboBox stock;
        private ComboBox stockid;
        private Label stock_label;
        private Label label8;
        private TextBox end_sum;
        private Label label9;
        private TextBox substracted;
        private Button apply_discount;
        /// <summary>
        /// Set from the orderid argument of the bill-number constructor, recording that the number
        /// given was an order id rather than a sale bill number.
        /// </summary>
        private bool BillOrderID = false;
        /// <summary>
        /// Number of the return being edited, or 0 while entering a new one. repeatedserial uses a
        /// value above 0 to accept a serial already on this return, ps() results are sent with it
        /// as Processno, and GnoMode puts it back to 0 so the next save creates a new return.
        /// </summary>
        private int ReverseNo = 0;
        /// <summary>
        /// True only when the form was built to edit an existing return. It makes checkBalance
        /// compare against the stored total, makes checkstock actually run, and makes
        /// checkretrunable exclude this return from the quantities already returned.
        /// </summary>
        private bool ReverseEdit = false;
        /// <summary>
        /// When true, a successful save closes the form, and the bill-number context menu leaves
        /// out the entry that clears the sale bill number.
        /// </summary>
        private bool CloseForm = false;
        /// <summary>
        /// Item code of the item in the entry row, with 0 meaning none. Addable, bst and Q_allowed
        /// compare it with grid cells and the Retrun_* snapshot, and nomode sets it to 0 before
        /// clearing the item list.
        /// </summary>
        private int idlist = 0;
        /// <summary>
        /// Compound id of the current item, or 0 when the item is not compound. It goes into
        /// compoundid_col, and under cost control ps() sends a non-zero value in place of the item
        /// code.
        /// </summary>
        private int itemCompoundID = 0;
        private TextBox searchitems;
        private TextBox serach_custs;
        private TextBox bill_discountprcnt;
        private Label label11;
        private Label label12;
        private Label label13;
        private DateTimePicker bill_date;
        private Label label14;
        private Label apply_discount_label;
        private Label label15;
        private Label items_count;
        private Label label17;
        private TextBox notes;
        private Label label16;
        private TextBox billno_txt;
        private Panel panel_total_account;
        private Panel panel_items;
        private Label title;
        private TextBox barcode;
        private Label barcode_label;
        private Label label18;
        private ComboBox sgroupid;
        private ComboBox sgroup;
        private ComboBox sdepartid;
        private Label label19;
        private ComboBox sdepart;
        private Label label21;
        private Panel search_panel;
        private Panel classing_panel;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Panel keyspanel;
        private Label label34;
        private Label label35;
        private Label label36;
        private TextBox adds;
        /// <summary>
        /// Entry mode that nomode uses to decide where focus goes after a line is added: 0 item
        /// start search, 1 text search, 2 department and group classing, 3 barcode.
        /// </summary>
        private int formMode = 0;
        private Label label37;
        private TextBox bill_no;
        private Panel item_panel;
        private Label barcode2;
        private Label barcode1;
        private Panel itempaneloutexpire;
        private Label expire_label;
        private Label label1;
        private TextBox bill_add_prcnt;
        private Label label7;
        private Label cash_f9_label;
        private Label Cashf9_label;
        private Button showRetrunable;
        private TextBox expiredate;
        private Label label20;
        private Label mndob_label;
        private ComboBox mndobid;
        private ComboBox mndob;
        private Button select_item;
        private Label price_mode_label;
        private Label label52;
        private Label label53;
        private Panel ItemNotepanel;
        private Label ItemNotelabel;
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
        private DataGridViewCheckBoxColumn expiring_col;
        private DataGridViewTextBoxColumn expiredate_col;
        private DataGridViewCheckBoxColumn newly_added;
        private DataGridViewTextBoxColumn unitnetprice;
        private DataGridViewTextBoxColumn compoundid_col;
        private DataGridViewButtonColumn edit;
        private DataGridViewButtonColumn del;
        private ComboBox bankid;
        private ComboBox bankname;
        private Label label55;
        private Label label54;

        private Label label63;
        private TextBox Total_VAT;
        /// <summary>
        /// VAT percentage of the current item, set in itemslist_SelectedIndexChanged, or 0 when the
        /// item has no VAT; additemtobill multiplies the line's net amount by it.
        /// </summary>
        private double VAT = 0;
        /// <summary>
        /// Customer of the return; 0 means no customer, which is how cash returns are stored.
        /// </summary>
        private int custid = 0;
        /// <summary>
        /// Units of the current item, in the same order they were added to unitname and unitid, so
        /// GetUnitPrice can index this array with unitid.SelectedIndex.
        /// </summary>
        private itemunit[] units = new itemunit[0];
        /// <summary>
        /// Set when the discount or additions amount changes; saves then calls recalc_netprice so
        /// each row's net price and VAT reflect the final bill-level amounts.
        /// </summary>
        private bool recalc = false;
        /// <summary>
        /// Collects characters arriving from the scanner port until a full CR LF terminated code
        /// has been received.
        /// </summary>
        private string scan = "";
        /// <summary>
        /// Retrun_itemcode through Retrun_Q are a snapshot of the returnable line picked in
        /// select_Item. While Retrun_itemcode equals idlist they cap the quantity in Q_allowed and
        /// rescale the price when the unit changes; nomode clears them all.
        /// </summary>
        private int Retrun_itemcode = 0;
        private int Retrun_unitid = 0;
        private string Retrun_itemname = "";
        private string Retrun_exipredate = "";
        private double Retrun_Netprice = 0;
        private double Retrun_Q = 0;
        private IContainer components = null;

        /// <summary>
        /// Creates an empty new return. datafill must run before editions, because editions selects
        /// stockid index 0 and reads the grids and combos that datafill has just filled.
        /// </summary>
        public saleingRetrun()
        {
            InitializeComponent();
            datafill();
            editions();
        }


        #region initialization

        /// <summary>
        /// Applies the feature switches from Sale_Stock, GeneralSetting and Versions: it hides
        /// controls and grid columns, widens panels into the space they leave, wires the
        /// serial-entry label and sets the starting price mode.
        /// </summary>
        private void editions()
        {
            // if no bill stock
            if (Sale_Stock.NoBillStocks)
            {
                stock.Visible = false;
                stock_label.Visible = false;
                Bill_Items_GV.Columns["stock_col"].Visible = false;
                // With stock selection hidden, the first stock is used for every line; changing
                // the index fires stockid_SelectedIndexChanged, which keeps the hidden stock combo
                // in step.
                stockid.SelectedIndex = 0;
            }


            // to eqnable unit on the bills and items
            if (Sale_Stock.NoUnits)
            {
                unit_label.Visible = false;
                unitname.Visible = false;
                Bill_Items_GV.Columns["unit_col"].Visible = false;
                // The hidden unit box frees 125 pixels, so the item panel moves left and grows by
                // the same amount, keeping its right edge in place.
                item_panel.Left -= 125;
                item_panel.Width += 125;
            }

            // to enable the mosawek on the bill and items
            if (Sale_Stock.Mndobs == false)
            {
                mndob.Visible = false;
                mndob_label.Visible = false;
            }

            // to enable the display of the barcode on the form

            if (Sale_Stock.NOBarcode)
            {
                barcode.Visible = false;
                barcode_label.Visible = false;
                barcode1.Visible = false;
                barcode2.Visible = false;
            }
            else
            {
                // Hooks this form to the shared scanner port only when barcodes are enabled.
                SetupBarcode();
            }

            // to control the bills using the expreing and serial stuff
            if (Sale_Stock.NO_Control_Items)
            {
                expiredate.Visible = false;
                expiredate.Enabled = false;
                expire_label.Visible = false;
                // Same shift as for units: the hidden expiry box and label free 155 pixels that
                // the inner item panel takes over.
                itempaneloutexpire.Left -= 155;
                itempaneloutexpire.Width += 155;
                Bill_Items_GV.Columns["expiredate_col"].Visible = false;
            }
            else
            {
                // The column header and label show whatever text Sale_Stock.Control_string holds,
                // so the same field serves both expiry dates and serial numbers.
                Bill_Items_GV.Columns["expiredate_col"].HeaderText = Sale_Stock.Control_string;
                expire_label.Text = Sale_Stock.Control_string;
                if (Sale_Stock.Serialing_Items)
                {
                    // In serial mode the label gets a 3D border and becomes clickable, opening the
                    // multi-serial entry through Expire_label_Click.
                    expire_label.BorderStyle = BorderStyle.Fixed3D;
                    expire_label.Click +=
                        Expire_label_Click;
                }
            }

            // to enable the different prices on the bill and item
            if (Sale_Stock.Multi_Price == false)
            {
                label52.Visible = false;
                label53.Visible = false;
                price_mode_label.Visible = false;
            }

            // to enable or disable the dissabling of manual entery of discounts on the bill items
            item_discount_prcnt.Enabled = GeneralSetting.Settings.SaleBillItemDiscountPercent;

            // enable item Note if visible
            ItemNotepanel.Visible = GeneralSetting.Settings.Sales_ShowItemNote;

            itemcode_col.Visible = GeneralSetting.Settings.showItemCodeInMainProcesses;

            // The && binds tighter than ||, so this reads Sales_retrun_item_select OR
            // (cost_control AND NOT CustSystem). In either case manual item, unit, price, discount
            // and sum entry is locked and items come only through select_item.
            if (GeneralSetting.Settings.Sales_retrun_item_select || Versions.ProgramVersion.cost_control && !Versions.ProgramVersion.CustSystem)
            {
                classing_panel.Enabled = false;
                search_panel.Enabled = false;
                itemslist.Enabled = false;
                unitname.Enabled = false;
                price.Enabled = false;
                item_discount_prcnt.Enabled = false;
                sum.Enabled = false;
            }
            // Changeprice first adds one, so 7 becomes 8, which is not below 7 and wraps to 0.
            // With Multi_Price the form therefore starts at mode 0 and the label and price
            // refresh; without it the mode is set to 0 directly.
            Price_Mode = 7;
            Changeprice();
        }

        /// <summary>
        /// Set when itemslist has been narrowed to a single item (by the edit button, bar or
        /// select_Item); clearAfterAdd then reloads the full list with fill("") and resets this
        /// flag.
        /// </summary>
        private bool refill = false;

        /// <summary>
        /// Opens a return tied to a given sale bill or order. int.Parse throws on text that is not
        /// a whole number, so callers must pass digits.
        /// </summary>
        public saleingRetrun(String billno, bool orderid)
        {
            InitializeComponent();
            BillOrderID = orderid;
            Name = Name + " billno" + billno;
            // The title and form name carry the bill number, which distinguishes this window from
            // other return windows.
            Text = Text + " لفاتورة " + billno;
            datafill();
            editions();
            int sale_bill_no = int.Parse(billno);
            bill_no.Text = billno;
            SalesRetrun salRet = new SalesRetrun();
            int custid = 0;
            // The customer is looked up by order id or by sale bill number, depending on orderid.
            if (orderid)
                custid = salRet.getcustidbyorderid(sale_bill_no);
            else
                custid = salRet.getcustidbybillno(sale_bill_no);
            this.custid = custid;

            // cashsale is set to the opposite of the wanted value because changewithcash flips it.
            // Customer 0 ends with cashsale true, a cash return with the customer controls hidden;
            // any other customer ends with false and the customer's name shown.
            if (custid == 0)
            {
                cashsale = false;
                changewithcash();
            }
            else
            {
                cashsale = true;
                changewithcash();
                customers c = new customers();
                custname.Text = c.GetcustomerName(custid);
            }

            // After the flip, cashsale with custid 0 means a cash return, so label30 and label31,
            // the F11 customer-info hint, are hidden.
            if (cashsale && custid == 0)
            {
                serach_custs.Text = " ";
                serach_custs.Text = "";
                this.custid = custid;
                label30.Visible = false;
                label31.Visible = false;
            }

            // The return is bound to this sale bill, so the F9 cash toggle is hidden and the
            // customer, bill number and customer search are locked.
            cash_f9_label.Visible = false;
            Cashf9_label.Visible = false;
            custname.Enabled = false;
            bill_no.Enabled = false;
            serach_custs.Enabled = false;
            CloseForm = true;
        }

        /// <summary>
        /// Opens an existing return for editing. When orderid is true the number given is an order
        /// id and is converted to the return number before databind loads it; the title still shows
        /// the number passed in.
        /// </summary>
        public saleingRetrun(int reverseno, bool orderid)
        {
            InitializeComponent();
            Name = Name + " " + reverseno;
            Text = Text + " " + reverseno;
            if (orderid)
            {
                SalesRetrun salRet = new SalesRetrun();
                reverseno = salRet.getReverseNoByorderid(reverseno);
            }
            datafill();
            editions();
            ReverseNo = reverseno;
            // databind runs before ReverseEdit is set to true.
            databind();
            ReverseEdit = true;
            CloseForm = true;
        }

        /// <summary>
        /// Runs once when the form loads: it maximizes the window, relabels captions for the cars
        /// edition, and puts focus where the configured entry mode expects it.
        /// </summary>
        private void purchasing_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;

            // CarSoft use item separated from depart
            if (Versions.ProgramVersion.CarsSystem)
            {
                label12.Text = Sale_Stock.Item_string;
                item_col.HeaderText = Sale_Stock.Item_string;
                label18.Text = Sale_Stock.Depart_string;
                label19.Text = Sale_Stock.Group_string;
                unit_label.Text = Sale_Stock.unit_string;
                unit_col.HeaderText = Sale_Stock.unit_string;
            }
            // Clears any row the data binding in datafill preselected, so no item is active until
            // the user picks one.
            itemslist.SelectedIndex = -1;


            // When items must come from the returnable list, focus goes to the select button;
            // otherwise ItemsDefaultEntery 0 to 3 selects start search, text search, classing or
            // barcode mode, and any other value leaves focus as it is.
            if (GeneralSetting.Settings.Sales_retrun_item_select)
                select_item.Focus();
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
        /// Loads every lookup the form needs: all items (an empty search string), customers,
        /// stocks, departments, groups, mndob entries and banks. It also shows the next free return
        /// number.
        /// </summary>
        private void datafill()
        {
            items i = new items();
            DataSet ds = i.GetSearchedItemsDS("");
            itemslist.DataSource = ds.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";

            customers cust = new customers();
            DataSet customersDs = cust.GetAllcustomers();
            custname.DataSource = customersDs.Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            custname.SelectedIndex = -1;

            stocks st = new stocks();

            foreach (stock s in st.GetAllstocks())
            {
                // Each visible name combo has a hidden id combo filled in the same order, so equal
                // SelectedIndex values refer to the same record; the paired SelectedIndexChanged
                // handlers depend on this.
                stock.Items.Add(s.stockname);
                stockid.Items.Add(s.stockid);
            }
            // Selects the station's default stock by putting its id into the hidden id combo,
            // whose handler then selects the matching name.
            stockid.Text = Stationdata.DStokID.ToString();

            departs dep = new departs();

            Department[] ds1 = dep.GetDeparts();
            sdepart.Items.Clear();
            sdepartid.Items.Clear();

            foreach (Department d in ds1)
            {
                sdepart.Items.Add(d.departname);
                sdepartid.Items.Add(d.departid);
            }

            // When groups are independent of departments, all groups are loaded now; otherwise
            // they load later, per department, in sdepartid_SelectedIndexChanged.
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
                getsgroups(0);

            mndobins mnd = new mndobins();
            Mndob[] mnds = mnd.Getmndobins();
            foreach (Mndob m in mnds)
            {
                mndob.Items.Add(m.mndobName);
                mndobid.Items.Add(m.mndobid);
            }

            banks bnk = new banks();

            foreach (Bank b1 in bnk.GetAllBanks())
            {
                bankname.Items.Add(b1.bankname);
                bankid.Items.Add(b1.bankid);
            }
            // The station's default bank is selected in the same way as the default stock.
            bankid.Text = Stationdata.DBankID.ToString();

            SalesRetrun re = new SalesRetrun();
            // Shown before saving; the return number actually used is assigned when saving.
            billno_txt.Text = re.NewReverseNo().ToString();
        }

        /// <summary>
        /// Loads return ReverseNo from storage into the grid and the total boxes, in the same cell
        /// formats additemtobill writes, so later edits and ps() read both kinds of row alike.
        /// </summary>
        private void databind()
        {
            SalesRetrun retrn = new SalesRetrun();
            CustProcess pro;
            SaleBill_Item[] PurchasesItems = retrn.GetRetrun(ReverseNo, out pro);
            foreach (SaleBill_Item Purchases in PurchasesItems)
            {
                int New_Row = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                // itemcode_col receives the stored compoundid, so for loaded rows the code column
                // holds that value.
                Bill_Items_GV.Rows[New_Row].Cells["itemcode_col"].Value = Purchases.compoundid.ToString();

                if (Versions.ProgramVersion.cost_control)
                {
                    // Under cost control, compoundid_col is "0" when the line's itemcompoundid
                    // equals its compoundid, and the itemcompoundid otherwise; without cost
                    // control it is always "0".
                    if (Purchases.itemcompoundid == Purchases.compoundid) Bill_Items_GV.Rows[New_Row].Cells["compoundid_col"].Value = "0";
                    else Bill_Items_GV.Rows[New_Row].Cells["compoundid_col"].Value = Purchases.itemcompoundid;
                }
                else Bill_Items_GV.Rows[New_Row].Cells["compoundid_col"].Value = "0";
                Bill_Items_GV.Rows[New_Row].Cells["unitid_col"].Value = Purchases.unitid.ToString();
                Bill_Items_GV.Rows[New_Row].Cells["item_col"].Value = Purchases.item.ToString();
                Bill_Items_GV.Rows[New_Row].Cells["unit_col"].Value = Purchases.unit.ToString();
                Bill_Items_GV.Rows[New_Row].Cells["quantity_col"].Value = Purchases.quantity.ToString();
                Bill_Items_GV.Rows[New_Row].Cells["price_col"].Value = Purchases.price.ToString();
                Bill_Items_GV.Rows[New_Row].Cells["discount_col"].Value =
                    Purchases.discountprcnt.ToString();
                // The line total is rebuilt from price, discount and quantity, rounded to 2
                // places: price 20, discount 10 and quantity 3 give 20 × 0.9 × 3 = 54.
                Bill_Items_GV.Rows[New_Row].Cells["sum_col"].Value = Math.Round((Purchases.price *
                                                                                  (1 -
                                                                                   Purchases.discountprcnt/
                                                                                   100)*Purchases.quantity), 2)
                                                                         .ToString();


                Bill_Items_GV.Rows[New_Row].Cells["stock_col"].Value = Purchases.stock.ToString();
                Bill_Items_GV.Rows[New_Row].Cells["stockid_col"].Value = Purchases.stockid.ToString();
                Bill_Items_GV.Rows[New_Row].Cells["netprice"].Value = Purchases.netprice.ToString();
                Bill_Items_GV.Rows[New_Row].Cells["unitnetprice"].Value = Purchases.unitnetprice.ToString();
                Bill_Items_GV.Rows[New_Row].Cells[VAT_Col.Name].Value = Purchases.VAT.ToString();
                Bill_Items_GV.Rows[New_Row].Cells[VAT_Value_Col.Name].Value = Purchases.VAT_Value.ToString();
                Bill_Items_GV.Rows[New_Row].Cells["expiring_col"].Value = Purchases.expiring;
                if (Purchases.expiring)
                    Bill_Items_GV.Rows[New_Row].Cells["expiredate_col"].Value = Purchases.expiredate.ToString();

                // to indicate if the row was newly added to bill
                Bill_Items_GV.Rows[New_Row].Cells["newly_added"].Value = Purchases.Edited;
            }
            countItems();
            bill_date.Value = pro.edate;
            // Stored billsum is the net total, so the gross is recovered as billsum + substracted
            // − added − Total_VAT: 105 + 10 − 5 − 10 = 100. total_calc then rebuilds the net as
            // 100 − 10 + 5 + 10 = 105.
            bill_sum.Text = ((pro.billsum + pro.substracted) - pro.added - pro.Total_VAT).ToString();

            substracted.Text = pro.substracted.ToString();
            adds.Text = pro.added.ToString();
            Total_VAT.Text = pro.Total_VAT.ToString();
            notes.Text = pro.notes.ToString();

            if (pro.Custid != 0)
            {
                customers c = new customers();
                custname.Text = c.GetcustomerName(pro.Custid);
            }
            else
            {
                // No stored customer means a cash return: cashsale is set false so changewithcash
                // flips it to true, the F9 and F11 hints are hidden, and the stored bank is
                // selected.
                cashsale = false;
                changewithcash();
                cash_f9_label.Visible = false;
                Cashf9_label.Visible = false;
                label30.Visible = false;
                label31.Visible = false;
                bankid.Text = pro.bankid.ToString();
            }

            mndobid.Text = pro.MndobId.ToString();
            billno_txt.Text = pro.Processno.ToString();
            bill_no.Text = pro.reversebillno.ToString();
            // Takes the number from the stored record, so a save updates this return instead of
            // creating a new one.
            ReverseNo = pro.Processno;
            custname.Enabled = false;
            bill_no.Enabled = false;
            serach_custs.Enabled = false;
            CloseForm = true;
        }

        #endregion

        #region items change process

        // this func is used when select on item from the items list to set itemslist varible to the selected item

        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null when nothing is selected, so ToString throws; the
                // exception is swallowed and idlist keeps its previous value, which the check
                // below then filters out.
                int.TryParse(itemslist.SelectedValue.ToString(), out idlist);
            }
            catch
            {
            }

            // Both conditions must hold before the item is loaded; otherwise the entry fields for
            // price, units and note are cleared.
            if (idlist != 0 && itemslist.SelectedIndex != -1)
            {
                items i = new items();
                item item = i.GetItem(idlist);
                ItemNotelabel.Text = item.item_note;
                if (item.compound) itemCompoundID = item.compoundid; else itemCompoundID = 0;

                if (item.VAT) VAT = item.VAT_Value;
                else VAT = 0;

                // Fills the unit combos from the item in array order, which GetUnitPrice depends
                // on when indexing units.
                units = item.units;
                unitname.Items.Clear();
                unitid.Items.Clear();
                foreach (itemunit itemsunit in item.units)
                {
                    unitname.Items.Add(itemsunit.unitname);
                    unitid.Items.Add(itemsunit.unitid);
                }
                // With a single unit or a unitstype of 0, the unit box is locked on the first
                // unit; otherwise it opens on the item's default unit. Either way unitid's change
                // handler fires and GetUnitPrice fills in the price.
                if (item.unitstype == 0 || unitname.Items.Count == 1)
                {
                    unitname.Enabled = false;
                    unitid.SelectedIndex = 0;
                }
                else
                {
                    unitname.Enabled = true;
                    unitid.Text = item.dunitid.ToString();
                }
                // The expiry or serial box is usable only for items that track it; Addable,
                // repeatedserial and additemtobill all branch on this Enabled state.
                expiredate.Enabled = item.expiring;


                // An item tracked by serial number is returned one piece at a time, so the
                // quantity is fixed at 1 and the sum is computed right away.
                if (item.expiring && Versions.ProgramVersion.SerialNumber)
                {
                    quantitytxt.Text = "1";
                    quantitytxt.Enabled = false;
                    calc();
                }
                else quantitytxt.Enabled = true;
            }
            else
            {
                itemslist.ResetText();
                price.ResetText();
                unitname.Items.Clear();
                unitid.Items.Clear();
                unitname.Enabled = true;
                ItemNotelabel.ResetText();
            }
        }

        // this func is to set the unitid combobox index to the same index on the unitname combobox
        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two unit combos hold matching lists. Setting one index fires the other's
            // handler, which sets the same index back without raising a further change.
            unitid.SelectedIndex = unitname.SelectedIndex;
        }


        // this func is to set the unitname combobox index to the same index on the unitid combobox
        private void unitid_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitname.SelectedIndex = unitid.SelectedIndex;

            // GetUnitPrice first applies the price mode. If the item came from the returnable
            // list, that price is then replaced by the sale bill's net price, converted to the
            // chosen unit.
            if (unitid.SelectedIndex != -1)
            {
                GetUnitPrice();
                if (Retrun_itemcode == idlist)
                {
                    if (unitid.Text != Retrun_unitid.ToString())
                    {
                        units u = new units();

                        // The price is scaled by the ratio of the GetUnitQ factors: a net price of
                        // 60 for a unit with factor 12, switched to a unit with factor 1, becomes
                        // 60 / 12 × 1 = 5.
                        double Gprice = (Retrun_Netprice/u.GetUnitQ(Retrun_unitid));
                        Gprice *= u.GetUnitQ(int.Parse(unitid.Text));

                        price.Text = Math.Round(Gprice, 2).ToString();
                    }
                    else
                    {
                        price.Text = Math.Round(Retrun_Netprice, 2).ToString();
                    }
                }
            }
        }


        // there is three modes of prices 0,1,2 and this function is to get the right price for the item unit by the price mode
        private void GetUnitPrice()
        {
            // Modes 0 to 3 show the unit's price, hprice, tprice or custprice with no discount.
            // Modes 4 to 6 show custprice together with the discount that brings it down to price,
            // hprice or tprice.
            if (Price_Mode == 0)
            {
                price.Text = units[unitid.SelectedIndex].price.ToString();
                item_discount_prcnt.Text = "0";
            }

            else if (Price_Mode == 1)
            {
                price.Text = units[unitid.SelectedIndex].hprice.ToString();
                item_discount_prcnt.Text = "0";
            }
            else if (Price_Mode == 2)
            {
                price.Text = units[unitid.SelectedIndex].tprice.ToString();
                item_discount_prcnt.Text = "0";
            }
            else if (Price_Mode == 3)
            {
                price.Text = units[unitid.SelectedIndex].custprice.ToString();
                item_discount_prcnt.Text = "0";
            }
            else if (Price_Mode == 4)
            {
                price.Text = (units[unitid.SelectedIndex].custprice).ToString();
                // Example for mode 4: custprice 50 and price 40 give a discount of 100 − 40 / 50 ×
                // 100 = 20 percent.
                item_discount_prcnt.Text =
                    (100 - (units[unitid.SelectedIndex].price/units[unitid.SelectedIndex].custprice)*100).ToString();
            }
            else if (Price_Mode == 5)
            {
                price.Text = (units[unitid.SelectedIndex].custprice).ToString();
                item_discount_prcnt.Text =
                    (100 - (units[unitid.SelectedIndex].hprice/units[unitid.SelectedIndex].custprice)*100).ToString();
            }
            else if (Price_Mode == 6)
            {
                price.Text = (units[unitid.SelectedIndex].custprice).ToString();
                item_discount_prcnt.Text =
                    (100 - (units[unitid.SelectedIndex].tprice/units[unitid.SelectedIndex].custprice)*100).ToString();
            }

            // A positive discount is rounded to 2 places; zero, negative or unparsable text clears
            // the box so Addable and additemtobill see an empty, then "0", discount.
            double x = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out x);
            if (x > 0)
                item_discount_prcnt.Text = Math.Round(x, 2).ToString();
            else
                item_discount_prcnt.ResetText();

            // Recomputes the line sum from the new price and discount.
            calc();
        }

        #endregion

        #region Add items to bill proccess

        // this func is to add item to bill on button click
        private void savecompontent_Click(object sender, EventArgs e)
        {
            // The <<< button and F3 both go through AddToBill.
            AddToBill();
        }

        // this func is to add item to bill on button click
        private void Expire_label_Click(object sender, EventArgs e)
        {
            // Serial entry opens only for items tracking serials and only after the usual line
            // checks pass; the dialog starts with no serials.
            if (!expiredate.Enabled)
                return;
            if (!check_addtobill())
                return;
            Serials_entry se = new Serials_entry(false, false, new string[]{});
            se.ShowDialog();
            // Serials_entry.Serials holds whatever the dialog collected, and treatSerials adds one
            // grid line per accepted serial.
            treatSerials();
        }

        /// <summary>
        /// Tries each serial in Serials_entry.Serials by placing it in the expiry box and running
        /// repeatedserial. Accepted serials become lines through additemtobill, and rejected ones
        /// are collected for a second pass.
        /// </summary>
        private void treatSerials()
        {
            if (Serials_entry.Serials.Length != 0)
            {
                string[] serials = new string[0];
                for (int i = 0; i < Serials_entry.Serials.Length; i++)
                {
                    expiredate.Text = Serials_entry.Serials[i];
                    if (repeatedserial())
                    {
                        Array.Resize(ref serials, serials.Length + 1);
                        serials[serials.Length - 1] = Serials_entry.Serials[i];
                    }
                    else
                    {
                        additemtobill();
                    }
                }

                // Rejected serials reopen the dialog prefilled with them, and this method runs
                // again on the new list. Entry fields are cleared only once a pass has no
                // rejections; an empty list does nothing.
                if (serials.Length != 0)
                {
                    MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " صحيح");
                    Serials_entry se = new Serials_entry(false, false, serials);
                    se.ShowDialog();
                    treatSerials();
                }
                else
                    clearAfterAdd();
            }
        }

        // this func is to check all that is needed to add las item for bill data fill
        private bool check_addtobill()
        {
            // Checks in order item, quantity, unit, price and stock, stopping at the first failure
            // with a message and focus on that field. Unparsable quantity or price text counts as
            // 0 and is rejected.
            if (itemslist.SelectedIndex == -1 || itemslist.Text == "")
            {
                MessageBox.Show("اختر صنف أولاً");
                itemslist.Focus();

                // When items come only from the returnable list, focus goes to the select button
                // instead of the locked item list.
                if (GeneralSetting.Settings.Sales_retrun_item_select || Versions.ProgramVersion.cost_control)
                    select_item.Focus();
                return false;
            }
            double x = 0;
            double.TryParse(quantitytxt.Text.ToString(), out x);
            if (x == 0)
            {
                MessageBox.Show("ادخل الكمية");
                quantitytxt.ResetText();
                quantitytxt.Focus();
                return false;
            }
            if (unitname.SelectedIndex == -1)
            {
                MessageBox.Show("اختر وحدة أولاً");
                unitname.Focus();
                return false;
            }

            double x1 = 0;
            double.TryParse(price.Text.ToString(), out x1);
            if (x1 == 0)
            {
                MessageBox.Show("ادخل سعر الوحدة");
                price.ResetText();
                price.Focus();
                return false;
            }

            if (stockid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار مخزن اولاً");
                stock.Focus();
                return false;
            }
            return true;
        }

        // this func is to add the item to purchasing list by (addable) or not by using the message box
        private void AddToBill()
        {
            if (!check_addtobill())
                return;
            // For items tracking expiry or serial, repeatedserial must approve the entered value
            // before the line is added.
            if (expiredate.Enabled)
            {
                if (repeatedserial())
                {
                    expiredate.Focus();
                    MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " صحيح");
                    return;
                }
            }
            // Entry fields are cleared only when a line was actually added or merged; a refusal
            // keeps them for correction.
            if (additemtobill())
                clearAfterAdd();
        }

        /// <summary>
        /// Writes the entry row into the grid, either as a new row or merged into a matching one,
        /// and updates Total_VAT and bill_sum. It returns false when the quantity cap, unit
        /// rounding or merge prompt is refused.
        /// </summary>
        private bool additemtobill()
        {
            {
                // this sub func is used in when addable is false it s used by adding the thing to where it s already added

                if (item_discount_prcnt.Text == "") item_discount_prcnt.Text = "0";


                if (!Q_allowed()) return false;
                items ii = new items();
                double qq = 0;
                double.TryParse(quantitytxt.Text.ToString(), out qq);
                // When a non-default unit is used and the default unit has classid 4, the quantity
                // is rounded so it converts to whole default units. With factors 1 for the chosen
                // unit and 2.5 for the default, 6 becomes round(6 / 2.5) = 2 default units, which
                // is 2 × 2.5 = 5 chosen units.
                if (GeneralSetting.Settings.AreaMiterSquareAdjustingToInt)
                {
                    int defaultunitid = ii.GetItem_DunitID(idlist);
                    if (defaultunitid.ToString() != unitid.Text.ToString())
                    {
                        units uu = new units();
                        if (uu.getunit(defaultunitid).classid == 4)
                        {
                            double vQ = uu.GetUnitQ(int.Parse(unitid.Text));
                            double vQd = uu.GetUnitQ(defaultunitid);
                            double va = Math.Round((vQ*qq)/vQd, 0);
                            va = Math.Round((va*vQd)/vQ, 3);
                            // If the rounded quantity differs, the user confirms; No cancels the
                            // add, and Yes writes the new quantity and recomputes the sum.
                            if (va != qq)
                            {
                                DialogResult r =
                                    MessageBox.Show(
                                        "سيتم تعديل الكمية الى  " + va +
                                        " لتتوافق مع الوحدة الافتراضية\nهل تريد الاستمرار", "تنبيه !!!!",
                                        MessageBoxButtons.YesNo);
                                if (r == DialogResult.No)
                                    return false;
                                quantitytxt.Text = va.ToString();
                                calc();
                                qq = va;
                            }
                        }
                    }
                }


                int z = 0;
                double per = 0;
                double.TryParse(item_discount_prcnt.Text.ToString(), out per);
                double pri = 0;
                double.TryParse(price.Text.ToString(), out pri);

                double sum1 = 0;
                double.TryParse(sum.Text.ToString(), out sum1);

                // Unit net price after the line discount, rounded to 2 places: 20 at 10 percent
                // gives 18. It is the base for the line's VAT.
                double netprce = Math.Round(((pri/100)*(100 - per)), 2);
                // Addable returns true when no row matches; when one does, z receives that row's
                // index.
                if (Addable(out z)) // to add item to list
                {
                    int rowIndex = Bill_Items_GV.Rows.Count;
                    Bill_Items_GV.Rows.Add();
                    // Cells are written as text by column name; ps(), Addable, bst and the edit
                    // button all parse them back from these strings.
                    Bill_Items_GV.Rows[rowIndex].Cells["itemcode_col"].Value = idlist.ToString();
                    Bill_Items_GV.Rows[rowIndex].Cells["unitid_col"].Value = unitid.Text.ToString();
                    Bill_Items_GV.Rows[rowIndex].Cells["item_col"].Value = itemslist.Text.ToString();
                    Bill_Items_GV.Rows[rowIndex].Cells["unit_col"].Value = unitname.Text.ToString();
                    Bill_Items_GV.Rows[rowIndex].Cells["quantity_col"].Value = qq.ToString();
                    Bill_Items_GV.Rows[rowIndex].Cells["price_col"].Value = pri.ToString();
                    Bill_Items_GV.Rows[rowIndex].Cells["discount_col"].Value = per.ToString();
                    Bill_Items_GV.Rows[rowIndex].Cells["sum_col"].Value = sum1.ToString();
                    Bill_Items_GV.Rows[rowIndex].Cells["stock_col"].Value = stock.Text.ToString();
                    Bill_Items_GV.Rows[rowIndex].Cells["stockid_col"].Value = stockid.Text.ToString();
                    Bill_Items_GV.Rows[rowIndex].Cells["netprice"].Value =
                        (Math.Round(((pri/100)*(100 - per)), 2)).ToString();

                    if (expiredate.Enabled)
                    {
                        Bill_Items_GV.Rows[rowIndex].Cells["expiredate_col"].Value = expiredate.Text.ToString();
                    }
                    else
                    {
                        Bill_Items_GV.Rows[rowIndex].Cells["expiredate_col"].Value = "";
                    }
                    int serialcode = 0;
                    // expiring_col holds a bool, not text; repeatedserial, bst, ps() and the edit
                    // button cast it straight to bool.
                    Bill_Items_GV.Rows[rowIndex].Cells["expiring_col"].Value = expiredate.Enabled;

                    stocks stocks = new stocks();
                    // The hidden unit cost comes from the compound cost under cost control, from
                    // the car's cost when a serial code is known in the cars edition, and
                    // otherwise from the item's net price. In every case the cost is looked up for
                    // the branch of the selected stock.
                    if (Versions.ProgramVersion.cost_control && itemCompoundID != 0)
                        Bill_Items_GV.Rows[rowIndex].Cells["unitnetprice"].Value = ii.GetcompoundCost(itemCompoundID, stocks.GetstockBranchID(int.Parse(stockid.Text)));
                    else if (Versions.ProgramVersion.CarsSystem && expiredate.Enabled && ii.ASerialCode(expiredate.Text, out serialcode))
                    {
                        Bill_Items_GV.Rows[rowIndex].Cells["unitnetprice"].Value =
                            ii.GetCarCost(serialcode);
                    }
                    else
                        Bill_Items_GV.Rows[rowIndex].Cells["unitnetprice"].Value =
                            ii.GetItemNetprice(idlist, stocks.GetstockBranchID(int.Parse(stockid.Text.ToString())));

                  // Stored as text so the edit button and ps() can parse it back into
                  // itemCompoundID or compoundid.
                  Bill_Items_GV.Rows[rowIndex].Cells["compoundid_col"].Value = itemCompoundID.ToString();

                    double Added_vat = 0;
                    // Line VAT is net × quantity / 100 × rate, rounded to 2 places: net 18,
                    // quantity 5 and rate 15 give 13.5.
                    if (VAT > 0)
                    {
                        Added_vat = Math.Round(netprce*qq/100*VAT, 2);
                        Bill_Items_GV.Rows[rowIndex].Cells[VAT_Col.Name].Value = VAT.ToString();
                        Bill_Items_GV.Rows[rowIndex].Cells[VAT_Value_Col.Name].Value = Added_vat.ToString();
                    }
                    else
                    {
                        Bill_Items_GV.Rows[rowIndex].Cells[VAT_Col.Name].Value = "0";
                        Bill_Items_GV.Rows[rowIndex].Cells[VAT_Value_Col.Name].Value = "0";
                    }


                    // Marks the row as touched in this session, and ps() sends the flag as Edited.
                    Bill_Items_GV.Rows[rowIndex].Cells["newly_added"].Value = true;
                    Bill_Items_GV.Rows[rowIndex].Selected = true;

                    // Scrolls the new row into view.
                    Bill_Items_GV.FirstDisplayedScrollingRowIndex = rowIndex;

                    double cpxtotal_VAT = 0;
                    double.TryParse(Total_VAT.Text.ToString(), out cpxtotal_VAT);

                    // Changing Total_VAT, and bill_sum just below, fires total_calc, so the net
                    // total refreshes without an explicit call.
                    Total_VAT.Text = Math.Round((Added_vat + cpxtotal_VAT), 2).ToString();


                    double cpx = 0;
                    double.TryParse(bill_sum.Text.ToString(), out cpx);
                    bill_sum.Text = (cpx + sum1).ToString();
                    countItems();
                }
                else
                {
                    // A matching row exists, so the user chooses whether to add the new quantity
                    // onto it; No returns false and leaves the entry fields untouched.
                    DialogResult r =
                        MessageBox.Show(
                            "تم اضافةهذا الصنف من قبل\nهل تريد اضافة هذه الكيمة الى الصنف المضاف ", "تاكيد الاضافة",
                            MessageBoxButtons.YesNo);
                    if (r == DialogResult.Yes)
                    {
                        // qq and sum1 become the row's combined quantity and total, for example 2
                        // + 3 = 5 units and 36 + 54 = 90.
                        qq += double.Parse(Bill_Items_GV.Rows[z].Cells["quantity_col"].Value.ToString());
                        Bill_Items_GV.Rows[z].Cells["quantity_col"].Value = qq.ToString();

                        sum1 += double.Parse(Bill_Items_GV.Rows[z].Cells["sum_col"].Value.ToString());
                        Bill_Items_GV.Rows[z].Cells["sum_col"].Value = sum1.ToString();
                        Bill_Items_GV.Rows[z].Cells["newly_added"].Value = true;

                        // The row's VAT is recomputed on the combined quantity, and Total_VAT is
                        // adjusted by the difference from the old value so it is not counted
                        // twice.
                        double Old_vat = double.Parse(Bill_Items_GV.Rows[z].Cells[VAT_Value_Col.Name].Value.ToString());

                        double Added_vat = 0;
                        if (VAT > 0)
                        {
                            Added_vat = Math.Round(netprce*qq/100*VAT, 2);
                            Bill_Items_GV.Rows[z].Cells[VAT_Col.Name].Value = VAT.ToString();
                            Bill_Items_GV.Rows[z].Cells[VAT_Value_Col.Name].Value = Added_vat.ToString();
                        }
                        else
                        {
                            Bill_Items_GV.Rows[z].Cells[VAT_Col.Name].Value = "0";
                            Bill_Items_GV.Rows[z].Cells[VAT_Value_Col.Name].Value = "0";
                        }

                        Bill_Items_GV.Rows[z].Selected = true;
                        Bill_Items_GV.FirstDisplayedScrollingRowIndex = z;

                        double cpxtotal_VAT = 0;
                        double.TryParse(Total_VAT.Text.ToString(), out cpxtotal_VAT);

                        Total_VAT.Text = Math.Round((Added_vat + cpxtotal_VAT - Old_vat), 2).ToString();


                        // sum1 is read again from the entry box so bill_sum rises only by the
                        // newly entered amount, 54 in the example above, not by the combined 90.
                        // qq is reused here to hold the current bill sum.
                        double.TryParse(sum.Text.ToString(), out sum1);
                        double.TryParse(bill_sum.Text.ToString(), out qq);
                        bill_sum.Text = (qq + sum1).ToString();
                        countItems();
                    }
                    else
                        return false;
                }
            }
            return true;
        }

        private void clearAfterAdd()
        {
            // After an edit, barcode or returnable pick narrowed the item list to one item, the
            // full list is reloaded before the fields are reset.
            if (refill)
            {
                fill("");
                refill = false;
            }
            nomode();
        }


        // this func is to count the items on the bill
        private void countItems()
        {
            // The grid cannot add rows itself, so the row count equals the number of return lines.
            items_count.Text = Bill_Items_GV.Rows.Count.ToString();
        }

        // this func is used to check the available Q to sale
        private bool Q_allowed()
        {


            // The cap applies only while the current item came from the returnable list. Both
            // sides are converted with GetUnitQ, so returnable 2 units of factor 12 allow 24
            // pieces, and entering 30 of factor 1 is refused.
            if (Retrun_itemcode == idlist)
            {
                units u = new units();
                if (double.Parse(quantitytxt.Text) * u.GetUnitQ(int.Parse(unitid.Text)) >
                    Retrun_Q*u.GetUnitQ(Retrun_unitid))
                {
                    MessageBox.Show("الكمية المرتجعة اكبر من الكمية المسموح بارتجاعها");
                    quantitytxt.Focus();
                    return false;
                }
            }
            return true;
        }



        // this func is uesd to let the dgv contain the row addable
        private bool Addable(out int rowIndex)
        {
            // Looks for a row with the same item code, stock, price text, unit, discount text and,
            // for tracked items, the same expiry or serial. The comparison is on text, so "20" and
            // "20.0" do not match. On a match it selects the row, returns false and outputs its
            // index; otherwise it returns true with index 0.
            int rowscount = Bill_Items_GV.Rows.Count;
            for (int x = 0; x < rowscount; x++)
            {
                if (idlist.ToString() == Bill_Items_GV.Rows[x].Cells["itemcode_col"].Value.ToString())
                {
                    if (stockid.Text.ToString() == Bill_Items_GV.Rows[x].Cells["stockid_col"].Value.ToString())
                    {
                        if (price.Text.ToString() == Bill_Items_GV.Rows[x].Cells["price_col"].Value.ToString())
                        {
                            if (unitid.Text.ToString() == Bill_Items_GV.Rows[x].Cells["unitid_col"].Value.ToString())
                            {
                                if (item_discount_prcnt.Text.ToString() ==
                                    Bill_Items_GV.Rows[x].Cells["discount_col"].Value.ToString())
                                {
                                    if (expiredate.Enabled)
                                    {
                                        if (expiredate.Text ==
                                            Bill_Items_GV.Rows[x].Cells["expiredate_col"].Value.ToString())
                                        {
                                            Bill_Items_GV.Rows[x].Selected = true;
                                            Bill_Items_GV.FirstDisplayedScrollingRowIndex = x;
                                            rowIndex = x;
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        Bill_Items_GV.Rows[x].Selected = true;
                                        Bill_Items_GV.FirstDisplayedScrollingRowIndex = x;
                                        rowIndex = x;
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            rowIndex = 0;
            return true;
        }


        private bool repeatedserial()
        {
            // With the box disabled this reports true. AddToBill and Expire_label_Click call it
            // only while the box is enabled.
            if (!expiredate.Enabled)
                return true;

            {
                items i = new items();
                if (Sale_Stock.Serialing_Items)
                {
                    // In serial mode a serial already present on any tracked row of the grid is
                    // refused.
                    int rowc = Bill_Items_GV.Rows.Count;
                    for (int x = 0; x < rowc; x++)
                    {
                        bool control = (bool) Bill_Items_GV.Rows[x].Cells["expiring_col"].Value;
                        if (control)
                            if (expiredate.Text == Bill_Items_GV.Rows[x].Cells["expiredate_col"].Value.ToString())
                            {
                                MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " غير مكرر");
                                return true;
                            }
                    }
                    int serialcode = 0;
                    // For a serial known to the system, it is accepted when
                    // GetItem_Stock_Expires_AnyStock gives 0 for this item. Otherwise it is
                    // accepted only while editing a return that ASerialCode_saleRetrun links it
                    // to. An unknown serial falls through and is accepted.
                    if (i.ASerialCode(expiredate.Text, out serialcode))
                    {
                        if (i.GetItem_Stock_Expires_AnyStock(idlist, serialcode) == 0) return false;
                        if (ReverseNo > 0 && i.ASerialCode_saleRetrun(serialcode, idlist, ReverseNo))
                        {
                            return false;
                        }
                        else
                        {
                            MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " غير مكرر");
                            return true;
                        }
                        
                    }
                }
                else
                {
                    // In expiry mode the text must pass Sale_Stock.FormatedExpireDate. When a sale
                    // bill number is given or CustRetrunBillNo is on, the expiry must also have a
                    // code for this item, or it is refused.
                    if(!Sale_Stock.FormatedExpireDate(expiredate.Text))
                    {
                        MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " بطريقة صحيحة");
                        return true;
                    }
                    int RND = 0;
                    int.TryParse(bill_no.Text.ToString(), out RND);
                    if ((RND != 0 || GeneralSetting.Settings.CustRetrunBillNo) && i.GetExpireCode(idlist, expiredate.Text) == 0)
                    {
                        MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " بطريقة صحيحة");
                        return true;
                    }
                }
                return false;
            }
        }

        // this func is to after adding the item to bill fill the field of the entry item with 0 or empty and search box with ""
        private void nomode()
        {
            // to reset the fields of the addition item

            quantitytxt.ResetText();
            // Clears the entry row and the returnable snapshot after a line is added or the bill
            // number is cleared.
            unitid.Items.Clear();
            unitname.Items.Clear();
            price.ResetText();
            item_discount_prcnt.ResetText();
            sum.ResetText();
            expiredate.ResetText();
            ItemNotelabel.ResetText();

        // to reset for the retrun
            Retrun_itemcode = 0;
            Retrun_unitid = 0;
            Retrun_itemname = "";
            Retrun_exipredate = "";
            Retrun_Netprice = 0;
            Retrun_Q = 0;
            itemCompoundID = 0;

            // idlist is zeroed before the selection is cleared. The selection change then throws
            // inside the handler's try, idlist stays 0, and the handler takes its reset branch.
            idlist = 0;
            itemslist.SelectedIndex = -1;
            itemslist.ResetText();
            
            // Focus returns to the returnable picker when that is the only way to add items;
            // otherwise it goes to the control for the current formMode.
            if (GeneralSetting.Settings.Sales_retrun_item_select)
            {
                select_item.Focus();
            }else{
            // setting the focus
            if (formMode == 1)
            {
                if (GeneralSetting.Settings.resetSearchTextWithAdding)
                    searchitems.ResetText();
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
            }}
        }

        #endregion

        #region Bill_Items_GV treatments

        // to edit or delete the item from the list
        private void purchasesGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers give index −1 and are ignored; only the edit and del button
            // columns act.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // Edit moves the row back into the entry fields, subtracts its sum and VAT from
                // the totals and removes it, so adding again puts the corrected line back.
                if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "edit")
                {
                    string itemName = Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString();
                    string _itemcode = Bill_Items_GV.Rows[e.RowIndex].Cells["itemcode_col"].Value.ToString();
                    itemslist.Text = itemName;
                    int _idlist = int.Parse(_itemcode.ToString());
                    // If the item is not in the current list, the list is reloaded with just that
                    // item and refill is set so clearAfterAdd restores the full list later.
                    if (itemslist.SelectedIndex == -1 || _idlist != idlist)
                    {
                        Console.Beep();
                        searchitems.ResetText();
                        items ii = new items();
                        DataSet ds = ii.GetSearchedItemDS(_idlist);
                        itemslist.DataSource = ds.Tables[0];
                        itemslist.DisplayMember = "itemname";
                        itemslist.ValueMember = "itemcode";
                        itemslist.Text = itemName.ToString();
                        refill = true;
                        idlist = _idlist;
                    }

                    // Setting the unit fires GetUnitPrice, which overwrites price and discount;
                    // the row's own price, discount and sum are written after it, so they win.
                    unitid.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["unitid_col"].Value.ToString();
                    quantitytxt.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["quantity_col"].Value.ToString();
                    price.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["price_col"].Value.ToString();
                    item_discount_prcnt.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["discount_col"].Value.ToString();
                    sum.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString();
                    stockid.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["stockid_col"].Value.ToString();
                    // The row's bool decides whether the expiry box is usable and whether its
                    // stored text is restored.
                    expiredate.Enabled = (bool) Bill_Items_GV.Rows[e.RowIndex].Cells["expiring_col"].Value;
                    if (expiredate.Enabled)
                        expiredate.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["expiredate_col"].Value.ToString();

                    //to support Costs compound
                    int.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["compoundid_col"].Value.ToString(), out itemCompoundID);

                    // to recalc the tot_sum & sum
                    double Xt_sums = 0;
                    double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out Xt_sums);
                    double Xt_VAT = 0;
                    double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells[VAT_Value_Col.Name].Value.ToString(), out Xt_VAT);

                    double cpRxt_VAT = 0;
                    double.TryParse(Total_VAT.Text.ToString(), out cpRxt_VAT);
                    // Subtracting the row's VAT and sum changes Total_VAT and bill_sum, and each
                    // change refreshes the net total through total_calc.
                    Total_VAT.Text = Math.Round((cpRxt_VAT - Xt_VAT), 2).ToString();

                    double cpxt_sums = 0;
                    double.TryParse(bill_sum.Text.ToString(), out cpxt_sums);
                    bill_sum.Text = Math.Round((cpxt_sums - Xt_sums), 2).ToString();
                    Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                    countItems();
                }

                    // to edit or delete the item from the list
                else if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "del")
                {
                    // Delete asks for confirmation, then takes the row's sum and VAT off the
                    // totals before removing it.
                    DialogResult r = MessageBox.Show(
                        "هل تريد حذف هذاالصنف من الفاتورة\n" +
                        Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value, "تاكيد حذف الصنف من الفاتورة",
                        MessageBoxButtons.YesNo);
                    if (r == DialogResult.Yes) // to delete the item
                    {
                        double x = 0;
                        double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out x);
                        double y = 0;
                        double.TryParse(bill_sum.Text.ToString(), out y);

                        double Xt_VAT = 0;
                        double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells[VAT_Value_Col.Name].Value.ToString(), out Xt_VAT);

                        double cpRxt_VAT = 0;
                        double.TryParse(Total_VAT.Text.ToString(), out cpRxt_VAT);
                        Total_VAT.Text = Math.Round((cpRxt_VAT - Xt_VAT), 2).ToString();

                        bill_sum.Text = Math.Round((y - x), 2).ToString();
                        Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                        countItems();
                    }
                }
            }
        }

        #endregion

        #region neccessary controls and fuctions

        // this func is used when changing the customer from the combobox
        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedValue throws on ToString, so custid falls back to 0.
                int.TryParse(custname.SelectedValue.ToString(), out custid);
            }
            catch
            {
                custid = 0;
            }

            int saleBillNo = 0;
            int.TryParse(bill_no.Text.ToString(), out saleBillNo);
            // Clears the sale bill number when it is empty or belongs to a different customer than
            // the one just chosen, so a saved return never pairs a bill with another customer.
            if (saleBillNo == 0)
            {
                bill_no.ResetText();
            }
            else
            {
                SalesRetrun s = new SalesRetrun();
                if (custid != s.getcustidbybillno(saleBillNo))
                    bill_no.ResetText();
            }
        }

        /////////////////////////////////// this function is to enter only numbers to textbox

        private void Numbers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                String txt = ((TextBox) sender).Text.ToString();
                foreach (var c1 in txt)
                {
                    if (c1.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
                }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                // do nothing
                e.Handled = false;
            }
            else // any non-numeric character should be handled
            {
                e.Handled = true;
                // user typed a nondigit, don't add it to your textbox
            }
        }

        /// <summary>
        /// Used by price, line discount and the bill discount and addition percentages. It works
        /// like the numeric filter but also refuses typing once two digits follow the dot: in
        /// "12.34" the dot sits at length − 3, so any key except backspace is blocked.
        /// </summary>
        private void discount_prcnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            String txt = ((TextBox) sender).Text.ToString();
            int t = txt.LastIndexOf('.');
            if ((t == (txt.Length - 3)) && txt.Length > 2 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar.ToString() == ".")
                {
                    foreach (var c1 in txt)
                    {
                        if (c1.ToString() == ".")
                        {
                            e.Handled = true;
                            break;
                        }
                    }
                }
                else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                {
                    // do nothing
                    e.Handled = false;
                }
                else // any non-numeric character should be handled
                {
                    e.Handled = true;
                    // user typed a nondigit, don't add it to your textbox
                }
            }
        }

        // work on the sum or the item discount percenate

        private void discount_prcnt_TextChanged(object sender, EventArgs e)
        {
            // Clamps the discount to 0 to 100. At 100 the sum box is locked and cleared; below
            // that it is re-enabled unless manual entry is locked by the returnable-only or
            // cost-control settings.
            double x = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out x);
            if (x > 100)
            {
                item_discount_prcnt.Text = "100";
                item_discount_prcnt.SelectionStart = item_discount_prcnt.Text.Length;
                // to disable entry
                sum.Enabled = false;
                sum.ResetText();
            }
            else if (!GeneralSetting.Settings.Sales_retrun_item_select && !Versions.ProgramVersion.cost_control)
                sum.Enabled = true;

            if (x < 0)
            {
                item_discount_prcnt.Text = "0";
                item_discount_prcnt.SelectionStart = item_discount_prcnt.Text.Length;
            }

            // Recomputes only while the user is typing in this box, so values set by code do not
            // trigger calc.
            if (item_discount_prcnt.Focused)
                calc();
        }

        /// <summary>
        /// Tells rev_calc to solve for quantity when the sum is edited. It is set when the quantity
        /// box is emptied, and by rev_calc after it fills the quantity in.
        /// </summary>
        private bool calcQ = false;

        /// <summary>
        /// Typing a quantity recomputes the sum. An empty quantity sets calcQ so that a sum typed
        /// next derives the quantity.
        /// </summary>
        private void quantitytxt_TextChanged(object sender, EventArgs e)
        {
            if (quantitytxt.Focused)
            {
                calc();
                calcQ = false;
                if (quantitytxt.Text.Length == 0)
                    calcQ = true;
            }
        }

        /// <summary>
        /// Line sum = quantity × price / 100 × (100 − discount), rounded to 2 places. Quantity 3,
        /// price 20 and discount 10 give 3 × 0.2 × 90 = 54. Unparsable fields count as 0.
        /// </summary>
        private void calc()
        {
            double x = 0;
            double.TryParse(quantitytxt.Text.ToString(), out x);

            double y = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out y);
            y = 100 - y;

            double z = 0;
            double.TryParse(price.Text.ToString(), out z);

            double r = 0;
            r = Math.Round((x*(z/100)*y), 2);

            sum.Text = r.ToString();
        }

        /// <summary>
        /// Runs when the user types a line total and works backward to whichever field the state
        /// allows. Nothing changes if the typed total already equals calc's result.
        /// </summary>
        private void rev_calc()
        {
            double x = 0;
            double.TryParse(quantitytxt.Text.ToString(), out x);

            double y = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out y);
            y = 100 - y;

            double z = 0;
            double.TryParse(price.Text.ToString(), out z);

            double r = 0;
            double.TryParse(sum.Text.ToString(), out r);

            if (r != Math.Round((x*(z/100)*y), 2))
            {
                // With no quantity and a zero net price there is nothing to solve, so the sum is
                // cleared.
                if ((z/100)*y == 0 && x == 0)
                {
                    sum.ResetText();
                }
                else if (!(x != 0 || z == 0) || calcQ == true)
                {
                    x = Math.Round((r/((z/100)*y)), 3);
                    quantitytxt.Text = x.ToString();
                    calcQ = true;
                }
                else
                {
                    // With no discount, or a full one, the price becomes total / quantity, rounded
                    // to 3 places, and the discount is cleared.
                    if (y == 0 || y == 100)
                    {
                        z = r/x;
                        item_discount_prcnt.ResetText();
                        price.Text = Math.Round(z, 3).ToString();
                        calcQ = false;
                    }
                    else
                    {
                        // Otherwise zz = total / quantity. A zz above the price makes zz the new
                        // price with no discount. A lower zz sets the discount to (price − zz) /
                        // price × 100: price 20, quantity 3 and total 45 give zz 15 and a discount
                        // of 25.
                        double zz = r/x;
                        double z1 = 0;
                        double.TryParse(price.Text.ToString(), out z1);
                        double y1 = (((z1 - zz)/z1)*100);
                        if (zz > z1)
                        {
                            item_discount_prcnt.ResetText();
                            price.Text = Math.Round(zz, 2).ToString();
                            quantitytxt.Text = Math.Round((r/zz), 3).ToString();
                            calcQ = false;
                        }
                        else
                        {
                            if (Math.Round(y1, 3) == 100 || y == 0)
                            {
                                item_discount_prcnt.ResetText();
                                price.Text = Math.Round(zz, 3).ToString();
                                calcQ = false;
                            }
                            else
                            {
                                item_discount_prcnt.Text = Math.Round(y1, 3).ToString();
                                calcQ = false;
                            }
                        }
                    }
                }
            }
        }

        // recalaculations
        private void price_TextChanged(object sender, EventArgs e)
        {
            // Only user edits recompute. calc's own write to sum fires sum_TextChanged, but sum is
            // not focused, so rev_calc does not run.
            if (price.Focused)
                calc();
        }

        private void sum_TextChanged(object sender, EventArgs e)
        {
            if (sum.Focused)
                rev_calc();
        }


        /// <summary>
        /// Keeps the visible stock name and the hidden stock id on the same index.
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
        /// Net total = bill sum − discount + additions + VAT, rounded to 2 places: 100 − 10 + 5 +
        /// 15 = 110. The discount and addition percentages are then derived from the bill sum.
        /// </summary>
        private void total_calc()
        {
            double x = 0;
            double.TryParse(bill_sum.Text.ToString(), out x);

            double x1 = 0;
            double.TryParse(substracted.Text.ToString(), out x1);

            double x3 = 0;
            double.TryParse(adds.Text.ToString(), out x3);

            double VAT = 0;
            double.TryParse(Total_VAT.Text.ToString(), out VAT);

            end_sum.Text = Math.Round((x - x1 + x3) + VAT, 2).ToString();

            double x2 = Math.Round(((x1/x)*100), 2);
            double x4 = Math.Round(((x3/x)*100), 2);
            // A percentage box is not overwritten while focused, because its own TextChanged is
            // what changed the amount that led here.
            if (!bill_discountprcnt.Focused)
                bill_discountprcnt.Text = x2.ToString();
            if (!bill_add_prcnt.Focused)
                bill_add_prcnt.Text = x4.ToString();
        }

        /// <summary>
        /// A changed discount amount marks the bill for recalc_netprice at save, and the caret is
        /// kept at the end while typing.
        /// </summary>
        private void substracted_TextChanged(object sender, EventArgs e)
        {
            total_calc();
            substracted.SelectionStart = substracted.Text.Length;
            recalc = true;
        }

        /// <summary>
        /// Index into Sale_Stock.pricemodetxt and selector for GetUnitPrice, kept within 0 to 6.
        /// </summary>
        private int Price_Mode = 0;

        /// <summary>
        /// Moves to the next enabled price mode, used by F6. Mode 6 wraps to 0, and modes whose
        /// Sale_Stock switch is off are skipped by recursion. From 0 with only Total_Price on, mode
        /// 1 is skipped and 2 is chosen; with none on, the recursion runs through 6 and settles at
        /// 0, which has no check.
        /// </summary>
        private void Changeprice()
        {
            if (Sale_Stock.Multi_Price)
            {
                Price_Mode += 1;
                if (!(Price_Mode < 7))
                    Price_Mode = 0;

                if (Price_Mode == 1 && !Sale_Stock.Half_total_Price) Changeprice();
                else if (Price_Mode == 2 && !Sale_Stock.Total_Price) Changeprice();
                else if (Price_Mode == 3 && !Sale_Stock.CustPrice) Changeprice();
                else if (Price_Mode == 4 && !Sale_Stock.CustPrice_Partial_price_Precentage) Changeprice();
                else if (Price_Mode == 5 && !Sale_Stock.CustPrice_Partial_price_Precentage) Changeprice();
                else if (Price_Mode == 6 && !Sale_Stock.CustPrice_Partial_price_Precentage) Changeprice();
                        }
            else Price_Mode = 0;
            
                 price_mode_label.Text = Sale_Stock.pricemodetxt[Price_Mode];
                    
            // The price is refreshed only when a unit is selected, since GetUnitPrice indexes
            // units by that selection.
            if (unitid.SelectedIndex != -1)
            {
                GetUnitPrice();
            }
        }

        /// <summary>
        /// True for a cash return, with no customer and money paid from the chosen bank; false for
        /// a customer return. changewithcash flips it, so callers set the opposite value first.
        /// </summary>
        private bool cashsale = false;

        // this func is to change the Bill_Items_GV from cashsale and non-cashsale
        private void changewithcash()
        {
            // Flips between cash and customer returns and shows or hides the customer controls to
            // match. Switching to cash clears the selected customer and, unless
            // MarketCashInsteadOfCashier is set, clears and hides the mndob fields.
            cashsale = !cashsale;
            if (cashsale)
            {
                serach_custs.Visible = false;
                custname.Visible = false;
                custname.SelectedIndex = -1;
                cash_f9_label.Text = "مردودات مبيعات عملاء";
                if (!Versions.ProgramVersion.MarketCashInsteadOfCashier)
                {
                    mndobid.Visible = false;
                    mndob.Visible = false;
                    mndob.SelectedIndex = -1;
                    mndob_label.Visible = false;
                }
            }
            else
            {
                serach_custs.Visible = true;
                custname.Visible = true;
                cash_f9_label.Text = "مردودات مبيعات نقدية";
            }
        }

        #endregion

        #region enter and function keys treatments

        /// <summary>
        /// KeyPreview is on, so the form sees every key first. Keys are compared as KeyData
        /// strings, so a modified key such as Shift+F1, whose string is "F1, Shift", matches none
        /// of these branches.
        /// </summary>
        private void purchasing_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                // Enter in the search box or group list opens the item list. In the barcode box it
                // is left to barcode_KeyPress, and elsewhere it acts as Tab.
                if (searchitems.Focused)
                {
                    itemslist.Focus();
                    itemslist.DroppedDown = true;
                    Cursor.Current = Cursors.Default;
                }
                else if (sgroup.Focused)
                {
                    itemslist.Focus();
                    itemslist.DroppedDown = true;
                    Cursor.Current = Cursors.Default;
                }
                else if (!barcode.Focused) System.Windows.Forms.SendKeys.Send("{tab}");
            }
            else if (e.KeyData.ToString() == Keys.F1.ToString())
                SearchMode();
            else if (e.KeyData.ToString() == Keys.F2.ToString())
                ClassingMode();
            else if (e.KeyData.ToString() == Keys.F3.ToString())
                AddToBill();
            else if (e.KeyData.ToString() == Keys.F4.ToString())
            {
                // F4 moves focus to the save button before saving, so any field being edited loses
                // focus first.
                save.Focus();
                saves();
            }

            else if (e.KeyData.ToString() == Keys.F5.ToString() && !Sale_Stock.NOBarcode)
                BarCodeMode();
            else if (e.KeyData.ToString() == Keys.F6.ToString())
                Changeprice();
            else if (e.KeyData.ToString() == Keys.F7.ToString())
                ItemStartSearchMode();
            else if (e.KeyData.ToString() == Keys.F9.ToString() && Cashf9_label.Visible)
                changewithcash();

            else if (e.KeyData.ToString() == Keys.F11.ToString())
            {
                // F11 opens the customer's data when one is chosen, otherwise it focuses the
                // customer box. F12 does the same for the current item.
                if (custid != 0)
                {
                    // open custsupp info form
                    CustSupp_data cs = new CustSupp_data(custid, false);
                    cs.Show();
                }
                else
                {
                    custname.Focus();
                }
            }
            else if (e.KeyData.ToString() == Keys.F12.ToString())
            {
                if (idlist != 0)
                {
                    // open item info form

                    itemdata i = new itemdata(idlist);
                    i.Show();
                }
                else
                {
                    itemslist.Focus();
                }
            }
            else if (e.KeyData.ToString() == Keys.F8.ToString())
                Close();
        }

        /// <summary>
        /// Start-search mode clears the search text and leaves focus on the item list itself.
        /// </summary>
        private void ItemStartSearchMode()
        {
            formMode = 0;
            searchitems.Focus();
            searchitems.ResetText();
            itemslist.DroppedDown = false;
            itemslist.Focus();
        }

        /// <summary>
        /// The search and classing panels share the same space, so each mode shows one panel and
        /// hides the other before setting formMode.
        /// </summary>
        private void SearchMode()
        {
            search_panel.Visible = true;
            classing_panel.Visible = false;
            searchitems.Focus();
            formMode = 1;
        }

        private void ClassingMode()
        {
            search_panel.Visible = false;
            classing_panel.Visible = true;
            sdepart.Focus();
            formMode = 2;
        }

        private void BarCodeMode()
        {
            search_panel.Visible = true;
            classing_panel.Visible = false;
            barcode.ResetText();
            barcode.Focus();
            formMode = 3;
        }

        #endregion

        #region total account treatments

        /// <summary>
        /// Spreads the bill discount and additions over the lines now, which saving also does when
        /// recalc is set.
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

        #endregion

        #region saving the bill

        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }

        /// <summary>
        /// Validates in order: at least one line, a customer for customer returns, and a bank. Then
        /// the sale bill rules, returnable quantities, stock, shift and balance. Only after all of
        /// these does it build the CustProcess header and send it with the lines.
        /// </summary>
        private void saves()
        {
            // to save the bill
            if (Bill_Items_GV.Rows.Count == 0)
            {
                MessageBox.Show("لم يتم اضافة اصناف فى الفاتورة بعد");
                itemslist.Focus();
            }
            else if (!cashsale && (custid == 0 || custname.Text == "")) // to get the customer process id
            {
                MessageBox.Show("يرجى اختيار عميل اولا");
                custname.Focus();
            }
            else if (bankid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار خزينة اولا");
                bankname.Focus();
            }
            else
            {
                int R1 = 0;
                int.TryParse(bill_no.Text.ToString(), out R1);
                SalesRetrun sr = new SalesRetrun();
                // When CustRetrunBillNo is on, every return must name the sale bill it comes from.
                if (R1 == 0 && GeneralSetting.Settings.CustRetrunBillNo)
                {
                        MessageBox.Show("ادخل فاتورة البيع المرتجع منها");
                        bill_no.Focus();
                        return;
                }
                else
                {
                    // && binds tighter than ||. A given bill must belong to the chosen customer
                    // for a customer return, or to no customer for a cash return.
                    if (R1 != 0 && (!cashsale && sr.getcustidbybillno(R1) != custid || cashsale && sr.getcustidbybillno(R1) != 0))
                    {
                        MessageBox.Show("رقم الفاتورة البيع غير تابعة للعميل\nيرجى التاكد من رقم فاتورة البيع والعميل");
                        return;
                    }
                }


                if (!(CheckRetrunable()))
                    return;

                // Net prices and VAT are recomputed before saving when the discount or additions
                // amount changed since the last recalculation.
                if(recalc) recalc_netprice();

                if (!checkstock()) return;
                // In the market edition, a return is refused once the shift this form's
                // logs.ShiftSN refers to is no longer the open one.
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                {
                    logs l = new logs();
                    if (l.OpenedShiftSerial() != logs.ShiftSN)
                    {
                        MessageBox.Show("لقد تم اغلاق الشفت \nلا يمكن تنفيذ مرتجـع");
                        return ;
                    }
                
                }
                if (!checkBalance()) return;
                CustProcess sale;
                sale = new CustProcess();
                sale.edate = bill_date.Value;

                double sub = 0;
                double.TryParse(substracted.Text.ToString(), out sub);

                double sub2 = 0;
                double.TryParse(adds.Text.ToString(), out sub2);

                double xTotal_VAT = 0;
                double.TryParse(Total_VAT.Text.ToString(), out xTotal_VAT);

                sale.Total_VAT = xTotal_VAT;

                double sumofall = 0;
                double.TryParse(end_sum.Text.ToString(), out sumofall);
                sale.substracted = sub;
                sale.added = sub2;
                // billsum is stored as the net total from end_sum; databind subtracts VAT and
                // additions and adds the discount back to rebuild the gross.
                sale.billsum = sumofall;
                sale.notes = notes.Text.ToString();
                if (cashsale)
                {
                    // A cash return stores customer 0 and the chosen bank; a customer return
                    // stores the customer, and the bank is not set on the header.
                    sale.Custid = 0;
                    int.TryParse(bankid.Text, out sale.bankid);
                }
                else
                {
                    sale.Custid = custid;
                }
                sale.cash_sale_or_retrun = cashsale;

                if (sale.cash_sale_or_retrun)
                {
                    // processid 7 marks a cash return and 4 a customer return.
                    sale.processid = 7;
                }
                else
                {
                    sale.processid = 4;
                }
                if (checkDemo())
                {
                    int.TryParse(mndobid.Text.ToString(), out sale.MndobId);
                    sale.Processno = ReverseNo;
                    sale.reversebillno = R1;
                    Cursor = Cursors.WaitCursor;
                    // The lines come from ps() at this moment, so they reflect the grid as it
                    // stands after recalc_netprice.
                    sr.Send_SaleRetrun(sale, ps(), GeneralSetting.Settings.default_sale_bill_paper);
                    // The form is reset for a new return; forms opened for a specific bill or
                    // return then close.
                    GnoMode();
                    Cursor = Cursors.Default;
                    if (CloseForm)
                    {
                        Close();
                    }
                }
            }
        }

        // this func is to check if the bank has enough balance to do the process
        private bool checkBalance()
        {
            banks bank = new banks();
            double bankbalance = bank.GetBankBalance(int.Parse(bankid.Text));
            double sumofall = 0;
            double.TryParse(end_sum.Text.ToString(), out sumofall);
            if (!ReverseEdit)
            {
                if (cashsale)
                {
                    MessageBox.Show("يرجى العلم انه يجب دفع مبلغ للعميل قدره\n" + Math.Round(sumofall, 2));
                    // For a new cash return the whole net total is paid out, so the bank balance
                    // must be at least that total.
                    if (bankbalance < sumofall)
                    {
                        MessageBox.Show("لا يمكن تنفيذ العملية حيث ان المبلغ المطلوب دفعه اكبر من رصيد الخزينة");
                        return false;
                    }
                }
                return true;
            }
            else
            {
                SalesRetrun sret = new SalesRetrun();
                CustProcess pro;
                sret.GetRetrun(ReverseNo, out pro);
                if (cashsale)
                {
                    // When editing, only the difference from the stored total moves. Balance 30,
                    // old total 100 and new total 150 give 30 + 100 − 150 = −20, so the save is
                    // refused.
                    if (pro.billsum != sumofall)
                    {
                        if (pro.billsum < sumofall)
                        {
                            MessageBox.Show("يرجى العلم انه يجب دفع مبلغ للعميل قدره\n" +
                                            Math.Round((sumofall - pro.billsum), 2));
                        }
                        else
                        {
                            MessageBox.Show("يرجى العلم انه يجب قبض مبلغ من العميل قدره\n" +
                                            Math.Round((pro.billsum - sumofall), 2));
                        }
                        if (bankbalance + pro.billsum - sumofall < 0)
                        {
                            MessageBox.Show(
                                "لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة بالسالب");
                            return false;
                        }
                        return true;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// In the demo version, saving is refused once Sales.movesCount reaches 50.
        /// </summary>
        private bool checkDemo()
        {
            if (!Versions.ProgramVersion.demo)
                return true;
            else
            {
                bool status = true;

                Sales s = new Sales();
                if (s.movesCount() >= 50)
                {
                    status = false;
                    MessageBox.Show("لقد اكتمل عدد العمليات  إلى الحد الاقصى فى هذا الاصدار\nيرجى الاتصال بخدمة العملاء للحصول على النسخة الكاملة");
                }
                return status;
            }
        }
        private bool CheckRetrunable()
        {
            return checkretrunable();
        }

        /// <summary>
        /// Without a sale bill number any item may be returned. Otherwise every grid line must
        /// match a still-returnable line of that bill, in quantity and, for tracked items, in
        /// expiry or serial.
        /// </summary>
        private bool checkretrunable()
        {
            SalesRetrun sal = new SalesRetrun();
            int Reverseorder = 0;
            int.TryParse(bill_no.Text.ToString(), out Reverseorder);

            if (Reverseorder == 0)
                return true;
            {
                SaleBill_Item[] sb;
                // When editing, this return's own number is passed to Retrunable, so its current
                // quantities count as available again.
                if (ReverseEdit) // check the processes
                {
                    sb = sal.Retrunable(Reverseorder, new int[]{ReverseNo});
                }
                else
                {
                    sb = sal.Retrunable(Reverseorder);
                }
                int found = 0;
                string strfound = "";
                units us = new units();
                foreach (SaleBill_Item B in ps())
                {
                    found = 0;
                    for (int x = 0; x < sb.Length; x++)
                    {
                        if (B.compoundid == sb[x].compoundid)
                        {
                            // When units_separated is set the unit must also match; otherwise item
                            // matching alone is enough.
                            if(!Versions.ProgramVersion.units_separated || (Versions.ProgramVersion.units_separated && B.unitid == sb[x].unitid))
                            {
                            found = 2;
                            // found becomes 2 when the item is on the bill but this returnable
                            // line has a different expiry or serial. Later lines can still match
                            // and set 3, so 2 stays only if none do.
                            if (sb[x].expiring && sb[x].expiredate != B.expiredate)
                            {
                                strfound = sb[x].expiredate.ToString();
                            }
                            else
                            {
                                unit un = us.getunit(B.unitid);
                                // Quantities are compared in GetUnit factor units. 3 units of
                                // factor 12 are 36 against 24 returnable, and the message shows
                                // the excess as (36 − 24) / 12 = 1 unit.
                                if (B.quantity*un.quantity > sb[x].quantity)
                                {
                                    MessageBox.Show(
                                        B.item + "\nالكمية المرتجعة من الصنف اكبر من الكمية المسموح بارتجاعها بـ \n" +
                                        un.unitname + "\t" +
                                        Math.Round(((B.quantity*un.quantity - sb[x].quantity)/un.quantity), 3));
                                    return false;
                                }
                                // The matched amount is deducted from the returnable line, so
                                // several grid rows of the same item share what is left.
                                sb[x].quantity -= B.quantity*un.quantity;
                                found = 3;
                                break;
                            }}
                        }
                    }
                    if (found == 0)
                    {
                        MessageBox.Show("لايمكن ارتجاع هذا الصنف حيث انه لم يكن موجوداً بفاتورة البيع\n\t" + B.item);
                        return false;
                    }
                    if (found == 2)
                    {
                        MessageBox.Show("لايمكن ارتجاع هذا الصنف حيث انه تم شراءه ب" + Sale_Stock.Control_string +
                                        " اخر بفاتورة البيع\n\t" + B.item + "\t" + strfound);
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Checks that editing a saved return does not push any stock negative. New returns skip
        /// the check, as does the MinceStockALlowed setting.
        /// </summary>
        private bool checkstock()
        {
            if (GeneralSetting.Settings.MinceStockALlowed)
                return true;

            // CHCK Items not Meet the condition Sale
            if (!ReverseEdit)
            {
                return true;
            }
            {
                SalesRetrun sal = new SalesRetrun();
                // sumedRetrun gives the quantities the stored return already booked for each item,
                // stock and expiry; bst gives what the grid now returns for the same key.
                SaleBill_Item[] sbs = sal.sumedRetrun(ReverseNo);
                items its = new items();

                foreach (SaleBill_Item s in sbs)
                {
                    if(Versions.ProgramVersion.Saudia_Jbs_units_compoundsBill)
                    {
                        continue;
                    }
                    double quanq = 0;
                    if(!Versions.ProgramVersion.units_separated)
                    quanq = its.GetItem_Stock_Expires_onestock(s.compoundid, s.stockid, s.expirecode);
                    else quanq = its.GetItem_Stock_Expires_onestocks_separtedUnits(s.compoundid, s.stockid, s.expirecode, s.unitid);
                    double q = bst(s.compoundid, s.stockid, s.expirecode, s.expiredate, s.unitid.ToString());
                    // Stock after the edit = current stock + new quantity − old quantity. It is
                    // checked only when the quantity shrinks: stored 10, stock 4 and grid 5 give 4
                    // + 5 − 10 = −1, which is refused.
                    double r = quanq + q - s.quantity;
                    if (q < s.quantity)
                    {
                        if (r < 0)
                        {
                                MessageBox.Show(
                                    "إن حذف كمية من الصنف المسجل فى الارتجاع سابقا\n" + s.item +
                                    "\nيسبب فى تحويل رصيد الصنف بالسالب");
                                return false;
                        }
                    }
                }
                return true;
            }
        }


        /// <summary>
        /// Adds up the grid's quantities, in GetUnitQ factor units, for rows with the given item
        /// code and stock. The unit must also match when units_separated is set. Expirecode 0
        /// matches non-tracked rows; otherwise the expiry text must match.
        /// </summary>
        private double bst(int itemcode, int stockid, int expirecode, string expiredate, string unitid)
        {
            int rowcount1 = Bill_Items_GV.RowCount;
            double q = 0;
            units u = new units();
            for (int XC = 0; XC < rowcount1; XC++)
            {
                if (itemcode == int.Parse(Bill_Items_GV.Rows[XC].Cells["itemcode_col"].Value.ToString()))
                {
                    if (stockid.ToString() == Bill_Items_GV.Rows[XC].Cells["stockid_col"].Value.ToString())
                    {
                        if(!Versions.ProgramVersion.units_separated || (Versions.ProgramVersion.units_separated && unitid == Bill_Items_GV.Rows[XC].Cells["unitid_col"].Value.ToString()))
                        {
                        if ((expirecode == 0 && !(bool) Bill_Items_GV.Rows[XC].Cells["expiring_col"].Value) ||
                            expiredate == Bill_Items_GV.Rows[XC].Cells["expiredate_col"].Value.ToString())
                        {
                                q += u.GetUnitQ(int.Parse(Bill_Items_GV.Rows[XC].Cells["unitid_col"].Value.ToString()))*
                                     double.Parse(Bill_Items_GV.Rows[XC].Cells["quantity_col"].Value.ToString());
                        }}
                    }
                }
            }
            return q;
        }

        /// <summary>
        /// Clears the form after a save and shows the next return number. ReverseNo returns to 0 so
        /// the next save creates a new return, and the customer and bill fields are unlocked.
        /// </summary>
        private void GnoMode()
        {
            save.Focus();
            mndob.SelectedIndex = -1;
            Bill_Items_GV.Rows.Clear();
            countItems();
            custname.SelectedIndex = -1;
            custid = 0;
            bill_sum.ResetText();

            substracted.ResetText();
            adds.ResetText();
            Total_VAT.ResetText();
            notes.ResetText();
            SalesRetrun s = new SalesRetrun();
            billno_txt.Text = s.NewReverseNo().ToString();

            ReverseNo = 0;

            bill_no.ResetText();
            custname.Enabled = true;
            bill_no.Enabled = true;
            serach_custs.Enabled = true;
        }

        /// <summary>
        /// Spreads the bill discount and additions over each row's net price and recomputes every
        /// row's VAT and the total VAT from it.
        /// </summary>
        private void recalc_netprice()
        {
            int rowcount1 = Bill_Items_GV.RowCount;
            double x = 0;
            double.TryParse(substracted.Text.ToString(), out x);

            double x3 = 0;
            double.TryParse(adds.Text.ToString(), out x3);

            double t_sum = 0;
            double.TryParse(bill_sum.Text.ToString(), out t_sum);

            double xTotal_VAT = 0;
            double.TryParse(Total_VAT.Text.ToString(), out xTotal_VAT);

            // RET = 1 − (discount − additions) / bill sum, rounded to 3 places. Bill 200 with
            // discount 20 and no additions gives 0.9, so a price of 50 with a 10 percent line
            // discount nets 50 / 100 × 90 × 0.9 = 40.5.
            double RET = Math.Round(1 - ((x - x3)/t_sum), 3);
            double Added_VAT = 0;

            for (int c = 0; c < rowcount1; c++)
            {
                double Retrun_q = double.Parse(Bill_Items_GV.Rows[c].Cells["quantity_col"].Value.ToString());
                double Retrun_price = double.Parse(Bill_Items_GV.Rows[c].Cells["price_col"].Value.ToString());
                double Retrun_discount = double.Parse(Bill_Items_GV.Rows[c].Cells["discount_col"].Value.ToString());
                double Retrun_sum = double.Parse(Bill_Items_GV.Rows[c].Cells["sum_col"].Value.ToString());
                double Retrun_VAT_Perc = double.Parse(Bill_Items_GV.Rows[c].Cells[VAT_Col.Name].Value.ToString());

                Bill_Items_GV.Rows[c].Cells["netprice"].Value =
                    Math.Round((Retrun_price/100)*(100 - Retrun_discount)*RET, 3).ToString();

                double Item_net_price_after_discount = Math.Round((Retrun_price/100)*(100 - Retrun_discount)*RET, 3);
                // Row VAT = adjusted net × quantity / 100 × rate, rounded to 2 places, and
                // replaces the VAT value written when the row was added.
                double VAT_Value = Math.Round(Item_net_price_after_discount*Retrun_q/100*Retrun_VAT_Perc, 2);

                Bill_Items_GV.Rows[c].Cells[VAT_Value_Col.Name].Value = VAT_Value.ToString();

                Bill_Items_GV.Rows[c].Cells["netprice"].Value = Item_net_price_after_discount.ToString();

                Added_VAT += VAT_Value;
            }
            Total_VAT.Text = Added_VAT.ToString();
            // Total_VAT is replaced by the new sum, and its change refreshes the net total; the
            // user is warned only when the VAT amount changed.
            if (xTotal_VAT != Added_VAT)
            {
                MessageBox.Show("تم تغير مبلغ القمية المضافة", "يرجى الانتباه");
            }
        }

        /// <summary>
        /// Turns each grid row back into a SaleBill_Item by parsing the text cells, in row order.
        /// checkretrunable and Send_SaleRetrun both read this array.
        /// </summary>
        private SaleBill_Item[] ps()
        {
            // to get the items inside the bill as an array
            int r = Bill_Items_GV.RowCount;
            SaleBill_Item[] item = new SaleBill_Item[r];

            for (int x = 0; x < r; x++)
            {
                // Under cost control a non-zero compoundid_col replaces the item code as
                // compoundid; otherwise the item code is used.
                if (Versions.ProgramVersion.cost_control)
                {
                    int compcode = 0;
                    int.TryParse(Bill_Items_GV.Rows[x].Cells["compoundid_col"].Value.ToString(), out compcode);
                    if (compcode != 0)
                        item[x].compoundid = compcode;
                    else
                    {
                        item[x].compoundid = int.Parse(Bill_Items_GV.Rows[x].Cells["itemcode_col"].Value.ToString());
                    }
                }
                else item[x].compoundid = int.Parse(Bill_Items_GV.Rows[x].Cells["itemcode_col"].Value.ToString());
                item[x].item = Bill_Items_GV.Rows[x].Cells["item_col"].Value.ToString();
                item[x].unit = Bill_Items_GV.Rows[x].Cells["unit_col"].Value.ToString();
                item[x].unitid = int.Parse(Bill_Items_GV.Rows[x].Cells["unitid_col"].Value.ToString());
                item[x].quantity = double.Parse(Bill_Items_GV.Rows[x].Cells["quantity_col"].Value.ToString());
                item[x].price = double.Parse(Bill_Items_GV.Rows[x].Cells["price_col"].Value.ToString());
                item[x].discountprcnt = double.Parse(Bill_Items_GV.Rows[x].Cells["discount_col"].Value.ToString());
                item[x].stockid = int.Parse(Bill_Items_GV.Rows[x].Cells["stockid_col"].Value.ToString());
                item[x].netprice = double.Parse(Bill_Items_GV.Rows[x].Cells["netprice"].Value.ToString());
                item[x].VAT = double.Parse(Bill_Items_GV.Rows[x].Cells[VAT_Col.Name].Value.ToString());
                item[x].VAT_Value = double.Parse(Bill_Items_GV.Rows[x].Cells[VAT_Value_Col.Name].Value.ToString());

                item[x].expiring = (bool) Bill_Items_GV.Rows[x].Cells["expiring_col"].Value;
                // expiredate is filled only for tracked rows; other rows leave it unset.
                if (item[x].expiring)
                    item[x].expiredate = Bill_Items_GV.Rows[x].Cells["expiredate_col"].Value.ToString();
                item[x].unitnetprice = double.Parse(Bill_Items_GV.Rows[x].Cells["unitnetprice"].Value.ToString());
                item[x].Edited = (bool) Bill_Items_GV.Rows[x].Cells["newly_added"].Value;
            }
            return item;
        }

        #endregion

        #region Search mode treatmeants

        // to fill the items combobox
        private void searchitems_TextChanged(object sender, EventArgs e)
        {
            // Opens the item list and runs a search only while the user types, so code that resets
            // this box does not query. An empty result also clears the entry fields.
            itemslist.DroppedDown = true;
            if (searchitems.Focused)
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

        // to fill the items combobox
        private void fill(string bb)
        {
            items i = new items();
            DataSet ds = i.GetSearchedItemsDS(bb);
            if (ds.Tables[0].Rows.Count == 0)
            {
                itemslist.DroppedDown = false;
            }
            else
            {
                itemslist.DroppedDown = true;
            }
            Cursor.Current = Cursors.Default;

            itemslist.DataSource = ds.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
        }

        // to fill the customers combobox
        private void serach_custs_TextChanged(object sender, EventArgs e)
        {
            // Customer search runs only on user typing; an empty result clears the customer text.
            if (serach_custs.Focused)
            {
                customers c = new customers();
                DataSet ds = c.Searchcustomers(serach_custs.Text.ToString(), true);
                custname.DataSource = ds.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                if (custname.Items.Count == 0)
                    custname.ResetText();
            }
        }

        /// <summary>
        /// Turns a typed discount percentage into an amount, with percentages above 100 clamped to
        /// 100: bill 250 at 8 percent gives 20. Writing the amount fires total_calc, which leaves
        /// this box alone while it is focused. With a bill sum of 0, both boxes are set to 0.
        /// </summary>
        private void bill_discountprcnt_TextChanged(object sender, EventArgs e)
        {
            if (bill_discountprcnt.Focused)
            {
                double x = 0;
                double.TryParse(bill_sum.Text.ToString(), out x);
                if (x != 0)
                {
                    double xx = 0;
                    double.TryParse(bill_discountprcnt.Text.ToString(), out xx);
                    if (xx > 100)
                    {
                        bill_discountprcnt.Text = "100";
                        xx = 100;
                    }
                    double y = Math.Round(((x/100)*xx), 2);
                    substracted.Text = y.ToString();

                    bill_discountprcnt.SelectionStart = bill_discountprcnt.Text.Length;
                }
                else
                {
                    substracted.Text = "0";
                    bill_discountprcnt.Text = "0";
                }
            }
        }

        #endregion

        #region mouse and enter and leave form item actions

        /// <summary>
        /// The hint under the apply-discount button is shown while the pointer is over the button
        /// or the button has focus.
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

        #endregion

        #region Enter

        /// <summary>
        /// The box starts with gray placeholder text from the designer. On entry that text is
        /// removed and the color set to black, so a search never runs on the placeholder.
        /// </summary>
        private void searchitems_Enter(object sender, EventArgs e)
        {
            if (searchitems.Text.ToString() == "ابحث فى الاصناف من هنا")
            {
                searchitems.ForeColor = Color.Black;
                searchitems.ResetText();
            }
            if (searchitems.ForeColor != Color.Black)
            {
                searchitems.ForeColor = Color.Black;
            }
        }

        private void serach_custs_Enter(object sender, EventArgs e)
        {
            if (serach_custs.Text.ToString() == "ابحث فى العملاء من هنا")
            {
                serach_custs.ForeColor = Color.Black;
                serach_custs.ResetText();
            }
        }

        #endregion

        #region onPaint resize

        /// <summary>
        /// Centers the totals panel, hint, key legend and title horizontally and keeps them at
        /// fixed distances from the bottom. The search and classing panels stay right-aligned
        /// within the centered item panel, and Invalidate repaints the gradient for the new size.
        /// </summary>
        private void purchasing_Resize(object sender, EventArgs e)
        {
            panel_total_account.Left = (Width - panel_total_account.Width)/2;
            panel_total_account.Top = Height - 147;
            apply_discount_label.Left = (Width - apply_discount_label.Width)/2;
            apply_discount_label.Top = Height - 110;
            classing_panel.Left = (Width - panel_items.Width)/2 + panel_items.Width - classing_panel.Width;
            search_panel.Left = (Width - panel_items.Width)/2 + panel_items.Width - search_panel.Width;
            keyspanel.Left = (Width - keyspanel.Width)/2;
            keyspanel.Top = Height - 65;
            title.Left = (Width - title.Width)/2;
            Invalidate();
        }

        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A '+' key adds 1,000,000 to a non-zero number below 1,000,000, so 1234 becomes
            // 1001234, and the key itself is not typed. Enter with an empty box acts as Tab;
            // otherwise the code is looked up.
            if (e.KeyChar.ToString() == "+")
            {
                int xxy = 0;
                int.TryParse(barcode.Text.ToString(), out xxy);
                if (xxy != 0)
                {
                    if (xxy < 1000000)
                    {
                        barcode.Text = (xxy + 1000000).ToString();
                        e.Handled = true;
                    }
                }
            }
            else if (e.KeyChar == '\r')
            {
                if (barcode.Text.ToString() == "") System.Windows.Forms.SendKeys.Send("{tab}");
                else bar(barcode.Text.ToString());
            }
        }

        /// <summary>
        /// Looks the code up through items.GetBarcodeItemCode. A hit selects that item, loading it
        /// alone into the list if needed, then fills the unit and possibly the expiry; a miss
        /// clears the box and shows a message.
        /// </summary>
        private void bar(string b)
        {
            searchitems.ResetText();
            itemslist.DroppedDown = false;
            items ii = new items();
            string barcode1 = b.ToString();
            int _unitid;
            string doc;

            int item_code = 0;

            // barcode1 is passed by reference; after the call it is used as the unit id text
            // unless it is "0". The text in doc goes into the expiry box only when _unitid is
            // non-zero and the box is enabled.
            item_code = ii.GetBarcodeItemCode(ref barcode1, out _unitid, out doc);


            if (item_code > 0)
            {
                string itemName = ii.GetItemName(item_code);
                itemslist.Text = itemName;
                if (itemslist.SelectedIndex == -1 || idlist != item_code)
                {
                    Console.Beep();
                    searchitems.ResetText();
                    DataSet ds = ii.GetSearchedItemDS(item_code);
                    itemslist.DataSource = ds.Tables[0];
                    itemslist.DisplayMember = "itemname";
                    itemslist.ValueMember = "itemcode";
                    itemslist.Text = itemName.ToString();
                    refill = true;
                    idlist = item_code;
                }

                // Focus moves to quantity before the unit is set, so the user types the quantity
                // next.
                quantitytxt.Focus();
                if (barcode1 != "0") unitid.Text = barcode1;
                if (_unitid != 0 && expiredate.Enabled) expiredate.Text = doc;
            }
            else
            {
                barcode.ResetText();
                barcode.Focus();
                MessageBox.Show("باركود غير مسجل");
            }
        }

        private void SetupBarcode()
        {
            scannerSerialPort = Sale_Stock.scannerSerialPort;

            // Each form attaches its handler and detaches it when closed; the shared port is
            // opened only when Fast_Barcode_Reading is set.
            if (!(
                      scannerSerialPort.IsOpen))
            {
                if (Sale_Stock.Fast_Barcode_Reading) scannerSerialPort.Open();
            }
            scannerSerialPort.DataReceived +=
                scannerSerialPort_DataReceived;
        }

        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, and data can arrive in pieces. Chunks
        /// are appended until the buffer ends in CR LF, so "12" followed by "34\r\n" yields "1234",
        /// and bar runs on the UI thread through BeginInvoke.
        /// </summary>
        private void scannerSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            scan += scannerSerialPort.ReadExisting();
            if (scan.EndsWith("\r\n"))
            {
                string code = scan.Substring(0, scan.Length - 2);
                scan = "";
                BeginInvoke((MethodInvoker) delegate { bar(code); });
            }
        }


        /// <summary>
        /// The sgroup, sdepart, mndob and bank handlers keep each visible name combo and its hidden
        /// id combo on the same index.
        /// </summary>
        private void sgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            sgroupid.SelectedIndex = sgroup.SelectedIndex;
        }


        private void sdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdepartid.SelectedIndex = sdepart.SelectedIndex;
        }

        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When groups belong to departments, choosing a department reloads its groups.
            // Otherwise the item list is filtered right away by the current group and department.
            if (sdepartid.SelectedIndex != -1)
            {
                if (!Versions.ProgramVersion.groups_Separated_from_Departs)
                    getsgroups(int.Parse(sdepartid.Text.ToString()));
                else
                {
                    int groupcode = 0;
                    int.TryParse(sgroupid.Text.ToString(), out groupcode);
                    int departcode = 0;
                    int.TryParse(sdepartid.Text.ToString(), out departcode);
                    databind(groupcode, departcode);
                }
            }
        }

        private void sgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The department code is passed only when groups are independent of departments;
            // otherwise 0 is sent with the group code.
            if (sgroupid.SelectedIndex != -1)
            {
                int groupcode = 0;
                int.TryParse(sgroupid.Text.ToString(), out groupcode);
                int departcode = 0;
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    int.TryParse(sdepartid.Text.ToString(), out departcode);
                databind(groupcode, departcode);
            }
        }

        /// <summary>
        /// Rebinds the item list to one group and department and clears its text, so nothing is
        /// selected until the user picks.
        /// </summary>
        private void databind(int g, int d)
        {
            items i = new items();
            DataSet ds = i.GetGroupItemsDS(g, d);
            itemslist.DataSource = ds.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
            itemslist.ResetText();
        }

        /// <summary>
        /// Department 0 loads every group. A single group is selected at once, which loads its
        /// items; with several, the list opens for a choice.
        /// </summary>
        private void getsgroups(int d)
        {
            sgroup.Items.Clear();
            sgroupid.Items.Clear();
            groups gr = new groups();
            group[] gpa;
            if (d != 0)
                gpa = gr.GetDepartGroups(d);
            else gpa = gr.GetGroups();
            foreach (group gp in gpa)
            {
                sgroup.Items.Add(gp.groupname);
                sgroupid.Items.Add(gp.groupcode);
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
        }

        #endregion

        // to make the form Background moved by the saved pixels
        private void purchasing_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float x = 0;
                float y = 0;
                LinearGradientBrush g = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0),
                                                                Color.Red, Color.Red);

                ColorBlend c = new ColorBlend();
                c.Colors = new Color[3]
                               {Sale_Stock.color1_custs, Sale_Stock.color2_custs, Sale_Stock.color3_custs};
                c.Positions = new float[] {0, x, 1};
                g.InterpolationColors = c;

                e.Graphics.FillRectangle(g, ClientRectangle);
                g.Dispose();
                //// move the head needed pixel grom the top to bottom direction
                x = x + y;
                if (x > 1 || x < 0)
                    y = -y;
            }
            catch
            {
            }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Works like substracted_TextChanged: the additions amount refreshes the net total and
        /// marks the bill for net-price recalculation.
        /// </summary>
        private void adds_TextChanged(object sender, EventArgs e)
        {
            total_calc();
            recalc = true;
        }


        /// <summary>
        /// The sale bill number box accepts only digits and backspace.
        /// </summary>
        private void bill_no_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                // do nothing
                e.Handled = false;
            }
            else // any non-numeric character should be handled
            {
                e.Handled = true;
                // user typed a nondigit, don't add it to your textbox
            }
        }

        /// <summary>
        /// Wired to both Leave and MouseLeave, so it runs on focus loss and when the pointer leaves
        /// the box. A number without a valid order is cleared with a message. A valid one sets the
        /// customer and switches cash or customer mode to match.
        /// </summary>
        private void bill_no_MouseLeave(object sender, EventArgs e)
        {
            int R1 = 0;
            int.TryParse(bill_no.Text.ToString(), out R1);
            if (R1 == 0)
            {
                bill_no.ResetText();
            }
            else
            {
                Sales s = new Sales();
                int orderno = s.orderno(R1);
                orders o = new orders();
                if (!(o.A_orderid(orderno)) || orderno == 0)
                {
                    MessageBox.Show("رقم فاتورة مبيعات خاطئ");
                    bill_no.ResetText();
                    bill_no.Focus();
                }
                else
                {
                    int custid1 = s.getCustidbybillno(R1);
                    customers cust = new customers();
                    custname.Text = cust.GetcustomerName(custid1);
                    // As in the constructor, cashsale is set to the opposite and flipped, so bill
                    // customer 0 ends as a cash return.
                    if (custid1 == 0)
                    {
                        cashsale = false;
                        changewithcash();
                    }
                    else
                    {
                        cashsale = true;
                        changewithcash();
                    }
                    // For a customer return while custid is still 0, the fields stay editable and
                    // the name is set again; otherwise the customer, bill number and search are
                    // locked to this bill.
                    if (!cashsale && custid == 0)
                    {
                        serach_custs.Text = " ";
                        serach_custs.Text = "";
                        custname.Text = cust.GetcustomerName(custid1);
                    }
                    else
                    {
                        custname.Enabled = false;
                        bill_no.Enabled = false;
                        serach_custs.Enabled = false;
                    }
                }
            }
        }


        private void bill_add_prcnt_TextChanged(object sender, EventArgs e)
        {
            if (bill_add_prcnt.Focused)
            {
                double x = 0;
                double.TryParse(bill_sum.Text.ToString(), out x);
                if (x != 0)
                {
                    double xx = 0;
                    double.TryParse(bill_add_prcnt.Text.ToString(), out xx);
                    if (xx > 100)
                    {
                        bill_add_prcnt.Text = "100";
                        xx = 100;
                    }
                    double y = Math.Round(((x/100)*xx), 2);
                    adds.Text = y.ToString();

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
        /// Builds a right-to-left menu for the bill number button: show the sale bill, show
        /// returnable items, and, unless the form is bound to a bill, clear the bill number. It is
        /// shown only when a bill number is entered.
        /// </summary>
        private void showRetrunable_Click(object sender, EventArgs e)
        {
            ContextMenu contextMenu1 = new ContextMenu();

            MenuItem test = new MenuItem("  عرض الفاتورة المرتجع منها   ");

            test.Click += mi_MainBill;

            contextMenu1.MenuItems.Add(test);
            
                test = new MenuItem(" عرض الاصناف المسموح بارتجاعها  ");
                test.Click += mi_Retrunable;
                contextMenu1.MenuItems.Add(test);
            if (!CloseForm)
            {
                test = new MenuItem("------------------------");
                contextMenu1.MenuItems.Add(test);
                test = new MenuItem(" افراغ رقم الفاتورة المرتجع منها  ");
                test.Click += mi_ClearBillNO;
                contextMenu1.MenuItems.Add(test);
            }
            contextMenu1.RightToLeft = RightToLeft.Yes;
            if (bill_no.Text.Length == 0)
            {
            }
            else
            {
                Point showat = new Point(showRetrunable.Location.X - 50, showRetrunable.Location.Y - 100);
                contextMenu1.Show(showRetrunable, showat);
            }
        }

        private void mi_MainBill(object sender, EventArgs e)
        {
            //// to show the main bill from with data binded

            int reverseno = int.Parse(bill_no.Text.ToString());

            // Opens the sale bill in a RetrunableShow dialog centered on the primary screen.
            RetrunableShow r = new RetrunableShow(reverseno, false, false, new int[]{});
            int H = (Screen.PrimaryScreen.Bounds.Height - r.Height)/2;
            int W = (Screen.PrimaryScreen.Bounds.Width - r.Width)/2;
            r.Location = new Point(W, H);
            r.ShowDialog();
        }

        /// <summary>
        /// The bill number can be cleared only while the grid is empty, since existing lines were
        /// checked against that bill.
        /// </summary>
        private void mi_ClearBillNO(object sender, EventArgs e)
        {
            if (Bill_Items_GV.RowCount == 0)
            {
                bill_no.ResetText();
                custname.Enabled = true;
                bill_no.Enabled = true;
                serach_custs.Enabled = true;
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
        /// Opens RetrunableShow for the bill with this return's number and the flag i. The menu
        /// passes 0 and select_Item passes 1.
        /// </summary>
        private void show_retrunable(int i)
        {
            int reverseno = int.Parse(bill_no.Text.ToString());
            RetrunableShow r = new RetrunableShow(reverseno, true, false, new int[]{ReverseNo, i});
            int H = (Screen.PrimaryScreen.Bounds.Height - r.Height)/2;
            int W = (Screen.PrimaryScreen.Bounds.Width - r.Width)/2;
            r.Location = new Point(W, H);
            r.ShowDialog();
        }

        private void itempaneloutexpire_Paint(object sender, PaintEventArgs e)
        {
        }

        private void bill_no_TextChanged(object sender, EventArgs e)
        {
        }

        private void mndob_SelectedIndexChanged(object sender, EventArgs e)
        {
            mndobid.SelectedIndex = mndob.SelectedIndex;
        }

        private void mndobid_SelectedIndexChanged(object sender, EventArgs e)
        {
            mndob.SelectedIndex = mndobid.SelectedIndex;
        }

        /// <summary>
        /// In expiry mode a slash is appended after four characters without one, so "2012" becomes
        /// "2012/", and the caret is kept at the end.
        /// </summary>
        private void expiredate_TextChanged(object sender, EventArgs e)
        {
            if (expiredate.Enabled && Sale_Stock.Expiring_Items)
            {
                if (expiredate.Text.Length == 4 && expiredate.Text.IndexOf("/") == -1)
                {
                    expiredate.Text = expiredate.Text + "/";
                    expiredate.Select(expiredate.Text.Length, 0);
                }
                else if (expiredate.Text.Length == 5)
                {
                    expiredate.Select(expiredate.Text.Length, 0);
                }
            }
        }


        /// <summary>
        /// On leaving, a six-character value with the slash at index 4 gets a 0 inserted after the
        /// slash, so "2012/9" becomes "2012/09". Other six-character values and shorter ones show a
        /// format message; longer ones are left as typed.
        /// </summary>
        private void expiredate_Leave(object sender, EventArgs e)
        {
            if (expiredate.Enabled && Sale_Stock.Expiring_Items)
            {
                if (expiredate.Text.Length == 6)
                {
                    if (expiredate.Text.IndexOf("/") == 4)
                    {
                        expiredate.Text = expiredate.Text.Insert(5, "0");
                        return;
                    }
                    else
                    {
                        MessageBox.Show("ادخل تاريخ صلاحية صحيح\n مثل2012/09");
                    }
                }
                else if (expiredate.Text.Length < 6)
                {
                    MessageBox.Show("ادخل تاريخ صلاحية صحيح\n مثل2012/09");
                }
            }
        }

        /// <summary>
        /// An empty expiry box is prefilled with "20" on entry and the caret placed after it.
        /// </summary>
        private void expiredate_Enter(object sender, EventArgs e)
        {
            if (expiredate.Enabled && Sale_Stock.Expiring_Items)
            {
                if (expiredate.Text.Trim() == "")
                {
                    expiredate.Text = "20";
                }
                expiredate.Select(expiredate.Text.Length, 0);
            }
        }

        private void select_item_Click(object sender, EventArgs e)
        {
            select_Item();
        }

        /// <summary>
        /// Requires a sale bill number, then lets the user pick a returnable line through
        /// RetrunableShow, whose static fields carry the choice back. Item code 0 means nothing was
        /// picked.
        /// </summary>
        private void select_Item()
        {
            if (bill_no.Text.Length == 0)
            {
            }
            else
            {
                // to show the retrunable Index
                show_retrunable(1);

                if (RetrunableShow.itemcode == 0)
                    return;
                // Setting the item text selects it in the list, which loads its units and VAT. If
                // it is missing, the list is narrowed to that item as in the edit button.
                itemslist.Text = RetrunableShow.itemname;
                if (itemslist.SelectedIndex == -1 || RetrunableShow.itemcode != idlist)
                {
                    Console.Beep();
                    searchitems.ResetText();
                    items ii = new items();
                    DataSet ds = ii.GetSearchedItemDS(RetrunableShow.itemcode);
                    itemslist.DataSource = ds.Tables[0];
                    itemslist.DisplayMember = "itemname";
                    itemslist.ValueMember = "itemcode";
                    itemslist.Text = RetrunableShow.itemname.ToString();
                    refill = true;
                    idlist = RetrunableShow.itemcode;
                }

                // The snapshot is stored before the unit is set, so unitid_SelectedIndexChanged
                // already sees Retrun_itemcode equal to idlist and applies the bill's net price.
                Retrun_itemcode = RetrunableShow.itemcode;
                Retrun_unitid = RetrunableShow.unitid;
                Retrun_itemname = RetrunableShow.itemname;
                Retrun_Netprice = RetrunableShow.Netprice;
                Retrun_Q = RetrunableShow.Q;
                Retrun_exipredate = RetrunableShow.ExpireDate;

                unitid.Text = RetrunableShow.unitid.ToString();
                price.Text = RetrunableShow.Netprice.ToString();
                expiredate.Text = RetrunableShow.ExpireDate;
                itemCompoundID = RetrunableShow.compoundid;
                quantitytxt.Focus();
                // In the serial-number edition the quantity may already be fixed at 1, so the sum
                // is computed immediately.
                if (Versions.ProgramVersion.SerialNumber)
                {
                    calc();
                }
                // The static selection is cleared so the next dialog opens with no leftover
                // choice.
                RetrunableShow.Q = 0;
                RetrunableShow.Netprice = 0;
                RetrunableShow.itemname = "";
                RetrunableShow.ExpireDate = "";
                RetrunableShow.itemcode = 0;
                RetrunableShow.unitid = 0;
                RetrunableShow.compoundid = 0;
            }
        }

        private void panel_items_Paint(object sender, PaintEventArgs e)
        {
        }

        private void Bill_Items_GV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void Cashf9_label_Click(object sender, EventArgs e)
        {
        }

        private void label19_Click(object sender, EventArgs e)
        {
        }

        private void title_Click(object sender, EventArgs e)
        {
        }

        private void bankname_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankid.SelectedIndex = bankname.SelectedIndex;
        }

        private void bankid_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankname.SelectedIndex = bankid.SelectedIndex;
        }

        /// <summary>
        /// Any change to the VAT total, from adding, editing or recalculating rows, refreshes the
        /// net total.
        /// </summary>
        private void Total_VAT_TextChanged(object sender, EventArgs e)
        {
            total_calc();
        }

        /// <summary>
        /// Detaching from the shared scanner port stops it from calling this form's handler after
        /// the form is gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && scannerSerialPort != null)
                scannerSerialPort.DataReceived -= scannerSerialPort_DataReceived;
            base.Dispose(disposing);
        }

        #region otherItems

        /// <summary>
        /// Builds and places all controls and wires their events. The grid is read-only and cannot
        /// add rows, so Rows.Count is always the number of return lines. Columns are looked up by
        /// these names, and bill_no is wired to bill_no_MouseLeave for both Leave and MouseLeave.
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
            this.VAT_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT_Value_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiring_col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newly_added = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.unitnetprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compoundid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.savecompontent = new System.Windows.Forms.Button();
            this.custname = new System.Windows.Forms.ComboBox();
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
            this.serach_custs = new System.Windows.Forms.TextBox();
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
            this.label63 = new System.Windows.Forms.Label();
            this.Total_VAT = new System.Windows.Forms.TextBox();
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
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.keyspanel = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.Cashf9_label = new System.Windows.Forms.Label();
            this.cash_f9_label = new System.Windows.Forms.Label();
            this.barcode2 = new System.Windows.Forms.Label();
            this.barcode1 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.bill_no = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.showRetrunable = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.mndob_label = new System.Windows.Forms.Label();
            this.mndobid = new System.Windows.Forms.ComboBox();
            this.mndob = new System.Windows.Forms.ComboBox();
            this.price_mode_label = new System.Windows.Forms.Label();
            this.bankid = new System.Windows.Forms.ComboBox();
            this.bankname = new System.Windows.Forms.ComboBox();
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
            this.itemslist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemslist.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new System.Drawing.Point(145, 3);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemslist.Size = new System.Drawing.Size(336, 21);
            this.itemslist.TabIndex = 1;
            this.itemslist.SelectedIndexChanged += new System.EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // unit_label
            // 
            this.unit_label.AutoSize = true;
            this.unit_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.unit_label.Location = new System.Drawing.Point(434, 6);
            this.unit_label.Name = "unit_label";
            this.unit_label.Size = new System.Drawing.Size(36, 13);
            this.unit_label.TabIndex = 51;
            this.unit_label.Text = "الوحدة";
            // 
            // quantitytxt
            // 
            this.quantitytxt.Location = new System.Drawing.Point(1, 4);
            this.quantitytxt.Name = "quantitytxt";
            this.quantitytxt.Size = new System.Drawing.Size(70, 20);
            this.quantitytxt.TabIndex = 2;
            this.quantitytxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.quantitytxt.TextChanged += new System.EventHandler(this.quantitytxt_TextChanged);
            this.quantitytxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(72, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 50;
            this.label10.Text = "الكمية";
            // 
            // unitname
            // 
            this.unitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitname.FormattingEnabled = true;
            this.unitname.Location = new System.Drawing.Point(343, 2);
            this.unitname.Name = "unitname";
            this.unitname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitname.Size = new System.Drawing.Size(90, 21);
            this.unitname.TabIndex = 1;
            this.unitname.SelectedIndexChanged += new System.EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // unitid
            // 
            this.unitid.FormattingEnabled = true;
            this.unitid.Location = new System.Drawing.Point(415, 5);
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
            this.Bill_Items_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.VAT_Col,
            this.VAT_Value_Col,
            this.stock_col,
            this.netprice,
            this.stockid_col,
            this.expiring_col,
            this.expiredate_col,
            this.newly_added,
            this.unitnetprice,
            this.compoundid_col,
            this.edit,
            this.del});
            this.Bill_Items_GV.Location = new System.Drawing.Point(35, 201);
            this.Bill_Items_GV.MultiSelect = false;
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new System.Drawing.Size(1193, 241);
            this.Bill_Items_GV.TabIndex = 1;
            this.Bill_Items_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.purchasesGV_CellClick);
            this.Bill_Items_GV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Bill_Items_GV_CellContentClick);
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
            // VAT_Col
            // 
            this.VAT_Col.HeaderText = "VAT_Col";
            this.VAT_Col.Name = "VAT_Col";
            this.VAT_Col.ReadOnly = true;
            this.VAT_Col.Visible = false;
            // 
            // VAT_Value_Col
            // 
            this.VAT_Value_Col.HeaderText = "ضريبة القيمة المضافة";
            this.VAT_Value_Col.Name = "VAT_Value_Col";
            this.VAT_Value_Col.ReadOnly = true;
            this.VAT_Value_Col.Width = 90;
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
            // unitnetprice
            // 
            this.unitnetprice.HeaderText = "unitnetprice";
            this.unitnetprice.Name = "unitnetprice";
            this.unitnetprice.ReadOnly = true;
            this.unitnetprice.Visible = false;
            // 
            // compoundid_col
            // 
            this.compoundid_col.HeaderText = "compoundid_col";
            this.compoundid_col.Name = "compoundid_col";
            this.compoundid_col.ReadOnly = true;
            this.compoundid_col.Visible = false;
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
            this.savecompontent.Location = new System.Drawing.Point(0, 3);
            this.savecompontent.Name = "savecompontent";
            this.savecompontent.Size = new System.Drawing.Size(45, 25);
            this.savecompontent.TabIndex = 2;
            this.savecompontent.Text = "<<<";
            this.savecompontent.UseVisualStyleBackColor = true;
            this.savecompontent.Click += new System.EventHandler(this.savecompontent_Click);
            // 
            // custname
            // 
            this.custname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.custname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.custname.FormattingEnabled = true;
            this.custname.Location = new System.Drawing.Point(35, 86);
            this.custname.Name = "custname";
            this.custname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custname.Size = new System.Drawing.Size(245, 21);
            this.custname.TabIndex = 6;
            this.custname.SelectedIndexChanged += new System.EventHandler(this.custname_SelectedIndexChanged);
            // 
            // save
            // 
            this.save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.save.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(35, 488);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(107, 40);
            this.save.TabIndex = 9;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // price
            // 
            this.price.Location = new System.Drawing.Point(249, 3);
            this.price.Name = "price";
            this.price.Size = new System.Drawing.Size(63, 20);
            this.price.TabIndex = 2;
            this.price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.price.TextChanged += new System.EventHandler(this.price_TextChanged);
            this.price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(313, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "سعر";
            // 
            // sum
            // 
            this.sum.Location = new System.Drawing.Point(2, 4);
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
            this.label3.Location = new System.Drawing.Point(67, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 60;
            this.label3.Text = "الاجمالى";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(186, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 62;
            this.label4.Text = "نسبة الخصم";
            // 
            // item_discount_prcnt
            // 
            this.item_discount_prcnt.Location = new System.Drawing.Point(135, 3);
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
            this.label5.Location = new System.Drawing.Point(114, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 14);
            this.label5.TabIndex = 63;
            this.label5.Text = "%";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(857, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 65;
            this.label6.Text = "الاجمالى";
            // 
            // bill_sum
            // 
            this.bill_sum.Location = new System.Drawing.Point(756, 4);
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
            this.label8.Location = new System.Drawing.Point(134, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 70;
            this.label8.Text = "صافى الفاتورة";
            // 
            // end_sum
            // 
            this.end_sum.Location = new System.Drawing.Point(37, 4);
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
            this.label9.Location = new System.Drawing.Point(724, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 72;
            this.label9.Text = "خصم";
            // 
            // substracted
            // 
            this.substracted.Location = new System.Drawing.Point(640, 4);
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
            this.apply_discount.Location = new System.Drawing.Point(1, 2);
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
            // serach_custs
            // 
            this.serach_custs.ForeColor = System.Drawing.Color.Gray;
            this.serach_custs.Location = new System.Drawing.Point(35, 62);
            this.serach_custs.Name = "serach_custs";
            this.serach_custs.Size = new System.Drawing.Size(245, 20);
            this.serach_custs.TabIndex = 5;
            this.serach_custs.Text = "ابحث فى العملاء من هنا";
            this.serach_custs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.serach_custs.TextChanged += new System.EventHandler(this.serach_custs_TextChanged);
            this.serach_custs.Enter += new System.EventHandler(this.serach_custs_Enter);
            // 
            // bill_discountprcnt
            // 
            this.bill_discountprcnt.Location = new System.Drawing.Point(585, 4);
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
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 77;
            this.label11.Text = "العميل";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(483, 7);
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
            this.label13.Location = new System.Drawing.Point(562, 5);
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
            this.apply_discount_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.notes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.panel_total_account.Controls.Add(this.label63);
            this.panel_total_account.Controls.Add(this.Total_VAT);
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
            this.panel_total_account.Location = new System.Drawing.Point(169, 452);
            this.panel_total_account.Name = "panel_total_account";
            this.panel_total_account.Size = new System.Drawing.Size(918, 33);
            this.panel_total_account.TabIndex = 4;
            // 
            // label63
            // 
            this.label63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label63.Location = new System.Drawing.Point(287, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(73, 28);
            this.label63.TabIndex = 89;
            this.label63.Text = "اجمالى القيمة المضافة";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Total_VAT
            // 
            this.Total_VAT.Location = new System.Drawing.Point(206, 3);
            this.Total_VAT.Name = "Total_VAT";
            this.Total_VAT.ReadOnly = true;
            this.Total_VAT.Size = new System.Drawing.Size(81, 20);
            this.Total_VAT.TabIndex = 88;
            this.Total_VAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Total_VAT.TextChanged += new System.EventHandler(this.Total_VAT_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(365, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 85;
            this.label1.Text = "%";
            // 
            // bill_add_prcnt
            // 
            this.bill_add_prcnt.Location = new System.Drawing.Point(388, 4);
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
            this.label36.Location = new System.Drawing.Point(527, 6);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(33, 13);
            this.label36.TabIndex = 81;
            this.label36.Text = "اضافة";
            // 
            // adds
            // 
            this.adds.Location = new System.Drawing.Point(441, 3);
            this.adds.Name = "adds";
            this.adds.Size = new System.Drawing.Size(80, 20);
            this.adds.TabIndex = 80;
            this.adds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.adds.TextChanged += new System.EventHandler(this.adds_TextChanged);
            this.adds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // panel_items
            // 
            this.panel_items.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_items.BackColor = System.Drawing.Color.Transparent;
            this.panel_items.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_items.Controls.Add(this.ItemNotepanel);
            this.panel_items.Controls.Add(this.expiredate);
            this.panel_items.Controls.Add(this.expire_label);
            this.panel_items.Controls.Add(this.itempaneloutexpire);
            this.panel_items.Controls.Add(this.savecompontent);
            this.panel_items.Location = new System.Drawing.Point(35, 140);
            this.panel_items.Name = "panel_items";
            this.panel_items.Size = new System.Drawing.Size(1193, 57);
            this.panel_items.TabIndex = 0;
            this.panel_items.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_items_Paint);
            // 
            // ItemNotepanel
            // 
            this.ItemNotepanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ItemNotepanel.Controls.Add(this.ItemNotelabel);
            this.ItemNotepanel.Location = new System.Drawing.Point(779, 31);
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
            this.expiredate.Location = new System.Drawing.Point(45, 6);
            this.expiredate.Name = "expiredate";
            this.expiredate.Size = new System.Drawing.Size(100, 20);
            this.expiredate.TabIndex = 1;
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
            this.expire_label.Location = new System.Drawing.Point(145, 11);
            this.expire_label.Name = "expire_label";
            this.expire_label.Size = new System.Drawing.Size(61, 13);
            this.expire_label.TabIndex = 1;
            this.expire_label.Text = "تاريخ الانتهاء";
            // 
            // itempaneloutexpire
            // 
            this.itempaneloutexpire.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itempaneloutexpire.Controls.Add(this.item_panel);
            this.itempaneloutexpire.Controls.Add(this.unit_label);
            this.itempaneloutexpire.Controls.Add(this.sum);
            this.itempaneloutexpire.Controls.Add(this.label3);
            this.itempaneloutexpire.Controls.Add(this.unitid);
            this.itempaneloutexpire.Controls.Add(this.label5);
            this.itempaneloutexpire.Controls.Add(this.label2);
            this.itempaneloutexpire.Controls.Add(this.item_discount_prcnt);
            this.itempaneloutexpire.Controls.Add(this.price);
            this.itempaneloutexpire.Controls.Add(this.label4);
            this.itempaneloutexpire.Controls.Add(this.unitname);
            this.itempaneloutexpire.Location = new System.Drawing.Point(205, 1);
            this.itempaneloutexpire.Name = "itempaneloutexpire";
            this.itempaneloutexpire.Size = new System.Drawing.Size(985, 28);
            this.itempaneloutexpire.TabIndex = 0;
            this.itempaneloutexpire.Paint += new System.Windows.Forms.PaintEventHandler(this.itempaneloutexpire_Paint);
            // 
            // item_panel
            // 
            this.item_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.item_panel.Controls.Add(this.select_item);
            this.item_panel.Controls.Add(this.label12);
            this.item_panel.Controls.Add(this.label10);
            this.item_panel.Controls.Add(this.quantitytxt);
            this.item_panel.Controls.Add(this.itemslist);
            this.item_panel.Location = new System.Drawing.Point(466, 1);
            this.item_panel.Name = "item_panel";
            this.item_panel.Size = new System.Drawing.Size(519, 27);
            this.item_panel.TabIndex = 0;
            // 
            // select_item
            // 
            this.select_item.Font = new System.Drawing.Font("Tahoma", 9F);
            this.select_item.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.select_item.Location = new System.Drawing.Point(107, 2);
            this.select_item.Name = "select_item";
            this.select_item.Size = new System.Drawing.Size(32, 23);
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
            this.title.Location = new System.Drawing.Point(461, 16);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(259, 43);
            this.title.TabIndex = 3;
            this.title.Text = "مـردودات مـبــيــعـات";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.title.Click += new System.EventHandler(this.title_Click);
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
            this.label19.Click += new System.EventHandler(this.label19_Click);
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
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(10, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 13);
            this.label22.TabIndex = 105;
            this.label22.Text = "F1";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(27, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 13);
            this.label23.TabIndex = 106;
            this.label23.Text = "بحث";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(71, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 13);
            this.label24.TabIndex = 108;
            this.label24.Text = "تصنيف";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(56, 6);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 13);
            this.label25.TabIndex = 107;
            this.label25.Text = "F2";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(128, 6);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(132, 13);
            this.label26.TabIndex = 110;
            this.label26.Text = "اضافة الصنف للمرتجعات";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(111, 6);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(20, 13);
            this.label27.TabIndex = 109;
            this.label27.Text = "F3";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(273, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(101, 13);
            this.label28.TabIndex = 112;
            this.label28.Text = "حفظ وانهاء العملية";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(256, 6);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(20, 13);
            this.label29.TabIndex = 111;
            this.label29.Text = "F4";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(864, 7);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(106, 13);
            this.label30.TabIndex = 114;
            this.label30.Text = "عرض بيانات العميل";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(839, 6);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(27, 13);
            this.label31.TabIndex = 113;
            this.label31.Text = "F11";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(996, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(107, 13);
            this.label32.TabIndex = 116;
            this.label32.Text = "عرض بيانات الصنف";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(971, 6);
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
            this.keyspanel.Controls.Add(this.label52);
            this.keyspanel.Controls.Add(this.label53);
            this.keyspanel.Controls.Add(this.Cashf9_label);
            this.keyspanel.Controls.Add(this.cash_f9_label);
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
            this.keyspanel.Location = new System.Drawing.Point(57, 529);
            this.keyspanel.Name = "keyspanel";
            this.keyspanel.Size = new System.Drawing.Size(1106, 26);
            this.keyspanel.TabIndex = 117;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label54.Location = new System.Drawing.Point(527, 7);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(96, 13);
            this.label54.TabIndex = 130;
            this.label54.Text = "بحث بداية الصنف";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label55.Location = new System.Drawing.Point(510, 7);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(20, 13);
            this.label55.TabIndex = 129;
            this.label55.Text = "F7";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label52.Location = new System.Drawing.Point(447, 7);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(63, 13);
            this.label52.TabIndex = 128;
            this.label52.Text = "تغير السعر";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label53.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label53.Location = new System.Drawing.Point(429, 7);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(20, 13);
            this.label53.TabIndex = 127;
            this.label53.Text = "F6";
            // 
            // Cashf9_label
            // 
            this.Cashf9_label.AutoSize = true;
            this.Cashf9_label.BackColor = System.Drawing.Color.Transparent;
            this.Cashf9_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Cashf9_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Cashf9_label.Location = new System.Drawing.Point(706, 6);
            this.Cashf9_label.Name = "Cashf9_label";
            this.Cashf9_label.Size = new System.Drawing.Size(20, 13);
            this.Cashf9_label.TabIndex = 125;
            this.Cashf9_label.Text = "F9";
            this.Cashf9_label.Click += new System.EventHandler(this.Cashf9_label_Click);
            // 
            // cash_f9_label
            // 
            this.cash_f9_label.AutoSize = true;
            this.cash_f9_label.BackColor = System.Drawing.Color.Transparent;
            this.cash_f9_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cash_f9_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cash_f9_label.Location = new System.Drawing.Point(723, 7);
            this.cash_f9_label.Name = "cash_f9_label";
            this.cash_f9_label.Size = new System.Drawing.Size(120, 13);
            this.cash_f9_label.TabIndex = 126;
            this.cash_f9_label.Text = "مردودات مبيعات نقدية";
            // 
            // barcode2
            // 
            this.barcode2.AutoSize = true;
            this.barcode2.BackColor = System.Drawing.Color.Transparent;
            this.barcode2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.barcode2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcode2.Location = new System.Drawing.Point(392, 6);
            this.barcode2.Name = "barcode2";
            this.barcode2.Size = new System.Drawing.Size(38, 13);
            this.barcode2.TabIndex = 120;
            this.barcode2.Text = "باركود";
            // 
            // barcode1
            // 
            this.barcode1.AutoSize = true;
            this.barcode1.BackColor = System.Drawing.Color.Transparent;
            this.barcode1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.barcode1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcode1.Location = new System.Drawing.Point(373, 6);
            this.barcode1.Name = "barcode1";
            this.barcode1.Size = new System.Drawing.Size(20, 13);
            this.barcode1.TabIndex = 119;
            this.barcode1.Text = "F5";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(636, 6);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 13);
            this.label34.TabIndex = 118;
            this.label34.Text = "إلغاء و خروج";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(620, 6);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(20, 13);
            this.label35.TabIndex = 117;
            this.label35.Text = "F8";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label37.Location = new System.Drawing.Point(286, 116);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(73, 13);
            this.label37.TabIndex = 80;
            this.label37.Text = "كود فاتورة البيع";
            // 
            // bill_no
            // 
            this.bill_no.Location = new System.Drawing.Point(35, 111);
            this.bill_no.Name = "bill_no";
            this.bill_no.Size = new System.Drawing.Size(245, 20);
            this.bill_no.TabIndex = 79;
            this.bill_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bill_no.TextChanged += new System.EventHandler(this.bill_no_TextChanged);
            this.bill_no.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bill_no_KeyPress);
            this.bill_no.Leave += new System.EventHandler(this.bill_no_MouseLeave);
            this.bill_no.MouseLeave += new System.EventHandler(this.bill_no_MouseLeave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(184, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 13);
            this.label7.TabIndex = 129;
            this.label7.Text = "مـبـيـعات نـقــديــة";
            // 
            // showRetrunable
            // 
            this.showRetrunable.Font = new System.Drawing.Font("Tahoma", 9F);
            this.showRetrunable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.showRetrunable.Location = new System.Drawing.Point(4, 111);
            this.showRetrunable.Name = "showRetrunable";
            this.showRetrunable.Size = new System.Drawing.Size(27, 21);
            this.showRetrunable.TabIndex = 130;
            this.showRetrunable.Text = "...";
            this.showRetrunable.UseVisualStyleBackColor = true;
            this.showRetrunable.Click += new System.EventHandler(this.showRetrunable_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(217, 65);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 13);
            this.label20.TabIndex = 131;
            this.label20.Text = "الخـزيـنـة";
            // 
            // mndob_label
            // 
            this.mndob_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mndob_label.AutoSize = true;
            this.mndob_label.BackColor = System.Drawing.Color.Transparent;
            this.mndob_label.Font = new System.Drawing.Font("Tahoma", 8F);
            this.mndob_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mndob_label.Location = new System.Drawing.Point(1197, 15);
            this.mndob_label.Name = "mndob_label";
            this.mndob_label.Size = new System.Drawing.Size(44, 13);
            this.mndob_label.TabIndex = 143;
            this.mndob_label.Text = "المندوب";
            // 
            // mndobid
            // 
            this.mndobid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mndobid.FormattingEnabled = true;
            this.mndobid.Location = new System.Drawing.Point(968, 12);
            this.mndobid.Name = "mndobid";
            this.mndobid.Size = new System.Drawing.Size(10, 21);
            this.mndobid.TabIndex = 142;
            this.mndobid.Visible = false;
            this.mndobid.SelectedIndexChanged += new System.EventHandler(this.mndobid_SelectedIndexChanged);
            // 
            // mndob
            // 
            this.mndob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mndob.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mndob.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mndob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mndob.FormattingEnabled = true;
            this.mndob.Location = new System.Drawing.Point(984, 11);
            this.mndob.Name = "mndob";
            this.mndob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mndob.Size = new System.Drawing.Size(207, 21);
            this.mndob.TabIndex = 141;
            this.mndob.SelectedIndexChanged += new System.EventHandler(this.mndob_SelectedIndexChanged);
            // 
            // price_mode_label
            // 
            this.price_mode_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.price_mode_label.BackColor = System.Drawing.Color.Transparent;
            this.price_mode_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.price_mode_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.price_mode_label.Location = new System.Drawing.Point(1093, 475);
            this.price_mode_label.Name = "price_mode_label";
            this.price_mode_label.Size = new System.Drawing.Size(135, 17);
            this.price_mode_label.TabIndex = 144;
            this.price_mode_label.Text = "نمط السعر";
            this.price_mode_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bankid
            // 
            this.bankid.FormattingEnabled = true;
            this.bankid.Location = new System.Drawing.Point(85, 61);
            this.bankid.Name = "bankid";
            this.bankid.Size = new System.Drawing.Size(10, 21);
            this.bankid.TabIndex = 149;
            this.bankid.Visible = false;
            this.bankid.SelectedIndexChanged += new System.EventHandler(this.bankid_SelectedIndexChanged);
            // 
            // bankname
            // 
            this.bankname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.bankname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.bankname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bankname.FormattingEnabled = true;
            this.bankname.Location = new System.Drawing.Point(35, 62);
            this.bankname.Name = "bankname";
            this.bankname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bankname.Size = new System.Drawing.Size(135, 21);
            this.bankname.TabIndex = 148;
            this.bankname.SelectedIndexChanged += new System.EventHandler(this.bankname_SelectedIndexChanged);
            // 
            // saleingRetrun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1266, 557);
            this.Controls.Add(this.serach_custs);
            this.Controls.Add(this.bankid);
            this.Controls.Add(this.bankname);
            this.Controls.Add(this.price_mode_label);
            this.Controls.Add(this.mndob_label);
            this.Controls.Add(this.mndobid);
            this.Controls.Add(this.mndob);
            this.Controls.Add(this.custname);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.showRetrunable);
            this.Controls.Add(this.label7);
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
            this.Controls.Add(this.save);
            this.Controls.Add(this.Bill_Items_GV);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1120, 400);
            this.Name = "saleingRetrun";
            this.Text = "مردودات مبيعات";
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

        #endregion
    }
}
