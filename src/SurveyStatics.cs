/*
 * Report form for customer survey statistics. On load, index 0 of the branch combo is an
 * all-branches entry paired with id "0" in a hidden id combo, followed by each branch at matching
 * indices. The show button puts the date range in order and binds the first table returned by
 * surveying.GetSurveyStatic to the grid. The print button does the same and calls
 * PrintSurveyStatic with the branch name. The report kind and sort order are passed as the
 * selected indices of item and comboBox2. The background is painted as a vertical gradient in the
 * report colors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public class SurveyStatics : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.CheckBox inperoid;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker end_date;
        private System.Windows.Forms.DateTimePicker strt_date;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.DataGridView Result_GV;
        private System.Windows.Forms.Button print_report;
        private System.Windows.Forms.ComboBox item;
        private System.Windows.Forms.DataGridViewTextBoxColumn suppname;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;

        public SurveyStatics()
        {
            InitializeComponent();
        }

        private void items_statics_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            
            // Index 0 pairs the all-branches text with id "0", so branch and branchid indices stay
            // aligned for every branch added after it.
            Branch[] A; barnchs B = new barnchs();
            branch.Items.Add("كـل الفـروع");branchid.Items.Add("0");
            A = B.GetAllBranchs();
            foreach(Branch _Branch in A)
            {
                branch.Items.Add(_Branch.Branchtname);
                branchid.Items.Add(_Branch.Branchid);
            }
            branch.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
            // Setting this raises item_SelectedIndexChanged, which sets the visibility of grid
            // column 1 for the first report kind.
            item.SelectedIndex = 0;
            // Checking and then unchecking makes CheckedChanged run, so the date pickers start
            // disabled; setting false alone would not raise the event.
            inperoid.Checked = true; inperoid.Checked = false;
        }

        private void items_statics_Resize(object sender, EventArgs e)
        {
            // Centers the title and the control panel across the width, then repaints because the
            // gradient fills the whole client area.
            title.Left = (Width - title.Width) / 2;
            mii.Left = (Width - mii.Width) / 2;
            Invalidate();
        }

        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float NewPercentPosition = 0;
                float Step = 0;
                // The brush runs from the bottom edge (position 0) to the top (position 1), with
                // the three report colors as stops at 0, NewPercentPosition and 1.
                System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend MyBlend = new System.Drawing.Drawing2D.ColorBlend();
                MyBlend.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                MyBlend.Positions = new float[] { 0f, NewPercentPosition, 1f };
                MyBrush.InterpolationColors = MyBlend;
                e.Graphics.FillRectangle(MyBrush, ClientRectangle);
                MyBrush.Dispose();
                NewPercentPosition += Step;
                if (NewPercentPosition > 1.000F || NewPercentPosition < 0) Step = -Step;
            }
            catch { }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers can be edited only while the period box is checked; the same flag is
            // passed to the query so it knows whether to use the dates.
            if (inperoid.Checked) { strt_date.Enabled = true; end_date.Enabled = true; }
            else { strt_date.Enabled = false; end_date.Enabled = false; }
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            // Reversed dates are swapped so that start is no later than end.
            if (strt_date.Value > end_date.Value)
            {
                DateTime hv = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = hv.Date;
            }
            strt_date.Value = strt_date.Value.Date;
            // Start becomes midnight and end becomes 23:59:59 of its own day, so the range covers
            // every moment of the last day; for example, an end of 14:30 becomes 23:59:59 on that
            // day.
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            // Reads the id from the hidden combo, which mirrors the visible choice; it is 0 for
            // the all-branches entry or for text that does not parse.
            int Branch_id = 0; int.TryParse(branchid.Text.ToString(), out Branch_id);
            surveying _surveying = new surveying();
            // Grid columns bind by DataPropertyName to ee, tot and cc, so the returned table must
            // use those column names.
            Result_GV.DataSource = _surveying.GetSurveyStatic(Branch_id, strt_date.Value.Date, end_date.Value, inperoid.Checked, item.SelectedIndex,comboBox2.SelectedIndex).Tables[0];
        }

        private void totals_panel_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two handlers copy the index into each other so the visible name and the hidden
            // id always match.
            branch.SelectedIndex = branchid.SelectedIndex;
        }

        private void print_report_Click(object sender, EventArgs e)
        {
            // Uses the same date ordering and day-boundary adjustment as showaccs_Click, so the
            // printout covers the same range as the grid.
            if (strt_date.Value > end_date.Value)
            {
                DateTime hv = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = hv.Date;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            string branch_name = "";
            // The visible branch text is sent along for the printed report.
            branch_name += branch.Text;
            int Branch_id = 0; int.TryParse(branchid.Text.ToString(), out Branch_id);
            surveying _surveying = new surveying();
            _surveying.PrintSurveyStatic(Branch_id, strt_date.Value.Date, end_date.Value, inperoid.Checked, item.SelectedIndex, comboBox2.SelectedIndex,branch_name);
        }

        private void item_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Column 1, bound to tot, is shown only for the fifth and sixth report kinds (indices
            // 4 and 5).
            Result_GV.Columns[1].Visible = (item.SelectedIndex == 4 || item.SelectedIndex == 5);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mii = new System.Windows.Forms.Panel();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.item = new System.Windows.Forms.ComboBox();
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
            this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.print_report = new System.Windows.Forms.Button();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Result_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.comboBox2);
            this.mii.Controls.Add(this.label1);
            this.mii.Controls.Add(this.item);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Location = new System.Drawing.Point(54, 109);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(981, 31);
            this.mii.TabIndex = 49;
            // 
            // comboBox2
            // 
            this.comboBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "الـبـيان",
            "عدد العملاء"});
            this.comboBox2.Location = new System.Drawing.Point(523, 3);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox2.Size = new System.Drawing.Size(99, 21);
            this.comboBox2.TabIndex = 175;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(628, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 177;
            this.label1.Text = "ترتيب حسب";
            // 
            // item
            // 
            this.item.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.item.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.item.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.item.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.item.FormattingEnabled = true;
            this.item.Items.AddRange(new object[] {
            "العملاء الجدد حسب الايجنت",
            "العملاء الجدد حسب الفرع",
            "العملاء الجدد حسب المنطقة",
            "العملاء الجدد حسب وسيلة الدعاية الاساسية",
            "العملاء الجدد حسب وسيلة الدعاية الفرعية",
            "العملاء الجدد حسب المنطقة و وسيلة الدعاية"});
            this.item.Location = new System.Drawing.Point(705, 3);
            this.item.Name = "item";
            this.item.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.item.Size = new System.Drawing.Size(269, 21);
            this.item.TabIndex = 178;
            this.item.SelectedIndexChanged += new System.EventHandler(this.item_SelectedIndexChanged);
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
            this.title.Location = new System.Drawing.Point(346, 25);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(278, 43);
            this.title.TabIndex = 50;
            this.title.Text = "تقارير استبيان العملاء";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(958, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 172;
            this.label7.Text = "الـفـــرع";
            // 
            // branchid
            // 
            this.branchid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(791, 73);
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
            this.branch.Location = new System.Drawing.Point(781, 73);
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
            this.Result_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Result_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.suppname,
            this.expiredate_col,
            this.quantity_col});
            this.Result_GV.Location = new System.Drawing.Point(54, 146);
            this.Result_GV.Name = "Result_GV";
            this.Result_GV.ReadOnly = true;
            this.Result_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Result_GV.RowHeadersWidth = 5;
            this.Result_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Result_GV.Size = new System.Drawing.Size(981, 371);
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
            this.expiredate_col.HeaderText = "-----";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            this.expiredate_col.Width = 120;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "cc";
            dataGridViewCellStyle1.NullValue = null;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle1;
            this.quantity_col.HeaderText = "عدد العملاء";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 120;
            // 
            // print_report
            // 
            this.print_report.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.print_report.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print_report.Location = new System.Drawing.Point(89, 532);
            this.print_report.Name = "print_report";
            this.print_report.Size = new System.Drawing.Size(139, 35);
            this.print_report.TabIndex = 174;
            this.print_report.Text = "الـتـقـريــر";
            this.print_report.UseVisualStyleBackColor = true;
            this.print_report.Click += new System.EventHandler(this.print_report_Click);
            // 
            // SurveyStatics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1071, 589);
            this.Controls.Add(this.print_report);
            this.Controls.Add(this.Result_GV);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.branchid);
            this.Controls.Add(this.branch);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.KeyPreview = true;
            this.Name = "SurveyStatics";
            this.Text = "تقارير استبيان العملاء";
            this.Load += new System.EventHandler(this.items_statics_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.items_statics_Paint);
            this.Resize += new System.EventHandler(this.items_statics_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Result_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }

}
