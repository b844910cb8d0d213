/*
 * Drives item entry on a cash sale screen. A scanned barcode, or a pick from the searchable item
 * list, loads the item, its units, its stock and its expiry lists into the entry controls. Price,
 * discount, net price, quantity and line total are then kept consistent as the user edits any one
 * of them. bar resolves a barcode, plain or a weight-scale code that carries a quantity, and may
 * call AddToBill itself; otherwise the save button calls it. AddToBill validates the entry,
 * appends a grid row or merges into a matching row found by Addable, then updates the bill total,
 * VAT total, item count and estimated earnings. Form fields such as idlist, units, xprs, Istock,
 * stockid, VAT, calcQ and refill carry state between handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class MarketCashScreen : Form
    {
        #region  Stocks control

        /// <summary>
        /// Handles one scanned barcode. GetBarcodeItemCode returns the item code (0 when unknown),
        /// a unit id string through the ref argument, and an expiry code. A known code loads that
        /// item. If the code is unknown, weight-scale support is on, and the code has the
        /// configured length and prefix, the unit code and quantity are cut out of the barcode
        /// instead. Anything else beeps and shows a message.
        /// </summary>
        private void bar(string b)
        {
            BarCodeLabel.Text = b;
            // Clearing the search box fires its TextChanged handler, which opens the drop-down, so
            // the drop-down is closed again on the next line.
            searchitems.ResetText();
            itemslist.DroppedDown = false;
            items its = new items();
            string s = b.ToString();
            int expirecode;
            string dt;
            int i = 0;
            i = its.GetBarcodeItemCode(ref s, out expirecode, out dt);

            if (i > 0)
            {
                string tostritemname = its.GetItemName(i);
                itemslist.Text = tostritemname;
                // The list is rebound to just this item when nothing is selected or a different
                // item is current. refill tells AddToBill to restore the full list with fill("")
                // afterwards.
                if (itemslist.SelectedIndex == -1 || idlist != i)
                {
                    searchitems.ResetText();
                    DataSet ds = its.GetSearchedItemDS(i);
                    itemslist.DataSource = ds.Tables[0];
                    itemslist.DisplayMember = "itemname";
                    itemslist.ValueMember = "itemcode";
                    itemslist.Text = tostritemname.ToString();

                    refill = true;
                    idlist = i;
                }
                // In form mode 3 a scan is a complete sale line: the quantity defaults to 1 and
                // the line is added at once further down.
                if (formMode == 3)
                {
                    quantitytxt.Text = "1";
                    calc();
                }
                quantitytxt.Focus();

                // A unit id other than "0" from the barcode lookup selects that unit. When the
                // index changes, unitid_SelectedIndexChanged reloads the unit price and the stock
                // shown.
                if (s != '0'.ToString()) unitid.Text = s;

                // The expiry code from the barcode is applied only to items whose expiry list is
                // enabled.
                if (expirecode != 0 && expiredate.Enabled)
                    expirecodeC.Text = expirecode.ToString();

                if (formMode == 3)
                    AddToBill();

                // Records lastRowIndex, the grid row AddToBill most recently added or merged into.
                // AddToBill resets this field to -1 on entry, so it has to be set after that call.
                lastScanedRowIndex = lastRowIndex;
            }
            else if (Versions.ProgramVersion.Weight_Scale && b.Length == GeneralSetting.Settings.ScaleWeightBarcodeLength
                && b.StartsWith(GeneralSetting.Settings.ScaleWeightBarcodeStart))
            {
                // Example with unit code index 2, unit code length 5 and quantity length 5: the
                // barcode "2112345015007" gives the unit code "12345" and the quantity text
                // "01500".
                s = b.Substring(GeneralSetting.Settings.ScaleWeightUnitcodeIndex, GeneralSetting.Settings.ScaleWeightUnitCodeLength);
                i = its.GetBarcodeItemCode(ref s, out expirecode, out dt);
                // An unknown unit code inside a scale barcode is rejected the same way as an
                // unknown barcode.
                if (i == 0)
                {
                    barcode.ResetText();
                    barcode.Focus();
                    Console.Beep(); Console.Beep(); Console.Beep();
                    MessageBox.Show("باركود غير مسجل");
                    return;
                }
                string tostritemname = its.GetItemName(i);
                itemslist.Text = tostritemname;
                if (itemslist.SelectedIndex == -1 || idlist != i)
                {
                    searchitems.ResetText();
                    DataSet ds = its.GetSearchedItemDS(i);
                    itemslist.DataSource = ds.Tables[0];
                    itemslist.DisplayMember = "itemname";
                    itemslist.ValueMember = "itemcode";
                    itemslist.Text = tostritemname.ToString();

                    refill = true;
                    idlist = i;
                }

                // The quantity digits start right after the unit code.
                string qtyStr = b.Substring(GeneralSetting.Settings.ScaleWeightUnitcodeIndex + GeneralSetting.Settings.ScaleWeightUnitCodeLength, GeneralSetting.Settings.ScaleWeightQuantityLength);
                double Q = 0;
                double.TryParse(qtyStr, out Q);
                // A parsed value above 25 is taken as thousandths, so "01500" gives 1500 and then
                // 1.5, while "00012" stays 12. Non-numeric digits leave Q at 0, which AddToBill
                // then rejects.
                if (Q > 25) Q /= 1000.0;

                quantitytxt.Text = Q.ToString();
                calc();

                if (s != '0'.ToString()) unitid.Text = s;

                if (expirecode != 0 && expiredate.Enabled)
                    expirecodeC.Text = expirecode.ToString();

                // Scale codes always go straight to the bill, whatever the form mode.
                AddToBill();

                lastScanedRowIndex = -1;
            }
            else
            {
                // For an unknown code no row is recorded as scanned, and the barcode box is
                // cleared and refocused for the next scan.
                lastScanedRowIndex = -1;
                Console.Beep(); Console.Beep(); Console.Beep();
                barcode.ResetText();
                barcode.Focus();
                MessageBox.Show("باركود غير مسجل");
            }
        }

        /// <summary>
        /// Searches only while the user is typing in the box, so programmatic resets do not
        /// requery. An empty result clears the price, unit, stock and note boxes so that no stale
        /// item remains.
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
                IsQ.ResetText();
                IsU.ResetText();
                ItemNotelabel.ResetText();
            }
        }

        /// <summary>
        /// Rebinds the item list to the items matching the text; AddToBill passes an empty string
        /// to restore the list. The drop-down is shown only when there are matches.
        /// </summary>
        private void fill(string bb)
        {
            items ss = new items();
            DataSet ds = ss.GetSearchedItemsDS(bb);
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
        /// Clears the fixed hint text the first time the box is entered, and makes sure typed text
        /// is drawn in black.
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
        /// Loads a chosen item: VAT rate, note, units, default unit, expiry list and stock display.
        /// Unit names and ids are added in the same loop, in the same order as the units array.
        /// </summary>
        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null when nothing is selected, and ToString would then throw;
                // the catch keeps the previous idlist. A value that does not parse sets idlist to
                // 0, which skips the loading below.
                int.TryParse(itemslist.SelectedValue.ToString(), out idlist);
            }
            catch { }
            if (idlist != 0 && itemslist.SelectedIndex != -1)
            {
                items its = new items();
                int itemcode = idlist;
                item itm = its.GetItem(itemcode);
                if (itm.VAT)
                    VAT = itm.VAT_Value;
                else
                    VAT = 0.0;
                ItemNotelabel.Text = itm.item_note;
                unitname.Items.Clear();
                unitid.Items.Clear();
                price.ResetText();
                item_discount_prcnt.ResetText();
                netprice_txt.ResetText();

                units = itm.units;

                foreach (itemunit u in units)
                {
                    unitname.Items.Add(u.unitname);
                    unitid.Items.Add(u.unitid);
                }

                // For a single-unit item, or unit type 0, index 0 is selected and the unit box is
                // locked. Otherwise the item's default unit is selected by id. When the index
                // changes, either path fires unitid_SelectedIndexChanged, which loads the unit
                // price.
                if (itm.unitstype == 0 || unitname.Items.Count == 1)
                {
                    unitname.Enabled = false;
                    unitid.SelectedIndex = 0;
                }
                else
                {
                    unitname.Enabled = true;
                    unitid.Text = itm.dunitid.ToString();
                }

                expiredate.Enabled = itm.expiring;

                if (formMode == 3)
                    unitname.Enabled = false;

                expirecodeC.Items.Clear();
                expiredate.Items.Clear();

                // Expiry batches are read only for expiring items. Other items get an empty array,
                // so later loops over xprs do nothing.
                if (expiredate.Enabled)
                {
                    xprs = its.GetItem_Stock_ExpireDates(itm.itemcode);
                    selectExprs();
                }
                else
                {
                    xprs = new SaleBill_Item[0];
                }
                if (ItemSockPanel.Visible)
                    Istock = its.GetItem_Stock(itm.itemcode);
                // Called again after Istock is refreshed, because the unit selection above ran
                // selectStock against the previous item's stock.
                selectStock();

                // A newly chosen item starts with calcQ false, so an edit of the total does not
                // solve for quantity unless rev_calc's other conditions call for it.
                calcQ = false;

                // A default quantity of 1 is set only when the user picked the item in the list
                // itself.
                if (itemslist.Focused)
                {
                    if (quantitytxt.Text.Length == 0)
                    {
                        quantitytxt.Text = "1";
                        calc();
                    }
                }
            }

            // An empty list, after a search with no match, clears every entry box.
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
        /// Shows the on-hand quantity of the current item in the current stock, converted to the
        /// selected unit. For example, a stock quantity of 24 with a unit factor of 12 shows 2.
        /// With no unit selected the raw quantity is shown without a unit name. With no matching
        /// stock entry both labels stay empty.
        /// </summary>
        private void selectStock()
        {
            if (!ItemSockPanel.Visible)
                return;
            IsQ.ResetText();
            IsU.ResetText();
            foreach (SaleBill_Item i in Istock)
            {
                if (i.stockid == stockid)
                {
                    if (unitid.SelectedIndex != -1)
                    {
                        units uhis = new units();
                        IsQ.Text = Math.Round(i.quantity / uhis.GetUnitQ(int.Parse(unitid.Text)), 2).ToString();
                        IsU.Text = unitname.Text;
                    }
                    else
                    {
                        IsQ.Text = Math.Round(i.quantity, 2).ToString();
                        IsU.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Refills the expiry date and code lists with the current stock's batches only, in the
        /// order they were returned. Index i in one list therefore pairs with index i in the other.
        /// </summary>
        private void selectExprs()
        {
            if (expiredate.Enabled)
            {
                expirecodeC.Items.Clear();
                expiredate.Items.Clear();
                foreach (SaleBill_Item i in xprs)
                {
                    if (i.stockid == stockid)
                    {
                        expirecodeC.Items.Add(i.expirecode.ToString());
                        expiredate.Items.Add(i.str_expiredate.ToString());
                    }
                }
            }
        }

        #endregion

        #region Money Control

        /// <summary>
        /// Only typing recomputes the total. calcQ is set when the quantity box is emptied, so a
        /// later edit of the total in rev_calc solves for quantity.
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
        /// Forward calculation: total = quantity × price/100 × (100 − discount), rounded to 2
        /// places. For example, quantity 3, price 10 and discount 20 give 3 × 0.1 × 80 = 24 and a
        /// net price of 8. Boxes that do not parse count as 0.
        /// </summary>
        private void calc()
        {
            double quantity = 0;
            double.TryParse(quantitytxt.Text.ToString(), out quantity);
            double discountprcnt = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out discountprcnt);
            discountprcnt = 100.0 - discountprcnt;
            double itmprice = 0;
            double.TryParse(price.Text.ToString(), out itmprice);

            double s = 0.0;

            s = Math.Round((quantity * (itmprice / 100.0) * discountprcnt), 2);
            sum.Text = s.ToString();

            // The net price box is left alone while the user is typing in it, so their input is
            // not overwritten.
            if (!netprice_txt.Focused)
                netprice_txt.Text = Math.Round((itmprice / 100) * discountprcnt, 2).ToString();
        }

        /// <summary>
        /// Reverse calculation after the user edits the line total. The calcQ flag and which of
        /// price and net price are enabled decide which other box changes. It keeps total =
        /// quantity × price/100 × (100 − discount).
        /// </summary>
        private void rev_calc()
        {
            double quantity = 0;
            double.TryParse(quantitytxt.Text.ToString(), out quantity);
            double discountprcnt = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out discountprcnt);
            discountprcnt = 100.0 - discountprcnt;
            double itmprice = 0;
            double.TryParse(price.Text.ToString(), out itmprice);
            double netprice = 0;
            double.TryParse(netprice_txt.Text.ToString(), out netprice);
            double s = 0;
            double.TryParse(sum.Text.ToString(), out s);

            // When the typed total already equals the forward formula, nothing is changed.
            if (s == Math.Round((quantity * (itmprice / 100.0) * discountprcnt), 2))
                return;



            //s=Q*(P/100)*(100-D)
            if (netprice == 0 && quantity == 0)
            {
                sum.ResetText();
                return;
            }


            // Solves for quantity when there is no quantity but a net price, when calcQ is set, or
            // when neither price box is editable. For example, total 24, price 10 and discount 20
            // give 24 / (0.1 × 80) = 3.
            if (quantity == 0 && netprice > 0 || calcQ || (!price.Enabled && !netprice_txt.Enabled))
            {
                quantity = Math.Round(s / (itmprice / 100 * discountprcnt), 3);
                quantitytxt.Text = quantity.ToString();
                calcQ = true;
            }
            else
            {
                if (quantity > 0 && netprice >= 0)
                {
                    // When only the price is editable, the price becomes total ÷ quantity.
                    // discountprcnt holds 100 minus the typed discount, so the discount box is
                    // cleared for any discount under 100.
                    if (price.Enabled && !netprice_txt.Enabled)
                    {
                        itmprice = s / quantity;
                        if (discountprcnt > 0)
                            item_discount_prcnt.ResetText();
                        price.Text = Math.Round(itmprice, 3).ToString();
                        calcQ = false;
                    }
                    else if (!price.Enabled && netprice_txt.Enabled)
                    {
                        // When only the net price is editable, res is the net unit price and r is
                        // the discount percent that yields it. For example, price 10, quantity 2
                        // and total 16 give res 8 and r 20. A total above quantity × price cannot
                        // be reached by a discount, so the net price is capped at the price and
                        // the quantity is raised instead.
                        double res = s / quantity;
                        double p = 0;
                        double.TryParse(price.Text.ToString(), out p);
                        double r = ((p - res) / p) * 100;
                        if (res > p)
                        {
                            item_discount_prcnt.ResetText();
                            netprice_txt.Text = Math.Round(p, 2).ToString();
                            quantitytxt.Text = Math.Round(s / p, 3).ToString();
                            calcQ = true;
                        }
                        else
                        {
                            item_discount_prcnt.Text = Math.Round(r, 3).ToString();
                            netprice_txt.Text = Math.Round(res, 3).ToString();
                            calcQ = false;
                        }
                    }
                    else if (price.Enabled && netprice_txt.Enabled)
                    {
                        // With both boxes editable and either no discount (factor 100) or a full
                        // discount (factor 0), the price itself absorbs the new total.
                        if (discountprcnt == 0 || discountprcnt == 100)
                        {
                            itmprice = s / quantity;
                            item_discount_prcnt.ResetText();
                            price.Text = Math.Round(itmprice, 3).ToString();
                            calcQ = false;
                        }
                        else
                        {
                            double res = s / quantity;
                            double p = 0;
                            double.TryParse(price.Text.ToString(), out p);
                            double r = ((p - res) / p) * 100;
                            // A net unit price above the list price raises the price and clears
                            // the discount, rather than storing a negative discount.
                            if (res > p)
                            {
                                item_discount_prcnt.ResetText();
                                price.Text = Math.Round(res, 2).ToString();
                                quantitytxt.Text = Math.Round(s / res, 3).ToString();
                                calcQ = false;
                            }
                            else
                            {
                                // A rounded discount of 100 means the net price came out as 0. The
                                // discount is then cleared, and both price and net price take that
                                // value.
                                if (Math.Round(r, 3) == 100 || discountprcnt == 0)
                                {
                                    item_discount_prcnt.ResetText();
                                    price.Text = Math.Round(res, 3).ToString();
                                    netprice_txt.Text = Math.Round(res, 3).ToString();
                                    calcQ = false;
                                }
                                else
                                {
                                    item_discount_prcnt.Text = Math.Round(r, 3).ToString();
                                    netprice_txt.Text = Math.Round(res, 3).ToString();
                                    calcQ = false;
                                }
                            }
                        }
                    }
                }
            }



        }

        /// <summary>
        /// Key filter for numeric boxes: digits, backspace (char code 8) and one decimal point
        /// pass, and any other key is discarded. When the text has no point yet, the loop finds
        /// none and the point is accepted.
        /// </summary>
        private void Numbers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allowed keys are digits + backspace + dot (for doubles)
            if (e.KeyChar.ToString() == ".")
            {
                // Only allow one decimal point
                string someText = ((TextBox)sender).Text.ToString();
                foreach (char ch in someText)
                    if (ch.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
            }
            else if (Char.IsDigit(e.KeyChar) || ((int)e.KeyChar) == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On Enter, a quantity equal to the barcode box text, or longer than six characters, is
        /// discarded.
        /// </summary>
        private void quantitytxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (quantitytxt.Text == barcode.Text || quantitytxt.Text.Length > 6)
                {
                    quantitytxt.ResetText();
                    return;
                }
            }
        }

        private void quantitytxt_Click(object sender, EventArgs e)
        {
            setquantityText();
        }

        private void setquantityText()
        {
            quantitytxt.SelectAll();
        }
        #endregion

        #region Units
        /// <summary>
        /// The unit name and unit id combos were filled in the same order, so each mirrors the
        /// other's index. Assigning an unchanged index does not raise the event again, which ends
        /// the back-and-forth.
        /// </summary>
        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitid.SelectedIndex = unitname.SelectedIndex;
        }

        /// <summary>
        /// Once a unit is chosen, its price and the stock shown in that unit are reloaded.
        /// </summary>
        private void unitid_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitname.SelectedIndex = unitid.SelectedIndex;
            if (unitid.SelectedIndex != -1)
            {
                GetUnitPrice();
                selectStock();
            }
        }

        /// <summary>
        /// Picks the unit's price by Price_Mode. Modes 0 to 3 show one stored price with no
        /// discount. Modes 4 to 6 show custprice and derive the discount that brings it down to
        /// price, hprice or tprice. For example, custprice 50 and price 40 give 100 − 80 = 20, a
        /// net price of 40. The units array is indexed by the combo index, which matches because
        /// both were filled in the same loop.
        /// </summary>
        private void GetUnitPrice()
        {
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
                price.Text = units[unitid.SelectedIndex].custprice.ToString();
                item_discount_prcnt.Text = ((100.0 - (((units[unitid.SelectedIndex].price) / (units[unitid.SelectedIndex].custprice)) * 100.0))).ToString();
            }
            else if (Price_Mode == 5)
            {
                price.Text = units[unitid.SelectedIndex].custprice.ToString();
                item_discount_prcnt.Text = ((100.0 - (((units[unitid.SelectedIndex].hprice) / (units[unitid.SelectedIndex].custprice)) * 100.0))).ToString();
            }
            else if (Price_Mode == 6)
            {
                price.Text = units[unitid.SelectedIndex].custprice.ToString();
                item_discount_prcnt.Text = ((100.0 - (((units[unitid.SelectedIndex].tprice) / (units[unitid.SelectedIndex].custprice)) * 100.0))).ToString();
            }

            double c = 0.0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out c);
            // Only a positive discount is shown, rounded to 2 places; zero or a negative value
            // leaves the box empty.
            if (c > 0)
                item_discount_prcnt.Text = Math.Round(c, 2).ToString();
            else
                item_discount_prcnt.ResetText();
            calc();

            // Kept for morethanminprice, which checks it when the line is added.
            UnitMinPrice = units[unitid.SelectedIndex].Minprice;
        }
        #endregion
        #region Discount
        /// <summary>
        /// Typing a price recomputes the total. Any price change refreshes the net price from price
        /// and discount, except while the net price box has focus.
        /// </summary>
        private void price_TextChanged(object sender, EventArgs e)
        {
            if (price.Focused)
                calc();

            double discountprcnt = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out discountprcnt);
            discountprcnt = 100 - discountprcnt;
            double p = 0;
            double.TryParse(price.Text.ToString(), out p);
            if (!netprice_txt.Focused)
                netprice_txt.Text = Math.Round(p / 100 * discountprcnt, 2).ToString();
        }

        /// <summary>
        /// Same filter as the numeric boxes, and it also refuses any key except backspace once two
        /// digits follow the decimal point. For example, in "12.34" the point is at index 2, which
        /// equals length 5 minus 3. The length check stops a two-character text without a point
        /// (index −1, which equals 2 − 3) from being blocked.
        /// </summary>
        private void price_KeyPress(object sender, KeyPressEventArgs e)
        {
            string sender2 = ((TextBox)sender).Text.ToString();
            int loc = sender2.LastIndexOf('.');
            if (loc == sender2.Length - 3 && sender2.Length > 2 && ((int)e.KeyChar) != 8)
            {
                e.Handled = true;
                return;
            }
            else
            {
                // Allowed keys are digits + backspace + dot (for doubles)
                if (e.KeyChar.ToString() == ".")
                {
                    // Only allow one decimal point
                    string someText = ((TextBox)sender).Text.ToString();
                    foreach (char ch in someText)
                        if (ch.ToString() == ".")
                        {
                            e.Handled = true;
                            break;
                        }
                }
                else if (Char.IsDigit(e.KeyChar) || ((int)e.KeyChar) == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Keeps the discount between 0 and 100. Above 100 it is set to 100 and the total box is
        /// disabled and cleared; otherwise the total box is enabled when the setting allows editing
        /// line totals. SelectionStart keeps the caret at the end after the text is replaced.
        /// </summary>
        private void item_discount_prcnt_TextChanged(object sender, EventArgs e)
        {
            double t = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out t);
            if (t > 100)
            {
                item_discount_prcnt.Text = "100";
                item_discount_prcnt.SelectionStart = item_discount_prcnt.Text.Length;
                sum.Enabled = false;
                sum.ResetText();
            }
            else
            {
                if (GeneralSetting.Settings.changeItemTotalInSaleBill)
                    sum.Enabled = true;
            }
            if (t < 0)
            {
                item_discount_prcnt.Text = "0";
                item_discount_prcnt.SelectionStart = item_discount_prcnt.Text.Length;
                // With the discount clamped to 0, the net price equals the price.
                netprice_txt.Text = price.Text;
            }
            if (netprice_txt.Focused) netprice_txt.SelectionStart = netprice_txt.Text.Length;
            if (item_discount_prcnt.Focused) calc();
        }

        /// <summary>
        /// Typing a net price derives the discount: price 10 and net 8 give (10 − 8)/10 × 100 = 20.
        /// With a price of 0 the division gives no usable figure, so all the money boxes are
        /// cleared afterwards.
        /// </summary>
        private void netprice_txt_TextChanged(object sender, EventArgs e)
        {
            if (netprice_txt.Focused)
            {
                double netprice = 0;
                double.TryParse(netprice_txt.Text.ToString(), out netprice);
                double p = 0;
                double.TryParse(price.Text.ToString(), out p);
                item_discount_prcnt.Text = Math.Round((((p - netprice) / p) * 100), 2).ToString();
                calc();
                if (p == 0)
                {
                    item_discount_prcnt.ResetText();
                    netprice_txt.ResetText();
                    price.ResetText();
                    sum.ResetText();
                }
            }
        }

        /// <summary>
        /// Only a user edit of the total runs the reverse calculation; totals written by calc do
        /// not.
        /// </summary>
        private void sum_TextChanged(object sender, EventArgs e)
        {
            if (sum.Focused)
                rev_calc();
        }
        #endregion
        #region Expiring

        /// <summary>
        /// The date and code lists are parallel, so each follows the other's index.
        /// </summary>
        private void expiredate_SelectedIndexChanged(object sender, EventArgs e)
        {
            expirecodeC.SelectedIndex = expiredate.SelectedIndex;
        }

        private void expirecodeC_SelectedIndexChanged(object sender, EventArgs e)
        {
            expiredate.SelectedIndex = expirecodeC.SelectedIndex;
        }
        #endregion

        private void savecompontent_Click(object sender, EventArgs e)
        {
            AddToBill();
        }

        /// <summary>
        /// Adds the current entry to the bill grid. The checks run in order: item selected,
        /// non-zero quantity, unit chosen, non-zero price, a valid expiry date for expiring items,
        /// minimum price, then sale under cost. Each failure returns without changing the bill.
        /// </summary>
        private void AddToBill()
        {
            // Reset first, so any early return leaves no scanned row recorded.
            lastScanedRowIndex = -1;
            if (itemslist.SelectedIndex == -1 || itemslist.Text == "")
            {
                MessageBox.Show("اختر صنف أولاً");
                itemslist.Focus();
                return;
            }

            double quantity = 0;
            double.TryParse(quantitytxt.Text.ToString(), out quantity);
            if (quantity == 0)
            {
                MessageBox.Show("ادخل الكمية");
                quantitytxt.ResetText();
                quantitytxt.Focus();
                return;
            }

            if (unitname.SelectedIndex == -1)
            {
                MessageBox.Show("اختر وحدة أولاً");
                unitname.Focus();
                return;
            }

            double itmprice = 0;
            double.TryParse(price.Text.ToString(), out itmprice);
            if (itmprice == 0)
            {
                MessageBox.Show("ادخل سعر الوحدة");
                price.ResetText();
                price.Focus();
                return;
            }

            items it = new items();
            if (expiredate.Enabled && it.GetExpireCode(idlist, expiredate.Text) == 0)
            {
                MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " صحيح");
                expiredate.Focus();
                return;
            }

            if (!morethanminprice())
            {
                return;
            }


            double q = 0;
            double.TryParse(quantitytxt.Text.ToString(), out q);
            double discountprcnt = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out discountprcnt);
            double p = 0;
            double.TryParse(price.Text.ToString(), out p);
            double s = 0;
            double.TryParse(sum.Text.ToString(), out s);



            double netPrice = Math.Round((itmprice / 100) * (100 - discountprcnt), 2);
            items it2 = new items();
            stocks stk = new stocks();
            // Cost per base unit of the item in the branch of the current stock. priceMoreThanCost
            // scales it by the unit factor.
            double unit_net_price = it2.GetItemNetprice(idlist, stk.GetstockBranchID(stockid));

            double netpriceVal = Math.Round((itmprice / 100) * (100 - discountprcnt), 2);
            if (!priceMoreThanCost(unit_net_price, netpriceVal))
            {
                return;
            }


            // Any expiry selection other than index 0, including none when a date was typed in,
            // asks for a yes/no confirmation before adding.
            if (expiredate.Enabled)
            {
                if (expiredate.SelectedIndex != 0)
                {
                    DialogResult dr1 = MessageBox.Show("توجد كمية أخرى من الصنف بتاريخ صلاحية أقرب من التاريخ الحالى\nهل تريد الاستمرار", "تنبيه !!!!", MessageBoxButtons.YesNo);
                    if (dr1 == DialogResult.No)
                        return;
                }
            }


            // An empty discount is written as "0" before Addable compares the box text with the
            // discount column, which holds the parsed value as text.
            if (item_discount_prcnt.Text == "")
                item_discount_prcnt.Text = "0";

            int trindex = 0;
            // Addable returns true when no matching row exists, and a new row is then appended. A
            // false result gives the index of a matching row to merge into.
            if (Addable(out trindex))
            {
                int i = Bill_Items_GV.Rows.Count;
                lastRowIndex = i;
                Bill_Items_GV.Rows.Add();
                Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value = idlist.ToString();
                Bill_Items_GV.Rows[i].Cells["unitid_col"].Value = unitid.Text.ToString();
                Bill_Items_GV.Rows[i].Cells["item_col"].Value = itemslist.Text.ToString();
                Bill_Items_GV.Rows[i].Cells["unit_col"].Value = unitname.Text.ToString();
                Bill_Items_GV.Rows[i].Cells["quantity_col"].Value = quantity.ToString();
                Bill_Items_GV.Rows[i].Cells["price_col"].Value = itmprice.ToString();
                Bill_Items_GV.Rows[i].Cells["discount_col"].Value = discountprcnt.ToString();
                Bill_Items_GV.Rows[i].Cells["sum_col"].Value = s.ToString();
                Bill_Items_GV.Rows[i].Cells["stock_col"].Value = stock_label.Text.ToString();
                Bill_Items_GV.Rows[i].Cells["stockid_col"].Value = stockid.ToString();
                Bill_Items_GV.Rows[i].Cells["netprice"].Value = netPrice.ToString();
                if (expiredate.Enabled)
                {
                    Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value = expiredate.Text.ToString();
                    Bill_Items_GV.Rows[i].Cells["expirecode_col"].Value = expirecodeC.Text.ToString();
                }
                else
                {
                    Bill_Items_GV.Rows[i].Cells["expirecode_col"].Value = "0";
                    Bill_Items_GV.Rows[i].Cells["expirecode_col"].Value = "";
                }

                double vatValue = 0;
                // The line VAT is the VAT rate as a percentage of the line total, rounded to 2
                // places. For example, a total of 24 at a rate of 14 gives 3.36.
                if (VAT > 0)
                {
                    vatValue = Math.Round(((s / 100) * VAT), 2);
                    Bill_Items_GV.Rows[i].Cells[VAT_Col.Name].Value = VAT.ToString();
                    Bill_Items_GV.Rows[i].Cells[VAT_Value_Col.Name].Value = vatValue.ToString();
                }
                else
                {
                    Bill_Items_GV.Rows[i].Cells[VAT_Col.Name].Value = "0";
                    Bill_Items_GV.Rows[i].Cells[VAT_Value_Col.Name].Value = "0";
                }
                Bill_Items_GV.Rows[i].Cells["expiring_col"].Value = expiredate.Enabled;
                Bill_Items_GV.Rows[i].Cells["unitnetprice"].Value = unit_net_price;
                Bill_Items_GV.Rows[i].Cells["newly_added"].Value = true;
                Bill_Items_GV.Rows[i].Selected = true;
                Bill_Items_GV.FirstDisplayedScrollingRowIndex = i;



                double o = 0;
                double.TryParse(bill_sum.Text.ToString(), out o);

                // The bill total and VAT total are running sums kept in their boxes.
                bill_sum.Text = (o + s).ToString();
                double total_vat = 0;
                double.TryParse(Total_VAT.Text.ToString(), out total_vat);
                Total_VAT.Text = Math.Round(vatValue + total_vat, 2).ToString();
                countItems();
                // A list narrowed to one item by a scan is restored to the full list.
                if (refill)
                {
                    fill("");
                    refill = false;
                }
                nomode();
                if (formMode == 3)
                    itempaneloutexpire.Visible = false;
            }
            else
            {
                // Merging adds the new quantity and total to the row's values and recomputes the
                // row VAT on the merged total. For example, a row with total 24 and VAT 3.36 at a
                // rate of 14, plus another 24, becomes 48 with VAT 6.72.
                quantity += double.Parse(Bill_Items_GV.Rows[trindex].Cells["quantity_col"].Value.ToString());
                lastRowIndex = trindex;
                Bill_Items_GV.Rows[trindex].Cells["quantity_col"].Value = quantity.ToString();
                s += double.Parse(Bill_Items_GV.Rows[trindex].Cells["sum_col"].Value.ToString());
                Bill_Items_GV.Rows[trindex].Cells["sum_col"].Value = s.ToString();
                Bill_Items_GV.Rows[trindex].Cells["newly_added"].Value = true;

                double ros_vat_value = double.Parse(Bill_Items_GV.Rows[trindex].Cells[VAT_Value_Col.Name].Value.ToString());

                double vatValue = 0;
                if (VAT > 0)
                {
                    vatValue = Math.Round(((s / 100) * VAT), 2);
                    Bill_Items_GV.Rows[trindex].Cells[VAT_Col.Name].Value = VAT.ToString();
                    Bill_Items_GV.Rows[trindex].Cells[VAT_Value_Col.Name].Value = vatValue.ToString();
                }
                else
                {
                    Bill_Items_GV.Rows[trindex].Cells[VAT_Col.Name].Value = "0";
                    Bill_Items_GV.Rows[trindex].Cells[VAT_Value_Col.Name].Value = "0";
                }

                Bill_Items_GV.Rows[trindex].Selected = true;
                Bill_Items_GV.FirstDisplayedScrollingRowIndex = trindex;

                double o = 0;
                double.TryParse(bill_sum.Text.ToString(), out o);

                double.TryParse(bill_sum.Text.ToString(), out o);
                double total_vat = 0;
                double.TryParse(Total_VAT.Text.ToString(), out total_vat);
                // The VAT total gains the new row VAT minus the row's previous VAT: 6.72 − 3.36 in
                // the example above.
                Total_VAT.Text = Math.Round(vatValue + total_vat - ros_vat_value, 2).ToString();
                // s is re-read from the total box, so the bill total grows only by this entry's
                // total and not by the merged row total.
                double.TryParse(sum.Text.ToString(), out s);
                bill_sum.Text = (o + s).ToString();
                countItems();
                if (refill)
                {
                    fill("");
                    refill = false;
                }
                nomode();
            }
        }

        /// <summary>
        /// Looks for a row with the same item, stock, price text, unit id and discount text, and
        /// for expiring items the same expiry code. The comparisons are on text, so a price or
        /// discount written differently counts as different. A matching row is selected and
        /// scrolled into view.
        /// </summary>
        private bool Addable(out int rowIndex)
        {
            int c = Bill_Items_GV.Rows.Count;
            for (int i = 0; i < c; i++)
            {
                if (idlist.ToString() == Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString())
                {
                    if (stockid.ToString() == Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString())
                    {
                        if (price.Text.ToString() == Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString())
                        {
                            if (unitid.Text.ToString() == Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())
                            {
                                if (item_discount_prcnt.Text.ToString() == Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString())
                                {
                                    if (expiredate.Enabled)
                                    {
                                        if (expirecodeC.Text.ToString() == Bill_Items_GV.Rows[i].Cells["expirecode_col"].Value.ToString())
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
            // The out value must be assigned; AddToBill reads it only on a false result.
            rowIndex = 0;
            return true;
        }

        /// <summary>
        /// Decides whether the line may be added given its cost. With the check off, it always
        /// allows. Otherwise the net price is compared with base cost times unit factor: cost 2 and
        /// factor 12 give 24, so a net price of 20 is under cost. The user is asked when the notice
        /// setting is on; if not, the stop setting blocks; with neither setting on, the line is
        /// allowed.
        /// </summary>
        private bool priceMoreThanCost(double unit_net_price, double netpriceVal)
        {
            if (!GeneralSetting.Settings.checkForSaleLessThanCost)
                return true;
            units u = new units();
            if (netpriceVal < unit_net_price * u.GetUnitQ(int.Parse(unitid.Text.ToString())))
            {
                if (GeneralSetting.Settings.noticeForSaleLessThanCost)
                {
                    DialogResult dr3 = MessageBox.Show("هذا السعر اقل من سعر التكلفة الاصلى\nهل تريد الاستمرار فى اضافة الصنف", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (dr3 == DialogResult.Yes)
                        return true;
                    else
                        return false;
                }
                if (GeneralSetting.Settings.stopSaleLessThanCost)
                {
                    MessageBox.Show("هذا السعر اقل من سعر التكلفة الاصلى\nلا يمكن البيع باقل من سعر التكلفة");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Refreshes the item count and recomputes the estimated earnings over all grid rows.
        /// </summary>
        private void countItems()
        {
            items_count.Text = Bill_Items_GV.Rows.Count.ToString();

            CalcEarn();
        }


        /// <summary>
        /// Blocks a net price below the unit's minimum when minimum pricing is on and the unit's
        /// minimum is above 0. Price mode 2 is exempt when the setting allows it. For example,
        /// price 10 with discount 20 gives 8, which fails against a minimum of 9.
        /// </summary>
        private bool morethanminprice()
        {
            if (Sale_Stock.MiniumPrice && UnitMinPrice > 0)
            {
                if (GeneralSetting.Settings.allowTotalPriceLessThanMinium && Price_Mode == 2)
                    return true;
                double discountprcnt = 0;
                double.TryParse(item_discount_prcnt.Text.ToString(), out discountprcnt);
                double itmprice = 0;
                double.TryParse(price.Text.ToString(), out itmprice);
                double unitnetprice = Math.Round((itmprice / 100) * (100 - discountprcnt), 2);
                if (unitnetprice < UnitMinPrice)
                {
                    MessageBox.Show("لا يمكن البيع باقل من الحد الادنى لسعر البيع");
                    price.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Recomputes Earned from scratch over every grid row as quantity × (net price − base cost
        /// × unit factor). For example, quantity 2, price 30 with no discount, cost 2 and factor 12
        /// give 2 × (30 − 24) = 12. The net price is recalculated from the price and discount
        /// columns. A cell that does not parse makes double.Parse or int.Parse throw.
        /// </summary>
        private void CalcEarn()
        {
            Earned = 0;
            int c = Bill_Items_GV.RowCount;
            units u = new units();
            SaleBill_Item[] bi = new SaleBill_Item[c];
            for (int i = 0; i < c; i++)
            {
                bi[i].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                bi[i].quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                bi[i].price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                bi[i].discountprcnt = double.Parse(Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString());
                bi[i].netprice = double.Parse(Bill_Items_GV.Rows[i].Cells["netprice"].Value.ToString());
                bi[i].unitnetprice = double.Parse(Bill_Items_GV.Rows[i].Cells["unitnetprice"].Value.ToString());

                double netPrice = Math.Round((bi[i].price / 100) * (100 - bi[i].discountprcnt), 2);
                Earned += bi[i].quantity * (netPrice - (bi[i].unitnetprice * u.GetUnitQ(bi[i].unitid)));
            }
        }
    }
}
