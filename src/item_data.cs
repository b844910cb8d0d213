/*
 * Collects either a new item or new prices for one existing unit. It returns the result through
 * the static ItemCode, which the constructor resets, so a cancelled or closed dialog reports 0.
 * Load fills two pairs of combos, group names with group codes and unit names with unit ids; the
 * SelectedIndexChanged handlers keep each pair aligned by index. Load then branches on purchase,
 * and save_Click takes the same branch. The pricing path writes the edited unit back with
 * SendUnit; the purchase path validates, builds an item with one unit and takes its code from
 * SendItem.
 */
using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// بيانات صنف: a small item dialog with two uses. From the purchase bill (purchase true) it adds
    /// a new single-unit item with its prices and barcode; from items pricing (purchase false) it
    /// edits the prices of one unit of an existing item (data = {itemcode, unitid}). After
    /// ShowDialog the caller reads ItemCode: the saved item, or 0 when nothing was saved.
    /// </summary>
    public partial class item_data : Form
    {
        /// <summary>
        /// Static, so the caller can still read it after ShowDialog returns and the instance is
        /// gone; each new dialog sets it to 0.
        /// </summary>
        public static int ItemCode;
        bool purchase;
        int itemcode, unitid;
        itemunit editedunit;

        public item_data(bool purchase, int[] data)
        {
            InitializeComponent();
            ItemCode = 0;
            this.purchase = purchase;
            // Missing entries default to 0: an empty array gives itemcode 0 and unitid 0, and a
            // one-element array leaves unitid at 0.
            itemcode = data.Length > 0 ? data[0] : 0;
            unitid = data.Length > 1 ? data[1] : 0;
        }

        private void item_data_Load(object sender, EventArgs e)
        {
            foreach (group g in new groups().GetGroups())
            {
                group_name.Items.Add(g.groupname);
                // groupid holds the codes in the same order as group_name, so one index names one
                // group in both.
                groupid.Items.Add(g.groupcode);
            }
            // A new item from the purchase bill is a single-unit item (units type 0).
            foreach (unit u in new units().getunits(0))
            {
                unit_name.Items.Add(u.unitname);
                unit_id.Items.Add(u.id);
            }
            if (purchase)
            {
                title.Text = "اضافة صنف جديد";
                barcode.Text = "Auto...";
                return;
            }
            // Pricing: the item and unit are fixed, only the prices change.
            title.Text = "تعديل اسعار الوحدة";
            items it = new items();
            item itm = it.GetItem(itemcode);
            name.Text = itm.itemname;
            name.ReadOnly = true;
            // IndexOf compares the item's group code with the stored codes by value. The resulting
            // change fires groupid's handler, which selects the matching name in group_name.
            groupid.SelectedIndex = groupid.Items.IndexOf(itm.groupcode);
            group_name.Enabled = false;
            unit_name.Enabled = false;
            barcode.ReadOnly = true;
            // editedunit is assigned only for a unit whose id equals unitid.
            foreach (itemunit u in itm.units)
                if (u.unitid == unitid)
                {
                    editedunit = u;
                    unit_name.Items.Clear();
                    unit_name.Items.Add(u.unitname);
                    unit_name.SelectedIndex = 0;
                    price.Text = u.price.ToString();
                    hprice.Text = u.hprice.ToString();
                    tprice.Text = u.tprice.ToString();
                    custprice.Text = u.custprice.ToString();
                    minprice.Text = u.Minprice.ToString();
                    barcode.Text = u.barcode;
                }
        }

        private void group_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting an index equal to the current one raises no event, so the two handlers stop
            // after one round.
            groupid.SelectedIndex = group_name.SelectedIndex;
        }

        private void groupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            group_name.SelectedIndex = groupid.SelectedIndex;
        }

        private void unit_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In pricing mode unit_name holds a single entry while unit_id still holds every unit
            // id. Syncing by index would therefore pick the wrong id, so it is done only for
            // purchase.
            if (purchase) unit_id.SelectedIndex = unit_name.SelectedIndex;
        }

        private static double Num(TextBox t)
        {
            double d = 0;
            // Empty or unparseable text yields 0, so a blank price field is saved as 0.
            double.TryParse(t.Text, out d);
            return d;
        }

        private void save_Click(object sender, EventArgs e)
        {
            items it = new items();
            if (!purchase)
            {
                // The unit passed in is not one of the item's units: nothing to save.
                if (editedunit.unitcode == 0) { MessageBox.Show("الوحدة غير موجودة لهذا الصنف"); return; }
                // Only the five prices change; the name, group, unit and barcode were shown
                // read-only.
                editedunit.price = Num(price);
                editedunit.hprice = Num(hprice);
                editedunit.tprice = Num(tprice);
                editedunit.custprice = Num(custprice);
                editedunit.Minprice = Num(minprice);
                it.SendUnit(itemcode, editedunit);
                // A non-zero ItemCode tells the caller that the save happened.
                ItemCode = itemcode;
                Close();
                return;
            }
            if (name.Text.Trim() == "") { MessageBox.Show("يرجى ادخال اسم الصنف"); name.Focus(); return; }
            if (groupid.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار مجموعة"); group_name.Focus(); return; }
            if (unit_id.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار الوحدة"); unit_name.Focus(); return; }
            item x = new item();
            x.itemname = name.Text.Trim();
            x.item_note = "";
            // With a DropDownList the text is the selected code, so it parses back to the group
            // code.
            x.groupcode = int.Parse(groupid.Text);
            x.sales = true;
            x.unitstype = 0;
            // A false from AItem stops the save with the duplicate-name message before the group's
            // capacity is checked.
            if (!it.AItem(x)) { MessageBox.Show("اسم الصنف موجود من قبل"); name.Focus(); return; }
            if (!it.Addable2Group(x.groupcode)) { MessageBox.Show("لا يمكن اضافة اكثر من 100 صنف للمجموعة"); return; }
            itemunit u = new itemunit();
            u.unitid = int.Parse(unit_id.Text);
            u.price = Num(price);
            u.hprice = Num(hprice);
            u.tprice = Num(tprice);
            u.custprice = Num(custprice);
            u.Minprice = Num(minprice);
            // A blank barcode becomes the "Auto..." placeholder, the same text Load puts in the
            // box. Only a typed barcode is checked with ABarcode for use by another item.
            u.barcode = barcode.Text.Trim() == "" ? "Auto..." : barcode.Text.Trim();
            if (u.barcode != "Auto..." && !it.ABarcode(u)) { MessageBox.Show("الباركود مستخدم لصنف اخر"); barcode.Focus(); return; }
            x.units = new itemunit[] { u };
            // ItemCode takes whatever SendItem returns as the new item's code.
            ItemCode = it.SendItem(x);
            Close();
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            ItemCode = 0;
            Close();
        }

        private void Numbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, '.' and Backspace pass; any other key, including '-', is swallowed, so a
            // minus sign cannot be typed into a price.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }
    }
}
