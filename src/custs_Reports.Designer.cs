namespace Sales_Stocks
{
    partial class custs_Reports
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mii = new System.Windows.Forms.Panel();
            this.cust_grouping = new System.Windows.Forms.CheckBox();
            this.cust_groupid = new System.Windows.Forms.ComboBox();
            this.cust_group = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.d_cust = new System.Windows.Forms.CheckBox();
            this.inperoid = new System.Windows.Forms.CheckBox();
            this.search_custs = new System.Windows.Forms.TextBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.custname = new System.Windows.Forms.ComboBox();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.Purchasing_Qs_GV = new System.Windows.Forms.DataGridView();
            this.custid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billtot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.show_bill = new System.Windows.Forms.DataGridViewButtonColumn();
            this.show_d = new System.Windows.Forms.DataGridViewButtonColumn();
            this.title = new System.Windows.Forms.Label();
            this.print_records = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.SaleBillsOnly = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cashOnly = new System.Windows.Forms.RadioButton();
            this.sbankid = new System.Windows.Forms.ComboBox();
            this.sbank = new System.Windows.Forms.ComboBox();
            this.defined_bank = new System.Windows.Forms.CheckBox();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.cust_grouping);
            this.mii.Controls.Add(this.cust_groupid);
            this.mii.Controls.Add(this.cust_group);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Controls.Add(this.d_cust);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.search_custs);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label11);
            this.mii.Controls.Add(this.custname);
            this.mii.Controls.Add(this.end_date);
            this.mii.Location = new System.Drawing.Point(134, 60);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(797, 63);
            this.mii.TabIndex = 49;
            this.mii.Paint += new System.Windows.Forms.PaintEventHandler(this.mii_Paint);
            // 
            // cust_grouping
            // 
            this.cust_grouping.AutoSize = true;
            this.cust_grouping.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cust_grouping.Location = new System.Drawing.Point(688, 6);
            this.cust_grouping.Name = "cust_grouping";
            this.cust_grouping.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cust_grouping.Size = new System.Drawing.Size(104, 17);
            this.cust_grouping.TabIndex = 137;
            this.cust_grouping.Text = "مجموعة محددة";
            this.cust_grouping.UseVisualStyleBackColor = true;
            this.cust_grouping.CheckedChanged += new System.EventHandler(this.cust_grouping_CheckedChanged);
            // 
            // cust_groupid
            // 
            this.cust_groupid.FormattingEnabled = true;
            this.cust_groupid.Location = new System.Drawing.Point(517, 5);
            this.cust_groupid.Name = "cust_groupid";
            this.cust_groupid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cust_groupid.Size = new System.Drawing.Size(10, 21);
            this.cust_groupid.TabIndex = 135;
            this.cust_groupid.Visible = false;
            this.cust_groupid.SelectedIndexChanged += new System.EventHandler(this.cust_groupid_SelectedIndexChanged);
            // 
            // cust_group
            // 
            this.cust_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cust_group.FormattingEnabled = true;
            this.cust_group.Location = new System.Drawing.Point(493, 4);
            this.cust_group.Name = "cust_group";
            this.cust_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cust_group.Size = new System.Drawing.Size(189, 21);
            this.cust_group.TabIndex = 136;
            this.cust_group.SelectedIndexChanged += new System.EventHandler(this.cust_group_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(214, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 127;
            this.label3.Text = "إلــى";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(402, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 126;
            this.label4.Text = "مـــن";
            // 
            // strt_date
            // 
            this.strt_date.Location = new System.Drawing.Point(250, 37);
            this.strt_date.Name = "strt_date";
            this.strt_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.strt_date.RightToLeftLayout = true;
            this.strt_date.Size = new System.Drawing.Size(150, 20);
            this.strt_date.TabIndex = 125;
            // 
            // d_cust
            // 
            this.d_cust.AutoSize = true;
            this.d_cust.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.d_cust.Location = new System.Drawing.Point(431, 10);
            this.d_cust.Name = "d_cust";
            this.d_cust.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d_cust.Size = new System.Drawing.Size(53, 17);
            this.d_cust.TabIndex = 122;
            this.d_cust.Text = "عميل";
            this.d_cust.ThreeState = true;
            this.d_cust.UseVisualStyleBackColor = true;
            this.d_cust.CheckedChanged += new System.EventHandler(this.d_cust_CheckedChanged);
            this.d_cust.CheckStateChanged += new System.EventHandler(this.d_cust_CheckedChanged);
            // 
            // inperoid
            // 
            this.inperoid.AutoSize = true;
            this.inperoid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.inperoid.Location = new System.Drawing.Point(429, 39);
            this.inperoid.Name = "inperoid";
            this.inperoid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inperoid.Size = new System.Drawing.Size(77, 17);
            this.inperoid.TabIndex = 120;
            this.inperoid.Text = "فى الفترة";
            this.inperoid.UseVisualStyleBackColor = true;
            this.inperoid.CheckedChanged += new System.EventHandler(this.inperoid_CheckedChanged);
            // 
            // search_custs
            // 
            this.search_custs.ForeColor = System.Drawing.Color.Gray;
            this.search_custs.Location = new System.Drawing.Point(257, 7);
            this.search_custs.Name = "search_custs";
            this.search_custs.Size = new System.Drawing.Size(162, 20);
            this.search_custs.TabIndex = 99;
            this.search_custs.Text = "ابحث فى العملاء من هنا";
            this.search_custs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.search_custs.TextChanged += new System.EventHandler(this.search_custs_TextChanged);
            this.search_custs.Enter += new System.EventHandler(this.search_custs_Enter);
            // 
            // showaccs
            // 
            this.showaccs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.showaccs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.showaccs.Location = new System.Drawing.Point(4, 35);
            this.showaccs.Name = "showaccs";
            this.showaccs.Size = new System.Drawing.Size(53, 25);
            this.showaccs.TabIndex = 121;
            this.showaccs.Text = "<<<";
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Click += new System.EventHandler(this.showaccs_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(206, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 101;
            this.label11.Text = "الـعـمـيل";
            // 
            // custname
            // 
            this.custname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.custname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.custname.FormattingEnabled = true;
            this.custname.Location = new System.Drawing.Point(7, 6);
            this.custname.Name = "custname";
            this.custname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custname.Size = new System.Drawing.Size(196, 21);
            this.custname.TabIndex = 0;
            this.custname.SelectedIndexChanged += new System.EventHandler(this.custname_SelectedIndexChanged);
            // 
            // end_date
            // 
            this.end_date.Location = new System.Drawing.Point(61, 37);
            this.end_date.Name = "end_date";
            this.end_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.end_date.RightToLeftLayout = true;
            this.end_date.Size = new System.Drawing.Size(150, 20);
            this.end_date.TabIndex = 106;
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
            this.pr,
            this.expiredate_col,
            this.edate_col,
            this.billtot,
            this.stock_col,
            this.show_bill,
            this.show_d});
            this.Purchasing_Qs_GV.Location = new System.Drawing.Point(37, 128);
            this.Purchasing_Qs_GV.Name = "Purchasing_Qs_GV";
            this.Purchasing_Qs_GV.ReadOnly = true;
            this.Purchasing_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Purchasing_Qs_GV.RowHeadersWidth = 5;
            this.Purchasing_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Purchasing_Qs_GV.Size = new System.Drawing.Size(1002, 396);
            this.Purchasing_Qs_GV.TabIndex = 48;
            this.Purchasing_Qs_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Purchasing_Qs_GV_CellClick);
            // 
            // custid_col
            // 
            this.custid_col.DataPropertyName = "custid";
            this.custid_col.HeaderText = "Column1";
            this.custid_col.Name = "custid_col";
            this.custid_col.ReadOnly = true;
            this.custid_col.Visible = false;
            // 
            // suppname
            // 
            this.suppname.DataPropertyName = "custname";
            this.suppname.HeaderText = "العميل";
            this.suppname.Name = "suppname";
            this.suppname.ReadOnly = true;
            this.suppname.Width = 200;
            // 
            // pr
            // 
            this.pr.DataPropertyName = "process";
            this.pr.HeaderText = "العملية";
            this.pr.Name = "pr";
            this.pr.ReadOnly = true;
            this.pr.Width = 150;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "orderid";
            this.expiredate_col.HeaderText = "مسلسل";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            // 
            // edate_col
            // 
            this.edate_col.DataPropertyName = "edate";
            dataGridViewCellStyle1.Format = "yyyy/MM/dd";
            this.edate_col.DefaultCellStyle = dataGridViewCellStyle1;
            this.edate_col.HeaderText = "التاريخ";
            this.edate_col.Name = "edate_col";
            this.edate_col.ReadOnly = true;
            // 
            // billtot
            // 
            this.billtot.DataPropertyName = "debit";
            this.billtot.HeaderText = "مدين";
            this.billtot.Name = "billtot";
            this.billtot.ReadOnly = true;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "credit";
            this.stock_col.HeaderText = "دائن";
            this.stock_col.MinimumWidth = 80;
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            // 
            // show_bill
            // 
            this.show_bill.HeaderText = "";
            this.show_bill.Name = "show_bill";
            this.show_bill.ReadOnly = true;
            this.show_bill.Text = "عرض الفاتورة";
            this.show_bill.UseColumnTextForButtonValue = true;
            this.show_bill.Visible = false;
            // 
            // show_d
            // 
            this.show_d.HeaderText = "";
            this.show_d.Name = "show_d";
            this.show_d.ReadOnly = true;
            this.show_d.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.show_d.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.show_d.Text = "عرض بيانات العميل";
            this.show_d.UseColumnTextForButtonValue = true;
            this.show_d.Width = 120;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(438, 12);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(266, 43);
            this.title.TabIndex = 50;
            this.title.Text = "تقرير عمليات العملاء";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // print_records
            // 
            this.print_records.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.print_records.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print_records.Location = new System.Drawing.Point(134, 539);
            this.print_records.Name = "print_records";
            this.print_records.Size = new System.Drawing.Size(112, 35);
            this.print_records.TabIndex = 132;
            this.print_records.Text = "تقرير";
            this.print_records.UseVisualStyleBackColor = true;
            this.print_records.Click += new System.EventHandler(this.print_records_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.checkBox1.Location = new System.Drawing.Point(261, 549);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox1.Size = new System.Drawing.Size(96, 17);
            this.checkBox1.TabIndex = 142;
            this.checkBox1.Text = "تقرير تفصيلى";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(55, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton1.Size = new System.Drawing.Size(80, 17);
            this.radioButton1.TabIndex = 138;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "كل العمليات";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // SaleBillsOnly
            // 
            this.SaleBillsOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SaleBillsOnly.AutoSize = true;
            this.SaleBillsOnly.BackColor = System.Drawing.Color.Transparent;
            this.SaleBillsOnly.Location = new System.Drawing.Point(29, 26);
            this.SaleBillsOnly.Name = "SaleBillsOnly";
            this.SaleBillsOnly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SaleBillsOnly.Size = new System.Drawing.Size(104, 17);
            this.SaleBillsOnly.TabIndex = 139;
            this.SaleBillsOnly.Text = "عمليات البيع فقط";
            this.SaleBillsOnly.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.cashOnly);
            this.panel1.Controls.Add(this.SaleBillsOnly);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Location = new System.Drawing.Point(933, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(138, 67);
            this.panel1.TabIndex = 143;
            // 
            // cashOnly
            // 
            this.cashOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cashOnly.AutoSize = true;
            this.cashOnly.BackColor = System.Drawing.Color.Transparent;
            this.cashOnly.Location = new System.Drawing.Point(17, 47);
            this.cashOnly.Name = "cashOnly";
            this.cashOnly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cashOnly.Size = new System.Drawing.Size(116, 17);
            this.cashOnly.TabIndex = 140;
            this.cashOnly.Text = "عمليات السداد فقط";
            this.cashOnly.UseVisualStyleBackColor = false;
            // 
            // sbankid
            // 
            this.sbankid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbankid.FormattingEnabled = true;
            this.sbankid.Location = new System.Drawing.Point(856, 8);
            this.sbankid.Name = "sbankid";
            this.sbankid.Size = new System.Drawing.Size(19, 21);
            this.sbankid.TabIndex = 162;
            this.sbankid.Visible = false;
            this.sbankid.SelectedIndexChanged += new System.EventHandler(this.sbankid_SelectedIndexChanged);
            // 
            // sbank
            // 
            this.sbank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sbank.FormattingEnabled = true;
            this.sbank.Location = new System.Drawing.Point(799, 12);
            this.sbank.Name = "sbank";
            this.sbank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbank.Size = new System.Drawing.Size(162, 21);
            this.sbank.TabIndex = 161;
            this.sbank.SelectedIndexChanged += new System.EventHandler(this.sbank_SelectedIndexChanged);
            // 
            // defined_bank
            // 
            this.defined_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.defined_bank.AutoSize = true;
            this.defined_bank.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.defined_bank.Location = new System.Drawing.Point(967, 14);
            this.defined_bank.Name = "defined_bank";
            this.defined_bank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.defined_bank.Size = new System.Drawing.Size(91, 17);
            this.defined_bank.TabIndex = 138;
            this.defined_bank.Text = "خزينة محددة";
            this.defined_bank.UseVisualStyleBackColor = true;
            this.defined_bank.CheckedChanged += new System.EventHandler(this.defined_bank_CheckedChanged);
            // 
            // custs_Reports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1080, 589);
            this.Controls.Add(this.defined_bank);
            this.Controls.Add(this.sbankid);
            this.Controls.Add(this.sbank);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.print_records);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.Purchasing_Qs_GV);
            this.KeyPreview = true;
            this.Name = "custs_Reports";
            this.Text = "تقرير عمليات العملاء";
            this.Load += new System.EventHandler(this.items_statics_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.items_statics_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.custs_bills_KeyDown);
            this.Resize += new System.EventHandler(this.items_statics_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.CheckBox inperoid;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.DateTimePicker end_date;
        private System.Windows.Forms.DataGridView Purchasing_Qs_GV;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.TextBox search_custs;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox custname;
        private System.Windows.Forms.CheckBox d_cust;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker strt_date;
        private System.Windows.Forms.CheckBox cust_grouping;
        private System.Windows.Forms.ComboBox cust_groupid;
        private System.Windows.Forms.ComboBox cust_group;
        private System.Windows.Forms.DataGridViewTextBoxColumn custid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn suppname;
        private System.Windows.Forms.DataGridViewTextBoxColumn pr;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn edate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn billtot;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_col;
        private System.Windows.Forms.DataGridViewButtonColumn show_bill;
        private System.Windows.Forms.DataGridViewButtonColumn show_d;
        private System.Windows.Forms.Button print_records;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.RadioButton SaleBillsOnly;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton cashOnly;
        private System.Windows.Forms.ComboBox sbankid;
        private System.Windows.Forms.ComboBox sbank;
        private System.Windows.Forms.CheckBox defined_bank;
    }
}
