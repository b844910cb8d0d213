/*
 * Shows per-mndob totals for a date range in a grid, optionally limited to one mndob and one
 * branch, and can send the same filter to a print routine. The constructor fills a visible mndob
 * name list and a hidden id list in the same order. Load does the same for branches, starting with
 * an all-branches entry whose id is 0. SelectedIndexChanged handlers keep each name box and its id
 * box on the same index, and the query reads the id from the hidden box's Text. The show and print
 * handlers prepare the dates and ids the same way before calling mndobinsRpts.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;

namespace Sales_Stocks
{
    public class cashier_mndobinStatics : Form
    {
        private Panel mii;
        private Button showaccs;
        private DataGridView Purchasing_Qs_GV;
        private Button clos;
        private Label title;
        private System.ComponentModel.IContainer components = null;
        private Label label3;
        private Label label4;
        private DateTimePicker end_date;
        private DateTimePicker strt_date;
        private Label label1;
        private DataGridViewTextBoxColumn custid_col;
        private DataGridViewTextBoxColumn suppname;
        private DataGridViewTextBoxColumn sales;
        private DataGridViewTextBoxColumn sales_count;
        private Button print_moves;
        private CheckBox definedMndob;
        private ComboBox mndobName;
        private Label label7;
        /// <summary>
        /// Hidden id list for mndobs. It stays index-aligned with mndobName, and its Text is the id
        /// passed to the report.
        /// </summary>
        private ComboBox mndobID;
        /// <summary>
        /// Hidden id list for branches. It stays index-aligned with branch; index 0 holds "0" for
        /// all branches.
        /// </summary>
        private ComboBox branchid;
        private ComboBox branch;
        private DataGridViewTextBoxColumn backedsaled;
        private DataGridViewTextBoxColumn backedsales_count;

        /// <summary>
        /// Both lists are filled in one loop so that index i in each refers to the same Mndob,
        /// which the index-sync handlers depend on. The branch picker is hidden when Branchs is
        /// under 2. The two returns columns are hidden unless MarketCashInsteadOfCashier is set.
        /// </summary>
        public cashier_mndobinStatics()
        {
            InitializeComponent();
            Mndob[] allmnds;
            mndobins mnds = new mndobins();
            allmnds = mnds.Getmndobins();
            foreach (Mndob s in allmnds)
            {
                mndobName.Items.Add(s.mndobName);
                mndobID.Items.Add(s.mndobid);
            }

            if (Versions.ProgramVersion.Branchs < 2)
            {
                branch.Visible=false;
                label7.Visible=false;
            }
            if(!Versions.ProgramVersion.MarketCashInsteadOfCashier)
            {
                backedsaled.Visible = false;
                backedsales_count.Visible = false;
            }
        }

        private void items_statics_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            Branch[] allbranchs;
            barnchs allbranch=new barnchs();
            // This all-branches entry is paired with id "0", so with no specific branch the parsed
            // branch id is 0.
            branch.Items.Add("كـل الفـروع");
            branchid.Items.Add("0");
            allbranchs = allbranch.GetAllBranchs();
            foreach (Branch bran in allbranchs)
	        {
                branch.Items.Add( bran.Branchtname);
                branchid.Items.Add(bran.Branchid);
            }
            // Selecting index 0 raises branch_SelectedIndexChanged, which moves branchid to "0" as
            // well.
            branch.SelectedIndex = 0;
            // CheckedChanged fires only on a real change, so checking and then unchecking runs the
            // handler whatever the designer's initial state. It ends with the name box disabled
            // and empty.
            definedMndob.Checked = true;
            definedMndob.Checked = false;
        }

        private void items_statics_Resize(object sender, EventArgs e)
        {
            // Centers the title and filter panel horizontally. Invalidate repaints the gradient at
            // the new size.
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (this.Width - mii.Width) / 2;
            this.Invalidate();
        }

        /// <summary>
        /// Fills the client area with a vertical gradient running from bottom to top through three
        /// report colors. Any drawing exception is swallowed.
        /// </summary>
        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float i = 0;
                float inc = 0;
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush1 =
               new System.Drawing.Drawing2D.LinearGradientBrush(
               new System.Drawing.Point(0, this.ClientSize.Height),
               new System.Drawing.Point(0, 0),
               System.Drawing.Color.Red, System.Drawing.Color.Red);
                System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
                blend.Colors = new Color[]{ Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                blend.Positions = new float[] { 0F, i, 1F };
                linearGradientBrush1.InterpolationColors = blend;
                e.Graphics.FillRectangle(linearGradientBrush1, this.ClientRectangle);
                linearGradientBrush1.Dispose();
                i += inc;
                if (i > 1 || i < 0) inc = -inc;
            }
            catch { }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            DateTime dt;
            // Swaps the two pickers when the start is after the end, so the range is always
            // ordered.
            if (strt_date.Value > end_date.Value)
            {
                dt = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = dt;
            }
            strt_date.Value = strt_date.Value.Date;
            // Extends the end to the last second of its day, so 5 March 14:20 becomes 5 March
            // 23:59:59 and the whole last day is included.
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);

            if (definedMndob.Checked && mndobName.SelectedIndex == -1)
            {
                mndobName.Focus(); MessageBox.Show("يرجى تحديد مندوب أولاً"); 
                return;
            }
            int custgrp = 0;
            // When no mndob is selected, mndobID.Text is empty and TryParse leaves 0. This is how
            // an unfiltered query is expressed.
            int.TryParse(mndobID.Text, out custgrp);
            int branchid1 = 0;
            int.TryParse(branchid.Text, out branchid1);
            mndobinsRpts mods = new mndobinsRpts();
            this.Cursor = Cursors.WaitCursor;
            // Grid columns bind by DataPropertyName to mndobid, mndobname, sales, salescount,
            // backedsales and backedsalescount in the first returned table.
            Purchasing_Qs_GV.DataSource =mods.GetCashierMndobinMoves(strt_date.Value.Date, end_date.Value, custgrp, branchid1).Tables[0];
            this.Cursor = Cursors.Default;
        }

        private void Purchasing_Qs_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void custs_bills_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void print_moves_Click(object sender, EventArgs e)
        {

            DateTime dt;
            if (strt_date.Value > end_date.Value)
            {
                dt = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = dt;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            if (definedMndob.Checked && mndobName.SelectedIndex == -1)
            {
                mndobName.Focus(); MessageBox.Show("يرجى تحديد مندوب أولاً"); 
                return;
            }
            int custgrp = 0;
            int.TryParse(mndobID.Text, out custgrp);
            int branchid1 = 0;
            int.TryParse(branchid.Text, out branchid1);
            // The criteria text is the selected mndob's name when filtering, otherwise empty.
            string crit = "";
            if (definedMndob.Checked)
                crit += mndobName.Text;
            this.Cursor = Cursors.WaitCursor;
            mndobinsRpts accss = new mndobinsRpts();
             accss.PrintCashiermndobinMoves(strt_date.Value.Date, end_date.Value, custgrp, branchid1, crit);
             this.Cursor = Cursors.Default;
        }

        private void mii_Paint(object sender, PaintEventArgs e)
        {
        }

        private void cust_grouping_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking sets the name index to -1. The sync handler then clears mndobID too, so
            // later queries parse the id as 0.
            mndobName.Enabled = definedMndob.Checked;
            if (!definedMndob.Checked)
                mndobName.SelectedIndex = -1;
        }

        private void mndobName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This cannot loop between the two boxes, because setting an index that is already
            // current raises no further event.
            mndobID.SelectedIndex = mndobName.SelectedIndex;

        }

        private void mndobID_SelectedIndexChanged(object sender, EventArgs e)
        {
            mndobName.SelectedIndex = mndobID.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each grid column's DataPropertyName must match a column name returned
        /// by GetCashierMndobinMoves, or that column stays blank.
        /// </summary>
        private void InitializeComponent()
        {
            this.mii = new System.Windows.Forms.Panel();
            this.mndobID = new System.Windows.Forms.ComboBox();
            this.mndobName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.definedMndob = new System.Windows.Forms.CheckBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.Purchasing_Qs_GV = new System.Windows.Forms.DataGridView();
            this.clos = new System.Windows.Forms.Button();
            this.title = new System.Windows.Forms.Label();
            this.print_moves = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.branch = new System.Windows.Forms.ComboBox();
            this.custid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sales_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backedsaled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backedsales_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.mndobID);
            this.mii.Controls.Add(this.mndobName);
            this.mii.Controls.Add(this.label1);
            this.mii.Controls.Add(this.definedMndob);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Location = new System.Drawing.Point(190, 77);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(792, 35);
            this.mii.TabIndex = 49;
            this.mii.Paint += new System.Windows.Forms.PaintEventHandler(this.mii_Paint);
            // 
            // mndobID
            // 
            this.mndobID.FormattingEnabled = true;
            this.mndobID.Location = new System.Drawing.Point(530, 6);
            this.mndobID.Name = "mndobID";
            this.mndobID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mndobID.Size = new System.Drawing.Size(10, 21);
            this.mndobID.TabIndex = 141;
            this.mndobID.Visible = false;
            this.mndobID.SelectedIndexChanged += new System.EventHandler(this.mndobID_SelectedIndexChanged);
            // 
            // mndobName
            // 
            this.mndobName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mndobName.FormattingEnabled = true;
            this.mndobName.Location = new System.Drawing.Point(518, 5);
            this.mndobName.Name = "mndobName";
            this.mndobName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mndobName.Size = new System.Drawing.Size(171, 21);
            this.mndobName.TabIndex = 142;
            this.mndobName.SelectedIndexChanged += new System.EventHandler(this.mndobName_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(436, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 126;
            this.label1.Text = "فـى الـفـترة";
            // 
            // definedMndob
            // 
            this.definedMndob.AutoSize = true;
            this.definedMndob.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.definedMndob.Location = new System.Drawing.Point(702, 6);
            this.definedMndob.Name = "definedMndob";
            this.definedMndob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.definedMndob.Size = new System.Drawing.Size(77, 17);
            this.definedMndob.TabIndex = 140;
            this.definedMndob.Text = "الـوسـيــط";
            this.definedMndob.UseVisualStyleBackColor = true;
            this.definedMndob.CheckedChanged += new System.EventHandler(this.cust_grouping_CheckedChanged);
            // 
            // showaccs
            // 
            this.showaccs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.showaccs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.showaccs.Location = new System.Drawing.Point(3, 2);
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
            this.label3.Location = new System.Drawing.Point(215, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 124;
            this.label3.Text = "إلــى";
            // 
            // end_date
            // 
            this.end_date.Location = new System.Drawing.Point(62, 4);
            this.end_date.Name = "end_date";
            this.end_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.end_date.RightToLeftLayout = true;
            this.end_date.Size = new System.Drawing.Size(150, 20);
            this.end_date.TabIndex = 122;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(403, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 123;
            this.label4.Text = "مـــن";
            // 
            // strt_date
            // 
            this.strt_date.Location = new System.Drawing.Point(250, 5);
            this.strt_date.Name = "strt_date";
            this.strt_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.strt_date.RightToLeftLayout = true;
            this.strt_date.Size = new System.Drawing.Size(150, 20);
            this.strt_date.TabIndex = 121;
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
            this.custid_col,
            this.suppname,
            this.sales,
            this.sales_count,
            this.backedsaled,
            this.backedsales_count});
            this.Purchasing_Qs_GV.Location = new System.Drawing.Point(37, 128);
            this.Purchasing_Qs_GV.Name = "Purchasing_Qs_GV";
            this.Purchasing_Qs_GV.ReadOnly = true;
            this.Purchasing_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Purchasing_Qs_GV.RowHeadersWidth = 5;
            this.Purchasing_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Purchasing_Qs_GV.Size = new System.Drawing.Size(1163, 399);
            this.Purchasing_Qs_GV.TabIndex = 48;
            this.Purchasing_Qs_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Purchasing_Qs_GV_CellClick);
            // 
            // clos
            // 
            this.clos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.clos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(37, 538);
            this.clos.Name = "clos";
            this.clos.Size = new System.Drawing.Size(112, 35);
            this.clos.TabIndex = 47;
            this.clos.Text = "خــروج";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(461, 17);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(298, 43);
            this.title.TabIndex = 50;
            this.title.Text = "اجمالى عمليات الوسطاء";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // print_moves
            // 
            this.print_moves.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.print_moves.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print_moves.Location = new System.Drawing.Point(174, 538);
            this.print_moves.Name = "print_moves";
            this.print_moves.Size = new System.Drawing.Size(112, 35);
            this.print_moves.TabIndex = 131;
            this.print_moves.Text = "تقرير";
            this.print_moves.UseVisualStyleBackColor = true;
            this.print_moves.Click += new System.EventHandler(this.print_moves_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(1140, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 175;
            this.label7.Text = "الـفـــرع";
            // 
            // branchid
            // 
            this.branchid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(973, 17);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 174;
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
            this.branch.Location = new System.Drawing.Point(963, 17);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(171, 21);
            this.branch.TabIndex = 173;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // custid_col
            // 
            this.custid_col.DataPropertyName = "mndobid";
            this.custid_col.HeaderText = "Column1";
            this.custid_col.Name = "custid_col";
            this.custid_col.ReadOnly = true;
            this.custid_col.Visible = false;
            // 
            // suppname
            // 
            this.suppname.DataPropertyName = "mndobname";
            this.suppname.HeaderText = "الوسيط";
            this.suppname.Name = "suppname";
            this.suppname.ReadOnly = true;
            this.suppname.Width = 200;
            // 
            // sales
            // 
            this.sales.DataPropertyName = "sales";
            this.sales.HeaderText = "قيمة المبيعات";
            this.sales.Name = "sales";
            this.sales.ReadOnly = true;
            this.sales.Width = 120;
            // 
            // sales_count
            // 
            this.sales_count.DataPropertyName = "salescount";
            this.sales_count.HeaderText = "عدد الاوردات";
            this.sales_count.Name = "sales_count";
            this.sales_count.ReadOnly = true;
            this.sales_count.Width = 120;
            // 
            // backedsaled
            // 
            this.backedsaled.DataPropertyName = "backedsales";
            this.backedsaled.HeaderText = "قيمة المرتجعات";
            this.backedsaled.Name = "backedsaled";
            this.backedsaled.ReadOnly = true;
            this.backedsaled.Width = 120;
            // 
            // backedsales_count
            // 
            this.backedsales_count.DataPropertyName = "backedsalescount";
            this.backedsales_count.HeaderText = "عدد المرتجعات";
            this.backedsales_count.Name = "backedsales_count";
            this.backedsales_count.ReadOnly = true;
            this.backedsales_count.Width = 120;
            // 
            // cashier_mndobinStatics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1241, 589);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.print_moves);
            this.Controls.Add(this.branchid);
            this.Controls.Add(this.title);
            this.Controls.Add(this.branch);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.Purchasing_Qs_GV);
            this.Controls.Add(this.clos);
            this.KeyPreview = true;
            this.Name = "cashier_mndobinStatics";
            this.Text = "اجمالى عمليات الوسطاء";
            this.Load += new System.EventHandler(this.items_statics_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.items_statics_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.custs_bills_KeyDown);
            this.Resize += new System.EventHandler(this.items_statics_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
