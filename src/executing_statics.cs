/*
 * Lets the user pick a date range and one of a fixed list of ranking modes, then fills a read-only
 * grid with the first table returned by statics.GetExecutingTimeStatics. On load the form is
 * maximized and the first mode is selected. The show button orders and normalizes the range before
 * querying. Resize and paint keep the filter panel and title centred over a gradient background.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Management;
using System.Collections.Generic;
using System.ComponentModel;
 
namespace Sales_Stocks
{
	public class executing_statics : Form
	{
        /// <summary>
        /// Bordered panel holding the mode list, the period checkbox, both date pickers and the
        /// show button; it is recentred on resize.
        /// </summary>
        private Panel mii;
        private CheckBox inperoid;
        private Button showaccs;
        private Label label3;
        private Label label4;
        private DateTimePicker end_date;
        private DateTimePicker strt_date;
        private DataGridView Purchasing_Qs_GV;
        private Label title;
        /// <summary>
        /// Despite its name, this column shows the custname field of the bound table;
        /// expiredate_col shows tot and quantity_col shows cc.
        /// </summary>
        private DataGridViewTextBoxColumn suppname;
        private DataGridViewTextBoxColumn expiredate_col;
        private DataGridViewTextBoxColumn quantity_col;
        private Button print_report;
        private ComboBox comboBox2;
        private System.ComponentModel.IContainer components;

        public executing_statics()
		{
			this.InitializeComponent();
		}
        private void items_statics_Load(object sender, EventArgs e)
        {
             
            this.WindowState = FormWindowState.Maximized;
            // Index 0 ensures a valid mode is always passed to the query, since the drop-down list
            // style allows no typed text.
            comboBox2.SelectedIndex = 0;
        }
        private void items_statics_Resize(object sender, EventArgs e)
		{
            title.Left = (this.Width - title.Width) / 2;
            // Both controls are recentred on every resize, and Invalidate makes the gradient
            // redraw for the new client area.
            mii.Left = (this.Width - mii.Width) / 2;
            this.Invalidate();
		}
        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float hue = 0;
                float HueStep = 0;
                System.Drawing.Drawing2D.LinearGradientBrush TheBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
                System.Drawing.Drawing2D.ColorBlend cblend = new System.Drawing.Drawing2D.ColorBlend();
                cblend.Colors = new System.Drawing.Color[] { Sales_Stocks.Sale_Stock.color1_reports, Sales_Stocks.Sale_Stock.color2_reports, Sales_Stocks.Sale_Stock.color3_reports };
                // The first two colours share position 0, so the visible blend runs from the
                // second colour at the bottom edge to the third at the top.
                cblend.Positions = new float[] { 0, hue, 1 };
                TheBrush.InterpolationColors = cblend;
                e.Graphics.FillRectangle(TheBrush, this.ClientRectangle);
                TheBrush.Dispose();
                hue += HueStep;
                if (hue > 1 || hue < 0) HueStep = -HueStep;
            }
            catch { }
        }
        private void clos_Click(object sender, EventArgs e)
		{
			this.Close();
		}
        private void inperoid_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers can be edited only while the period box is checked.
            if (inperoid.Checked == true)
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
            

             statics statics1; 

            DateTime swap;

            // Swapping keeps the start no later than the end, so a reversed range is still queried
            // in the right order.
            if (this.strt_date.Value > this.end_date.Value)
            {
                swap = this.end_date.Value;
                this.end_date.Value = this.strt_date.Value;
                this.strt_date.Value = swap;
            }

            strt_date.Value = this.strt_date.Value.Date;
            // Stretches the end to the last second of its day, so the whole end day falls inside
            // the range; for example, an end of 09:30 becomes 23:59:59.
            end_date.Value = this.end_date.Value.Date.AddDays(1).AddSeconds(-1);

            statics1 = new statics();
            // The checkbox state and the selected mode index are passed along with the dates, and
            // the grid columns pick their fields by DataPropertyName.
            Purchasing_Qs_GV.DataSource = statics1.GetExecutingTimeStatics(strt_date.Value.Date, end_date.Value, inperoid.Checked, comboBox2.SelectedIndex).Tables[0];
		}
        private void totals_panel_Paint(object sender, PaintEventArgs e)
        {

        }
        private void title_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Applies the same range ordering and normalization as showaccs_Click.
        /// </summary>
        private void print_report_Click(object sender, EventArgs e)
        {
            DateTime swap;

            if (this.strt_date.Value > this.end_date.Value)
            {
                swap = this.end_date.Value;
                this.end_date.Value = this.strt_date.Value;
                this.strt_date.Value = swap;
            }

            strt_date.Value = this.strt_date.Value.Date;
            end_date.Value = this.end_date.Value.Date.AddDays(1).AddSeconds(-1);

            statics statics1 = new statics();
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mii = new System.Windows.Forms.Panel();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.inperoid = new System.Windows.Forms.CheckBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.Purchasing_Qs_GV = new System.Windows.Forms.DataGridView();
            this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.title = new System.Windows.Forms.Label();
            this.print_report = new System.Windows.Forms.Button();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.comboBox2);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Location = new System.Drawing.Point(102, 80);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(741, 31);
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
            "كل العملاء حسب القيمة",
            "كل العملاء حسب عدد الاوردرات",
            "أكثر 50 عميل من حيث القيمة",
            "أكثر 50 عميل من حيث عدد الاوردرات",
            "أقل 50 عميل من حيث القيمة",
            "أقل50 عميل من حيث عدد الاوردرات",
            "أكبر قيمة اوردر",
            "أقل قيمة اوردر"});
            this.comboBox2.Location = new System.Drawing.Point(523, 3);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox2.Size = new System.Drawing.Size(211, 21);
            this.comboBox2.TabIndex = 180;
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
            // Purchasing_Qs_GV
            // 
            this.Purchasing_Qs_GV.AllowUserToAddRows = false;
            this.Purchasing_Qs_GV.AllowUserToDeleteRows = false;
            this.Purchasing_Qs_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Purchasing_Qs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Purchasing_Qs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.suppname,
            this.expiredate_col,
            this.quantity_col});
            this.Purchasing_Qs_GV.Location = new System.Drawing.Point(37, 117);
            this.Purchasing_Qs_GV.Name = "Purchasing_Qs_GV";
            this.Purchasing_Qs_GV.ReadOnly = true;
            this.Purchasing_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Purchasing_Qs_GV.RowHeadersWidth = 5;
            this.Purchasing_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Purchasing_Qs_GV.Size = new System.Drawing.Size(868, 288);
            this.Purchasing_Qs_GV.TabIndex = 48;
            // 
            // suppname
            // 
            this.suppname.DataPropertyName = "custname";
            this.suppname.HeaderText = "الـعـمـيـل";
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
            dataGridViewCellStyle10.NullValue = null;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle10;
            this.quantity_col.HeaderText = "عدد الاوردرات";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 120;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(334, 19);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(273, 43);
            this.title.TabIndex = 50;
            this.title.Text = "احصائية اوقات التنفيذ";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.title.Click += new System.EventHandler(this.title_Click);
            // 
            // print_report
            // 
            this.print_report.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.print_report.Enabled = false;
            this.print_report.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print_report.Location = new System.Drawing.Point(87, 427);
            this.print_report.Name = "print_report";
            this.print_report.Size = new System.Drawing.Size(154, 35);
            this.print_report.TabIndex = 176;
            this.print_report.Text = "الـتــقــريــر";
            this.print_report.UseVisualStyleBackColor = true;
            this.print_report.Visible = false;
            this.print_report.Click += new System.EventHandler(this.print_report_Click);
            // 
            // executing_statics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(945, 474);
            this.Controls.Add(this.print_report);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.Purchasing_Qs_GV);
            this.KeyPreview = true;
            this.Name = "executing_statics";
            this.Text = "احصائية اوقات التنفيذ";
            this.Load += new System.EventHandler(this.items_statics_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.items_statics_Paint);
            this.Resize += new System.EventHandler(this.items_statics_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
    }
}
