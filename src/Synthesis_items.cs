/*
 * Shows a report of item quantities, with their unit, validity date and store, for a chosen branch
 * and an optional date range, and can pass the same filter to a printed report. The constructor
 * hides or relabels grid columns from global settings and fills two parallel combo boxes, one with
 * branch names and one with branch ids. Index 0 in both is the all-branches entry. The show and
 * print buttons normalize the dates the same way, read the branch id from the hidden id box, and
 * call item_moves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Sales_Stocks
{
    public class Synthesis_items : Form
    {
        private Label title;
        private Panel mii;
        private CheckBox inperoid;
        private Button showaccs;
        private Label label3;
        private Label label4;
        private DateTimePicker end_date;
        private DateTimePicker strt_date;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn expiredate_col2;
        private DataGridViewTextBoxColumn unit_col2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridView Compontents_Qs_GV;
        private Label label1;
        private ComboBox sbranchid;
        private ComboBox sbranch;
        private Button print_report;
        private System.ComponentModel.IContainer components = null;

        public Synthesis_items()
        {
            InitializeComponent();
            // Columns are looked up by their designer Name, so renaming expiredate_col2 or
            // unit_col2 in InitializeComponent breaks these lookups.
            if (Sale_Stock.NO_Control_Items)
            {
                Compontents_Qs_GV.Columns["expiredate_col2"].Visible = false;

            }
            else
            {
                Compontents_Qs_GV.Columns["expiredate_col2"].HeaderText = Sale_Stock.Control_string;
            }
            if (Sale_Stock.NoUnits)
            {
                Compontents_Qs_GV.Columns["unit_col2"].Visible = false;
            }
            // Names and ids are added in the same order, so a given index means the same branch in
            // both boxes; entry 0 is all branches with id 0.
            sbranch.Items.Add("كـل الـفـروع");
            sbranchid.Items.Add("0");
            Branch[] items;
            barnchs B = new barnchs();
            items = B.GetAllBranchs();
            foreach (Branch item in items)
            {
                sbranch.Items.Add(item.Branchtname);
                sbranchid.Items.Add(item.Branchid);
            }
            // The buttons read the branch id from this box's text, so it starts as this station's
            // branch.
            sbranchid.Text = Stationdata.BranchID.ToString();
            if (Versions.ProgramVersion.Branchs < 2)
            {
                sbranch.Visible = false;
                label1.Visible = false;
                // With fewer than two branches the picker is hidden and the all-branches entry, id
                // 0, is forced.
                sbranchid.SelectedIndex = 0;
                if (!Versions.ProgramVersion.cust_groups)
                    mii.Width -= 300;
            }
            // Only employee id 1 may pick another branch; everyone else keeps the preset one.
            if (users.EmpId != 1) sbranch.Enabled = false;
        }

        private void ItemsStartValue_Load(object sender, EventArgs e)
        {
            // Clearing and then setting the box raises CheckedChanged twice, so the date pickers'
            // enabled state is applied through the handler.
            inperoid.Checked = false;
            inperoid.Checked = true;
            this.WindowState = FormWindowState.Maximized;
        }
        private void ItemsStartValue_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float pos = 0.0F;
                float incr = 0.0F;
                // The two Red end colours are overridden by InterpolationColors; the gradient runs
                // from the bottom edge to the top.
                LinearGradientBrush br = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cblend = new ColorBlend();
                cblend.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                cblend.Positions = new float[] { 0.0F, pos, 1.0F };
                br.InterpolationColors = cblend;
                e.Graphics.FillRectangle(br, this.ClientRectangle);
                br.Dispose();
                pos += incr;
                if (pos > 1 || pos < 0) incr = -incr;
            }
            catch { }

        }
        private void ItemsStartValue_Resize(object sender, EventArgs e)
        {
            // The title and the filter panel are re-centred horizontally, and Invalidate repaints
            // the gradient at the new size.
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
            item_moves item_moves = new item_moves();


            // A reversed range is swapped so that the start never follows the end.
            if (strt_date.Value > end_date.Value)
            {
                DateTime tim = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = tim;
            }
            strt_date.Value = strt_date.Value.Date;
            // Each range covers whole days; for example, an end of 5 March 14:20 becomes 5 March
            // 23:59:59 and the start becomes midnight.
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            int branchID = 0;
            // If parsing fails, branchID stays 0, which is the all-branches id.
            int.TryParse(sbranchid.Text.ToString(), out branchID);
            // The first table of the result is bound, and each grid column takes its field by
            // DataPropertyName.
            Compontents_Qs_GV.DataSource = item_moves.GetSynthesisItems(branchID, strt_date.Value.Date, end_date.Value, inperoid.Checked).Tables[0];
        }

        private void ItemsSaleingMoves_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void sbranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each box mirrors the other; the second assignment sets an index that is already
            // current, which ends the exchange.
            sbranchid.SelectedIndex = sbranch.SelectedIndex;
        }

        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranch.SelectedIndex = sbranchid.SelectedIndex;
        }

        private void print_report_Click(object sender, EventArgs e)
        {
            item_moves item_moves = new item_moves();


            if (strt_date.Value > end_date.Value)
            {
                DateTime tim = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = tim;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            int branchID = 0;
            int.TryParse(sbranchid.Text.ToString(), out branchID);
            // Uses the same normalized filter as showaccs_Click, plus the displayed branch name.
            item_moves.printSynthesisItems(branchID, strt_date.Value.Date, end_date.Value, inperoid.Checked, sbranch.Text);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The grid binds its columns to itemname, q, unitname, expiredate and stockname, and the
        /// constructor relies on the column names set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.title = new System.Windows.Forms.Label();
            this.mii = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.sbranchid = new System.Windows.Forms.ComboBox();
            this.sbranch = new System.Windows.Forms.ComboBox();
            this.inperoid = new System.Windows.Forms.CheckBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Compontents_Qs_GV = new System.Windows.Forms.DataGridView();
            this.print_report = new System.Windows.Forms.Button();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Compontents_Qs_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(374, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(387, 43);
            this.title.TabIndex = 20;
            this.title.Text = "تقرير اجمالى الاصناف المصنعة";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.label1);
            this.mii.Controls.Add(this.sbranchid);
            this.mii.Controls.Add(this.sbranch);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Location = new System.Drawing.Point(80, 66);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(803, 38);
            this.mii.TabIndex = 47;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(756, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "فــرع";
            // 
            // sbranchid
            // 
            this.sbranchid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbranchid.FormattingEnabled = true;
            this.sbranchid.Location = new System.Drawing.Point(551, 5);
            this.sbranchid.Name = "sbranchid";
            this.sbranchid.Size = new System.Drawing.Size(10, 21);
            this.sbranchid.TabIndex = 173;
            this.sbranchid.Visible = false;
            this.sbranchid.SelectedIndexChanged += new System.EventHandler(this.sbranchid_SelectedIndexChanged);
            // 
            // sbranch
            // 
            this.sbranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sbranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sbranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sbranch.FormattingEnabled = true;
            this.sbranch.Location = new System.Drawing.Point(534, 1);
            this.sbranch.Name = "sbranch";
            this.sbranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbranch.Size = new System.Drawing.Size(207, 21);
            this.sbranch.TabIndex = 172;
            this.sbranch.SelectedIndexChanged += new System.EventHandler(this.sbranch_SelectedIndexChanged);
            // 
            // inperoid
            // 
            this.inperoid.AutoSize = true;
            this.inperoid.Checked = true;
            this.inperoid.CheckState = System.Windows.Forms.CheckState.Checked;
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
            this.label4.Location = new System.Drawing.Point(399, 6);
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
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "stockname";
            this.dataGridViewTextBoxColumn4.HeaderText = "المخزن";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 130;
            // 
            // expiredate_col2
            // 
            this.expiredate_col2.DataPropertyName = "expiredate";
            this.expiredate_col2.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col2.Name = "expiredate_col2";
            this.expiredate_col2.ReadOnly = true;
            // 
            // unit_col2
            // 
            this.unit_col2.DataPropertyName = "unitname";
            this.unit_col2.HeaderText = "الوحدة";
            this.unit_col2.Name = "unit_col2";
            this.unit_col2.ReadOnly = true;
            this.unit_col2.Width = 75;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "q";
            this.dataGridViewTextBoxColumn5.HeaderText = "الكمية";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 75;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "itemname";
            this.dataGridViewTextBoxColumn1.HeaderText = "اسم الصنف";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 170;
            // 
            // Compontents_Qs_GV
            // 
            this.Compontents_Qs_GV.AllowUserToAddRows = false;
            this.Compontents_Qs_GV.AllowUserToDeleteRows = false;
            this.Compontents_Qs_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Compontents_Qs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Compontents_Qs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn5,
            this.unit_col2,
            this.expiredate_col2,
            this.dataGridViewTextBoxColumn4});
            this.Compontents_Qs_GV.Location = new System.Drawing.Point(45, 110);
            this.Compontents_Qs_GV.Name = "Compontents_Qs_GV";
            this.Compontents_Qs_GV.ReadOnly = true;
            this.Compontents_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Compontents_Qs_GV.RowHeadersWidth = 5;
            this.Compontents_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Compontents_Qs_GV.Size = new System.Drawing.Size(985, 424);
            this.Compontents_Qs_GV.TabIndex = 46;
            // 
            // print_report
            // 
            this.print_report.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.print_report.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print_report.Location = new System.Drawing.Point(45, 540);
            this.print_report.Name = "print_report";
            this.print_report.Size = new System.Drawing.Size(144, 35);
            this.print_report.TabIndex = 112;
            this.print_report.Text = "الــتــقــريــر";
            this.print_report.UseVisualStyleBackColor = true;
            this.print_report.Click += new System.EventHandler(this.print_report_Click);
            // 
            // Synthesis_items
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1072, 581);
            this.Controls.Add(this.print_report);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.Compontents_Qs_GV);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "Synthesis_items";
            this.Text = "اجمالى الاصناف المصنعة";
            this.Load += new System.EventHandler(this.ItemsStartValue_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ItemsStartValue_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemsSaleingMoves_KeyDown);
            this.Resize += new System.EventHandler(this.ItemsStartValue_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Compontents_Qs_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
