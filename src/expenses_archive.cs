/*
 * Lists recorded expenses by branch, department, item and an optional period, with their total and
 * the log of the chosen row. Each filter is a visible name combo paired with a hidden id combo,
 * and their SelectedIndexChanged handlers keep the two at the same index so Id can read the id
 * under the chosen name. showaccs_Click is the refresh path: Dates orders the range, Filter picks
 * the scope, the grid and sum are reloaded, then the log follows the current row. Editing and
 * deleting reload the list afterwards, and both print actions reuse the current filters.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Expenses archive (menu epenses_archieve, grant expensing_archieve): the recorded expenses of
    /// a branch (or all), optionally in a period and of one department or expense item, with their
    /// total; the selected one shows its log and can be edited in the expensing screen, its
    /// voucher printed, or deleted; the list prints as the expenses report.
    /// </summary>
    public partial class expenses_archive : Form
    {
        public expenses_archive()
        {
            InitializeComponent();
            // Both grids show only their designer columns, so procs_GV must keep a processno_col
            // column for SelectedNo to read.
            procs_GV.AutoGenerateColumns = false;
            log_GV.AutoGenerateColumns = false;
            // With no branches the picker is hidden, and Load then selects id 0, which stands for
            // all branches.
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                branch_label.Visible = false;
            }
            // Editing and deleting are the work of whoever may record expenses.
            bool editable = users.getGrant("expensing");
            edit_btn.Enabled = editable;
            del_btn.Enabled = editable;
        }

        private void expenses_archive_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // Index 0 of each name/id pair is "all", with id 0, and Id returning 0 means no filter
            // on that field.
            branch.Items.Add("كل الفروع");
            branchid.Items.Add(0);
            foreach (Branch n in new barnchs().GetAllBranchs())
            {
                branch.Items.Add(n.Branchtname);
                branchid.Items.Add(n.Branchid);
            }
            // Setting Text selects the id item with that text, and branchid_SelectedIndexChanged
            // mirrors the selection onto branch.
            branchid.Text = Versions.ProgramVersion.Branchs == 0 ? "0" : Stationdata.BranchID.ToString();
            expenselist.Items.Add("كل الاقسام");
            expenselistid.Items.Add(0);
            foreach (expense x in new expensesdatas().GetLists())
            {
                expenselist.Items.Add(x.expenselist);
                expenselistid.Items.Add(x.expenselistid);
            }
            // This fires expenselist_SelectedIndexChanged, which builds the item list holding only
            // "all items".
            expenselist.SelectedIndex = 0;
            // Setting the box to true and then false makes CheckedChanged run, so the date pickers
            // start disabled whatever the designer state.
            inperoid.Checked = true;
            inperoid.Checked = false;
            showaccs_Click(null, null);
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mirror handlers call each other, but the second assignment sets the same index
            // it already has, so the exchange stops after one round.
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
        }

        private void expenselist_SelectedIndexChanged(object sender, EventArgs e)
        {
            expenselistid.SelectedIndex = expenselist.SelectedIndex;
            // The item list is rebuilt on each department change and reset to "all items", so
            // changing department drops any item filter.
            expense.Items.Clear();
            expenseid.Items.Clear();
            expense.Items.Add("كل البنود");
            expenseid.Items.Add(0);
            // Hidden items too: the archive holds expenses of items no longer in use.
            if (ListId() != 0)
                foreach (expense x in new expensesdatas().GetListAllExpenses(ListId()))
                {
                    expense.Items.Add(x.Expense);
                    expenseid.Items.Add(x.expenseid);
                }
            expense.SelectedIndex = 0;
        }

        private void expense_SelectedIndexChanged(object sender, EventArgs e)
        {
            expenseid.SelectedIndex = expense.SelectedIndex;
        }

        private void expenseid_SelectedIndexChanged(object sender, EventArgs e)
        {
            expense.SelectedIndex = expenseid.SelectedIndex;
        }

        private void expenselistid_SelectedIndexChanged(object sender, EventArgs e)
        {
            expenselist.SelectedIndex = expenselistid.SelectedIndex;
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            strt_date.Enabled = inperoid.Checked;
            end_date.Enabled = inperoid.Checked;
        }

        static int Id(ComboBox ids, ComboBox names)
        {
            // With no selection the field counts as "all". int.Parse throws if the id entry is not
            // numeric.
            if (names.SelectedIndex == -1) return 0;
            return int.Parse(ids.Items[names.SelectedIndex].ToString());
        }

        int BranchId() { return Id(branchid, branch); }
        int ListId() { return Id(expenselistid, expenselist); }
        int ExpenseId() { return Id(expenseid, expense); }

        /// <summary>
        /// The number of the selected expense, or 0 when none is selected.
        /// </summary>
        int SelectedNo()
        {
            // CurrentRow is null when the grid is empty.
            if (procs_GV.CurrentRow == null || procs_GV.CurrentRow.Index < 0) return 0;
            int no = 0;
            // A null or non-numeric cell leaves no at 0, which callers treat as no selection.
            int.TryParse(Convert.ToString(procs_GV.CurrentRow.Cells["processno_col"].Value), out no);
            return no;
        }

        /// <summary>
        /// One expense item, else one department, else every expense.
        /// </summary>
        void Filter(out bool depart, out bool item, out int id)
        {
            // For example, department 3 with item 0 gives depart true, item false and id 3.
            // Choosing item 12 gives item true, depart false and id 12.
            item = ExpenseId() != 0;
            depart = !item && ListId() != 0;
            id = item ? ExpenseId() : ListId();
        }

        void Dates()
        {
            // A reversed range is swapped, so the 10th to the 5th becomes the 5th to the 10th.
            // Dropping the time then makes the range cover whole days.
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
            bool depart, item; int id;
            Filter(out depart, out item, out id);
            double sum;
            // The old log is cleared first so it cannot sit beside rows that no longer hold it.
            log_GV.DataSource = null;
            procs_GV.DataSource = new expensings().GetExpenseMoves_Peroid(BranchId(), depart, item, id, strt_date.Value, end_date.Value, inperoid.Checked, out sum).Tables[0];
            sum_txt.Text = sum.ToString();
            // Loads the log for whichever row is current after the rebind.
            procs_GV_SelectionChanged(null, null);
        }

        private void procs_GV_SelectionChanged(object sender, EventArgs e)
        {
            int no = SelectedNo();
            // A result of 0 unbinds the log grid.
            log_GV.DataSource = no == 0 ? null : new expensings().GetLog(no).Tables[0];
        }

        private void edit_btn_Click(object sender, EventArgs e)
        {
            int no = SelectedNo();
            if (no == 0) return;
            OpenEdit(new expensing(no));
        }

        private void print_btn_Click(object sender, EventArgs e)
        {
            int no = SelectedNo();
            if (no == 0) return;
            // The branch name goes on the voucher only when branches are in use.
            new expensings().printExpense(no, Versions.ProgramVersion.Branchs == 0 ? "" : branch.Text);
        }

        private void del_btn_Click(object sender, EventArgs e)
        {
            int no = SelectedNo();
            if (no == 0) return;
            if (MessageBox.Show("هل تريد حذف المصروف رقم " + no + " ؟", "حذف", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            new expensings().DelExpense(no);
            // Reloads the list so the grid and the sum no longer include the deleted expense.
            showaccs_Click(null, null);
        }

        private void printall_btn_Click(object sender, EventArgs e)
        {
            Dates();
            bool depart, item; int id;
            Filter(out depart, out item, out id);
            string tit = "";
            // For example, item "Rent" in branch "North" gives "Rent - North". With no filters the
            // title stays empty.
            if (item) tit = expense.Text;
            else if (depart) tit = expenselist.Text;
            if (BranchId() != 0) tit = (tit == "" ? "" : tit + " - ") + branch.Text;
            new expensings().PrintExpenseMoves_Peroid(BranchId(), depart, item, id, strt_date.Value, end_date.Value, inperoid.Checked, tit);
        }

        /// <summary>
        /// Opens the voucher in edit mode beside the archive (as a child of the same main window)
        /// and refreshes the list when it closes.
        /// </summary>
        void OpenEdit(Form f)
        {
            // These settings apply only when the archive is itself an MDI child. Otherwise the
            // voucher opens as a separate window.
            if (MdiParent != null)
            {
                f.MdiParent = MdiParent;
                f.ControlBox = false;
                f.FormBorderStyle = FormBorderStyle.FixedSingle;
            }
            // The list reloads whenever the voucher closes, whether or not anything was saved.
            f.FormClosed += (s, a) => showaccs_Click(null, null);
            f.Show();
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void expenses_archive_Resize(object sender, EventArgs e)
        {
            // Keeps title and mii centred, and Invalidate repaints the gradient at the new size.
            title.Left = (Width - title.Width) / 2;
            mii.Left = (Width - mii.Width) / 2;
            Invalidate();
        }

        private void expenses_archive_Paint(object sender, PaintEventArgs e)
        {
            // When the client height is 0, as when minimized, both points coincide and the brush
            // constructor throws, so the empty catch skips painting.
            try
            {
                LinearGradientBrush b = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_expenses, Sale_Stock.color2_expenses, Sale_Stock.color3_expenses };
                // The first two stops share position 0, so the fill runs from color2 at the bottom
                // to color3 at the top. The Red colours passed to the constructor are replaced by
                // InterpolationColors.
                cb.Positions = new float[3] { 0, 0, 1 };
                b.InterpolationColors = cb;
                e.Graphics.FillRectangle(b, ClientRectangle);
                b.Dispose();
            }
            catch { }
        }
    }
}
