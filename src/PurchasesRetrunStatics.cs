/*
 * Shows purchase-return statistics filtered by branch, supplier, date range and item scope, in a
 * grid with totals, or sends the same selection to printing. Load fills pairs of combo boxes: a
 * visible name list and a hidden id list, filled in the same order. SelectedIndexChanged handlers
 * copy the index between each pair, so the hidden box always holds the code for the chosen name.
 * showaccs_Click and print_report_Click check the selections and widen the dates to whole days.
 * They then turn the choices into branch, department, group, item-list and supplier codes (0 when
 * a filter is not chosen) and pass them to a purchasesRetrun_statics object. Showing fetches the
 * sums first and then the detailed table, and displays net value as total plus additions minus
 * deductions.
 */
#define TRACE
namespace Sales_Stocks {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using static Versions;

    /// <summary>
    /// Windows form for the purchase-return statistics report; all state lives in its controls, and
    /// the handlers below read them when a button is clicked.
    /// </summary>
    public class PurchasesRetrunStatics : Form {
        /// <summary>
        /// Panel holding the supplier filter, the period checkbox, both date pickers and the show
        /// button; Resize keeps it centred.
        /// </summary>
        private Panel mii;
        private CheckBox inperoid;
        private Button showaccs;
        private Label label3;
        private Label label4;
        private DateTimePicker end_date;
        private DateTimePicker strt_date;
        /// <summary>
        /// Result grid; each column binds by DataPropertyName to a column of the returned table
        /// (itemname, expiredate, stockname, q, unitname, tot, adds, subs, countall, percnt).
        /// </summary>
        private DataGridView Purchasing_Qs_GV;
        private Label title;
        private Label label8;
        private TextBox i_tot;
        private Panel totals_panel;
        private Button button1;
        private Label label5;
        private TextBox adds_txt;
        private Label label6;
        private TextBox sub_txt;
        private Label label7;
        /// <summary>
        /// Hidden list of branch ids, index-aligned with branch; its Text is what gets parsed as
        /// the branch code.
        /// </summary>
        private ComboBox branchid;
        private ComboBox branch;
        private CheckBox all_stocks;
        private Button print_report;
        private Label label9;
        private TextBox netval;
        private RadioButton all_items;
        private RadioButton cDepart;
        private RadioButton cgroup;
        private ComboBox gdepart;
        /// <summary>
        /// Hidden department ids, index-aligned with gdepart.
        /// </summary>
        private ComboBox gdepartid;
        private ComboBox gGroup;
        /// <summary>
        /// Hidden group ids, index-aligned with gGroup.
        /// </summary>
        private ComboBox gGroupID;
        private CheckBox unitsDetails;
        /// <summary>
        /// Hand-picked items for the report: cell 0 holds the item code (hidden column), cell 1 the
        /// name, cell 2 a delete button.
        /// </summary>
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn groupcode;
        private DataGridViewTextBoxColumn groupname;
        private DataGridViewButtonColumn edit;
        private Button addItemtokitchen;
        /// <summary>
        /// Hidden item codes, index-aligned with itemslist; addItemtokitchen and added read its
        /// Text.
        /// </summary>
        private ComboBox idlist;
        private ComboBox itemslist;
        private RadioButton radioButton1;
        private CheckBox d_supp;
        /// <summary>
        /// Hidden supplier ids, index-aligned with supp_name; a search refills both lists together.
        /// </summary>
        private ComboBox supp_id;
        private TextBox search_custs;
        private Label label11;
        private ComboBox supp_name;
        private RadioButton mixed_departs_groups;
        private DataGridViewTextBoxColumn suppname;
        private DataGridViewTextBoxColumn expiredate_col;
        private DataGridViewTextBoxColumn stock_col;
        private DataGridViewTextBoxColumn quantity_col;
        private DataGridViewTextBoxColumn unit_col;
        private DataGridViewTextBoxColumn sum_col;
        private DataGridViewTextBoxColumn adds_col;
        private DataGridViewTextBoxColumn subs;
        private DataGridViewTextBoxColumn count_order;
        private DataGridViewTextBoxColumn percentage;
        /// <summary>
        /// Placeholder text, identical to the initial search_custs.Text; the Enter handlers compare
        /// against it to clear the box on first focus.
        /// </summary>
        private string srch = "ابحث فى الموردين من هنا";
        private IContainer components = null;

        /// <summary>
        /// Adjusts result columns and filter controls to global program flags; this must follow
        /// InitializeComponent, because columns are looked up by their Name strings.
        /// </summary>
        public PurchasesRetrunStatics() {
            this.InitializeComponent();
            if (Sale_Stock.NO_Control_Items) {
                // The "expiredate_col" key must match the Name given in InitializeComponent, or
                // the lookup fails.
                this.Purchasing_Qs_GV.Columns["expiredate_col"].Visible = false;
            }
            else {
                this.Purchasing_Qs_GV.Columns["expiredate_col"].HeaderText = Sale_Stock.Control_string;
            }
            if (ProgramVersion.CarsSystem) {
                unit_col.HeaderText = Sale_Stock.unit_string;
            }
            if (Sale_Stock.NoUnits) {
                Purchasing_Qs_GV.Columns["unit_col"].Visible = false;
            }
            if (!ProgramVersion.groups_Separated_from_Departs) {
                mixed_departs_groups.Visible = false;
            }
            // With fewer than two branches the picker is hidden, but Load still selects the
            // all-branches entry, so the branch code parsed later is 0.
            if (ProgramVersion.Branchs < 2) {
                this.branch.Visible = false;
                this.label7.Visible = false;
            }
            if (!ProgramVersion.units_system)
                unitsDetails.Visible = false;
        }
        /// <summary>
        /// Maximizes the form and fills every lookup list. The handlers that keep the name and id
        /// boxes aligned rely on each pair being filled in the same loop.
        /// </summary>
        private void items_statics_Load(object sender, EventArgs e) {
            this.WindowState = FormWindowState.Maximized;
            Branch[] branchArray;
            barnchs barnchs = new barnchs();
            // Index 0 pairs the all-branches label with id "0", so picking it makes the parsed
            // branch code 0.
            this.branch.Items.Add("كـل الفـروع");
            this.branchid.Items.Add("0");
            branchArray = barnchs.GetAllBranchs();
            foreach (Branch branchRow in branchArray) {
                this.branch.Items.Add(branchRow.Branchtname);
                this.branchid.Items.Add(branchRow.Branchid);
            }
            // Raises branch_SelectedIndexChanged, which selects index 0 in branchid as well.
            this.branch.SelectedIndex = 0;
            customers _customers = new customers();
            departs _departs = new departs();
            // An empty bool array is passed as the argument to GetAllDeparts.
            Department[] departmentArray = _departs.GetAllDeparts(new bool[0]);
            this.gdepart.Items.Clear();
            this.gdepartid.Items.Clear();
            foreach (Department department in departmentArray) {
                this.gdepart.Items.Add(department.departname);
                this.gdepartid.Items.Add(department.departid);
            }
            // When groups are independent of departments, the group list is filled once here with
            // code 0; otherwise gdepartid_SelectedIndexChanged fills it per department.
            if (ProgramVersion.groups_Separated_from_Departs)
                this.getGroups(0);
            suppliers _suppliers = new suppliers();
            foreach (supplier supplier in _suppliers.GetAllsuppliers()) {
                this.supp_name.Items.Add(supplier.suppname);
                this.supp_id.Items.Add(supplier.suppid);
            }
            // Setting true and then false makes CheckedChanged run twice, since false alone would
            // not change the initial value. The last run leaves the supplier controls disabled.
            this.d_supp.Checked = true;
            this.d_supp.Checked = false;
            // Same toggle for the period box: inperoid_CheckedChanged runs and finally disables
            // both date pickers.
            this.inperoid.Checked = true;
            this.inperoid.Checked = false;
            // In the cars build, unit details are always requested, and the box is hidden so it
            // cannot be cleared.
            if (ProgramVersion.CarsSystem) {
                this.unitsDetails.Checked = true;
                this.unitsDetails.Visible = false;
            }
        }

