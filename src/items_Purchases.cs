/*
 * Builds and prints item purchase statistics, filtered by branch, supplier, date range and an item
 * scope (all items, a department, a group, a department with a group, or a hand-picked list of
 * items). Each visible name list is paired with a hidden list of ids at the same indexes, and the
 * SelectedIndexChanged handlers copy the index from one to the other. The show and print handlers
 * read the ids from the hidden lists' Text and pass them to purchases_statics. Load must fill the
 * lists before any of this works.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class items_Purchases : Form
    {
        /// <summary>
        /// Hint text shown in the supplier search box. It must equal the text set on search_custs
        /// at design time, because the Enter handler clears the box only when the two match.
        /// </summary>
        String srch = "ابحث فى الموردين من هنا";       
        /// <summary>
        /// Hides or renames grid columns and filter controls once, using the program-wide
        /// Sale_Stock and Versions.ProgramVersion flags.
        /// </summary>
        public items_Purchases() {
            InitializeComponent();
            if (Sale_Stock.NO_Control_Items)
                Purchasing_Qs_GV.Columns["expiredate_col"].Visible = false;
            else
                this.Purchasing_Qs_GV.Columns["expiredate_col"].HeaderText = Sale_Stock.Control_string;

            if (Versions.ProgramVersion.CarsSystem)
                this.unit_col.HeaderText = Sale_Stock.unit_string;

            if (Sale_Stock.NoUnits)
                Purchasing_Qs_GV.Columns["unit_col"].Visible = false;

            if (!Versions.ProgramVersion.groups_Separated_from_Departs) mixed_departs_groups.Visible = false;

            // With fewer than two branches, the branch picker and its label are hidden. The branch
            // list still gets filled in Load, so the hidden branchid keeps index 0 and a branch id
            // of 0 reaches the queries.
            if (Versions.ProgramVersion.Branchs < 2)
            {
                branch.Visible = false;
                label7.Visible = false;
            }
            if (!Versions.ProgramVersion.units_system) unitsDetails.Visible = false;
        }

        /// <summary>
        /// Fills every picker in a fixed order: branches, departments, groups when they are
        /// separate from departments, then suppliers. It then puts the checkboxes into their
        /// unchecked state.
        /// </summary>
        private void items_statics_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            barnchs branchs = new barnchs();
            // Index 0 of both branch lists is a synthetic "all branches" entry with id "0".
            // Selecting it therefore sends branch id 0 to the statistics calls.
            branch.Items.Add("كـل الفـروع");
            branchid.Items.Add("0");
            Branch[] br = branchs.GetAllBranchs();
            {
                foreach (Branch n in br)
                {
                    branch.Items.Add(n.Branchtname);
                    branchid.Items.Add(n.Branchid);
                }
            }
            branch.SelectedIndex = 0;

            customers custs = new customers();
            departs dep = new departs();
            Department[] dpse = dep.GetAllDeparts();
            gdepart.Items.Clear();
            gdepartid.Items.Clear();
            foreach (Department d in dpse) {
                gdepart.Items.Add(d.departname);
                gdepartid.Items.Add(d.departid);
            }

            // When groups do not depend on a department, all groups are loaded now with department
            // 0. Otherwise they are loaded later, when a department is chosen.
            if (Versions.ProgramVersion.groups_Separated_from_Departs) getGroups(0);

            suppliers sup = new suppliers();
            foreach (supplier n in sup.GetAllsuppliers()) {
                this.supp_name.Items.Add(n.suppname);
                this.supp_id.Items.Add(n.suppid);
            }

            // CheckedChanged fires only when the value changes. Setting true and then false forces
            // the handler to run on the designer's unchecked default, so the supplier search and
            // supplier list start disabled.
            d_supp.Checked = true;
            d_supp.Checked = false;

            // Same toggle for the period checkbox, so the two date pickers start disabled.
            inperoid.Checked = true;
            inperoid.Checked = false;

            if (Versions.ProgramVersion.CarsSystem) {
                this.unitsDetails.Checked = true;
                this.unitsDetails.Visible = false;
            }
        }

        /// <summary>
        /// Centres the title, the filter panel and the totals panel horizontally. For example, a
        /// 1235-wide form and a 340-wide title give title.Left = 447. The totals panel is also
        /// pinned 80 pixels above the form's bottom edge, and Invalidate repaints the full-form
        /// gradient at the new size.
        /// </summary>
        private void items_statics_Resize(object sender, EventArgs e)
        { title.Left = (this.Width - title.Width) / 2; mii.Left = (this.Width - mii.Width) / 2; totals_panel.Left = (this.Width - totals_panel.Width) / 2; totals_panel.Top = this.Height - 80; this.Invalidate(); }

        /// <summary>
        /// Fills the client area with a vertical three-colour blend taken from Sale_Stock. The
        /// brush runs from the bottom edge (position 0) to the top (position 1), and the middle
        /// stop is placed at p.
        /// </summary>
        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float p = 0;
                float a = 0;
                LinearGradientBrush b = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] {Sale_Stock.color1_reports, Sale_Stock.color2_reports,Sale_Stock.color3_reports};                
                cb.Positions = new float[3] { 0, p, 1 };
                b.InterpolationColors = cb;
                e.Graphics.FillRectangle(b, this.ClientRectangle);             
                b.Dispose();
                p += a;
                if (p > 1 | p < 0)  a = -a;
            }
            catch { }
        }

        private void clos_Click(object sender, EventArgs e)
        { Close(); }

        /// <summary>
        /// The date pickers are editable only while the period filter is on. Their values are still
        /// normalised and sent to the queries, together with inperoid.Checked.
        /// </summary>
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
        /// Runs the statistics. It validates the filters, normalises the dates, gathers the ids,
        /// then fills the grid and the four totals boxes.
        /// </summary>
        private void showaccs_Click(object sender, EventArgs e)
        {
            if (d_supp.CheckState == CheckState.Checked)
            {
                if (supp_name.SelectedIndex == -1)
                {
                    supp_name.Focus();
                    MessageBox.Show("يرجى تحديد مورد أولاً");
                    return;
                }
            }

            // Swaps reversed dates so the start is never after the end. The swap is written back
            // to the pickers.
            if (strt_date.Value > end_date.Value)
            {
                DateTime x = end_date.Value; end_date.Value = strt_date.Value; strt_date.Value = x;
            }
            strt_date.Value = strt_date.Value.Date;
            // Widens the end to the last second of its day. An end picked at 14:30 becomes
            // 23:59:59 of the same day, so purchases made on the end date are included.
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            int ldep = 0, lgroup=0;            
            String depids = "";
            // The department-with-group mode needs both a department and a group, so it is checked
            // in both of these guards.
            if (cDepart.Checked || mixed_departs_groups.Checked) {
                if (gdepartid.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار قسم أولاُ");
                    gdepart.Focus();
                    return;
                }
            }
            if (cgroup.Checked || mixed_departs_groups.Checked)
            {
                if (gGroupID.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار مجموعة أولاُ");
                    gGroup.Focus();
                    return;
                }
            }

            if (all_items.Checked)
            {
                ldep = 0;
                lgroup = 0;
            }
            else if (radioButton1.Checked)
            {
                if (dataGridView1.Rows.Count == 0)
                {
                    MessageBox.Show("يرجى اختيار الاصناف أولاُ");
                    return;
                }
                // In specific-items mode, depids gets the item codes from the hidden first column
                // of the chosen-items grid. Codes 12 and 40 give "12,40," and the trailing comma
                // is then removed, leaving "12,40". The Rows.Count check above ensures the string
                // is never empty when Remove runs.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    depids = depids + dataGridView1.Rows[i].Cells[0].Value.ToString() + ",";
                }
                depids = depids.Remove(depids.Length - 1);
            }
            // All the scope options are in one radio group, so only one mode is active at a time.
            // ldep and lgroup stay 0 unless a department or group mode set them. A Text that does
            // not parse also leaves 0.
            if (cDepart.Checked || mixed_departs_groups.Checked) int.TryParse(this.gdepartid.Text.ToString(), out ldep);                
            if (cgroup.Checked || mixed_departs_groups.Checked) int.TryParse(this.gGroupID.Text.ToString(), out lgroup);

            int spid = 0;
            // The supplier id stays 0 unless the supplier filter is ticked. d_supp.Checked is also
            // passed, so the callee can tell "no filter" apart from a parsed id.
            if (d_supp.CheckState == CheckState.Checked)
            {
                int.TryParse(supp_id.Text.ToString(), out spid);               
            }

            int bid = 0; int.TryParse(this.branchid.Text.ToString(), out bid);
            purchases_statics stat = new purchases_statics();
            double totalextra = 0, totalsub = 0;
            // The grand total is computed first, and the added and deducted amounts come back
            // through the out parameters. The total is then handed to GetpurchaseStatic for the
            // row query.
            double datetot = stat.GetpurchaseStaticSum(bid, ldep, lgroup, depids, strt_date.Value.Date, end_date.Value, inperoid.Checked, spid, d_supp.Checked, out totalextra, out totalsub);
            i_tot.Text = datetot.ToString();
            Purchasing_Qs_GV.DataSource = stat.GetpurchaseStatic(datetot, bid, ldep, lgroup, depids, strt_date.Value.Date, end_date.Value, inperoid.Checked, spid, d_supp.Checked, all_stocks.Checked, unitsDetails.Checked).Tables[0];
            // The net value is total + additions - deductions, rounded to 2 places. For example,
            // 100 + 5 - 2 gives 103. The total is read back from i_tot's text, which was just
            // written from datetot.
            netval.Text = (Math.Round(double.Parse(i_tot.Text.ToString()) + totalextra - totalsub, 2)).ToString();
            adds_txt.Text = Math.Round(totalextra, 2).ToString();
            sub_txt.Text = Math.Round(totalsub, 2).ToString();
        }

        private void search_custs_Enter(object sender, EventArgs e)
        {
            if (search_custs.Text.ToString() == srch)
            {
                search_custs.ForeColor = Color.Black;
                search_custs.ResetText();
            }
        }

        /// <summary>
        /// Switches the grid to items with no dealings in the normalised date range. The supplier
        /// filter is turned off first, and the total and additions boxes are cleared.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            d_supp.CheckState = CheckState.Unchecked; i_tot.ResetText();
            adds_txt.ResetText();

            if (strt_date.Value > end_date.Value)
            {
                DateTime x = end_date.Value; end_date.Value = strt_date.Value; strt_date.Value = x;
            }
            strt_date.Value = strt_date.Value.Date; end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
                
            purchases_statics stat = new purchases_statics();
            // This query takes only the dates and the period flag. Branch, item scope and supplier
            // do not affect it.
            Purchasing_Qs_GV.DataSource = stat.GetUNpurchaseItems(strt_date.Value.Date, end_date.Value,inperoid.Checked).Tables[0];
        }

        private void totals_panel_Paint(object sender, PaintEventArgs e) { }

        /// <summary>
        /// The visible and hidden branch lists mirror each other. The echo back into this handler
        /// stops there, because assigning the same index does not change it.
        /// </summary>
        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        { branchid.SelectedIndex = branch.SelectedIndex; }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        { branch.SelectedIndex = branchid.SelectedIndex; }

        /// <summary>
        /// Prints the same statistics that showaccs builds. The validation and id gathering match
        /// that handler, except that it also builds a heading for the report.
        /// </summary>
        private void print_report_Click(object sender, EventArgs e)
        {
            if (d_supp.CheckState == CheckState.Checked)
            {
                if (supp_name.SelectedIndex == -1)
                {
                    supp_name.Focus();
                    MessageBox.Show("يرجى تحديد مورد أولاً");
                    return;
                }
            }
            if (strt_date.Value > end_date.Value)
            {
                DateTime x = end_date.Value; end_date.Value = strt_date.Value; strt_date.Value = x;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            // The heading gets one line per active filter: the branch name (only when the branch
            // picker is shown), then "specific items", the department name or the group name,
            // depending on the mode. Each line ends with a newline.
            String cust_name_str = ""; if (branch.Visible) { cust_name_str += branch.Text; cust_name_str += "\n"; }
            int ldep = 0, lgroup = 0;
            String depids = "";
            if (cDepart.Checked || mixed_departs_groups.Checked)
            {
                if (gdepartid.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار قسم أولاُ");
                    gdepart.Focus();
                    return;
                }
            }
            if (cgroup.Checked || mixed_departs_groups.Checked)
            {
                if (gGroupID.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار مجموعة أولاُ");
                    gGroup.Focus();
                    return;
                }
            }

            if (all_items.Checked)
            {
                ldep = 0;
                lgroup = 0;
            }
            else if (radioButton1.Checked)
            {
                if (dataGridView1.Rows.Count == 0)
                {
                    MessageBox.Show("يرجى اختيار الاصناف أولاُ");
                    return;
                }
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    depids = depids + dataGridView1.Rows[i].Cells[0].Value.ToString() + ",";
                }
                depids = depids.Remove(depids.Length - 1);
                cust_name_str += "اصناف محددة" ;
                cust_name_str += "\n";
            }
            if (cDepart.Checked || mixed_departs_groups.Checked)
            {
                int.TryParse(this.gdepartid.Text.ToString(), out ldep);
                cust_name_str += gdepart.Text; cust_name_str += "\n";
            }
            if (cgroup.Checked || mixed_departs_groups.Checked)
            {
                int.TryParse(this.gGroupID.Text.ToString(), out lgroup);
                cust_name_str += gGroup.Text; cust_name_str += "\n";
            }

            int spid = 0;
            if (d_supp.CheckState == CheckState.Checked)
            {
                int.TryParse(supp_id.Text.ToString(), out spid);
            }

            int bid = 0; int.TryParse(this.branchid.Text.ToString(), out bid);
            purchases_statics stat = new purchases_statics();
            stat.printpurchaseStatic(cust_name_str, bid, ldep, lgroup, depids, strt_date.Value.Date, end_date.Value, inperoid.Checked, spid, d_supp.Checked, all_stocks.Checked, unitsDetails.Checked);
        }

        private void groupBox3_Enter(object sender, EventArgs e) { }

        /// <summary>
        /// Each scope radio handler acts only on the button that became checked. It sets which
        /// pickers and the chosen-items grid are visible for that mode.
        /// </summary>
        private void all_items_CheckedChanged(object sender, EventArgs e)
        {
            if (all_items.Checked) {
                this.gdepart.Visible = false;
                this.gGroup.Visible = false;
                this.itemslist.Visible = false;
                this.addItemtokitchen.Visible = false;
                this.dataGridView1.Visible = false;
            }
        }

        private void cDepart_CheckedChanged(object sender, EventArgs e)
        {
            if (cDepart.Checked) {
                this.gGroup.Visible = false;
                this.gdepart.Visible = true;                
                this.itemslist.Visible = false;
                this.addItemtokitchen.Visible = false;
                this.dataGridView1.Visible = false;
            }
        }

        /// <summary>
        /// When groups belong to departments, the department picker must also be shown. Groups are
        /// only loaded after a department is picked.
        /// </summary>
        private void cgroup_CheckedChanged(object sender, EventArgs e)
        {
            if (cgroup.Checked) {
                if (!Versions.ProgramVersion.groups_Separated_from_Departs) this.gdepart.Visible = true;
                else this.gdepart.Visible = false;
                this.gGroup.Visible = true;
                this.itemslist.Visible = false;
                this.addItemtokitchen.Visible = false;
                this.dataGridView1.Visible = false;
            }
        }

        private void gdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gdepartid.SelectedIndex = this.gdepart.SelectedIndex;
        }

        /// <summary>
        /// Once a department is picked, it loads that department's groups when groups depend on
        /// departments. Otherwise it loads the department's items directly through bindgroup.
        /// </summary>
        private void gdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gdepart.SelectedIndex = this.gdepartid.SelectedIndex;
            if (this.gdepartid.SelectedIndex != -1)
            {
                // int.Parse is reached only when an index is selected. The id list is filled with
                // department ids in Load.
                int deptid = int.Parse(this.gdepartid.Text.ToString());
                if (!Versions.ProgramVersion.groups_Separated_from_Departs)
                    getGroups(deptid);
                else bindgroup();
            }
        }

        /// <summary>
        /// Replaces both group lists with the groups of department g, where 0 is used for all
        /// groups. Names and codes are added in the same loop, which keeps their indexes aligned
        /// for the mirroring handlers.
        /// </summary>
        private void getGroups(int g)
        {
            this.gGroup.Items.Clear();
            this.gGroupID.Items.Clear();

            groups groups = new groups();
            group[] gro = groups.GetDepartAllGroups(g);

            foreach (group gr in gro)
            {
                this.gGroup.Items.Add(gr.groupname);
                this.gGroupID.Items.Add(gr.groupcode);
            }
        }

        private void gGroup_SelectedIndexChanged(object sender, EventArgs e)
        { this.gGroupID.SelectedIndex = this.gGroup.SelectedIndex; }

        /// <summary>
        /// Mirrors the group index, then reloads the item pickers for the chosen group.
        /// </summary>
        private void gGroupID_SelectedIndexChanged(object sender, EventArgs e)
        {            
            this.gGroup.SelectedIndex = this.gGroupID.SelectedIndex;
            if (this.gGroupID.SelectedIndex != -1)
            {
                bindgroup();
            }
        }

        /// <summary>
        /// Reloads the item pickers for the current scope. The group id is used unless the
        /// department mode is on, which gives 0. The department id is sent only when groups are
        /// separate from departments; otherwise the group alone decides, with department 0.
        /// </summary>
        private void bindgroup()
        {
            items its = new items();
            int groupid = 0;
            if (!cDepart.Checked) int.TryParse(this.gGroupID.Text.ToString(), out groupid);
            
            int depid = 0;
            if(Versions.ProgramVersion.groups_Separated_from_Departs)
                int.TryParse(this.gdepartid.Text.ToString(), out depid);

            item[] its_group = its.GetGroupAllItems(groupid, depid);
            this.idlist.Items.Clear();
            this.itemslist.Items.Clear();
            // Codes and names are added in one pass, so idlist index i is always the code of the
            // item at itemslist index i.
            for (int i = 0; i < its_group.Length; i++)
            {
                this.idlist.Items.Add(its_group[i].itemcode);
                this.itemslist.Items.Add(its_group[i].itemname);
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
            this.idlist.SelectedIndex = this.itemslist.SelectedIndex;
        }

        /// <summary>
        /// Adds the picked item to the report list once. The code goes into column 0 (hidden) and
        /// the name into column 1. The show and print handlers read column 0.
        /// </summary>
        private void addItemtokitchen_Click(object sender, EventArgs e)
        {
            if (this.idlist.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار صنف اولاً");
                this.itemslist.Focus();
                return;
            }
            if (added())
            {
                MessageBox.Show("هذا الصنف مضاف الى التقرير بالفعل");
            }
            else
            {
                // The row count is read before Rows.Add, so it is the index of the row being
                // added. This works because user-added rows are disabled and the grid has no
                // placeholder row.
                int c = dataGridView1.Rows.Count;
                dataGridView1.Rows.Add();
                this.dataGridView1.Rows[c].Cells[0].Value = this.idlist.Text;                
                this.dataGridView1.Rows[c].Cells[1].Value = this.itemslist.Text;                
            }
        }

        /// <summary>
        /// Returns true when the picked item's code is already in column 0 of the chosen list. This
        /// comparison is the only check that stops duplicates.
        /// </summary>
        private Boolean added()
        {
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Cells[0].Value.ToString() == this.idlist.Text)
                {
                    return true;
                }
            }
            return false;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. Column 2 is the delete button column. Clicks anywhere
            // else do nothing.
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 2)
                {
                    DialogResult dr = MessageBox.Show("هل تريد حذف الصـنـف من التقرير", "حذف الصنف من التقرير", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes) { dataGridView1.Rows.RemoveAt(e.RowIndex); }
                }
            }
        }

        private void title_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Ticking the supplier filter enables the search box and the supplier list and clears the
        /// typed text. Unticking sets the index to -1, which the mirroring handler copies to
        /// supp_id, so no stale supplier id remains.
        /// </summary>
        private void d_supp_CheckedChanged(object sender, EventArgs e)
        {
            if (d_supp.CheckState == CheckState.Checked) {
                search_custs.Enabled = true;supp_name.Enabled = true;supp_name.ResetText();
            }
            else { search_custs.Enabled = false;supp_name.Enabled = false;supp_name.SelectedIndex = -1; }
        }

        /// <summary>
        /// Refills both supplier lists from the search results only while the box has focus, so
        /// programmatic text changes made elsewhere do not trigger a search. Both lists are cleared
        /// and refilled together to keep their indexes paired. The visible text is reset because
        /// the old selection no longer applies.
        /// </summary>
        private void search_custs_TextChanged_1(object sender, EventArgs e)
        {
            if (search_custs.Focused)
            {
                this.supp_name.Items.Clear();this.supp_id.Items.Clear();                
                suppliers cs = new suppliers();
                foreach (supplier n in cs.Searchsuppliers(search_custs.Text.ToString(), true))
                {
                    this.supp_name.Items.Add(n.suppname);this.supp_id.Items.Add(n.suppid);
                }
                supp_name.ResetText();
            }
        }
        private void supp_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            supp_id.SelectedIndex = supp_name.SelectedIndex;
        }

        private void supp_id_SelectedIndexChanged(object sender, EventArgs e)
        { supp_name.SelectedIndex = supp_id.SelectedIndex; }

        /// <summary>
        /// On first entry the grey hint text is removed and the text turns black. Text the user
        /// typed is left alone because it no longer matches srch.
        /// </summary>
        private void search_custs_Enter_1(object sender, EventArgs e)
        {
            if (search_custs.Text.ToString() == srch)
            {
                search_custs.ForeColor = Color.Black;
                search_custs.ResetText();
            }
        }

        /// <summary>
        /// Shows the department and group pickers together, because the show and print handlers
        /// require both in this mode. The hand-picked item controls are hidden.
        /// </summary>
        private void mixed_departs_groups_CheckedChanged(object sender, EventArgs e)
        {
            if (mixed_departs_groups.Checked)
            {
                gdepart.Visible = true;
                gGroup.Visible = true;
                itemslist.Visible = false;
                addItemtokitchen.Visible = false;
                dataGridView1.Visible = false;
            }
        }
    }
}
