namespace Sales_Stocks
{
    partial class ItemsSaleingAnalysis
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
            this.title = new System.Windows.Forms.Label();
            this.mii = new System.Windows.Forms.Panel();
            this.branch_label = new System.Windows.Forms.Label();
            this.branch = new System.Windows.Forms.ComboBox();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.inperoid = new System.Windows.Forms.CheckBox();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.to_label = new System.Windows.Forms.Label();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.tprice_mode = new System.Windows.Forms.RadioButton();
            this.cost_mode = new System.Windows.Forms.RadioButton();
            this.purch_mode = new System.Windows.Forms.RadioButton();
            this.showaccs = new System.Windows.Forms.Button();
            this.sale_GV = new System.Windows.Forms.DataGridView();
            this.custname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netprice_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tot_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tprice_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count_txt_label = new System.Windows.Forms.Label();
            this.count_txt = new System.Windows.Forms.TextBox();
            this.tot_txt_label = new System.Windows.Forms.Label();
            this.tot_txt = new System.Windows.Forms.TextBox();
            this.clos = new System.Windows.Forms.Button();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sale_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.title.Location = new System.Drawing.Point(380, 12);
            this.title.Name = "title";
            this.title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.title.TabIndex = 0;
            this.title.Text = "تحليل مبيعات الاصناف";
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.branch_label);
            this.mii.Controls.Add(this.branch);
            this.mii.Controls.Add(this.branchid);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Controls.Add(this.to_label);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.tprice_mode);
            this.mii.Controls.Add(this.cost_mode);
            this.mii.Controls.Add(this.purch_mode);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Location = new System.Drawing.Point(90, 55);
            this.mii.Name = "mii";
            this.mii.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mii.Size = new System.Drawing.Size(820, 70);
            this.mii.TabIndex = 1;
            // 
            // branch_label
            // 
            this.branch_label.AutoSize = true;
            this.branch_label.BackColor = System.Drawing.Color.Transparent;
            this.branch_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.branch_label.Location = new System.Drawing.Point(770, 10);
            this.branch_label.Name = "branch_label";
            this.branch_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch_label.TabIndex = 2;
            this.branch_label.Text = "الفرع";
            // 
            // branch
            // 
            this.branch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.branch.FormattingEnabled = true;
            this.branch.Location = new System.Drawing.Point(600, 7);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(160, 21);
            this.branch.TabIndex = 3;
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // branchid
            // 
            this.branchid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(585, 7);
            this.branchid.Name = "branchid";
            this.branchid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 4;
            this.branchid.Visible = false;
            // 
            // inperoid
            // 
            this.inperoid.AutoSize = true;
            this.inperoid.BackColor = System.Drawing.Color.Transparent;
            this.inperoid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.inperoid.Location = new System.Drawing.Point(460, 9);
            this.inperoid.Name = "inperoid";
            this.inperoid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inperoid.TabIndex = 5;
            this.inperoid.Text = "فـى الـفـترة";
            this.inperoid.CheckedChanged += new System.EventHandler(this.inperoid_CheckedChanged);
            // 
            // strt_date
            // 
            this.strt_date.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.strt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.strt_date.CustomFormat = "yyyy/MM/dd";
            this.strt_date.RightToLeftLayout = true;
            this.strt_date.Location = new System.Drawing.Point(320, 7);
            this.strt_date.Name = "strt_date";
            this.strt_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.strt_date.Size = new System.Drawing.Size(130, 21);
            this.strt_date.TabIndex = 6;
            // 
            // to_label
            // 
            this.to_label.AutoSize = true;
            this.to_label.BackColor = System.Drawing.Color.Transparent;
            this.to_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.to_label.Location = new System.Drawing.Point(290, 10);
            this.to_label.Name = "to_label";
            this.to_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.to_label.TabIndex = 7;
            this.to_label.Text = "الى";
            // 
            // end_date
            // 
            this.end_date.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.end_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.end_date.CustomFormat = "yyyy/MM/dd";
            this.end_date.RightToLeftLayout = true;
            this.end_date.Location = new System.Drawing.Point(150, 7);
            this.end_date.Name = "end_date";
            this.end_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.end_date.Size = new System.Drawing.Size(130, 21);
            this.end_date.TabIndex = 8;
            // 
            // tprice_mode
            // 
            this.tprice_mode.AutoSize = true;
            this.tprice_mode.BackColor = System.Drawing.Color.Transparent;
            this.tprice_mode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tprice_mode.Location = new System.Drawing.Point(740, 40);
            this.tprice_mode.Name = "tprice_mode";
            this.tprice_mode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tprice_mode.TabIndex = 9;
            this.tprice_mode.Text = "اقل من سعر الجملة";
            this.tprice_mode.Checked = true;
            // 
            // cost_mode
            // 
            this.cost_mode.AutoSize = true;
            this.cost_mode.BackColor = System.Drawing.Color.Transparent;
            this.cost_mode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cost_mode.Location = new System.Drawing.Point(600, 40);
            this.cost_mode.Name = "cost_mode";
            this.cost_mode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cost_mode.TabIndex = 10;
            this.cost_mode.Text = "اقل من التكلفة";
            // 
            // purch_mode
            // 
            this.purch_mode.AutoSize = true;
            this.purch_mode.BackColor = System.Drawing.Color.Transparent;
            this.purch_mode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.purch_mode.Location = new System.Drawing.Point(430, 40);
            this.purch_mode.Name = "purch_mode";
            this.purch_mode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.purch_mode.TabIndex = 11;
            this.purch_mode.Text = "اقل من سعر اخر شراء";
            // 
            // showaccs
            // 
            this.showaccs.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Location = new System.Drawing.Point(10, 5);
            this.showaccs.Name = "showaccs";
            this.showaccs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showaccs.Size = new System.Drawing.Size(120, 30);
            this.showaccs.TabIndex = 12;
            this.showaccs.Text = "عـرض";
            this.showaccs.Click += new System.EventHandler(this.showaccs_Click);
            // 
            // sale_GV
            // 
            this.sale_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sale_GV.AllowUserToAddRows = false;
            this.sale_GV.AllowUserToDeleteRows = false;
            this.sale_GV.ReadOnly = true;
            this.sale_GV.BackgroundColor = System.Drawing.Color.White;
            this.sale_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sale_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sale_GV.MultiSelect = false;
            this.sale_GV.RowHeadersVisible = false;
            this.sale_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.custname_col,
            this.edate_col,
            this.billno_col,
            this.stock_col,
            this.itemname_col,
            this.q_col,
            this.unit_col,
            this.price_col,
            this.discount_col,
            this.netprice_col,
            this.tot_col,
            this.tprice_col,
            this.expiredate_col});
            this.sale_GV.Location = new System.Drawing.Point(20, 135);
            this.sale_GV.Name = "sale_GV";
            this.sale_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sale_GV.Size = new System.Drawing.Size(960, 400);
            this.sale_GV.TabIndex = 13;
            // 
            // custname_col
            // 
            this.custname_col.DataPropertyName = "custname";
            this.custname_col.HeaderText = "العميل";
            this.custname_col.Name = "custname_col";
            this.custname_col.ReadOnly = true;
            this.custname_col.Width = 130;
            // 
            // edate_col
            // 
            this.edate_col.DataPropertyName = "edate";
            this.edate_col.HeaderText = "التاريخ";
            this.edate_col.Name = "edate_col";
            this.edate_col.ReadOnly = true;
            this.edate_col.Width = 85;
            // 
            // billno_col
            // 
            this.billno_col.DataPropertyName = "billno";
            this.billno_col.HeaderText = "رقم الفاتورة";
            this.billno_col.Name = "billno_col";
            this.billno_col.ReadOnly = true;
            this.billno_col.Width = 70;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "stockname";
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            this.stock_col.Width = 100;
            // 
            // itemname_col
            // 
            this.itemname_col.DataPropertyName = "itemname";
            this.itemname_col.HeaderText = "الصنف";
            this.itemname_col.Name = "itemname_col";
            this.itemname_col.ReadOnly = true;
            this.itemname_col.Width = 150;
            // 
            // q_col
            // 
            this.q_col.DataPropertyName = "q";
            this.q_col.HeaderText = "الكمية";
            this.q_col.Name = "q_col";
            this.q_col.ReadOnly = true;
            this.q_col.Width = 60;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 70;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            this.price_col.HeaderText = "السعر";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            this.price_col.Width = 70;
            // 
            // discount_col
            // 
            this.discount_col.DataPropertyName = "discount";
            this.discount_col.HeaderText = "الخصم %";
            this.discount_col.Name = "discount_col";
            this.discount_col.ReadOnly = true;
            this.discount_col.Width = 55;
            // 
            // netprice_col
            // 
            this.netprice_col.DataPropertyName = "netprice";
            this.netprice_col.HeaderText = "السعر بعد الخصم";
            this.netprice_col.Name = "netprice_col";
            this.netprice_col.ReadOnly = true;
            this.netprice_col.Width = 80;
            // 
            // tot_col
            // 
            this.tot_col.DataPropertyName = "tot";
            this.tot_col.HeaderText = "الاجمالى";
            this.tot_col.Name = "tot_col";
            this.tot_col.ReadOnly = true;
            this.tot_col.Width = 80;
            // 
            // tprice_col
            // 
            this.tprice_col.DataPropertyName = "tprice";
            this.tprice_col.HeaderText = "السعر المرجعى";
            this.tprice_col.Name = "tprice_col";
            this.tprice_col.ReadOnly = true;
            this.tprice_col.Width = 80;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "expiredate";
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            this.expiredate_col.Width = 90;
            // 
            // count_txt_label
            // 
            this.count_txt_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.count_txt_label.AutoSize = true;
            this.count_txt_label.BackColor = System.Drawing.Color.Transparent;
            this.count_txt_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.count_txt_label.Location = new System.Drawing.Point(880, 548);
            this.count_txt_label.Name = "count_txt_label";
            this.count_txt_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.count_txt_label.TabIndex = 14;
            this.count_txt_label.Text = "عدد البنود";
            // 
            // count_txt
            // 
            this.count_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.count_txt.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.count_txt.ReadOnly = true;
            this.count_txt.BackColor = System.Drawing.Color.White;
            this.count_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.count_txt.Location = new System.Drawing.Point(845, 566);
            this.count_txt.Name = "count_txt";
            this.count_txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.count_txt.Size = new System.Drawing.Size(130, 21);
            this.count_txt.TabIndex = 15;
            // 
            // tot_txt_label
            // 
            this.tot_txt_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.tot_txt_label.AutoSize = true;
            this.tot_txt_label.BackColor = System.Drawing.Color.Transparent;
            this.tot_txt_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tot_txt_label.Location = new System.Drawing.Point(735, 548);
            this.tot_txt_label.Name = "tot_txt_label";
            this.tot_txt_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tot_txt_label.TabIndex = 16;
            this.tot_txt_label.Text = "اجمالى البنود";
            // 
            // tot_txt
            // 
            this.tot_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.tot_txt.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tot_txt.ReadOnly = true;
            this.tot_txt.BackColor = System.Drawing.Color.White;
            this.tot_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tot_txt.Location = new System.Drawing.Point(700, 566);
            this.tot_txt.Name = "tot_txt";
            this.tot_txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tot_txt.Size = new System.Drawing.Size(130, 21);
            this.tot_txt.TabIndex = 17;
            // 
            // clos
            // 
            this.clos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.clos.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Location = new System.Drawing.Point(20, 610);
            this.clos.Name = "clos";
            this.clos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.clos.Size = new System.Drawing.Size(110, 30);
            this.clos.TabIndex = 18;
            this.clos.Text = "خـروج";
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // ItemsSaleingAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.sale_GV);
            this.Controls.Add(this.count_txt_label);
            this.Controls.Add(this.count_txt);
            this.Controls.Add(this.tot_txt_label);
            this.Controls.Add(this.tot_txt);
            this.Controls.Add(this.clos);
            this.Name = "ItemsSaleingAnalysis";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "تحليل مبيعات الاصناف";
            this.Load += new System.EventHandler(this.ItemsSaleingAnalysis_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ItemsSaleingAnalysis_Paint);
            this.Resize += new System.EventHandler(this.ItemsSaleingAnalysis_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sale_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.Label branch_label;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.CheckBox inperoid;
        private System.Windows.Forms.DateTimePicker strt_date;
        private System.Windows.Forms.Label to_label;
        private System.Windows.Forms.DateTimePicker end_date;
        private System.Windows.Forms.RadioButton tprice_mode;
        private System.Windows.Forms.RadioButton cost_mode;
        private System.Windows.Forms.RadioButton purch_mode;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.DataGridView sale_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn custname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn edate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn billno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn q_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn discount_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn netprice_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn tot_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn tprice_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.Label count_txt_label;
        private System.Windows.Forms.TextBox count_txt;
        private System.Windows.Forms.Label tot_txt_label;
        private System.Windows.Forms.TextBox tot_txt;
        private System.Windows.Forms.Button clos;
    }
}
