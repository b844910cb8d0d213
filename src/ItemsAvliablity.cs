/*
 * Edits, per branch, a tick list of which items are available. The visible `branch` list holds
 * names and the hidden `branchid` list holds ids in the same order, so one index addresses both. A
 * change in `branchid` mirrors into `branch` and rebuilds the grid through `databind`.
 * `save_Click` writes the tick of every row currently shown.
 */
using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// الاصناف المتاحة: per branch, ticks which sale items are available; an item left unticked is
    /// not offered by that branch's cashier and call centre (unavaliableitems.IsAvaliable /
    /// SetAvaliable on itemsavailablity).
    /// </summary>
    public partial class ItemsAvliablity : Form
    {
        public ItemsAvliablity()
        {
            InitializeComponent();
        }

        private void ItemsAvliablity_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // Names and ids are added in one loop so that index i means the same branch in both
            // lists.
            foreach (Branch b in new barnchs().GetBranchs())
            {
                branch.Items.Add(b.Branchtname);
                branchid.Items.Add(b.Branchid);
            }
            // The station's own branch comes first.
            int own = branchid.Items.IndexOf(Stationdata.BranchID);
            // An unknown station branch falls back to the first branch; with no branches `own`
            // stays -1 and nothing is selected.
            if (own == -1 && branchid.Items.Count > 0) own = 0;
            // Setting the index raises `branchid_SelectedIndexChanged`, which syncs the name list
            // and loads the grid.
            branchid.SelectedIndex = own;
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two handlers call each other, but setting an unchanged index raises no further
            // event, so the exchange stops.
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
            databind();
        }

        private void databind()
        {
            // Clearing first leaves an empty grid when no branch is selected.
            itemsGV.Rows.Clear();
            if (branchid.SelectedIndex == -1) return;
            int br = int.Parse(branchid.Text);
            unavaliableitems av = new unavaliableitems();
            foreach (item i in new items().GetSearchedItems(searchitems.Text.Trim()))
            {
                // Items whose `i` flag is true are left out of the grid.
                if (i.i) continue;
                itemsGV.Rows.Add(i.itemcode, i.itemname, av.IsAvaliable(i.itemcode, br));
            }
        }

        private void searchitems_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke rebuilds the grid from the filtered item list.
            databind();
        }

        private void all_Click(object sender, EventArgs e)
        {
            // Only the grid changes here; nothing is stored until `save_Click`.
            foreach (DataGridViewRow r in itemsGV.Rows) r.Cells["avl_col"].Value = true;
        }

        private void none_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in itemsGV.Rows) r.Cells["avl_col"].Value = false;
        }

        private void save_Click(object sender, EventArgs e)
        {
            if (branchid.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار الفرع"); return; }
            // `EndEdit` commits a checkbox still being edited, so its new value is read.
            itemsGV.EndEdit();
            int br = int.Parse(branchid.Text);
            unavaliableitems av = new unavaliableitems();
            // Only rows shown under the current search are written; items filtered out keep their
            // stored value.
            foreach (DataGridViewRow r in itemsGV.Rows)
                av.SetAvaliable(int.Parse(r.Cells["code_col"].Value.ToString()), br, (bool)r.Cells["avl_col"].Value);
            MessageBox.Show("تم الحفظ");
            // Rebinding reloads the ticks from storage.
            databind();
        }
    }
}
