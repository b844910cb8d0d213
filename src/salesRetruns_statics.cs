/*
 * Builds a sales-returns statistics screen: the user picks a branch, an optional customer and date
 * range, and one of several item scopes (all items, one department, one group, department plus
 * group, or a hand-picked item list), then either shows the results or prints them. Pairs of combo
 * boxes, one visible for names and one hidden for ids, are kept in step by index, so the id for a
 * chosen name is always read from the hidden partner's Text. showaccs_Click and print_report_Click
 * apply the same checks and filter rules and pass them to salesRetrunstatics, with custid (set by
 * the customer combo) as shared state. Feature flags from Versions.ProgramVersion and Sale_Stock
 * decide in the constructor and Load handler which columns and controls appear.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class salesRetruns_statics : Form
    {
        /// <summary>
        /// Placeholder shown in the customer search box; search_custs_Enter compares the box text
        /// with it to decide whether to clear it.
        /// </summary>
        private string srch = "ابحث فى العملاء من هنا";
        /// <summary>
        /// Id of the customer picked in custname; 0 means no customer is chosen, and both report
        /// buttons refuse to run when the customer box is ticked but this is still 0.
        /// </summary>
        private int custid = 0;

        public salesRetruns_statics()
        {
            InitializeComponent();
            if (Sale_Stock.NO_Control_Items)
            {
                Purchasing_Qs_GV.Columns["expiredate_col"].Visible = false;
            }
            else
            {
                Purchasing_Qs_GV.Columns["expiredate_col"].HeaderText = Sale_Stock.Control_string;
            }
            if (Versions.ProgramVersion.CarsSystem) unit_col.HeaderText = Sale_Stock.unit_string;
            if (Sale_Stock.NoUnits)
            {
                Purchasing_Qs_GV.Columns["unit_col"].Visible = false;
            }
            if (!Versions.ProgramVersion.CustSystem)
            {
                // The customer controls sit at the right end of the bar (custname starts at x 521,
                // the search box and tick box further right), so cutting 1009 px to 524 px clips
                // them away while the period tick box (431 + 86 = 517) stays visible.
                mii.Width -= 485;
            }
            if (!Versions.ProgramVersion.groups_Separated_from_Departs)
            {
                mixed_departs_groups.Visible = false;
            }
            if (!Versions.ProgramVersion.Cashier_System)
            {
                hostingCost.Visible = false;
                Host_label.Visible = false;
            }
            if (Versions.ProgramVersion.Branchs < 2)
            {
                branch.Visible = false;
                label7.Visible = false;
            }
            if (!Versions.ProgramVersion.units_system) unitsDetails.Visible = false;
        }

        private void items_statics_Load(object sender, EventArgs e)
        {
            if (!Versions.ProgramVersion.CustSystem && !Versions.ProgramVersion.MarketCashInsteadOfCashier) note_label.Visible = false;
            WindowState = FormWindowState.Maximized;

            // The branch list starts with an "all branches" entry whose hidden id is "0", so index
            // 0 in branch always maps to branch id 0; real branches follow at the same index in
            // both lists.
            barnchs branchData = new barnchs();
            branch.Items.Add("كـل الفـروع");
            branchid.Items.Add("0");
            Branch[] allBranches = branchData.GetAllBranchs();
            foreach (Branch br in allBranches)
            {
                branch.Items.Add(br.Branchtname);
                branchid.Items.Add(br.Branchid);
            }
            // Selecting index 0 also moves branchid to "0" through branch_SelectedIndexChanged, so
            // a report run without touching the branch box uses id 0.
            branch.SelectedIndex = 0;

            customers custData = new customers();
            departs departData = new departs();
            Department[] allDeparts = departData.GetAllDeparts(new bool[0]);
            gdepart.Items.Clear();
            gdepartid.Items.Clear();
            foreach (Department dep in allDeparts)
            {
                gdepart.Items.Add(dep.departname);
                gdepartid.Items.Add(dep.departid);
            }
            // When groups are separate from departments, the group list is filled once here with
            // department 0; choosing a department later calls bindgroup instead of reloading
            // groups.
            if (Versions.ProgramVersion.groups_Separated_from_Departs) getgroups(0);

            DataSet custSet = custData.GetAllcustomers();
            custname.DataSource = custSet.Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            // Binding the table selects its first row, so the selection is cleared afterwards to
            // start with no customer chosen.
            custname.SelectedIndex = -1;

            // Each box is ticked and then unticked so its changed handler runs once: setting the
            // default unchecked value alone would raise no event, leaving the date pickers and
            // customer controls enabled.
            inperoid.Checked = true;
            inperoid.Checked = false;
            d_cust.Checked = true;
            d_cust.Checked = false;
            if (Versions.ProgramVersion.CarsSystem)
            {
                // In the cars system unit details are always included and the user cannot switch
                // them off.
                unitsDetails.Checked = true;
                unitsDetails.Visible = false;
            }
        }

        private void items_statics_Resize(object sender, EventArgs e)
        {
            // Centres the title, filter bar and totals panel horizontally and keeps the totals 110
            // px above the bottom edge; Invalidate repaints the gradient across the new size.
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (this.Width - mii.Width) / 2;
            totals_panel.Left = (this.Width - totals_panel.Width) / 2;
            totals_panel.Top = this.Height - 110;
            this.Invalidate();
        }

        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float middlePosition = 0f;
                // The brush runs from the bottom edge (position 0) to the top (position 1); with
                // middlePosition at 0 the first two colour stops share the bottom edge, so the
                // visible blend goes from the second colour to the third.
                LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                blend.Positions = new float[] { 0f, middlePosition, 1f };
                brush.InterpolationColors = blend;
                // Any exception while painting is swallowed, so a failure leaves the default
                // background rather than ending the form.
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
                brush.Dispose();
            }
            catch
            {
            }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            if (inperoid.Checked)
            {
                strt_date.Enabled = true;
                end_date.Enabled = true;
            }
            else
            {
                strt_date.Enabled = false;
                end_date.Enabled = false;
            }
        }

        /// <summary>
        /// Puts the range in order and widens it to whole days: if start is later than end the two
        /// swap, then start drops to midnight and end moves to 23:59:59 of its day. Example: start
        /// on day 9 at 14:30, end on day 7 at 10:00 gives day 7 00:00:00 to day 9 23:59:59.
        /// </summary>
        private void normalizeDates()
        {
            if (strt_date.Value > end_date.Value)
            {
                DateTime temp = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = temp;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1d).AddSeconds(-1d);
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            // A ticked customer box with no customer chosen stops the report; the indeterminate
            // state is allowed through without a customer.
            if (d_cust.CheckState == CheckState.Checked && custid == 0)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
                return;
            }

            // Normalising first means the pickers shown afterwards match the range passed to the
            // report.
            normalizeDates();

            int departId = 0;
            int groupId = 0;
            string itemCodes = "";

            // Department-only and department-with-group modes need a department, and group-only
            // and department-with-group modes need a group; these checks run before the mode is
            // read so no query starts with a missing id.
            if ((cDepart.Checked || mixed_departs_groups.Checked) && gdepartid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار قسم أولاُ");
                gdepart.Focus();
                return;
            }
            if ((cgroup.Checked || mixed_departs_groups.Checked) && gGroupID.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار مجموعة أولاُ");
                gGroup.Focus();
                return;
            }

            if (all_items.Checked)
            {
                departId = 0;
                groupId = 0;
            }
            else if (radioButton1.Checked)
            {
                if (dataGridView1.Rows.Count == 0)
                {
                    MessageBox.Show("يرجى اختيار الاصناف أولاُ");
                    return;
                }
                // Joins the hidden code column of every picked row into a comma list: codes 12 and
                // 40 give "12,40," and the last comma is then removed to leave "12,40".
                for (int row = 0; row < dataGridView1.Rows.Count; row++)
                {
                    itemCodes = itemCodes + dataGridView1.Rows[row].Cells[0].Value.ToString() + ",";
                }
                itemCodes = itemCodes.Remove(itemCodes.Length - 1);
            }
            // Ids are read from the hidden id combos; in the picked-items mode both stay 0 and
            // only itemCodes narrows the result.
            if (cDepart.Checked || mixed_departs_groups.Checked) int.TryParse(gdepartid.Text, out departId);
            if (cgroup.Checked || mixed_departs_groups.Checked) int.TryParse(gGroupID.Text, out groupId);

            int customerId = 0;
            // CheckBox.Checked is true for both the checked and indeterminate states, so the
            // indeterminate state sends customer id 0 with the customer flag set, while only the
            // fully checked state sends custid.
            if (d_cust.CheckState == CheckState.Checked)
            {
                customerId = custid;
            }
            int branchId = 0;
            // branchid holds "0" for all branches or a branch id, so a failed parse also falls
            // back to 0.
            int.TryParse(branchid.Text.ToString(), out branchId);

            salesRetrunstatics statics = new salesRetrunstatics();
            double earn, cost, adds, discounts, hosting;
            // The sum must be computed first because its total is passed into GetSaleStatic below;
            // cost, earnings, additions, discounts and hosting come back through out parameters.
            double total = statics.GetSaleStaticSum(branchId, departId, groupId, itemCodes, strt_date.Value.Date, end_date.Value, inperoid.Checked, customerId, d_cust.Checked, out cost, out earn, out adds, out discounts, out hosting);
            i_tot.Text = total.ToString();
            i_earn.Text = earn.ToString();
            cost_tot.Text = cost.ToString();
            Purchasing_Qs_GV.DataSource = statics.GetSaleStatic(total, branchId, departId, groupId, itemCodes, strt_date.Value.Date, end_date.Value, inperoid.Checked, customerId, d_cust.Checked, all_stocks.Checked, unitsDetails.Checked).Tables[0];
            // Net value is the total plus additions minus discounts, rounded to two places: 1000 +
            // 15.5 - 40.25 gives 975.25.
            netval.Text = Math.Round(double.Parse(i_tot.Text.ToString()) + adds - discounts, 2).ToString();
            adds_txt.Text = Math.Round(adds, 2).ToString();
            sub_txt.Text = Math.Round(discounts, 2).ToString();
            hostingCost.Text = Math.Round(hosting, 2).ToString();
        }

        private void search_custs_Enter(object sender, EventArgs e)
        {
            // Only the placeholder is cleared, so text the user already typed survives leaving and
            // re-entering the box.
            if (search_custs.Text.ToString() == srch)
            {
                search_custs.ForeColor = Color.Black;
                search_custs.ResetText();
            }
        }

        private void search_custs_TextChanged(object sender, EventArgs e)
        {
            // Searching only while the box has focus keeps text set from code, such as the
            // placeholder, from running a customer lookup.
            if (search_custs.Focused)
            {
                customers custData = new customers();
                DataSet result = custData.Searchcustomers(search_custs.Text.ToString(), true);
                // Rebinding replaces the customer list with the matches, and custid then follows
                // whatever selection custname_SelectedIndexChanged reports.
                custname.DataSource = result.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                // With no matches the leftover text is cleared so no stale customer name is shown.
                if (custname.Items.Count == 0) custname.ResetText();
            }
        }

        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // If the text doesn't parse, custid becomes 0, which the report methods treat as
                // "no customer chosen". If SelectedValue is null, the exception is swallowed and
                // custid stays 0.
                custid = 0;
                int.TryParse(custname.SelectedValue.ToString(), out custid);
            }
            catch
            {
            }
        }

        private void d_cust_CheckedChanged(object sender, EventArgs e)
        {
            // Three states: checked enables the customer search and list, unchecked disables and
            // clears them, and the indeterminate state disables them and shows a fixed label in
            // place of a customer name.
            if (d_cust.CheckState == CheckState.Checked)
            {
                search_custs.Enabled = true;
                custname.Enabled = true;
                custname.ResetText();
            }
            else if (d_cust.CheckState == CheckState.Unchecked)
            {
                search_custs.Enabled = false;
                custname.Enabled = false;
                custname.ResetText();
            }
            else
            {
                search_custs.Enabled = false;
                custname.Enabled = false;
                custname.Text = "مبيعات نقدية";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Setting the box to unchecked runs its handler, which disables and clears the
            // customer controls before the unsold-items list is shown.
            d_cust.CheckState = CheckState.Unchecked;
            i_earn.ResetText();
            i_tot.ResetText();
            adds_txt.ResetText();
            normalizeDates();
            salesRetrunstatics statics = new salesRetrunstatics();
            Purchasing_Qs_GV.DataSource = statics.GetUNSaleItems(strt_date.Value.Date, end_date.Value, inperoid.Checked).Tables[0];
        }

        private void totals_panel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // branch and branchid update each other by index; setting an index that is already
            // selected raises no event, so the pair settles after one round.
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
        }

        private void print_report_Click(object sender, EventArgs e)
        {
            if (d_cust.CheckState == CheckState.Checked && custid == 0)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
                return;
            }

            normalizeDates();

            int departId = 0;
            int groupId = 0;
            string itemCodes = "";
            // Report header lines are appended in order, each ending with a newline: the branch
            // name when the branch box is visible, a picked-items marker, the department name,
            // then the group name. With a visible branch and department-with-group mode it reads
            // branch, department and group on three lines.
            string header = "";
            if (branch.Visible)
            {
                header += branch.Text;
                header += "\n";
            }

            if ((cDepart.Checked || mixed_departs_groups.Checked) && gdepartid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار قسم أولاُ");
                gdepart.Focus();
                return;
            }
            if ((cgroup.Checked || mixed_departs_groups.Checked) && gGroupID.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار مجموعة أولاُ");
                gGroup.Focus();
                return;
            }

            if (all_items.Checked)
            {
                departId = 0;
                groupId = 0;
            }
            else if (radioButton1.Checked)
            {
                if (dataGridView1.Rows.Count == 0)
                {
                    MessageBox.Show("يرجى اختيار الاصناف أولاُ");
                    return;
                }
                for (int row = 0; row < dataGridView1.Rows.Count; row++)
                {
                    itemCodes = itemCodes + dataGridView1.Rows[row].Cells[0].Value.ToString() + ",";
                }
                itemCodes = itemCodes.Remove(itemCodes.Length - 1);
                header += "اصناف محددة";
                header += "\n";
            }
            if (cDepart.Checked || mixed_departs_groups.Checked)
            {
                int.TryParse(gdepartid.Text, out departId);
                header += gdepart.Text;
                header += "\n";
            }
            if (cgroup.Checked || mixed_departs_groups.Checked)
            {
                int.TryParse(gGroupID.Text, out groupId);
                header += gGroup.Text;
                header += "\n";
            }

            int customerId = 0;
            if (d_cust.CheckState == CheckState.Checked)
            {
                customerId = custid;
            }
            int branchId = 0;
            int.TryParse(branchid.Text.ToString(), out branchId);

            salesRetrunstatics statics = new salesRetrunstatics();
            // Unlike the show button, printing does not compute the totals first and passes no
            // total to the report.
            statics.printSaleStatic(header, branchId, departId, groupId, itemCodes, strt_date.Value.Date, end_date.Value, inperoid.Checked, customerId, d_cust.Checked, all_stocks.Checked, unitsDetails.Checked);
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {
        }

        private void all_items_CheckedChanged(object sender, EventArgs e)
        {
            // Radio handlers fire for both the button being cleared and the one being set, so each
            // acts only when its own button becomes checked.
            if (all_items.Checked)
            {
                gdepart.Visible = false;
                gGroup.Visible = false;
                itemslist.Visible = false;
                addItemtokitchen.Visible = false;
                dataGridView1.Visible = false;
            }
        }

        private void cDepart_CheckedChanged(object sender, EventArgs e)
        {
            if (cDepart.Checked)
            {
                gGroup.Visible = false;
                gdepart.Visible = true;
                itemslist.Visible = false;
                addItemtokitchen.Visible = false;
                dataGridView1.Visible = false;
            }
        }

        private void cgroup_CheckedChanged(object sender, EventArgs e)
        {
            if (cgroup.Checked)
            {
                // The department list is needed to pick a group only when groups belong to
                // departments, since then choosing a department is what loads that department's
                // groups.
                gdepart.Visible = !Versions.ProgramVersion.groups_Separated_from_Departs;
                gGroup.Visible = true;
                itemslist.Visible = false;
                addItemtokitchen.Visible = false;
                dataGridView1.Visible = false;
            }
        }

        private void gdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            gdepartid.SelectedIndex = gdepart.SelectedIndex;
        }

        private void gdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            gdepart.SelectedIndex = gdepartid.SelectedIndex;
            if (gdepartid.SelectedIndex != -1)
            {
                // When groups belong to departments, choosing a department reloads the group list
                // for it; otherwise it loads the item list straight away through bindgroup.
                int departId = int.Parse(gdepartid.Text.ToString());
                if (!Versions.ProgramVersion.groups_Separated_from_Departs) getgroups(departId); else bindgroup();
            }
        }

        private void getgroups(int departId)
        {
            // Both lists are cleared and refilled together so index i names the same group in
            // gGroup and gGroupID; clearing also drops any earlier group choice.
            gGroup.Items.Clear();
            gGroupID.Items.Clear();
            groups groupData = new groups();
            group[] allGroups = groupData.GetDepartAllGroups(departId);
            foreach (group grp in allGroups)
            {
                gGroup.Items.Add(grp.groupname);
                gGroupID.Items.Add(grp.groupcode);
            }
        }

        private void gGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            gGroupID.SelectedIndex = gGroup.SelectedIndex;
        }

        private void gGroupID_SelectedIndexChanged(object sender, EventArgs e)
        {
            gGroup.SelectedIndex = gGroupID.SelectedIndex;
            if (gGroupID.SelectedIndex != -1)
            {
                bindgroup();
            }
        }

        private void bindgroup()
        {
            items itemData = new items();
            int groupId = 0;
            // In department-only mode the group id stays 0 even if a group is still selected, and
            // the department id is passed only when groups are separate from departments.
            if (!cDepart.Checked) int.TryParse(gGroupID.Text.ToString(), out groupId);
            int departId = 0;
            if (Versions.ProgramVersion.groups_Separated_from_Departs) int.TryParse(gdepartid.Text.ToString(), out departId);
            item[] groupItems;
            // The cashier system looks items up by group alone; other setups filter by both group
            // and department.
            if (Versions.ProgramVersion.Cashier_System) groupItems = itemData.GetGroupCahierItems(groupId); else groupItems = itemData.GetGroupAllItems(groupId, departId);
            idlist.Items.Clear();
            itemslist.Items.Clear();
            for (int i = 0; i < groupItems.Length; i++)
            {
                idlist.Items.Add(groupItems[i].itemcode);
                itemslist.Items.Add(groupItems[i].itemname);
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                gdepart.Visible = true;
                gGroup.Visible = true;
                itemslist.Visible = true;
                addItemtokitchen.Visible = true;
                dataGridView1.Visible = true;
            }
        }

        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the name list drives the hidden code list, so idlist.Text holds the code of the
            // chosen item.
            idlist.SelectedIndex = itemslist.SelectedIndex;
        }

        private void addItemtokitchen_Click(object sender, EventArgs e)
        {
            // An item is added only once it is chosen and not already listed; the new row stores
            // the code in the hidden first column and the name in the second.
            if (idlist.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار صنف اولاً");
                itemslist.Focus();
            }
            else if (added())
            {
                MessageBox.Show("هذا الصنف مضاف الى التقرير بالفعل");
            }
            else
            {
                int rowIndex = dataGridView1.Rows.Count;
                dataGridView1.Rows.Add();
                dataGridView1.Rows[rowIndex].Cells[0].Value = idlist.Text;
                dataGridView1.Rows[rowIndex].Cells[1].Value = itemslist.Text;
            }
        }

        private bool added()
        {
            for (int row = 0; row < dataGridView1.Rows.Count; row++)
            {
                // Duplicates are found by comparing each row's stored code text with the chosen
                // code.
                if (dataGridView1.Rows[row].Cells[0].Value.ToString() == idlist.Text)
                {
                    return true;
                }
            }
            return false;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header row and column 2 is the delete button column; only clicks on a
            // data row's button ask to remove that item.
            if (e.RowIndex != -1 && e.ColumnIndex == 2)
            {
                DialogResult answer = MessageBox.Show("هل تريد حذف الصـنـف من التقرير", "حذف الصنف من التقرير", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    dataGridView1.Rows.RemoveAt(e.RowIndex);
                }
            }
        }

        private void mixed_departs_groups_CheckedChanged(object sender, EventArgs e)
        {
            if (mixed_departs_groups.Checked)
            {
                // Department-with-group mode shows both lists and hides the item picker, as its
                // report filters on both ids rather than on listed items.
                gdepart.Visible = true;
                gGroup.Visible = true;
                itemslist.Visible = false;
                addItemtokitchen.Visible = false;
                dataGridView1.Visible = false;
            }
        }
    }
}