        /// <summary>
        /// Centres the title, filter panel and totals panel horizontally, and keeps the totals 80
        /// pixels above the bottom edge. Invalidate repaints the gradient over the new client area.
        /// </summary>
        private void items_statics_Resize(object sender, EventArgs e) {
            this.title.Left = (base.Width - this.title.Width) / 2;
            this.mii.Left = (base.Width - this.mii.Width) / 2;
            this.totals_panel.Left = (base.Width - this.totals_panel.Width) / 2;
            this.totals_panel.Top = base.Height - 80;
            base.Invalidate();
        }
        /// <summary>
        /// Fills the client area with a vertical gradient from bottom to top. The Red endpoints
        /// given to the constructor are replaced by the three report colours in
        /// InterpolationColors.
        /// </summary>
        private void items_statics_Paint(object sender, PaintEventArgs e) {
            // The empty catch swallows any painting error, so a failure leaves the background
            // unpainted instead of stopping the form.
            try {
                float single = 0f;
                float single1 = 0f;
                LinearGradientBrush linearGradientBrush = new LinearGradientBrush(new System.Drawing.Point(0, base.ClientSize.Height), new System.Drawing.Point(0, 0), Color.Red, Color.Red);
                ColorBlend colorBlend = new ColorBlend();
                colorBlend.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                colorBlend.Positions = new float[] { 0f, single, 1f };
                linearGradientBrush.InterpolationColors = colorBlend;
                e.Graphics.FillRectangle(linearGradientBrush, this.ClientRectangle);
                linearGradientBrush.Dispose();
                single += single1;
                if ((double)single > 1 || (double)single < 0)
                    single1 = -single1;
            }
            catch {
            }
        }

        private void clos_Click(object sender, EventArgs e) {
            this.Close();
        }
        /// <summary>
        /// The date pickers are editable only while the period box is checked; the same Checked
        /// value is passed to the data calls to say whether the dates apply.
        /// </summary>
        private void inperoid_CheckedChanged(object sender, EventArgs e) {
            if (!this.inperoid.Checked) {
                this.strt_date.Enabled = false;
                this.end_date.Enabled = false;
                return;
            }
            this.strt_date.Enabled = true;
            this.end_date.Enabled = true;
        }

        /// <summary>
        /// Validates the filters, builds the codes and loads sums and detail rows into the form.
        /// </summary>
        private void showaccs_Click(object sender, EventArgs e) {
            // A supplier filter without a chosen supplier is refused before any query.
            if (d_supp.CheckState == CheckState.Checked && supp_name.SelectedIndex == -1) {
                supp_name.Focus();
                MessageBox.Show("يرجى تحديد مورد أولاً");
                return;
            }
            // Swaps reversed dates so start is never after end; a start of day 10 and an end of
            // day 3 become start 3 and end 10.
            if (this.strt_date.Value > this.end_date.Value) {
                DateTime value = this.end_date.Value;
                this.end_date.Value = this.strt_date.Value;
                this.strt_date.Value = value;
            }
            // Start is cut to midnight and end moved to 23:59:59 of its own day. An end of 14:20
            // therefore becomes 23:59:59 of that day, so the whole last day is included.
            this.strt_date.Value = this.strt_date.Value.Date;
            this.end_date.Value = this.end_date.Value.Date.AddDays(1).AddSeconds(-1);
            int departcode = 0;
            int groupcode = 0;
            string itemquery = "";
            // Department and department-with-group modes need a department; group and mixed modes
            // need a group (next check).
            if ((cDepart.Checked || mixed_departs_groups.Checked) && gdepartid.SelectedIndex == -1) {
                MessageBox.Show("يرجى اختيار قسم أولاُ");
                gdepart.Focus();
                return;
            }
            if ((cgroup.Checked || mixed_departs_groups.Checked) && gGroupID.SelectedIndex == -1) {
                MessageBox.Show("يرجى اختيار مجموعة أولاُ");
                gGroup.Focus();
                return;
            }
            if (all_items.Checked) {
                departcode = 0;
                groupcode = 0;
            }
            else if (radioButton1.Checked) {
                // Item mode needs at least one picked row.
                if (dataGridView1.Rows.Count == 0) {
                    MessageBox.Show("يرجى اختيار الاصناف أولاُ");
                    return;
                }
                // Joins the codes from cell 0 with commas. Codes 5, 12 and 40 give "5,12,40," and
                // the Remove below drops the trailing comma, leaving "5,12,40".
                for (int i = 0; i < dataGridView1.Rows.Count; i++) {
                    itemquery = itemquery + dataGridView1.Rows[i].Cells[0].Value.ToString() + ",";
                }
                itemquery = itemquery.Remove(itemquery.Length - 1);
            }
            // The Text of the hidden id box is the code matching the visible selection; if parsing
            // fails the code stays 0.
            if (cDepart.Checked || mixed_departs_groups.Checked)
                int.TryParse(gdepartid.Text, out departcode);
            if (cgroup.Checked || mixed_departs_groups.Checked)
                int.TryParse(gGroupID.Text, out groupcode);

            int supp = 0;
            // The supplier code is read only when the supplier filter is checked; otherwise 0 is
            // passed along with d_supp.Checked as false.
            if (d_supp.CheckState == CheckState.Checked) {
                int.TryParse(supp_id.Text.ToString(), out supp);
            }
            int branch = 0;
            // The "0" entry stands for all branches; other entries are real branch ids.
            int.TryParse(this.branchid.Text.ToString(), out branch);
            purchasesRetrun_statics returns = new purchasesRetrun_statics();
            double _adds;
            double _subs;
            // The sum call runs first because its total is passed into GetpurchaseStatic;
            // additions and deductions come back through the out parameters. Start goes in as a
            // date only, end with its 23:59:59 time.
            double _totnoadds = returns.GetpurchaseStaticSum(branch, departcode, groupcode, itemquery, this.strt_date.Value.Date, this.end_date.Value, this.inperoid.Checked, supp, d_supp.Checked, out _adds, out _subs);

            this.i_tot.Text = _totnoadds.ToString();
            this.Purchasing_Qs_GV.DataSource = returns.GetpurchaseStatic(_totnoadds, branch, departcode, groupcode, itemquery, this.strt_date.Value.Date, this.end_date.Value, this.inperoid.Checked, supp, d_supp.Checked, all_stocks.Checked, unitsDetails.Checked).Tables[0];

            // Net value is computed from i_tot's text: total 100, additions 5 and deductions 12.5
            // give 92.5, rounded to two decimals.
            this.netval.Text = Math.Round((double.Parse(this.i_tot.Text.ToString()) + _adds - _subs), 2).ToString();
            this.adds_txt.Text = Math.Round(_adds, 2).ToString();
            this.sub_txt.Text = Math.Round(_subs, 2).ToString();
        }
        private void search_custs_Enter(object sender, EventArgs e) {
            if (this.search_custs.Text.ToString() == this.srch) {
                this.search_custs.ForeColor = Color.Black;
                this.search_custs.ResetText();
            }
        }

