/*
 * Shows delivery-area sales statistics for one branch or all branches, optionally limited to a
 * date range, in a grid, and can print them. On load, two combo boxes are filled with branch names
 * and ids in the same order, and each keeps the other's selected index in step. The show and print
 * buttons both turn the pickers into a whole-day range before calling the statics class. Printing
 * either draws a one-page right-to-left slip through the PrintDocument, which runs the query
 * again, or hands off to statics.PrintDeliveryAreaSaleStatic. The grid and the slip both read the
 * result columns "ee", "cc" and "tot".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace Sales_Stocks
{
    public class delivery_areasStatics : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the filter controls; the Resize handler keeps it centred.
        /// </summary>
        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.CheckBox inperoid;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker end_date;
        private System.Windows.Forms.DateTimePicker strt_date;
        private System.Windows.Forms.Label title;
        /// <summary>
        /// Hidden list that parallels branch item for item; its Text is parsed as the branch id for
        /// every query.
        /// </summary>
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.DataGridView Result_GV;
        private System.Windows.Forms.Button print_report;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn suppname;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.TextBox notes;
        private System.Windows.Forms.CheckBox reciecpt;
        private System.Drawing.Printing.PrintDocument delivery_report;
        private System.ComponentModel.IContainer components = null;

        public delivery_areasStatics()
        {
            InitializeComponent();

            // When Versions.ProgramVersion.Branchs is below 2, the branch selector is hidden, but
            // branchid still supplies the id.
            if (Versions.ProgramVersion.Branchs < 2)
            {
                branch.Visible = false;
            }
        }

        private void items_statics_Load(object sender, System.EventArgs e)
        {
          

            this.WindowState = FormWindowState.Maximized;

            barnchs brnch = new barnchs();
            // Index 0 in both lists is the all-branches entry with id "0". Branches are then added
            // to both lists in the same order, so index i means the same branch in each.
            branch.Items.Add("كـل الفـروع");
            branchid.Items.Add("0");
            Branch[] brnchs = brnch.GetAllBranchs();
            foreach (Branch b1 in brnchs)
            {
                branch.Items.Add(b1.Branchtname);
                branchid.Items.Add(b1.Branchid);
            }
            // This fires branch_SelectedIndexChanged, which also moves branchid to index 0.
            branch.SelectedIndex = 0;


            // Sets the text that later queries parse, so the station's own branch id is used
            // unless the user picks another entry. Only EmpId 1 keeps the selector enabled.
            branchid.Text = Stationdata.BranchID.ToString();
            if (users.EmpId != 1)
                branch.Enabled = false;

            comboBox2.SelectedIndex = 0;
            // Setting true and then false raises CheckedChanged both times, so the date pickers
            // end up disabled. A single false would raise nothing, because the box starts
            // unchecked.
            inperoid.Checked = true;
            inperoid.Checked = false;

        }
        private void items_statics_Resize(object sender, EventArgs e)
        {
            // Centres the title and the filter panel, then invalidates so the gradient is
            // repainted at the new size.
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (this.Width - mii.Width) / 2;

            this.Invalidate();
        }

        private void items_statics_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

            try
            {
                // The brush runs from the bottom edge (position 0) to the top (position 1), and
                // the middle colour stop sits at position a.
                float a = 0.00f, n = 00000f;
                LinearGradientBrush b =
                      new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                cb.Positions = new float[3] { 0.0f, a, 1.0f };
                b.InterpolationColors = cb;
                e.Graphics.FillRectangle(b, this.ClientRectangle);
                b.Dispose();
                a += n;
                if (a > 1.0f || a < 0.0f)
                    n = -n;
            }
            catch { }
        }
        private void clos_Click(object sender, EventArgs e)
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
            // Swaps the dates if they are reversed.
            if (strt_date.Value > end_date.Value)
            {
                DateTime r = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = r;
            }
            // The range becomes whole days, for example start 3 Mar 14:20 to 3 Mar 00:00 and end 5
            // Mar 09:00 to 5 Mar 23:59:59. The values are written back so the pickers show them.
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);

          
            int brancid = 0;
            // If parsing fails, brancid stays 0, the all-branches id.
            int.TryParse(branchid.Text.ToString(), out brancid);


            statics s1 = new statics();
            string notes1 = "";
            // inperoid.Checked tells the query whether to apply the dates, and comboBox2's index
            // is the sort-by choice. Only the first returned table is bound, and its notes text
            // goes to the notes box.
            Result_GV.DataSource = s1.GetDeliveryAreaSaleStatic(brancid, strt_date.Value.Date, end_date.Value,
                                    inperoid.Checked, out notes1,comboBox2.SelectedIndex).Tables[0];

            notes.Text = notes1;

        }

        private void totals_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two handlers mirror each other. Assigning an index that is already selected
            // raises no event, so the pair does not loop.
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
        }

        /// <summary>
        /// Uses the same range normalisation as showaccs_Click. The slip's PrintPage handler reads
        /// these picker values, so they must be fixed before Print is called.
        /// </summary>
        private void print_report_Click(object sender, EventArgs e)
        {
            if (strt_date.Value > end_date.Value)
            {
                DateTime r = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = r;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);

            string ntes = "";
            // The branch name is passed to the full report as its heading text.
            ntes += branch.Text;

            int brancid = 0;
            int.TryParse(branchid.Text.ToString(), out brancid);

            // When the reciecpt box is ticked, the compact slip is printed through the
            // PrintDocument; otherwise the statics class prints the report.
            if (reciecpt.Checked)
            {
                delivery_report.Print();
            }
            else
            {
                statics s1 = new statics();
                s1.PrintDeliveryAreaSaleStatic(brancid, strt_date.Value.Date, end_date.Value,
                                    inperoid.Checked,comboBox2.SelectedIndex, ntes);
            }
        }

        private void delivery_report_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Everything is drawn on a single page, and HasMorePages is cleared at the end.
            e.HasMorePages = true;
            StringFormat f = new StringFormat(0, 1);

            f.Alignment = StringAlignment.Near;
            f.LineAlignment = StringAlignment.Near;
            f.SetDigitSubstitution(1, StringDigitSubstitute.Traditional);
            // With right-to-left direction and Near alignment, each x coordinate below is where
            // the Arabic text starts on its right side.
            f.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            Font fnt = new Font("Tahoma", 3f,
                  FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fnt2 = new Font("Tahoma", 4f,
                  FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fnt3 = new Font("Tahoma", 4f,
                  FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fnt4 = new Font("Tahoma", 4f,
                  FontStyle.Bold, GraphicsUnit.Millimeter);
            Font fnt5 = new Font("Tahoma", 5f,
                  FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fnt6 = new Font("Tahoma", 5f,
                  FontStyle.Bold, GraphicsUnit.Millimeter);
            Font fnt7 = new Font("Tahoma", 6f,
                 FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fnt8 = new Font("Tahoma", 6f,
                   FontStyle.Bold, GraphicsUnit.Millimeter);
            Font fnt9 = new Font("Tahoma", 7f,
                 FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fnt10 = new Font("Tahoma", 7f,
                  FontStyle.Bold, GraphicsUnit.Millimeter);

            setsinfo set = new setsinfo();

            // row is the running y position; each drawn line adds a fixed step to it.
            int row = 10;
            e.Graphics.DrawString(set.getinfo().companyname, fnt4, Brushes.Black, 220, row, f);
            row += 20;
            e.Graphics.DrawString(branch.Text.ToString(), fnt4, Brushes.Black, 200, row, f);
            row += 20;
          
            DataTable dt2 = new System.Data.DataTable();
            int brancid = 0;
            int.TryParse(branchid.Text.ToString(), out brancid);
          
            statics s1 = new statics();
            string notes1 = "";
            // The data is queried again instead of read from the grid, so the slip matches the
            // current filters even if the show button was never pressed.
            dt2 = s1.GetDeliveryAreaSaleStatic(brancid, strt_date.Value.Date, end_date.Value,
                                    inperoid.Checked, out notes1,comboBox2.SelectedIndex).Tables[0];

            e.Graphics.DrawString("تقرير مبيعات مناطق الديلفرى ", fnt4, Brushes.Black, 260, row, f);
            row += 25;
            // The from and to lines are printed only when the period filter is on.
            if (inperoid.Checked)
            {
                e.Graphics.DrawString("فى الفترة", fnt4, Brushes.Black, 260, row, f);
                row += 25;
                e.Graphics.DrawString("من", fnt4, Brushes.Black, 240, row, f);
                e.Graphics.DrawString(cashier.formatdate(strt_date.Value), fnt4, Brushes.Black, 200, row, f);
                row += 20;
                e.Graphics.DrawString("إلى", fnt4, Brushes.Black, 240, row, f);
                e.Graphics.DrawString(cashier.formatdate(end_date.Value), fnt4, Brushes.Black, 200, row, f);
                row += 20;
            }

            e.Graphics.DrawString(notes1, fnt4, Brushes.Black, 240, row, f);
            row += 20;
            row += 20;
            row += 20;
            e.Graphics.DrawString("======================================", fnt4, Brushes.Black, 285, row, f);
            row += 15;
            int totcunt = dt2.Rows.Count;
            // Each row prints the area name ("ee"), the order count ("cc") and the total value
            // ("tot") in three fixed columns, 21 units apart vertically.
            for (int i = 0; i < totcunt; i++)
            {
                e.Graphics.DrawString(dt2.Rows[i]["ee"].ToString(), fnt3, Brushes.Black, 280, row, f);
                e.Graphics.DrawString(dt2.Rows[i]["cc"].ToString(), fnt3, Brushes.Black, 123, row, f);
                e.Graphics.DrawString(dt2.Rows[i]["tot"].ToString(), fnt3, Brushes.Black, 85, row, f);
                row += 21;
            }

            e.Graphics.DrawString("======================================", fnt4, Brushes.Black, 285, row, f);
            row += 18;
            // Footer with the time of printing.
            e.Graphics.DrawString(DateTime.Now.ToString(), fnt3, Brushes.Black, 280, row, f);
            e.HasMorePages = false;
        }

        /// <summary>
        /// Frees the designer components container before the base form's dispose.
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
        /// Builds the controls and hooks up every event handler used above. The grid columns bind
        /// to "ee", "tot" and "cc" through DataPropertyName, and branchid is made hidden and 10
        /// pixels wide.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mii = new System.Windows.Forms.Panel();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.inperoid = new System.Windows.Forms.CheckBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.branch = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.title = new System.Windows.Forms.Label();
            this.Result_GV = new System.Windows.Forms.DataGridView();
            this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.print_report = new System.Windows.Forms.Button();
            this.notes = new System.Windows.Forms.TextBox();
            this.reciecpt = new System.Windows.Forms.CheckBox();
            this.delivery_report = new System.Drawing.Printing.PrintDocument();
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
            this.mii.Controls.Add(this.branchid);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.branch);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Location = new System.Drawing.Point(51, 73);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(865, 31);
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
            "قيمة الاوردرات",
            "عدد الاوردرات"});
            this.comboBox2.Location = new System.Drawing.Point(519, 2);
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
            this.label1.Location = new System.Drawing.Point(624, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 177;
            this.label1.Text = "ترتيب حسب";
            // 
            // branchid
            // 
            this.branchid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(712, 1);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 171;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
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
            // branch
            // 
            this.branch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.branch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new System.Drawing.Point(701, 1);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(157, 21);
            this.branch.TabIndex = 170;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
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
            this.title.Location = new System.Drawing.Point(292, 19);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(363, 43);
            this.title.TabIndex = 50;
            this.title.Text = "تقرير مبيعات مناطق الديلفرى";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Result_GV.Size = new System.Drawing.Size(862, 371);
            this.Result_GV.TabIndex = 173;
            // 
            // suppname
            // 
            this.suppname.DataPropertyName = "ee";
            this.suppname.HeaderText = "المنطقة";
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
            dataGridViewCellStyle1.NullValue = null;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle1;
            this.quantity_col.HeaderText = "عدد الاوردرات";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 120;
            // 
            // print_report
            // 
            this.print_report.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.print_report.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print_report.Location = new System.Drawing.Point(82, 533);
            this.print_report.Name = "print_report";
            this.print_report.Size = new System.Drawing.Size(162, 35);
            this.print_report.TabIndex = 174;
            this.print_report.Text = "الـتـقـريــر";
            this.print_report.UseVisualStyleBackColor = true;
            this.print_report.Click += new System.EventHandler(this.print_report_Click);
            // 
            // notes
            // 
            this.notes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.notes.BackColor = System.Drawing.Color.White;
            this.notes.Font = new System.Drawing.Font("Tahoma", 10F);
            this.notes.Location = new System.Drawing.Point(123, 107);
            this.notes.MaxLength = 255;
            this.notes.Multiline = true;
            this.notes.Name = "notes";
            this.notes.ReadOnly = true;
            this.notes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.notes.Size = new System.Drawing.Size(705, 38);
            this.notes.TabIndex = 178;
            this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // reciecpt
            // 
            this.reciecpt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.reciecpt.AutoSize = true;
            this.reciecpt.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.reciecpt.Location = new System.Drawing.Point(267, 543);
            this.reciecpt.Name = "reciecpt";
            this.reciecpt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.reciecpt.Size = new System.Drawing.Size(63, 17);
            this.reciecpt.TabIndex = 179;
            this.reciecpt.Text = "ريسيت";
            this.reciecpt.UseVisualStyleBackColor = true;
            // 
            // delivery_report
            // 
            this.delivery_report.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.delivery_report_PrintPage);
            // 
            // delivery_areasStatics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(952, 589);
            this.Controls.Add(this.reciecpt);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.print_report);
            this.Controls.Add(this.Result_GV);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.KeyPreview = true;
            this.Name = "delivery_areasStatics";
            this.Text = "مبيعات مناطق الديلفرى";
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
