/*
 * Lets the user load an item's opening stock balance into a grid, add or remove per-store rows,
 * and save the whole grid back for that item. Picking an item in itemsGV calls FillItem, which
 * stores itemcode and expiring, fills the unit lists and existing rows, then switches to edit
 * mode. save_Click and canceledit_Click both return to nomode, which clears itemcode. The name and
 * id combo boxes for stores and units are filled in parallel and kept on the same index, so the
 * hidden id box's text gives the id of the shown name.
 */
using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// رصيد اول المدة للاصناف: pick an item, enter its opening quantities per store, unit, cost
    /// price and (for expiring items) expiry date, and save them with items.SetItemStartValue
    /// (purchases rows with orderid 0). Print lists all opening balances.
    /// </summary>
    public partial class ItemsStartValue : Form
    {
        /// <summary>
        /// Zero means no item is loaded; save_Click does nothing while it is zero.
        /// </summary>
        int itemcode = 0;
        /// <summary>
        /// Copied from the loaded item; it makes an expiry date required in AddToStock_Click and
        /// sets each saved row's expiring flag.
        /// </summary>
        bool expiring = false;

        public ItemsStartValue()
        {
            InitializeComponent();
        }

        private void ItemsStartValue_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            foreach (stock s in new stocks().GetAllstocks())
            {
                stockname.Items.Add(s.stockname);
                stockid.Items.Add(s.stockid);
            }
            // Setting the name index fires stockname_SelectedIndexChanged, which selects the
            // matching id.
            if (stockid.Items.Count > 0) stockname.SelectedIndex = 0;
            // Without expiry dates in the edition the column is of no use.
            if (!Versions.ProgramVersion.Expire_date)
            {
                expiredate.Visible = false;
                expire_label.Visible = false;
                Stock_Qs_GV.Columns["expiredate_col"].Visible = false;
            }
            databind("");
            // Starts with no item loaded: entry and save controls are disabled and the item list
            // is enabled.
            nomode();
        }

        private void databind(string txt)
        {
            itemsGV.Rows.Clear();
            foreach (item i in new items().GetSearchedItems(txt))
                if (!i.i) itemsGV.Rows.Add(i.itemcode, i.itemname);
        }

        private void search_items_TextChanged(object sender, EventArgs e)
        {
            databind(search_items.Text);
        }

        private void itemsGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row.
            if (e.RowIndex == -1) return;
            FillItem(int.Parse(itemsGV.Rows[e.RowIndex].Cells["icode_col"].Value.ToString()));
        }

        private void FillItem(int code)
        {
            items it = new items();
            item itm = it.GetItem(code);
            itemcode = code;
            expiring = itm.expiring;
            name.Text = itm.itemname;
            unitname.Items.Clear();
            unitid.Items.Clear();
            foreach (itemunit u in itm.units)
            {
                unitname.Items.Add(u.unitname);
                unitid.Items.Add(u.unitid);
            }
            if (unitname.Items.Count > 0) unitname.SelectedIndex = 0;
            expiredate.Enabled = expiring;
            Stock_Qs_GV.Rows.Clear();
            foreach (BillItem b in it.GetItemStartValue(code))
                Stock_Qs_GV.Rows.Add(b.stockid, b.stock, b.unitid, b.unit, b.quantity, b.price, b.expiring ? b.expiredate : "");
            // Disables itemsGV so itemcode cannot change while rows are being edited.
            editmode();
        }

        private void stockname_SelectedIndexChanged(object sender, EventArgs e)
        {
            stockid.SelectedIndex = stockname.SelectedIndex;
        }

        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitid.SelectedIndex = unitname.SelectedIndex;
        }

        private void AddToStock_Click(object sender, EventArgs e)
        {
            double q = 0, p = 0;
            if (stockid.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار مخزن اولاً"); return; }
            if (unitid.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار الوحدة"); return; }
            // Quantity must parse and be above zero; price may be blank, in which case TryParse
            // leaves it at 0.
            if (!double.TryParse(quantity.Text, out q) || q <= 0) { MessageBox.Show("ادخل الكمية"); quantity.Focus(); return; }
            double.TryParse(price.Text, out p);
            // Only the length is checked: "2012/09" trims to 7 characters and passes, while
            // "12/09" has 5 and fails.
            if (expiring && expiredate.Text.Trim().Length < 6) { MessageBox.Show("ادخل تاريخ صلاحية صحيح\n مثل2012/09"); expiredate.Focus(); return; }
            // Values go in the grid's column order and save_Click reads them back by column name,
            // so the ids are parsed from the hidden id boxes.
            Stock_Qs_GV.Rows.Add(int.Parse(stockid.Text), stockname.Text, int.Parse(unitid.Text), unitname.Text, q, p, expiring ? expiredate.Text.Trim() : "");
            quantity.Text = "";
            price.Text = "";
            expiredate.Text = "";
        }

        private void Stock_Qs_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click in the delete column removes the row; header clicks give index -1.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && Stock_Qs_GV.Columns[e.ColumnIndex].Name == "del_col")
                Stock_Qs_GV.Rows.RemoveAt(e.RowIndex);
        }

        private void save_Click(object sender, EventArgs e)
        {
            if (itemcode == 0) return;
            // One entry per grid row; an empty grid gives an empty array.
            BillItem[] rows = new BillItem[Stock_Qs_GV.Rows.Count];
            for (int i = 0; i < rows.Length; i++)
            {
                DataGridViewRow r = Stock_Qs_GV.Rows[i];
                rows[i].itemcode = itemcode;
                rows[i].stockid = int.Parse(r.Cells["stockid_col"].Value.ToString());
                rows[i].unitid = int.Parse(r.Cells["unitid_col"].Value.ToString());
                rows[i].quantity = double.Parse(r.Cells["quantity_col"].Value.ToString());
                rows[i].price = double.Parse(r.Cells["price_col"].Value.ToString());
                rows[i].expiredate = r.Cells["expiredate_col"].Value.ToString();
                // A row counts as expiring only if the item expires and the row has a date, so
                // rows of a non-expiring item save with expiring false.
                rows[i].expiring = expiring && rows[i].expiredate != "";
            }
            new items().SetItemStartValue(itemcode, rows);
            MessageBox.Show("تم حفظ رصيد اول المدة");
            // Clears the grid and returns to the item list after saving.
            nomode();
        }

        private void canceledit_Click(object sender, EventArgs e)
        {
            nomode();
        }

        private void print_Click(object sender, EventArgs e)
        {
            new items().Print_items_startVal();
        }

        private void nomode()
        {
            itemcode = 0;
            name.Text = "";
            Stock_Qs_GV.Rows.Clear();
            entry.Enabled = false;
            save.Enabled = false;
            canceledit.Enabled = false;
            itemsGV.Enabled = true;
        }

        private void editmode()
        {
            entry.Enabled = true;
            save.Enabled = true;
            canceledit.Enabled = true;
            itemsGV.Enabled = false;
        }

        private void Numbers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits, '.' and Backspace; other keys are swallowed by setting
            // Handled.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }
    }
}
