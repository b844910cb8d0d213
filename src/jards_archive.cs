/*
 * Lists the stock counts of one branch in a grid, optionally limited to a date range, and shows
 * the selected count's lines and log below it. showaccs_Click is the single refresh path: it
 * normalises the two dates, reloads the list from Jards, clears the detail grids and then calls
 * the selection handler itself so the details follow the new current row. SelectedNo gives the
 * current row's process number, or 0, and every action button stops on 0. Edit opens the count
 * screen and refreshes when it closes, while delete refreshes straight away. Load fills the branch
 * lists before the first refresh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Archive of stock counts (menu JardStocks_archive): the counts with lines in a store of the
    /// branch, in an optional period; the selected one shows its lines and log, and can be edited
    /// in the Jard screen, printed or deleted.
    /// </summary>
    public partial class jards_archive : Form
    {
        public jards_archive()
        {
            InitializeComponent();
            // procs_GV and log_GV are bound to DataTables later, so with auto generation off they
            // show only the columns set up in the designer.
            procs_GV.AutoGenerateColumns = false;
            log_GV.AutoGenerateColumns = false;
            // Without control items the expiry column is hidden; otherwise its header takes the
            // text of Sale_Stock.Control_string.
            if (Sale_Stock.NO_Control_Items)
                expiredate_col.Visible = false;
            else
                expiredate_col.HeaderText = Sale_Stock.Control_string;
            if (Sale_Stock.NoUnits)
                unit_col.Visible = false;
            // With fewer than two branches the picker is hidden, and printing then passes an empty
            // branch name.
            if (Versions.ProgramVersion.Branchs < 2)
            {
                branch.Visible = false;
                branch_label.Visible = false;
            }
            // Editing or deleting a count needs the right to make counts.
            bool editable = users.getGrant("jardStock");
            edit_btn.Enabled = editable;
            del_btn.Enabled = editable;
        }

        private void procs_GV_SelectionChanged(object sender, EventArgs e)
        {
            int no = SelectedNo();
            // items_GV is filled row by row rather than bound, so it is cleared on every selection
            // change.
            items_GV.Rows.Clear();
            if (no == 0)
            {
                log_GV.DataSource = null;
                return;
            }
            Jards p = new Jards();
            Jard_Process j;
            stocks st = new stocks();
            foreach (Jard_Item i in p.GetJard(no, out j))
                items_GV.Rows.Add(i.item, i.unit, st.Getstock(i.stockid).stockname, i.quantity, i.price, i.expiredate);
            log_GV.DataSource = p.GetLog(no).Tables[0];
        }

        private void edit_btn_Click(object sender, EventArgs e)
        {
            int no = SelectedNo();
            if (no == 0) return;
            OpenEdit(new Jard(no));
        }

        private void print_btn_Click(object sender, EventArgs e)
        {
            int no = SelectedNo();
            if (no == 0) return;
            // The branch name is passed only when the picker is visible, otherwise an empty
            // string.
            new Jards().print(no, branch.Visible ? branch.Text : "");
        }

        private void del_btn_Click(object sender, EventArgs e)
        {
            int no = SelectedNo();
            if (no == 0) return;
            if (MessageBox.Show("هل تريد حذف الجرد رقم " + no + " ؟", "حذف", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            new Jards().DelJard(no);
            // Reloading the list also clears or refills the details for whichever row becomes
            // current.
            showaccs_Click(null, null);
        }

        /// <summary>
        /// Opens the process's own screen in edit mode beside the archive (as a child of the same
        /// main window) and refreshes the list when it closes.
        /// </summary>
        void OpenEdit(Form f)
        {
            // Only when the archive is itself an MDI child does the edit screen join the same
            // parent, without a control box and with a fixed border; otherwise it opens as a
            // separate window.
            if (MdiParent != null)
            {
                f.MdiParent = MdiParent;
                f.ControlBox = false;
                f.FormBorderStyle = FormBorderStyle.FixedSingle;
            }
            f.FormClosed += (s, a) => showaccs_Click(null, null);
            f.Show();
        }

        private void jards_archive_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // The archive queries need one branch; the station's branch is selected first.
            foreach (Branch n in new barnchs().GetAllBranchs())
            {
                // branch and branchid are filled in step, so the same index names a branch and its
                // id; BranchId relies on this.
                branch.Items.Add(n.Branchtname);
                branchid.Items.Add(n.Branchid);
                if (n.Branchid == Stationdata.BranchID) branch.SelectedIndex = branch.Items.Count - 1;
            }
            // If the station's branch is not in the list, the first branch is selected.
            if (branch.SelectedIndex == -1 && branch.Items.Count > 0) branch.SelectedIndex = 0;
            // Setting Checked to true and then false ends with inperoid_CheckedChanged having run
            // for false, so the date pickers start disabled whatever the designer state.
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
            // Reads the id at the same index as the selected name in the parallel branchid list.
            return int.Parse(branchid.Items[branch.SelectedIndex].ToString());
        }

        /// <summary>
        /// The number of the selected process, or 0 when none is selected.
        /// </summary>
        int SelectedNo()
        {
            if (procs_GV.CurrentRow == null || procs_GV.CurrentRow.Index < 0) return 0;
            int no = 0;
            // An empty or non-numeric cell leaves no at 0, which callers treat as no selection.
            int.TryParse(Convert.ToString(procs_GV.CurrentRow.Cells["processno_col"].Value), out no);
            return no;
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            // Dates entered in reverse are swapped, e.g. start 10 May and end 5 May become 5 May
            // to 10 May.
            if (strt_date.Value > end_date.Value)
            {
                DateTime x = end_date.Value; end_date.Value = strt_date.Value; strt_date.Value = x;
            }
            strt_date.Value = strt_date.Value.Date;
            // The end is widened to the last second of its day, e.g. 5 May 14:30 becomes 5 May
            // 23:59:59, and the start drops to midnight; both are written back to the pickers.
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            items_GV.Rows.Clear();
            log_GV.DataSource = null;
            procs_GV.DataSource = new Jards().GetJardArchive_Peroid(BranchId(), strt_date.Value, end_date.Value, inperoid.Checked).Tables[0];
            // Called directly so the detail grids match the new current row, or are cleared when
            // the list is empty.
            procs_GV_SelectionChanged(null, null);
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void jards_archive_Resize(object sender, EventArgs e)
        {
            title.Left = (Width - title.Width) / 2;
            mii.Left = (Width - mii.Width) / 2;
            // Repaints the background gradient at the new size.
            Invalidate();
        }

        private void jards_archive_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                LinearGradientBrush b = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                // With positions 0, 0 and 1 the first two colours meet at the bottom edge, so the
                // fill blends from color2 at the bottom to color3 at the top; the red end colours
                // are replaced by this blend.
                cb.Positions = new float[3] { 0, 0, 1 };
                b.InterpolationColors = cb;
                e.Graphics.FillRectangle(b, ClientRectangle);
                b.Dispose();
            }
            catch { }
        }
    }
}
