/*
 * Handles the cash-sale screen's item-entry reset, edits and deletions of bill rows, hosting
 * orders, and the bill-level addition and discount fields. nomode clears the entry fields after an
 * item is handled and moves focus according to formMode. Clicks on the bill grid subtract a row's
 * sum and VAT from the running bill_sum and Total_VAT texts before removing the row. The addition
 * and discount controls come in pairs: a percent box (addep/subep) and an amount box (addu/subu).
 * When the user types a percent, the amount is computed from bill_sum; amount changes call
 * calcMain, and leaving any box turns empty input into "0" and calls recalc_netprice. Picking an
 * entry in mndob or mndobid keeps both lists aligned and applies that record's DisPrcnt and
 * AddPrcnt.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class MarketCashScreen : Form
    {
        /// <summary>
        /// Clears the entry fields so the next item starts fresh. idlist is set to 0 because
        /// purchasesGV_CellClick compares a row's item code with idlist to decide whether to reload
        /// itemslist.
        /// </summary>
        private void nomode()
        {


            quantitytxt.ResetText();
            unitid.Items.Clear();
            unitname.Items.Clear();
            IsQ.ResetText();
            IsU.ResetText();
            ItemNotelabel.ResetText();
            // An index of -1 clears the expiry selection but keeps the list's items.
            expiredate.SelectedIndex = -1;
            VAT = 0;
            sum.ResetText();
            netprice_txt.ResetText();
            item_discount_prcnt.ResetText();
            price.ResetText();
            idlist = 0;
            itemslist.SelectedIndex = -1;
            itemslist.ResetText();

            // Focus moves to a control chosen by formMode: 1 the search box (cleared only when the
            // resetSearchTextWithAdding setting is on), 3 the barcode box, 2 the department list,
            // 0 the item list. Any other value leaves focus where it is.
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
                // Keeps the item list closed while the barcode box has focus.
                itemslist.DroppedDown = false;
            }
            else if (formMode == 2)
            {
                sdepart.Focus();
                // Opens the department list right away and puts the cursor back to the default.
                sdepart.DroppedDown = true;
                Cursor.Current = Cursors.Default;
            }
            else if (formMode == 0)
            {
                itemslist.Focus();
            }

            calcQ = false;

            // Each reset returns the stock to the station default, so a stock restored from a grid
            // row during an edit does not carry over to the next item. The label text is then
            // copied into stockname.
            stockid = Stationdata.DStokID;

            stock_label.Text = new stocks().Getstock(Stationdata.DStokID).stockname;
            stockname = stock_label.Text;

        }

       



       

        /// <summary>
        /// Handles the two action columns, edit_col and del. Clicks on the header row (RowIndex -1)
        /// or the row header (ColumnIndex -1) are ignored. Cell values are read with
        /// Value.ToString(), so a null cell in a read column throws.
        /// </summary>
        private void purchasesGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "edit_col")
                {


                    string itmnam = Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString();
                    string itmid = Bill_Items_GV.Rows[e.RowIndex].Cells["itemcode_col"].Value.ToString();


                    itemslist.Text = itmnam;

                    int itid = int.Parse(itmid.ToString());

                    // itemslist is rebound to a one-item data source only when the row's item is
                    // not already current, meaning nothing is selected or the code differs from
                    // idlist. For example, editing a row of item 15 while idlist is 15 and an
                    // entry is selected leaves the list as it is.
                    if (itemslist.SelectedIndex == -1 || itid != idlist)
                    {

                        searchitems.ResetText();


                        items itm = new items();
                        DataSet des = itm.GetSearchedItemDS(itid);

                        itemslist.DataSource = des.Tables[0];
                        itemslist.DisplayMember = "itemname";
                        itemslist.ValueMember = "itemcode";
                        itemslist.Text = itmnam.ToString();
                        this.refill = true;
                        this.idlist = itid;
                        
                    }


                    // Restores the row's unit, quantity, discount, price and sum into the entry
                    // fields. stockid comes from the row, so the re-added item goes back to the
                    // same stock.
                    unitid.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["unitid_col"].Value.ToString();
                    quantitytxt.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["quantity_col"].Value.ToString();
                    item_discount_prcnt.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["discount_col"].Value.ToString();
                    price.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["price_col"].Value.ToString();
                    sum.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString();
                    stockid = int.Parse(Bill_Items_GV.Rows[e.RowIndex].Cells["stockid_col"].Value.ToString());



                    // expiring_col must hold a bool or the cast throws. The expiry code is
                    // restored only when expiry is enabled.
                    expiredate.Enabled = (bool)Bill_Items_GV.Rows[e.RowIndex].Cells["expiring_col"].Value;
                    if (expiredate.Enabled)
                        expirecodeC.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["expirecode_col"].Value.ToString();


                    // The row's sum and VAT are taken off the totals before the row is removed, so
                    // the item can be added again with new values without being counted twice.
                    // Example: bill_sum "250.5" minus a row sum of 40.25 gives "210.25". Text that
                    // fails to parse counts as 0.
                    double sum1 = 0;
                    double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out sum1);


                    double VATV = 0;
                    double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells[VAT_Value_Col.Name].Value.ToString(), out VATV);
                    double Total_VATV = 0;
                    double.TryParse(Total_VAT.Text.ToString(), out Total_VATV);
                    Total_VAT.Text = (Math.Round(Total_VATV - VATV, 2)).ToString();



                    double bill_sum1 = 0;
                    double.TryParse(bill_sum.Text.ToString(), out bill_sum1);
                    bill_sum.Text = (Math.Round(bill_sum1 - sum1, 2)).ToString();

                    // The edited item stays out of the bill until it is added again from the entry
                    // fields.
                    Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                    if (formMode == 3)
                        itempaneloutexpire.Visible = true;


                    // The stored index is reset because removing a row shifts the indices of the
                    // rows after it.
                    lastScanedRowIndex = -1;
                    countItems();
                    quantitytxt.Focus();
                }
                else if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "del")
                {




                    // Deletion asks a yes/no question that names the item. The totals and the grid
                    // change only on Yes.
                    DialogResult dialogResult = MessageBox.Show("هل تريد حذف هذاالصنف من الفاتورة\n" +
                                                                Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString(),
                                                                "تاكيد حذف الصنف من الفاتورة", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {

                        double sum1 = 0;
                        double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out sum1);

                        double VATV = 0;
                        double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells[VAT_Value_Col.Name].Value.ToString(), out VATV);
                        double Total_VATV = 0;
                        double.TryParse(Total_VAT.Text.ToString(), out Total_VATV);
                        Total_VAT.Text = (Math.Round(Total_VATV - VATV, 2)).ToString();



                        double bill_sum1 = 0;
                        double.TryParse(bill_sum.Text.ToString(), out bill_sum1);
                        bill_sum.Text = (Math.Round(bill_sum1 - sum1, 2)).ToString();
                        Bill_Items_GV.Rows.RemoveAt(e.RowIndex);

                        countItems();
                        lastScanedRowIndex = -1;


                    }
                }
            }
        }

        private void mainfarme_Enter(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Clears the customer and the address together.
        /// </summary>
        private void label58_Click(object sender, EventArgs e)
        {
            clearCust();
            clearAddress();
        }

        private void itempaneloutexpire_Paint(object sender, PaintEventArgs e)
        {

        }

        private void barcode_label_Click(object sender, EventArgs e)
        {
            // Shows a help message about the '.' and '..' shortcuts.
            MessageBox.Show(" نفذ '.' لحفظ الفاتورة مباشرة\n" +
                            "نفذ  '..' لحفظ الفاتورة النقدية فقط بدون طباعة ", "تعليمات");
        }

        private void BHostingOrder_Click(object sender, EventArgs e)
        {
            // checkorders must pass first. If checkapass4host reports that a password is needed,
            // checkhostopass must succeed. An empty PassString returns without any message, and
            // any other failure shows an error.
            if (checkorders())
            {
                Passes passesClass = new Passes();
                if (passesClass.checkapass4host())
                {
                    if (passesClass.checkhostopass())
                    {
                        hostorder();
                    }
                    else
                    { if (passesClass.PassString == "") return;
                        MessageBox.Show("باسورد خاطئ");
                    }
                }
                else
                {
                    hostorder();
                }
            }
        }

        private void hostorder()
        {

            // Builds the order from default(order) as type 4. The service cost, total and VAT
            // texts are set to "0" before calc() so the recalculation runs on zero amounts.
            order newOrder = default(order);
            newOrder.OrderType = 4;
            newOrder.EmpID = users.EmpId;
            servicecost.Text = "0";
            total.Text = "0";
            Total_VAT.Text = "0";
            newOrder.Total_VAT = 0;
            newOrder.paid = false;
            calc();
            //these variables are added because the caculations is connected with text changing events
            newOrder.added = 0;
            newOrder.substracted = 0;
            newOrder.billsum = 0;
            newOrder.Bankid = 0;
            newOrder.ShiftSn = logs.ShiftSN;
            newOrder.Branchid = Stationdata.BranchID;
            newOrder.check_notes = check_note.Text.ToString();

            // Every line is set to a 100 discount percent and a net price of 0, so the hosting
            // order is saved without charge. Saveorder returns the order id and fills Processno
            // through its out parameter.
            SaleBill_Item[] savedODs = ODs();
            for (int i = 0; i < savedODs.Length; i++)
            {
                savedODs[i].discountprcnt = 100;
                savedODs[i].netprice = 0;
            }
            orders ordersclass = new orders();
            this.Cursor = Cursors.WaitCursor;
            int oid = ordersclass.Saveorder(out newOrder.Processno, newOrder, savedODs);
            this.Cursor = Cursors.Default;
            newOrder.orderid = oid;

            cashier_print order_print = new cashier_print();

            // Only when printing succeeds is the check number shown and the bill grid and accounts
            // cleared. If printing fails, the bill stays on screen.
            if (order_print.print(5, true, newOrder, savedODs))
            {

                last_checkNo.Text = oid.ToString();
                Bill_Items_GV.Rows.Clear();
                clear_accs();
            }
        }

        private void label27_Click(object sender, EventArgs e)
        {

        }

      
        private void Total_VAT_TextChanged(object sender, EventArgs e)
        {
            calcMain();
        }

        private void addu_TextChanged(object sender, EventArgs e)
        {

            calcMain();
            // Keeps the caret at the end of the text after each change.
            addu.SelectionStart = addu.Text.Length;
        }

        private void addu_Leave(object sender, EventArgs e)
        {

            // An empty box or a lone "." becomes "0" before recalc_netprice runs, so the later
            // parsing sees a number.
            if (addu.Text.ToString() == "" || addu.Text.ToString() == ".")
            {

                addu.Text = "0";

            }
            recalc_netprice();
        }

        /// <summary>
        /// Shared numeric key filter. It accepts digits, Backspace and a single decimal point; a
        /// second '.' and every other character, including '-', are rejected.
        /// </summary>
        private void text_KeyPress(object sender, KeyPressEventArgs e)
        {

            TextBox txtamount1 = (TextBox)sender;
            if (e.KeyChar.ToString() == ".")
            {
                char[] charArray = txtamount1.Text.ToCharArray();
                foreach (char ch in charArray)
                {
                    if (ch.ToString() == ".")
                    {
                        e.Handled = true; break;
                    }

                }
            }
            else
                if (Char.IsDigit(e.KeyChar) || e.KeyChar == (Char)Keys.Back)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;

                }
        }

        private void addep_TextChanged(object sender, EventArgs e)
        {
            // Runs only while the user is editing the box. When code sets addep, as
            // mndobid_SelectedIndexChanged does, it calls addprct itself.
            if (addep.Focused)
            {

                addprct();
            }

        }
        /// <summary>
        /// Converts the addition percent into an amount with round(bill_sum / 100 × percent, 2).
        /// For example, a bill of 250 at 12 percent gives 30. A percent above 100 is clamped to
        /// 100. A zero or unparseable bill sum resets both boxes to "0".
        /// </summary>
        private void addprct()
        {
            double ncost = 0;
            double.TryParse(bill_sum.Text.ToString(), out ncost);
            if (ncost == 0)
            {
                addep.Text = "0";
                addu.Text = "0";
            }
            else
            {
                double ep = 0;
                double.TryParse(addep.Text.ToString(), out ep);
                if (ep > 100)
                { addep.Text = "100"; ep = 100; }
                double u = Math.Round(((ncost / 100) * ep), 2);
                addu.Text = u.ToString();
                addep.SelectionStart = addep.Text.Length;
            }

        }

        private void addep_Leave(object sender, EventArgs e)
        {
            if (addep.Text.ToString() == "" || addep.Text.ToString() == ".")
            {

                addep.Text = "0";
            }
            recalc_netprice();
        }

        private void tosub_CheckedChanged(object sender, EventArgs e)
        {
            // checksubpass must succeed before the discount boxes are enabled, and it also
            // supplies maxDiscountPercent. On failure, setting Checked to false raises this
            // handler again and runs the else branch, which disables the boxes, zeros them and
            // clears maxDiscountPercent.
            if (tosub.Checked)
            {
                Passes passesClass = new Passes();
                if (passesClass.checksubpass(out this.maxDiscountPercent))
                {
                    subep.Enabled = true;
                    subu.Enabled = true;
                }
                else
                {
                    tosub.Checked = false;
                    if (passesClass.PassString == "") return;
                    MessageBox.Show("باسورد خاطئ");
                }
            }
            else
            {
                subep.Enabled = false;
                subu.Enabled = false;
                subep.Text = "0";
                subu.Text = "0";
                this.maxDiscountPercent = 0;
            }
        }

        private void subu_TextChanged(object sender, EventArgs e)
        {
            calcMain();


            subu.SelectionStart = subu.Text.Length;


        }

        private void subu_Leave(object sender, EventArgs e)
        {
            if (subu.Text.ToString() == "" || subu.Text.ToString() == ".")
            {

                subu.Text = "0";

            }
            recalc_netprice();
        }

        private void subep_Leave(object sender, EventArgs e)
        {
            if (subep.Text.ToString() == "" || subep.Text.ToString() == ".")
            {

                subep.Text = "0";

            }
            recalc_netprice();
        }

        private void subep_TextChanged(object sender, EventArgs e)
        {
            if (subep.Focused)
            {
                subprcnt();
            }

        }
        /// <summary>
        /// Mirrors addprct for the discount: round(bill_sum / 100 × percent, 2), clamped to 100
        /// percent. For example, 80 at 15 percent gives 12.
        /// </summary>
        private void subprcnt()
        {
            double ncost = 0;
            double.TryParse(bill_sum.Text.ToString(), out ncost);
            if (ncost == 0)
            {
                subu.Text = "0";
                subep.Text = "0";
            }
            else
            {
                double ep = 0;
                double.TryParse(subep.Text.ToString(), out ep);
                if (ep > 100)
                { subep.Text = "100"; ep = 100; }
                double u = Math.Round(((ncost / 100) * ep), 2);
                subu.Text = u.ToString();
                subep.SelectionStart = subep.Text.Length;
            }

        }

        private void mndob_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two lists share the same indexes. Each handler copies its index to the other,
            // and the exchange stops because setting a ComboBox to the index it already has does
            // not raise the event again.
            mndobid.SelectedIndex = mndob.SelectedIndex;
        }

        private void mndobid_SelectedIndexChanged(object sender, EventArgs e)
        {
            mndob.SelectedIndex = mndobid.SelectedIndex;
            if (mndobid.SelectedIndex != -1)
            {
                int xid = 0;
                // The record is looked up by the id parsed from mndobid's text; text that fails to
                // parse looks up id 0.
                int.TryParse(mndobid.Text, out xid);
                mndobins mndobC = new mndobins();
                Mndob mndobn = mndobC.GetMndob(xid);
                if (mndobn.DisPrcnt > 0)
                {
                    // subep is set by code while it is not focused, so its TextChanged handler
                    // skips the calculation; subprcnt and calcMain are called here instead.
                    subep.Text = mndobn.DisPrcnt.ToString();
                    this.maxDiscountPercent = mndobn.DisPrcnt;
                    subprcnt();
                    calcMain();
                }
                else
                {

                    // Unchecking tosub runs its else branch, which also disables the discount
                    // boxes and zeros maxDiscountPercent.
                    tosub.Checked = false;
                    subep.Text = "0";
                    subprcnt();
                    calcMain();
                }

                if (mndobn.AddPrcnt > 0)
                {
                    addep.Text = mndobn.AddPrcnt.ToString();
                    addprct();
                    calcMain();
                }

                else
                {

                    addep.Text = "0";
                    addprct();
                    calcMain();
                }

            }

            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components only when called from Dispose(), not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
