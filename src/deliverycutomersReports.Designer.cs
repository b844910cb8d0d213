namespace Sales_Stocks
{
    partial class deliverycutomersReports
    {
        private System.ComponentModel.IContainer components = null;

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
            this.inperoid = new System.Windows.Forms.CheckBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.item = new System.Windows.Forms.ComboBox();
            this.title = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.branch = new System.Windows.Forms.ComboBox();
            this.Result_GV = new System.Windows.Forms.DataGridView();
            this.branch_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.print_report = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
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
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Controls.Add(this.item);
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
            "اسم العميل",
            "تاريخ الطلب",
            "قيمة الطلب"});
            this.comboBox2.Location = new System.Drawing.Point(532, 2);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox2.Size = new System.Drawing.Size(99, 21);
            this.comboBox2.TabIndex = 175;
            this.comboBox2.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(637, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 177;
            this.label1.Text = "ترتيب حسب";
            this.label1.Visible = false;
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
            // item
            // 
            this.item.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.item.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.item.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.item.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.item.FormattingEnabled = true;
            this.item.Items.AddRange(new object[] {
            "العملاء الجدد",
            "العملاء ذوى الطلبات",
            "العملاء بدون طلبات",
            "اوردرات العملاء"});
            this.item.Location = new System.Drawing.Point(523, 3);
            this.item.Name = "item";
            this.item.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.item.Size = new System.Drawing.Size(451, 21);
            this.item.TabIndex = 178;
            this.item.SelectedIndexChanged += new System.EventHandler(this.item_SelectedIndexChanged);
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
            this.title.Text = "تقارير عملاء الديلفرى";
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
            this.branch_col,
            this.custname,
            this.tel1,
            this.tel2,
            this.tel3,
            this.date,
            this.empname,
            this.count});
            this.Result_GV.Location = new System.Drawing.Point(54, 146);
            this.Result_GV.Name = "Result_GV";
            this.Result_GV.ReadOnly = true;
            this.Result_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Result_GV.RowHeadersWidth = 5;
            this.Result_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Result_GV.Size = new System.Drawing.Size(981, 371);
            this.Result_GV.TabIndex = 173;
            // 
            // branch_col
            // 
            this.branch_col.DataPropertyName = "branchname";
            this.branch_col.HeaderText = "الفرع";
            this.branch_col.Name = "branch_col";
            this.branch_col.ReadOnly = true;
            this.branch_col.Width = 120;
            // 
            // custname
            // 
            this.custname.DataPropertyName = "custname";
            this.custname.HeaderText = "العميل";
            this.custname.Name = "custname";
            this.custname.ReadOnly = true;
            this.custname.Width = 200;
            // 
            // tel1
            // 
            this.tel1.DataPropertyName = "tel1";
            dataGridViewCellStyle1.NullValue = null;
            this.tel1.DefaultCellStyle = dataGridViewCellStyle1;
            this.tel1.HeaderText = "تليفون 1";
            this.tel1.Name = "tel1";
            this.tel1.ReadOnly = true;
            this.tel1.Width = 120;
            // 
            // tel2
            // 
            this.tel2.DataPropertyName = "tel2";
            this.tel2.HeaderText = "تليفون 2";
            this.tel2.Name = "tel2";
            this.tel2.ReadOnly = true;
            // 
            // tel3
            // 
            this.tel3.DataPropertyName = "tel3";
            this.tel3.HeaderText = "تليفون 3";
            this.tel3.Name = "tel3";
            this.tel3.ReadOnly = true;
            // 
            // date
            // 
            this.date.DataPropertyName = "edate";
            this.date.HeaderText = "التاريخ";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            this.date.Width = 150;
            // 
            // empname
            // 
            this.empname.DataPropertyName = "Empname";
            this.empname.HeaderText = "الموظف";
            this.empname.Name = "empname";
            this.empname.ReadOnly = true;
            this.empname.Width = 150;
            // 
            // count
            // 
            this.count.DataPropertyName = "count";
            this.count.HeaderText = "عدد الاوردرات";
            this.count.Name = "count";
            this.count.ReadOnly = true;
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
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(934, 543);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 179;
            this.label2.Text = "عدد النتائج : 0";
            // 
            // deliverycutomersReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1071, 589);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.print_report);
            this.Controls.Add(this.Result_GV);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.branchid);
            this.Controls.Add(this.branch);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.KeyPreview = true;
            this.Name = "deliverycutomersReports";
            this.Text = "تقارير عملاء الديلفرى";
            this.Load += new System.EventHandler(this.items_statics_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.items_statics_Paint);
            this.Resize += new System.EventHandler(this.items_statics_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Result_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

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
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn branch_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn custname;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn empname;
        private System.Windows.Forms.DataGridViewTextBoxColumn count;
    }
}
