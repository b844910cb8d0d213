/*
 * Browses a branch's production runs and shows the detail of one run. Load fills the branch name
 * and branch id combos, selects the station's branch and calls showaccs_Click. That query fills
 * procs_GV and then calls procs_GV_SelectionChanged, which rebuilds items_GV and log_GV for the
 * run number that SelectedNo reads from the current row. Print, delete and the detail view all key
 * on that run number, and delete reloads the list through showaccs_Click.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Archive of production runs (menu industry_archive): the runs of the branch in an optional
    /// period; the selected one shows the finished item (store, quantity, cost) and the components
    /// it used, and its log, and can be printed or deleted.
    /// </summary>
    public partial class industry_archive : Form
    {
        public industry_archive()
        {
            InitializeComponent();
            // Without this, binding the query table would add a column for every field; only the
            // designer's columns are shown.
            procs_GV.AutoGenerateColumns = false;
            log_GV.AutoGenerateColumns = false;
            if (Sale_Stock.NoUnits)
                unit_col.Visible = false;
            if (Versions.ProgramVersion.Branchs < 2)
            {
                branch.Visible = false;
                branch_label.Visible = false;
            }
            // Delete is enabled only for users who hold the edit grant; print is left as designed.
            del_btn.Enabled = users.getGrant("industry_archive_edit");
        }

        private void procs_GV_SelectionChanged(object sender, EventArgs e)
        {
            // A result of 0 means no row is selected, so the detail grids are emptied. items_GV is
            // cleared before the check, so the previous run's lines do not stay on screen.
            int no = SelectedNo();
            items_GV.Rows.Clear();
            if (no == 0)
            {
                log_GV.DataSource = null;
                return;
            }
            industry p = new industry();
            Industry_Process r = p.GetIndustryProcess(no);
            items it = new items();
            stocks st = new stocks();
            string unit = new units().getunit(r.runitid).unitname;
            // The first row is always the finished item: the store it went into, the produced
            // quantity in the run's unit, and the run's cost.
            items_GV.Rows.Add(it.GetItemName(r.itemcode), "الصنف المصنع", st.Getstock(r.instockid).stockname, unit, r.rq, r.cost);
            // The components the run used, scaled to the produced quantity, from the out store.
            string outstock = st.Getstock(r.outstockid).stockname;
            // Component rows leave the cost cell blank, because the run's cost appears only on the
            // finished item's row.
            foreach (DataRow c in p.GetCalced_ComponundCompontents(r.compoundid, r.rq, r.runitid).Tables[0].Rows)
                items_GV.Rows.Add(c["itemname"], "مكون مستهلك", outstock, c["unitname"], c["quantity"], "");
            log_GV.DataSource = p.GetLog(no).Tables[0];
        }

        private void print_btn_Click(object sender, EventArgs e)
        {
            int no = SelectedNo();
            if (no == 0) return;
            new industry().print(no);
        }

        private void del_btn_Click(object sender, EventArgs e)
        {
            int no = SelectedNo();
            if (no == 0) return;
            if (MessageBox.Show("هل تريد حذف عملية التصنيع رقم " + no + " ؟", "حذف", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            new industry().DelIndustryProcess(no);
            // Reloading through the query refreshes the list, and its call to the selection
            // handler refreshes the detail grids.
            showaccs_Click(null, null);
        }

        private void industry_archive_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // The archive queries need one branch; the station's branch is selected first.
            foreach (Branch n in new barnchs().GetAllBranchs())
            {
                branch.Items.Add(n.Branchtname);
                branchid.Items.Add(n.Branchid);
                // branch and branchid are filled in step, so the same index names the same branch
                // in both.
                if (n.Branchid == Stationdata.BranchID) branch.SelectedIndex = branch.Items.Count - 1;
            }
            // If no branch matches the station, the first branch is used. An empty list leaves the
            // index at -1, and BranchId then falls back to the station's branch.
            if (branch.SelectedIndex == -1 && branch.Items.Count > 0) branch.SelectedIndex = 0;
            // Setting true and then false makes CheckedChanged run whatever the designer value is,
            // so the date pickers start disabled.
            inperoid.Checked = true;
            inperoid.Checked = false;
            showaccs_Click(null, null);
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            strt_date.Enabled = inperoid.Checked;
            end_date.Enabled = inperoid.Checked;
        }

        int BranchId()
        {
            if (branch.SelectedIndex == -1) return Stationdata.BranchID;
            return int.Parse(branchid.Items[branch.SelectedIndex].ToString());
        }

        /// <summary>
        /// The number of the selected process, or 0 when none is selected.
        /// </summary>
        int SelectedNo()
        {
            if (procs_GV.CurrentRow == null || procs_GV.CurrentRow.Index < 0) return 0;
            int no = 0;
            // A missing or non-numeric cell leaves TryParse's 0, which reads the same as no
            // selection.
            int.TryParse(Convert.ToString(procs_GV.CurrentRow.Cells["processno_col"].Value), out no);
            return no;
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            // A reversed range is swapped rather than rejected. For example, a start of day 5 at
            // 14:00 and an end of day 3 at 09:00 become day 3 to day 5.
            if (strt_date.Value > end_date.Value)
            {
                DateTime x = end_date.Value; end_date.Value = strt_date.Value; strt_date.Value = x;
            }
            strt_date.Value = strt_date.Value.Date;
            // The range then covers whole days: the start moves to 00:00:00 and the end to
            // 23:59:59 of its own day. In the example that gives day 3 00:00:00 to day 5 23:59:59.
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            items_GV.Rows.Clear();
            log_GV.DataSource = null;
            // inperoid.Checked is passed along with the dates, and the dates are sent even when
            // the period box is off.
            procs_GV.DataSource = new industry().GetIndustryProcessArchive_Peroid(BranchId(), strt_date.Value, end_date.Value, inperoid.Checked).Tables[0];
            // Called directly so the detail grids follow the new list's current row, or are
            // emptied when the list is empty.
            procs_GV_SelectionChanged(null, null);
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void industry_archive_Resize(object sender, EventArgs e)
        {
            // Keeps the title and mii centred horizontally as the width changes.
            title.Left = (Width - title.Width) / 2;
            mii.Left = (Width - mii.Width) / 2;
            // The gradient is drawn over the whole client area, so a resize has to repaint it.
            Invalidate();
        }

        private void industry_archive_Paint(object sender, PaintEventArgs e)
        {
            // When the client height is 0, as when minimized, both brush points coincide and the
            // brush constructor throws. The catch then skips painting.
            try
            {
                LinearGradientBrush b = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                // Setting InterpolationColors replaces the Red/Red pair. The first two colours
                // share position 0, the bottom edge, and the blend runs up to the third colour at
                // the top.
                cb.Positions = new float[3] { 0, 0, 1 };
                b.InterpolationColors = cb;
                e.Graphics.FillRectangle(b, ClientRectangle);
                b.Dispose();
            }
            catch { }
        }
    }
}
