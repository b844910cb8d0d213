/*
 * Lets the user pick items, build a list of barcode labels and print it. Clicking an item stores
 * it in `current` and fills its units and expiry dates. Choosing a unit fills the barcode and
 * price, and Add appends a row to labelsGV. Print turns each labelsGV row into a SaleBill_Item and
 * passes the array to PrintBarcode together with the chosen paper's columns and type.
 */
using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// طباعة الباركود: collects labels (item, unit barcode, price, expiry date, number of copies)
    /// and prints them on the chosen label paper through Print_Barcodes.PrintBarcode.
    /// </summary>
    public partial class print_barcode : Form
    {
        // Label papers in the order of PrintBarcode's papertype (1..5) and the labels across
        // each row of that paper (the bar table holds at most 8).
        static readonly string[] papers = { "144 ملصق", "5 × 24", "6 × 17", "5 × 13", "6 × 12" };
        /// <summary>
        /// Indexed in step with papers: at print time index i supplies the column count, and i + 1
        /// is the papertype.
        /// </summary>
        static readonly int[] paperColumns = { 8, 5, 6, 5, 6 };
        /// <summary>
        /// Set by itemsGV_CellClick; the unit combo is filled in the same order as current.units,
        /// so the combo index doubles as an index into units.
        /// </summary>
        item current;

        public print_barcode()
        {
            InitializeComponent();
        }

        private void print_barcode_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            paper.Items.AddRange(papers);
            // Index 4 is the last paper, which means 6 columns and papertype 5.
            paper.SelectedIndex = 4;
            // The expiry combo is hidden but still filled; it stays on its blank first entry, so
            // added labels carry no expiry.
            if (!Versions.ProgramVersion.Expire_date)
            {
                printexpire.Visible = false;
                expire_label.Visible = false;
                expiredate.Visible = false;
                labelsGV.Columns["expire_col"].Visible = false;
            }
            databind("");
        }

        private void databind(string txt)
        {
            // The grid is rebuilt on every call, so each keystroke in the search box reruns the
            // search.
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
            // A header click reports RowIndex -1.
            if (e.RowIndex == -1) return;
            items it = new items();
            current = it.GetItem(int.Parse(itemsGV.Rows[e.RowIndex].Cells["icode_col"].Value.ToString()));
            name.Text = current.itemname;
            unitname.Items.Clear();
            foreach (itemunit u in current.units) unitname.Items.Add(u.unitname);
            expiredate.Items.Clear();
            // The blank first entry is selected below, so a label has no expiry unless one is
            // picked.
            expiredate.Items.Add("");
            if (current.expiring)
                foreach (string d in it.GetItem_expires(current.itemcode)) expiredate.Items.Add(d);
            expiredate.SelectedIndex = 0;
            // Setting the index raises unitname_SelectedIndexChanged, which fills barcode and
            // price. Clearing the items earlier leaves the index at -1, which that handler
            // ignores.
            if (unitname.Items.Count > 0) unitname.SelectedIndex = 0;
            count.Text = "1";
        }

        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (unitname.SelectedIndex == -1) return;
            itemunit u = current.units[unitname.SelectedIndex];
            barcode.Text = u.barcode;
            price.Text = u.price.ToString();
        }

        private void add_Click(object sender, EventArgs e)
        {
            int n = 0; double p = 0;
            // This guard stops Add until an item and a unit are chosen.
            if (current.units == null || unitname.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار الصنف والوحدة"); return; }
            if (barcode.Text.Trim() == "") { MessageBox.Show("لا يوجد باركود لهذه الوحدة"); return; }
            if (!int.TryParse(count.Text, out n) || n <= 0) { MessageBox.Show("ادخل عدد الملصقات"); count.Focus(); return; }
            // An unparsable price leaves p at 0 instead of blocking the label.
            double.TryParse(price.Text, out p);
            // The cell order must match the grid columns, because print_Click reads the cells back
            // by column name.
            labelsGV.Rows.Add(current.itemname, unitname.Text, barcode.Text.Trim(), p, expiredate.Text, n, showprice.Checked);
        }

        private void labelsGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click in the delete column removes a row.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && labelsGV.Columns[e.ColumnIndex].Name == "del_col")
                labelsGV.Rows.RemoveAt(e.RowIndex);
        }

        private void print_Click(object sender, EventArgs e)
        {
            if (labelsGV.Rows.Count == 0) { MessageBox.Show("لا توجد ملصقات للطباعة"); return; }
            SaleBill_Item[] ps = new SaleBill_Item[labelsGV.Rows.Count];
            for (int i = 0; i < ps.Length; i++)
            {
                DataGridViewRow r = labelsGV.Rows[i];
                // PrintBarcode reads the label text from item, the barcode from stock, the number
                // of copies from quantity and the show-price flag from Edited.
                ps[i].item = r.Cells["item_col"].Value.ToString();
                ps[i].stock = r.Cells["barcode_col"].Value.ToString();
                ps[i].price = double.Parse(r.Cells["price_col"].Value.ToString());
                ps[i].expiredate = r.Cells["expire_col"].Value.ToString();
                ps[i].quantity = int.Parse(r.Cells["count_col"].Value.ToString());
                // The cast holds because add_Click stores showprice.Checked, which is a bool.
                ps[i].Edited = (bool)r.Cells["showprice_col"].Value;
            }
            // For example, choosing "6 × 17" (index 2) prints 6 labels per row on papertype 3.
            new Print_Barcodes().PrintBarcode(paperColumns[paper.SelectedIndex], paper.SelectedIndex + 1, printexpire.Checked, ps);
        }

        private void clear_Click(object sender, EventArgs e)
        {
            labelsGV.Rows.Clear();
        }

        private void Numbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Count and price accept digits, '.' and Backspace only. A count containing '.' is
            // still rejected later by int.TryParse.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }
    }
}
