/*
 * Runs the sale bill form's input logic. Percentage boxes are turned into discount and addition
 * amounts, and placeholder prompts in the search boxes are cleared. Barcodes are resolved into an
 * item, unit, expiry and quantity, including weight-scale barcodes. Paired name and id combo boxes
 * keep the same selection index, and groups and departments filter the item list. Last-bill prices
 * are shown and applied, and a stored price offer can be loaded into the grid. The handlers share
 * form state such as idlist, custid, lastprice, refill and recalc, so bar must set idlist before
 * the quantity box gains focus and viewitemlastbill reads it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Drawing2D;

namespace Sales_Stocks
{
    public partial class Saleing : Form 
    {
        /// <summary>
        /// Converts the percentage typed into bill_discountprcnt into a discount amount in
        /// substracted. For example, a bill sum of 250 at 10 percent gives 250 / 100 * 10 = 25. A
        /// percentage above 100 is clamped to 100. When the bill sum is zero or does not parse,
        /// both boxes are reset to "0".
        /// </summary>
        private void bill_discountprcnt_TextChanged(object sender, EventArgs e)
        {
            // Only typing by the user recalculates, so Text assignments made from code while the
            // box is unfocused leave the discount amount alone.
            if (bill_discountprcnt.Focused)
            {
                double t = 0;
                double.TryParse(bill_sum.Text.ToString(), out t);
                if (t != 0)
                {
                    double x = 0;
                    double.TryParse(bill_discountprcnt.Text.ToString(), out x);
                    if (x > 100)
                    {
                        bill_discountprcnt.Text = "100";
                        x = 100;
                    }
                    double total = Math.Round((t / 100 * x), 2);
                    substracted.Text = total.ToString();
                    // Assigning Text from code can move the caret, so it is put back at the end
                    // and typing continues naturally.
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
        /// Entering the box removes the grey prompt text and switches to black. The second check
        /// also blackens real text left in a non-black colour.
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
        /// Clears the customer search prompt when the box is entered, the same way the item search
        /// box does.
        /// </summary>
        private void serach_custs_Enter(object sender, EventArgs e)
        {
            if (serach_custs.Text.ToString() == "ابحث فى العملاء من هنا")
            {
                serach_custs.ForeColor = Color.Black;
                serach_custs.ResetText();
            }
        }
        /// <summary>
        /// Centres the totals panel, the keys panel and the title horizontally, and pins the totals
        /// and keys panels at fixed distances above the bottom edge. The classing and search panels
        /// are aligned to the right edge of the centred item area. For example, with width 1200,
        /// panel_items 800 and search_panel 300, the search panel's left is (1200 - 800) / 2 + 800
        /// - 300 = 700.
        /// </summary>
        private void purchasing_Resize(object sender, EventArgs e)
        {
            panel_total_account.Left = (this.Width - panel_total_account.Width) / 2;
            panel_total_account.Top = this.Height - 147;
            classing_panel.Left = (this.Width - panel_items.Width) / 2 + panel_items.Width - classing_panel.Width;
            search_panel.Left = (this.Width - panel_items.Width) / 2 + panel_items.Width - search_panel.Width;
            keyspanel.Left = (this.Width - keyspanel.Width) / 2;
            keyspanel.Top = this.Height - 65;
            title.Left = (this.Width - title.Width) / 2;
            lastPrice_panel.Left = itempaneloutexpire.Left;
            // Forces a repaint so the gradient background is redrawn for the new size.
            this.Invalidate();
        }
        /// <summary>
        /// Handles barcode box shortcuts. "+" prefixes a short code with a leading 1 (123456
        /// becomes 1123456). Enter on an empty box tabs onward, "." saves the bill, ".." calls
        /// saves(true), and any other text is looked up as a barcode.
        /// </summary>
        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "+")
            {
                int n = 0;
                int.TryParse(barcode.Text.ToString(), out n);
                // Zero (also the result of unparseable text) and codes already of seven or more
                // digits skip the rewrite, and the "+" is then typed into the box because Handled
                // stays false.
                if (n != 0 && n < 1000000)
                {
                    barcode.Text = (n + 1000000).ToString();
                    e.Handled = true;
                }
            }//+ adding for 7 digits to the correct 6 digits barcodes
            else if (e.KeyChar == 13)
            {
                if (barcode.Text.ToString() == "")
                {
                    SendKeys.Send("{tab}");
                }
                else if (barcode.Text.ToString() == ".")
                {
                    barcode.ResetText();
                    // Focus leaves the barcode box before the save runs, and the box is already
                    // cleared so the command text is not left behind.
                    save.Focus();
                    saves();
                }
                else if (barcode.Text.ToString() == "..")
                {
                    barcode.ResetText();
                    save.Focus();
                    saves(true);
                }
                else
                {
                    bar(barcode.Text.ToString());
                }

            }//return character
        }
        /// <summary>
        /// Resolves a scanned or typed barcode into the item list, unit, expiry code and quantity.
        /// GetBarcodeItemCode returns the item code and may rewrite st through ref, where "0" means
        /// no unit. When no item matches, the weight-scale branch is tried if the version and
        /// settings allow it. Otherwise an unregistered-barcode message is shown.
        /// </summary>
        private void bar(string b)
        {
            searchitems.ResetText();
            itemslist.DroppedDown = false;
            items t = new items();
            string st = b.ToString();
            int expirecode = 0;
            string expireDate = "";
            int Itemcode = 0;
            // st goes in as the barcode and comes back as a unit id, which is applied further down
            // unless it is "0".
            Itemcode = t.GetBarcodeItemCode(ref st, out expirecode, out expireDate);
            if (Itemcode > 0)
            {
                string itemname = t.GetItemName(Itemcode);
                itemslist.Text = itemname;
                // The list is rebound to just this item only when setting its text did not select
                // an entry or a different item was last bound. idlist then remembers the bound
                // item and refill marks the list as narrowed.
                if (itemslist.SelectedIndex == -1 || idlist != Itemcode)
                {
                    searchitems.ResetText();
                    DataSet ds = t.GetSearchedItemDS(Itemcode);
                    itemslist.DataSource = ds.Tables[0];
                    itemslist.DisplayMember = "itemname";
                    itemslist.ValueMember = "itemcode";
                    itemslist.Text = itemname.ToString();
                    refill = true;
                    idlist=Itemcode;
                }
                // With the setting on, the quantity defaults to 1 and the line is recalculated
                // before focus moves to quantity.
                if (GeneralSetting.Settings.quantityOneInSaleBill)
                {
                    quantitytxt.Text = "1";
                    calc();
                }
                quantitytxt.Focus();

                if (st != "0") unitid.Text = st;

                // The expiry code is filled only when the barcode carried one and the expiry date
                // box is in use.
                if (expirecode != 0 && expiredate.Enabled) expirecodeC.Text = expirecode.ToString();
                // With direct entry checked, a successful scan adds the line to the bill with no
                // further keystrokes.
                if (barcodeDirectEnter.Checked) AddToBill();
            }
            else if (Versions.ProgramVersion.Weight_Scale && b.Length == GeneralSetting.Settings.ScaleWeightBarcodeLength&&b.StartsWith(GeneralSetting.Settings.ScaleWeightBarcodeStart))
            {
                // Reached only when the plain lookup failed, the weight-scale version is on, and
                // the barcode has the configured length and prefix. The unit code is cut out and
                // looked up again. For example, with index 2 and length 5, "2112345001500" yields
                // "12345".
                st = b.Substring(GeneralSetting.Settings.ScaleWeightUnitcodeIndex, GeneralSetting.Settings.ScaleWeightUnitCodeLength);
                Itemcode = t.GetBarcodeItemCode(ref st, out expirecode, out expireDate);
                if (Itemcode == 0)
                {
                    barcode.ResetText();
                    barcode.Focus();
                    System.Windows.Forms.MessageBox.Show("باركود غير مسجل");
                }

                else
                {
                    string itemname = t.GetItemName(Itemcode);
                    itemslist.Text = itemname;
                    if (itemslist.SelectedIndex == -1 || idlist != Itemcode)
                    {
                        searchitems.ResetText();
                        DataSet ds = t.GetSearchedItemDS(Itemcode);
                        itemslist.DataSource = ds.Tables[0];
                        itemslist.DisplayMember = "itemname";
                        itemslist.ValueMember = "itemcode";
                        itemslist.Text = itemname.ToString();
                        refill = true;
                        idlist = Itemcode;
                    }
                    // The quantity digits follow directly after the unit code. With a quantity
                    // length of 5, the example barcode gives "01500".
                    string weight = b.Substring(GeneralSetting.Settings.ScaleWeightUnitcodeIndex + GeneralSetting.Settings.ScaleWeightUnitCodeLength, GeneralSetting.Settings.ScaleWeightQuantityLength);
                    double dWeight;
                    dWeight = 0;
                    double.TryParse(weight, out dWeight);
                    // Values above 25 are divided by 1000 (1500 becomes 1.5). Values of 25 or less
                    // are used unchanged.
                    if (dWeight > 25) dWeight = dWeight / 1000;
                    quantitytxt.Text = dWeight.ToString();
                    calc();

                    if (st != "0") unitid.Text = st;
                    // Scale barcodes always add the line straight away, whether or not
                    // barcodeDirectEnter is checked.
                    AddToBill();
                }

            }
            else
            {
                // Unknown barcode: the box is cleared and refocused so the next scan starts fresh,
                // then a message is shown.
                barcode.ResetText();
                barcode.Focus();
                System.Windows.Forms.MessageBox.Show("باركود غير مسجل");
            }


        }
        /// <summary>
        /// sgroup and sgroupid are filled together in getsgroups, so equal indexes pair a name with
        /// its code. The mirrored change triggers sgroupid's handler, which rebinds the items.
        /// </summary>
        private void sgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            sgroupid.SelectedIndex = sgroup.SelectedIndex;
        }
        private void sdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdepartid.SelectedIndex = sdepart.SelectedIndex;

        }
        /// <summary>
        /// When groups belong to departments, choosing a department reloads its groups. When groups
        /// are separate, it filters the items by the current group and department, using 0 for any
        /// id that does not parse.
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
        /// Binds the items of the chosen group. The department is passed only when groups are
        /// separate from departments and is 0 otherwise.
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
        /// Reloads the group name and code lists, taking the department's groups when g is nonzero
        /// and all groups when g is 0. Adding name and code in the same loop keeps the two lists
        /// index-aligned. A single result is selected automatically, which cascades into binding
        /// items. Otherwise the dropdown is opened for the user to choose.
        /// </summary>
        private void getsgroups(int g)
        {

            sgroup.Items.Clear();
            sgroupid.Items.Clear();
            groups s = new groups();
            group[] array;
            if (g != 0)
                array = s.GetDepartGroups(g);
            else
                array = s.GetGroups();
            foreach (group a in array)
            {
                sgroup.Items.Add(a.groupname);
                sgroupid.Items.Add(a.groupcode);
            }
            if (sgroup.Items.Count == 1)
            {
                sgroup.SelectedIndex = 0;
            }
            else
            {
                sgroup.DroppedDown = true;
                System.Windows.Forms.Cursor.Current =System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Binds itemslist to the items of group g and department d. The text is cleared afterwards
        /// so no item appears chosen until the user picks one.
        /// </summary>
        private void databind(int g, int d)
        {
            items p = new items();
                DataSet ds = p.GetGroupItemsDS(g, d);

                itemslist.DataSource = ds.Tables[0];
                itemslist.DisplayMember = "itemname";
                itemslist.ValueMember = "itemcode";
                itemslist.ResetText();
          
        }
        /// <summary>
        /// Fills the client area with a vertical gradient whose first colour is at the bottom edge,
        /// because the brush runs from the bottom point to the top. The Red end colours are
        /// replaced by InterpolationColors. With x at 0 the middle colour also sits at the bottom.
        /// Any painting exception is swallowed.
        /// </summary>
        private void purchasing_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float x = 0;
                float y = 0;
                LinearGradientBrush br = new LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height), new System.Drawing.Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_custs, Sale_Stock.color2_custs, Sale_Stock.color3_custs };
                cb.Positions = new float[] { 0, x, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, this.ClientRectangle);
                br.Dispose();

                // Move the start and end points.
                x = x + y;
                if (x > 1 || x < 0)
                    // Switch directions when x is out of range. 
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
        /// Any change to the additions amount recomputes the totals and flags recalc.
        /// </summary>
        private void adds_TextChanged(object sender, EventArgs e)
        {
            total_calc();
            recalc = true;
        }

        /// <summary>
        /// Mirrors the discount percentage handler for additions. A bill sum of 400 at 5 percent
        /// writes 400 / 100 * 5 = 20 into adds, which in turn triggers adds_TextChanged and
        /// total_calc.
        /// </summary>
        private void bill_add_prcnt_TextChanged(object sender, EventArgs e)
        {
            if (bill_add_prcnt.Focused)
            {
                double t = 0;
                double.TryParse(bill_sum.Text.ToString(), out t);
                if (t != 0)
                {
                    double a = 0;
                    double.TryParse(bill_add_prcnt.Text.ToString(), out a);
                    if (a > 100)
                    {
                        bill_add_prcnt.Text = "100";
                        a = 100;
                    }
                    double total = Math.Round((t / 100 * a), 2);
                    adds.Text = total.ToString();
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
        /// Expiry dates and expiry codes are parallel lists, so copying the index keeps each date
        /// matched with its code.
        /// </summary>
        private void expiredate_SelectedIndexChanged(object sender, EventArgs e)
        {
            expirecodeC.SelectedIndex = expiredate.SelectedIndex;
        }

        /// <summary>
        /// In the cars version, a selected expiry code is treated as a car and its cost is shown in
        /// show_netprice.
        /// </summary>
        private void expirecode_SelectedIndexChanged(object sender, EventArgs e)
        {
            expiredate.SelectedIndex = expirecodeC.SelectedIndex;
            if (expirecodeC.SelectedIndex!=-1)
                if (Versions.ProgramVersion.CarsSystem)
                {
                    int expirecode = 0;
                    int.TryParse(expirecodeC.Text.ToString(),out expirecode);
                    items carc=new items();
                    show_netprice.Text = carc.GetCarCost(expirecode).ToString();
                }
        }

        private void barcode_TextChanged(object sender, EventArgs e)
        {

        }

        private void itemslist_Enter(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// Index 0, which FillPRiceOferr uses for a cash offer, disables and clears the order
        /// number. Index 1 also shows woth_date, and every other index hides it.
        /// </summary>
        private void pay_method_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (pay_method.SelectedIndex == 0)
            {
                bill_order_NoTxt.Enabled = false;
                bill_order_NoTxt.ResetText();
            }
            else 
                bill_order_NoTxt.Enabled = true;
            

            if (pay_method.SelectedIndex == 1)
            {
                woth_date.Visible = true;
            }
            else
            {
                woth_date.Visible = false;
            }
        }

        private void woth_date_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving the discount amount sends focus to the discount percentage box.
        /// </summary>
        private void substracted_Leave(object sender, EventArgs e)
        {
            bill_discountprcnt.Focus();
        }

        /// <summary>
        /// Paired id and name lists mirror each other's index. The loop ends because re-assigning
        /// an unchanged SelectedIndex raises no further change event.
        /// </summary>
        private void mndobid_SelectedIndexChanged(object sender, EventArgs e)
        {
            mndob.SelectedIndex = mndobid.SelectedIndex;
        }

        private void mndob_SelectedIndexChanged(object sender, EventArgs e)
        {
            mndobid.SelectedIndex = mndob.SelectedIndex;
        }

        /// <summary>
        /// Clicking the label toggles the visibility of the item count and earnings boxes together.
        /// </summary>
        private void label15_Click(object sender, EventArgs e)
        {
            items_count.Visible = !items_count.Visible;
            earn_txt.Visible = !earn_txt.Visible;
        }

        /// <summary>
        /// Derives the item discount percentage from a typed net price as (price - net) / price *
        /// 100. For example, a price of 80 and a net of 60 give 25. When the price is 0, the price,
        /// net, discount and sum boxes are cleared after calc runs.
        /// </summary>
        private void netprice_txt_TextChanged(object sender, EventArgs e)
        {
            if (netprice_txt.Focused)
            {
                double nt=0;
                double.TryParse (netprice_txt.Text.ToString(), out nt);

                double pr=0;
                double.TryParse (price.Text.ToString(), out pr);

                item_discount_prcnt.Text = Math.Round(((pr - nt) / pr * 100), 2).ToString();
                calc();
                if (pr == 0)
                {
                    item_discount_prcnt.ResetText();
                    netprice_txt.ResetText();                    
                    price.ResetText();
                    sum.ResetText();
                }
            }
        }

        /// <summary>
        /// Opens the customer entry dialog. A nonzero static SuppCustCode afterwards means a
        /// customer was recorded, so the customer list is reloaded in full and the new name is
        /// selected.
        /// </summary>
        private void add_cust_Click(object sender, EventArgs e)
        {
            CustSupp_data f = new CustSupp_data(0,false);
            f.ShowDialog();

            if (CustSupp_data.SuppCustCode != 0)
            {
                customers co = new customers();
                DataSet ds = co.Searchcustomers("", true);
                custname.DataSource = ds.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                custname.Text = CustSupp_data.SuppCustname;
            }

        }

        /// <summary>
        /// When checked and a last-bill quantity exists, the price comes from the last net price. A
        /// different unit is converted through unit quantities, for example 120 / 12 * 1 = 10. The
        /// discount is then zeroed and UnitMinPrice set to 0. When unchecked, the label returns to
        /// the current price mode and, if a unit is chosen, the normal unit price and stock are
        /// fetched again.
        /// </summary>
        private void priceAsLastBill_CheckedChanged(object sender, EventArgs e)
        {
            if (priceAsLastBill.Checked)
            {
                price_mode_label.Text = "أخر فاتورة";
                if (lq.Text != "0" && lq.Text != "")
                {
                    if (lastprice.unitid.ToString() == unitid.Text)
                    {
                        price.Text = lnet.Text;
                    }
                    else
                    {
                        units r = new units();
                        price.Text = Math.Round((double.Parse(lnet.Text) / r.GetUnitQ(lastprice.unitid) * r.GetUnitQ(int.Parse(unitid.Text.ToString()))), 2).ToString();
                    }
                    item_discount_prcnt.Text = "0";
                    calc();
                    UnitMinPrice = 0;
                }
            }
            else
            {
                price_mode_label.Text = Sale_Stock.pricemodetxt[Price_Mode];
                if (unitid.SelectedIndex != -1)
                {
                    GetUnitPrice();
                    selectStock();
                }
            }
        }

        /// <summary>
        /// Enter clears a quantity equal to the barcode text or longer than six characters, so a
        /// barcode landing in the quantity box is not kept as a quantity.
        /// </summary>
        private void quantitytxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (quantitytxt.Text == this.barcode.Text || quantitytxt.Text.Length > 6)
                {
                    quantitytxt.ResetText();
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// The last-bill lookup runs only once a customer is chosen, because it reads that
        /// customer's history.
        /// </summary>
        private void quantitytxt_Enter(object sender, EventArgs e)
        {
            setquantityText();
            if (custid != 0)
                viewitemlastbill();
        }

        private void viewLastBill_CheckedChanged(object sender, EventArgs e)
        {
            viewitemlastbill();
        }
        /// <summary>
        /// When last-bill viewing is on and an item is both selected and recorded in idlist, this
        /// loads the item's last sale to the chosen customer. With no customer it uses an empty
        /// record. It fills the lq, lunit, lprice, ldisprcnt and lnet boxes and applies that price
        /// if priceAsLastBill is checked, using the same conversion as its handler. Turning viewing
        /// off hides the panel and unchecks priceAsLastBill, whose handler restores the normal
        /// price.
        /// </summary>
        private void viewitemlastbill()
        {
            if (viewLastBill.Checked)
            {
                lastPrice_panel.Visible = true;
                if (idlist != 0 && itemslist.SelectedIndex != -1)
                {
                    items i = new items();
                    if (custid != 0)
                    {
                        lastprice = i.GetLastBillIPrice(custid, idlist);
                    }
                    else
                    {
                        lastprice = new SaleBill_Item();
                    }
                    lq.Text = lastprice.quantity.ToString();
                    // Unit id 0 means the record holds no unit, so "-" is shown instead of looking
                    // one up.
                    if (lastprice.unitid != 0)
                    {
                        units r = new units();
                        lunit.Text = r.getunit(lastprice.unitid).unitname;

                    }
                    else
                    {
                        lunit.Text = "-";
                    }
                    lprice.Text = lastprice.price.ToString();
                    ldisprcnt.Text = lastprice.discountprcnt.ToString();
                    lnet.Text = lastprice.netprice.ToString();
                    if (priceAsLastBill.Checked)
                    {
                        price_mode_label.Text = "أخر فاتورة";
                        if (lq.Text != "0" && lq.Text != "")
                        {
                            if (lastprice.unitid.ToString() == unitid.Text)
                            {
                                price.Text = lnet.Text;
                            }
                            else
                            {
                                units r = new units();
                                price.Text = Math.Round((double.Parse(lnet.Text) / r.GetUnitQ(lastprice.unitid) * r.GetUnitQ(int.Parse(unitid.Text.ToString()))), 2).ToString();
                            }
                            item_discount_prcnt.Text = "0";
                            calc();
                            UnitMinPrice = 0;
                        }
                    }
                }
            }
            else
            {
                lastPrice_panel.Visible = false;
                priceAsLastBill.Checked = false;
            }
        }

        private void bankname_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankid.SelectedIndex = bankname.SelectedIndex;
        }

        private void bankid_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankname.SelectedIndex = bankid.SelectedIndex;
        }

        private void label62_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only digits and backspace (character 8) reach the order number box. Every other key
        /// press is discarded.
        /// </summary>
        private void bill_order_NoTxt_KeyPress(object sender, KeyPressEventArgs e)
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
        /// Switches the bill between cash and credit by passing the opposite of the current
        /// cashsale flag.
        /// </summary>
        private void change_type_Click(object sender, EventArgs e)
        {
            cashSet(!cashsale);
        }

        /// <summary>
        /// Loading an offer is refused once the grid has rows. Otherwise the offer number is read
        /// from the Passes dialog, and empty, non-numeric or zero input cancels silently.
        /// </summary>
        private void loadFromPriceOffer_Click(object sender, EventArgs e)
        {
            if (Bill_Items_GV.Rows.Count > 0)
            {
                System.Windows.Forms.MessageBox.Show("لا يمكن التنفيذ .... تم اضافة اصناف فى الفاتورة");
                itemslist.Focus();
            }
            else
            {
                Passes f = new Passes();
                f.getpassdialog(true);
                if (f.PassString == "")
                    return;
                else
                {
                    int pid = 0;
                    int.TryParse(f.PassString, out pid);
                    if (pid == 0) return;
                    else
                        FillPRiceOferr(pid);
                }
            }
        }
        /// <summary>
        /// Copies a stored price offer into an empty bill. GetBill returns the item lines and,
        /// through sbt, the header totals. Each line is appended at index n, the row count before
        /// Add. The totals and header fields are rebuilt afterwards.
        /// </summary>
        private void FillPRiceOferr(int Porderid)
        {
            PriceOffers p = new PriceOffers();
            if (!p.CheckOrderID(Porderid))
            {
                System.Windows.Forms.MessageBox.Show("رقم عرض غير موجود");
                return;
            }
            else
            {
                items i = new items();
                CustProcess sbt;
                SaleBill_Item[] si = p.GetBill(Porderid, out sbt);
                foreach (SaleBill_Item a in si)
                {
                    int n = Bill_Items_GV.Rows.Count;
                    Bill_Items_GV.Rows.Add();
                    Bill_Items_GV.Rows[n].Cells["itemcode_col"].Value = a.compoundid.ToString();

                    item ii = i.GetItem(a.compoundid);

                    if (Versions.ProgramVersion.cost_control)
                    {

                        // An item that is its own compound, or any item when cost control is off,
                        // stores "0" as its compound id.
                        if (a.itemcompoundid == a.compoundid)
                            Bill_Items_GV.Rows[n].Cells["compoundid_col"].Value = "0";
                        else
                            Bill_Items_GV.Rows[n].Cells["compoundid_col"].Value = a.itemcompoundid;
                    }
                    else
                        Bill_Items_GV.Rows[n].Cells["compoundid_col"].Value = "0";
                    Bill_Items_GV.Rows[n].Cells["unitid_col"].Value = a.unitid.ToString();
                    Bill_Items_GV.Rows[n].Cells["item_col"].Value = a.item.ToString();
                    Bill_Items_GV.Rows[n].Cells["unit_col"].Value = a.unit.ToString();
                    Bill_Items_GV.Rows[n].Cells["quantity_col"].Value = a.quantity.ToString();
                    Bill_Items_GV.Rows[n].Cells["price_col"].Value = a.price.ToString();
                    Bill_Items_GV.Rows[n].Cells["discount_col"].Value = a.discountprcnt.ToString();
                    // Line sum is price * (1 - discount / 100) * quantity. For example, 50 at 10
                    // percent for 3 units gives 135.
                    Bill_Items_GV.Rows[n].Cells["sum_col"].Value =
                        Math.Round(a.price * (1 - a.discountprcnt / 100) * a.quantity, 2).ToString();
                    // Every loaded line takes the stock currently chosen on the form.
                    Bill_Items_GV.Rows[n].Cells["stock_col"].Value = stock.Text.ToString();
                    Bill_Items_GV.Rows[n].Cells["stockid_col"].Value = stockid.Text.ToString();
                    Bill_Items_GV.Rows[n].Cells["netprice"].Value = a.netprice.ToString();
                    Bill_Items_GV.Rows[n].Cells["unitnetprice"].Value = a.unitnetprice.ToString();
                    Bill_Items_GV.Rows[n].Cells["expiring_col"].Value = a.expiring;

                    if (a.expiring)
                        Bill_Items_GV.Rows[n].Cells["expiredate_col"].Value = a.expiredate.ToString();

                    Bill_Items_GV.Rows[n].Cells["expirecode_col"].Value = a.expirecode.ToString();
                    double VATVal = 0;
                    // Items carrying VAT get unitnetprice * quantity / 100 * VAT. For example, 20
                    // * 3 = 60 at a rate of 14 gives 8.4. All other items show 0.
                    if (ii.VAT_Value>0)
                    {
                        VATVal = Math.Round(((a.unitnetprice *a.quantity) / 100 * VAT), 2);
                        Bill_Items_GV.Rows[n].Cells[VAT_Col.Name].Value = VAT.ToString();
                        Bill_Items_GV.Rows[n].Cells[VAT_Value_Col.Name].Value = VATVal.ToString();
                    }
                    else
                    {
                        Bill_Items_GV.Rows[n].Cells[VAT_Col.Name].Value = "0";
                        Bill_Items_GV.Rows[n].Cells[VAT_Value_Col.Name].Value = "0";
                    }


                    Bill_Items_GV.Rows[n].Cells["newly_added"].Value = a.Edited;
                    double tVAT = 0;
                    double.TryParse(Total_VAT.Text.ToString(), out tVAT);
                    // Adding each line's VAT to Total_VAT fires Total_VAT_TextChanged, so totals
                    // are recomputed after every row.
                    Total_VAT.Text = Math.Round((VATVal + tVAT), 2).ToString();
                }
                    // After counting items, bill_sum is rebuilt from the header as billsum +
                    // substracted - added - Total_VAT. For example, 1000 + 50 - 20 - 100 = 930.
                    countItems();
                //get head info
                bill_sum.Text = (sbt.billsum + sbt.substracted - sbt.added - sbt.Total_VAT).ToString();
                substracted.Text = sbt.substracted.ToString();
                adds.Text = sbt.added.ToString();
                notes.Text = sbt.notes.ToString();
                mndobid.Text = sbt.MndobId.ToString();
                customers cus = new customers();
                custname.Text = cus.GetcustomerName (sbt.Custid);
                // The offer's cash flag selects payment index 0, and any other offer selects index
                // 1.
                if (sbt.cash_sale_or_retrun)
                {
                    pay_method.SelectedIndex = 0;
                }
                else
                {
                    pay_method.SelectedIndex = 1;
                }
            }
        }

        private void Total_VAT_TextChanged(object sender, EventArgs e)
        {
            total_calc();
        }

        private void Bill_Items_GV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's components container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
