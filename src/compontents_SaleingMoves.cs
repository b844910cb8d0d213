using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// حركة مبيعات المكونات (cost control): for a raw component, every sale that consumed it with
    /// the quantity in its default unit and the total (item_moves.Get_Sale_Compontents_Move and
    /// Get_Sale_Compontents_Quntity); for a compound item sold, the components its sales consumed
    /// (item_moves.GetSale_Compontents). By branch (or all) and optionally within a period.
    /// </summary>
    public partial class compontents_SaleingMoves : Form
    {
        public compontents_SaleingMoves()
        {
            InitializeComponent();
        }

        private void compontents_SaleingMoves_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            branch.Items.Add("كل الفروع");
            branchid.Items.Add(0);
            foreach (Branch b in new barnchs().GetBranchs())
            {
                branch.Items.Add(b.Branchtname);
                branchid.Items.Add(b.Branchid);
            }
            branch.SelectedIndex = 0;
            component_mode.Checked = true;
            strdate.Value = DateTime.Today;
            enddate.Value = DateTime.Today;
        }

        private void mode_CheckedChanged(object sender, EventArgs e)
        {
            // Components are the plain items; compounds are the items sold as a recipe.
            itemname.Items.Clear();
            itemcode.Items.Clear();
            item[] list = component_mode.Checked ? new items().GetItems() : new items().GetCompoundItems(true, false);
            foreach (item i in list)
            {
                itemname.Items.Add(i.itemname);
                itemcode.Items.Add(i.itemcode);
            }
            movesGV.DataSource = null;
            total.Text = "";
            total.Visible = component_mode.Checked;
            total_label.Visible = component_mode.Checked;
        }

        private void itemname_SelectedIndexChanged(object sender, EventArgs e) { itemcode.SelectedIndex = itemname.SelectedIndex; }
        private void branch_SelectedIndexChanged(object sender, EventArgs e) { branchid.SelectedIndex = branch.SelectedIndex; }

        private void peroid_CheckedChanged(object sender, EventArgs e)
        {
            strdate.Enabled = peroid.Checked;
            enddate.Enabled = peroid.Checked;
        }

        private void show_Click(object sender, EventArgs e)
        {
            if (itemcode.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار الصنف"); itemname.Focus(); return; }
            int code = int.Parse(itemcode.Text);
            int br = int.Parse(branchid.Text);
            DateTime str = strdate.Value.Date, end = enddate.Value.Date.AddDays(1).AddSeconds(-1);
            item_moves ite = new item_moves();
            if (component_mode.Checked)
            {
                movesGV.DataSource = ite.Get_Sale_Compontents_Move(br, code, str, end, peroid.Checked).Tables[0];
                // The total comes in base units; it is shown in the item's default unit like the rows.
                double q = ite.Get_Sale_Compontents_Quntity(br, code, str, end, peroid.Checked);
                items its = new items();
                int dunit = its.GetItem_DunitID(code);
                double uq = dunit == 0 ? 1 : new units().GetUnitQ(dunit);
                total.Text = Math.Round(q / uq, 3).ToString();
            }
            else
                movesGV.DataSource = ite.GetSale_Compontents(br, code, str, end, peroid.Checked).Tables[0];
        }

        private void movesGV_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            string[,] heads = { { "edate", "التاريخ" }, { "billno", "رقم الفاتورة" }, { "stockname", "المخزن" }, { "q", "الكمية" },
                { "unitname", "الوحدة" }, { "expiredate", "تاريخ الصلاحية" }, { "itemname", "الصنف" } };
            for (int i = 0; i < heads.GetLength(0); i++)
                if (movesGV.Columns.Contains(heads[i, 0])) movesGV.Columns[heads[i, 0]].HeaderText = heads[i, 1];
        }
    }
}
