/*
 * Fills the department, group and store lists as pairs: a visible name combo and a hidden code
 * combo, kept at the same index. On Show or Print, Filters turns the chosen options into codes,
 * with 0 meaning no filter, and passes them to item_moves. Show binds the first table of the
 * returned DataSet to the grid and writes the row count. When binding completes, the grid renames
 * the known columns. The radio buttons and the all-stores box only enable, disable or clear the
 * name combos.
 */
using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// بيانات الاصناف: items with their balance in the default unit and their prices, for all
    /// items, one department or one group, in one store or all stores, with a name search
    /// (item_moves.items_data), and the same list printed (item_moves.print_items_data).
    /// </summary>
    public partial class Items_Data : Form
    {
        public Items_Data()
        {
            InitializeComponent();
        }

        private void Items_Data_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // Each name and its code are added in the same loop step, so index i in a name combo
            // matches index i in its code combo. The three SelectedIndexChanged handlers depend on
            // this.
            foreach (Department d in new departs().GetDeparts())
            {
                gdepart.Items.Add(d.departname);
                gdepartid.Items.Add(d.departid);
            }
            foreach (group g in new groups().GetGroups())
            {
                gGroup.Items.Add(g.groupname);
                gGroupID.Items.Add(g.groupcode);
            }
            foreach (stock s in new stocks().GetAllstocks())
            {
                stock.Items.Add(s.stockname);
                stockid.Items.Add(s.stockid);
            }
            // Setting these checks raises their CheckedChanged handlers. That disables and clears
            // the store combo and leaves the department and group combos disabled.
            allStocks.Checked = true;
            all_items.Checked = true;
        }

        private void gdepart_SelectedIndexChanged(object sender, EventArgs e) { gdepartid.SelectedIndex = gdepart.SelectedIndex; }
        private void gGroup_SelectedIndexChanged(object sender, EventArgs e) { gGroupID.SelectedIndex = gGroup.SelectedIndex; }
        private void stock_SelectedIndexChanged(object sender, EventArgs e) { stockid.SelectedIndex = stock.SelectedIndex; }

        private void allStocks_CheckedChanged(object sender, EventArgs e)
        {
            stock.Enabled = !allStocks.Checked;
            // Clearing the name combo also sets stockid to -1 through stock_SelectedIndexChanged.
            // Filters then treats it as no store chosen.
            if (allStocks.Checked) stock.SelectedIndex = -1;
        }

        private void mode_CheckedChanged(object sender, EventArgs e)
        {
            // Only the combo of the checked mode is enabled. A selection left in a disabled combo
            // is kept, but Filters ignores it.
            gdepart.Enabled = cDepart.Checked;
            gGroup.Enabled = cgroup.Checked;
        }

        /// <summary>
        /// Reads the filters; false (after a message) when a needed choice is missing. Codes of
        /// the modes not chosen stay 0, which items_data takes as no filter.
        /// </summary>
        private bool Filters(out int depart, out int group, out int stk)
        {
            depart = 0; group = 0; stk = 0;
            // All three checks run before any parse, so a failed check returns with every code
            // still 0. Each code is read from the hidden combo's Text, which holds the selected
            // code.
            if (!allStocks.Checked && stockid.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار مخزن اولاً"); stock.Focus(); return false; }
            if (cDepart.Checked && gdepartid.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار قسم اولاً"); return false; }
            if (cgroup.Checked && gGroupID.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار مجموعة اولاً"); return false; }
            if (!allStocks.Checked) stk = int.Parse(stockid.Text);
            if (cDepart.Checked) depart = int.Parse(gdepartid.Text);
            if (cgroup.Checked) group = int.Parse(gGroupID.Text);
            return true;
        }

        private void show_Click(object sender, EventArgs e)
        {
            int d, g, s;
            if (!Filters(out d, out g, out s)) return;
            item_moves ite = new item_moves();
            // Blank or whitespace-only search text uses the overload without a name; otherwise the
            // trimmed text is passed.
            if (searchitems.Text.Trim() == "")
                itemsGV.DataSource = ite.items_data(d, g, s).Tables[0];
            else
                itemsGV.DataSource = ite.items_data(d, g, s, searchitems.Text.Trim()).Tables[0];
            // AllowUserToAddRows is false, so the grid has no extra new-row line and this count
            // equals the number of returned rows.
            items_count.Text = itemsGV.Rows.Count.ToString();
        }

        private void Print_list_Click(object sender, EventArgs e)
        {
            int d, g, s;
            if (!Filters(out d, out g, out s)) return;
            // Print does not use the name search box. The header is the title, a newline, then the
            // chosen store name or the all-stores text.
            string header = "بيانات الاصناف\n" + (allStocks.Checked ? "كل المخازن" : stock.Text);
            new item_moves().print_items_data(d, g, s, header);
        }

        private void itemsGV_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each pair is a result column name and its header text. The Contains check skips any
            // column missing from the result.
            string[,] heads = { { "itemcode", "كود" }, { "itemname", "اسم الصنف" }, { "pq", "الرصيد" }, { "unitname", "الوحدة" },
                { "price", "سعر البيع" }, { "hprice", "نصف جملة" }, { "tprice", "جملة" }, { "custprice", "سعر المستهلك" }, { "minprice", "اقل سعر" } };
            for (int i = 0; i < heads.GetLength(0); i++)
                if (itemsGV.Columns.Contains(heads[i, 0])) itemsGV.Columns[heads[i, 0]].HeaderText = heads[i, 1];
        }
    }
}