        /// <summary>
        /// Clears the supplier filter and two totals, normalizes the dates as above, and loads
        /// GetUNpurchaseItems into the result grid; only the period and its checkbox are used here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            this.d_supp.CheckState = CheckState.Unchecked;
            this.i_tot.ResetText();
            this.adds_txt.ResetText();
            purchasesRetrun_statics retstatics = new purchasesRetrun_statics();
            if (this.strt_date.Value > this.end_date.Value) {
                DateTime value = this.end_date.Value;
                this.end_date.Value = this.strt_date.Value;
                this.strt_date.Value = value;
            }
            this.strt_date.Value = this.strt_date.Value.Date;
            this.end_date.Value = this.end_date.Value.Date.AddDays(1).AddSeconds(-1);
            this.Purchasing_Qs_GV.DataSource = retstatics.GetUNpurchaseItems(this.strt_date.Value.Date, this.end_date.Value, this.inperoid.Checked).Tables[0];
        }
        private void totals_panel_Paint(object sender, PaintEventArgs e) {
        }

        /// <summary>
        /// The two branch handlers copy the index each way. The echo sets the same index back,
        /// which does not raise the event again, so the pair settles.
        /// </summary>
        private void branch_SelectedIndexChanged(object sender, EventArgs e) {
            this.branchid.SelectedIndex = this.branch.SelectedIndex;
        }
        private void branchid_SelectedIndexChanged(object sender, EventArgs e) {
            this.branch.SelectedIndex = this.branchid.SelectedIndex;
        }

        /// <summary>
        /// Applies the same validation and code building as showaccs_Click. It also collects a
        /// details string, one line per active filter, and passes everything to
        /// printpurchaseStatic.
        /// </summary>
        private void print_report_Click(object sender, EventArgs e) {
            if (d_supp.CheckState == CheckState.Checked && supp_name.SelectedIndex == -1) {
                supp_name.Focus();
                MessageBox.Show("يرجى تحديد مورد أولاً");
                return;
            }
            if (this.strt_date.Value > this.end_date.Value) {
                DateTime value = this.end_date.Value;
                this.end_date.Value = this.strt_date.Value;
                this.strt_date.Value = value;
            }
            this.strt_date.Value = this.strt_date.Value.Date;
            this.end_date.Value = this.end_date.Value.Date.AddDays(1).AddSeconds(-1);
            string details = "";
            // The branch name is added only when the picker is visible, that is, in multi-branch
            // setups.
            if (this.branch.Visible) {
                details += this.branch.Text;
                details += "\n";
            }
            int departcode = 0;
            int groupcode = 0;
            string itemquery = "";
            if ((cDepart.Checked || mixed_departs_groups.Checked) && gdepartid.SelectedIndex == -1) {
                MessageBox.Show("يرجى اختيار قسم أولاُ");
                gdepart.Focus();
                return;
            }
            if ((cgroup.Checked || mixed_departs_groups.Checked) && gGroupID.SelectedIndex == -1) {
                MessageBox.Show("يرجى اختيار مجموعة أولاُ");
                gGroup.Focus();
                return;
            }
            if (all_items.Checked) {
                departcode = 0;
                groupcode = 0;
            }
            else if (radioButton1.Checked) {
                if (dataGridView1.Rows.Count == 0) {
                    MessageBox.Show("يرجى اختيار الاصناف أولاُ");
                    return;
                }
                for (int i = 0; i < dataGridView1.Rows.Count; i++) {
                    itemquery = itemquery + dataGridView1.Rows[i].Cells[0].Value.ToString() + ",";
                }
                itemquery = itemquery.Remove(itemquery.Length - 1);
                // Item mode adds a fixed label line instead of listing the picked items.
                details += "اصناف محددة";
                details += "\n";
            }
            if (cDepart.Checked || mixed_departs_groups.Checked) {
                int.TryParse(gdepartid.Text, out departcode);
                details += gdepart.Text;
                details += "\n";
            }
            if (cgroup.Checked || mixed_departs_groups.Checked) {
                int.TryParse(gGroupID.Text, out groupcode);
                details += gGroup.Text;
                details += "\n";
            }

            int supp = 0;
            if (d_supp.CheckState == CheckState.Checked) {
                int.TryParse(supp_id.Text.ToString(), out supp);
            }
            int branch = 0;
            int.TryParse(this.branchid.Text.ToString(), out branch);
            purchasesRetrun_statics returns = new purchasesRetrun_statics();
            returns.printpurchaseStatic(details, branch, departcode, groupcode, itemquery, this.strt_date.Value.Date, this.end_date.Value, this.inperoid.Checked, supp, d_supp.Checked, all_stocks.Checked, unitsDetails.Checked);
        }

        private void groupBox3_Enter(object sender, EventArgs e) {
        }

