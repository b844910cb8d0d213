/*
 * Handles the sale form's line entry. It reads the selected item, unit, price, discount and
 * quantity from the input controls, checks them, and adds each line to Bill_Items_GV or merges it
 * into a matching row. Each add, edit or delete also updates the running totals: bill_sum,
 * Total_VAT, the item count, the earned figure and the piece count. calc and rev_calc keep the
 * line sum, net price, discount and quantity consistent with one another. Serial or expiry codes
 * come in through the Serials_entry dialog, whose static Serials array treatSerials reads after
 * the dialog closes.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Sales_Stocks
{
    public partial class Saleing : Form
    {
        /// <summary>
        /// Fills price and item_discount_prcnt from the unit entry at unitid.SelectedIndex, so a
        /// unit must be selected and units must line up with unitid's items. Modes 0–3 show one
        /// stored price with no discount. Modes 4–6 show custprice and derive the discount from
        /// another stored price: with custprice 100 and price 80, mode 4 gives 100 - (80/100*100) =
        /// 20. Any other Price_Mode leaves both boxes unchanged.
        /// </summary>
        private void GetUnitPrice()
        {
            if (Price_Mode == 0)
            {
                this.price.Text = this.units[this.unitid.SelectedIndex].price.ToString();
                this.item_discount_prcnt.Text = "0";

            }
            else if (Price_Mode == 1)
            {
                this.price.Text = this.units[this.unitid.SelectedIndex].hprice.ToString();
                this.item_discount_prcnt.Text = "0";
            }
            else if (Price_Mode == 2)
            {
                this.price.Text = this.units[this.unitid.SelectedIndex].tprice.ToString();
                this.item_discount_prcnt.Text = "0";
            }
            else if (Price_Mode == 3)
            {
                this.price.Text = this.units[this.unitid.SelectedIndex].custprice.ToString();
                this.item_discount_prcnt.Text = "0";
            }
            else if (Price_Mode == 4)
            {
                this.price.Text = this.units[this.unitid.SelectedIndex].custprice.ToString();
                this.item_discount_prcnt.Text = (100 - ((this.units[this.unitid.SelectedIndex].price / this.units[this.unitid.SelectedIndex].custprice) * 100)).ToString();
            }
            else if (Price_Mode == 5)
            {
                this.price.Text = this.units[this.unitid.SelectedIndex].custprice.ToString();
                this.item_discount_prcnt.Text = (100 - ((this.units[this.unitid.SelectedIndex].hprice / this.units[this.unitid.SelectedIndex].custprice) * 100)).ToString();
            }
            else if (Price_Mode == 6)
            {
                this.price.Text = this.units[this.unitid.SelectedIndex].custprice.ToString();
                this.item_discount_prcnt.Text = (100 - ((this.units[this.unitid.SelectedIndex].tprice / this.units[this.unitid.SelectedIndex].custprice) * 100)).ToString();
            }

            // A positive discount is rounded to two decimals; zero, a negative value or unparsable
            // text clears the box instead of showing 0.
            double _precent = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out _precent);
            if (_precent > 0)
                item_discount_prcnt.Text = Math.Round(_precent, 2).ToString();
            else
                item_discount_prcnt.ResetText();
            // calc runs only after price and discount are set, so the line sum and net price use
            // the new values; the unit's minimum price is then stored for morethanminprice.
            this.calc();
            this.UnitMinPrice = this.units[this.unitid.SelectedIndex].Minprice;
        }

        private void savecompontent_Click(object sender, EventArgs e)
        {
            this.AddToBill();
        }

        /// <summary>
        /// Works only for expiring items and only after the common input checks pass. The dialog
        /// collects several codes at once, and treatSerials adds one bill line per accepted code.
        /// </summary>
        private void Expire_label_Click(object sender, EventArgs e)
        {
            if (!this.expiredate.Enabled)
                return;
            if (!this.check_addtobill())
                return;

            var serails_form = new Sales_Stocks.Serials_entry(false, true, selectExprs());
            serails_form.ShowDialog();
            treatSerials();
        }

        /// <summary>
        /// Puts each code from Serials_entry.Serials into expiredate.Text, because repeatedserial
        /// and additemtobill read that box. Rejected codes are gathered in sn and reopened in a new
        /// dialog, and the method calls itself on the new result. This repeats until every code is
        /// accepted or the dialog returns an empty array, which returns at once without clearing
        /// the form.
        /// </summary>
        private void treatSerials()
        {
            if (Serials_entry.Serials.Length == 0)
                return;
            var sn = new string[0];
            for (int i = 0; i < Serials_entry.Serials.Length; i++)
            {
                expiredate.Text = Serials_entry.Serials[i];
                if (this.repeatedserial())
                {
                    Array.Resize(ref sn, sn.Length + 1);
                    sn[sn.Length - 1] = Serials_entry.Serials[i];
                }
                else
                {
                    // The result of additemtobill is not checked, so a line refused by a price
                    // check or a confirmation does not put its code back into sn.
                    this.additemtobill();
                }
            }
            if (sn.Length != 0)
            {
                MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " صحيح");
                var serails_form3 = new Sales_Stocks.Serials_entry(false, false, sn);
                serails_form3.ShowDialog();
                treatSerials();
            }
            else
                clearAfterAdd();
        }

        /// <summary>
        /// Checks, in order, the item, quantity, unit, price and stock. The first failure shows a
        /// message, focuses the related control and returns false. A quantity or price that is
        /// empty, zero or unparsable counts as missing, because TryParse leaves 0 in both cases.
        /// </summary>
        private bool check_addtobill()
        {
            if (this.itemslist.SelectedIndex == -1 || this.itemslist.Text == "")
            {
                MessageBox.Show("اختر صنف أولاً");
                itemslist.Focus();
                return false;
            }

            double val = 0;
            double.TryParse(quantitytxt.Text.ToString(), out val);
            if (val == 0)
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

            double p = 0;
            double.TryParse(price.Text.ToString(), out p);
            if (p == 0)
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

        /// <summary>
        /// Clears the entry fields only when additemtobill reports success, so a refused or
        /// cancelled line keeps its input for correction.
        /// </summary>
        private void AddToBill()
        {
            if (!this.check_addtobill())
                return;

            if (this.expiredate.Enabled)
                if (this.repeatedserial())
                {
                    expiredate.Focus();
                    MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " صحيح");
                    return;
                }

            if (additemtobill())
                clearAfterAdd();
        }

        /// <summary>
        /// True means the code in expiredate is rejected. It also returns true when expiredate is
        /// disabled, so callers must check Enabled before calling it. With Serialing_Items on, a
        /// code is rejected if any earlier row marked expiring already holds the same text, or if
        /// GetExpireCode returns 0 for it. Otherwise the text only has to pass FormatedExpireDate.
        /// </summary>
        private bool repeatedserial()
        {
            if (!this.expiredate.Enabled)
                return true;

            int row_count;
            if (Sale_Stock.Serialing_Items)
            {
                row_count = this.Bill_Items_GV.Rows.Count;
                for (int i = 0; i < row_count; i++)
                {
                    // The cast needs expiring_col to hold a bool in every row; additemtobill sets
                    // it on every row it creates.
                    bool exp = (bool)this.Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                    if (exp)
                        if (this.expiredate.Text == this.Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                        {
                            MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " غير مكرر");
                            return true;
                        }
                }
                var getexp = new items();
                // Unlike the other rejections, this one shows no message and only moves focus back
                // to the code box.
                if (this.expiredate.Enabled && getexp.GetExpireCode(idlist, this.expiredate.Text) == 0)
                {
                    expiredate.Focus();
                    return true;
                }
            }
            else
            {
                if (!Sale_Stock.FormatedExpireDate(this.expiredate.Text))
                {
                    MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " بطريقة صحيحة");
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds or merges one bill line from the current inputs. The steps run in order: the
        /// minimum-price check, an optional quantity adjustment, a cost lookup with the below-cost
        /// check, an expiry warning, and then a new row or an update to a matching row. It returns
        /// false whenever a check fails or the user answers No.
        /// </summary>
        private bool additemtobill()
        {
            var getit = new items();
            if (this.morethanminprice())
            {
                double quantity = 0;
                double.TryParse(this.quantitytxt.Text.ToString(), out quantity);
                // Runs when the item's default unit differs from the selected unit and is of class
                // 4. The quantity is rounded to a whole number of default units and then converted
                // back. For example, quantity 2.5 with factors 1 (selected) and 2 (default) gives
                // round(1*2.5/2) = 1, then 1*2/1 = 2. The user is asked to accept 2 before it
                // replaces the quantity.
                if (GeneralSetting.Settings.AreaMiterSquareAdjustingToInt)
                {
                    int itemuint = getit.GetItem_DunitID(this.idlist);
                    if (itemuint.ToString() != this.unitid.Text.ToString())
                    {
                        var uq = new units();
                        if (uq.getunit(itemuint).classid == 4)
                        {
                            var defaultq = uq.GetUnitQ(int.Parse(this.unitid.Text));
                            var itemq = uq.GetUnitQ(itemuint);
                            double q = Math.Round(defaultq * quantity / itemq, 0);
                            q = Math.Round((q * itemq) / defaultq, 3);
                            if (q != quantity)
                            {
                                var msg = MessageBox.Show("سيتم تعديل الكمية الى  " + q + " لتتوافق مع الوحدة الافتراضية\nهل تريد الاستمرار", "تنبيه !!!!", MessageBoxButtons.YesNo);
                                if (msg == DialogResult.No)
                                    return false;
                                quantitytxt.Text = q.ToString();
                                calc();
                                quantity = q;
                            }
                        }
                    }
                }
                double item_discount_precent = 0;
                double.TryParse(item_discount_prcnt.Text.ToString(), out item_discount_precent);
                double price_val = 0;
                double.TryParse(this.price.Text.ToString(), out price_val);
                double summ = 0;
                double.TryParse(this.sum.Text.ToString(), out summ);
                // With price 50 and discount 10 this gives (50/100)*90 = 45.
                double netprice = Math.Round((price_val / 100) * (100 - item_discount_precent), 2);
                stocks st = new stocks();
                units uu = new units();
                double unitnetprice = 0;
                // Cost source: for a compound item under cost_control, the compound cost for the
                // stock's branch divided by the selected unit's GetUnitQ factor; in the cars
                // system, the cost for the code in expirecodeC; otherwise the item's net price for
                // the stock's branch.
                if (Versions.ProgramVersion.cost_control&&itemCompoundID!=0)
                {
                    unitnetprice = getit.GetcompoundCost(itemCompoundID, st.GetstockBranchID(int.Parse(this.stockid.Text)));
                    unitnetprice /= uu.GetUnitQ(int.Parse(this.unitid.Text.ToString()));
                }
                else if (Versions.ProgramVersion.CarsSystem)
                {
                    unitnetprice = getit.GetCarCost(int.Parse(this.expirecodeC.Text));
                }
                else
                    unitnetprice = getit.GetItemNetprice(this.idlist, st.GetstockBranchID(int.Parse(this.stockid.Text)));
                double net_prc = Math.Round((price_val / 100) * (100 - item_discount_precent), 2);
                if (!this.priceMoreThanCost(unitnetprice, net_prc))
                {
                    return false;
                }
                int rowindex;
                // Asks for confirmation when any entry other than the first in expiredate is
                // chosen; answering No cancels the line.
                if (Versions.ProgramVersion.Expire_date)
                    if (this.expiredate.Enabled && this.expiredate.SelectedIndex != 0)
                    {
                        DialogResult dialog1 = MessageBox.Show("توجد كمية أخرى من الصنف بتاريخ صلاحية أقرب من التاريخ الحالى\nهل تريد الاستمرار", "تنبيه !!!!", MessageBoxButtons.YesNo);
                        if (dialog1 == DialogResult.No)
                        {
                            return false;
                        }
                    }
                // A blank discount becomes "0" before Addable runs, because Addable compares the
                // box text directly with the stored discount_col strings.
                if (this.item_discount_prcnt.Text == "")
                    this.item_discount_prcnt.Text = "0";
                rowindex = 0;
                // Addable returns false when a row with the same item, stock, price text, unit,
                // discount text and, for expiring items, expiry code already exists; rowindex then
                // points to that row.
                if (this.Addable(out rowindex))
                {
                    int row_count = this.Bill_Items_GV.Rows.Count;
                    this.Bill_Items_GV.Rows.Add();
                    this.Bill_Items_GV.Rows[row_count].Cells["itemcode_col"].Value = this.idlist.ToString();
                    this.Bill_Items_GV.Rows[row_count].Cells["unitid_col"].Value = this.unitid.Text.ToString();
                    this.Bill_Items_GV.Rows[row_count].Cells["item_col"].Value = this.itemslist.Text.ToString();
                    this.Bill_Items_GV.Rows[row_count].Cells["unit_col"].Value = this.unitname.Text.ToString();
                    this.Bill_Items_GV.Rows[row_count].Cells["quantity_col"].Value = quantity.ToString();
                    this.Bill_Items_GV.Rows[row_count].Cells["price_col"].Value = price_val.ToString();
                    this.Bill_Items_GV.Rows[row_count].Cells["discount_col"].Value = item_discount_precent.ToString();
                    this.Bill_Items_GV.Rows[row_count].Cells["sum_col"].Value = summ.ToString();
                    this.Bill_Items_GV.Rows[row_count].Cells["stock_col"].Value = this.stock.Text.ToString();
                    this.Bill_Items_GV.Rows[row_count].Cells["stockid_col"].Value = this.stockid.Text.ToString();
                    this.Bill_Items_GV.Rows[row_count].Cells["netprice"].Value = net_prc.ToString();
                    if (this.expiredate.Enabled)
                    {
                        this.Bill_Items_GV.Rows[row_count].Cells["expiredate_col"].Value = this.expiredate.Text.ToString();
                        this.Bill_Items_GV.Rows[row_count].Cells["expirecode_col"].Value = this.expirecodeC.Text.ToString();
                    }
                    else
                    {
                        this.Bill_Items_GV.Rows[row_count].Cells["expirecode_col"].Value = "0";
                        this.Bill_Items_GV.Rows[row_count].Cells["expirecode_col"].Value = "";
                    }
                    this.Bill_Items_GV.Rows[row_count].Cells["expiring_col"].Value = this.expiredate.Enabled;
                    this.Bill_Items_GV.Rows[row_count].Cells["unitnetprice"].Value = unitnetprice;
                    this.Bill_Items_GV.Rows[row_count].Cells["compoundid_col"].Value = itemCompoundID.ToString();
                    // Line VAT is the net price times quantity, times the VAT percentage: 45 * 3 =
                    // 135, and at VAT 14 that is 18.9.
                    double VAT_Value = 0;
                    if (VAT > 0)
                    {
                        VAT_Value = Math.Round((net_prc * quantity) / 100 * VAT, 2);
                        Bill_Items_GV.Rows[row_count].Cells[VAT_Col.Name].Value = VAT.ToString();
                        Bill_Items_GV.Rows[row_count].Cells[VAT_Value_Col.Name].Value = VAT_Value.ToString();
                    }
                    else
                    {
                        Bill_Items_GV.Rows[row_count].Cells[VAT_Col.Name].Value = "0";
                        Bill_Items_GV.Rows[row_count].Cells[VAT_Value_Col.Name].Value = "0";
                    }
                    this.Bill_Items_GV.Rows[row_count].Cells["newly_added"].Value = true;
                    this.Bill_Items_GV.Rows[row_count].Selected = true;
                    this.Bill_Items_GV.FirstDisplayedScrollingRowIndex = row_count;
                    double total_add_vat = 0;
                    double.TryParse(Total_VAT.Text.ToString(), out total_add_vat);
                    Total_VAT.Text = (Math.Round(VAT_Value + total_add_vat, 2)).ToString();
                    // bill_sum grows by this line's sum; unitnetprice is reused here only to hold
                    // the old bill total.
                    double.TryParse(this.bill_sum.Text.ToString(), out unitnetprice);
                    this.bill_sum.Text = (unitnetprice + summ).ToString();
                    this.countItems();
                }
                else
                {
                    // When the user confirms, the quantity and sum are added to the matching row.
                    // VAT is recomputed on the combined quantity, and Total_VAT changes by the new
                    // line VAT minus the row's old VAT, so nothing is counted twice.
                    DialogResult dialog4 = MessageBox.Show("تم اضافةهذا الصنف من قبل\nهل تريد اضافة هذه الكيمة الى الصنف المضاف ", "تاكيد الاضافة", MessageBoxButtons.YesNo);
                    if (dialog4 == DialogResult.Yes)
                    {
                        quantity += double.Parse(this.Bill_Items_GV.Rows[rowindex].Cells["quantity_col"].Value.ToString());
                        this.Bill_Items_GV.Rows[rowindex].Cells["quantity_col"].Value = quantity.ToString();
                        summ += double.Parse(this.Bill_Items_GV.Rows[rowindex].Cells["sum_col"].Value.ToString());
                        this.Bill_Items_GV.Rows[rowindex].Cells["sum_col"].Value = summ.ToString();
                        this.Bill_Items_GV.Rows[rowindex].Cells["newly_added"].Value = true;
                        double old_vat_value = double.Parse(this.Bill_Items_GV.Rows[rowindex].Cells[VAT_Value_Col.Name].Value.ToString());
                        double VAT_Value = 0;
                        if (VAT > 0)
                        {
                            VAT_Value = Math.Round((net_prc * quantity) / 100 * VAT, 2);
                            Bill_Items_GV.Rows[rowindex].Cells[VAT_Col.Name].Value = VAT.ToString();
                            Bill_Items_GV.Rows[rowindex].Cells[VAT_Value_Col.Name].Value = VAT_Value.ToString();
                        }
                        else
                        {
                            Bill_Items_GV.Rows[rowindex].Cells[VAT_Col.Name].Value = "0";
                            Bill_Items_GV.Rows[rowindex].Cells[VAT_Value_Col.Name].Value = "0";
                        }
                        this.Bill_Items_GV.Rows[rowindex].Selected = true;
                        this.Bill_Items_GV.FirstDisplayedScrollingRowIndex = rowindex;
                        double.TryParse(this.bill_sum.Text.ToString(), out unitnetprice);
                        double total_vat = 0;
                        double.TryParse(Total_VAT.Text.ToString(), out total_vat);
                        Total_VAT.Text =(Math.Round(VAT_Value + total_vat - old_vat_value ,2)).ToString();
                        // summ is read again from sum.Text so bill_sum gains only the amount just
                        // entered, not the row's combined sum.
                        double.TryParse(this.sum.Text.ToString(), out summ);
                        this.bill_sum.Text = (unitnetprice + summ).ToString();
                        this.countItems();
                    }
                    else
                        return false;
                }
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// refill is set when editing a row replaced itemslist with a single searched item, so the
        /// full list is reloaded before the fields are reset.
        /// </summary>
        private void clearAfterAdd()
        {
            if (this.refill)
            {
                this.fill("");
                this.refill = false;
            }
            this.nomode();
        }

        /// <summary>
        /// Returns true with rowIndex 0 when no row matches. On the first match it selects that
        /// row, scrolls to it and returns false. Price and discount are compared as text, so "10"
        /// and "10.0" count as different lines.
        /// </summary>
        private bool Addable(out int rowIndex)
        {

            int row_count = this.Bill_Items_GV.Rows.Count;
            for (int i = 0; i < row_count; i++)
            {
                if (this.idlist.ToString() == this.Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString())
                {
                    if (this.stockid.Text.ToString() == this.Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString())
                    {
                        if (this.price.Text.ToString() == this.Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString())
                        {
                            if (this.unitid.Text.ToString() == this.Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())
                            {
                                if (this.item_discount_prcnt.Text.ToString() == this.Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString())
                                {
                                    if (this.expiredate.Enabled)
                                    {
                                        if (this.expirecodeC.Text.ToString() == this.Bill_Items_GV.Rows[i].Cells["expirecode_col"].Value.ToString())
                                        {
                                            this.Bill_Items_GV.Rows[i].Selected = true;
                                            this.Bill_Items_GV.FirstDisplayedScrollingRowIndex = i;
                                            rowIndex = i;
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        this.Bill_Items_GV.Rows[i].Selected = true;
                                        this.Bill_Items_GV.FirstDisplayedScrollingRowIndex = i;
                                        rowIndex = i;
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

        /// <summary>
        /// Compares the net price of the selected unit with the cost times that unit's GetUnitQ
        /// factor. With a cost of 30 and factor 12, any net price below 360 is under cost. If the
        /// notice setting is on, the user decides. Otherwise the stop setting blocks the sale. If
        /// neither is set, the line is allowed.
        /// </summary>
        private bool priceMoreThanCost(double unit_net_price, double netpriceVal)
        {
            if (!GeneralSetting.Settings.checkForSaleLessThanCost)
                return true;
            var q = new units();
            if (netpriceVal < (unit_net_price * q.GetUnitQ(int.Parse(this.unitid.Text.ToString()))))
            {
                if (GeneralSetting.Settings.noticeForSaleLessThanCost)
                {
                    DialogResult answer = MessageBox.Show("هذا السعر اقل من سعر التكلفة الاصلى\nهل تريد الاستمرار فى اضافة الصنف", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (answer == DialogResult.Yes)
                        return true;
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
        /// Refreshes everything derived from the grid rows; every add, merge, edit and delete calls
        /// it after changing Bill_Items_GV.
        /// </summary>
        private void countItems()
        {
            this.items_count.Text = this.Bill_Items_GV.Rows.Count.ToString();
            this.CalcEarn();
            CalcCount();
        }

        /// <summary>
        /// Runs only when the bill_items_count option is on. It sums each row's quantity times its
        /// unit's GetUnitQ factor, so 3 of a factor-12 unit plus 5 of a factor-1 unit shows 41.
        /// </summary>
        private void CalcCount()
        {
            if (!Versions.ProgramVersion.bill_items_count)
                return;
            items_count_label.Visible = true;
            double pieceCount = 0;
            int rows = Bill_Items_GV.RowCount;
            units un = new units();
            for (int i = 0; i < rows; i++)
            {
                // Uses int.Parse and double.Parse with no fallback, so every row must hold numeric
                // unit and quantity text, as additemtobill stores.
                int unit=int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                double ln=double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                pieceCount += ln * un.GetUnitQ(unit);
            }
            items_count_label.Text = "عدد القطع " + Math.Round(pieceCount, 2).ToString();
        }

        /// <summary>
        /// Applies only when the minimum-price option is on and the current unit has a positive
        /// minimum. The check is skipped when allowTotalPriceLessThanMinium is set and Price_Mode
        /// is 2. Otherwise the discounted price must reach UnitMinPrice: price 100 with a 15
        /// discount gives 85, which is refused against a minimum of 90.
        /// </summary>
        private bool morethanminprice()
        {
            if (Sale_Stock.MiniumPrice && UnitMinPrice > 0)
            {
                if (GeneralSetting.Settings.allowTotalPriceLessThanMinium && Price_Mode == 2) return true;
                double precent = 0;
                double.TryParse(this.item_discount_prcnt.Text.ToString(), out precent);
                double pric = 0;
                double.TryParse(this.price.Text.ToString(), out pric);
                double net_prc = Math.Round((pric / 100) * (100 - precent), 2);
                if (net_prc < UnitMinPrice)
                {
                    MessageBox.Show("لا يمكن البيع باقل من الحد الادنى لسعر البيع");
                    price.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Rebuilds Earned from scratch over all rows. Each row adds its quantity times (discounted
        /// price minus stored cost times the unit's GetUnitQ factor). For example, 3 * (45 - 30*1)
        /// = 45. The net price is recomputed from price and discount; the stored netprice cell is
        /// not used.
        /// </summary>
        private void CalcEarn()
        {
            Earned = 0;
            int rowscount = this.Bill_Items_GV.RowCount;
            units un = new units();
            SaleBill_Item[] out_bill = new SaleBill_Item[rowscount];
            for (int i = 0; i < rowscount; i++)
            {
                out_bill[i].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                out_bill[i].quantity = double.Parse(this.Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                out_bill[i].price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                out_bill[i].discountprcnt = double.Parse(Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString());
                out_bill[i].netprice = double.Parse(Bill_Items_GV.Rows[i].Cells["netprice"].Value.ToString());
                out_bill[i].unitnetprice = double.Parse(Bill_Items_GV.Rows[i].Cells["unitnetprice"].Value.ToString());
                double netpriceVal = Math.Round((out_bill[i].price / 100) *
                    (100 - out_bill[i].discountprcnt), 2);
                Earned += out_bill[i].quantity * (netpriceVal - (out_bill[i].unitnetprice *
                    un.GetUnitQ(out_bill[i].unitid)));
            }
            this.earn_txt.Text = Math.Round(Earned, 2).ToString();
        }

        /// <summary>
        /// Resets every line-entry field and the current item state (idlist, itemCompoundID, VAT)
        /// after a line is added.
        /// </summary>
        private void nomode()
        {
            this.quantitytxt.ResetText();
            this.unitid.Items.Clear();
            this.unitname.Items.Clear();
            this.IsQ.ResetText();
            this.IsU.ResetText();
            this.last_purchase_price.ResetText();
            this.dun_lastpurchase.ResetText();
            this.show_netprice.ResetText();
            this.ItemNotelabel.ResetText();
            this.expiredate.SelectedIndex = -1;
            this.sum.ResetText();
            this.netprice_txt.ResetText();
            this.item_discount_prcnt.ResetText();
            this.price.ResetText();
            this.lq.Text = "";
            this.lunit.Text = "";
            this.lprice.Text = "";
            this.ldisprcnt.Text = "";
            this.lnet.Text = "";
            this.idlist = 0;
            this.itemCompoundID = 0;
            this.itemslist.SelectedIndex = -1;
            this.itemslist.ResetText();
            VAT = 0;
            // Focus then returns to the control for the current entry mode: 1 goes to the search
            // box, cleared if the setting says so; 3 goes to the cleared barcode box; 2 opens the
            // sdepart dropdown; 0 goes to the item list.
            if (formMode == 1)
            {
                if (GeneralSetting.Settings.resetSearchTextWithAdding)
                    this.searchitems.ResetText();
                searchitems.Focus();
            }
            else if (formMode == 3)
            {
                barcode.ResetText();
                barcode.Focus();
            }
            else if (formMode == 2)
            {
                this.sdepart.Focus();
                sdepart.DroppedDown = true;
                Cursor.Current = Cursors.Default;
            }
            else if (formMode == 0)
            {
                itemslist.Focus();
            }
            calcQ = false;
        }

        /// <summary>
        /// Clicks on header cells, where the row or column index is -1, are ignored. The edit
        /// column loads a row back into the entry fields and removes it. The del column removes a
        /// row after confirmation. In both cases the row's sum and VAT are first taken out of
        /// bill_sum and Total_VAT.
        /// </summary>
        private void purchasesGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            if (this.Bill_Items_GV.Columns[e.ColumnIndex].Name == "edit_col")
            {
                string _val = this.Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString();
                string code = this.Bill_Items_GV.Rows[e.RowIndex].Cells["itemcode_col"].Value.ToString();
                this.itemslist.Text = _val;
                int make = int.Parse(code.ToString());
                // If the item text is not found in the current list, or differs from the loaded
                // item, the list is replaced by a search for that item code, and refill is set so
                // clearAfterAdd later restores the full list.
                if (this.itemslist.SelectedIndex == -1 || make != this.idlist)
                {
                    this.searchitems.ResetText();
                    var getname = new items();
                    DataSet itemDataSet = getname.GetSearchedItemDS(make);
                    this.itemslist.DataSource = itemDataSet.Tables[0];
                    this.itemslist.DisplayMember = "itemname";
                    this.itemslist.ValueMember = "itemcode";
                    this.itemslist.Text = _val.ToString();
                    this.refill = true;
                    this.idlist = make;
                }
                this.unitid.Text = this.Bill_Items_GV.Rows[e.RowIndex].Cells["unitid_col"].Value.ToString();
                this.quantitytxt.Text = this.Bill_Items_GV.Rows[e.RowIndex].Cells["quantity_col"].Value.ToString();
                this.item_discount_prcnt.Text = this.Bill_Items_GV.Rows[e.RowIndex].Cells["discount_col"].Value.ToString();
                this.price.Text = this.Bill_Items_GV.Rows[e.RowIndex].Cells["price_col"].Value.ToString();
                this.sum.Text = this.Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString();
                this.stockid.Text = this.Bill_Items_GV.Rows[e.RowIndex].Cells["stockid_col"].Value.ToString();
                this.expiredate.Enabled = (bool)this.Bill_Items_GV.Rows[e.RowIndex].Cells["expiring_col"].Value;
                if (this.expiredate.Enabled)
                {

                    this.expirecodeC.Text = this.Bill_Items_GV.Rows[e.RowIndex].Cells["expirecode_col"].Value.ToString();
                    // When the stored expiry code is not among the current choices, the code and
                    // its date are added to the two combo boxes so the line can be added again
                    // with the same values.
                    if (expirecodeC.SelectedIndex == -1)
                    {
                        this.expirecodeC.Items.Add(this.Bill_Items_GV.Rows[e.RowIndex].Cells["expirecode_col"].Value.ToString());
                        this.expiredate.Items.Add(this.Bill_Items_GV.Rows[e.RowIndex].Cells["expiredate_col"].Value.ToString());
                        this.expirecodeC.Text = this.Bill_Items_GV.Rows[e.RowIndex].Cells["expirecode_col"].Value.ToString();
                    }
                }
                int.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["compoundid_col"].Value.ToString(), out itemCompoundID);
                double lineSum = 0;
                double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out lineSum);
                double vatvalue = 0;
                double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells[VAT_Value_Col.Name].Value.ToString(), out vatvalue);
                double totalvat = 0;
                double.TryParse(Total_VAT.Text.ToString(), out totalvat);
                // The row's VAT and sum are removed from the totals before the row itself is
                // deleted. Re-adding the line through AddToBill puts them back; leaving the edit
                // does not.
                Total_VAT.Text = Math.Round(totalvat - vatvalue, 2).ToString();
                double unitnetprice = 0;
                double.TryParse(this.bill_sum.Text.ToString(), out unitnetprice);
                this.bill_sum.Text = Math.Round(unitnetprice - lineSum, 2).ToString(); this.Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                this.countItems();
                this.itemslist.Focus();
            }
            else if (this.Bill_Items_GV.Columns[e.ColumnIndex].Name == "del")
            {
                DialogResult dialog3 = MessageBox.Show("هل تريد حذف هذاالصنف من الفاتورة\n" + this.Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString(), "تاكيد حذف الصنف من الفاتورة", MessageBoxButtons.YesNo);
                if (dialog3 == DialogResult.Yes)
                {
                    double delvalue = 0;
                    double.TryParse(this.Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out delvalue);
                    double vatvalue = 0;
                    double.TryParse(this.Bill_Items_GV.Rows[e.RowIndex].Cells[VAT_Value_Col.Name].Value.ToString(), out vatvalue);
                    double total_vat = 0;
                    double.TryParse(Total_VAT.Text.ToString(), out total_vat);
                    Total_VAT.Text = Math.Round(total_vat - vatvalue, 2).ToString();
                    double billSum = 0;
                    double.TryParse(this.bill_sum.Text.ToString(), out billSum);
                    this.bill_sum.Text = Math.Round(billSum - delvalue, 2).ToString();
                    this.Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                    countItems();
                }
            }
        }

        /// <summary>
        /// If SelectedValue is null, calling ToString on it throws and the catch sets custid to 0.
        /// Text that is not numeric also leaves 0, because TryParse writes 0 when it fails.
        /// </summary>
        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int.TryParse(this.custname.SelectedValue.ToString(), out custid);
            }
            catch
            {
                custid = 0;
            }
        }

        /// <summary>
        /// Allows digits, backspace (char 8) and a single period. A period is cancelled only when
        /// the text already contains one; otherwise e.Handled keeps its default and the key is
        /// accepted.
        /// </summary>
        private void Numbers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar.ToString() == ".")
            {
                string typedText = ((TextBox)sender).Text.ToString();
                string pr = typedText;
                for (int ind = 0; ind < pr.Length; ind++)
                    if (pr[ind].ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
            }
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
            {
                // cancel the key entry
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as Numbers_txt_KeyPress, but it also blocks every key except backspace once
        /// two digits follow the last period. For "12.34", LastIndexOf gives 2, which equals Length
        /// - 3. The Length &gt; 2 test stops text with no period from matching -1 == Length - 3.
        /// </summary>
        private void discount_prcnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            string typedText = ((TextBox)sender).Text.ToString();
            int last_period = typedText.LastIndexOf('.');
            if (last_period == typedText.Length - 3 && typedText.Length > 2 && e.KeyChar != (char)8)
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar.ToString() == ".")
            {
                string pr = typedText;
                for (int ind = 0; ind < pr.Length; ind++)
                    if (pr[ind].ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
            }
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
            {
                // cancel the key entry
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clamps the discount to 0–100 and puts the caret back at the end after rewriting. At 100
        /// the sum box is disabled and cleared; below 100 it is enabled only when the
        /// changeItemTotalInSaleBill setting allows it.
        /// </summary>
        private void discount_prcnt_TextChanged(object sender, EventArgs e)
        {
            double value = 0;
            double.TryParse(this.item_discount_prcnt.Text.ToString(), out value);
            if (value > 100)
            {
                this.item_discount_prcnt.Text = "100";
                this.item_discount_prcnt.SelectionStart = this.item_discount_prcnt.Text.Length;
                sum.Enabled = false;
                sum.ResetText();
            }
            else
                if (GeneralSetting.Settings.changeItemTotalInSaleBill)
                sum.Enabled = true;
            if (value < 0)
            {
                this.item_discount_prcnt.Text = "0";
                this.item_discount_prcnt.SelectionStart = this.item_discount_prcnt.Text.Length;
                this.netprice_txt.Text = this.price.Text;
            }

            if (netprice_txt.Focused)
                netprice_txt.SelectionStart = netprice_txt.Text.Length;
            // Recalculates only while the user is typing in the discount box, so values written
            // from code, such as in GetUnitPrice, do not trigger calc twice.
            if (item_discount_prcnt.Focused)
                this.calc();
        }

        /// <summary>
        /// Only typing in the quantity box recalculates. An emptied box sets calcQ, which makes
        /// rev_calc derive the quantity from the sum.
        /// </summary>
        private void quantitytxt_TextChanged(object sender, EventArgs e)
        {
            if (quantitytxt.Focused)
            {
                this.calc();
                this.calcQ = false;
                if (quantitytxt.Text.Length == 0)
                    calcQ = true;
            }
        }

        /// <summary>
        /// Line sum is quantity times price/100 times (100 - discount): 3 units at 50 with a 10
        /// discount gives 3 * 0.5 * 90 = 135. The net price box is not rewritten while it has
        /// focus, so the user's typing there is not overwritten.
        /// </summary>
        private void calc()
        {
            double nn = 0;
            double.TryParse(this.quantitytxt.Text.ToString(), out nn);
            double kk = 0;
            double.TryParse(this.item_discount_prcnt.Text.ToString(), out kk);
            kk = 100 - kk;
            double pr = 0;
            double.TryParse(this.price.Text.ToString(), out pr);
            double lineSum = 0;
            lineSum = Math.Round((nn * (pr / 100)) * kk, 2);
            sum.Text = lineSum.ToString();
            if (!netprice_txt.Focused)
            {
                this.netprice_txt.Text = Math.Round((pr / 100) * kk, 2).ToString();
            }
        }

        /// <summary>
        /// Works backward from the sum box and returns at once when the sum already equals the
        /// value calc would produce. Which value it derives depends on calcQ and on which of the
        /// price and net price boxes are enabled.
        /// </summary>
        private void rev_calc()
        {
            double quantityVal = 0;
            double.TryParse(this.quantitytxt.Text.ToString(), out quantityVal);
            double discountVal = 0;
            double.TryParse(this.item_discount_prcnt.Text.ToString(), out discountVal);
            discountVal = 100 - discountVal;
            double priceVal = 0;
            double.TryParse(this.price.Text.ToString(), out priceVal);
            double netpriceVal = 0;
            double.TryParse(this.netprice_txt.Text.ToString(), out netpriceVal);
            double sumVal = 0;
            double.TryParse(this.sum.Text.ToString(), out sumVal);
            if (sumVal == Math.Round(quantityVal * (priceVal / 100) * discountVal, 2))
                return;
            if (netpriceVal == 0 && quantityVal == 0)
            {
                this.sum.ResetText();
                return;
            }

            // Derives the quantity when none is entered but a net price exists, when calcQ is set,
            // or when both price boxes are disabled. A sum of 135 at price 50 with a 10 discount
            // gives 135 / (0.5 * 90) = 3.
            if (quantityVal == 0 && netpriceVal > 0 || calcQ || (!price.Enabled && !netprice_txt.Enabled))
            {
                quantityVal = Math.Round(sumVal / ((priceVal / 100) * discountVal), 3);
                this.quantitytxt.Text = quantityVal.ToString();
                calcQ = true;
            }
            else if (quantityVal > 0 && netpriceVal >= 0)
            {
                // Only price is editable, so the unit price becomes sum / quantity. discountVal
                // holds 100 minus the percentage, so the discount is cleared whenever the
                // percentage is below 100.
                if (price.Enabled && !netprice_txt.Enabled)
                {
                    priceVal = (sumVal / quantityVal);
                    if (discountVal>0 )
                        item_discount_prcnt.ResetText();
                    price.Text = Math.Round(priceVal, 3).ToString();
                    calcQ = false;
                }
                else if (!price.Enabled && netprice_txt.Enabled)
                {
                    // Only the net price is editable, so the discount is solved from the fixed
                    // price. A sum of 135 over 3 at price 50 gives a unit net of 45 and a discount
                    // of (50-45)/50*100 = 10. A unit net above the price instead clears the
                    // discount, caps the net at the price and recomputes the quantity as sum /
                    // price.
                    double unitNetPrice = sumVal / quantityVal;
                    double mainPriceVal = 0;
                    double.TryParse(this.price.Text.ToString(), out mainPriceVal);
                    double finalDiscountValue = ((mainPriceVal - unitNetPrice) / mainPriceVal) * 100;
                    if (unitNetPrice > mainPriceVal)
                    {
                        item_discount_prcnt.ResetText();
                        netprice_txt.Text = Math.Round(mainPriceVal, 2).ToString();
                        quantitytxt.Text = Math.Round(sumVal / mainPriceVal, 3).ToString();
                        calcQ = true;
                    }
                    else
                    {
                        item_discount_prcnt.Text = Math.Round(finalDiscountValue, 3).ToString();
                        netprice_txt.Text = Math.Round(unitNetPrice, 3).ToString();
                        calcQ = false;
                    } 
                }
                else if (price.Enabled && netprice_txt.Enabled)
                {
                    // Both boxes are editable. A percentage of exactly 0 or 100 (discountVal 100
                    // or 0) puts the whole unit value sum / quantity into the price.
                    if (discountVal == 0 || discountVal == 100)
                    {
                        priceVal = (sumVal / quantityVal);
                        item_discount_prcnt.ResetText();
                        price.Text = Math.Round(priceVal, 3).ToString();
                        calcQ = false;
                    }
                    else
                    {
                        double unitNetPrice = sumVal / quantityVal;
                        double mainPriceVal = 0;
                        double.TryParse(this.price.Text.ToString(), out mainPriceVal);
                        double finalDiscountValue = ((mainPriceVal - unitNetPrice) / mainPriceVal) * 100;
                        // A unit net above the current price raises the price to it and clears the
                        // discount rather than storing a negative percentage.
                        if (unitNetPrice > mainPriceVal)
                        {
                            item_discount_prcnt.ResetText();
                            price.Text = Math.Round(unitNetPrice, 2).ToString();
                            quantitytxt.Text = Math.Round(sumVal / unitNetPrice, 3).ToString();
                            calcQ = false;
                        }
                        else
                        {
                            // A solved discount that rounds to 100 means the unit net is zero, so
                            // price and net price both take that value and the discount is
                            // cleared.
                            if (Math.Round(finalDiscountValue, 3) == 100 || discountVal==0)
                            {
                                item_discount_prcnt.ResetText();
                                price.Text = Math.Round(unitNetPrice, 3).ToString();
                                netprice_txt.Text = Math.Round(unitNetPrice, 3).ToString();
                                calcQ = false;
                            }
                            else {
                                item_discount_prcnt.Text = Math.Round(finalDiscountValue, 3).ToString();
                                netprice_txt.Text = Math.Round(unitNetPrice, 3).ToString();
                                calcQ = false;
                            }
                        }
                    }
                }
            }
        }

    }
}
