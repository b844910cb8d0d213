/*
 * A Windows Forms report screen that lists consumed items. It filters by branch, by an optional
 * date range, and optionally by a single customer or a customer group. The constructor fills the
 * branch, customer and group lists and hides columns or controls depending on program settings,
 * and the Load handler then turns the date filter on. The show button binds the table returned by
 * item_moves to the grid and writes the returned notes text, while the print button sends the same
 * filters plus display names to a print call. Each visible combo box is paired with a hidden one
 * (sbranch/sbranchid, cust_group/cust_groupid) held at the same index, so the hidden one carries
 * the id of the visible choice.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Management;

namespace Sales_Stocks
{
    public class consumed_items : Form
    {
        Label title;
        /// <summary>
        /// Panel holding all filter controls; the constructor shrinks it to fit the enabled
        /// features and the Resize handler centres it.
        /// </summary>
        Panel mii;
        CheckBox inperoid;
        Button showaccs;
        Label label3;
        Label label4;
        DateTimePicker end_date;
        DateTimePicker strt_date;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        DataGridViewTextBoxColumn expiredate_col2;
        DataGridViewTextBoxColumn unit_col2;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        DataGridView Compontents_Qs_GV;
        Label label1;
        /// <summary>
        /// Hidden list of branch ids, filled in the same order as sbranch so that equal indexes
        /// refer to the same branch.
        /// </summary>
        ComboBox sbranchid;
        ComboBox sbranch;
        TextBox notes;
        Button print_report;
        CheckBox cust_grouping;
        ComboBox cust_groupid;
        ComboBox cust_group;
        CheckBox d_cust;
        private TextBox search_custs;
        private Label label11;
        private ComboBox custname;
        /// <summary>
        /// Placeholder text, identical to the designer's initial text of search_custs;
        /// search_custs_Enter clears the box only while it still shows this value.
        /// </summary>
        string srch = "ابحث فى العملاء من هنا";

        /// <summary>
        /// Id of the customer selected in custname, kept current by custname_SelectedIndexChanged;
        /// the report reads it only when d_cust is fully checked.
        /// </summary>
        int custid = 0;

        private System.ComponentModel.IContainer components = null;


        public consumed_items()
        {
            InitializeComponent();

            // The expiry column is hidden when item control is off, otherwise it takes the
            // configured header text.
            if (Sale_Stock.NO_Control_Items)
                Compontents_Qs_GV.Columns["expiredate_col2"].Visible = false;
            else Compontents_Qs_GV.Columns["expiredate_col2"].HeaderText = Sale_Stock.Control_string;
            if (Sale_Stock.NoUnits)
                Compontents_Qs_GV.Columns["unit_col2"].Visible = false;
            // Index 0 of both branch lists is the all-branches entry with id 0, which keeps the
            // two lists aligned with each other.
            sbranch.Items.Add("كـل الـفـروع");
            sbranchid.Items.Add("0");
            barnchs branchesdata = new barnchs();
            Branch[] b = branchesdata.GetAllBranchs();
            foreach (Branch branchItem in b)
            {
                sbranch.Items.Add(branchItem.Branchtname);
                sbranchid.Items.Add(branchItem.Branchid);
            }
            // If this text matches an id in the list it selects that entry, and
            // sbranchid_SelectedIndexChanged then shows the same branch name.
            sbranchid.Text = Stationdata.BranchID.ToString();

            // Single-branch versions hide the picker and force index 0 (id 0). The panel also
            // loses 300 pixels of width when customer groups are off.
            if (Versions.ProgramVersion.Branchs < 2)
            {
                sbranch.Visible = false;
                label1.Visible = false;
                sbranchid.SelectedIndex = 0;
                if (!Versions.ProgramVersion.cust_groups)
                    mii.Width -= 300;
            }

            // Only employee id 1 can change the branch; everyone else stays on the station's
            // branch.
            if (users.EmpId != 1)
                sbranch.Enabled = false;

            //Customers system-----------------------
            if (Versions.ProgramVersion.CustSystem)
            {
                // When the customer system is off, the else branch instead cuts 27 pixels from the
                // panel height, hiding the customer row.
                customers custsdata = new customers();
                DataSet custsds = custsdata.GetAllcustomers();
                custname.DataSource = custsds.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                custname.SelectedIndex = -1;
                cust_group[] cust_clsfs; cust_groups cust_clsfsdata = new cust_groups();
                cust_clsfs = cust_clsfsdata.GetAllcust_groups();
                foreach (cust_group cust_clsf in cust_clsfs)
                {
                    cust_group.Items.Add(cust_clsf.cust_groupname);
                    cust_groupid.Items.Add(cust_clsf.cust_groupid);
                }

                // Toggling on and then off runs d_cust_CheckedChanged twice, so the search box and
                // customer list end up disabled and cleared.
                d_cust.Checked = true;
                d_cust.Checked = false;

                // Same toggle for grouping, which leaves the group list disabled with no
                // selection.
                cust_grouping.Checked = true;
                cust_grouping.Checked = false;
            }
            else mii.Height -= 27;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ItemsStartValue_Load(object sender, EventArgs e)
        {
            // Unchecking and then rechecking forces inperoid_CheckedChanged to run, which enables
            // both date pickers.
            inperoid.Checked = false;
            inperoid.Checked = true;

            // Cashier versions keep the date filter switched on.
            if (Versions.ProgramVersion.Cashier_System)
                inperoid.Enabled = false;

            this.WindowState = FormWindowState.Maximized;
        }

        private void ItemsStartValue_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float i = 0;
                float s = 0;

                // The gradient runs from the bottom edge to the top; the Red endpoints are
                // replaced by the three report colours in InterpolationColors.
                LinearGradientBrush brs = new LinearGradientBrush(new Point(0, this.ClientSize.Height),
                     new Point(0, 0),
                     Color.Red,
                     Color.Red);

                ColorBlend colors = new ColorBlend();
                colors.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                colors.Positions = new float[] { 0f, i, 1f };

                brs.InterpolationColors = colors;

                e.Graphics.FillRectangle(brs,
                  this.ClientRectangle);

                brs.Dispose();
                i += s;
                if (i > 1 || i < 0) s = -s;
            }
            catch { }
        }

        private void ItemsStartValue_Resize(object sender, EventArgs e)
        {
            // Centres the title and the filter panel, then repaints so the gradient covers the new
            // size.
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (this.Width - mii.Width) / 2;
            this.Invalidate();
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

        private void showaccs_Click(object sender, EventArgs e)
        {
            item_moves rr = new item_moves();
            // Swaps reversed dates so that the start is never later than the end.
            if (strt_date.Value > end_date.Value)
            {
                DateTime dr = end_date.Value; end_date.Value = strt_date.Value; strt_date.Value = dr;
            }
            // The start is cut to midnight and the end is pushed to the last second of its day.
            // For example, a start at 14:30 becomes 00:00 and an end at 09:00 becomes 23:59:59 of
            // the same day, so the whole end day is included.
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date; end_date.Value = end_date.Value.AddDays(1).AddSeconds(-1);

            // Branch id comes from the hidden combo; text that fails to parse gives 0, the
            // all-branches id.
            int branchit = 0; int.TryParse(sbranchid.Text.ToString(), out branchit);

            string NotesReceipt = "";

            // Stops before querying when a customer or a group filter is on but nothing is
            // selected.
            if (d_cust.CheckState == CheckState.Checked && custname.SelectedIndex == -1)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
                return;
            }
            if (cust_grouping.Checked && cust_group.SelectedIndex == -1)
            {
                cust_group.Focus();
                MessageBox.Show("يرجى تحديد مجموعة أولاً");
                return;
            }
            // In the indeterminate state, d_cust.Checked is still true but custID stays 0, because
            // only the fully checked state copies custid.
            int custID = 0; if (d_cust.CheckState == CheckState.Checked) { custID = custid; }
            int groupID = 0; int.TryParse(cust_groupid.Text, out groupID);
            // GetConsumedItems also fills NotesReceipt through its out parameter, and that text is
            // shown in the notes box.
            Compontents_Qs_GV.DataSource = rr.GetConsumedItems(branchit, strt_date.Value.Date, end_date.Value, inperoid.Checked,
                                                                    custID, d_cust.Checked, groupID, cust_grouping.Checked,
                                                                    out NotesReceipt).Tables[0];
            notes.Text = NotesReceipt;
        }

        private void ItemsSaleingMoves_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void sbranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranchid.SelectedIndex = sbranch.SelectedIndex;
        }

        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranch.SelectedIndex = sbranchid.SelectedIndex;
        }

        private void print_report_Click(object sender, EventArgs e)
        {
            item_moves rr = new item_moves();
            if (strt_date.Value > end_date.Value)
            {
                DateTime dr = end_date.Value; end_date.Value = strt_date.Value; strt_date.Value = dr;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date; end_date.Value = end_date.Value.AddDays(1).AddSeconds(-1);
            int branchit = 0; int.TryParse(sbranchid.Text.ToString(), out branchit);

            if (d_cust.CheckState == CheckState.Checked && custname.SelectedIndex == -1)
            {
                custname.Focus();
                MessageBox.Show("يرجى تحديد عميل أولاً");
                return;
            }
            if (cust_grouping.Checked && cust_group.SelectedIndex == -1)
            {
                cust_group.Focus();
                MessageBox.Show("يرجى تحديد مجموعة أولاً");
                return;
            }
            // The report caption uses the customer name, but a nonzero group id replaces it with
            // the group name.
            int custID = 0; string custName = ""; if (d_cust.CheckState == CheckState.Checked) { custID = custid; custName = custname.Text; }
            int groupID = 0; int.TryParse(cust_groupid.Text, out groupID);
            if (groupID != 0) custName = cust_group.Text;

            // sbranch.Text is passed as the branch name to print next to the branch id.
            rr.printConsumedItems(branchit, strt_date.Value.Date, end_date.Value, inperoid.Checked, sbranch.Text,
                                    custID, d_cust.Checked, groupID, cust_grouping.Checked, custName);
        }

        private void cust_grouping_CheckedChanged(object sender, EventArgs e)
        {
            // A group filter and a single-customer filter exclude each other, so checking grouping
            // clears and locks d_cust.
            if (cust_grouping.Checked)
            {
                cust_group.Enabled = true; d_cust.Checked = false; d_cust.Enabled = false;
            }
            else { cust_group.Enabled = false; cust_group.SelectedIndex = -1; d_cust.Enabled = true; }
        }

        private void cust_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each handler copies its index to the partner list; the echo back assigns an
            // unchanged index, which ends the exchange.
            cust_groupid.SelectedIndex = cust_group.SelectedIndex;
        }

        private void cust_groupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            cust_group.SelectedIndex = cust_groupid.SelectedIndex;
        }

        private void d_cust_CheckedChanged(object sender, EventArgs e)
        {
            // Checked enables the customer search. Unchecked disables and clears it. Indeterminate
            // disables it and puts a fixed label into custname.
            if (d_cust.CheckState == CheckState.Checked)
            {
                search_custs.Enabled = true;
                custname.Enabled = true; custname.ResetText();
            }
            else
                if (d_cust.CheckState == CheckState.Unchecked)
                {
                    search_custs.Enabled = false;
                    custname.Enabled = false; custname.SelectedIndex = -1; custname.ResetText();

                }
                else
                {
                    search_custs.Enabled = false;
                    custname.Enabled = false; custname.SelectedIndex = -1; custname.Text = "مبيعات نقدية";

                }
        }

        private void search_custs_TextChanged(object sender, EventArgs e)
        {
            // Only typing while the box has focus triggers a search, so text set in code does not
            // query customers.
            if (search_custs.Focused)
            {
                customers custsdata = new customers();
                DataSet custsds = custsdata.Searchcustomers(search_custs.Text.ToString(), true);
                // Rebinding replaces the whole list with the matches for the search.
                custname.DataSource = custsds.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                if (custname.Items.Count == 0)
                    custname.ResetText();
            }
        }

        private void search_custs_Enter(object sender, EventArgs e)
        {
            // Clears the grey placeholder on first entry and switches the text to black; text the
            // user has typed is left alone.
            if (search_custs.Text.ToString() == srch)
            {
                search_custs.ForeColor = Color.Black;
                search_custs.ResetText();
            }
        }

        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A failed parse sets custid to 0, for example while SelectedValue is not yet an
                // id. If SelectedValue is null, ToString throws, the catch swallows it, and custid
                // keeps its previous value.
                int.TryParse(custname.SelectedValue.ToString(), out custid);
            }
            catch { }
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            title = new Label();
            mii = new Panel();
            label1 = new Label();
            sbranchid = new ComboBox();
            sbranch = new ComboBox();
            inperoid = new CheckBox();
            showaccs = new Button();
            label3 = new Label();
            label4 = new Label();
            end_date = new DateTimePicker();
            strt_date = new DateTimePicker();
            dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            expiredate_col2 = new DataGridViewTextBoxColumn();
            unit_col2 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            Compontents_Qs_GV = new DataGridView();
            notes = new TextBox();
            print_report = new Button();
            cust_grouping = new CheckBox();
            cust_groupid = new ComboBox();
            cust_group = new ComboBox();
            d_cust = new CheckBox();
            search_custs = new TextBox();
            label11 = new Label();
            custname = new ComboBox();
            mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Compontents_Qs_GV).BeginInit();
            SuspendLayout();
            // 
            // title
            // 
            title.AutoSize = true;
            title.BackColor = Color.Transparent;
            title.Font = new Font("Arial", 27F, FontStyle.Bold);
            title.ForeColor = Color.Black;
            title.Location = new Point(374, 9);
            title.Name = "title";
            title.Size = new Size(307, 43);
            title.TabIndex = 20;
            title.Text = "تقرير الخامات المستهلكة";
            title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mii
            // 
            mii.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            mii.BackColor = Color.Transparent;
            mii.BorderStyle = BorderStyle.Fixed3D;
            mii.Controls.Add(cust_grouping);
            mii.Controls.Add(cust_groupid);
            mii.Controls.Add(cust_group);
            mii.Controls.Add(d_cust);
            mii.Controls.Add(search_custs);
            mii.Controls.Add(label11);
            mii.Controls.Add(custname);
            mii.Controls.Add(label1);
            mii.Controls.Add(sbranchid);
            mii.Controls.Add(sbranch);
            mii.Controls.Add(inperoid);
            mii.Controls.Add(showaccs);
            mii.Controls.Add(label3);
            mii.Controls.Add(label4);
            mii.Controls.Add(end_date);
            mii.Controls.Add(strt_date);
            mii.Location = new Point(80, 59);
            mii.Name = "mii";
            mii.Size = new Size(841, 57);
            mii.TabIndex = 47;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label1.ImeMode = ImeMode.NoControl;
            label1.Location = new Point(756, 4);
            label1.Name = "label1";
            label1.Size = new Size(33, 13);
            label1.TabIndex = 108;
            label1.Text = "فــرع";
            // 
            // sbranchid
            // 
            sbranchid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sbranchid.FormattingEnabled = true;
            sbranchid.Location = new Point(589, 5);
            sbranchid.Name = "sbranchid";
            sbranchid.Size = new Size(10, 21);
            sbranchid.TabIndex = 173;
            sbranchid.Visible = false;
            sbranchid.SelectedIndexChanged += sbranchid_SelectedIndexChanged;
            // 
            // sbranch
            // 
            sbranch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            sbranch.AutoCompleteSource = AutoCompleteSource.ListItems;
            sbranch.DropDownStyle = ComboBoxStyle.DropDownList;
            sbranch.FormattingEnabled = true;
            sbranch.Location = new Point(534, 1);
            sbranch.Name = "sbranch";
            sbranch.RightToLeft = RightToLeft.Yes;
            sbranch.Size = new Size(207, 21);
            sbranch.TabIndex = 172;
            sbranch.SelectedIndexChanged += sbranch_SelectedIndexChanged;
            // 
            // inperoid
            // 
            inperoid.AutoSize = true;
            inperoid.Checked = true;
            inperoid.CheckState = CheckState.Checked;
            inperoid.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            inperoid.Location = new Point(431, 5);
            inperoid.Name = "inperoid";
            inperoid.RightToLeft = RightToLeft.Yes;
            inperoid.Size = new Size(86, 17);
            inperoid.TabIndex = 120;
            inperoid.Text = "فـى الـفـترة";
            inperoid.UseVisualStyleBackColor = true;
            inperoid.CheckedChanged += inperoid_CheckedChanged;
            // 
            // showaccs
            // 
            showaccs.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            showaccs.ImeMode = ImeMode.NoControl;
            showaccs.Location = new Point(3, 1);
            showaccs.Name = "showaccs";
            showaccs.Size = new Size(53, 25);
            showaccs.TabIndex = 121;
            showaccs.Text = "<<<";
            showaccs.UseVisualStyleBackColor = true;
            showaccs.Click += showaccs_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label3.ImeMode = ImeMode.NoControl;
            label3.Location = new Point(211, 6);
            label3.Name = "label3";
            label3.Size = new Size(33, 13);
            label3.TabIndex = 108;
            label3.Text = "إلــى";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label4.ImeMode = ImeMode.NoControl;
            label4.Location = new Point(399, 6);
            label4.Name = "label4";
            label4.Size = new Size(32, 13);
            label4.TabIndex = 107;
            label4.Text = "مـــن";
            // 
            // end_date
            // 
            end_date.Location = new Point(59, 3);
            end_date.Name = "end_date";
            end_date.RightToLeft = RightToLeft.Yes;
            end_date.RightToLeftLayout = true;
            end_date.Size = new Size(150, 20);
            end_date.TabIndex = 106;
            // 
            // strt_date
            // 
            strt_date.Location = new Point(247, 3);
            strt_date.Name = "strt_date";
            strt_date.RightToLeft = RightToLeft.Yes;
            strt_date.RightToLeftLayout = true;
            strt_date.Size = new Size(150, 20);
            strt_date.TabIndex = 105;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.DataPropertyName = "stockname";
            dataGridViewTextBoxColumn4.HeaderText = "المخزن";
            dataGridViewTextBoxColumn4.MinimumWidth = 80;
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.ReadOnly = true;
            dataGridViewTextBoxColumn4.Width = 130;
            // 
            // expiredate_col2
            // 
            expiredate_col2.DataPropertyName = "expiredate";
            expiredate_col2.HeaderText = "تاريخ الصلاحية";
            expiredate_col2.Name = "expiredate_col2";
            expiredate_col2.ReadOnly = true;
            // 
            // unit_col2
            // 
            unit_col2.DataPropertyName = "unitname";
            unit_col2.HeaderText = "الوحدة";
            unit_col2.Name = "unit_col2";
            unit_col2.ReadOnly = true;
            unit_col2.Width = 75;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.DataPropertyName = "q";
            dataGridViewTextBoxColumn5.HeaderText = "الكمية";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.ReadOnly = true;
            dataGridViewTextBoxColumn5.Width = 75;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.DataPropertyName = "itemname";
            dataGridViewTextBoxColumn1.HeaderText = "اسم الصنف";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Width = 170;
            // 
            // Compontents_Qs_GV
            // 
            Compontents_Qs_GV.AllowUserToAddRows = false;
            Compontents_Qs_GV.AllowUserToDeleteRows = false;
            Compontents_Qs_GV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Compontents_Qs_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Compontents_Qs_GV.Columns.AddRange(new DataGridViewColumn[] {
            dataGridViewTextBoxColumn1,
            dataGridViewTextBoxColumn5,
            unit_col2,
            expiredate_col2,
            dataGridViewTextBoxColumn4});
            Compontents_Qs_GV.Location = new Point(45, 166);
            Compontents_Qs_GV.Name = "Compontents_Qs_GV";
            Compontents_Qs_GV.ReadOnly = true;
            Compontents_Qs_GV.RightToLeft = RightToLeft.Yes;
            Compontents_Qs_GV.RowHeadersWidth = 5;
            Compontents_Qs_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Compontents_Qs_GV.Size = new Size(985, 368);
            Compontents_Qs_GV.TabIndex = 46;
            // 
            // notes
            // 
            notes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            notes.BackColor = Color.White;
            notes.Font = new Font("Tahoma", 10F);
            notes.Location = new Point(178, 122);
            notes.MaxLength = 255;
            notes.Multiline = true;
            notes.Name = "notes";
            notes.ReadOnly = true;
            notes.RightToLeft = RightToLeft.Yes;
            notes.Size = new Size(705, 38);
            notes.TabIndex = 111;
            notes.TextAlign = HorizontalAlignment.Center;
            // 
            // print_report
            // 
            print_report.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            print_report.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            print_report.Location = new Point(45, 540);
            print_report.Name = "print_report";
            print_report.Size = new Size(144, 35);
            print_report.TabIndex = 112;
            print_report.Text = "الــتــقــريــر";
            print_report.UseVisualStyleBackColor = true;
            print_report.Click += print_report_Click;
            // 
            // cust_grouping
            // 
            cust_grouping.AutoSize = true;
            cust_grouping.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            cust_grouping.Location = new Point(715, 31);
            cust_grouping.Name = "cust_grouping";
            cust_grouping.RightToLeft = RightToLeft.Yes;
            cust_grouping.Size = new Size(104, 17);
            cust_grouping.TabIndex = 180;
            cust_grouping.Text = "مجموعة محددة";
            cust_grouping.UseVisualStyleBackColor = true;
            cust_grouping.CheckedChanged += cust_grouping_CheckedChanged;
            // 
            // cust_groupid
            // 
            cust_groupid.FormattingEnabled = true;
            cust_groupid.Location = new Point(538, 31);
            cust_groupid.Name = "cust_groupid";
            cust_groupid.RightToLeft = RightToLeft.Yes;
            cust_groupid.Size = new Size(10, 21);
            cust_groupid.TabIndex = 178;
            cust_groupid.Visible = false;
            cust_groupid.SelectedIndexChanged += cust_groupid_SelectedIndexChanged;
            // 
            // cust_group
            // 
            cust_group.DropDownStyle = ComboBoxStyle.DropDownList;
            cust_group.FormattingEnabled = true;
            cust_group.Location = new Point(520, 30);
            cust_group.Name = "cust_group";
            cust_group.RightToLeft = RightToLeft.Yes;
            cust_group.Size = new Size(189, 21);
            cust_group.TabIndex = 179;
            cust_group.SelectedIndexChanged += cust_group_SelectedIndexChanged;
            // 
            // d_cust
            // 
            d_cust.AutoSize = true;
            d_cust.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            d_cust.Location = new Point(461, 34);
            d_cust.Name = "d_cust";
            d_cust.RightToLeft = RightToLeft.Yes;
            d_cust.Size = new Size(53, 17);
            d_cust.TabIndex = 177;
            d_cust.Text = "عميل";
            d_cust.ThreeState = true;
            d_cust.UseVisualStyleBackColor = true;
            d_cust.CheckedChanged += d_cust_CheckedChanged;
            // 
            // search_custs
            // 
            search_custs.ForeColor = Color.Gray;
            search_custs.Location = new Point(306, 31);
            search_custs.Name = "search_custs";
            search_custs.Size = new Size(153, 20);
            search_custs.TabIndex = 175;
            search_custs.Text = "ابحث فى العملاء من هنا";
            search_custs.TextAlign = HorizontalAlignment.Center;
            search_custs.TextChanged += search_custs_TextChanged;
            search_custs.Enter += search_custs_Enter;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            label11.ImeMode = ImeMode.NoControl;
            label11.Location = new Point(255, 34);
            label11.Name = "label11";
            label11.Size = new Size(50, 13);
            label11.TabIndex = 176;
            label11.Text = "الـعـمـيل";
            // 
            // custname
            // 
            custname.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            custname.AutoCompleteSource = AutoCompleteSource.ListItems;
            custname.FormattingEnabled = true;
            custname.Location = new Point(56, 30);
            custname.Name = "custname";
            custname.RightToLeft = RightToLeft.Yes;
            custname.Size = new Size(196, 21);
            custname.TabIndex = 174;
            custname.SelectedIndexChanged += custname_SelectedIndexChanged;
            // 
            // consumed_items
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1072, 581);
            Controls.Add(print_report);
            Controls.Add(notes);
            Controls.Add(mii);
            Controls.Add(Compontents_Qs_GV);
            Controls.Add(title);
            KeyPreview = true;
            Name = "consumed_items";
            Text = "تقرير الخامات المستهلكة";
            Load += ItemsStartValue_Load;
            Paint += ItemsStartValue_Paint;
            KeyDown += ItemsSaleingMoves_KeyDown;
            Resize += ItemsStartValue_Resize;
            mii.ResumeLayout(false);
            mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Compontents_Qs_GV).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