        /// <summary>
        /// CheckedChanged also fires on the button being unchecked, so each mode handler acts only
        /// when its own button becomes checked. All-items hides every picker.
        /// </summary>
        private void all_items_CheckedChanged(object sender, EventArgs e) {
            if (all_items.Checked) {
                gdepart.Visible = false;
                gGroup.Visible = false;
                itemslist.Visible = false;
                addItemtokitchen.Visible = false;
                dataGridView1.Visible = false;
            }
        }

        private void cDepart_CheckedChanged(object sender, EventArgs e) {
            if (cDepart.Checked) {
                gGroup.Visible = false;
                gdepart.Visible = true;
                itemslist.Visible = false;
                addItemtokitchen.Visible = false;
                dataGridView1.Visible = false;
            }
        }
        /// <summary>
        /// Group mode shows the department picker only when groups depend on departments, because
        /// then the group list is filled from the chosen department.
        /// </summary>
        private void cgroup_CheckedChanged(object sender, EventArgs e) {
            if (cgroup.Checked) {
                if (!ProgramVersion.groups_Separated_from_Departs)
                    gdepart.Visible = true;
                else gdepart.Visible = false;
                gGroup.Visible = true;
                itemslist.Visible = false;
                addItemtokitchen.Visible = false;
                dataGridView1.Visible = false;
            }
        }

        private void gdepart_SelectedIndexChanged(object sender, EventArgs e) {
            gdepartid.SelectedIndex = gdepart.SelectedIndex;
        }
        /// <summary>
        /// After syncing, a chosen department either reloads its groups (dependent groups) or
        /// reloads the item list directly (independent groups).
        /// </summary>
        private void gdepartid_SelectedIndexChanged(object sender, EventArgs e) {
            gdepart.SelectedIndex = gdepartid.SelectedIndex;
            if (gdepartid.SelectedIndex != -1) {
                int code = int.Parse(gdepartid.Text.ToString());
                if (!ProgramVersion.groups_Separated_from_Departs)
                    getGroups(code);
                else
                    bindgroup();
            }
        }
        /// <summary>
        /// Clears and refills both group lists in the same order, keeping indices aligned; g is the
        /// department code, 0 at load.
        /// </summary>
        private void getGroups(int g) {
            this.gGroup.Items.Clear();
            this.gGroupID.Items.Clear();
            groups groups = new groups();
            group[] groupArray = groups.GetDepartAllGroups(g);
            foreach (group group in groupArray) {
                this.gGroup.Items.Add(group.groupname);
                this.gGroupID.Items.Add(group.groupcode);
            }
        }

        private void gGroup_SelectedIndexChanged(object sender, EventArgs e) {
            gGroupID.SelectedIndex = gGroup.SelectedIndex;
        }
        /// <summary>
        /// Choosing a group refreshes the item list for that group.
        /// </summary>
        private void gGroupID_SelectedIndexChanged(object sender, EventArgs e) {
            gGroup.SelectedIndex = gGroupID.SelectedIndex;
            if (gGroupID.SelectedIndex != -1) {
                bindgroup();
            }
        }

        /// <summary>
        /// Loads items for the current group and department into idlist and itemslist in parallel.
        /// The group code stays 0 in department mode, and the department code is read only when
        /// groups are independent.
        /// </summary>
        private void bindgroup() {
            items bring = new items();
            int g = 0;
            if (!cDepart.Checked)
                int.TryParse(gGroupID.Text.ToString(), out g);
            int de = 0;
            if (ProgramVersion.groups_Separated_from_Departs)
                int.TryParse(gdepartid.Text.ToString(), out de);
            item[] clist = bring.GetGroupAllItems(g, de);
            this.idlist.Items.Clear();
            this.itemslist.Items.Clear();
            for (int i = 0; i < clist.Length; i++) {
                this.idlist.Items.Add(clist[i].itemcode);
                this.itemslist.Items.Add(clist[i].itemname);
            }
        }

