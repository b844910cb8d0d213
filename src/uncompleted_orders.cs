/*
 * Shows cancelled or returned orders for one branch or all branches, optionally limited to a date
 * range, and can send the same query to a printed report. On load, a visible combo of branch names
 * and a hidden combo of branch ids are filled in parallel; their index-change handlers keep both
 * at the same index, so the hidden combo's text is the id sent with each query. The show and print
 * handlers first normalise the date range. They then turn the radio choice into a type code and
 * pass it, with the view index from comboBox2, to a statics instance. The show handler binds the
 * first returned table to one of two overlapping grids, picked by the same index that sets which
 * grid is visible.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace Sales_Stocks
{
    public class uncompleted_orders : Form
    {
        private Panel mii;
        private CheckBox inperoid;
        private Button showaccs;
        private Label label3, label4;
        private DateTimePicker end_date, strt_date;
        private Label title;
        private Label label7;
        /// <summary>
        /// Hidden combo holding branch ids at the same indexes as the names in branch.
        /// </summary>
        private ComboBox branchid;
        private ComboBox branch;
        private DataGridView Result_GV;
        private RadioButton cancelled_orders;
        private RadioButton rebacked_orders;
        private DataGridViewTextBoxColumn expiredate_col;
        private DataGridViewTextBoxColumn suppname;
        private DataGridViewTextBoxColumn quantity_col;
        private DataGridViewTextBoxColumn emp;
        private Button print_report;
        private Label label1;
        private ComboBox comboBox2;
        /// <summary>
        /// Shown instead of Result_GV only when comboBox2 index 3 is selected.
        /// </summary>
        private DataGridView Purchasing_Qs_GV;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn unit_col;
        private DataGridViewTextBoxColumn stock_col;
        private DataGridViewTextBoxColumn sum_col;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public uncompleted_orders()
        {
            InitializeComponent();
        }
        private void items_statics_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            //----------------الفروع------------------
            Branch[] GetBranch;
            barnchs clsbranchs = new barnchs();
            // Index 0 pairs the all-branches label with id "0", so that choice sends branch id 0.
            branch.Items.Add("كـل الفـروع");
            branchid.Items.Add("0");
            GetBranch = clsbranchs.GetAllBranchs();
            foreach (Branch branchs in GetBranch)
            {
                branch.Items.Add(branchs.Branchtname);
                branchid.Items.Add(branchs.Branchid);
            }
            // Setting this index raises branch_SelectedIndexChanged, which moves branchid to index
            // 0 as well.
            branch.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
            // The box starts unchecked, so switching it on and then off raises CheckedChanged
            // twice and leaves both date pickers disabled.
            inperoid.Checked = true;
            inperoid.Checked = false;
        }
        private void items_statics_Resize(object sender, EventArgs e)
        {
            // Centres the title and filter panel horizontally, then forces a repaint so the
            // gradient is redrawn for the new size.
            this.title.Left = (this.Width - this.title.Width) / 2;
            this.mii.Left = (this.Width - this.mii.Width) / 2;
            this.Invalidate();
        }
        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float inc_rat = 0;
                float inc = 0;
                // Fills the client area with a vertical gradient running from the bottom edge to
                // the top. The middle stop sits at position 0, the same as the first.
                LinearGradientBrush lnbrush = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[]
				{
					Sale_Stock.color1_reports,
					Sale_Stock.color2_reports,
					Sale_Stock.color3_reports
				};
                blend.Positions = new float[]
				{
					0f,
					inc_rat,
					1f
				};
                lnbrush.InterpolationColors = blend;
                e.Graphics.FillRectangle(lnbrush, this.ClientRectangle);
                lnbrush.Dispose();
                inc_rat += inc;
                if (inc_rat > 1f || inc_rat < 0f)
                {
                    inc = -inc;
                }
            }
            catch
            {
            } 
        }       
        private void clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            if (this.inperoid.Checked == true)
            {
                this.strt_date.Enabled = true;
                this.end_date.Enabled = true;
            }
            else
            {
                this.strt_date.Enabled = false;
                this.end_date.Enabled = false;
            }
        }
        private void showaccs_Click(object sender, EventArgs e)
        {
            // Swaps the dates if they are reversed, so the range below is always start to end.
            if (this.strt_date.Value > this.end_date.Value)
            {
                DateTime bdate = this.end_date.Value;
                this.end_date.Value = this.strt_date.Value;
                this.strt_date.Value = bdate;
            }
            this.strt_date.Value = this.strt_date.Value.Date;
            // Widens the end to the last second of its day. For example, an end of 5 March 14:20
            // becomes 5 March 23:59:59. The pickers show the adjusted values afterwards.
            this.end_date.Value = this.end_date.Value.Date.AddDays(1.0).AddSeconds(-1.0);
            int type = 0;
            // The cancelled radio maps to 6; any other state, the returned radio included, maps to
            // 10.
            if(cancelled_orders.Checked)
              type = 6;
            else
              type = 10;

            int brid = 0;
            // If the text does not parse, TryParse leaves brid at 0, the same id as the
            // all-branches entry.
            int.TryParse(this.branchid.Text.ToString(), out brid);

            statics clspur = new statics();
            // Index 3 is the items view, whose table columns such as itemname, unitname, price and
            // sumi match the second grid. The other views share Result_GV.
            if (comboBox2.SelectedIndex == 3)
            {
                this.Purchasing_Qs_GV.DataSource = clspur.GetUncompletedOrdersStatic(brid, this.strt_date.Value.Date, this.end_date.Value, this.inperoid.Checked, type, this.comboBox2.SelectedIndex).Tables[0];
            }
            else
            {
                this.Result_GV.DataSource = clspur.GetUncompletedOrdersStatic(brid, this.strt_date.Value.Date, this.end_date.Value, this.inperoid.Checked, type, this.comboBox2.SelectedIndex).Tables[0];
            }
        }


        private void totals_panel_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// The two handlers keep the combos in step. Setting the same index again raises no further
        /// event, so they do not loop.
        /// </summary>
        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
        }
        private void day_hours_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void print_report_Click(object sender, EventArgs e)
        {
            if (this.strt_date.Value > this.end_date.Value)
            {
                DateTime bdate = this.end_date.Value;
                this.end_date.Value = this.strt_date.Value;
                this.strt_date.Value = bdate;
            }
            this.strt_date.Value = this.strt_date.Value.Date;
            this.end_date.Value = this.end_date.Value.Date.AddDays(1.0).AddSeconds(-1.0);
            int type = 0;
            if (cancelled_orders.Checked)
                type = 6;
            else
                type = 10;
            int brid = 0;
            int.TryParse(this.branchid.Text.ToString(), out brid);

            statics clspur = new statics();
           // Same parameters as the on-screen query, plus the branch name text for the report.
           clspur.Print_UncompletedOrdersStatic(brid, this.strt_date.Value.Date, this.end_date.Value, this.inperoid.Checked, type, this.comboBox2.SelectedIndex,this.branch.Text);
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both grids occupy the same location, so only the one matching the selected view is
            // shown.
            if (comboBox2.SelectedIndex == 3)
            {
                Purchasing_Qs_GV.Visible = true;
                Result_GV.Visible = false;
            }
            else
            {
                Purchasing_Qs_GV.Visible = false;
                Result_GV.Visible = true;
            }

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns bind by DataPropertyName to result table columns. For example,
        /// expiredate_col shows custname and quantity_col shows orderid.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mii = new System.Windows.Forms.Panel();
            this.cancelled_orders = new System.Windows.Forms.RadioButton();
            this.rebacked_orders = new System.Windows.Forms.RadioButton();
            this.inperoid = new System.Windows.Forms.CheckBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.title = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.branch = new System.Windows.Forms.ComboBox();
            this.Result_GV = new System.Windows.Forms.DataGridView();
            this.print_report = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.Purchasing_Qs_GV = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Result_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.cancelled_orders);
            this.mii.Controls.Add(this.rebacked_orders);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Location = new System.Drawing.Point(67, 109);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(825, 31);
            this.mii.TabIndex = 49;
            // 
            // cancelled_orders
            // 
            this.cancelled_orders.AutoSize = true;
            this.cancelled_orders.Checked = true;
            this.cancelled_orders.Location = new System.Drawing.Point(706, 5);
            this.cancelled_orders.Name = "cancelled_orders";
            this.cancelled_orders.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cancelled_orders.Size = new System.Drawing.Size(99, 17);
            this.cancelled_orders.TabIndex = 174;
            this.cancelled_orders.TabStop = true;
            this.cancelled_orders.Text = "الاوردرات الملغاة";
            this.cancelled_orders.UseVisualStyleBackColor = true;
            // 
            // rebacked_orders
            // 
            this.rebacked_orders.AutoSize = true;
            this.rebacked_orders.Location = new System.Drawing.Point(567, 4);
            this.rebacked_orders.Name = "rebacked_orders";
            this.rebacked_orders.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rebacked_orders.Size = new System.Drawing.Size(104, 17);
            this.rebacked_orders.TabIndex = 175;
            this.rebacked_orders.TabStop = true;
            this.rebacked_orders.Text = "الاوردات المرتجعة";
            this.rebacked_orders.UseVisualStyleBackColor = true;
            // 
            // inperoid
            // 
            this.inperoid.AutoSize = true;
            this.inperoid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.inperoid.Location = new System.Drawing.Point(431, 5);
            this.inperoid.Name = "inperoid";
            this.inperoid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inperoid.Size = new System.Drawing.Size(86, 17);
            this.inperoid.TabIndex = 120;
            this.inperoid.Text = "فـى الـفـترة";
            this.inperoid.UseVisualStyleBackColor = true;
            this.inperoid.CheckedChanged += new System.EventHandler(this.inperoid_CheckedChanged);
            // 
            // showaccs
            // 
            this.showaccs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.showaccs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.showaccs.Location = new System.Drawing.Point(3, 1);
            this.showaccs.Name = "showaccs";
            this.showaccs.Size = new System.Drawing.Size(53, 25);
            this.showaccs.TabIndex = 121;
            this.showaccs.Text = "<<<";
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Click += new System.EventHandler(this.showaccs_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(211, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 108;
            this.label3.Text = "إلــى";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(401, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 107;
            this.label4.Text = "مـــن";
            // 
            // end_date
            // 
            this.end_date.Location = new System.Drawing.Point(59, 3);
            this.end_date.Name = "end_date";
            this.end_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.end_date.RightToLeftLayout = true;
            this.end_date.Size = new System.Drawing.Size(150, 20);
            this.end_date.TabIndex = 106;
            // 
            // strt_date
            // 
            this.strt_date.Location = new System.Drawing.Point(247, 3);
            this.strt_date.Name = "strt_date";
            this.strt_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.strt_date.RightToLeftLayout = true;
            this.strt_date.Size = new System.Drawing.Size(150, 20);
            this.strt_date.TabIndex = 105;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(352, 18);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(348, 43);
            this.title.TabIndex = 50;
            this.title.Text = "الاوردرات المرتجعة والملغاة";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(839, 81);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 172;
            this.label7.Text = "الـفـــرع";
            // 
            // branchid
            // 
            this.branchid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(672, 73);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 171;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // branch
            // 
            this.branch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.branch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new System.Drawing.Point(662, 78);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(171, 21);
            this.branch.TabIndex = 170;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // Result_GV
            // 
            this.Result_GV.AllowUserToAddRows = false;
            this.Result_GV.AllowUserToDeleteRows = false;
            this.Result_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Result_GV.CausesValidation = false;
            this.Result_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Result_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.expiredate_col,
            this.suppname,
            this.quantity_col,
            this.emp});
            this.Result_GV.Location = new System.Drawing.Point(54, 146);
            this.Result_GV.Name = "Result_GV";
            this.Result_GV.ReadOnly = true;
            this.Result_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Result_GV.RowHeadersWidth = 5;
            this.Result_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Result_GV.Size = new System.Drawing.Size(862, 371);
            this.Result_GV.TabIndex = 173;
            // 
            // print_report
            // 
            this.print_report.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.print_report.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print_report.Location = new System.Drawing.Point(87, 533);
            this.print_report.Name = "print_report";
            this.print_report.Size = new System.Drawing.Size(159, 35);
            this.print_report.TabIndex = 174;
            this.print_report.Text = "الـتـقــريـر";
            this.print_report.UseVisualStyleBackColor = true;
            this.print_report.Click += new System.EventHandler(this.print_report_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(617, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 177;
            this.label1.Text = "عرض";
            // 
            // comboBox2
            // 
            this.comboBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "كل الاوردرات",
            "تكرار العميل",
            "تكرار السبب",
            "اصناف الاوردرات"});
            this.comboBox2.Location = new System.Drawing.Point(440, 78);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox2.Size = new System.Drawing.Size(171, 21);
            this.comboBox2.TabIndex = 175;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // Purchasing_Qs_GV
            // 
            this.Purchasing_Qs_GV.AllowUserToAddRows = false;
            this.Purchasing_Qs_GV.AllowUserToDeleteRows = false;
            this.Purchasing_Qs_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Purchasing_Qs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Purchasing_Qs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.unit_col,
            this.stock_col,
            this.sum_col});
            this.Purchasing_Qs_GV.Location = new System.Drawing.Point(54, 146);
            this.Purchasing_Qs_GV.Name = "Purchasing_Qs_GV";
            this.Purchasing_Qs_GV.ReadOnly = true;
            this.Purchasing_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Purchasing_Qs_GV.RowHeadersWidth = 5;
            this.Purchasing_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Purchasing_Qs_GV.Size = new System.Drawing.Size(862, 370);
            this.Purchasing_Qs_GV.TabIndex = 178;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "orderid";
            this.dataGridViewTextBoxColumn2.HeaderText = "رقم الاوردر";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "itemname";
            this.dataGridViewTextBoxColumn1.HeaderText = "الصنف";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 170;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "quantity";
            dataGridViewCellStyle4.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn3.HeaderText = "الكمية";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 75;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 75;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "price";
            this.stock_col.HeaderText = "سعر";
            this.stock_col.MinimumWidth = 80;
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            // 
            // sum_col
            // 
            this.sum_col.DataPropertyName = "sumi";
            this.sum_col.HeaderText = "القيمة";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "custname";
            this.expiredate_col.HeaderText = "اسم العميل";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            this.expiredate_col.Width = 200;
            // 
            // suppname
            // 
            this.suppname.DataPropertyName = "reason";
            this.suppname.HeaderText = "السبب";
            this.suppname.Name = "suppname";
            this.suppname.ReadOnly = true;
            this.suppname.Width = 250;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "orderid";
            dataGridViewCellStyle5.NullValue = null;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle5;
            this.quantity_col.HeaderText = "رقم الاوردر/ تكرار";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 120;
            // 
            // emp
            // 
            this.emp.DataPropertyName = "Agent";
            this.emp.HeaderText = "الموظف";
            this.emp.Name = "emp";
            this.emp.ReadOnly = true;
            this.emp.Width = 200;
            // 
            // uncompleted_orders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(952, 589);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.print_report);
            this.Controls.Add(this.Result_GV);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.branchid);
            this.Controls.Add(this.branch);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.Purchasing_Qs_GV);
            this.KeyPreview = true;
            this.Name = "uncompleted_orders";
            this.Text = "الاوردرات المرتجعة والملغاة";
            this.Load += new System.EventHandler(this.items_statics_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.items_statics_Paint);
            this.Resize += new System.EventHandler(this.items_statics_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Result_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
