/*
 * Sales statistics form for items. The user picks a branch, an optional date range, an optional
 * customer and an item scope: all items, one department, one group, department plus group, or a
 * hand-picked list. showaccs_Click passes these filters to statics to fill Purchasing_Qs_GV and
 * the totals boxes, and print_report_Click sends the same filters plus a caption to
 * printSaleStatic. Several combo boxes come in pairs, a visible name list and a hidden id list in
 * the same order, and each pair mirrors its SelectedIndex so the id text matches the chosen name.
 * The constructor hides or relabels controls by Sale_Stock and Versions.ProgramVersion flags, the
 * Load handler fills the lists, and custid is shared state written by custname and read by both
 * report buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace Sales_Stocks 
{
    public partial class items_statics : Form
    {
        /// <summary>
        /// Id of the customer picked in custname. It stays 0 when nothing is picked, and both
        /// report buttons refuse to run with 0 while d_cust is Checked.
        /// </summary>
        int custid = 0;
        /// <summary>
        /// Placeholder that the designer puts into search_custs. search_custs_Enter compares
        /// against it so the box is cleared only while it still shows the placeholder.
        /// </summary>
        String srch = "ابحث فى العملاء من هنا";
        /// <summary>
        /// InitializeComponent must run first because every later step changes designer-built
        /// controls. The rest only hides or relabels controls by feature flags and loads no data.
        /// </summary>
        public items_statics() 
        {
            InitializeComponent();
            // With item control off the expiry column is hidden; otherwise its header takes its
            // text from Sale_Stock.Control_string.
            if (Sale_Stock.NO_Control_Items)
            {
                Purchasing_Qs_GV.Columns["expiredate_col"].Visible = false;
            }
            else
            {
                Purchasing_Qs_GV.Columns["expiredate_col"].HeaderText = Sale_Stock.Control_string;
            }
            if (Versions.ProgramVersion.CarsSystem)unit_col.HeaderText = Sale_Stock.unit_string;
            if (Sale_Stock.NoUnits)
            {
                Purchasing_Qs_GV.Columns["unit_col"].Visible = false;
            }
            if (!Versions.ProgramVersion.CustSystem)
            {
                // Without the customer feature the filter panel is narrowed by 485 pixels, and the
                // Resize handler recenters it using the new width.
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
            // The branch picker is hidden when fewer than two branches are set. branchid still
            // sits at index 0 from Load, so both reports get branch id 0.
            if (Versions.ProgramVersion.Branchs < 2)
            {
                branch.Visible = false;
                label7.Visible = false;
            }
            if (!Versions.ProgramVersion.units_system)unitsDetails.Visible = false;
        }
        /// <summary>
        /// Fills the branch, department, group and customer lists, then toggles check boxes so
        /// their handlers set the enabled state of the dependent controls.
        /// </summary>
        private void items_statics_Load(object sender, EventArgs e)
        {
            // The profit note stays visible only when the customer feature or the market cash mode
            // is on.
            if (!Versions.ProgramVersion.CustSystem && !Versions.ProgramVersion.MarketCashInsteadOfCashier) note_label.Visible = false;
            WindowState = FormWindowState.Maximized;
            barnchs brn = new barnchs();
            // Index 0 of both branch lists is the all-branches entry with id "0". This keeps
            // branch and branchid aligned index for index with the loop below.
            branch.Items.Add("كـل الفـروع");
            branchid.Items.Add("0");
            Branch[] brns = brn.GetAllBranchs();
            foreach (Branch b in brns)
            {
                branch.Items.Add(b.Branchtname);
                branchid.Items.Add(b.Branchid);
            }
            // Setting the index fires branch_SelectedIndexChanged, which selects the matching id
            // in branchid.
            branch.SelectedIndex = 0;
            customers cusrs = new customers();
            departs dps = new departs();
            Department[] deps = dps.GetAllDeparts();
            // gdepart and gdepartid are cleared and filled in the same order, so one index names
            // the same department in both.
            gdepart.Items.Clear();
            gdepartid.Items.Clear();
            foreach (Department d in deps)
            {
                gdepart.Items.Add(d.departname);
                gdepartid.Items.Add(d.departid);
            }
            // When groups are separate from departments, groups are loaded once here with argument
            // 0. Otherwise they are loaded per department in gdepartid_SelectedIndexChanged.
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
            getgroups(0);
            DataSet ds2 = cusrs.GetAllcustomers();
            custname.DataSource = ds2.Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            // Clears the selection made by binding the data source, so no customer is preselected.
            custname.SelectedIndex = -1;
            // Both boxes start unchecked, so setting each one true and then false forces its
            // change handler to run. This disables the date pickers and the customer controls.
            inperoid.Checked = true;
            inperoid.Checked = false;
            d_cust.Checked = true;
            d_cust.Checked = false;
            // In the cars edition unit details are always requested, and the box is hidden so the
            // user cannot turn them off.
            if (Versions.ProgramVersion.CarsSystem) {
                unitsDetails.Checked = true;
                unitsDetails.Visible = false;
            }
        }
        /// <summary>
        /// Recenters the title, filter panel and totals panel horizontally and pins the totals
        /// panel 110 pixels above the bottom edge. Invalidate repaints the gradient for the new
        /// size.
        /// </summary>
        private void items_statics_Resize(object sender, EventArgs e)
        {
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (((this.Width - mii.Width) / 2));
            totals_panel.Left = (this.Width - totals_panel.Width) / 2;
            totals_panel.Top = this.Height - 110;
            this.Invalidate();
        }
        /// <summary>
        /// Fills the client area with a vertical gradient from the three Sale_Stock report colors,
        /// with position 0 at the bottom and 1 at the top. Any exception while painting is
        /// swallowed.
        /// </summary>
        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try{
            float firstcolor = 0;
            float dif = 0;
 
            System.Drawing.Drawing2D.LinearGradientBrush myBrush =
                new System.Drawing.Drawing2D.LinearGradientBrush(
                new Point(0, ClientSize.Height), new Point(0, 0),
                Color.Red, Color.Red);
            System.Drawing.Drawing2D.ColorBlend myBlend = new System.Drawing.Drawing2D.ColorBlend();
            myBlend.Colors = new Color[3] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
            // With firstcolor at 0, the first two colors share position 0, so the visible blend
            // runs from the second color at the bottom to the third at the top.
            myBlend.Positions = new float[3] { 0, firstcolor, 1 };
            myBrush.InterpolationColors = myBlend;

 
            e.Graphics.FillRectangle(myBrush, this.ClientRectangle);
            // The brush is disposed right after use because a new one is created on every paint.
            myBrush.Dispose();
            firstcolor = firstcolor + dif;
            if (firstcolor > 1 || firstcolor < 0)
                dif = -dif;
             	}catch{}
        }
        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Date pickers are enabled only while the period box is checked. The same Checked value is
        /// passed to the statics calls as the in-period flag.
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
        /// Validates the filters, normalises the dates, and builds the item scope and branch id. It
        /// then asks statics for the totals first and the rows second, because GetSaleStatic takes
        /// the total all as an argument.
        /// </summary>
        private void showaccs_Click(object sender, EventArgs e)
        {
            // d_cust is three-state, and only Checked requires a customer. Indeterminate passes
            // this check with cust left at 0.
            if (d_cust.CheckState == CheckState.Checked && custid == 0)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
            }
            else
            {
                // Swaps the dates when they are reversed, so the range always runs from the
                // earlier date to the later one.
                if (strt_date.Value > end_date.Value)
                {
                    DateTime dt = end_date.Value;
                    end_date.Value = strt_date.Value;
                    strt_date.Value = dt;

                }
                // Widens the range to whole days. For example, a start of 10:30 on day 5 and an
                // end of 09:00 on day 7 become day 5 at 00:00:00 through day 7 at 23:59:59.
                strt_date.Value = strt_date.Value.Date; end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
                int supp = 0;
                int dipart = 0;
                String items = "";
                // mixed_departs_groups needs both a department and a group. The department is
                // checked before the group, so only the first missing one is reported.
                if ((cDepart.Checked || mixed_departs_groups.Checked) && gdepartid.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار قسم أولاُ");
                    gdepart.Focus();
                    return;
                }
                else if ((cgroup.Checked || mixed_departs_groups.Checked) && gGroupID.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار مجموعة أولاُ");
                    gGroup.Focus();
                    return;
                }
                else
                {
                    // all_items keeps both ids at 0, and radioButton1 builds items from the picked
                    // list. The department and group steps below fill dipart and supp.
                    if (all_items.Checked)
                    {
                        supp = 0;
                        dipart = 0;
                    }
                    else if (radioButton1.Checked)
                    {
                        if (dataGridView1.Rows.Count == 0)
                        {
                            MessageBox.Show("يرجى اختيار الاصناف أولاُ");
                            return;
                        }
                        else
                        {
                            // Joins the hidden code column of every picked row with commas, then
                            // drops the trailing comma. Codes 12 and 40 give "12,40".
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                items += dataGridView1.Rows[i].Cells[0].Value.ToString() + ",";
                            }

                            items = items.Remove((items.Length - 1));
                        }
                    }
                    // TryParse leaves the id at 0 if the hidden id text is not a number.
                    if (cDepart.Checked || mixed_departs_groups.Checked)
                        Int32.TryParse(gdepartid.Text, out dipart);
                    if (cgroup.Checked || mixed_departs_groups.Checked)
                        Int32.TryParse(gGroupID.Text, out supp);
                    int cust = 0;
                    if (d_cust.CheckState == CheckState.Checked)
                    {
                        cust = custid;
                    }
                    int brnch = 0;
                    // branchid.Text is the id at the chosen branch index, which is "0" for all
                    // branches.
                    Int32.TryParse(branchid.Text.ToString(), out brnch);
                    statics sts = new statics();
                    double earn=0, adds, subs, hosting,all;
                    double cost;
                    // Returns the sales total and fills cost, earn, adds, subs and hosting through
                    // out parameters. That total is then passed into GetSaleStatic.
                    all = sts.GetSaleStaticSum(brnch,dipart, supp,items, strt_date.Value.Date, end_date.Value, inperoid.Checked, cust, d_cust.Checked, out cost, out earn, out adds, out subs, out hosting);
                    i_tot.Text = all.ToString();
                    i_earn.Text = earn.ToString();
                    cost_tot.Text = cost.ToString();
                    Purchasing_Qs_GV.DataSource = sts.GetSaleStatic(all, brnch,dipart, supp, items, strt_date.Value.Date, end_date.Value, inperoid.Checked, cust, d_cust.Checked, all_stocks.Checked, unitsDetails.Checked).Tables[0];
                    // Net value is the total plus additions minus discounts, rounded to 2 places:
                    // 1000 + 15.5 - 40.25 gives 975.25. The total is parsed back from i_tot, which
                    // holds all.ToString().
                    netval.Text = Math.Round((double.Parse(i_tot.Text.ToString()) + adds - subs), 2).ToString();
                    adds_txt.Text = Math.Round(adds, 2).ToString();
                    sub_txt.Text = Math.Round(subs, 2).ToString();
                    hostingCost.Text = Math.Round(hosting, 2).ToString();
                }
            }
        }
        /// <summary>
        /// On entering the box, the placeholder is cleared and the text turns black. Text the user
        /// typed is left alone.
        /// </summary>
        private void search_custs_Enter(object sender, EventArgs e)
        {
            if (search_custs.Text.ToString() == srch)
            {
                search_custs.ForeColor = Color.Black;
                search_custs.ResetText();
            }
        }
        /// <summary>
        /// Reruns the customer search and rebinds custname only while the box has focus, so text
        /// set from code while the box is unfocused runs no query.
        /// </summary>
        private void search_custs_TextChanged(object sender, EventArgs e)
        {
            if (search_custs.Focused)
            {
                customers cusrs = new customers();
                DataSet ds2 = cusrs.Searchcustomers(search_custs.Text.ToString(), true);
                custname.DataSource = ds2.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                if (custname.Items.Count == 0)
                    custname.ResetText();
            }
        }
        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When nothing is selected, SelectedValue is null and the exception is caught,
                // clearing custid.
                Int32.TryParse(custname.SelectedValue.ToString(), out custid);
            }
            catch { custid = 0; }
        }
        /// <summary>
        /// Checked enables customer search and picking, and Unchecked disables them and clears the
        /// text. Indeterminate disables them and shows a fixed label in custname instead of a
        /// customer.
        /// </summary>
        private void d_cust_CheckedChanged(object sender, EventArgs e)
        {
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
                custname.Text="مبيعات نقدية";
            }
        }
        /// <summary>
        /// Resets the customer box and some totals and normalises the dates as showaccs_Click does.
        /// It then fills the grid from GetUNSaleItems using only the dates and the in-period flag;
        /// branch, customer and item scope are not passed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Setting Unchecked runs d_cust_CheckedChanged, which disables the customer controls.
            d_cust.CheckState = CheckState.Unchecked;
            i_earn.ResetText(); 
            i_tot.ResetText();
            adds_txt.ResetText();
            if (strt_date.Value > end_date.Value)
            {
                DateTime dt = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = dt;
            }
            strt_date.Value = strt_date.Value.Date; end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            statics sts = new statics();
            Purchasing_Qs_GV.DataSource = sts.GetUNSaleItems(strt_date.Value.Date, end_date.Value, inperoid.Checked).Tables[0];
        }
        private void totals_panel_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// branch and branchid mirror each other's index. Setting an index equal to the current one
        /// raises no further event, so the pair does not loop.
        /// </summary>
        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }
        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
        }
        /// <summary>
        /// Uses the same validation and filter building as showaccs_Click. It also builds supname,
        /// a newline-separated caption of the branch, the picked-items note, the department and the
        /// group, and passes it with the filters to printSaleStatic.
        /// </summary>
        private void print_report_Click(object sender, EventArgs e)
        {
            if (d_cust.CheckState == CheckState.Checked && custid == 0)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
            }
            else
            {
                if (strt_date.Value > end_date.Value)
                {
                    DateTime dt = end_date.Value;
                    end_date.Value = strt_date.Value;
                    strt_date.Value = dt;
                }
                strt_date.Value = strt_date.Value.Date; end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
                int supp = 0;
                int dipart = 0;
                String items = "";
                String supname = "";
                // The branch name is added only when the picker is visible, so single-branch
                // setups get no branch line.
                if (branch.Visible)
                {
                    supname += branch.Text;
                    supname += "\n";
                }
                if ((cDepart.Checked || mixed_departs_groups.Checked) && gdepartid.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار قسم أولاُ");
                    gdepart.Focus();
                    return;
                }
                else if ((cgroup.Checked || mixed_departs_groups.Checked) && gGroupID.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار مجموعة أولاُ");
                    gGroup.Focus();
                    return;
                }
                else
                {
                    if (all_items.Checked)
                    {
                        supp = 0;
                        dipart = 0;
                    }else if (radioButton1.Checked)
                    {
                        if(dataGridView1.Rows.Count==0)
                        {
                            MessageBox.Show("يرجى اختيار الاصناف أولاُ");
                            return;
                        }
                        else
                        {
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                items+=dataGridView1.Rows[i].Cells[0].Value.ToString()+",";
                            }
                            
                            items = items.Remove((items.Length - 1));
                            supname +="اصناف محددة";
                            supname += "\n";
                        }
                    }
                    if (cDepart.Checked || mixed_departs_groups.Checked)
                    { 
                        Int32.TryParse(gdepartid.Text, out dipart);
                        supname += gdepart.Text;
                        supname += "\n";
                    }
                    if (cgroup.Checked || mixed_departs_groups.Checked)
                    { 
                        Int32.TryParse(gGroupID.Text, out supp);
                        supname += gGroup.Text;
                        supname += "\n";
                    }
                    int cust = 0; 
                    if (d_cust.CheckState == CheckState.Checked)
                    {
                        cust = custid;
                    }
                    int brnch = 0;
                    Int32.TryParse(branchid.Text.ToString(), out brnch);
                    statics sts = new statics();
                    sts.printSaleStatic(supname,brnch, dipart, supp,items, strt_date.Value.Date, end_date.Value, inperoid.Checked, cust, d_cust.Checked, all_stocks.Checked, unitsDetails.Checked);
                }
            }
        }

 

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each scope radio button shows only the pickers its scope needs. The handlers act only
        /// for the newly checked button, since the button being unchecked raises CheckedChanged
        /// too.
        /// </summary>
        private void all_items_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// When groups hang off departments, the department picker is shown too, because getgroups
        /// runs from a department choice. Otherwise groups are already loaded and only gGroup is
        /// shown.
        /// </summary>
        private void cgroup_CheckedChanged(object sender, EventArgs e)
        {
            if (cgroup.Checked)
            {
                if(!Versions.ProgramVersion.groups_Separated_from_Departs)
                gdepart.Visible = true;
                else gdepart.Visible = false;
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
        /// <summary>
        /// Mirrors the index back to gdepart, then reloads what depends on the department. That is
        /// the department's groups when groups hang off departments, or else the item list through
        /// bindgroup.
        /// </summary>
        private void gdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            gdepart.SelectedIndex = gdepartid.SelectedIndex;
            if (gdepartid.SelectedIndex != -1)
            {
                int depid = int.Parse(gdepartid.Text.ToString());
                if (!Versions.ProgramVersion.groups_Separated_from_Departs)
                    getgroups(depid);
                else
                    bindgroup();
            }
        }

        /// <summary>
        /// Refills gGroup and gGroupID in the same order from GetDepartAllGroups(g), which drops
        /// any earlier group selection.
        /// </summary>
        private void getgroups(int g)
        {
            gGroup.Items.Clear();
            gGroupID.Items.Clear();
            groups groups = new groups();
                group[] grps = groups.GetDepartAllGroups(g);
                foreach (group y in grps)
                {
                    gGroup.Items.Add(y.groupname);
                    gGroupID.Items.Add(y.groupcode);
                }
        }

        private void gGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            gGroupID.SelectedIndex = gGroup.SelectedIndex;
        }

        /// <summary>
        /// After the index mirror, choosing a group reloads the selectable items.
        /// </summary>
        private void gGroupID_SelectedIndexChanged(object sender, EventArgs e)
        {
            gGroup.SelectedIndex = gGroupID.SelectedIndex;
            if (gGroupID.SelectedIndex != -1)
            {
                bindgroup();
            }
        }

        /// <summary>
        /// Loads the items of the current group, and of the department when groups are separate,
        /// into itemslist and the hidden idlist in matching order. spid stays 0 while cDepart is
        /// checked, and the cashier edition passes only spid to GetGroupCahierItems.
        /// </summary>
        private void bindgroup()
        {
            items itmes = new items();
            int spid = 0;
            if(!cDepart.Checked)Int32.TryParse(gGroupID.Text.ToString(), out spid);
            int dep=0;
            if (Versions.ProgramVersion.groups_Separated_from_Departs)Int32.TryParse(gdepartid.Text.ToString(), out dep);
            item[] m;
            if (Versions.ProgramVersion.Cashier_System) m = itmes.GetGroupCahierItems(spid);
            else m = itmes.GetGroupAllItems(spid,dep);
            idlist.Items.Clear();
            itemslist.Items.Clear();
            for (int i = 0; i < m.Length; i++)
            {
                idlist.Items.Add(m[i].itemcode);
                itemslist.Items.Add(m[i].itemname);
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

        /// <summary>
        /// Only this direction is mirrored, because idlist has no handler. idlist.Text is therefore
        /// the code of the chosen name.
        /// </summary>
        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            idlist.SelectedIndex = itemslist.SelectedIndex;
        }

        /// <summary>
        /// Appends the picked item as a row holding its code and name, and refuses a code that is
        /// already in the grid.
        /// </summary>
        private void addItemtokitchen_Click(object sender, EventArgs e)
        {
            if (idlist.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار صنف اولاً");
                itemslist.Focus();
            }
            else
            {
                if (added())
                {
                    MessageBox.Show("هذا الصنف مضاف الى التقرير بالفعل");
                }
                else
                {
                    // The row count before Add is the new row's index, since AllowUserToAddRows is
                    // off and there is no blank new row at the end.
                    int rows = dataGridView1.Rows.Count;
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[rows].Cells[0].Value = idlist.Text;
                    dataGridView1.Rows[rows].Cells[1].Value = itemslist.Text;
                }
            }
        }
        /// <summary>
        /// Linear search over the hidden code column, comparing each value as text against
        /// idlist.Text.
        /// </summary>
        bool added() 
        {
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if(dataGridView1.Rows[i].Cells[0].Value.ToString()==idlist.Text)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Column 2 is the delete button column, and header clicks have RowIndex -1 and are
        /// ignored. A row is removed only after a Yes answer.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)return;
                if (e.ColumnIndex == 2)
                {
                    DialogResult dr = MessageBox.Show("هل تريد حذف الصـنـف من التقرير", "حذف الصنف من التقرير", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        dataGridView1.Rows.RemoveAt(e.RowIndex);
                    }
                }
        }

        /// <summary>
        /// Shows both the department and group pickers, while the item list and picked grid stay
        /// hidden.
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
