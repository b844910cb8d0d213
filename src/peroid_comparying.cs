/*
 * A Windows Forms screen for period sales statistics. The user picks a branch, a grouping from the
 * item list, an ordering from comboBox2 and an optional date range. A statics object then either
 * returns a table that is bound to the grid or prints the same query. On Load the visible branch
 * names are filled alongside a hidden id list, and two selection handlers keep both lists on the
 * same index. The show and print handlers normalize the dates the same way before passing the same
 * arguments on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
namespace Sales_Stocks
{
    public class peroid_comparying : System.Windows.Forms.Form
    {
        private Panel mii;
        private CheckBox inperoid;
        private Button showaccs;
        private Label label3;
        private Label label4;
        private DateTimePicker end_date;
        private DateTimePicker strt_date;
        private Label title;
        private Label label7;
        private ComboBox branchid;
        private ComboBox branch;
        private DataGridView Result_GV;
        private DataGridViewTextBoxColumn suppname;
        private DataGridViewTextBoxColumn expiredate_col;
        private DataGridViewTextBoxColumn quantity_col;
        private Button print_report;
        private Label label1;
        private ComboBox comboBox2;
        private ComboBox item;
        private System.ComponentModel.IContainer components = null;
        public peroid_comparying()
        {
            
            InitializeComponent();

            // With fewer than two branches the selector is hidden, but branchid still sits at
            // index 0 with id "0", so queries cover all branches.
            if (Versions.ProgramVersion.Branchs < 2)
            {
                this.branch.Visible = false;
                this.label7.Visible = false;
            }
            if (!Versions.ProgramVersion.Cashier_System)
            {
                // This removes indices 8 down to 3, leaving only the first three groupings. Going
                // from the top down keeps the lower indices stable while removing.
                for (int h = 8; h > 2;h-- )
                {
                    this.item.Items.RemoveAt(h);
                }
            }
        }

        private void items_statics_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            
            Branch[] bras;
            barnchs branchx = new barnchs();
            // Index 0 in both lists pairs the all-branches label with id "0". Every later branch
            // is added to both lists in the same order, so index i names the same branch in each.
            this.branch.Items.Add("كـل الفـروع");
            this.branchid.Items.Add("0");
            bras = branchx.GetAllBranchs();
            foreach (Branch branchb in bras)
            {
                this.branch.Items.Add(branchb.Branchtname);
                this.branchid.Items.Add(branchb.Branchid);
            }
            this.branch.SelectedIndex = 0;

            this.comboBox2.SelectedIndex = 0;
            this.item.SelectedIndex = 0;
            // Setting true and then false forces CheckedChanged to fire, which disables the date
            // pickers. Setting false alone on an unchecked box would raise no event.
            this.inperoid.Checked = true;
            this.inperoid.Checked = false;
        }

        private void items_statics_Resize(object sender, EventArgs e)
        {
            // This centers the title and the filter panel, and Invalidate repaints the gradient
            // for the new size.
            this.title.Left = (this.Width - this.title.Width) / 2;
            this.mii.Left = (this.Width - this.mii.Width) / 2;
            this.Invalidate();
        }

        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float x1 = 0;
                float x2 = 0;
                // The brush runs from the bottom to the top. The blend places the first two colors
                // at position 0 and blends into the third at the top. The catch swallows failures
                // such as identical start and end points when the client height is 0.
                LinearGradientBrush brush = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                cb.Positions = new float[] { 0, x1, 1 };
                brush.InterpolationColors = cb;
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
                brush.Dispose();
                x1 = x1 + x2;
                if ((x1 > 1) || (x1 < 0))
                    x2 = -x2;
            }
            catch { }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            if (this.inperoid.Checked)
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
            // Swapping first guarantees start <= end. The next lines widen the range to whole
            // days, for example an end of 5 March 14:20 becomes 5 March 23:59:59.
            if (strt_date.Value > end_date.Value)
            {
                DateTime g = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = g;
            }
            this.strt_date.Value = this.strt_date.Value.Date;
            this.end_date.Value = this.end_date.Value.Date.AddDays(1).AddSeconds(-1);
            // Only the third grouping gets the short-time format on the first column. Every other
            // grouping clears it.
            if (this.item.SelectedIndex == 2)
            {
                this.Result_GV.Columns[0].DefaultCellStyle.Format = "t";
            }
            else
            {
                this.Result_GV.Columns[0].DefaultCellStyle.Format = "";
            }
            int branid = 0;
            // If parsing fails, branid stays 0, the all-branches id.
            int.TryParse(this.branchid.Text.ToString(), out branid);
            statics stat = new statics();
            // Only the first table of the returned set is shown.
            this.Result_GV.DataSource = stat.GetPeroidSaleStatic(branid, this.strt_date.Value.Date, this.end_date.Value, this.inperoid.Checked, this.item.SelectedIndex, this.comboBox2.SelectedIndex).Tables[0];
        }

        private void totals_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Setting an index equal to the current one raises no SelectedIndexChanged, so the two
        /// handlers do not loop.
        /// </summary>
        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.branchid.SelectedIndex = this.branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.branch.SelectedIndex = this.branchid.SelectedIndex;
        }

        /// <summary>
        /// This applies the same swap and whole-day widening as showaccs_Click, then passes the
        /// branch's display text as the report header.
        /// </summary>
        private void print_report_Click(object sender, EventArgs e)
        {
            if (strt_date.Value > end_date.Value)
            {
                DateTime g = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = g;
            }
            this.strt_date.Value = this.strt_date.Value.Date;
            this.end_date.Value = this.end_date.Value.Date.AddDays(1).AddSeconds(-1);
            string reportheader = "";
            reportheader += this.branch.Text;
            int branid = 0;
            int.TryParse(this.branchid.Text.ToString(), out branid);
            statics stat = new statics();
            stat.PrintPeroidSaleStatic(branid, this.strt_date.Value.Date, this.end_date.Value, this.inperoid.Checked, this.item.SelectedIndex, this.comboBox2.SelectedIndex, reportheader);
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
        /// The grid columns bind to the fields "ee", "tot" and "cc" of the table returned by
        /// GetPeroidSaleStatic.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle quantityCellStyle = new DataGridViewCellStyle();
            this.mii = new Panel();
            this.comboBox2 = new ComboBox();
            this.label1 = new Label();
            this.item = new ComboBox();
            this.inperoid = new CheckBox();
            this.showaccs = new Button();
            this.label3 = new Label();
            this.label4 = new Label();
            this.end_date = new DateTimePicker();
            this.strt_date = new DateTimePicker();
            this.title = new Label();
            this.label7 = new Label();
            this.branchid = new ComboBox();
            this.branch = new ComboBox();
            this.Result_GV = new DataGridView();
            this.suppname = new DataGridViewTextBoxColumn();
            this.expiredate_col = new DataGridViewTextBoxColumn();
            this.quantity_col = new DataGridViewTextBoxColumn();
            this.print_report = new Button();
            this.mii.SuspendLayout();
            ((ISupportInitialize)(this.Result_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // mii
            // 
            this.mii.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mii.BackColor = Color.Transparent;
            this.mii.BorderStyle = BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.comboBox2);
            this.mii.Controls.Add(this.label1);
            this.mii.Controls.Add(this.item);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Location = new Point(54, 109);
            this.mii.Name = "mii";
            this.mii.Size = new Size(865, 31);
            this.mii.TabIndex = 49;
            // 
            // comboBox2
            // 
            this.comboBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboBox2.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] { "الـبـيان", "قيمة الاوردرات", "عدد الاوردرات" });
            this.comboBox2.Location = new Point(519, 2);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.RightToLeft = RightToLeft.Yes;
            this.comboBox2.Size = new Size(99, 21);
            this.comboBox2.TabIndex = 175;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(624, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(71, 13);
            this.label1.TabIndex = 177;
            this.label1.Text = "ترتيب حسب";
            // 
            // item
            // 
            this.item.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.item.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.item.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.item.DropDownStyle = ComboBoxStyle.DropDownList;
            this.item.FormattingEnabled = true;
            this.item.Items.AddRange(new object[] { "شهور السنة", "أيام الاسبوع", "ساعات اليوم", "نوع الاوردرات", "مناطق الخدمة", "اجمالى المبيعات", "الاوردرات الملغاة", "الاوردرات المرتجعة", "خدمة الديلفرى للمناطق" });
            this.item.Location = new Point(704, 4);
            this.item.Name = "item";
            this.item.RightToLeft = RightToLeft.Yes;
            this.item.Size = new Size(155, 21);
            this.item.TabIndex = 178;
            // 
            // inperoid
            // 
            this.inperoid.AutoSize = true;
            this.inperoid.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.inperoid.Location = new Point(431, 5);
            this.inperoid.Name = "inperoid";
            this.inperoid.RightToLeft = RightToLeft.Yes;
            this.inperoid.Size = new Size(86, 17);
            this.inperoid.TabIndex = 120;
            this.inperoid.Text = "فـى الـفـترة";
            this.inperoid.UseVisualStyleBackColor = true;
            this.inperoid.CheckedChanged += new EventHandler(this.inperoid_CheckedChanged);
            // 
            // showaccs
            // 
            this.showaccs.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.showaccs.ImeMode = ImeMode.NoControl;
            this.showaccs.Location = new Point(3, 1);
            this.showaccs.Name = "showaccs";
            this.showaccs.Size = new Size(53, 25);
            this.showaccs.TabIndex = 121;
            this.showaccs.Text = "<<<";
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Click += new EventHandler(this.showaccs_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label3.ImeMode = ImeMode.NoControl;
            this.label3.Location = new Point(211, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(33, 13);
            this.label3.TabIndex = 108;
            this.label3.Text = "إلــى";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label4.ImeMode = ImeMode.NoControl;
            this.label4.Location = new Point(401, 6);
            this.label4.Name = "label4";
            this.label4.Size = new Size(32, 13);
            this.label4.TabIndex = 107;
            this.label4.Text = "مـــن";
            // 
            // end_date
            // 
            this.end_date.Location = new Point(59, 3);
            this.end_date.Name = "end_date";
            this.end_date.RightToLeft = RightToLeft.Yes;
            this.end_date.RightToLeftLayout = true;
            this.end_date.Size = new Size(150, 20);
            this.end_date.TabIndex = 106;
            // 
            // strt_date
            // 
            this.strt_date.Location = new Point(247, 3);
            this.strt_date.Name = "strt_date";
            this.strt_date.RightToLeft = RightToLeft.Yes;
            this.strt_date.RightToLeftLayout = true;
            this.strt_date.Size = new Size(150, 20);
            this.strt_date.TabIndex = 105;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = Color.Transparent;
            this.title.Font = new Font("Arial", 27F, FontStyle.Bold);
            this.title.ForeColor = Color.Black;
            this.title.Location = new Point(312, 24);
            this.title.Name = "title";
            this.title.Size = new Size(273, 43);
            this.title.TabIndex = 50;
            this.title.Text = "مقارنة حركة المبيعات";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label7.ImeMode = ImeMode.NoControl;
            this.label7.Location = new Point(839, 76);
            this.label7.Name = "label7";
            this.label7.Size = new Size(47, 13);
            this.label7.TabIndex = 172;
            this.label7.Text = "الـفـــرع";
            // 
            // branchid
            // 
            this.branchid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new Point(672, 73);
            this.branchid.Name = "branchid";
            this.branchid.Size = new Size(10, 21);
            this.branchid.TabIndex = 171;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // branch
            // 
            this.branch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.branch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.branch.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.branch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new Point(662, 73);
            this.branch.Name = "branch";
            this.branch.RightToLeft = RightToLeft.Yes;
            this.branch.Size = new Size(171, 21);
            this.branch.TabIndex = 170;
            this.branch.SelectedIndexChanged += new EventHandler(this.branch_SelectedIndexChanged);
            // 
            // Result_GV
            // 
            this.Result_GV.AllowUserToAddRows = false;
            this.Result_GV.AllowUserToDeleteRows = false;
            this.Result_GV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Result_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Result_GV.Columns.AddRange(new DataGridViewColumn[] { this.suppname, this.expiredate_col, this.quantity_col });
            this.Result_GV.Location = new Point(54, 146);
            this.Result_GV.Name = "Result_GV";
            this.Result_GV.ReadOnly = true;
            this.Result_GV.RightToLeft = RightToLeft.Yes;
            this.Result_GV.RowHeadersWidth = 5;
            this.Result_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Result_GV.Size = new Size(862, 371);
            this.Result_GV.TabIndex = 173;
            // 
            // suppname
            // 
            this.suppname.DataPropertyName = "ee";
            this.suppname.HeaderText = "الـبــيــان";
            this.suppname.Name = "suppname";
            this.suppname.ReadOnly = true;
            this.suppname.Width = 250;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "tot";
            this.expiredate_col.HeaderText = "اجمالى القيمة";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            this.expiredate_col.Width = 120;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "cc";
            quantityCellStyle.NullValue = null;
            this.quantity_col.DefaultCellStyle = quantityCellStyle;
            this.quantity_col.HeaderText = "عدد الاوردرات";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 120;
            // 
            // print_report
            // 
            this.print_report.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.print_report.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.print_report.Location = new Point(82, 533);
            this.print_report.Name = "print_report";
            this.print_report.Size = new Size(162, 35);
            this.print_report.TabIndex = 174;
            this.print_report.Text = "الـتـقـريــر";
            this.print_report.UseVisualStyleBackColor = true;
            this.print_report.Click += new EventHandler(this.print_report_Click);
            // 
            // peroid_comparying
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(952, 589);
            this.Controls.Add(this.print_report);
            this.Controls.Add(this.Result_GV);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.branchid);
            this.Controls.Add(this.branch);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.KeyPreview = true;
            this.Name = "peroid_comparying";
            this.Text = "مقارنة حركة المبيعات";
            this.Load += new EventHandler(this.items_statics_Load);
            this.Paint += new PaintEventHandler(this.items_statics_Paint);
            this.Resize += new EventHandler(this.items_statics_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((ISupportInitialize)(this.Result_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
