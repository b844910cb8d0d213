/*
 * A Windows Forms screen that lists each agent or cashier with their order total and order count
 * for a chosen date range and branch. On load it fills two parallel combo boxes: one shows branch
 * names, and a hidden one holds branch ids. Their selection handlers keep both boxes on the same
 * index, so the chosen id can be read from the hidden box's text. The show button normalises the
 * dates and binds the first table returned by sales_shifts to the grid, while the print button
 * passes the same filters and a built title to the print method. Each paint fills the background
 * with a three-colour vertical gradient, and resizing recentres the heading and date panel and
 * forces a repaint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace Sales_Stocks
{
    public class Agents_reports : Form
    {
        Label label1;
        DataGridView delivery;
        Button show_peroid;
        Label label3;
        Label label6;
        DateTimePicker d_1;
        DateTimePicker d_2;
        Label label7;

        DataGridViewTextBoxColumn deliver_man;
        DataGridViewTextBoxColumn tot;
        DataGridViewTextBoxColumn Count;
        private Label report_title;
        private Button button2;
        private Label label8;
        private ComboBox sbranchid;
        private ComboBox sbranch;
        private Panel panel1;
        private CheckBox callcenter;

        private System.ComponentModel.IContainer components = null;


        public Agents_reports()
        {
            InitializeComponent();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.delivery = new System.Windows.Forms.DataGridView();
            this.deliver_man = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.show_peroid = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.d_1 = new System.Windows.Forms.DateTimePicker();
            this.d_2 = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.report_title = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.sbranchid = new System.Windows.Forms.ComboBox();
            this.sbranch = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callcenter = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.delivery)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(496, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(228, 32);
            this.label1.TabIndex = 55;
            this.label1.Text = "تقارير الايجنت / الكاشير";
            // 
            // delivery
            // 
            this.delivery.AllowUserToAddRows = false;
            this.delivery.AllowUserToDeleteRows = false;
            this.delivery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.delivery.ColumnHeadersHeight = 30;
            this.delivery.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.deliver_man,
            this.tot,
            this.Count});
            this.delivery.Location = new System.Drawing.Point(302, 191);
            this.delivery.MultiSelect = false;
            this.delivery.Name = "delivery";
            this.delivery.ReadOnly = true;
            this.delivery.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.delivery.RowHeadersWidth = 4;
            this.delivery.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.delivery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.delivery.Size = new System.Drawing.Size(690, 329);
            this.delivery.TabIndex = 54;
            // 
            // deliver_man
            // 
            this.deliver_man.DataPropertyName = "empname";
            this.deliver_man.HeaderText = "الايجنت / الكاشير";
            this.deliver_man.MinimumWidth = 50;
            this.deliver_man.Name = "deliver_man";
            this.deliver_man.ReadOnly = true;
            this.deliver_man.Width = 200;
            // 
            // tot
            // 
            this.tot.DataPropertyName = "cost";
            dataGridViewCellStyle4.Format = "0.00";
            this.tot.DefaultCellStyle = dataGridViewCellStyle4;
            this.tot.HeaderText = "الاجمالى";
            this.tot.Name = "tot";
            this.tot.ReadOnly = true;
            // 
            // Count
            // 
            this.Count.DataPropertyName = "co";
            this.Count.HeaderText = "عدد الاوردرات";
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            // 
            // show_peroid
            // 
            this.show_peroid.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.show_peroid.Location = new System.Drawing.Point(46, 26);
            this.show_peroid.Name = "show_peroid";
            this.show_peroid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.show_peroid.Size = new System.Drawing.Size(53, 26);
            this.show_peroid.TabIndex = 60;
            this.show_peroid.Text = "<<<";
            this.show_peroid.UseVisualStyleBackColor = true;
            this.show_peroid.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(270, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 59;
            this.label3.Text = "إلـى";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(457, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 58;
            this.label6.Text = "مـن";
            // 
            // d_1
            // 
            this.d_1.Location = new System.Drawing.Point(302, 32);
            this.d_1.Name = "d_1";
            this.d_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d_1.RightToLeftLayout = true;
            this.d_1.Size = new System.Drawing.Size(151, 20);
            this.d_1.TabIndex = 57;
            // 
            // d_2
            // 
            this.d_2.Location = new System.Drawing.Point(109, 32);
            this.d_2.Name = "d_2";
            this.d_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d_2.RightToLeftLayout = true;
            this.d_2.Size = new System.Drawing.Size(150, 20);
            this.d_2.TabIndex = 56;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(184, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(149, 13);
            this.label7.TabIndex = 62;
            this.label7.Text = "احصائية المبيعات فى الفترة";
            // 
            // report_title
            // 
            this.report_title.AutoSize = true;
            this.report_title.BackColor = System.Drawing.Color.Transparent;
            this.report_title.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.report_title.Location = new System.Drawing.Point(831, 148);
            this.report_title.Name = "report_title";
            this.report_title.Size = new System.Drawing.Size(72, 13);
            this.report_title.TabIndex = 57;
            this.report_title.Text = "-------------";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button2.Location = new System.Drawing.Point(108, 486);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(173, 34);
            this.button2.TabIndex = 62;
            this.button2.Text = "طـبـاعـة الـتـقـريـر";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(195, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 162;
            this.label8.Text = "الـفـــرع";
            // 
            // sbranchid
            // 
            this.sbranchid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbranchid.FormattingEnabled = true;
            this.sbranchid.Location = new System.Drawing.Point(28, 20);
            this.sbranchid.Name = "sbranchid";
            this.sbranchid.Size = new System.Drawing.Size(10, 21);
            this.sbranchid.TabIndex = 161;
            this.sbranchid.Visible = false;
            this.sbranchid.SelectedIndexChanged += new System.EventHandler(this.sbranchid_SelectedIndexChanged);
            // 
            // sbranch
            // 
            this.sbranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sbranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sbranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sbranch.FormattingEnabled = true;
            this.sbranch.Location = new System.Drawing.Point(18, 20);
            this.sbranch.Name = "sbranch";
            this.sbranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbranch.Size = new System.Drawing.Size(171, 21);
            this.sbranch.TabIndex = 160;
            this.sbranch.SelectedIndexChanged += new System.EventHandler(this.sbranch_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.d_2);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.show_peroid);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.d_1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(334, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(518, 64);
            this.panel1.TabIndex = 169;
            // 
            // callcenter
            // 
            this.callcenter.AutoSize = true;
            this.callcenter.BackColor = System.Drawing.Color.Transparent;
            this.callcenter.Location = new System.Drawing.Point(39, 47);
            this.callcenter.Name = "callcenter";
            this.callcenter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.callcenter.Size = new System.Drawing.Size(145, 17);
            this.callcenter.TabIndex = 170;
            this.callcenter.Text = "مبيعات موظفى الفرع فقط";
            this.callcenter.UseVisualStyleBackColor = false;
            // 
            // Agents_reports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1218, 557);
            this.Controls.Add(this.callcenter);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.sbranchid);
            this.Controls.Add(this.sbranch);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.report_title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.delivery);
            this.Name = "Agents_reports";
            this.Text = "تقارير الايجنت / الكاشير";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.viewingsales_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.viewingsales_Paint);
            this.Resize += new System.EventHandler(this.viewingsales_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.delivery)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void viewingsales_Load(object sender, EventArgs e)
        {

            this.WindowState = FormWindowState.Maximized;
            Branch[] list;
            barnchs barnchs = new barnchs();
            list = barnchs.GetAllBranchs();
            // Index 0 of both lists is the all-branches entry with id 0, so each later index
            // refers to the same branch in both boxes.
            sbranch.Items.Add("كـل الفــروع");
            sbranchid.Items.Add("0");
            foreach (Branch b in list)
            {
                sbranch.Items.Add(b.Branchtname);
                sbranchid.Items.Add(b.Branchid);
            }
            // Setting the id box's text to the station's branch id picks the initial branch, and
            // its index change handler moves the name box to match.
            sbranchid.Text = Stationdata.BranchID.ToString();

            // Only the employee with id 1 can change branch; everyone else stays on the
            // preselected branch.
            if (users.EmpId != 1)
                sbranch.Enabled = false;
        }


        private void viewingsales_Resize(object sender, EventArgs e)
        {
            // مركزة الليبل في النص
            label1.Left = (this.Width - label1.Width) / 2;
            // Centred against the form's outer Width, the same way as the heading label.
            panel1.Left = (this.Width - panel1.Width) / 2;
            this.Invalidate();
        }

        private void viewingsales_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // الرسم على شاشة العرض

                //linear gradient brush
                float step = 0.0f;
                float delta = 0.0f; ;
                // The brush runs from the bottom of the client area to its top, and the blend set
                // below replaces its two placeholder colours.
                System.Drawing.Drawing2D.LinearGradientBrush rectbrush =
                    new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height),
                                                              new Point(0, 0),
                                                              Color.Red, Color.Red);

                System.Drawing.Drawing2D.ColorBlend cblend = new System.Drawing.Drawing2D.ColorBlend();

                cblend.Colors = new Color[] { Sale_Stock.color1_reports, 
                                                Sale_Stock.color2_reports, 
                                                Sale_Stock.color3_reports};

                // Positions 0, step and 1 put color1 at the bottom and color3 at the top; with
                // step at 0, color2 also sits at the bottom edge.
                cblend.Positions = new float[] { 0, step, 1 };
                rectbrush.InterpolationColors = cblend;
                // paint the rectangle
                e.Graphics.FillRectangle(rectbrush, this.ClientRectangle);
                // dispose it
                rectbrush.Dispose();

                step += delta;
                if ((step > 1.0f) || (step < 0.0f))
                    delta = -delta;
            }
            catch
            {

            }
        }

        private void shifts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            sales_shifts sales_shifts = new sales_shifts();
            int BRANCH;
            // Swapping makes the earlier value the start, so the two pickers can be set in either
            // order.
            if (d_2.Value < d_1.Value)
            {
                DateTime DTTMP = d_2.Value;
                d_2.Value = d_1.Value;
                d_1.Value = DTTMP;

            }

            d_1.Value = d_1.Value.Date;
            // The pickers themselves are rewritten, so picking day 5 and day 7 becomes day 5
            // 00:00:00 to day 7 23:59:59, which includes the whole last day.
            d_2.Value = d_2.Value.Date.AddDays(1).AddSeconds(-1);
            BRANCH = 0;
            // If the id text does not parse, BRANCH stays 0, the same id as the all-branches
            // entry.
            Int32.TryParse(sbranchid.Text.ToString(), out BRANCH);

            // The grid columns bind to empname, cost and co in this table.
            delivery.DataSource = sales_shifts.GetAgent_ordersCost_statics(d_1.Value, d_2.Value, BRANCH, callcenter.Checked).Tables[0];

            report_title.Text = "تقرير المبيعات فى الفترة\n" +
                                d_1.Value.Date.ToShortDateString() +
                                "\n" +
                                 d_2.Value.Date.ToShortDateString();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            sales_shifts sales_shifts = new sales_shifts();

            if (d_2.Value < d_1.Value)
            {
                DateTime DTTMP = d_2.Value;
                d_2.Value = d_1.Value;
                d_1.Value = DTTMP;

            }

            d_1.Value = d_1.Value.Date;
            d_2.Value = d_2.Value.Date.AddDays(1).AddSeconds(-1);
            int BRANCH = 0;
            Int32.TryParse(sbranchid.Text.ToString(), out BRANCH);
            // The title opens with the branch name, and the line added below states whether only
            // branch staff sales or branch plus call centre sales are included.
            string TITLE = sbranch.Text + "\nتقرير مبيعات الايجنت / الكاشير فى الفترة\n" +
                                d_1.Value.Date.ToShortDateString() +
                                "\n" +
                                 d_2.Value.Date.ToShortDateString();
            TITLE += "\n"; if (callcenter.Checked) TITLE += callcenter.Text; else TITLE += "مبيعات موظفى الفرع والكول سنتر";
            sales_shifts.PrintAgent_ordersCost_statics(d_1.Value, d_2.Value, BRANCH,callcenter.Checked, TITLE);


        }

        private void sbranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting an index to its current value raises no change event, so the two mirroring
            // handlers stop after one round.
            sbranchid.SelectedIndex = sbranch.SelectedIndex;

        }

        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranch.SelectedIndex = sbranchid.SelectedIndex;
        }
    }
}
