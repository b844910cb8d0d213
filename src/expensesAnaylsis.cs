/*
 * Loads expense results into a grid with a total from the expensings data layer. The filters are
 * branch, an optional date period, and a department or one expense item. Each visible name box has
 * a hidden id box, and the two hold matching entries at the same index. Their SelectedIndexChanged
 * handlers keep both boxes on the same index, and Id reads an id from that index. The show and
 * print buttons both go through Fill, which fixes the dates and works out the filter, title and
 * report type before one call to GetExpenseAnaylsis_Peroid.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Expense analysis (menu expense_Analysis, grant expense_Analysis): the expenses of a branch
    /// (or all), optionally in a period and of one department or expense item, summed by
    /// department and item, by department, or by receiving person, with the total; printed as the
    /// expenses statistics report.
    /// </summary>
    public partial class expensesAnaylsis : Form
    {
        public expensesAnaylsis()
        {
            InitializeComponent();
            // The grid builds its columns from whatever table Fill binds.
            procs_GV.AutoGenerateColumns = true;
            // With no branches, the branch choice is hidden, and Load picks id 0 (all branches).
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                branch_label.Visible = false;
            }
        }

        private void expensesAnaylsis_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // Index 0 of each pair is the "all" entry with id 0, which Id returns as "no filter".
            branch.Items.Add("كل الفروع");
            branchid.Items.Add(0);
            foreach (Branch n in new barnchs().GetAllBranchs())
            {
                branch.Items.Add(n.Branchtname);
                branchid.Items.Add(n.Branchid);
            }
            // Setting the id box's text selects the matching item, and
            // branchid_SelectedIndexChanged then moves the branch box to that index.
            branchid.Text = Versions.ProgramVersion.Branchs == 0 ? "0" : Stationdata.BranchID.ToString();
            expenselist.Items.Add("كل الاقسام");
            expenselistid.Items.Add(0);
            foreach (expense x in new expensesdatas().GetLists())
            {
                expenselist.Items.Add(x.expenselist);
                expenselistid.Items.Add(x.expenselistid);
            }
            // This fires expenselist_SelectedIndexChanged, which leaves only the "all items" entry
            // because ListId is 0.
            expenselist.SelectedIndex = 0;
            // Setting the check box on and then off fires CheckedChanged whatever its starting
            // state, so the date pickers always start disabled.
            inperoid.Checked = true;
            inperoid.Checked = false;
            // Results are shown at once, with the period off.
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

        private void expenselist_SelectedIndexChanged(object sender, EventArgs e)
        {
            expenselistid.SelectedIndex = expenselist.SelectedIndex;
            // Both lists are emptied together so that names and ids stay at the same index after
            // the refill.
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
            // No selection reads as 0, the same as "all".
            if (names.SelectedIndex == -1) return 0;
            return int.Parse(ids.Items[names.SelectedIndex].ToString());
        }

        int BranchId() { return Id(branchid, branch); }
        int ListId() { return Id(expenselistid, expenselist); }
        int ExpenseId() { return Id(expenseid, expense); }

        /// <summary>
        /// One expense item, else one department, else every expense.
        /// </summary>
        void Filter(out bool depart, out bool item, out int id)
        {
            // An item outranks its department. Department 3 with item 7 gives item true, depart
            // false, id 7. Department 3 with "all items" gives depart true, id 3. Both set to
            // "all" gives both false and id 0.
            item = ExpenseId() != 0;
            depart = !item && ListId() != 0;
            id = item ? ExpenseId() : ListId();
        }

        /// <summary>
        /// The DAL's report type: 0 by department and item, 1 by department, 2 by person.
        /// </summary>
        int RptType()
        {
            if (byperson.Checked) return 2;
            if (bydepart.Checked) return 1;
            return 0;
        }

        string Title()
        {
            string tit = "";
            // An item "A" in branch "B" gives "A - B". A branch alone gives "B", and no filters
            // give an empty title.
            if (ExpenseId() != 0) tit = expense.Text;
            else if (ListId() != 0) tit = expenselist.Text;
            if (BranchId() != 0) tit = (tit == "" ? "" : tit + " - ") + branch.Text;
            return tit;
        }

        void Dates()
        {
            // The dates are swapped so the start is never after the end, and both are then cut to
            // midnight.
            if (strt_date.Value > end_date.Value)
            {
                DateTime x = end_date.Value; end_date.Value = strt_date.Value; strt_date.Value = x;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date;
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            Fill(false);
        }

        private void print_btn_Click(object sender, EventArgs e)
        {
            Fill(true);
        }

        /// <summary>
        /// Fills the grid and the total; with print the DAL also shows the report.
        /// </summary>
        void Fill(bool print)
        {
            Dates();
            bool depart, item; int id;
            Filter(out depart, out item, out id);
            double sum;
            // The DAL returns the total through sum, and only the first table of its data set is
            // bound.
            procs_GV.DataSource = new expensings().GetExpenseAnaylsis_Peroid(BranchId(), depart, item, id, strt_date.Value, end_date.Value, inperoid.Checked, Title(), RptType(), out sum, print).Tables[0];
            sum_txt.Text = sum.ToString();
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void expensesAnaylsis_Resize(object sender, EventArgs e)
        {
            title.Left = (Width - title.Width) / 2;
            mii.Left = (Width - mii.Width) / 2;
            // The background is repainted because the gradient depends on the client size.
            Invalidate();
        }

        private void expensesAnaylsis_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The brush runs from bottom to top, and its red colours are replaced by the blend
                // below.
                LinearGradientBrush b = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_expenses, Sale_Stock.color2_expenses, Sale_Stock.color3_expenses };
                // With positions 0, 0 and 1, the first colour has no width, so the fill runs from
                // the second colour at the bottom to the third at the top.
                cb.Positions = new float[3] { 0, 0, 1 };
                b.InterpolationColors = cb;
                e.Graphics.FillRectangle(b, ClientRectangle);
                b.Dispose();
            }
            catch { }
        }
    }
}
