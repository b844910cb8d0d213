using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// اختيار تاريخ الصلاحية: lists the expiry batches of one item that still have stock in this
    /// station's store. The choice goes back through the static fields; expirecode -1 means the
    /// dialog was closed without a choice.
    /// </summary>
    public partial class Expiredate_Select : Form
    {
        public static int expirecode;
        public static string expiredate;
        int itemcode;

        public Expiredate_Select(int itemcode)
        {
            InitializeComponent();
            this.itemcode = itemcode;
            expirecode = -1;
            expiredate = "";
        }

        private void Expiredate_Select_Load(object sender, EventArgs e)
        {
            items it = new items();
            itemname.Text = it.GetItemName(itemcode);
            units u = new units();
            item itm = it.GetItem(itemcode);
            // The balances come in base units; they are shown in the item's default unit.
            double q = u.GetUnitQ(itm.dunitid);
            if (q == 0) q = 1;
            string unitname = "";
            foreach (itemunit iu in itm.units) if (iu.unitid == itm.dunitid) unitname = iu.unitname;
            expiresGV.Rows.Clear();
            foreach (SaleBill_Item s in it.GetItem_Stock_ExpireDates(itemcode))
            {
                // Only batches of this station's store, and only real batches (code 0 has no date).
                if (s.stockid != Stationdata.DStokID || s.expirecode <= 0) continue;
                expiresGV.Rows.Add(s.expirecode, s.str_expiredate, Math.Round(s.quantity / q, 3), unitname);
            }
            if (expiresGV.Rows.Count == 0)
                nobatch.Visible = true;
        }

        private void Choose()
        {
            if (expiresGV.CurrentRow == null) { MessageBox.Show("يرجى اختيار تاريخ الصلاحية"); return; }
            expirecode = int.Parse(expiresGV.CurrentRow.Cells["expirecode_col"].Value.ToString());
            expiredate = expiresGV.CurrentRow.Cells["expiredate_col"].Value.ToString();
            Close();
        }

        private void select_Click(object sender, EventArgs e)
        {
            Choose();
        }

        private void expiresGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1) Choose();
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            expirecode = -1;
            expiredate = "";
            Close();
        }

        private void Expiredate_Select_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Choose();
            else if (e.KeyCode == Keys.Escape) cancel_Click(sender, e);
        }
    }
}
