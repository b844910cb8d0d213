/*
 * Lists edited orders for one branch, or all branches, with an optional date range. The rows come
 * from statics.GetEditedOrdersStatic and are bound to a grid whose "show" button opens the chosen
 * order. On load the form fills paired branch lists, with "all branches" and id 0 at index 0. It
 * also disables the date pickers by default. The form paints a vertical three-colour gradient
 * behind its controls and keeps the title and filter panel centred when resized.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;    
using System.Data.SqlClient;
using System.Data.Sql;
using System.ComponentModel;
using System.Management;

namespace Sales_Stocks
{
    public class edited_orders : System.Windows.Forms.Form
    {
        /// <summary>
        /// Panel holding the period checkbox, the two date pickers and the query button; it is
        /// re-centred on resize.
        /// </summary>
        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.CheckBox inperoid;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker end_date;
        private System.Windows.Forms.DateTimePicker strt_date;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Hidden list that mirrors branch by index; its Text is the branch id sent to the query.
        /// </summary>
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.Button print_report;
        private System.Windows.Forms.DataGridView Result_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sum_col;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn empname;
        private DataGridViewButtonColumn show;
        private System.ComponentModel.IContainer components = null;
        public edited_orders()
        {
            InitializeComponent();
        }

   
        private void items_statics_Load(object sender, EventArgs e)
        {

            this.WindowState = FormWindowState.Maximized;

            Branch[] br ;
            barnchs brs = new barnchs();
            
            // Index 0 means all branches, and its id "0" is what the query receives.
            branch.Items.Add("كـل الفـروع");
            branchid.Items.Add("0");
            
            br = brs.GetAllBranchs();
            foreach (Branch b in br)
            {
                branch.Items.Add(b.Branchtname);
                branchid.Items.Add(b.Branchid);

            }

            branch.SelectedIndex = 0;



            // The box starts unchecked, so setting false alone would raise no event. Toggling it
            // forces inperoid_CheckedChanged to run and disable both pickers.
            inperoid.Checked = true;
            inperoid.Checked = false;
        }
        private void items_statics_Resize(object sender, EventArgs e)
        {
            // Centres the title horizontally. For example, a 952-wide form and a 312-wide title
            // give Left = 320.
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (this.Width - mii.Width) / 2;


            // Repaints the gradient so it stretches to the new client size.
            this.Invalidate();
        }

        private void items_statics_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                float offset = 0;
                float step = 0f;


                // The gradient runs from the bottom edge (position 0) to the top (position 1). The
                // red colours are replaced by the blend below.
                System.Drawing.Drawing2D.LinearGradientBrush aBrush = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);


                ColorBlend cBlend = new ColorBlend();

                cBlend.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                // With offset 0 the middle colour shares position 0 with the first, so the bottom
                // starts at that colour and fades into the third at the top.
                cBlend.Positions = new float[] { 0f, offset, 1f };


                aBrush.InterpolationColors = cBlend;

                e.Graphics.FillRectangle(aBrush, this.ClientRectangle); // Draw the rectangle.
                aBrush.Dispose();


                offset = offset + step; // Change the value of offset.
                if (offset > 1f || offset < 0f) // Change direction of shift.
                {
                    step = -step;
                }

            }
            catch
            {
                return;
            }

        }

        private void clos_Click(object sender, System.EventArgs e)
        {
            this.Close();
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
            


            // If the range is reversed, the pickers are swapped so the start is never after the
            // end.
            if (strt_date.Value > end_date.Value)
            {
                DateTime tmp = end_date.Value;

                end_date.Value = strt_date.Value;
                strt_date.Value = tmp;

            }
            strt_date.Value = strt_date.Value.Date;
            // This widens the end to the last second of its day. For example, 5 Mar 14:20 becomes
            // 5 Mar 00:00 + 1 day - 1 s = 5 Mar 23:59:59, and the start becomes midnight of its
            // day.
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);

            int branchuser = 0;
            // If the id text is not a number, branchuser stays 0, the same as the all-branches
            // entry.
            int.TryParse(branchid.Text.ToString(), out branchuser);


            statics sttt = new statics();

          

            // The checkbox state is passed along with the range. The grid binds only the first
            // table, filling columns by their DataPropertyName (orderid, edate, debit, edittime,
            // empname).
            Result_GV.DataSource = sttt.GetEditedOrdersStatic(branchuser, strt_date.Value.Date, end_date.Value, inperoid.Checked).Tables[0];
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
            branch.SelectedIndex = branchid.SelectedIndex;
        }

        private void day_hours_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void print_report_Click(object sender, EventArgs e)
        {
            if (strt_date.Value > end_date.Value)
            {
                DateTime tmp = end_date.Value;

                end_date.Value = strt_date.Value;
                strt_date.Value = tmp;

            }

            int branchuser = 0;
            int.TryParse(branchid.Text.ToString(), out branchuser);
            statics sttt = new statics();
        }

        private void Result_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; ColumnIndex -1 is the row header.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            if (Result_GV.Columns[e.ColumnIndex].Name == show.Name)
            {
                // The order id comes from the bound orderid cell of the clicked row. int.Parse
                // throws if that cell is empty or not numeric.
                int id=int.Parse(Result_GV.Rows[e.RowIndex].Cells[orderid_col.Name].Value.ToString());

                viewingshakes frm = new viewingshakes(id);
                // The id is appended to the Name, so each opened order's form gets a distinct
                // name.
                frm.Name = frm.Name + id.ToString();
                MainForm.ShowEditForm(frm);
            }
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
        /// Builds the layout: branchid is hidden and only carries ids, print_report starts hidden,
        /// and show is a button column whose caption is the same on every row.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mii = new System.Windows.Forms.Panel();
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
            this.print_report = new System.Windows.Forms.Button();
            this.Result_GV = new System.Windows.Forms.DataGridView();
            this.orderid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.show = new System.Windows.Forms.DataGridViewButtonColumn();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Result_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Location = new System.Drawing.Point(113, 73);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(526, 31);
            this.mii.TabIndex = 49;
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
            this.title.Size = new System.Drawing.Size(312, 43);
            this.title.TabIndex = 50;
            this.title.Text = "الاوردرات التى تم تعديلها";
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
            this.print_report.Visible = false;
            this.print_report.Click += new System.EventHandler(this.print_report_Click);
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
            this.orderid_col,
            this.dataGridViewTextBoxColumn1,
            this.sum_col,
            this.dataGridViewTextBoxColumn3,
            this.empname,
            this.show});
            this.Result_GV.Location = new System.Drawing.Point(54, 110);
            this.Result_GV.Name = "Result_GV";
            this.Result_GV.ReadOnly = true;
            this.Result_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Result_GV.RowHeadersWidth = 5;
            this.Result_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Result_GV.Size = new System.Drawing.Size(862, 406);
            this.Result_GV.TabIndex = 178;
            this.Result_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Result_GV_CellClick);
            // 
            // orderid_col
            // 
            this.orderid_col.DataPropertyName = "orderid";
            this.orderid_col.HeaderText = "رقم الاوردر";
            this.orderid_col.Name = "orderid_col";
            this.orderid_col.ReadOnly = true;
            this.orderid_col.Width = 120;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "edate";
            this.dataGridViewTextBoxColumn1.HeaderText = "تاريخ الاوردر";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // sum_col
            // 
            this.sum_col.DataPropertyName = "debit";
            this.sum_col.HeaderText = "القيمة";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "edittime";
            dataGridViewCellStyle1.Format = "G";
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn3.HeaderText = "وقت التعديل";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // empname
            // 
            this.empname.DataPropertyName = "empname";
            this.empname.HeaderText = "الموظف";
            this.empname.Name = "empname";
            this.empname.ReadOnly = true;
            this.empname.Width = 150;
            // 
            // show
            // 
            this.show.HeaderText = "";
            this.show.Name = "show";
            this.show.ReadOnly = true;
            this.show.Text = "عرض";
            this.show.UseColumnTextForButtonValue = true;
            // 
            // edited_orders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(952, 589);
            this.Controls.Add(this.print_report);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.branchid);
            this.Controls.Add(this.branch);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.Result_GV);
            this.KeyPreview = true;
            this.Name = "edited_orders";
            this.Text = "الاوردرات التى تم تعديلها";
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