        /// <summary>
        /// Item mode shows the department and group pickers, the item list, the add button and the
        /// picked-items grid.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e) {
            if (radioButton1.Checked) {
                gdepart.Visible = true;
                gGroup.Visible = true;
                itemslist.Visible = true;
                addItemtokitchen.Visible = true;
                dataGridView1.Visible = true;
            }
        }
        /// <summary>
        /// Only itemslist copies its index to idlist; idlist has no handler of its own.
        /// </summary>
        private void itemslist_SelectedIndexChanged(object sender, EventArgs e) {
            idlist.SelectedIndex = itemslist.SelectedIndex;
        }

        /// <summary>
        /// Adds the selected item to the picked grid unless nothing is selected or its code is
        /// already there.
        /// </summary>
        private void addItemtokitchen_Click(object sender, EventArgs e) {
            if (idlist.SelectedIndex == -1) {
                MessageBox.Show("يرجى اختيار صنف اولاً");
                itemslist.Focus();
                return;
            }
            if (added()) {
                MessageBox.Show("هذا الصنف مضاف الى التقرير بالفعل");
                return;
            }
            // The row count before Add is the new row's index: with 3 rows, the new row is index
            // 3.
            int val = dataGridView1.Rows.Count;
            dataGridView1.Rows.Add();
            dataGridView1.Rows[val].Cells[0].Value = this.idlist.Text;
            dataGridView1.Rows[val].Cells[1].Value = this.itemslist.Text;
        }

        /// <summary>
        /// Returns true when any picked row's code in cell 0 equals the selected code in idlist.
        /// </summary>
        private bool added() {
            for (int i = 0; i < dataGridView1.Rows.Count; i++) {
                if (dataGridView1.Rows[i].Cells[0].Value.ToString() == idlist.Text) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Clicks on the header (row -1) are ignored; column 2 is the delete button column, and the
        /// row is removed only after a Yes.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex != -1) {
                if (e.ColumnIndex == 2) {
                    DialogResult res = MessageBox.Show("هل تريد حذف الصـنـف من التقرير", "حذف الصنف من التقرير", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes) {
                        dataGridView1.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }

        private void title_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Checking enables supplier search and selection; unchecking disables them and sets the
        /// index to -1, which supp_name_SelectedIndexChanged copies to supp_id.
        /// </summary>
        private void d_supp_CheckedChanged(object sender, EventArgs e) {
            if (d_supp.CheckState == CheckState.Checked) {
                search_custs.Enabled = true;
                supp_name.Enabled = true;
                supp_name.ResetText();
            }
            else {
                search_custs.Enabled = false;
                supp_name.Enabled = false;
                supp_name.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Runs the search only when the box has focus, so text set from code does not trigger it.
        /// Both supplier lists are replaced with the results, and the combo text is cleared, so a
        /// supplier must be picked again.
        /// </summary>
        private void search_custs_TextChanged_1(object sender, EventArgs e) {
            if (search_custs.Focused) {
                supp_name.Items.Clear();
                supp_id.Items.Clear();
                suppliers supples = new suppliers();
                foreach (supplier supple in supples.Searchsuppliers(search_custs.Text.ToString(), true)) {
                    this.supp_name.Items.Add(supple.suppname);
                    this.supp_id.Items.Add(supple.suppid);
                }
                this.supp_name.ResetText();
            }
        }

        private void supp_name_SelectedIndexChanged(object sender, EventArgs e) {
            supp_id.SelectedIndex = supp_name.SelectedIndex;
        }

        private void supp_id_SelectedIndexChanged(object sender, EventArgs e) {
            supp_name.SelectedIndex = supp_id.SelectedIndex;
        }

        /// <summary>
        /// Clears the placeholder and switches the text to black the first time the box is entered;
        /// later entries keep the typed text.
        /// </summary>
        private void search_custs_Enter_1(object sender, EventArgs e) {
            if (search_custs.Text.ToString() == this.srch) {
                search_custs.ForeColor = Color.Black;
                search_custs.ResetText();
            }
        }

        /// <summary>
        /// Department-with-group mode shows both pickers and hides the item list controls.
        /// </summary>
        private void mixed_departs_groups_CheckedChanged(object sender, EventArgs e) {
            if (mixed_departs_groups.Checked) {
                gdepart.Visible = true;
                gGroup.Visible = true;
                itemslist.Visible = false;
                addItemtokitchen.Visible = false;
                dataGridView1.Visible = false;
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, positions and wires every control, including the Load, Paint and Resize
        /// handlers, and binds the result columns to table fields. The Suspend/Resume and
        /// BeginInit/EndInit pairs defer layout and grid setup until all properties are set.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.mii = new Panel();
            this.d_supp = new CheckBox();
            this.supp_id = new ComboBox();
            this.search_custs = new TextBox();
            this.label11 = new Label();
            this.supp_name = new ComboBox();
            this.inperoid = new CheckBox();
            this.showaccs = new Button();
            this.label3 = new Label();
            this.label4 = new Label();
            this.end_date = new DateTimePicker();
            this.strt_date = new DateTimePicker();
            this.Purchasing_Qs_GV = new DataGridView();
            this.title = new Label();
            this.label8 = new Label();
            this.i_tot = new TextBox();
            this.totals_panel = new Panel();
            this.label9 = new Label();
            this.netval = new TextBox();
            this.label6 = new Label();
            this.sub_txt = new TextBox();
            this.label5 = new Label();
            this.adds_txt = new TextBox();
            this.button1 = new Button();
            this.label7 = new Label();
            this.branchid = new ComboBox();
            this.branch = new ComboBox();
            this.all_stocks = new CheckBox();
            this.print_report = new Button();
            this.unitsDetails = new CheckBox();
            this.all_items = new RadioButton();
            this.cDepart = new RadioButton();
            this.cgroup = new RadioButton();
            this.gdepartid = new ComboBox();
            this.gGroupID = new ComboBox();
            this.gdepart = new ComboBox();
            this.gGroup = new ComboBox();
            this.dataGridView1 = new DataGridView();
            this.groupcode = new DataGridViewTextBoxColumn();
            this.groupname = new DataGridViewTextBoxColumn();
            this.edit = new DataGridViewButtonColumn();
            this.addItemtokitchen = new Button();
            this.idlist = new ComboBox();
            this.itemslist = new ComboBox();
            this.radioButton1 = new RadioButton();
            this.mixed_departs_groups = new RadioButton();
            this.suppname = new DataGridViewTextBoxColumn();
            this.expiredate_col = new DataGridViewTextBoxColumn();
            this.stock_col = new DataGridViewTextBoxColumn();
            this.quantity_col = new DataGridViewTextBoxColumn();
            this.unit_col = new DataGridViewTextBoxColumn();
            this.sum_col = new DataGridViewTextBoxColumn();
            this.adds_col = new DataGridViewTextBoxColumn();
            this.subs = new DataGridViewTextBoxColumn();
            this.count_order = new DataGridViewTextBoxColumn();
            this.percentage = new DataGridViewTextBoxColumn();
            this.mii.SuspendLayout();
            ((ISupportInitialize) this.Purchasing_Qs_GV).BeginInit();
            this.totals_panel.SuspendLayout();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.mii.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mii.BackColor = Color.Transparent;
            this.mii.BorderStyle = BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.d_supp);
            this.mii.Controls.Add(this.supp_id);
            this.mii.Controls.Add(this.search_custs);
            this.mii.Controls.Add(this.label11);
            this.mii.Controls.Add(this.supp_name);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Location = new Point(0x73, 0x59);
            this.mii.Name = "mii";
            this.mii.Size = new Size(0x3f1, 0x1f);
            this.mii.TabIndex = 0x31;
            this.d_supp.AutoSize = true;
            this.d_supp.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.d_supp.Location = new Point(0x3ad, 6);
            this.d_supp.Name = "d_supp";
            this.d_supp.RightToLeft = RightToLeft.Yes;
            this.d_supp.Size = new Size(50, 0x11);
            this.d_supp.TabIndex = 0x7f;
            this.d_supp.Text = "مورد";
            this.d_supp.UseVisualStyleBackColor = true;
            this.d_supp.CheckedChanged += new EventHandler(this.d_supp_CheckedChanged);
            this.supp_id.FormattingEnabled = true;
            this.supp_id.Location = new Point(0x20b, 3);
            this.supp_id.Name = "supp_id";
            this.supp_id.Size = new Size(10, 0x15);
            this.supp_id.TabIndex = 0x7d;
            this.supp_id.Visible = false;
            this.supp_id.SelectedIndexChanged += new EventHandler(this.supp_id_SelectedIndexChanged);
            this.search_custs.ForeColor = Color.Gray;
            this.search_custs.Location = new Point(0x305, 5);
            this.search_custs.Name = "search_custs";
            this.search_custs.Size = new Size(0xa2, 20);
            this.search_custs.TabIndex = 0x7c;
            this.search_custs.Text = "ابحث فى الموردين من هنا";
            this.search_custs.TextAlign = HorizontalAlignment.Center;
            this.search_custs.TextChanged += new EventHandler(this.search_custs_TextChanged_1);
            this.search_custs.Enter += new EventHandler(this.search_custs_Enter_1);
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label11.ImeMode = ImeMode.NoControl;
            this.label11.Location = new Point(0x2d2, 8);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x2d, 13);
            this.label11.TabIndex = 0x7e;
            this.label11.Text = "الـمـورد";
            this.supp_name.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.supp_name.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.supp_name.FormattingEnabled = true;
            this.supp_name.Location = new Point(0x20b, 4);
            this.supp_name.Name = "supp_name";
            this.supp_name.RightToLeft = RightToLeft.Yes;
            this.supp_name.Size = new Size(0xc4, 0x15);
            this.supp_name.TabIndex = 0x7b;
            this.supp_name.SelectedIndexChanged += new EventHandler(this.supp_name_SelectedIndexChanged);
            this.inperoid.AutoSize = true;
            this.inperoid.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.inperoid.Location = new Point(0x1af, 5);
            this.inperoid.Name = "inperoid";
            this.inperoid.RightToLeft = RightToLeft.Yes;
            this.inperoid.Size = new Size(0x56, 0x11);
            this.inperoid.TabIndex = 120;
            this.inperoid.Text = "فـى الـفـترة";
            this.inperoid.UseVisualStyleBackColor = true;
            this.inperoid.CheckedChanged += new EventHandler(this.inperoid_CheckedChanged);
            this.showaccs.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.showaccs.ImeMode = ImeMode.NoControl;
            this.showaccs.Location = new Point(3, 1);
            this.showaccs.Name = "showaccs";
            this.showaccs.Size = new Size(0x35, 0x19);
            this.showaccs.TabIndex = 0x79;
            this.showaccs.Text = "<<<";
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Click += new EventHandler(this.showaccs_Click);
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label3.ImeMode = ImeMode.NoControl;
            this.label3.Location = new Point(0xd3, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x21, 13);
            this.label3.TabIndex = 0x6c;
            this.label3.Text = "إلــى";
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label4.ImeMode = ImeMode.NoControl;
            this.label4.Location = new Point(0x18f, 6);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x20, 13);
            this.label4.TabIndex = 0x6b;
            this.label4.Text = "مـــن";
            this.end_date.Location = new Point(0x3b, 3);
            this.end_date.Name = "end_date";
            this.end_date.RightToLeft = RightToLeft.Yes;
            this.end_date.RightToLeftLayout = true;
            this.end_date.Size = new Size(150, 20);
            this.end_date.TabIndex = 0x6a;
            this.strt_date.Location = new Point(0xf7, 3);
            this.strt_date.Name = "strt_date";
            this.strt_date.RightToLeft = RightToLeft.Yes;
            this.strt_date.RightToLeftLayout = true;
            this.strt_date.Size = new Size(150, 20);
            this.strt_date.TabIndex = 0x69;
            this.Purchasing_Qs_GV.AllowUserToAddRows = false;
            this.Purchasing_Qs_GV.AllowUserToDeleteRows = false;
            this.Purchasing_Qs_GV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Purchasing_Qs_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumn[] columns = new DataGridViewColumn[] { this.suppname, this.expiredate_col, this.stock_col, this.quantity_col, this.unit_col, this.sum_col, this.adds_col, this.subs, this.count_order, this.percentage };
            this.Purchasing_Qs_GV.Columns.AddRange(columns);
            this.Purchasing_Qs_GV.Location = new Point(37, 0x7e);
            this.Purchasing_Qs_GV.Name = "Purchasing_Qs_GV";
            this.Purchasing_Qs_GV.ReadOnly = true;
            this.Purchasing_Qs_GV.RightToLeft = RightToLeft.Yes;
            this.Purchasing_Qs_GV.RowHeadersWidth = 5;
            this.Purchasing_Qs_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Purchasing_Qs_GV.Size = new Size(0x36f, 0x18a);
            this.Purchasing_Qs_GV.TabIndex = 0x30;
            this.title.AutoSize = true;
            this.title.BackColor = Color.Transparent;
            this.title.Font = new Font("Arial", 27f, FontStyle.Bold);
            this.title.ForeColor = Color.Black;
            this.title.Location = new Point(0x1a8, 0x14);
            this.title.Name = "title";
            this.title.Size = new Size(0x1c4, 0x2b);
            this.title.TabIndex = 50;
            this.title.Text = "احصائية مردودات مشتريات الاصناف";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            this.title.Click += new EventHandler(this.title_Click);
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.ImeMode = ImeMode.NoControl;
            this.label8.Location = new Point(680, 0x11);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x49, 13);
            this.label8.TabIndex = 0x7e;
            this.label8.Text = "اجمالى القيمة";
            this.i_tot.BackColor = Color.White;
            this.i_tot.Location = new Point(0x234, 14);
            this.i_tot.Name = "i_tot";
            this.i_tot.ReadOnly = true;
            this.i_tot.Size = new Size(110, 20);
            this.i_tot.TabIndex = 0x7d;
            this.i_tot.TabStop = false;
            this.i_tot.TextAlign = HorizontalAlignment.Center;
            this.totals_panel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.totals_panel.BackColor = Color.Transparent;
            this.totals_panel.Controls.Add(this.label9);
            this.totals_panel.Controls.Add(this.netval);
            this.totals_panel.Controls.Add(this.label6);
            this.totals_panel.Controls.Add(this.sub_txt);
            this.totals_panel.Controls.Add(this.label5);
            this.totals_panel.Controls.Add(this.adds_txt);
            this.totals_panel.Controls.Add(this.label8);
            this.totals_panel.Controls.Add(this.i_tot);
            this.totals_panel.Location = new Point(0xec, 0x219);
            this.totals_panel.Name = "totals_panel";
            this.totals_panel.Size = new Size(0x2f7, 40);
            this.totals_panel.TabIndex = 0x81;
            this.totals_panel.Paint += new PaintEventHandler(this.totals_panel_Paint);
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.ImeMode = ImeMode.NoControl;
            this.label9.Location = new Point(0x77, 0x11);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x43, 13);
            this.label9.TabIndex = 0x8a;
            this.label9.Text = "صافى القيمة";
            this.netval.BackColor = Color.White;
            this.netval.Location = new Point(3, 12);
            this.netval.Name = "netval";
            this.netval.ReadOnly = true;
            this.netval.Size = new Size(110, 20);
            this.netval.TabIndex = 0x89;
            this.netval.TabStop = false;
            this.netval.TextAlign = HorizontalAlignment.Center;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.ImeMode = ImeMode.NoControl;
            this.label6.Location = new Point(510, 0x11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x2e, 13);
            this.label6.TabIndex = 0x86;
            this.label6.Text = "الاضافات";
            this.sub_txt.BackColor = Color.White;
            this.sub_txt.Location = new Point(0xd8, 12);
            this.sub_txt.Name = "sub_txt";
            this.sub_txt.ReadOnly = true;
            this.sub_txt.Size = new Size(110, 20);
            this.sub_txt.TabIndex = 0x85;
            this.sub_txt.TabStop = false;
            this.sub_txt.TextAlign = HorizontalAlignment.Center;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.ImeMode = ImeMode.NoControl;
            this.label5.Location = new Point(340, 0x10);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x34, 13);
            this.label5.TabIndex = 0x84;
            this.label5.Text = "الخصومات";
            this.adds_txt.BackColor = Color.White;
            this.adds_txt.Location = new Point(0x18c, 12);
            this.adds_txt.Name = "adds_txt";
            this.adds_txt.ReadOnly = true;
            this.adds_txt.Size = new Size(110, 20);
            this.adds_txt.TabIndex = 0x83;
            this.adds_txt.TabStop = false;
            this.adds_txt.TextAlign = HorizontalAlignment.Center;
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.button1.ImeMode = ImeMode.NoControl;
            this.button1.Location = new Point(0x410, 0x210);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0xb7, 0x31);
            this.button1.TabIndex = 0x7b;
            this.button1.Text = "عرض الاصناف التى لم يتم التعامل عليها";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label7.ImeMode = ImeMode.NoControl;
            this.label7.Location = new Point(0x480, 0x17);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x2f, 13);
            this.label7.TabIndex = 0xac;
            this.label7.Text = "الـفـــرع";
            this.label7.Visible = true;
            this.branchid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new Point(985, 20);
            this.branchid.Name = "branchid";
            this.branchid.Size = new Size(10, 0x15);
            this.branchid.TabIndex = 0xab;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new EventHandler(this.branchid_SelectedIndexChanged);
            this.branch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.branch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.branch.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.branch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new Point(975, 20);
            this.branch.Name = "branch";
            this.branch.RightToLeft = RightToLeft.Yes;
            this.branch.Size = new Size(0xab, 0x15);
            this.branch.TabIndex = 170;
            this.branch.Visible = true;
            this.branch.SelectedIndexChanged += new EventHandler(this.branch_SelectedIndexChanged);
            this.all_stocks.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.all_stocks.AutoSize = true;
            this.all_stocks.BackColor = Color.Transparent;
            this.all_stocks.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.all_stocks.Location = new Point(0x410, 0x2f);
            this.all_stocks.Name = "all_stocks";
            this.all_stocks.RightToLeft = RightToLeft.Yes;
            this.all_stocks.Size = new Size(0x66, 0x11);
            this.all_stocks.TabIndex = 0x7b;
            this.all_stocks.Text = "حسب المخازن";
            this.all_stocks.UseVisualStyleBackColor = false;
            this.print_report.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.print_report.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            this.print_report.Location = new Point(0x25, 0x20e);
            this.print_report.Name = "print_report";
            this.print_report.Size = new Size(0x70, 0x2d);
            this.print_report.TabIndex = 0xad;
            this.print_report.Text = "طباعة التقرير";
            this.print_report.UseVisualStyleBackColor = true;
            this.print_report.Click += new EventHandler(this.print_report_Click);
            this.unitsDetails.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.unitsDetails.AutoSize = true;
            this.unitsDetails.BackColor = Color.Transparent;
            this.unitsDetails.Location = new Point(0x3ef, 0x42);
            this.unitsDetails.Name = "unitsDetails";
            this.unitsDetails.RightToLeft = RightToLeft.Yes;
            this.unitsDetails.Size = new Size(170, 0x11);
            this.unitsDetails.TabIndex = 0xad;
            this.unitsDetails.Text = "اضافة تفصيل الوحدات لكل صنف";
            this.unitsDetails.UseVisualStyleBackColor = false;
            this.all_items.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.all_items.AutoSize = true;
            this.all_items.BackColor = Color.Transparent;
            this.all_items.Checked = true;
            this.all_items.Location = new Point(1135, 0x85);
            this.all_items.Name = "all_items";
            this.all_items.RightToLeft = RightToLeft.Yes;
            this.all_items.Size = new Size(0x4d, 0x11);
            this.all_items.TabIndex = 160;
            this.all_items.TabStop = true;
            this.all_items.Text = "كل الاصناف";
            this.all_items.UseVisualStyleBackColor = false;
            this.all_items.CheckedChanged += new EventHandler(this.all_items_CheckedChanged);
            this.cDepart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cDepart.AutoSize = true;
            this.cDepart.BackColor = Color.Transparent;
            this.cDepart.Location = new Point(1135, 0xa2);
            this.cDepart.Name = "cDepart";
            this.cDepart.RightToLeft = RightToLeft.Yes;
            this.cDepart.Size = new Size(0x4d, 0x11);
            this.cDepart.TabIndex = 0xa2;
            this.cDepart.Text = "قسم محدد";
            this.cDepart.UseVisualStyleBackColor = false;
            this.cDepart.CheckedChanged += new EventHandler(this.cDepart_CheckedChanged);
            this.cgroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cgroup.AutoSize = true;
            this.cgroup.BackColor = Color.Transparent;
            this.cgroup.Location = new Point(1117, 0xba);
            this.cgroup.Name = "cgroup";
            this.cgroup.RightToLeft = RightToLeft.Yes;
            this.cgroup.Size = new Size(0x5f, 0x11);
            this.cgroup.TabIndex = 0xa1;
            this.cgroup.Text = "مجموعة محددة";
            this.cgroup.UseVisualStyleBackColor = false;
            this.cgroup.CheckedChanged += new EventHandler(this.cgroup_CheckedChanged);
            this.gdepartid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gdepartid.FormattingEnabled = true;
            this.gdepartid.Location = new Point(952, 0x9c);
            this.gdepartid.Name = "gdepartid";
            this.gdepartid.Size = new Size(10, 0x15);
            this.gdepartid.TabIndex = 0x67;
            this.gdepartid.Visible = false;
            this.gdepartid.SelectedIndexChanged += new EventHandler(this.gdepartid_SelectedIndexChanged);
            this.gGroupID.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gGroupID.FormattingEnabled = true;
            this.gGroupID.Location = new Point(952, 0xba);
            this.gGroupID.Name = "gGroupID";
            this.gGroupID.Size = new Size(10, 0x15);
            this.gGroupID.TabIndex = 0x6d;
            this.gGroupID.Visible = false;
            this.gGroupID.SelectedIndexChanged += new EventHandler(this.gGroupID_SelectedIndexChanged);
            this.gdepart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gdepart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gdepart.FormattingEnabled = true;
            this.gdepart.Location = new Point(934, 0x9e);
            this.gdepart.Name = "gdepart";
            this.gdepart.RightToLeft = RightToLeft.Yes;
            this.gdepart.Size = new Size(0xb3, 0x15);
            this.gdepart.TabIndex = 0;
            this.gdepart.Visible = false;
            this.gdepart.SelectedIndexChanged += new EventHandler(this.gdepart_SelectedIndexChanged);
            this.gGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gGroup.FormattingEnabled = true;
            this.gGroup.Location = new Point(935, 0xb9);
            this.gGroup.Name = "gGroup";
            this.gGroup.RightToLeft = RightToLeft.Yes;
            this.gGroup.Size = new Size(0xb2, 0x15);
            this.gGroup.TabIndex = 1;
            this.gGroup.Visible = false;
            this.gGroup.SelectedIndexChanged += new EventHandler(this.gGroup_SelectedIndexChanged);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumn[] array = new DataGridViewColumn[] { this.groupcode, this.groupname, this.edit };
            this.dataGridView1.Columns.AddRange(array);
            this.dataGridView1.Location = new Point(0x39d, 0x10b);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = RightToLeft.Yes;
            this.dataGridView1.RowHeadersWidth = 5;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(0x11f, 0xfd);
            this.dataGridView1.TabIndex = 0xb9;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = DataGridViewTriState.True;
            this.groupcode.Visible = false;
            this.groupcode.Width = 0x37;
            this.groupname.HeaderText = "اسم الصنف";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 200;
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Resizable = DataGridViewTriState.True;
            this.edit.SortMode = DataGridViewColumnSortMode.Automatic;
            this.edit.Text = "حـذف";
            this.edit.UseColumnTextForButtonValue = true;
            this.edit.Width = 0x4b;
            this.addItemtokitchen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.addItemtokitchen.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.addItemtokitchen.ImeMode = ImeMode.NoControl;
            this.addItemtokitchen.Location = new Point(952, 0xec);
            this.addItemtokitchen.Name = "addItemtokitchen";
            this.addItemtokitchen.Size = new Size(0xd7, 0x19);
            this.addItemtokitchen.TabIndex = 0xb8;
            this.addItemtokitchen.Text = "اضافة الصنف الى التقرير";
            this.addItemtokitchen.UseVisualStyleBackColor = true;
            this.addItemtokitchen.Click += new EventHandler(this.addItemtokitchen_Click);
            this.idlist.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.idlist.FormattingEnabled = true;
            this.idlist.Location = new Point(952, 0xd4);
            this.idlist.Name = "idlist";
            this.idlist.Size = new Size(10, 0x15);
            this.idlist.TabIndex = 0xb6;
            this.idlist.Visible = false;
            this.itemslist.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.itemslist.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new Point(0x3a8, 0xd4);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = RightToLeft.Yes;
            this.itemslist.Size = new Size(0xb1, 0x15);
            this.itemslist.TabIndex = 0xb7;
            this.itemslist.Visible = false;
            this.itemslist.SelectedIndexChanged += new EventHandler(this.itemslist_SelectedIndexChanged);
            this.radioButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = Color.Transparent;
            this.radioButton1.Location = new Point(1126, 0xd5);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.RightToLeft = RightToLeft.Yes;
            this.radioButton1.Size = new Size(0x56, 0x11);
            this.radioButton1.TabIndex = 181;
            this.radioButton1.Text = "اصناف محددة";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            this.mixed_departs_groups.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mixed_departs_groups.AutoSize = true;
            this.mixed_departs_groups.BackColor = Color.Transparent;
            this.mixed_departs_groups.Location = new Point(952, 0x85);
            this.mixed_departs_groups.Name = "mixed_departs_groups";
            this.mixed_departs_groups.RightToLeft = RightToLeft.Yes;
            this.mixed_departs_groups.Size = new Size(121, 0x11);
            this.mixed_departs_groups.TabIndex = 0xba;
            this.mixed_departs_groups.Text = "ماركة مع موديل محدد";
            this.mixed_departs_groups.UseVisualStyleBackColor = false;
            this.mixed_departs_groups.CheckedChanged += new EventHandler(this.mixed_departs_groups_CheckedChanged);
            this.suppname.DataPropertyName = "itemname";
            this.suppname.HeaderText = "الصنف";
            this.suppname.Name = "suppname";
            this.suppname.ReadOnly = true;
            this.suppname.Width = 0xaa;
            this.expiredate_col.DataPropertyName = "expiredate";
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            this.stock_col.DataPropertyName = "stockname";
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.MinimumWidth = 80;
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            this.stock_col.Width = 130;
            this.quantity_col.DataPropertyName = "q";
            style.NullValue = null;
            this.quantity_col.DefaultCellStyle = style;
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 0x4b;
            this.unit_col.DataPropertyName = "unitname";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 0x4b;
            this.sum_col.DataPropertyName = "tot";
            this.sum_col.HeaderText = "القيمة";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            this.sum_col.Width = 0x4b;
            this.adds_col.DataPropertyName = "adds";
            this.adds_col.HeaderText = "الاضافات";
            this.adds_col.Name = "adds_col";
            this.adds_col.ReadOnly = true;
            this.subs.DataPropertyName = "subs";
            this.subs.HeaderText = "الخصومات";
            this.subs.Name = "subs";
            this.subs.ReadOnly = true;
            this.count_order.DataPropertyName = "countall";
            this.count_order.HeaderText = "عدد مرات المردود";
            this.count_order.Name = "count_order";
            this.count_order.ReadOnly = true;
            this.percentage.DataPropertyName = "percnt";
            this.percentage.HeaderText = "نسبة المردودات";
            this.percentage.Name = "percentage";
            this.percentage.ReadOnly = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x4d3, 589);
            base.Controls.Add(this.mixed_departs_groups);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.addItemtokitchen);
            base.Controls.Add(this.idlist);
            base.Controls.Add(this.itemslist);
            base.Controls.Add(this.radioButton1);
            base.Controls.Add(this.cDepart);
            base.Controls.Add(this.all_items);
            base.Controls.Add(this.cgroup);
            base.Controls.Add(this.unitsDetails);
            base.Controls.Add(this.gdepartid);
            base.Controls.Add(this.gGroupID);
            base.Controls.Add(this.print_report);
            base.Controls.Add(this.gdepart);
            base.Controls.Add(this.gGroup);
            base.Controls.Add(this.all_stocks);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.totals_panel);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.title);
            base.Controls.Add(this.mii);
            base.Controls.Add(this.branchid);
            base.Controls.Add(this.Purchasing_Qs_GV);
            base.Controls.Add(this.branch);
            base.KeyPreview = true;
            base.Name = "PurchasesRetrunStatics";
            this.Text = "احصائية مردودات مشتريات الاصناف";
            base.Load += new EventHandler(this.items_statics_Load);
            base.Paint += new PaintEventHandler(this.items_statics_Paint);
            base.Resize += new EventHandler(this.items_statics_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((ISupportInitialize) this.Purchasing_Qs_GV).EndInit();
            this.totals_panel.ResumeLayout(false);
            this.totals_panel.PerformLayout();
            ((ISupportInitialize) this.dataGridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
