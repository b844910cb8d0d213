/*
 * Lists recorded income for the chosen branch, income item and optional period, with the list's
 * total and the change log of the selected row. The branch and item filters are each a pair of
 * combo boxes, one of names and one of ids, kept at the same index so a selected name maps to its
 * id. Load fills these pairs and then runs the query once. Every reload goes through
 * showaccs_Click, which normalizes the dates, rebinds the list and total, and then refreshes the
 * log. Editing opens the voucher form and reloads the list when that form closes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Income archive (menu incoming_archieve, grant incoming_archieve): the recorded other income
    /// of a branch (or all), optionally in a period and of one income item, with its total; the
    /// selected entry shows its log and can be edited in the incoming screen, its voucher printed,
    /// or deleted; the list prints as the income report.
    /// </summary>
    public partial class incomings_archive : Form
    {
        public incomings_archive()
        {
            InitializeComponent();
            procs_GV.AutoGenerateColumns = false;
            log_GV.AutoGenerateColumns = false;
            // With no branches configured the branch filter is hidden, and Load later fixes
            // branchid to 0.
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                branch_label.Visible = false;
            }
            // Editing and deleting are the work of whoever may record income.
            bool editable = users.getGrant("incoming");
            edit_btn.Enabled = editable;
            del_btn.Enabled = editable;
        }

        private void incomings_archive_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // Index 0 pairs the all-branches name with id 0, so the two lists stay aligned row for
            // row as branches are added below.
            branch.Items.Add("كل الفروع");
            branchid.Items.Add(0);
            foreach (Branch n in new barnchs().GetAllBranchs())
            {
                branch.Items.Add(n.Branchtname);
                branchid.Items.Add(n.Branchid);
            }
            // Selecting by text lets branchid_SelectedIndexChanged move the name list to the
            // matching row.
            branchid.Text = Versions.ProgramVersion.Branchs == 0 ? "0" : Stationdata.BranchID.ToString();
            incomingname.Items.Add("كل البنود");
            incomingid.Items.Add(0);
            // Hidden items too: the archive holds income of items no longer in use.
            foreach (Incoming x in new incomingsdatas().GetAllIncomings())
            {
                incomingname.Items.Add(x.incoming);
                incomingid.Items.Add(x.incomingid);
            }
            incomingname.SelectedIndex = 0;
            // Checking and then unchecking raises CheckedChanged even if the box already starts
            // unchecked, so both date pickers end up disabled.
            inperoid.Checked = true;
            inperoid.Checked = false;
            showaccs_Click(null, null);
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
        }

        private void incomingname_SelectedIndexChanged(object sender, EventArgs e)
        {
            incomingid.SelectedIndex = incomingname.SelectedIndex;
        }

        private void incomingid_SelectedIndexChanged(object sender, EventArgs e)
        {
            incomingname.SelectedIndex = incomingid.SelectedIndex;
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            strt_date.Enabled = inperoid.Checked;
            end_date.Enabled = inperoid.Checked;
        }

        /// <summary>
        /// Looks up the id at the index of the selected name, for example name index 2 gives the id
        /// at ids.Items[2]; with no selection it returns 0.
        /// </summary>
        static int Id(ComboBox ids, ComboBox names)
        {
            if (names.SelectedIndex == -1) return 0;
            return int.Parse(ids.Items[names.SelectedIndex].ToString());
        }

        int BranchId() { return Id(branchid, branch); }
        int IncomingId() { return Id(incomingid, incomingname); }

        /// <summary>
        /// The number of the selected entry, or 0 when none is selected.
        /// </summary>
        int SelectedNo()
        {
            // CurrentRow is null when the list is empty.
            if (procs_GV.CurrentRow == null || procs_GV.CurrentRow.Index < 0) return 0;
            int no = 0;
            // An empty or non-numeric cell leaves no at 0, so that row counts as no selection.
            int.TryParse(Convert.ToString(procs_GV.CurrentRow.Cells["processno_col"].Value), out no);
            return no;
        }

        void Dates()
        {
            // A start later than the end is swapped rather than rejected, and both values are then
            // cut to midnight, even when no period is checked.
            if (strt_date.Value > end_date.Value)
            {
                DateTime x = end_date.Value; end_date.Value = strt_date.Value; strt_date.Value = x;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date;
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            Dates();
            double sum;
            // The old log is cleared before rebinding so it never shows beside a different list.
            log_GV.DataSource = null;
            procs_GV.DataSource = new Incomings().Getincomings_Peroid(BranchId(), strt_date.Value, end_date.Value, inperoid.Checked, IncomingId(), out sum).Tables[0];
            sum_txt.Text = sum.ToString();
            // Called directly so the log follows whichever row is current after rebinding, or is
            // cleared when the list is empty.
            procs_GV_SelectionChanged(null, null);
        }

        private void procs_GV_SelectionChanged(object sender, EventArgs e)
        {
            int no = SelectedNo();
            log_GV.DataSource = no == 0 ? null : new Incomings().GetLog(no).Tables[0];
        }

        private void edit_btn_Click(object sender, EventArgs e)
        {
            int no = SelectedNo();
            if (no == 0) return;
            OpenEdit(new incoming(no));
        }

        private void print_btn_Click(object sender, EventArgs e)
        {
            int no = SelectedNo();
            if (no == 0) return;
            // The branch name goes on the voucher only when branches are in use.
            new Incomings().printIncoming(no, Versions.ProgramVersion.Branchs == 0 ? "" : branch.Text);
        }

        private void del_btn_Click(object sender, EventArgs e)
        {
            int no = SelectedNo();
            if (no == 0) return;
            if (MessageBox.Show("هل تريد حذف الايراد رقم " + no + " ؟", "حذف", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            new Incomings().DelIncoming(no);
            // Reloads so the deleted entry and the new total disappear from view.
            showaccs_Click(null, null);
        }

        private void printall_btn_Click(object sender, EventArgs e)
        {
            Dates();
            // The report title joins the filters: item Rent with branch Main gives "Rent - Main",
            // only a branch gives just its name, and no filters give an empty title.
            string tit = IncomingId() != 0 ? incomingname.Text : "";
            if (BranchId() != 0) tit = (tit == "" ? "" : tit + " - ") + branch.Text;
            new Incomings().Printincomings_Peroid(BranchId(), strt_date.Value, end_date.Value, inperoid.Checked, IncomingId(), tit);
        }

        /// <summary>
        /// Opens the voucher in edit mode beside the archive (as a child of the same main window)
        /// and refreshes the list when it closes.
        /// </summary>
        void OpenEdit(Form f)
        {
            // Inside a main window, the voucher becomes a sibling child form with a fixed border
            // and no control box.
            if (MdiParent != null)
            {
                f.MdiParent = MdiParent;
                f.ControlBox = false;
                f.FormBorderStyle = FormBorderStyle.FixedSingle;
            }
            // The archive reloads when the voucher closes, so any saved edits appear in the list.
            f.FormClosed += (s, a) => showaccs_Click(null, null);
            f.Show();
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void incomings_archive_Resize(object sender, EventArgs e)
        {
            // Recenters the title and mii horizontally, and repaints because the gradient depends
            // on the form size.
            title.Left = (Width - title.Width) / 2;
            mii.Left = (Width - mii.Width) / 2;
            Invalidate();
        }

        private void incomings_archive_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The red colors are overridden by InterpolationColors below. With positions 0, 0,
                // 1, color2 starts at the bottom edge and blends to color3 at the top.
                LinearGradientBrush b = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_expenses, Sale_Stock.color2_expenses, Sale_Stock.color3_expenses };
                cb.Positions = new float[3] { 0, 0, 1 };
                b.InterpolationColors = cb;
                e.Graphics.FillRectangle(b, ClientRectangle);
                b.Dispose();
            }
            catch { }
        }
    }
}
