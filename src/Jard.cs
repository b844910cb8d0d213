/*
 * Runs a form for recording a stock count: the user picks a branch and a stock, adds items to a
 * grid with quantity, unit, price and an optional expiry date or serial, then saves. Items reach
 * the entry fields by typed search, department and group filters, a barcode textbox or a serial
 * scanner. On save, each grid row becomes a Jard_Item and the header becomes a Jard_Process, and
 * both go to Jards.Send_Jard. Shared fields carry state between handlers: idlist holds the
 * selected item code, formMode decides where focus goes after each add, and refill marks an item
 * list that was narrowed to one item and must be reloaded. Both constructors run
 * InitializeComponent, then datafill, then editions. The edit constructor then loads an existing
 * record through databind.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO.Ports;

namespace Sales_Stocks
{
    public partial class Jard : Form
    {
        /// <summary>
        /// Set only by SetupBarcode, when barcodes are enabled; otherwise it stays null, which
        /// OnFormClosed checks before detaching the handler.
        /// </summary>
        SerialPort scannerSerialPort;
        /// <summary>
        /// Item code of the item selected in itemslist; 0 means no item. Unit pricing, Addable,
        /// additemToBill and F12 all read it.
        /// </summary>
        int idlist = 0;

        //0 for item start searching mode
        //1 for search on items
        //2 for classsing mode
        //3 for barcode mode
        int formMode = 0;
        int processid = 8;
        /////////////////////////////////
       // needed for edit
        int ProcessNo = 0;//<==== process id to display in edit mode and update on edit
        /// <summary>
        /// Set only by the edit constructor; after a successful save it makes saves close the form
        /// instead of starting a new record.
        /// </summary>
        bool Edit = false;//<===== lock for edit
        //////////////////////////////
        bool refill = false;
        /// <summary>
        /// Tells rev_calc whether a typed total should recompute the quantity (true) or the price
        /// (false). It becomes true when the quantity box is emptied or when rev_calc itself
        /// derives a quantity.
        /// </summary>
        bool calcQ = false;
        /// <summary>
        /// Collects serial-port text across DataReceived events until a full "\r\n"-terminated line
        /// has arrived.
        /// </summary>
        string scan = "";

        public Jard()
        {
            InitializeComponent();
            // datafill must come before editions: datafill selects a branch, which fills the stock
            // combos, and editions may then select stock index 0.
            datafill();
            editions();
        }
     
        /// <summary>
        /// Hides controls that the Sale_Stock feature flags switch off, and widens the remaining
        /// panels into the freed space.
        /// </summary>
        void editions()
        {
            if (Sale_Stock.NoBillStocks)
            {
                stock.Visible = false;
                stock_label.Visible = false;
                // Selecting through the hidden id combo fires stockid_SelectedIndexChanged, which
                // syncs the invisible stock combo, so saving still finds a stock id.
                stockid.SelectedIndex = 0;
            }

            if (Sale_Stock.NoUnits)
            {
                unit_label.Visible = false;
                unitname.Visible = false;
                Bill_Items_GV.Columns["unit_col"].Visible = false;
                // Moving left and widening by the same amount keeps the right edge fixed. For
                // example, Left 356 and Width 549 become 221 and 684, and the right edge stays at
                // 905.
                item_panel.Left -= 135;
                item_panel.Width += 135;
            }

            if (Sale_Stock.NOBarcode)
            {
                barcode.Visible = false;
                barcode_label.Visible = false;
                barcode1.Visible = false;
                barcode2.Visible = false;
            }
            else
            {
                // Attaches the serial scanner handler only when barcode use is enabled.
                SetupBarcode();
            }
            if(Sale_Stock.NO_Control_Items)
            {
                expiredate.Visible = false;
                expiredate.Enabled = false;
                expire_label.Visible = false;
                // Same right-edge-preserving shift as the unit panel, this time by 155 pixels.
                itempaneloutexpire.Left -= 155;
                itempaneloutexpire.Width += 155;
                Bill_Items_GV.Columns["expiredate_col"].Visible = false;
            }
            else
            {

                Bill_Items_GV.Columns["expiredate_col"].HeaderText=Sale_Stock.Control_string;
                expire_label.Text = Sale_Stock.Control_string;
                // With serial numbers in use, the expiry box holds serials, and the label becomes
                // a raised, clickable button that opens batch serial entry.
                if(Sale_Stock.Serialing_Items)
                {
                    expire_label.BorderStyle = BorderStyle.Fixed3D;
                    expire_label.Click += new EventHandler(Expire_label_Click);
                }
            }
        }

        /// <summary>
        /// ProcessNo and Edit must be set before databind, which reads ProcessNo to fetch the
        /// record.
        /// </summary>
        public Jard(int Processno)//edit mode constructor
        {
            InitializeComponent();
            datafill();
            editions();
            ProcessNo = Processno;
            Edit = true;
            databind();
            // Appending the number gives each edit window a distinct Name and title.
            Name = Name + " " + Processno.ToString();
            Text = Text + " " + Processno.ToString();
        }
        
        /// <summary>
        /// Relabels captions for the CarsSystem version, maximizes the form and enters the default
        /// entry mode. An ItemsDefaultEntery value outside 0–3 calls no mode method, so formMode
        /// stays 0.
        /// </summary>
        void Saleing_Load(object sender, EventArgs e)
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
            WindowState = FormWindowState.Maximized;
            // Binding a DataSource selects the first row, so the selection is cleared here to
            // start with no item chosen.
            itemslist.SelectedIndex = -1;
            if (GeneralSetting.Settings.ItemsDefaultEntery == 0) ItemStartSearchMode();
            else if (GeneralSetting.Settings.ItemsDefaultEntery == 1) SearchMode();
            else if (GeneralSetting.Settings.ItemsDefaultEntery == 2) ClassingMode();
            else if (GeneralSetting.Settings.ItemsDefaultEntery == 3) BarCodeMode();

            // The item code column is shown or hidden by a setting rather than kept at its
            // designer value.
            itemcode_col.Visible = GeneralSetting.Settings.showItemCodeInMainProcesses;
        }

        /// <summary>
        /// Fills the item list, the branches, the departments and, when groups stand apart from
        /// departments, all groups. Finally it shows the next process number.
        /// </summary>
        void datafill()
        {
            items x = new items();
            DataSet Ds = x.GetSearchedItemsDS("");
            itemslist.DataSource = Ds.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";

            //////////////////////////
            Branch[] geb;
            barnchs bran = new barnchs();
            geb = bran.GetAllBranchs();
            // Names and ids are added in parallel, so the same index in branch and branchid means
            // the same branch. The stock, unit, department and group combo pairs keep the same
            // alignment, and their SelectedIndexChanged handlers copy indexes between the pairs.
            foreach (Branch B in geb)
            {
                branch.Items.Add(B.Branchtname);
                branchid.Items.Add(B.Branchid);
            }
            // Either path selects a branch, which fires branchid_SelectedIndexChanged and loads
            // that branch's stocks. Without branch support the first branch is used; otherwise
            // setting branchid.Text selects the station's own branch.
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                branch_l.Visible = false;
                branch.SelectedIndex = 0;
            }
            else
                branchid.Text = Stationdata.BranchID.ToString();
            //depart
            departs D = new departs();
            Department[] depart;
            depart = D.GetDeparts();
            sdepart.Items.Clear();
            sdepartid.Items.Clear();
            foreach (Department dd in depart)
            {
                sdepart.Items.Add(dd.departname);
                sdepartid.Items.Add(dd.departid);
            }
            //groups
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
                getsgroups(0);
            // Shows the number a new record will get; in edit mode databind overwrites it with the
            // stored number.
            Jards x1 = new Jards();
            billno_txt.Text = x1.NewProcessNo().ToString();
        }
        
        /// <summary>
        /// Rebuilds the grid from the stored record. Each row's total is recomputed as price ×
        /// quantity rounded to 2 places; for example, 2.5 × 3 gives 7.5.
        /// </summary>
        void databind()
        {
            Jards buy = new Jards();
            Jard_Process buyp;
            Jard_Item[] buyi= buy.GetJard(ProcessNo, out buyp);
            foreach (Jard_Item dr in buyi)
            {
                // AllowUserToAddRows is false, so the grid has no placeholder row and the count
                // before Add is the new row's index.
                int r = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                Bill_Items_GV.Rows[r].Cells["itemcode_col"].Value = dr.itemcode.ToString();
                Bill_Items_GV.Rows[r].Cells["unitid_col"].Value = dr.unitid.ToString();
                Bill_Items_GV.Rows[r].Cells["item_col"].Value = dr.item;
                Bill_Items_GV.Rows[r].Cells["unit_col"].Value = dr.unit;
                Bill_Items_GV.Rows[r].Cells["quantity_col"].Value = dr.quantity.ToString();
                Bill_Items_GV.Rows[r].Cells["price_col"].Value = dr.price.ToString();
                Bill_Items_GV.Rows[r].Cells["sum_col"].Value = Math.Round(dr.price * dr.quantity, 2).ToString();
                Bill_Items_GV.Rows[r].Cells["netprice"].Value = dr.netprice.ToString();
                Bill_Items_GV.Rows[r].Cells["expiring_col"].Value = dr.expiring;
                // Only expiring items get an expiry value; their flag goes into expiring_col,
                // which the edit and save code read back with a bool cast.
                if(dr.expiring)
                Bill_Items_GV.Rows[r].Cells["expiredate_col"].Value = dr.expiredate;
                Bill_Items_GV.Rows[r].Cells["expirecode_col"].Value = dr.expirecode.ToString();
            }
            // Locks the branch and stock combos now that the grid has rows.
            countItems();
            //////////////
            stocks stoc = new stocks();
            // Branch and stock come from the first item, since ps writes one stockid to every
            // item. Setting branchid first loads that branch's stocks, so the next line can select
            // the stock by its id.
            branchid.Text = stoc.Getstock(buyi[0].stockid).branchid.ToString();
            stockid.Text = buyi[0].stockid.ToString();
            bill_date.Value = buyp.edate;
            FullStockJard.Checked = buyp.FullJard;
            partialStockJard.Checked = !buyp.FullJard;            
            // The total comes from the stored JardSum, not from summing the loaded rows.
            tot_txt.Text = buyp.JardSum.ToString();
            notes.Text = buyp.notes;
            billno_txt.Text = buyp.Processno.ToString();
            ProcessNo = buyp.Processno;
        }

        /// <summary>
        /// Sets idlist from the selected value, then loads that item's units. A null SelectedValue
        /// throws inside the try and is swallowed, so idlist keeps its previous value.
        /// </summary>
        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int.TryParse(itemslist.SelectedValue.ToString(), out idlist);
            }
            catch
            { }
            if (idlist != 0 && itemslist.SelectedIndex != -1)
            {
                items itms = new items();
                item ite = itms.GetItem(idlist);
                unitname.Items.Clear();
                unitid.Items.Clear();
                foreach (itemunit um in ite.units)
                {
                    unitname.Items.Add(um.unitname);
                    unitid.Items.Add(um.unitid);
                }
                // Items with unitstype 0 or a single unit are locked to their first unit; others
                // start on their default unit. Either selection fires unitid_SelectedIndexChanged,
                // which fills in the price.
                if (ite.unitstype == 0 || unitname.Items.Count == 1)
                {
                    unitname.Enabled = false;
                    unitid.SelectedIndex = 0;
                }
                else
                {
                    unitname.Enabled = true;
                    unitid.Text = ite.dunitid.ToString();
                }
                // The item's expiring flag enables the expiry box. That enabled state later
                // decides what the row stores, how Addable matches duplicates and whether
                // repeatedserial runs.
                expiredate.Enabled = ite.expiring;
            }
            // An empty list, for example after a search with no hits, clears the entry fields.
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                price.ResetText();
                unitname.Items.Clear();
                unitid.Items.Clear();
                unitname.Enabled = true;
            }
        }


        /// <summary>
        /// Name and id combos mirror each other by index. The back-assignment in the other handler
        /// sets the same index, so the ping-pong ends there.
        /// </summary>
        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitid.SelectedIndex = unitname.SelectedIndex;

        }
        
        /// <summary>
        /// Prices the chosen unit as the unit factor times the item's net price for the branch,
        /// rounded to 2 places; a factor of 12 and a net price of 1.25 give 15. Then calc refreshes
        /// the total. branchid.Text must hold a numeric id.
        /// </summary>
        private void unitid_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitname.SelectedIndex = unitid.SelectedIndex;
            items x = new items();
            units units = new units();
            int uid = 0;
            int.TryParse(unitid.Text.ToString(), out uid);
            price.Text = Math.Round(units.GetUnitQ(uid) * x.GetItemNetprice(idlist,int.Parse(branchid.Text)), 2).ToString();
            calc();
        }

       

        /// <summary>
        /// Opens batch serial entry for the current item, but only when it is an expiring item and
        /// has passed the usual item, unit and price checks.
        /// </summary>
        private void Expire_label_Click(object sender, EventArgs e)
        {
            if (!expiredate.Enabled)
                return;
            if (!checkaddtobill())
                return;

                Serials_entry sr = new Serials_entry(false,false);
                sr.ShowDialog();
                treatSerials();
            
        }

        /// <summary>
        /// Adds one row per serial returned by Serials_entry, putting each serial into the expiry
        /// box first. Serials already in the grid are collected and offered again in a new dialog,
        /// recursing until a round has no repeats; that round then calls clearAfterAdd. An empty
        /// result does nothing.
        /// </summary>
        void treatSerials()
        {
            if (Serials_entry.Serials.Length != 0)
            {
                string[] repeated = new string[0];
                for (int i = 0; i < Serials_entry.Serials.Length; i++)
                {
                    expiredate.Text = Serials_entry.Serials[i];
                    // repeatedserial also shows a message for each repeat it finds.
                    if(repeatedserial())
                    {
                        Array.Resize(ref repeated, repeated.Length + 1);
                        repeated[repeated.Length - 1] = Serials_entry.Serials[i];
                    }
                    else
                    {
                        // additemToBill can still refuse a duplicate and shows its own message;
                        // the result is ignored here.
                        additemToBill();
                    }
                }
                if (repeated.Length != 0)
                {
                    Serials_entry sr = new Serials_entry(false, false, repeated);
                    sr.ShowDialog();
                    treatSerials();
                }
                else
                    clearAfterAdd();
            }
        }
        
        private void savecompontent_Click(object sender, EventArgs e)
        {
            AddToBill();
        }

        /// <summary>
        /// Used by both the add button and F3. A row is added only after the field checks and, for
        /// expiring items, the serial or date check.
        /// </summary>
        void AddToBill()
        {
            if (!checkaddtobill())
                return;

            // For an expiring item, a repeated serial or a malformed date keeps the entry fields
            // and returns focus to the expiry box.
            if (expiredate.Enabled && repeatedserial())
            {
                expiredate.Focus();
                return;
            }

            if(additemToBill())
                clearAfterAdd();

            
        }

        /// <summary>
        /// Checks in order that an item is chosen, a unit is chosen and the price is non-zero,
        /// focusing the first failing field. The quantity is parsed but not checked, so an empty
        /// quantity later becomes 0 in the row.
        /// </summary>
        bool checkaddtobill()
        {
            if (itemslist.SelectedIndex == -1 || itemslist.Text == "")
            {
                MessageBox.Show("اختر صنف أولاً");
                itemslist.Focus();
                return false;
            }
            double number = 0;
            double.TryParse(quantitytxt.Text.ToString(),out number);
            if (unitname.SelectedIndex == -1)
            {
                MessageBox.Show("اختر وحدة أولاً");
                unitname.Focus();
                return false;
            }
            double Price = 0;
            double.TryParse(price.Text.ToString(), out Price);
            // Unparsable price text also counts as zero here, because TryParse leaves Price at 0.
            if (Price == 0)
            {
                MessageBox.Show("ادخل سعر الوحدة");
                price.ResetText();
                price.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends the entry fields as a grid row unless Addable finds a matching row. The row
        /// total is taken from the sum box as entered, not recomputed. netprice stores the item's
        /// compound unit cost for the current branch.
        /// </summary>
        bool additemToBill()
        {
            if (Addable())
            {
                int r = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                Bill_Items_GV.Rows[r].Cells["itemcode_col"].Value = idlist.ToString();
                Bill_Items_GV.Rows[r].Cells["unitid_col"].Value = unitid.Text.ToString();
                Bill_Items_GV.Rows[r].Cells["item_col"].Value = itemslist.Text;
                Bill_Items_GV.Rows[r].Cells["unit_col"].Value = unitname.Text;

                double number = 0;
                double.TryParse(quantitytxt.Text.ToString(), out number);
                double Price = 0;
                double.TryParse(price.Text.ToString(), out Price);
                double Sum = 0;
                double.TryParse(sum.Text.ToString(), out Sum);

                Bill_Items_GV.Rows[r].Cells["quantity_col"].Value = number.ToString();
                Bill_Items_GV.Rows[r].Cells["price_col"].Value = Price.ToString();
                Bill_Items_GV.Rows[r].Cells["sum_col"].Value = Sum.ToString();
                if (expiredate.Enabled)
                {
                    Bill_Items_GV.Rows[r].Cells["expiredate_col"].Value = expiredate.Text;

                }
                else
                {
                    // Non-expiring rows get an expire code of "0" and an empty date, so later
                    // reads of expiredate_col find a string.
                    Bill_Items_GV.Rows[r].Cells["expirecode_col"].Value = "0";
                    Bill_Items_GV.Rows[r].Cells["expiredate_col"].Value = "";

                }
                Bill_Items_GV.Rows[r].Cells["expiring_col"].Value = expiredate.Enabled;
                items x = new items();
                Bill_Items_GV.Rows[r].Cells["netprice"].Value = x.GetcompoundUnitCost(idlist, int.Parse(branchid.Text));

                /////////////// 
                Bill_Items_GV.Rows[r].Selected = true;
                // Selects and scrolls to the new row so the user sees what was added.
                Bill_Items_GV.FirstDisplayedScrollingRowIndex = r;
                ///////////////
                double tot = 0;
                double.TryParse(tot_txt.Text.ToString(), out tot);
                // Adds the row total to the running total, e.g. 10.5 + 7.25 = 17.75. Edit and
                // delete subtract with rounding to 2 places.
                tot_txt.Text = (tot + Sum).ToString();
                countItems();
                return true;
            }
            MessageBox.Show("تم اضافةهذا الصنف من قبل");
            itemslist.Focus();
            return false;
        }

        /// <summary>
        /// If edit or barcode lookup narrowed itemslist to one item, the list is restored with
        /// fill("") before the fields are cleared.
        /// </summary>
        void clearAfterAdd()
        {
            if(refill)
            {
                fill("");
                refill = false;
            }
            nomode();
        }

        /// <summary>
        /// Shows the row count and locks branch and stock while rows exist. Every row is saved
        /// under the single stockid read at save time, and each row's netprice was fetched for the
        /// branch that was current when it was added.
        /// </summary>
        void countItems()
        {
            items_count.Text = Bill_Items_GV.Rows.Count.ToString();
            if (Bill_Items_GV.Rows.Count == 0)
            {
                branch.Enabled = true;
                stock.Enabled = true;

            }
            else
            {
                branch.Enabled = false;
                stock.Enabled = false;
            }
        }

        /// <summary>
        /// Returns false and highlights the first row that matches the current item code and price
        /// text. For expiring items the expiry text must match too; for other items, item and price
        /// alone count as a duplicate.
        /// </summary>
        bool Addable()//to check if item already exist on GV
        {
            int r = Bill_Items_GV.Rows.Count;
            for (int i = 0; i < r; i++)
            {
                if (idlist.ToString() == Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString())
                {
                    if (price.Text.ToString() == Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString())
                    {
                        if (expiredate.Enabled)
                        {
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
            }
            return true;
        }

        /// <summary>
        /// Returns true to reject the current entry. With serials, the expiry text is rejected if
        /// any grid row already holds it. With dates, it is rejected unless FormatedExpireDate
        /// accepts it. Callers check expiredate.Enabled first, because a disabled box also returns
        /// true.
        /// </summary>
        bool repeatedserial()
        {
            if (!expiredate.Enabled)
                return true;
            items item = new items();
            if (Sale_Stock.Serialing_Items)
            {
                for (int i = Bill_Items_GV.Rows.Count - 1; i >= 0; i--)
                {

                    if (expiredate.Text == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                    {
                        MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + "  غير مكرر  ");
                        return true;
                    }
                }
            }
            else
            {
                if (!Sale_Stock.FormatedExpireDate(expiredate.Text))
                {
                    MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " صحيح");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Clears the entry fields and idlist, then puts focus where the current entry mode expects
        /// the next item. The classing mode also reopens the department dropdown.
        /// </summary>
        private void nomode()
        {
            quantitytxt.ResetText();
            unitid.Items.Clear();
            unitname.Items.Clear();
            price.ResetText();
            sum.ResetText();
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
            else if (formMode == 3)
            {
                barcode.ResetText();
                barcode.Focus();
            }
            else if (formMode == 2)
            {
                sdepart.Focus();
                sdepart.DroppedDown = true;
            }
            else if (formMode == 0)
            {
                itemslist.Focus();
            }
        }

        /// <summary>
        /// Handles the grid's edit and delete button columns; clicks on headers, where an index is
        /// -1, are ignored.
        /// </summary>
        private void purchasesGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "edit_col")
                {
                    string itemname = Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString();
                    string itemcode = Bill_Items_GV.Rows[e.RowIndex].Cells["itemcode_col"].Value.ToString();
                    
                    // Setting Text selects the item if the current list contains it, which also
                    // sets idlist. Otherwise the list is reloaded with just that item and refill
                    // is set, so clearAfterAdd restores the full list later.
                    itemslist.Text = itemname;
                    int id = int.Parse(itemcode.ToString());
                    if (itemslist.SelectedIndex == -1 || id != idlist)
                    {
                        System.Console.Beep();
                        searchitems.ResetText();
                        items item = new items();
                        DataSet Ds = item.GetSearchedItemDS(id);
                        itemslist.DataSource = Ds.Tables[0];
                        itemslist.DisplayMember = "itemname";
                        itemslist.ValueMember = "itemcode";
                        itemslist.Text = itemname.ToString();
                        refill = true;
                        idlist = id;
                    }
                    /////////////////////
                    unitid.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["unitid_col"].Value.ToString();
                    // Setting unitid.Text above has already priced the unit; the price cell is
                    // restored next, overriding that computed price.
                    quantitytxt.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["quantity_col"].Value.ToString();
                    price.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["price_col"].Value.ToString();
                    expiredate.Enabled = (bool)Bill_Items_GV.Rows[e.RowIndex].Cells["expiring_col"].Value;
                    if(expiredate.Enabled)
                    expiredate.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["expiredate_col"].Value.ToString();
                    double s = 0; 
                    double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(),out s);
                    sum.Text = s.ToString();
                    double Tot=0;
                    double.TryParse(tot_txt.Text.ToString(),out Tot);             
                   // Takes the row's total off the running total, rounded to 2 places; for
                   // example, 17.75 − 7.25 gives 10.5.
                   tot_txt.Text=Math.Round(Tot - s,2).ToString();
                    // The row is removed while its values sit in the entry fields, so re-adding it
                    // does not trip Addable's duplicate check.
                    Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                    countItems();
                    itemslist.Focus();
                }
                else if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "del")
                {
                    // Asks for confirmation first; only a Yes subtracts the row total and removes
                    // the row.
                    DialogResult r = MessageBox.Show("هل تريد حذف هذاالصنف من المحضر\n" + Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString(), "تاكيد حذف الصنف من المحضر", MessageBoxButtons.YesNo);
                    if (r == DialogResult.Yes)
                    {
                        double Sum = 0;
                        double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out Sum);
                        double Tot = 0;
                        double.TryParse(tot_txt.Text.ToString(), out Tot); 
                        tot_txt.Text = Math.Round(Tot - Sum, 2).ToString();
                        Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                        countItems();
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the quantity, price and sum boxes. It allows digits, backspace (char 8) and
        /// one decimal point; a second "." is rejected when the text already has one. Minus signs
        /// and letters are blocked.
        /// </summary>
        private void Numbers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            if (e.KeyChar.ToString() == ".")
            {
                string n = ((TextBox)sender).Text.ToString();
                string n1 = n;
                for (int i = 0; i < n1.Length; i++)
                    if (n1[i].ToString() == ".")
                    { e.Handled = true; break; }
                    
            }
            else if ((Char.IsDigit(e.KeyChar)) || (e.KeyChar == 8))
            {
                //i need to allow backspace too
                e.Handled = false;
            }

            else
            {
                e.Handled = true;
            }

        }

        
        private void quantitytxt_TextChanged(object sender, EventArgs e)
        {
            // Reacts only to typing; programmatic changes, such as edit refilling the box, do not
            // recompute the total.
            if(quantitytxt.Focused)
            {
               
                    calc();
                    calcQ = false;
                if (quantitytxt.Text.Length == 0)
                    calcQ = true;
                
                
            }
        }

        /// <summary>
        /// Total = quantity × price rounded to 2 places; for example, 3 × 2.333 = 6.999 becomes 7.
        /// Empty or invalid fields count as 0.
        /// </summary>
        void calc()
        {
            double NO = 0;
            double.TryParse(quantitytxt.Text.ToString(), out NO);
            double pr = 0;
            double.TryParse(price.Text.ToString(), out pr);
            double res = 0;
            res = Math.Round(NO * pr, 2);
            sum.Text = res.ToString();
        }

        /// <summary>
        /// Runs when the user types a total that differs from quantity × price. If calcQ is false
        /// and the quantity is non-zero (or the price is zero), the price becomes total ÷ quantity
        /// rounded to 3 places, e.g. 10 ÷ 4 = 2.5. Otherwise the quantity becomes total ÷ price,
        /// e.g. 9 ÷ 2 = 4.5. A zero total sets the price to "0".
        /// </summary>
        void rev_calc()
        {
            double NO = 0;
            double.TryParse(quantitytxt.Text.ToString(), out NO);
            double pr = 0;
            double.TryParse(price.Text.ToString(), out pr);
            double res = 0;
            double.TryParse(sum.Text.ToString(), out res);

            if (res != Math.Round(NO * pr, 2) && res!=0)
            {
                if (pr == 0 && NO == 0)
                    sum.ResetText();
                else if ((NO != 0 || pr == 0) && !calcQ)
                {
                    pr = res / NO;
                    calcQ = false;
                    price.Text = Math.Round(pr,3).ToString();
                }
                else
                {
                    NO = Math.Round(res / pr,3);
                   
                    quantitytxt.Text = NO.ToString();
                    calcQ = true;
                }
            }
            if (res == 0)
                price.Text = "0";
               
                
        }

        

        private void price_TextChanged(object sender, EventArgs e)
        {
            // The Focused guard stops cascades: calc writes sum.Text while the price box has
            // focus, so sum_TextChanged does not call rev_calc.
            if (price.Focused)
            {
                calc();
            }
        }

        private void sum_TextChanged(object sender, EventArgs e)
        {
            if (sum.Focused)
            {
               rev_calc();
            }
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

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control. Enter jumps from the
        /// search or group box into the item dropdown, is left alone in the barcode box
        /// (barcode_KeyPress handles it) and becomes Tab elsewhere. KeyData includes modifiers, so
        /// combinations such as Shift+F1 match none of the branches.
        /// </summary>
        void purchasing_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == Keys.Enter.ToString())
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
            else if (e.KeyData.ToString() == Keys.F5.ToString() && !Sale_Stock.NOBarcode)
            {
                BarCodeMode();
            }
            else if (e.KeyData.ToString() == Keys.F7.ToString() )
            {
                ItemStartSearchMode();
            }
            else if (e.KeyData.ToString() == Keys.F12.ToString())
            {
                // F12 opens the item details window only when an item is selected; otherwise it
                // just focuses the item list.
                if (idlist != 0)
                {
                    itemdata id = new itemdata(idlist);
                    id.Show();
                }
                else
                {
                    itemslist.Focus();
                    //إذهب للأصناف
                }
            }
            else if (e.KeyData.ToString() == Keys.F8.ToString())
            {
               
                Close();
            }
        }
        /// <summary>
        /// Focusing searchitems clears the placeholder. The reset then fires TextChanged while the
        /// box is focused, so fill("") reloads the item list before focus moves to itemslist with
        /// the dropdown closed. The panels keep their current visibility.
        /// </summary>
        void ItemStartSearchMode()
        {
            formMode = 0;
            searchitems.Focus();
            searchitems.ResetText();
            itemslist.DroppedDown = false;
            itemslist.Focus();
        }

        /// <summary>
        /// The search and classing panels share one spot, so each mode shows one and hides the
        /// other.
        /// </summary>
        void SearchMode()
        {
            search_panel.Visible = true;
            classing_panel.Visible = false;
            searchitems.Focus();
            formMode = 1;
        }

        void ClassingMode()
        {
            search_panel.Visible = false;
            classing_panel.Visible = true;
            sdepart.Focus();
            formMode = 2;
        }

        /// <summary>
        /// The barcode box sits in the search panel, so barcode mode shows that panel.
        /// </summary>
        void BarCodeMode()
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
        /// Refuses to save an empty grid. Otherwise it builds the header from the date, total,
        /// count type, notes and ProcessNo, which is 0 for a new record. The branch (if visible)
        /// and stock names are passed as alert text. After sending, the form resets for a new
        /// record, or closes in edit mode.
        /// </summary>
        void saves()
        {
            if (Bill_Items_GV.Rows.Count == 0)
            {
                MessageBox.Show("لم يتم اضافة اصناف فى المحضر بعد");
                itemslist.Focus();
            }
            else
            {
                Jards Buy = new Jards();
                Jard_Process BP = default(Jard_Process);
                BP.edate = bill_date.Value;
                double tot = 0;
                double.TryParse(tot_txt.Text.ToString(), out tot);
                BP.JardSum = tot;
                BP.FullJard = FullStockJard.Checked;
                BP.notes = notes.Text.ToString();
                BP.Processno = ProcessNo;
                string alert = "";
                if (branch.Visible)
                    alert += branch.Text + "\n";
                alert += stock.Text;
                int forbranch = int.Parse(branchid.Text);
                // The wait cursor, send and reset happen only when checkDemo allows the save.
                if (checkDemo())
                {
                    Cursor = Cursors.WaitCursor;
                    Buy.Send_Jard(BP, ps(), forbranch, alert);
                    GnoMode();
                    Cursor = Cursors.Default;
                    if (Edit)
                    {// to close the form if edit
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Non-demo builds always pass. Demo builds refuse once Jards.movesCount reaches 50, so the
        /// 51st save is blocked with a message.
        /// </summary>
        bool checkDemo()
        {
            if (!Versions.ProgramVersion.demo)
                return true;
            bool x = true;
            Jards pro = new Jards();
            int proC = pro.movesCount();
            if (proC >= 50)
            {
                x = false;
                MessageBox.Show("لقد اكتمل عدد العمليات  إلى الحد الاقصى فى هذا الاصدار\nيرجى الاتصال بخدمة العملاء للحصول على النسخة الكاملة");
            }
            return x;
        }

        /// <summary>
        /// Clears entries, rows, totals and notes, then shows a fresh process number. Resetting
        /// ProcessNo to 0 makes the next save a new record even after an edit.
        /// </summary>
        void GnoMode()
        {
            save.Focus();
            nomode();
            Bill_Items_GV.Rows.Clear();
            countItems();
            tot_txt.ResetText();
            notes.ResetText();
            Jards b = new Jards();
            billno_txt.Text = b.NewProcessNo().ToString();
            ProcessNo = 0;
        }

        /// <summary>
        /// Converts every grid row into a Jard_Item, giving each one the same stockid. Numbers are
        /// written with ToString and read back with Parse, which works as long as the culture does
        /// not change in between.
        /// </summary>
        Jard_Item[] ps()
        {
            int r = Bill_Items_GV.RowCount;
            int stock = int.Parse(stockid.Text);
            Jard_Item[] x = new Jard_Item[r];
            for (int i = 0; i < r; i++)
            {
                x[i].itemcode = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                x[i].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                x[i].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                x[i].quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                x[i].price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                x[i].stockid = stock;
                x[i].netprice = double.Parse(Bill_Items_GV.Rows[i].Cells["netprice"].Value.ToString());
                x[i].expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                // The expiry date is filled only for expiring rows; others keep the struct
                // default.
                if (x[i].expiring)
                    x[i].expiredate = Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString();
            }

            return x;
        }

        /// <summary>
        /// Only typing in the focused box triggers a search, so the designer's placeholder text
        /// never runs fill.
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
                itemslist.ResetText();
                price.ResetText();
                unitname.Items.Clear();
                unitid.Items.Clear();
                unitname.Enabled = true;
            }

        }
        /// <summary>
        /// Reloads itemslist from a search and opens the dropdown only when there are matches.
        /// </summary>
        void fill(string bb)
        {
            items x = new items();
            DataSet Ds = x.GetSearchedItemsDS(bb);
            if (Ds.Tables[0].Rows.Count == 0)
            { itemslist.DroppedDown = false; }
            else
            { itemslist.DroppedDown = true; }
            Cursor.Current = Cursors.Default;
            itemslist.DataSource = Ds.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
        }

        /// <summary>
        /// Clears the grey placeholder on first entry, and sets typed text to black in every case.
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
        /// Centres the total panel and key-hint panel horizontally and keeps them a fixed distance
        /// above the bottom. For example, a width of 1200 puts the 187-wide total panel at Left
        /// 506. The search and classing panels line up with the right edge of the centred item
        /// panel: (1200−1129)/2 + 1129 − 234 = 930.
        /// </summary>
        void purchasing_Resize(object sender, EventArgs e)
        {
            panel_total_account.Left = (this.Width - panel_total_account.Width) / 2;
            panel_total_account.Top = this.Height - 147;

            classing_panel.Left = (Width - panel_items.Width) / 2 + panel_items.Width - classing_panel.Width;
            search_panel.Left = (Width - panel_items.Width) / 2 + panel_items.Width - search_panel.Width;

            keyspanel.Left = (this.Width - keyspanel.Width) / 2;
            keyspanel.Top = this.Height - 65;
            title.Left = (this.Width - title.Width) / 2;

            // Forces a repaint so the gradient background fills the new size.
            Invalidate();
        }

        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {

            // "+" turns a non-zero numeric code below 1000000 into code + 1000000, e.g. 1234 →
            // 1001234, and the "+" itself is not typed.
            if (e.KeyChar == '+')
            {
                int b = 0;
                int.TryParse(barcode.Text.ToString(), out b);
                if (b != 0 && b < 1000000)
                {
                    barcode.Text = (b + 1000000).ToString();
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == '\r')
            {
                // Enter in an empty barcode box moves on with Tab; otherwise the text is looked
                // up.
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

        /// <summary>
        /// Resolves a barcode to an item code through GetBarcodeItemCode, which rewrites the passed
        /// string. The result is used as a unit id unless it is "0". When barcoded is non-zero, the
        /// expire code it returns fills the expiry box of an expiring item. Unknown codes clear the
        /// box and show a message.
        /// </summary>
        void bar(string b)
        {
            searchitems.ResetText();
            itemslist.DroppedDown = false;
            //foind out if item exist
            items k = new items();
            string unitnum;
            int barcoded;
            string expirecode;

            int code = 0;
            string shortString = b;
            code = k.GetBarcodeItemCode(ref shortString, out barcoded, out expirecode);
            unitnum = shortString;

            if (code > 0)
            {
                string itname = k.GetItemName(code);
                itemslist.Text = itname;
                // Same narrow-and-refill path as grid edit: if the item is not in the current
                // list, the list is reduced to that item and refill is set.
                if (itemslist.SelectedIndex == -1 || idlist != code)
                {
                    System.Console.Beep();
                    searchitems.ResetText();
                    DataSet Ds = k.GetSearchedItemDS(code);
                    itemslist.DataSource = Ds.Tables[0];
                    itemslist.DisplayMember = "itemname";
                    itemslist.ValueMember = "itemcode";
                    itemslist.Text = itname.ToString();
                    refill = true;
                    idlist = code;
                }
                quantitytxt.Focus();
                if (unitnum != "0")
                    unitid.Text = unitnum;
                if (barcoded != 0 && expiredate.Enabled)
                    expiredate.Text = expirecode;

            }
            else
            {
                barcode.ResetText();
                barcode.Focus();
                MessageBox.Show("باركود غير مسجل");
            }


        }

        void SetupBarcode()
        {
            // The port is shared through Sale_Stock. The port is opened only with
            // Fast_Barcode_Reading; each form attaches its handler and detaches it when closed.
            scannerSerialPort = Sale_Stock.scannerSerialPort;
            //open serial port and integrate it
            if (!scannerSerialPort.IsOpen)
            {
                // The port is opened only when fast reading is on, but the handler is attached
                // either way.
                if (Sale_Stock.Fast_Barcode_Reading)
                    scannerSerialPort.Open();
            }
            scannerSerialPort.DataReceived += new
                 SerialDataReceivedEventHandler(scannerSerialPort_DataReceived);
        }

        /// <summary>
        /// DataReceived fires on a worker thread, so text is buffered here and each complete line
        /// goes to bar on the UI thread through BeginInvoke. For example, "123" followed by
        /// "45\r\n" yields bar("12345").
        /// </summary>
        private void scannerSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            scan += scannerSerialPort.ReadExisting();
            if (scan.EndsWith("\r\n"))
            {
                scan = scan.Substring(0, scan.Length - 2);
                string line = scan;
                scan = "";
                BeginInvoke(new Action(() => bar(line)));
            }

        }

        /// <summary>
        /// Detaches from the shared port, so a closed form no longer receives scans.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (scannerSerialPort != null)
                scannerSerialPort.DataReceived -= scannerSerialPort_DataReceived;
            base.OnFormClosed(e);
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
        /// When groups belong to departments, picking a department reloads its groups. When groups
        /// are separate, the item list is filtered by the selected group and department ids, and
        /// unparsed ids count as 0.
        /// </summary>
        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sdepartid.SelectedIndex != -1)
            {
                if(!Versions.ProgramVersion.groups_Separated_from_Departs)
                getsgroups(int.Parse(sdepartid.Text.ToString()));
                else
                {
                    int gindex=0;
                    int.TryParse(sgroupid.Text.ToString(),out gindex);
                    int dindex = 0;
                    int.TryParse(sdepartid.Text.ToString(), out dindex);
                    databind(gindex,dindex);
                }
            }
                
        }

        /// <summary>
        /// The department id is added to the filter only when groups are separate; otherwise it
        /// stays 0 and only the group filters.
        /// </summary>
        private void sgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sgroupid.SelectedIndex != -1)
            {
                int gindex=0;
                int.TryParse(sgroupid.Text.ToString(),out gindex);
                
                    int dindex=0;
                    if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    int.TryParse(sdepartid.Text.ToString(), out dindex);
                    databind(gindex,dindex);
                
            }
        }

        /// <summary>
        /// Replaces itemslist with the items for the given group and department ids, then clears
        /// the displayed text so no item looks selected.
        /// </summary>
        private void databind(int g, int d)
        {
            items x = new items();
            DataSet Ds = x.GetGroupItemsDS(g, d);
            itemslist.DataSource = Ds.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
            itemslist.ResetText();
        }

        /// <summary>
        /// Loads a department's groups, or all groups when d is 0. A single group is selected at
        /// once, which chains through sgroupid to filter the items; otherwise the dropdown opens
        /// for the user to choose.
        /// </summary>
        void getsgroups(int d)
        {
            sgroup.Items.Clear();
            sgroupid.Items.Clear();
            groups grous = new groups();
            group[] grop;
            if (d != 0)
                grop = grous.GetDepartGroups(d);
            else
                grop = grous.GetGroups();
            foreach (group gro in grop)
            {
                sgroup.Items.Add(gro.groupname);
                sgroupid.Items.Add(gro.groupcode);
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
        /// Fills the client area with a vertical gradient running from the bottom (position 0) to
        /// the top (position 1), using the three stock colours from Sale_Stock. Any drawing
        /// exception is swallowed.
        /// </summary>
        void purchasing_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float X1 = 0.0F;
                float Y1 = 0.0F;
                System.Drawing.Drawing2D.LinearGradientBrush lgb = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_stocks, Sale_Stock.color2_stocks, Sale_Stock.color3_stocks };
                // Positions 0, 0 and 1 place the first two colours together at the bottom edge and
                // the third at the top.
                cb.Positions = new float[] { 0, X1, 1f };
                lgb.InterpolationColors = cb;
                e.Graphics.FillRectangle((Brush)lgb, this.ClientRectangle);
                lgb.Dispose();
                X1 += Y1;
                if (X1 > 1.0F || X1 < 0.0F)
                    Y1 = -Y1;
            }
            catch
            {
            }

        }

        private void clos_Click(object sender, EventArgs e)
        {
           
            Close();
        }

        private void itempaneloutexpire_Paint(object sender, PaintEventArgs e)
        {

        }

        private void title_Click(object sender, EventArgs e)
        {

        }

        private void barcode_TextChanged(object sender, EventArgs e)
        {

        }

        private void expiredate_TextChanged(object sender, EventArgs e)
        {
            // Works only when expiry dates are in use. After four characters with no slash, it
            // appends "/" and moves the caret to the end, so "1234" becomes "1234/".
            if (expiredate.Enabled && Sale_Stock.Expiring_Items)
            {
                if (expiredate.Text.Length == 4 && expiredate.Text.IndexOf("/") == -1)
                {                   

                        expiredate.Text += "/";
                        expiredate.Select(expiredate.Text.Length, 0);
                       
                }                
                else if (expiredate.Text.Length == 5)
                {

                    expiredate.Select(expiredate.Text.Length, 0);

                }

            }
        }

        /// <summary>
        /// Starts an empty expiry box with "20", leaving the caret at the end for the rest of the
        /// year digits.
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
        /// A six-character entry with the slash at index 4 gets its month zero-padded, so "1234/5"
        /// becomes "1234/05". Other six-character entries and anything shorter show a format
        /// message. Longer entries pass without a message.
        /// </summary>
        private void expiredate_Leave(object sender, EventArgs e)
        {
            if (expiredate.Enabled && Sale_Stock.Expiring_Items)
            {
                if (expiredate.Text.Length == 6)
                {
                    if (expiredate.Text.IndexOf("/") == 4)
                    {
                        expiredate.Text =expiredate.Text.Insert(5, "0");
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

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        /// <summary>
        /// Reloads the stock lists for the chosen branch, and preselects the station's default
        /// stock when the branch is the station's own.
        /// </summary>
        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
            stock.Items.Clear();
            stockid.Items.Clear();
            if (branchid.SelectedIndex != -1)
            {
                int br = int.Parse(branchid.Text);
                stocks s = new stocks();
                stock[] ss = s.GetBranchStocks(br);
                foreach (stock branchStock in ss)
                {
                    stock.Items.Add(branchStock.stockname);
                    stockid.Items.Add(branchStock.stockid);
                }
                if (br == Stationdata.BranchID)
                    stockid.Text = Stationdata.DStokID.ToString();
            }
        }

        /// <summary>
        /// Shows the explanation for a full count, where items not entered in the record are
        /// counted as zero stock.
        /// </summary>
        private void FullStockJard_CheckedChanged(object sender, EventArgs e)
        {
            if(FullStockJard.Checked)
                jardTypeNote.Text = "جرد رصيد مخزون كل الاصناف بالمخزن ويكون رصيد الاصناف التى لم تدخل المحضر صفر";
        }

        /// <summary>
        /// Restores the explanation for a partial count, which covers only the items entered in the
        /// record.
        /// </summary>
        private void partialStockJard_CheckedChanged(object sender, EventArgs e)
        {
            if(partialStockJard.Checked)
                jardTypeNote.Text = "جرد لرصيد مخزون اصناف المحضر فقط بالمخزن";
        }

        private void jardTypeNote_Click(object sender, EventArgs e)
        {

        }
    
    
    }
}
