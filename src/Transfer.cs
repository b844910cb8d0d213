/*
 * Runs a form that moves stock between two stores, possibly in different branches. An item is
 * picked from the list, by search, by department and group, or by barcode typed or read from a
 * serial scanner. Its unit, quantity, price and expiry or serial are entered and added as a row of
 * Bill_Items_GV, which acts as the working list for the whole form. Saving checks the two stores
 * and the stock left in the source, then sends the rows to Transfers.Send_Transfer. The form
 * clears itself for the next transfer, or closes when it was opened to edit a saved one. Each
 * visible name combo has a hidden id combo with parallel items, and the two copy their
 * SelectedIndex to each other.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sales_Stocks.Properties;

namespace Sales_Stocks
{
    public partial class Transfer : Form
    {
        /// <summary>
        /// Zero until an existing transfer is loaded; then it is the process number passed to
        /// Send_Transfer, and GnoMode resets it to zero after a save.
        /// </summary>
        int ProcessNo = 0;
        /// <summary>
        /// True only when built through the constructor that takes a process number; saves then
        /// runs the extra checks for a saved transfer and closes the form after sending.
        /// </summary>
        bool Edit = false;
        /// <summary>
        /// Item code of the item now in the entry row. nomode sets it to zero, and F12, the unit
        /// price lookup and AddToBill all read it.
        /// </summary>
        int idlist = 0;
        /// <summary>
        /// Entry mode: 0 item list, 1 text search, 2 department and group, 3 barcode. nomode reads
        /// it to decide where focus goes after a row is added.
        /// </summary>
        int formMode = 0;

        /// <summary>
        /// Source and destination store ids as loaded by databind, so saves can detect a change of
        /// store on a transfer that has already been carried out.
        /// </summary>
        int instockid_edit = 0;
        int outstockid_edit = 0;
        /// <summary>
        /// Received flag of the loaded transfer. saves blocks the edit when the stored status is
        /// set and this flag is false.
        /// </summary>
        bool Receieved = false;
        /// <summary>
        /// Stays true once rev_calc has derived a quantity from a typed total, so later total edits
        /// keep changing the quantity and leave the price alone.
        /// </summary>
        bool calcQ = false;
        /// <summary>
        /// Set when the edit button or a barcode has narrowed itemslist to a single item; AddToBill
        /// then reloads the full list once and clears it.
        /// </summary>
        bool refill = false;
        /// <summary>
        /// Filled from the hidden id combos inside saves, and read afterwards by the stock checks.
        /// </summary>
        int InStockID = 0;
        int OutStockID = 0;

        #region new items
        /// <summary>
        /// Shared port object taken from Sale_Stock, so several forms may hold a handler on it at
        /// once.
        /// </summary>
        private System.IO.Ports.SerialPort scannerSerialPort;
        /// <summary>
        /// Holds scanner characters until a full line ending in CR LF has arrived.
        /// </summary>
        string scan = "";

        #endregion

        /// <summary>
        /// datafill must run before editions and before any binding, because both rely on the
        /// combos and the grid columns it sets up.
        /// </summary>
        public Transfer()
        {
            InitializeComponent();
            datafill();
            editions();
        }
        /// <summary>
        /// Adjusts the layout to the global feature switches: no units, no barcode, and no expiry
        /// or serial control. When expiry control is on, the configured Control_string becomes the
        /// label and the header of the expiry column.
        /// </summary>
        private void editions()
        {
            if (Sale_Stock.NoUnits)
            {
                unit_label.Visible = false;
                unitname.Visible = false;
                Bill_Items_GV.Columns["unit_col"].Visible = false;

                // The item panel shifts left and grows by the same 125 pixels, so it takes the
                // space of the hidden unit picker while its right edge stays put.
                item_panel.Left -= 125;
                item_panel.Width += 125;

            }
            if (Sale_Stock.NOBarcode)
            {
                this.barcode.Visible = false;
                barcode_label.Visible = false;
                barcode1.Visible = false;
                barcode2.Visible = false;
            }
            else
            {
                // Scanner input is wired only when barcodes are enabled.
                SetupBarcode();
            }
            if (Sale_Stock.NO_Control_Items)
            {
                this.expiredate.Visible = false;
                this.expiredate.Enabled = false;

                this.expire_label.Visible = false;

                itempaneloutexpire.Left -= 185;
                itempaneloutexpire.Left += 185;

                Bill_Items_GV.Columns["expiredate_col"].Visible = false;
            }
            // وحدة الاكسباير
            else
            {
                Bill_Items_GV.Columns["expiredate_col"].HeaderText = Sale_Stock.Control_string;
                expire_label.Text = Sale_Stock.Control_string;
            }

        }
        /// <summary>
        /// Opens a saved transfer for editing. The process number is added to Name and Text so each
        /// open transfer gets its own title.
        /// </summary>
        public Transfer(int Processno)
        {
            InitializeComponent();
            Name = Name + " " + Processno.ToString();
            Text = Text + " " + Processno.ToString();
            // datafill shows a new process number first; databind then replaces it with the saved
            // one.
            datafill();
            editions();
            ProcessNo = Processno;
            Edit = true;
            databind();

        }

        /// <summary>
        /// Form Load handler. Applies the label texts of the car-system edition and the
        /// price-hiding setting, maximizes the window, then enters the default entry mode. An
        /// ItemsDefaultEntery value outside 0 to 3 calls no mode, so formMode stays 0.
        /// </summary>
        private void Saleing_Load(object sender, EventArgs e)
        {

            if (Versions.ProgramVersion.CarsSystem)
            {
                label12.Text = Sale_Stock.Item_string;
                item_col.HeaderText = Sale_Stock.Item_string;
                label18.Text = Sale_Stock.Depart_string;
                label19.Text = Sale_Stock.Group_string;
                unit_label.Text = Sale_Stock.unit_string;
                unit_col.HeaderText = Sale_Stock.unit_string;
            }


            if (GeneralSetting.Settings.HidePriceInStockTransfer)
            {
                this.price.Visible = false;
                this.sum.Visible = false;
                this.label3.Visible = false;
                this.label2.Visible = false;
                this.price_col.Visible = false;
                this.sum_col.Visible = false;

            }
            // The hidden item-code column is shown only when the setting asks for it. The column
            // is still filled and read either way.
            itemcode_col.Visible = GeneralSetting.Settings.showItemCodeInMainProcesses;

            WindowState = FormWindowState.Maximized;
            itemslist.SelectedIndex = -1;
            if (GeneralSetting.Settings.ItemsDefaultEntery == 0)
                ItemStartSearchMode();
            else
                if (GeneralSetting.Settings.ItemsDefaultEntery == 1)
                    SearchMode();
                else
                    if (GeneralSetting.Settings.ItemsDefaultEntery == 2)
                        ClassingMode();
                    else
                        if (GeneralSetting.Settings.ItemsDefaultEntery == 3)
                            BarCodeMode();
        }
        /// <summary>
        /// Loads the data for the pickers: all items (an empty search string), every branch into
        /// both branch pickers, the departments, all groups when groups do not depend on
        /// departments, and the next process number.
        /// </summary>
        private void datafill()
        {
            items i = new items();
            DataSet ds = i.GetSearchedItemsDS("");
            itemslist.DataSource = ds.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";

            //=================================
            Branch[] branchARR;
            barnchs branchs = new barnchs();
            branchARR = branchs.GetAllBranchs();
            // Names and ids go in at the same positions, so the name combo and its hidden id combo
            // can be kept in step by index alone.
            foreach (Branch branch in branchARR)
            {
                inbranch.Items.Add(branch.Branchtname);
                inbranchid.Items.Add(branch.Branchid);
                outbranch.Items.Add(branch.Branchtname);
                outbranchid.Items.Add(branch.Branchid);
            }
            // With no multi-branch support the branch pickers are hidden and the first branch is
            // selected. That selection goes through the id combo handlers, which load the stores.
            if (Versions.ProgramVersion.Branchs == 0)
            {
                outbranch.Visible = false;
                inbranch.Visible = false;
                inbranch_l.Visible = false;
                outbranch_l.Visible = false;
                inbranch.SelectedIndex = 0;
                outbranch.SelectedIndex = 0;
            }
            else
            {
                // Setting the id text selects the station's own branch; the id combo handler then
                // loads that branch's stores and picks the station's default store.
                inbranchid.Text = Stationdata.BranchID.ToString();
                outbranchid.Text = Stationdata.BranchID.ToString();
            }
            //=============================
            departs depart = new departs();

            Department[] departARR = depart.GetDeparts();
            sdepart.Items.Clear(); sdepartid.Items.Clear();

            foreach (Department item in departARR)
            {
                sdepart.Items.Add(item.departname);
                sdepartid.Items.Add(item.departid);
            }
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
                getsgroups(0);
            //==============================
            Transfers p = new Transfers();
            this.billno_txt.Text = p.NewProcessNo().ToString();
        }
        /// <summary>
        /// Fills the grid from a saved transfer and restores its header fields. sum_col is price
        /// times quantity rounded to 2 places; for example 3 at 2.5 gives 7.5. An expiry is written
        /// only for expiring items.
        /// </summary>
        private void databind()
        {
            Transfers P = new Transfers();
            Transfer_Process p;
            Transfer_Item[] ss = P.GetTransfer(ProcessNo, out p);
            foreach (Transfer_Item item in ss)
            {

                int i = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value = item.itemcode.ToString();
                Bill_Items_GV.Rows[i].Cells["unitid_col"].Value = item.unitid.ToString();
                Bill_Items_GV.Rows[i].Cells["item_col"].Value = item.item.ToString();
                Bill_Items_GV.Rows[i].Cells["unit_col"].Value = item.unit.ToString();
                Bill_Items_GV.Rows[i].Cells["quantity_col"].Value = item.quantity.ToString();
                Bill_Items_GV.Rows[i].Cells["price_col"].Value = item.price.ToString();
                Bill_Items_GV.Rows[i].Cells["netprice"].Value = item.netprice.ToString();
                Bill_Items_GV.Rows[i].Cells["sum_col"].Value = Math.Round(item.price * item.quantity, 2).ToString();
                Bill_Items_GV.Rows[i].Cells["expiring_col"].Value = item.expiring;
                if (item.expiring)
                    Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value = item.expiredate.ToString();
                Bill_Items_GV.Rows[i].Cells["expirecode_col"].Value = item.expirecode.ToString();
            }
            countItems();
            bill_date.Value = p.edate;
            notes.Text = p.notes.ToString();
            stocks ss12 = new stocks();
            // The branch id must be set before the store id. Setting the branch reloads that
            // branch's stores into the store combos, and only then can the store id text match an
            // entry. This also replaces the station default that the branch handler picked.
            inbranchid.Text = ss12.Getstock(p.instockid).branchid.ToString();
            instockid.Text = p.instockid.ToString();
            // Keeps the loaded stores so saves can refuse a store change once the transfer has
            // been carried out.
            instockid_edit = p.instockid;
            outbranchid.Text = ss12.Getstock(p.outstockid).branchid.ToString();
            outstockid.Text = p.outstockid.ToString();
            outstockid_edit = p.outstockid;
            Receieved = p.Recieved;
            this.billno_txt.Text = p.Processno.ToString();
            ProcessNo = p.Processno;
        }
        #region scanner
        /// <summary>
        /// Uses the shared scanner port and opens it only under Fast_Barcode_Reading.
        /// </summary>
        private void SetupBarcode()
        {
            scannerSerialPort = Sale_Stock.scannerSerialPort;
            if (!scannerSerialPort.IsOpen)
            {
                // The port is opened here only with Fast_Barcode_Reading. The handler is attached
                // for every form and detached when the form closes.
                if (Sale_Stock.Fast_Barcode_Reading)
                    scannerSerialPort.Open();
            }
            scannerSerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(scannerSerialPort_DataReceived);
            FormClosed += delegate { scannerSerialPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(scannerSerialPort_DataReceived); };
        }

        /// <summary>
        /// Runs on the serial port's thread. The text is read there and then passed to the UI
        /// thread with BeginInvoke. Without a window handle BeginInvoke cannot be used, so data
        /// arriving then is dropped.
        /// </summary>
        void scannerSerialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            string data = scannerSerialPort.ReadExisting();
            if (!IsHandleCreated) return;
            BeginInvoke((MethodInvoker)delegate
            {
                scan += data;
                // A scan counts as complete only at CR LF. For example, "123" followed later by
                // "45\r\n" gives bar("12345"), and the buffer is then emptied for the next scan.
                if (scan.EndsWith("\r\n"))
                {
                    scan = scan.Substring(0, scan.Length - 2);
                    bar(scan);
                    scan = "";
                }
            });
        }
        #endregion
        /// <summary>
        /// Loads the units of the selected item. A single unit, or unitstype 0, disables the unit
        /// picker and selects the first unit. Otherwise the item's default unit is selected through
        /// the id combo, which also sets the price. The item's expiring flag enables the expiry
        /// box, and the validation and grid columns later follow that flag.
        /// </summary>
        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue can be null while the list is rebinding. The ToString call then
                // throws and is caught, and idlist keeps its old value; the SelectedIndex test
                // below guards against acting on it.
                int.TryParse(itemslist.SelectedValue.ToString(), out idlist);
            }
            catch { }

            if (idlist != 0 && itemslist.SelectedIndex != -1)
            {
                items item1 = new items();

                item c = item1.GetItem(idlist);

                unitname.Items.Clear();
                unitid.Items.Clear();
                foreach (itemunit unit in c.units)
                {
                    unitname.Items.Add(unit.unitname);
                    unitid.Items.Add(unit.unitid);
                }
                if (c.unitstype == 0 || (unitname.Items.Count == 1))
                {
                    unitname.Enabled = false;
                    unitid.SelectedIndex = 0;
                }
                else
                {
                    unitname.Enabled = true;
                    unitid.Text = c.dunitid.ToString();

                }
                expiredate.Enabled = c.expiring;
            }
            // An empty list, for example after a search with no hits, clears the unit pickers so
            // no stale unit stays selected.
            if (itemslist.Items.Count == 0)
            {

                itemslist.ResetText(); unitname.Items.Clear(); unitid.Items.Clear(); unitname.Enabled = true;
            }


        }

        /// <summary>
        /// Keeps the hidden unit id combo at the same index as the visible unit name.
        /// </summary>
        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitid.SelectedIndex = unitname.SelectedIndex;
        }

        /// <summary>
        /// Computes the unit price as the unit factor times the item's net price in the source
        /// branch, rounded to 2 places, then updates the total. For example, a unit factor of 12
        /// and a net price of 1.5 give 18.
        /// </summary>
        private void unitid_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitname.SelectedIndex = unitid.SelectedIndex;
            items s = new items();
            units un = new units();
            int unid = 0;
            int.TryParse(unitid.Text.ToString(), out unid);
            double item_priceUnit = Math.Round(un.GetUnitQ(unid) * s.GetItemNetprice(idlist, int.Parse( outbranchid.Text)), 2);
            // When prices are hidden, a missing price becomes 1 so the non-zero price check in
            // AddToBill still passes while the price box is invisible.
            if (item_priceUnit <= 0)
            {
                if (GeneralSetting.Settings.HidePriceInStockTransfer)
                    item_priceUnit = 1;
                
            }

            price.Text = item_priceUnit.ToString();
            calc();
        }
        /// <summary>
        /// total = round(quantity × price, 2). Text that cannot be parsed counts as 0, so an empty
        /// quantity gives a total of 0.
        /// </summary>
        private void calc()
        {
            double q = 0;
            double.TryParse(quantitytxt.Text.ToString(), out q);

            double p = 0;
            double.TryParse(price.Text.ToString(), out p);
            double a = 0;
            a = Math.Round(q * p, 2);
            sum.Text = a.ToString();
        }
        /// <summary>
        /// Runs when the user types a total. It derives either the quantity or the price so the
        /// three values agree again. Example: quantity 4 and price 2.5 with a typed total of 12
        /// gives price 3. Example: price 2 with an empty quantity and a total of 9 gives quantity
        /// 4.5 and sets calcQ.
        /// </summary>
        private void rev_calc()
        {
            double q = 0;
            double.TryParse(quantitytxt.Text.ToString(), out q);

            double p = 0;
            double.TryParse(price.Text.ToString(), out p);
            double s = 0;
            double.TryParse(sum.Text.ToString(), out s);

            // Nothing is recomputed when the typed total already equals quantity × price, or when
            // it is 0.
            if (s != Math.Round(q * p, 2) && s != 0)
            {
                if (p == 0 && q == 0)
                {
                    sum.ResetText();
                }
                else
                    if (q == 0 && p != 0 || calcQ)
                    {
                        // The quantity is rounded to 3 places, so a total of 10 at price 3 gives
                        // 3.333.
                        q = Math.Round(s / p, 3);

                        quantitytxt.Text = q.ToString();
                        calcQ = true;
                    }
                    else
                    {
                        p = s / q;
                        calcQ = false;
                        price.Text = Math.Round(p, 3).ToString();
                    }
            }

            // Clearing the total, or typing 0, also sets the price to 0.
            if (s == 0) price.Text = "0";
        }
        private void savecompontent_Click(object sender, EventArgs e)
        {
            AddToBill();

        }
        /// <summary>
        /// Checks the entry row in this order: an item, a non-zero quantity, a unit, a non-zero
        /// price, a valid expiry or serial, and no duplicate. Only then does it append a grid row.
        /// Each failure shows a message, focuses the field at fault and returns without adding
        /// anything.
        /// </summary>
        private void AddToBill()
        {

            if (itemslist.SelectedIndex == -1 || itemslist.Text == "")
            {
                MessageBox.Show("اختر صنف أولاً");
                itemslist.Focus();
            }
            else
            {
                double q = 0;
                double.TryParse(quantitytxt.Text.ToString(), out q);
                if (q == 0)
                {
                    MessageBox.Show("ادخل الكمية");
                    quantitytxt.ResetText();
                    quantitytxt.Focus();
                }
                else
                {
                    if (unitname.SelectedIndex == -1)
                    {
                        MessageBox.Show("اختر وحدة أولاً");
                        unitname.Focus();
                    }
                    else
                    {
                        double p = 0;
                        double.TryParse(price.Text.ToString(), out p);
                        if (p == 0)
                        {
                            MessageBox.Show("ادخل سعر الوحدة");
                            price.ResetText();
                            price.Focus();

                        }

                        else
                        {

                            items s = new items();
                            //Checks
                            if (expiredate.Enabled && repeatedserial())
                            {
                                expiredate.Focus();
                            }
                            else
                                if (Addable())
                                {
                                    int i = Bill_Items_GV.Rows.Count;
                                    Bill_Items_GV.Rows.Add();
                                    Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value = idlist.ToString();
                                    Bill_Items_GV.Rows[i].Cells["unitid_col"].Value = unitid.Text.ToString();
                                    Bill_Items_GV.Rows[i].Cells["item_col"].Value = itemslist.Text.ToString();
                                    Bill_Items_GV.Rows[i].Cells["unit_col"].Value = unitname.Text.ToString();
                                    // Values are parsed again before they are stored, so the cells
                                    // hold normalized numbers. For example, a typed quantity of
                                    // "05" is stored as "5".
                                    double qq = 0;
                                    double.TryParse(quantitytxt.Text.ToString(), out qq);
                                    double pp = 0;
                                    double.TryParse(price.Text.ToString(), out pp);
                                    double ss = 0;
                                    double.TryParse(sum.Text.ToString(), out ss);
                                    Bill_Items_GV.Rows[i].Cells["quantity_col"].Value = qq.ToString();
                                    Bill_Items_GV.Rows[i].Cells["price_col"].Value = pp.ToString();
                                    Bill_Items_GV.Rows[i].Cells["sum_col"].Value = ss.ToString();

                                    if (expiredate.Enabled)
                                    {
                                        Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value = expiredate.Text.ToString();

                                    }
                                    else
                                    {
                                        // Non-expiring rows get an expire code "0" and an empty
                                        // date, so later comparisons and ToString calls on these
                                        // cells find a value.
                                        Bill_Items_GV.Rows[i].Cells["expirecode_col"].Value = "0";
                                        Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value = "";

                                    }

                                    Bill_Items_GV.Rows[i].Cells["expiring_col"].Value = expiredate.Enabled;
                                    items i3 = new items();
                                    // The cost stored per row comes from the source branch as it
                                    // is selected now. countItems then locks that branch while
                                    // rows exist.
                                    Bill_Items_GV.Rows[i].Cells["netprice"].Value = i3.GetcompoundUnitCost(idlist, int.Parse( outbranchid.Text));

                                    Bill_Items_GV.Rows[i].Selected = true;
                                    Bill_Items_GV.FirstDisplayedScrollingRowIndex = i;

                                    countItems();
                                    // After an edit or barcode pick narrowed the list to one item,
                                    // the full list is loaded again here, once.
                                    if (refill)
                                    {
                                        fill("");
                                        refill = false;

                                    }
                                    nomode();
                                }
                                else
                                {
                                    MessageBox.Show("تم اضافةهذا الصنف من قبل");
                                    itemslist.Focus();
                                }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shows the row count and locks the source branch and store while any row exists. The
        /// rows' prices and costs were read for that source.
        /// </summary>
        private void countItems()
        {
            items_count.Text = Bill_Items_GV.Rows.Count.ToString();
            if (Bill_Items_GV.Rows.Count == 0)
            {
                outbranch.Enabled = true;
                outstock.Enabled = true;
            }
            else
            {
                outbranch.Enabled = false;
                outstock.Enabled = false;
            }
        }
        /// <summary>
        /// Duplicate rule: an item can appear once if it has no expiry. An expiring item can appear
        /// once per expiry text. On a clash the existing row is selected and scrolled into view,
        /// and false is returned.
        /// </summary>
        private bool Addable()
        {
            int Bill_Items_GVcount = Bill_Items_GV.Rows.Count;
            for (int i = 0; i < Bill_Items_GVcount; i++)
            {
                if (idlist.ToString() == Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString())
                {
                    if (expiredate.Enabled)
                    {
                        // The current item's expiring flag decides the rule here, so the stored
                        // row's expiry text is compared only when the item now entered is
                        // expiring.
                        if (expiredate.Text == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                        {
                            Bill_Items_GV.Rows[i].Selected = true;
                            Bill_Items_GV.FirstDisplayedScrollingRowIndex = i;
                            return false;
                        }
                    }
                    else
                    {
                        Bill_Items_GV.Rows[i].Selected = true;
                        Bill_Items_GV.FirstDisplayedScrollingRowIndex = i;
                        return false;

                    }

                }
            }
            return true;
        }
        /// <summary>
        /// Returns true when the expiry or serial must be rejected. Serials may not repeat on any
        /// expiring row of the grid, whatever the item. Plain expiry dates must pass
        /// FormatedExpireDate. In both cases the value must match a known expire code for the item,
        /// and code 0 means none was found.
        /// </summary>
        private bool repeatedserial()
        {
            if (!expiredate.Enabled) return true;
            else
            {
                if (Sale_Stock.Serialing_Items)
                {
                    int i = 0;
                    for (int s = Bill_Items_GV.Rows.Count; i < s; i++)
                    {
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
                items y = new items();
                if (y.GetExpireCode(idlist, expiredate.Text) == 0)
                {
                    MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + "  صحيح ");
                    return true;
                }
                else
                    return false;
            }
        }
        /// <summary>
        /// Resets the entry row after an add, then puts focus where the current entry mode expects
        /// the next item: the search box, the barcode box, the open department list, or the item
        /// list.
        /// </summary>
        private void nomode()
        {
            itemslist.SelectedIndex = -1;
            quantitytxt.ResetText();
            unitid.Items.Clear(); unitname.Items.Clear();
            expiredate.ResetText();

            idlist = 0;
            itemslist.SelectedIndex = -1;
            itemslist.ResetText();
            if (formMode == 1)
            {
                if (GeneralSetting.Settings.resetSearchTextWithAdding)
                   searchitems.ResetText();
                searchitems.Focus();
            }
            else
                if (formMode == 3)
                {
                    barcode.ResetText();
                    barcode.Focus();
                }
                else
                    if (formMode == 2)
                    {
                        sdepart.Focus();
                        sdepart.DroppedDown = true;
                    }
                    else
                        if (formMode == 0)
                        {
                            itemslist.Focus();
                        }
        }
        /// <summary>
        /// Edit moves a row back into the entry controls and removes it from the grid, so saving it
        /// again goes through AddToBill. Delete removes a row after a Yes answer. Clicks on headers
        /// arrive with index -1 and are ignored.
        /// </summary>
        private void purchasesGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {

            }
            else
            {
                if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "edit_col")
                {
                    string item = Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString();
                    string itemcodestring = Bill_Items_GV.Rows[e.RowIndex].Cells["itemcode_col"].Value.ToString();
                    itemslist.Text = item;
                    int itemcode = int.Parse(itemcodestring.ToString());
                    // When the row's item is not in the current list, the list is narrowed to that
                    // one item and refill is set, so the next add restores the full list.
                    if (itemslist.SelectedIndex == -1 || itemcode != idlist)
                    {
                        Console.Beep();
                        searchitems.ResetText();
                        items i = new items();
                        DataSet ds = i.GetSearchedItemDS(itemcode);
                        itemslist.DataSource = ds.Tables[0];
                        itemslist.DisplayMember = "itemname";
                        itemslist.ValueMember = "itemcode";
                        itemslist.Text = item.ToString();
                        refill = true;
                        idlist = itemcode;
                    }
                    // The unit is set before price and total, because selecting a unit recomputes
                    // the price. Setting the row's stored price afterwards makes the stored value
                    // win.
                    unitid.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["unitid_col"].Value.ToString();
                    quantitytxt.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["quantity_col"].Value.ToString();
                    price.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["price_col"].Value.ToString();
                    sum.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString();
                    expiredate.Enabled = (bool)Bill_Items_GV.Rows[e.RowIndex].Cells["expiring_col"].Value;
                    if (expiredate.Enabled)
                        expiredate.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["expiredate_col"].Value.ToString();
                    // The row leaves the grid as soon as it is loaded for editing; it comes back
                    // only if AddToBill succeeds.
                    Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                    countItems();
                    itemslist.Focus();

                }
                else
                    if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "del")
                    {
                        DialogResult dg = MessageBox.Show("هل تريد حذف هذاالصنف من المحضر\n" + Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString(), "تاكيد حذف الصنف من المحضر", MessageBoxButtons.YesNo);
                        if (dg == DialogResult.Yes)
                        {
                            Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                            countItems();
                        }
                    }
            }

        }
        /// <summary>
        /// Shared by the quantity, price and total boxes. Digits and backspace (8) are allowed. A
        /// '.' is allowed only while the text has none, and every other key is blocked. For
        /// example, "12.5" accepts no second '.'.
        /// </summary>
        private void Numbers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                string s = ((TextBox)sender).Text.ToString();
                string m = s;
                for (int i = 0; i < m.Length; i++)
                    if (m[i].ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
            }
            else

                if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
        }
        /// <summary>
        /// Keeps the destination store name and its hidden id combo at the same index, in both
        /// directions.
        /// </summary>
        private void stock_SelectedIndexChanged(object sender, EventArgs e)
        {
            instockid.SelectedIndex = instock.SelectedIndex;
        }
        private void stockid_SelectedIndexChanged(object sender, EventArgs e)
        {
            instock.SelectedIndex = instockid.SelectedIndex;
        }
        /// <summary>
        /// KeyPreview lets the form see keys before the focused control. The match is on KeyData
        /// text, so a key held with a modifier matches none of these branches.
        /// </summary>
        private void purchasing_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                if (searchitems.Focused)
                {
                    itemslist.Focus();
                    itemslist.DroppedDown = true;

                }
                else if (sgroup.Focused)
                {
                    itemslist.Focus();
                    itemslist.DroppedDown = true;

                }
                else if (!barcode.Focused)
                    SendKeys.Send("{tab}");
            }
            else if (e.KeyData.ToString() == Keys.F1.ToString())
            {

                SearchMode();
            }
            else if (e.KeyData.ToString() == Keys.F2.ToString())
            {
                ClassingMode();
            }
            else if (e.KeyData.ToString() == Keys.F3.ToString())
            {
                AddToBill();
            }
            else if (e.KeyData.ToString() == Keys.F4.ToString())
            {
                saves();
            }
            else if (e.KeyData.ToString() == Keys.F5.ToString())
            {
                // F5 does nothing when barcodes are turned off, matching the hidden F5 hint.
                if(!Sale_Stock.NOBarcode)
                BarCodeMode();
            }
            else if (e.KeyData.ToString() == Keys.F7.ToString())
            {

                ItemStartSearchMode();
            }
            else if (e.KeyData.ToString() == Keys.F12.ToString())
            {
                // F12 opens the item data window only when an item is selected in the entry row.
                if (idlist != 0)
                {
                    itemdata f = new itemdata(idlist);
                    f.Show();
                }
                else
                {
                    itemslist.Focus();
                }
            }
            else if (e.KeyData.ToString() == Keys.F8.ToString())
            {
                Close();

            }
        }
        /// <summary>
        /// Sets mode 0 and leaves focus on the item list with its dropdown closed, and the search
        /// text is cleared. The search box is focused first so that clearing it does not refetch
        /// the list while searchitems_TextChanged sees it focused.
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
        /// Mode 1 shows the search panel. It holds both the text search and the barcode box.
        /// </summary>
        private void SearchMode()
        {
            search_panel.Visible = true;
            classing_panel.Visible = false;
            searchitems.Focus();
            formMode = 1;
        }
        /// <summary>
        /// Mode 2 swaps the search panel for the department and group pickers.
        /// </summary>
        private void ClassingMode()
        {
            search_panel.Visible = false;
            classing_panel.Visible = true;
            sdepart.Focus();
            formMode = 2;
        }
        /// <summary>
        /// Mode 3 uses the same panel as the search, with focus on an empty barcode box.
        /// </summary>
        private void BarCodeMode()
        {
            search_panel.Visible = true;
            classing_panel.Visible = false;
            barcode.ResetText();
            barcode.Focus();
            formMode = 3;
        }
        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }
        /// <summary>
        /// Validates and sends the transfer. The checks run in order: a source store, a destination
        /// store, two different stores, at least one row, enough stock, the demo limit, and the
        /// rules for a saved transfer. Each failure shows a message and sends nothing.
        /// </summary>
        private void saves()
        {
            if (outstockid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار مخزن المنقول منه اولاً");
                instock.Focus();
            }
            else
            {
                if (instockid.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار مخزن المنقول اليه اولاً");
                    instock.Focus();
                }
                else
                {
                    // The ids are read from the hidden combos into fields, because checkstock and
                    // its helpers read OutStockID and InStockID.
                    int.TryParse(outstockid.Text, out OutStockID);
                    int.TryParse(instockid.Text, out InStockID);
                    if (OutStockID == InStockID)
                    {
                        MessageBox.Show(" لا يمكن نقل الاصناف من وإلى نفس المخزن ");
                    }
                    else
                    {

                        if (Bill_Items_GV.Rows.Count == 0)
                        {
                            MessageBox.Show("لم يتم اضافة اصناف فى المحضر بعد");
                            itemslist.Focus();
                        }
                        else
                        {
                            if (checkstock())
                            {
                                Transfers p = new Transfers();
                                Transfer_Process transfer = default(Transfer_Process);
                                transfer.edate = bill_date.Value;
                                transfer.instockid = InStockID;
                                transfer.outstockid = OutStockID;
                                transfer.notes = notes.Text.ToString();
                                // Builds a two-line text of the form "from branch store" then "to
                                // branch store", using the label and combo texts. The branch part
                                // is left out when the branch pickers are hidden. The text is
                                // passed to Send_Transfer.
                                string rece = "";
                                if (outbranch.Visible)
                                    rece += outbranch_l.Text + " " + outbranch.Text;
                                rece += " "+stock_label.Text + " " + outstock.Text;
                                rece += "\n";
                                if (inbranch.Visible)
                                    rece += inbranch_l.Text + " " + inbranch.Text;
                                rece += " "+instock_label.Text + " " + instock.Text;
                                transfer.Processno = ProcessNo;
                                if (checkDemo())
                                {
                                    if (Edit)
                                    {
                                        // st is the stored status of the transfer. When it is set
                                        // and the transfer was loaded as not received, no edit is
                                        // allowed. When it is set, the stores may not change.
                                        bool st = p.GetTransferStatus(ProcessNo);
                                        if (!Receieved & st)
                                        {
                                            MessageBox.Show("تم تنفيذ نقل الاصناف بالفعل لا يمكن تعديل العملية");
                                            return;

                                        }

                                        if (st)
                                            if (transfer.outstockid != outstockid_edit ||
                                                transfer.instockid != instockid_edit)
                                            {
                                                MessageBox.Show("تم تنفيذ نقل الاصناف بالفعل لا يمكن تعديل المخزن المنقول اليه او منه");
                                                return;

                                            }
                                    }
                                    // The rows are sent in their entered units through ps(); after
                                    // that the form is cleared for a new transfer.
                                    Cursor = Cursors.WaitCursor; p.Send_Transfer(transfer, ps(), rece); Cursor = Cursors.Default;
                                    GnoMode(); 
                                    if (Edit)
                                    { this.Close(); }
                                }

                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Demo builds allow a new transfer only while Transfers.movesCount is below 50, so the
        /// 50th saved move blocks any further one.
        /// </summary>
        private bool checkDemo()
        {
            if (Versions.ProgramVersion.demo)
            {
                bool allowing = true;
                Transfers ss = new Transfers();
                if (ss.movesCount() >= 50)
                {
                    allowing = false;
                    MessageBox.Show("لقد اكتمل عدد العمليات  إلى الحد الاقصى فى هذا الاصدار\n" +
                                   "يرجى الاتصال بخدمة العملاء للحصول على النسخة الكاملة");

                }
                return allowing;
            }
            else
                return true;
        }
        /// <summary>
        /// The MinceStockALlowed setting skips the stock check completely.
        /// </summary>
        private bool checkstock()
        {
            if (GeneralSetting.Settings.MinceStockALlowed)
                return true;
                return checkstock_newTransfere();
           
        }
        /// <summary>
        /// Checks each item and expiry the transfer takes from the source store, in base-unit
        /// totals, against that store's stock. With separated units the check is per unit. The
        /// first shortage shows its item and returns false. Example: stock 10 and a stored quantity
        /// of 4 on the edited transfer give 14 available, so a request of 12 passes and one of 15
        /// fails.
        /// </summary>
        private bool checkstock_newTransfere()
        {
            Transfer_Item[] transfrs = sum_transfer();
            items s = new items();
            // An edited transfer from the same source already took its stored quantities out of
            // that stock, so they are counted back as available.
            Transfer_Item[] stored = (Edit && OutStockID == outstockid_edit) ? new Transfers().GetSumedTransfer(ProcessNo) : new Transfer_Item[0];
            foreach (Transfer_Item i in transfrs)
            {
                int expirecode = s.GetExpireCode(i.itemcode, i.expiredate);
                double stock = 0;
                if (!Versions.ProgramVersion.units_separated)
                    stock = s.GetItem_Stock_Expires_onestock(i.itemcode, OutStockID, expirecode);
                else
                    stock = s.GetItem_Stock_Expires_onestocks_separtedUnits(i.itemcode, OutStockID, expirecode, i.unitid);
                // A stored line counts only when item, expire code and, with separated units, unit
                // all match the line being checked.
                foreach (Transfer_Item old in stored)
                    if (old.itemcode == i.itemcode && old.expirecode == expirecode &&
                        (!Versions.ProgramVersion.units_separated || old.unitid == i.unitid))
                        stock += old.quantity;
                if (stock < i.quantity)
                {
                    MessageBox.Show("إن رصيد هذا المخزن لا يسمح بنقل تلك الكمية من الصنف \n" + i.item + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Merges grid rows into one line per item and expiry, and per unit too when units are
        /// separated. Quantities are converted to base units with GetUnitQ. Example: 2 boxes with
        /// factor 12 plus 5 pieces with factor 1 give 29 when units are not separated. Two rows
        /// merge when neither is expiring or when both have the same expiry text. A merged line
        /// keeps the unit id of its first row.
        /// </summary>
        private Transfer_Item[] sum_transfer()
        {
            int Bill_Items_count = Bill_Items_GV.RowCount;
            Transfer_Item[] bstored = new Transfer_Item[0];
            units u = new units();
            for (int i = 0; i < Bill_Items_count; i++)
            {
                int bstlen = bstored.Length;
                bool newitem = true;
                for (int i2 = 0; i2 < bstlen; i2++)
                {
                    if (bstored[i2].itemcode == int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString()))
                    {
                        if (!Versions.ProgramVersion.units_separated || (Versions.ProgramVersion.units_separated && bstored[i2].unitid.ToString() == Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                            if ((!(bstored[i2].expiring || (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value)) ||
                                (bstored[i2].expiredate == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString()))
                            {
                                bstored[i2].quantity = bstored[i2].quantity + u.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())) * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                                newitem = false;
                            }
                    }
                }
                if (newitem)
                {
                    Array.Resize<Transfer_Item>(ref bstored, bstlen + 1);
                    bstored[bstlen].itemcode = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                    bstored[bstlen].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                    bstored[bstlen].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                    bstored[bstlen].quantity = u.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())) * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                    bstored[bstlen].expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                    if (bstored[bstlen].expiring)
                        bstored[bstlen].expiredate = Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString();


                }
            }
            return bstored;
        }
        private bool checkstockedit()
        {
            Transfers billsales = new Transfers();
            Transfer_Item[] salesSum = billsales.GetSumedTransfer(ProcessNo);
            items i = new items();
            bool Editable = billsales.GetTransferStatus(ProcessNo);
            foreach (Transfer_Item i_1 in salesSum)
            {
                int expirecode = i.GetExpireCode(i_1.itemcode, i_1.expiredate);
                double stock = 0;
                if (!Versions.ProgramVersion.units_separated)
                    stock = i.GetItem_Stock_Expires_onestock(i_1.itemcode, OutStockID, expirecode);
                else
                    stock = i.GetItem_Stock_Expires_onestocks_separtedUnits(i_1.itemcode, OutStockID, expirecode, i_1.unitid);
                double sold = bstout(i_1.itemcode, OutStockID, i_1.expirecode, i_1.expiredate, i_1.unitid);
                double bstorednew = 0;
                double bsoldtodelete = 0;
                bstorednew = stock + i_1.quantity - sold;
                if (sold == 0) bstorednew = 0;

                if (Editable)
                {
                    double stock_intransfer = 0;
                    if (!Versions.ProgramVersion.units_separated)
                        stock_intransfer = i.GetItem_Stock_Expires_onestock(i_1.itemcode, InStockID, expirecode);
                    else
                        stock_intransfer = i.GetItem_Stock_Expires_onestocks_separtedUnits(i_1.itemcode, InStockID, expirecode, i_1.unitid);
                    double sold_intransfer = bstin(i_1.itemcode, InStockID, i_1.expirecode, i_1.expiredate, i_1.unitid);
                    bsoldtodelete = stock_intransfer - i_1.quantity + sold_intransfer;
                }

                if (bstorednew < 0)
                {
                    MessageBox.Show("إن رصيد هذا المخزن لا يسمح بنقل تلك الكمية من الصنف \n" + i.GetItemName( i_1.itemcode) + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
                if (Editable)
                    if (bsoldtodelete < 0)
                    {
                        MessageBox.Show("إن رصيد المخزن لا يسمح بخصم كمية من الصنف المنقول اليه فى المحضر السابق \n" + i.GetItemName(i_1.itemcode) + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                        return false;
                    }
            }
            return true;
        }
        private double bstout(int itemcode, int stockid, int expirecode, string expiredate, int unitid)
        {
            int Bill_Items_count = Bill_Items_GV.RowCount;
            double bstorednew = 0;
            units u = new units();
            for (int i2 = 0; i2 < Bill_Items_count; i2++)
            {
                if (itemcode == int.Parse(Bill_Items_GV.Rows[i2].Cells["itemcode_col"].Value.ToString()))
                {
                    if (stockid.ToString() == Bill_Items_GV.Rows[i2].Cells["outstockid_col"].Value.ToString())
                    {
                        if (!Versions.ProgramVersion.units_separated || (Versions.ProgramVersion.units_separated && unitid.ToString() == Bill_Items_GV.Rows[i2].Cells["unitid_col"].Value.ToString()))
                            if ((expirecode == 0 && (!(bool)Bill_Items_GV.Rows[i2].Cells["expiring_col"].Value)) ||
                                (expiredate == Bill_Items_GV.Rows[i2].Cells["expiredate_col"].Value.ToString()))
                            {
                                bstorednew += u.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i2].Cells["unitid_col"].Value.ToString())) * double.Parse(Bill_Items_GV.Rows[i2].Cells["quantity_col"].Value.ToString());

                            }
                    }
                }
            }
            return bstorednew;
        }
        private double bstin(int itemcode, int stockid, int expirecode, string expiredate, int unitid)
        {
            int Bill_Items_count = Bill_Items_GV.RowCount;
            double bstorednew = 0;
            units u = new units();
            for (int i2 = 0; i2 < Bill_Items_count; i2++)
            {
                if (itemcode == int.Parse(Bill_Items_GV.Rows[i2].Cells["itemcode_col"].Value.ToString()))
                {
                    if (stockid.ToString() == Bill_Items_GV.Rows[i2].Cells["instockid_col"].Value.ToString())
                    {
                        if (!Versions.ProgramVersion.units_separated || (Versions.ProgramVersion.units_separated && unitid.ToString() == Bill_Items_GV.Rows[i2].Cells["unitid_col"].Value.ToString()))
                            if ((expirecode == 0 && (!(bool)Bill_Items_GV.Rows[i2].Cells["expiring_col"].Value)) ||
                                (expiredate == Bill_Items_GV.Rows[i2].Cells["expiredate_col"].Value.ToString()))
                            {
                                bstorednew += u.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i2].Cells["unitid_col"].Value.ToString())) * double.Parse(Bill_Items_GV.Rows[i2].Cells["quantity_col"].Value.ToString());
                            }
                    }
                }
            }
            return bstorednew;

        }
        /// <summary>
        /// Clears the grid and notes after a save, which unlocks the source pickers through
        /// countItems, and shows the next process number. ProcessNo returns to 0 so the next save
        /// is a new transfer.
        /// </summary>
        private void GnoMode()
        {
            save.Focus();
            Bill_Items_GV.Rows.Clear();
            countItems();
            notes.ResetText();
            Transfers billpurchase = new Transfers();
            billno_txt.Text = billpurchase.NewProcessNo().ToString();
            ProcessNo = 0;
        }
        /// <summary>
        /// Copies the grid to transfer lines one to one. Unlike sum_transfer, quantities stay in
        /// the entered unit and rows are not merged.
        /// </summary>
        private Transfer_Item[] ps()
        {
            int Bill_Items_count = Bill_Items_GV.RowCount;
            Transfer_Item[] bill = new Transfer_Item[Bill_Items_count];
            for (int i = 0; i < Bill_Items_count; i++)
            {
                bill[i].itemcode = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                bill[i].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                bill[i].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                bill[i].quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                bill[i].price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                bill[i].netprice = double.Parse(Bill_Items_GV.Rows[i].Cells["netprice"].Value.ToString());
                bill[i].expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                if (bill[i].expiring)
                    bill[i].expiredate = Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString();
            }
            return bill;
        }

        /// <summary>
        /// The list is refetched only when the user is typing. A programmatic ResetText of the
        /// search box leaves the list alone. No hits clear the unit pickers.
        /// </summary>
        private void searchitems_TextChanged(object sender, EventArgs e)
        {
            itemslist.DroppedDown = true;
            if (searchitems.Focused)
            {
                fill(searchitems.Text.ToString());
            }

            if (itemslist.Items.Count == 0)
            {

                itemslist.ResetText(); unitname.Items.Clear(); unitid.Items.Clear(); unitname.Enabled = true;
            }
        }
        /// <summary>
        /// Rebinds itemslist to the items matching the text. The dropdown stays open only when
        /// there are hits.
        /// </summary>
        private void fill(string bb)
        {
            items d = new items();
            DataSet ds = d.GetSearchedItemsDS(bb);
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
        /// <summary>
        /// Removes the grey placeholder text the first time the box is entered and makes the text
        /// black.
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
        /// <summary>
        /// Places the search and classing panels so their right edge lines up with the right edge
        /// of a centred panel_items. Example: width 1200, panel_items 1128 and a classing panel 235
        /// wide give (72 / 2) + 1128 - 235 = 929. The key hints go 65 pixels above the bottom edge
        /// and the title is centred.
        /// </summary>
        private void purchasing_Resize(object sender, EventArgs e)
        {
            classing_panel.Left = (Width - panel_items.Width) / 2 + panel_items.Width
                                - classing_panel.Width;
            search_panel.Left = (Width - panel_items.Width) / 2 + panel_items.Width
                                - search_panel.Width;
            keyspanel.Left = (Width - keyspanel.Width) / 2; keyspanel.Top = Height - 65;
            title.Left = (Width - title.Width) / 2;
            Invalidate();
        }
        /// <summary>
        /// With '+', a non-zero number below 1000000 has 1000000 added and the '+' is swallowed.
        /// For example, 1234 becomes 1001234. Enter on an empty box moves on with Tab, and Enter on
        /// a filled box looks up the code.
        /// </summary>
        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "+")
            {
                int mybarcode = 0;
                int.TryParse(barcode.Text.ToString(), out mybarcode);
                if (mybarcode != 0 && mybarcode < 1000000)
                {
                    barcode.Text = ((mybarcode + 1000000).ToString());
                    e.Handled = true;
                }
            }
            else
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    if (barcode.Text.ToString() == "")
                    {
                        SendKeys.Send("{tab}");
                    }
                    else
                    {
                        bar(barcode.Text.ToString());
                    }
                }
            }


        }
        /// <summary>
        /// Resolves a barcode to an item and, when the code carries them, to a unit and an expiry.
        /// GetBarcodeItemCode may rewrite myunitid through ref, and a result of 0 or less means the
        /// code is unknown. Focus goes to the quantity so the next step is typing a count.
        /// </summary>
        private void bar(string b)
        {

            searchitems.ResetText();
            itemslist.DroppedDown = false;
            items barcodeitem = new items();
            string myunitid = b.ToString();
            int expiry = 0;
            string expirydate = "";
            int itemcodebarcode = 0;
            itemcodebarcode = barcodeitem.GetBarcodeItemCode(ref myunitid, out expiry, out expirydate);
            if (itemcodebarcode > 0)
            {
                string item = barcodeitem.GetItemName(itemcodebarcode);
                itemslist.Text = item;

                // When the item is missing from the current list, or the selection did not land on
                // it, the list is narrowed to that item and refill is set, like the grid's edit
                // button.
                if (itemslist.SelectedIndex == -1 || idlist != itemcodebarcode)
                {
                    Console.Beep();
                    searchitems.ResetText();
                    items i = new items();
                    DataSet ds = i.GetSearchedItemDS(itemcodebarcode);
                    itemslist.DataSource = ds.Tables[0];
                    itemslist.DisplayMember = "itemname";
                    itemslist.ValueMember = "itemcode";
                    itemslist.Text = item.ToString();
                    refill = true;
                    idlist = itemcodebarcode;
                }
                quantitytxt.Focus();
                // A unit id of "0" means the barcode names no unit, and the item's default unit
                // stays selected.
                if (myunitid != "0")
                    unitid.Text = myunitid;
                // An expiry from the barcode is used only for items whose expiry box is enabled.
                if (expiry != 0 && expiredate.Enabled)
                    expiredate.Text = expirydate;
            }
            else
            {
                barcode.ResetText();
                barcode.Focus();
                    MessageBox.Show("باركود غير مسجل");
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
        /// When groups belong to departments, choosing a department loads its groups. Otherwise the
        /// item list is filtered at once by the group and the department.
        /// </summary>
        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sdepartid.SelectedIndex != -1)
            {
                if (!Versions.ProgramVersion.groups_Separated_from_Departs)
                    getsgroups(int.Parse(sdepartid.Text.ToString()));
                else
                {
                    int g = 0;
                    int.TryParse(sgroupid.Text.ToString(), out g);
                    int d = 0;
                    int.TryParse(sdepartid.Text.ToString(), out d);
                    databind(g, d);
                }
            }
        }
        /// <summary>
        /// The department takes part in the filter only when groups are separate from departments;
        /// otherwise d stays 0 and the group alone selects the items.
        /// </summary>
        private void sgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sgroupid.SelectedIndex != -1)
            {
                int g = 0;
                int.TryParse(sgroupid.Text.ToString(), out g);
                int d = 0;
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    int.TryParse(sdepartid.Text.ToString(), out d);
                databind(g, d);

            }
        }
        /// <summary>
        /// Rebinds the item list to the items of a group and department, and clears the text so no
        /// item is picked by accident.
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
        /// A department id of 0 loads every group. A single group is selected at once, which
        /// filters the items; otherwise the group list opens for a choice.
        /// </summary>
        private void getsgroups(int g)
        {
            sgroup.Items.Clear(); sgroupid.Items.Clear();
            groups gg = new groups();
            group[] group;
            if (g != 0)
                group = gg.GetDepartGroups(g);
            else
                group = gg.GetGroups();
            foreach (group z in group)
            {
                sgroup.Items.Add(z.groupname);
                sgroupid.Items.Add(z.groupcode);
            }
            if (sgroup.Items.Count == 1)
            {
                sgroup.SelectedIndex = 0;
            }
            else
            {
                sgroup.DroppedDown = true;
            }
        }
        /// <summary>
        /// Fills the client area with a vertical blend of the three stock colours from Sale_Stock,
        /// going from the bottom to the top. Any drawing error is swallowed so painting cannot stop
        /// the form.
        /// </summary>
        private void purchasing_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float a = 0;
                float c = 0;
                System.Drawing.Drawing2D.LinearGradientBrush B =
                    new System.Drawing.Drawing2D.LinearGradientBrush(
                         new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend colors = new System.Drawing.Drawing2D.ColorBlend();
                colors.Colors = new Color[3] { Sale_Stock.color1_stocks, Sale_Stock.color2_stocks, Sale_Stock.color3_stocks};
                colors.Positions = new[] { 0.0F, a, 1.0F };
                B.InterpolationColors = colors;
                e.Graphics.FillRectangle(B, ClientRectangle);
                B.Dispose();


                a += c;
                if (a > 1 | a < 0)
                    c = -c;
            }
            catch
            { }


        }
        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps the source store name and its hidden id combo at the same index, in both
        /// directions.
        /// </summary>
        private void outsock_SelectedIndexChanged(object sender, EventArgs e)
        {
            outstockid.SelectedIndex = outstock.SelectedIndex;
        }

        private void outstockid_SelectedIndexChanged(object sender, EventArgs e)
        {
            outstock.SelectedIndex = outstockid.SelectedIndex;
        }

        /// <summary>
        /// When expiry dates are in use, a slash is appended after the fourth character if none has
        /// been typed, and the caret is moved to the end. For example, "abcd" becomes "abcd/".
        /// </summary>
        private void expiredate_TextChanged(object sender, EventArgs e)
        {
            if (expiredate.Enabled && Sale_Stock.Expiring_Items)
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
        /// An empty expiry box starts with "20" when entered, so only the rest of the year has to
        /// be typed. The caret is placed after the text.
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

        /// <summary>
        /// A six-character value with its slash at index 4 gets "0" inserted after the slash, so a
        /// one-digit part becomes two digits. Any other six-character value, and anything shorter,
        /// shows the format message. The text is left as it is.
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
                    }
                    else
                    {
                        MessageBox.Show("ادخل تاريخ صلاحية صحيح\n مثل2012/09");
                    }
                }
                else
                    if (expiredate.Text.Length < 6)
                    {
                        MessageBox.Show("ادخل تاريخ صلاحية صحيح\n مثل2012/09");
                    }

            }
        }

        /// <summary>
        /// The total is recomputed only for typing. Programmatic changes of the price, from the
        /// unit handler or from rev_calc, do not reach calc through this event.
        /// </summary>
        private void price_TextChanged(object sender, EventArgs e)
        {
            if (price.Focused) calc();
        }

        /// <summary>
        /// Only a total typed by the user runs rev_calc. Writes from calc happen while another box
        /// has focus, so they cannot loop back here.
        /// </summary>
        private void sum_TextChanged(object sender, EventArgs e)
        {
            if (sum.Focused) rev_calc();
        }

        /// <summary>
        /// Keeps the destination branch name and its hidden id combo at the same index.
        /// </summary>
        private void inbranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            inbranchid.SelectedIndex = inbranch.SelectedIndex;
        }

        /// <summary>
        /// Reloads the destination store pickers for the chosen branch. The station's default store
        /// is preselected only when the branch is the station's own.
        /// </summary>
        private void inbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            inbranch.SelectedIndex = inbranchid.SelectedIndex;
            instock.Items.Clear();
            instockid.Items.Clear();
            if (inbranchid.SelectedIndex != -1)
            {
                int branchid = int.Parse(inbranchid.Text);
                stocks stocks = new stocks();

                foreach (stock stock in stocks.GetBranchStocks(branchid))
                {
                    instock.Items.Add(stock.stockname);
                    instockid.Items.Add(stock.stockid);
                }
                if (branchid == Stationdata.BranchID) instockid.Text = Stationdata.DStokID.ToString();
            }
        }

        private void outbranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            outbranchid.SelectedIndex = outbranch.SelectedIndex;
        }

        /// <summary>
        /// Like the destination handler, but for the source branch and stores. It runs whenever the
        /// source branch changes and while no rows lock the source branch.
        /// </summary>
        private void outbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            outbranch.SelectedIndex = outbranchid.SelectedIndex;
            outstock.Items.Clear();
            outstockid.Items.Clear();
            if (outbranchid.SelectedIndex != -1)
            {
                int branchid = int.Parse(outbranchid.Text);
                stocks stocks = new stocks();

                foreach (stock stock in stocks.GetBranchStocks(branchid))
                {
                    outstock.Items.Add(stock.stockname);
                    outstockid.Items.Add(stock.stockid);
                }
                if (branchid == Stationdata.BranchID) outstockid.Text = Stationdata.DStokID.ToString();
            }
        }

        /// <summary>
        /// Like the price box: only typing in the quantity updates the total.
        /// </summary>
        private void quantitytxt_TextChanged(object sender, EventArgs e)
        {
            if (quantitytxt.Focused) calc();
        }
    }
}
