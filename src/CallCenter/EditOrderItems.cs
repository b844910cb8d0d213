/*
 * Edits the item lines and totals of an existing order and sends the result back through
 * CallCenterOrders. Load reads the recalculated order and its current items into the grid, then
 * calls GoUnderEditing and NotifyEditInprogressOrderItems. The user picks items by department,
 * group or search, enters a unit and quantity, and adds, edits or deletes grid rows. Each row
 * change adjusts first_total, and TextChanged handlers carry that through bill_sum into end_sum
 * and the percentage boxes. The form cannot be closed until save or cancel sets ok, and each of
 * those ends with its own CallCenterOrders calls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks.CallCenter
{
    public partial class EditOrderItems : Form
    {
        /// <summary>
        /// Set only by a finished save or by cancel; until then Form_FormClosing cancels every
        /// close attempt, including F8.
        /// </summary>
        private bool ok = false;
        /// <summary>
        /// Branch of the loaded order, used for every availability check.
        /// </summary>
        private int branchid = 0;
        /// <summary>
        /// Item code of the current selection in itemslist; kept in step by
        /// itemslist_SelectedIndexChanged and set directly when a grid row is taken back for
        /// editing.
        /// </summary>
        private int idlist = 0;
        /// <summary>
        /// Units of the selected item, in the same order as the entries of unitname and unitid, so
        /// a combo index is also an index into this array.
        /// </summary>
        private itemunit[] units = new itemunit[0];
        /// <summary>
        /// Set when editing a row has replaced itemslist with a one-item list; the next successful
        /// AddToBill reloads the full list and clears it.
        /// </summary>
        private bool refill = false;

        /// <summary>
        /// The order id is kept as text in the read-only order_no box, and Load parses it back from
        /// there.
        /// </summary>
        public EditOrderItems(int orderidforedit)
        {
            InitializeComponent();
            order_no.Text = orderidforedit.ToString();
        }

        private void CallCenterScreen_Resize(object sender, EventArgs e)
        {
            // The background is a gradient stretched over the whole client area, so it must be
            // repainted at the new size.
            this.Invalidate();
            title.Left = (this.Width - title.Width) / 2;
        }

        private void CallCenterScreen_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // With positions 0, 0 and 1 the first colour covers only the bottom edge, and the
                // visible gradient runs from the second colour at the bottom to the third at the
                // top.
                float middlePosition = 0f;
                // The two Red end colours are replaced by InterpolationColors. The start point is
                // at the bottom and the end point at the top, so blend position 0 is the bottom
                // edge.
                using (LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red))
                {
                    ColorBlend blend = new ColorBlend();
                    blend.Colors = new Color[] { Sale_Stock.color1_cashier, Sale_Stock.color2_cashier, Sale_Stock.color3_cashier };
                    blend.Positions = new float[] { 0f, middlePosition, 1f };
                    brush.InterpolationColors = blend;
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel every close request unless ok was set by saving or cancelling the edit.
            if (!ok)
                e.Cancel = true;
        }

        private void CallCenterScreen_Load(object sender, EventArgs e)
        {
            // Gets the order through GetRecalcedOrder. Its sequenceid is kept in a hidden label so
            // that the save can tell whether the order changed meanwhile.
            int orderId = int.Parse(order_no.Text);
            orders ordersService = new orders();
            order currentOrder = ordersService.GetRecalcedOrder(orderId);
            sequenceid.Text = currentOrder.sequenceid.ToString();

            CallCenterOrders callCenterOrders = new CallCenterOrders();
            callCenterOrders.GoUnderEditing(orderId);
            callCenterOrders.NotifyEditInprogressOrderItems(orderId);

            // Hooked here, not in the designer code, so the close guard is active only once
            // loading has begun.
            FormClosing += new FormClosingEventHandler(Form_FormClosing);
            title.Left = (this.Width - title.Width) / 2;
            branchid = currentOrder.Branchid;
            filldeparts();
            // An empty search fills itemslist with the full item list.
            fill("");

            check_note.Text = currentOrder.check_notes;
            // Breaks the stored bill sum back into its parts. For billsum 120, added 10,
            // servicecost 15 and substracted 5, first_total is 100, bill_sum is 115 (first_total
            // plus service cost) and end_sum is 120 (115 - 5 + 10). Each of these assignments
            // fires the TextChanged chain, so the explicit values written after it, ending with
            // end_sum, are the ones that remain.
            first_total.Text = Math.Round(currentOrder.billsum - (currentOrder.added + currentOrder.servicecost) + currentOrder.substracted, 2).ToString();
            servicecost.Text = currentOrder.servicecost.ToString();
            bill_sum.Text = Math.Round(currentOrder.billsum - currentOrder.added + currentOrder.substracted, 2).ToString();
            adds.Text = currentOrder.added.ToString();
            substracted.Text = currentOrder.substracted.ToString();
            end_sum.Text = currentOrder.billsum.ToString();

            // The discount boxes start disabled in the designer and are opened only when the order
            // already carries a discount.
            if (currentOrder.substracted > 0d)
            {
                bill_discountprcnt.Enabled = true;
                substracted.Enabled = true;
            }
            // For order type 3 the service cost is locked and bill_sum is set to 0. This re-runs
            // total_calc and overwrites end_sum from a zero bill sum.
            if (currentOrder.OrderType == 3)
            {
                servicecost.Enabled = false;
                bill_sum.Text = "0";
            }

            SaleBill_Item[] orderItems = callCenterOrders.GetResquestItemsForInprogressEdit(orderId);
            foreach (SaleBill_Item orderItem in orderItems)
            {
                // Grid cells hold strings, and every later calculation parses them back. The row
                // total is price times quantity; the stored net price is copied unchanged.
                int rowIndex = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                DataGridViewCellCollection cells = Bill_Items_GV.Rows[rowIndex].Cells;
                cells["itemcode_col"].Value = orderItem.compoundid.ToString();
                cells["unitid_col"].Value = orderItem.unitid;
                cells["unit_col_"].Value = orderItem.unit;
                cells["item_col"].Value = orderItem.item.ToString();
                cells["quantity_col"].Value = orderItem.quantity.ToString();
                cells["price_col"].Value = orderItem.price.ToString();
                cells["sum_col"].Value = (orderItem.price * orderItem.quantity).ToString();
                cells["netprice"].Value = orderItem.netprice.ToString();
            }
            countItems();
        }

        /// <summary>
        /// Fills two parallel combos: sdepart shows the names and the hidden sdepartid holds the
        /// ids at the same index.
        /// </summary>
        private void filldeparts()
        {
            departs departsService = new departs();
            Department[] departments = departsService.GetCashierDeparts();
            foreach (Department department in departments)
            {
                sdepart.Items.Add(department.departname);
                sdepartid.Items.Add(department.departid);
            }
        }

        private void CallCenterScreen_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control.
            if (e.KeyCode == Keys.F8)
            {
                Close();
            }
            else if (e.KeyData == Keys.Return)
            {
                // Enter moves to the next control like Tab, except in the multiline note box,
                // where it inserts a line break.
                if (!check_note.Focused)
                    SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Accepts digits, backspace (char 8) and a single decimal point. For example, a '.' typed
        /// into "12.5" is dropped.
        /// </summary>
        private void Numbers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                string text = ((TextBox)sender).Text;
                if (text.Contains("."))
                    e.Handled = true;
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void price_TextChanged(object sender, EventArgs e)
        {
            calc();
        }

        private void quantitytxt_TextChanged(object sender, EventArgs e)
        {
            calc();
        }

        /// <summary>
        /// A blank or unparsable box counts as 0. A quantity of 3 at a price of 2.5 gives 7.5,
        /// rounded to two places.
        /// </summary>
        private void calc()
        {
            double quantity = 0d;
            double.TryParse(quantitytxt.Text, out quantity);
            double unitPrice = 0d;
            double.TryParse(price.Text, out unitPrice);
            double total = Math.Round(quantity * unitPrice, 2);
            sum.Text = total.ToString();
        }

        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedValue leaves idlist unchanged; a value that does not parse sets it to
            // 0 through TryParse.
            if (itemslist.SelectedValue != null)
                int.TryParse(itemslist.SelectedValue.ToString(), out idlist);

            if (idlist != 0 && itemslist.SelectedIndex != -1)
            {
                items itemsService = new items();
                item selectedItem = itemsService.GetItem(idlist);
                unitname.Items.Clear();
                unitid.Items.Clear();
                price.ResetText();
                // unitname and unitid are filled in the same order as units, which
                // unitid_SelectedIndexChanged relies on when it looks up the price.
                this.units = selectedItem.units;
                foreach (itemunit unit in this.units)
                {
                    unitname.Items.Add(unit.unitname);
                    unitid.Items.Add(unit.unitid);
                }
                // With one unit, or unitstype 0, the first unit is chosen and locked. Selecting it
                // fires unitid_SelectedIndexChanged, which fills price and sum.
                if (selectedItem.unitstype == 0 || unitname.Items.Count == 1)
                {
                    unitname.Enabled = false;
                    unitid.SelectedIndex = 0;
                }
                else
                {
                    unitname.Enabled = true;
                    // Setting Text to a listed id selects that entry, which picks the item's
                    // default unit and fills the price the same way.
                    unitid.Text = selectedItem.dunitid.ToString();
                }
            }
            else
            {
                idlist = 0;
                quantitytxt.ResetText();
                itemslist.ResetText();
                sum.ResetText();
                price.ResetText();
            }
            // An empty list, for example after a search with no hits, leaves no stale text or
            // price in the entry area.
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                sum.ResetText();
                price.ResetText();
            }
        }

        private void savecompontent_Click(object sender, EventArgs e)
        {
            AddToBill();
        }

        /// <summary>
        /// Checks run in this order: item chosen, item available at branchid, nonzero quantity,
        /// nonzero price, then Addable. The first check that fails shows a message and stops.
        /// </summary>
        private void AddToBill()
        {
            if (itemslist.SelectedIndex == -1 || itemslist.Text == "")
            {
                MessageBox.Show("اختر صنف أولاً");
                itemslist.Focus();
                return;
            }

            unavaliableitems unavailable = new unavaliableitems();
            if (!unavailable.IsAvaliable(idlist, branchid))
            {
                MessageBox.Show("عفوا هذا الصنف غير متاح حاليا فى هذا الفرع");
                return;
            }

            double quantity = 0d;
            double.TryParse(quantitytxt.Text, out quantity);
            if (quantity == 0d)
            {
                MessageBox.Show("ادخل الكمية");
                quantitytxt.ResetText();
                quantitytxt.Focus();
                return;
            }

            double unitPrice = 0d;
            double.TryParse(price.Text, out unitPrice);
            if (unitPrice == 0d)
            {
                MessageBox.Show("ادخل سعر الوحدة");
                price.ResetText();
                price.Focus();
                return;
            }

            double total = 0d;
            double.TryParse(sum.Text, out total);

            // The new row's net price starts equal to its unit price. recalc_netprice sets the
            // final value during save.
            if (Addable())
            {
                int rowIndex = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                DataGridViewCellCollection cells = Bill_Items_GV.Rows[rowIndex].Cells;
                cells["itemcode_col"].Value = idlist.ToString();
                cells["unit_col_"].Value = unitname.Text;
                cells["unitid_col"].Value = unitid.Text;
                cells["item_col"].Value = itemslist.Text;
                cells["quantity_col"].Value = quantity.ToString();
                cells["price_col"].Value = unitPrice.ToString();
                cells["sum_col"].Value = total.ToString();
                cells["netprice"].Value = unitPrice.ToString();

                double firstTotal = 0d;
                double.TryParse(first_total.Text, out firstTotal);
                // Raising first_total fires first_total_TextChanged, which updates bill_sum, which
                // in turn runs total_calc for end_sum.
                first_total.Text = (firstTotal + total).ToString();
                countItems();
                nomode();
                // After a grid row was edited, itemslist holds just that item; the full list is
                // restored once it has been added back.
                if (refill)
                {
                    fill("");
                    refill = false;
                }
            }
            else
            {
                MessageBox.Show("تم اضافةهذا الصنف من قبل");
                itemslist.Focus();
            }
        }

        /// <summary>
        /// A line counts as a duplicate only when item code, quantity text and price text all equal
        /// an existing row as strings. The same item with another quantity or price is added as a
        /// separate row.
        /// </summary>
        private bool Addable()
        {
            int rowCount = Bill_Items_GV.Rows.Count;
            for (int i = 0; i < rowCount; i++)
            {
                DataGridViewCellCollection cells = Bill_Items_GV.Rows[i].Cells;
                if (idlist.ToString() == cells["itemcode_col"].Value.ToString()
                    && quantitytxt.Text == cells["quantity_col"].Value.ToString()
                    && price.Text == cells["price_col"].Value.ToString())
                {
                    return false;
                }
            }
            return true;
        }

        private void countItems()
        {
            items_count.Text = Bill_Items_GV.Rows.Count.ToString();
        }

        /// <summary>
        /// Setting SelectedIndex to -1 fires itemslist_SelectedIndexChanged, which also resets
        /// idlist and the entry boxes.
        /// </summary>
        private void nomode()
        {
            quantitytxt.ResetText();
            unitid.Items.Clear();
            unitname.Items.Clear();
            itemslist.Focus();
            sum.ResetText();
            price.ResetText();
            itemslist.SelectedIndex = -1;
        }

        private void purchasesGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports index -1 and is ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;

            string columnName = Bill_Items_GV.Columns[e.ColumnIndex].Name;
            DataGridViewCellCollection cells = Bill_Items_GV.Rows[e.RowIndex].Cells;

            if (columnName == "edit_col")
            {
                string itemName = cells["item_col"].Value.ToString();
                string itemCodeText = cells["itemcode_col"].Value.ToString();
                // Moves the row back into the entry area. If setting the text does not select an
                // entry with the row's item code, itemslist is rebound to that single item and
                // refill is set.
                itemslist.Text = itemName;
                int itemCode = int.Parse(itemCodeText);
                if (itemslist.SelectedIndex == -1 || itemCode != idlist)
                {
                    Console.Beep();
                    searchitems.ResetText();
                    items itemsService = new items();
                    DataSet itemData = itemsService.GetSearchedItemDS(itemCode);
                    itemslist.DataSource = itemData.Tables[0];
                    itemslist.DisplayMember = "itemname";
                    itemslist.ValueMember = "itemcode";
                    itemslist.Text = itemName;
                    refill = true;
                    idlist = itemCode;
                }
                // The unit is set before the price because selecting a unit writes that unit's
                // list price. The row's own price is written next and is the one that stays.
                unitid.Text = cells["unitid_col"].Value.ToString();
                quantitytxt.Text = cells["quantity_col"].Value.ToString();
                price.Text = cells["price_col"].Value.ToString();

                double rowTotal = 0d;
                double.TryParse(cells["sum_col"].Value.ToString(), out rowTotal);
                double firstTotal = 0d;
                double.TryParse(first_total.Text, out firstTotal);
                // Takes the row total out of the running total before removing the row. For
                // example, 100 minus a row of 30 leaves 70.
                first_total.Text = Math.Round(firstTotal - rowTotal, 2).ToString();
                Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                countItems();
                itemslist.Focus();
            }
            else if (columnName == "del")
            {
                DialogResult answer = MessageBox.Show("هل تريد حذف هذاالصنف من الاوردر\n" + cells["item_col"].Value.ToString(), "تاكيد حذف الصنف من الاوردر", MessageBoxButtons.YesNo);
                if (answer == DialogResult.Yes)
                {
                    // Same total adjustment as editing, but only after the user confirms.
                    double rowTotal = 0d;
                    double.TryParse(cells["sum_col"].Value.ToString(), out rowTotal);
                    double firstTotal = 0d;
                    double.TryParse(first_total.Text, out firstTotal);
                    first_total.Text = Math.Round(firstTotal - rowTotal, 2).ToString();
                    Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                    countItems();
                }
            }
        }

        private void searchitems_TextChanged(object sender, EventArgs e)
        {
            // Opens the item list while the user types.
            itemslist.DroppedDown = true;
            Cursor.Current = Cursors.Default;
            // Fetches only when the change comes from typing in the search box, so a programmatic
            // ResetText does not reload the list.
            if (searchitems.Focused)
            {
                fill(searchitems.Text);
            }
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                price.ResetText();
            }
        }

        /// <summary>
        /// Rebinding DataSource replaces the whole list, so any selection is lost. Items show
        /// itemname and give itemcode as SelectedValue.
        /// </summary>
        private void fill(string searchText)
        {
            items itemsService = new items();
            DataSet itemData = itemsService.GetSearchedCashierItemsDS(searchText);
            itemslist.DataSource = itemData.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
        }

        private void bill_add_prcnt_TextChanged(object sender, EventArgs e)
        {
            // Acts only on the user's own typing. total_calc writes this box while it is not
            // focused, and this guard stops that write from starting another round.
            if (!bill_add_prcnt.Focused)
                return;

            double billSum = 0d;
            double.TryParse(bill_sum.Text, out billSum);
            if (billSum != 0d)
            {
                double percent = 0d;
                double.TryParse(bill_add_prcnt.Text, out percent);
                // Percentages are capped at 100. With bill_sum 200 and 15 typed, adds becomes 30.
                if (percent > 100d)
                {
                    bill_add_prcnt.Text = "100";
                    percent = 100d;
                }
                double addedValue = Math.Round(billSum / 100d * percent, 2);
                adds.Text = addedValue.ToString();
                // The caret moves to the end because replacing the text, for example with "100",
                // moves it.
                bill_add_prcnt.SelectionStart = bill_add_prcnt.Text.Length;
            }
            else
            {
                // With no bill sum there is nothing to take a percentage of, so both boxes are set
                // to 0.
                adds.Text = "0";
                bill_add_prcnt.Text = "0";
            }
            total_calc();
        }

        /// <summary>
        /// Same rules as Numbers_txt_KeyPress, plus at most two decimals. For "12.34" the dot is at
        /// index 2, which equals the length minus 3, so any key but backspace is dropped. The
        /// length check stops a two-character text without a dot (LastIndexOf -1) from matching.
        /// </summary>
        private void discount_prcnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            string text = ((TextBox)sender).Text;
            int dotIndex = text.LastIndexOf('.');
            if (dotIndex == text.Length - 3 && text.Length > 2 && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '.')
            {
                if (text.Contains("."))
                    e.Handled = true;
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void adds_TextChanged(object sender, EventArgs e)
        {
            // Only the user's typing recalculates; values written by code while the box is not
            // focused do not.
            if (adds.Focused)
                total_calc();
        }

        /// <summary>
        /// end_sum is bill_sum minus the discount plus the additions, and both percentages are
        /// filled back from those amounts. For bill_sum 200, discount 20 and adds 30: end_sum 210,
        /// discount 10 and addition 15. A percentage box is left alone while the user is typing in
        /// it.
        /// </summary>
        private void total_calc()
        {
            double billSum = 0d;
            double.TryParse(bill_sum.Text, out billSum);
            double discount = 0d;
            double.TryParse(substracted.Text, out discount);
            double added = 0d;
            double.TryParse(adds.Text, out added);
            end_sum.Text = Math.Round(billSum - discount + added, 2).ToString();
            double discountPercent = Math.Round(discount / billSum * 100d, 2);
            if (!bill_discountprcnt.Focused)
                bill_discountprcnt.Text = discountPercent.ToString();
            double addedPercent = Math.Round(added / billSum * 100d, 2);
            if (!bill_add_prcnt.Focused)
                bill_add_prcnt.Text = addedPercent.ToString();
        }

        /// <summary>
        /// Mirror of bill_add_prcnt_TextChanged for the discount: the percentage of bill_sum is
        /// written to substracted, capped at 100.
        /// </summary>
        private void bill_discountprcnt_TextChanged(object sender, EventArgs e)
        {
            if (!bill_discountprcnt.Focused)
                return;

            double billSum = 0d;
            double.TryParse(bill_sum.Text, out billSum);
            if (billSum != 0d)
            {
                double percent = 0d;
                double.TryParse(bill_discountprcnt.Text, out percent);
                if (percent > 100d)
                {
                    bill_discountprcnt.Text = "100";
                    percent = 100d;
                }
                double discount = Math.Round(billSum / 100d * percent, 2);
                substracted.Text = discount.ToString();
                bill_discountprcnt.SelectionStart = bill_discountprcnt.Text.Length;
            }
            else
            {
                substracted.Text = "0";
                bill_discountprcnt.Text = "0";
            }
            total_calc();
        }

        private void substracted_TextChanged(object sender, EventArgs e)
        {
            if (substracted.Focused)
                total_calc();
        }

        /// <summary>
        /// Every change to bill_sum, whether from UpdateBillSum or from Load, reruns the totals.
        /// </summary>
        private void bill_sum_TextChanged(object sender, EventArgs e)
        {
            total_calc();
        }

        private void sgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The visible group combo and the hidden id combo are kept in step by index.
            sgroupid.SelectedIndex = sgroup.SelectedIndex;
        }

        private void sdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdepartid.SelectedIndex = sdepart.SelectedIndex;
        }

        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sdepartid.SelectedIndex != -1)
            {
                // Each department choice reloads the group combos with that department's groups.
                getsgroups(int.Parse(sdepartid.SelectedItem.ToString()));
            }
        }

        private void sgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sgroupid.SelectedIndex != -1)
            {
                items itemsService = new items();
                // Picking a group replaces itemslist with that group's items.
                DataSet itemData = itemsService.GetGroupCahierItemsDS(int.Parse(sgroupid.SelectedItem.ToString()));
                itemslist.DataSource = itemData.Tables[0];
                itemslist.DisplayMember = "itemname";
                itemslist.ValueMember = "itemcode";
            }
        }

        /// <summary>
        /// Fills sgroup with names and sgroupid with codes at matching indexes. A single group is
        /// selected and locked, which loads its items straight away; otherwise the list is dropped
        /// open for a choice.
        /// </summary>
        private void getsgroups(int departId)
        {
            sgroup.Items.Clear();
            sgroupid.Items.Clear();
            groups groupsService = new groups();
            group[] departGroups = groupsService.GetDepartGroups(departId);
            foreach (group departGroup in departGroups)
            {
                sgroup.Items.Add(departGroup.groupname);
                sgroupid.Items.Add(departGroup.groupcode);
            }
            if (sgroup.Items.Count == 1)
            {
                sgroup.SelectedIndex = 0;
                sgroup.Enabled = false;
            }
            else
            {
                sgroup.DroppedDown = true;
                sgroup.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void sum_TextChanged(object sender, EventArgs e)
        {
        }

        private void servicecost_TextChanged(object sender, EventArgs e)
        {
            UpdateBillSum();
        }

        private void first_total_TextChanged(object sender, EventArgs e)
        {
            UpdateBillSum();
        }

        /// <summary>
        /// bill_sum is first_total plus the service cost, for example 100 + 15 = 115.
        /// </summary>
        private void UpdateBillSum()
        {
            double firstTotal = 0d;
            double.TryParse(first_total.Text, out firstTotal);
            double serviceCost = 0d;
            double.TryParse(servicecost.Text, out serviceCost);
            bill_sum.Text = Math.Round(firstTotal + serviceCost, 2).ToString();
        }

        private void BsaveDelivery_Click(object sender, EventArgs e)
        {
            // An order must keep at least one line.
            if (Bill_Items_GV.Rows.Count == 0)
            {
                MessageBox.Show("يرجى اضافة اصناف اولا");
                return;
            }

            double serviceCost = 0d;
            double.TryParse(servicecost.Text, out serviceCost);
            order editedOrder = default(order);
            editedOrder.orderid = int.Parse(order_no.Text);
            editedOrder.servicecost = serviceCost;
            double.TryParse(adds.Text, out editedOrder.added);
            double.TryParse(substracted.Text, out editedOrder.substracted);
            editedOrder.billsum = double.Parse(end_sum.Text);
            editedOrder.check_notes = check_note.Text;

            CallCenterOrders callCenterOrders = new CallCenterOrders();
            // ODs recalculates net prices before collecting the rows, so the items sent reflect
            // the current discount, additions and service cost.
            SaleBill_Item[] orderItems = ODs();
            int sequence = int.Parse(sequenceid.Text);
            // Compares against the sequenceid captured at load. When they differ, the user can go
            // on or stop here; stopping leaves the form open in the edit.
            if (callCenterOrders.OrderSequenceChanged(editedOrder.orderid, sequence))
            {
                DialogResult answer = MessageBox.Show("تم تعديل هذا الاوردر \nهل تريد الاستمرار فى العملية", "تاكيد الاستمرار", MessageBoxButtons.YesNo);
                if (answer == DialogResult.No)
                    return;
            }
            if (checkAvaliable(orderItems))
            {
                this.Cursor = Cursors.WaitCursor;
                // Sends the edit, then calls FinishEdit and GoWaiting in that order. Setting ok
                // lets Close get past the closing guard.
                callCenterOrders.SendEditedInprogressOrder(editedOrder, orderItems);
                callCenterOrders.FinishEdit(int.Parse(order_no.Text));
                callCenterOrders.GoWaiting(int.Parse(order_no.Text));
                ok = true;
                this.Cursor = Cursors.Default;
                Close();
            }
        }

        /// <summary>
        /// Spreads the discount, additions and service cost over the unit prices by one factor.
        /// With first_total 100, discount 10, adds 5 and service 15: added is 20, the factor is 1 -
        /// (10 - 20) / 100 = 1.1, and a unit price of 20 gets a net price of 22.
        /// </summary>
        private void recalc_netprice()
        {
            double discount = 0d;
            double.TryParse(substracted.Text, out discount);
            double added = 0d;
            double.TryParse(adds.Text, out added);
            double serviceCost = 0d;
            double.TryParse(servicecost.Text, out serviceCost);
            added += serviceCost;
            double firstTotal = 0d;
            double.TryParse(first_total.Text, out firstTotal);
            double factor = Math.Round(1d - (discount - added) / firstTotal, 3);

            int rowCount = Bill_Items_GV.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                double unitPrice = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                Bill_Items_GV.Rows[i].Cells["netprice"].Value = Math.Round(unitPrice * factor, 3).ToString();
            }
        }

        /// <summary>
        /// Every row becomes one SaleBill_Item with code, unit id, quantity, price and net price
        /// parsed from the grid's strings.
        /// </summary>
        private SaleBill_Item[] ODs()
        {
            recalc_netprice();
            int rowCount = Bill_Items_GV.RowCount;
            SaleBill_Item[] orderItems = new SaleBill_Item[rowCount];
            for (int i = 0; i < rowCount; i++)
            {
                DataGridViewCellCollection cells = Bill_Items_GV.Rows[i].Cells;
                orderItems[i].compoundid = int.Parse(cells["itemcode_col"].Value.ToString());
                orderItems[i].unitid = int.Parse(cells["unitid_col"].Value.ToString());
                orderItems[i].quantity = double.Parse(cells["quantity_col"].Value.ToString());
                orderItems[i].price = double.Parse(cells["price_col"].Value.ToString());
                orderItems[i].netprice = double.Parse(cells["netprice"].Value.ToString());
            }
            return orderItems;
        }

        /// <summary>
        /// Stops at the first unavailable item and shows a message, so nothing is sent.
        /// </summary>
        private bool checkAvaliable(SaleBill_Item[] itms)
        {
            unavaliableitems unavailable = new unavaliableitems();
            foreach (SaleBill_Item orderItem in itms)
            {
                if (!unavailable.IsAvaliable(orderItem.compoundid, branchid))
                {
                    MessageBox.Show("عفوا هذا الصنف غير متاح حاليا فى هذا الفرع\n" + orderItem.item);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Calls CancelEdit, GoInProgress and NotifyCancelEditInprogressOrderItems in that order,
        /// then sets ok so the form may close.
        /// </summary>
        private void cancelEdit_Click(object sender, EventArgs e)
        {
            CallCenterOrders callCenterOrders = new CallCenterOrders();
            callCenterOrders.CancelEdit(int.Parse(order_no.Text));
            callCenterOrders.GoInProgress(int.Parse(order_no.Text));
            callCenterOrders.NotifyCancelEditInprogressOrderItems(int.Parse(order_no.Text));
            ok = true;
            Close();
        }

        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // unitname and unitid mirror each other's index, so the user's choice of a name
            // selects the matching id.
            unitid.SelectedIndex = unitname.SelectedIndex;
        }

        private void unitid_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitname.SelectedIndex = unitid.SelectedIndex;
            if (unitid.SelectedIndex != -1)
            {
                // The index is valid in units because the combos were filled from that array in
                // the same order.
                price.Text = this.units[unitid.SelectedIndex].price.ToString();
                calc();
            }
        }
    }
}
