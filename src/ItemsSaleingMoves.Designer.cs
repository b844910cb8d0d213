namespace Sales_Stocks
{
    partial class ItemsSaleingMoves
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
            this.item_label = new System.Windows.Forms.Label();
            this.itemslist = new System.Windows.Forms.ComboBox();
            this.inperoid = new System.Windows.Forms.CheckBox();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.to_label = new System.Windows.Forms.Label();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.showaccs = new System.Windows.Forms.Button();
            this.sale_label = new System.Windows.Forms.Label();
            this.sale_GV = new System.Windows.Forms.DataGridView();
            this.custname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tot_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saleret_label = new System.Windows.Forms.Label();
            this.saleret_GV = new System.Windows.Forms.DataGridView();
            this.r_custname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_billno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_q_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_discount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_tot_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sale_q_label = new System.Windows.Forms.Label();
            this.sale_q = new System.Windows.Forms.TextBox();
            this.saleret_q_label = new System.Windows.Forms.Label();
            this.saleret_q = new System.Windows.Forms.TextBox();
            this.net_q_label = new System.Windows.Forms.Label();
            this.net_q = new System.Windows.Forms.TextBox();
            this.sale_tot_label = new System.Windows.Forms.Label();
            this.sale_tot = new System.Windows.Forms.TextBox();
            this.saleret_tot_label = new System.Windows.Forms.Label();
            this.saleret_tot = new System.Windows.Forms.TextBox();
            this.clos = new System.Windows.Forms.Button();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sale_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleret_GV)).BeginInit();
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
            this.title.Text = "حركة مبيعات الاصناف";
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.branch_label);
            this.mii.Controls.Add(this.branch);
            this.mii.Controls.Add(this.branchid);
            this.mii.Controls.Add(this.item_label);
            this.mii.Controls.Add(this.itemslist);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Controls.Add(this.to_label);
            this.mii.Controls.Add(this.end_date);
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
            // item_label
            // 
            this.item_label.AutoSize = true;
            this.item_label.BackColor = System.Drawing.Color.Transparent;
            this.item_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.item_label.Location = new System.Drawing.Point(770, 40);
            this.item_label.Name = "item_label";
            this.item_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.item_label.TabIndex = 5;
            this.item_label.Text = "الصنف";
            // 
            // itemslist
            // 
            this.itemslist.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new System.Drawing.Point(470, 37);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemslist.Size = new System.Drawing.Size(290, 21);
            this.itemslist.TabIndex = 6;
            this.itemslist.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.itemslist.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            // 
            // inperoid
            // 
            this.inperoid.AutoSize = true;
            this.inperoid.BackColor = System.Drawing.Color.Transparent;
            this.inperoid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.inperoid.Location = new System.Drawing.Point(460, 9);
            this.inperoid.Name = "inperoid";
            this.inperoid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inperoid.TabIndex = 7;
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
            this.strt_date.TabIndex = 8;
            // 
            // to_label
            // 
            this.to_label.AutoSize = true;
            this.to_label.BackColor = System.Drawing.Color.Transparent;
            this.to_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.to_label.Location = new System.Drawing.Point(290, 10);
            this.to_label.Name = "to_label";
            this.to_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.to_label.TabIndex = 9;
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
            this.end_date.TabIndex = 10;
            // 
            // showaccs
            // 
            this.showaccs.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Location = new System.Drawing.Point(10, 5);
            this.showaccs.Name = "showaccs";
            this.showaccs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showaccs.Size = new System.Drawing.Size(120, 30);
            this.showaccs.TabIndex = 11;
            this.showaccs.Text = "عـرض";
            this.showaccs.Click += new System.EventHandler(this.showaccs_Click);
            // 
            // sale_label
            // 
            this.sale_label.AutoSize = true;
            this.sale_label.BackColor = System.Drawing.Color.Transparent;
            this.sale_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sale_label.Location = new System.Drawing.Point(890, 135);
            this.sale_label.Name = "sale_label";
            this.sale_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sale_label.TabIndex = 12;
            this.sale_label.Text = "المبيعات";
            // 
            // sale_GV
            // 
            this.sale_GV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.q_col,
            this.unit_col,
            this.price_col,
            this.discount_col,
            this.tot_col,
            this.expiredate_col});
            this.sale_GV.Location = new System.Drawing.Point(20, 155);
            this.sale_GV.Name = "sale_GV";
            this.sale_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sale_GV.Size = new System.Drawing.Size(960, 220);
            this.sale_GV.TabIndex = 13;
            // 
            // custname_col
            // 
            this.custname_col.DataPropertyName = "custname";
            this.custname_col.HeaderText = "العميل";
            this.custname_col.Name = "custname_col";
            this.custname_col.ReadOnly = true;
            this.custname_col.Width = 150;
            // 
            // edate_col
            // 
            this.edate_col.DataPropertyName = "edate";
            this.edate_col.HeaderText = "التاريخ";
            this.edate_col.Name = "edate_col";
            this.edate_col.ReadOnly = true;
            this.edate_col.Width = 90;
            // 
            // billno_col
            // 
            this.billno_col.DataPropertyName = "billno";
            this.billno_col.HeaderText = "رقم الفاتورة";
            this.billno_col.Name = "billno_col";
            this.billno_col.ReadOnly = true;
            this.billno_col.Width = 80;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "stockname";
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            this.stock_col.Width = 110;
            // 
            // q_col
            // 
            this.q_col.DataPropertyName = "q";
            this.q_col.HeaderText = "الكمية";
            this.q_col.Name = "q_col";
            this.q_col.ReadOnly = true;
            this.q_col.Width = 70;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 80;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            this.price_col.HeaderText = "السعر";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            this.price_col.Width = 80;
            // 
            // discount_col
            // 
            this.discount_col.DataPropertyName = "discount";
            this.discount_col.HeaderText = "الخصم %";
            this.discount_col.Name = "discount_col";
            this.discount_col.ReadOnly = true;
            this.discount_col.Width = 60;
            // 
            // tot_col
            // 
            this.tot_col.DataPropertyName = "tot";
            this.tot_col.HeaderText = "الاجمالى";
            this.tot_col.Name = "tot_col";
            this.tot_col.ReadOnly = true;
            this.tot_col.Width = 90;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "expiredate";
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            this.expiredate_col.Width = 100;
            // 
            // saleret_label
            // 
            this.saleret_label.AutoSize = true;
            this.saleret_label.BackColor = System.Drawing.Color.Transparent;
            this.saleret_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.saleret_label.Location = new System.Drawing.Point(850, 382);
            this.saleret_label.Name = "saleret_label";
            this.saleret_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.saleret_label.TabIndex = 14;
            this.saleret_label.Text = "مردودات المبيعات";
            // 
            // saleret_GV
            // 
            this.saleret_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.saleret_GV.AllowUserToAddRows = false;
            this.saleret_GV.AllowUserToDeleteRows = false;
            this.saleret_GV.ReadOnly = true;
            this.saleret_GV.BackgroundColor = System.Drawing.Color.White;
            this.saleret_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.saleret_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.saleret_GV.MultiSelect = false;
            this.saleret_GV.RowHeadersVisible = false;
            this.saleret_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.r_custname_col,
            this.r_edate_col,
            this.r_billno_col,
            this.r_stock_col,
            this.r_q_col,
            this.r_unit_col,
            this.r_price_col,
            this.r_discount_col,
            this.r_tot_col,
            this.r_expiredate_col});
            this.saleret_GV.Location = new System.Drawing.Point(20, 400);
            this.saleret_GV.Name = "saleret_GV";
            this.saleret_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.saleret_GV.Size = new System.Drawing.Size(960, 140);
            this.saleret_GV.TabIndex = 15;
            // 
            // r_custname_col
            // 
            this.r_custname_col.DataPropertyName = "custname";
            this.r_custname_col.HeaderText = "العميل";
            this.r_custname_col.Name = "r_custname_col";
            this.r_custname_col.ReadOnly = true;
            this.r_custname_col.Width = 150;
            // 
            // r_edate_col
            // 
            this.r_edate_col.DataPropertyName = "edate";
            this.r_edate_col.HeaderText = "التاريخ";
            this.r_edate_col.Name = "r_edate_col";
            this.r_edate_col.ReadOnly = true;
            this.r_edate_col.Width = 90;
            // 
            // r_billno_col
            // 
            this.r_billno_col.DataPropertyName = "reverseno";
            this.r_billno_col.HeaderText = "رقم المرتجع";
            this.r_billno_col.Name = "r_billno_col";
            this.r_billno_col.ReadOnly = true;
            this.r_billno_col.Width = 80;
            // 
            // r_stock_col
            // 
            this.r_stock_col.DataPropertyName = "stockname";
            this.r_stock_col.HeaderText = "المخزن";
            this.r_stock_col.Name = "r_stock_col";
            this.r_stock_col.ReadOnly = true;
            this.r_stock_col.Width = 110;
            // 
            // r_q_col
            // 
            this.r_q_col.DataPropertyName = "q";
            this.r_q_col.HeaderText = "الكمية";
            this.r_q_col.Name = "r_q_col";
            this.r_q_col.ReadOnly = true;
            this.r_q_col.Width = 70;
            // 
            // r_unit_col
            // 
            this.r_unit_col.DataPropertyName = "unitname";
            this.r_unit_col.HeaderText = "الوحدة";
            this.r_unit_col.Name = "r_unit_col";
            this.r_unit_col.ReadOnly = true;
            this.r_unit_col.Width = 80;
            // 
            // r_price_col
            // 
            this.r_price_col.DataPropertyName = "price";
            this.r_price_col.HeaderText = "السعر";
            this.r_price_col.Name = "r_price_col";
            this.r_price_col.ReadOnly = true;
            this.r_price_col.Width = 80;
            // 
            // r_discount_col
            // 
            this.r_discount_col.DataPropertyName = "discount";
            this.r_discount_col.HeaderText = "الخصم %";
            this.r_discount_col.Name = "r_discount_col";
            this.r_discount_col.ReadOnly = true;
            this.r_discount_col.Width = 60;
            // 
            // r_tot_col
            // 
            this.r_tot_col.DataPropertyName = "tot";
            this.r_tot_col.HeaderText = "الاجمالى";
            this.r_tot_col.Name = "r_tot_col";
            this.r_tot_col.ReadOnly = true;
            this.r_tot_col.Width = 90;
            // 
            // r_expiredate_col
            // 
            this.r_expiredate_col.DataPropertyName = "expiredate";
            this.r_expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.r_expiredate_col.Name = "r_expiredate_col";
            this.r_expiredate_col.ReadOnly = true;
            this.r_expiredate_col.Width = 100;
            // 
            // sale_q_label
            // 
            this.sale_q_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.sale_q_label.AutoSize = true;
            this.sale_q_label.BackColor = System.Drawing.Color.Transparent;
            this.sale_q_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sale_q_label.Location = new System.Drawing.Point(880, 548);
            this.sale_q_label.Name = "sale_q_label";
            this.sale_q_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sale_q_label.TabIndex = 16;
            this.sale_q_label.Text = "كمية المبيعات";
            // 
            // sale_q
            // 
            this.sale_q.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.sale_q.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sale_q.ReadOnly = true;
            this.sale_q.BackColor = System.Drawing.Color.White;
            this.sale_q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sale_q.Location = new System.Drawing.Point(845, 566);
            this.sale_q.Name = "sale_q";
            this.sale_q.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sale_q.Size = new System.Drawing.Size(130, 21);
            this.sale_q.TabIndex = 17;
            // 
            // saleret_q_label
            // 
            this.saleret_q_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.saleret_q_label.AutoSize = true;
            this.saleret_q_label.BackColor = System.Drawing.Color.Transparent;
            this.saleret_q_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.saleret_q_label.Location = new System.Drawing.Point(735, 548);
            this.saleret_q_label.Name = "saleret_q_label";
            this.saleret_q_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.saleret_q_label.TabIndex = 18;
            this.saleret_q_label.Text = "كمية المردودات";
            // 
            // saleret_q
            // 
            this.saleret_q.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.saleret_q.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.saleret_q.ReadOnly = true;
            this.saleret_q.BackColor = System.Drawing.Color.White;
            this.saleret_q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.saleret_q.Location = new System.Drawing.Point(700, 566);
            this.saleret_q.Name = "saleret_q";
            this.saleret_q.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.saleret_q.Size = new System.Drawing.Size(130, 21);
            this.saleret_q.TabIndex = 19;
            // 
            // net_q_label
            // 
            this.net_q_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.net_q_label.AutoSize = true;
            this.net_q_label.BackColor = System.Drawing.Color.Transparent;
            this.net_q_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.net_q_label.Location = new System.Drawing.Point(590, 548);
            this.net_q_label.Name = "net_q_label";
            this.net_q_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.net_q_label.TabIndex = 20;
            this.net_q_label.Text = "صافى الكمية";
            // 
            // net_q
            // 
            this.net_q.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.net_q.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.net_q.ReadOnly = true;
            this.net_q.BackColor = System.Drawing.Color.White;
            this.net_q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.net_q.Location = new System.Drawing.Point(555, 566);
            this.net_q.Name = "net_q";
            this.net_q.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.net_q.Size = new System.Drawing.Size(130, 21);
            this.net_q.TabIndex = 21;
            // 
            // sale_tot_label
            // 
            this.sale_tot_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.sale_tot_label.AutoSize = true;
            this.sale_tot_label.BackColor = System.Drawing.Color.Transparent;
            this.sale_tot_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sale_tot_label.Location = new System.Drawing.Point(445, 548);
            this.sale_tot_label.Name = "sale_tot_label";
            this.sale_tot_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sale_tot_label.TabIndex = 22;
            this.sale_tot_label.Text = "قيمة المبيعات";
            // 
            // sale_tot
            // 
            this.sale_tot.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.sale_tot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sale_tot.ReadOnly = true;
            this.sale_tot.BackColor = System.Drawing.Color.White;
            this.sale_tot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sale_tot.Location = new System.Drawing.Point(410, 566);
            this.sale_tot.Name = "sale_tot";
            this.sale_tot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sale_tot.Size = new System.Drawing.Size(130, 21);
            this.sale_tot.TabIndex = 23;
            // 
            // saleret_tot_label
            // 
            this.saleret_tot_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.saleret_tot_label.AutoSize = true;
            this.saleret_tot_label.BackColor = System.Drawing.Color.Transparent;
            this.saleret_tot_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.saleret_tot_label.Location = new System.Drawing.Point(300, 548);
            this.saleret_tot_label.Name = "saleret_tot_label";
            this.saleret_tot_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.saleret_tot_label.TabIndex = 24;
            this.saleret_tot_label.Text = "قيمة المردودات";
            // 
            // saleret_tot
            // 
            this.saleret_tot.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.saleret_tot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.saleret_tot.ReadOnly = true;
            this.saleret_tot.BackColor = System.Drawing.Color.White;
            this.saleret_tot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.saleret_tot.Location = new System.Drawing.Point(265, 566);
            this.saleret_tot.Name = "saleret_tot";
            this.saleret_tot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.saleret_tot.Size = new System.Drawing.Size(130, 21);
            this.saleret_tot.TabIndex = 25;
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
            this.clos.TabIndex = 26;
            this.clos.Text = "خـروج";
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // ItemsSaleingMoves
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.sale_label);
            this.Controls.Add(this.sale_GV);
            this.Controls.Add(this.saleret_label);
            this.Controls.Add(this.saleret_GV);
            this.Controls.Add(this.sale_q_label);
            this.Controls.Add(this.sale_q);
            this.Controls.Add(this.saleret_q_label);
            this.Controls.Add(this.saleret_q);
            this.Controls.Add(this.net_q_label);
            this.Controls.Add(this.net_q);
            this.Controls.Add(this.sale_tot_label);
            this.Controls.Add(this.sale_tot);
            this.Controls.Add(this.saleret_tot_label);
            this.Controls.Add(this.saleret_tot);
            this.Controls.Add(this.clos);
            this.Name = "ItemsSaleingMoves";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "حركة مبيعات الاصناف";
            this.Load += new System.EventHandler(this.ItemsSaleingMoves_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ItemsSaleingMoves_Paint);
            this.Resize += new System.EventHandler(this.ItemsSaleingMoves_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sale_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleret_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.Label branch_label;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.Label item_label;
        private System.Windows.Forms.ComboBox itemslist;
        private System.Windows.Forms.CheckBox inperoid;
        private System.Windows.Forms.DateTimePicker strt_date;
        private System.Windows.Forms.Label to_label;
        private System.Windows.Forms.DateTimePicker end_date;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.Label sale_label;
        private System.Windows.Forms.DataGridView sale_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn custname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn edate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn billno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn q_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn discount_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn tot_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.Label saleret_label;
        private System.Windows.Forms.DataGridView saleret_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_custname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_edate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_billno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_stock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_q_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_discount_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_tot_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_expiredate_col;
        private System.Windows.Forms.Label sale_q_label;
        private System.Windows.Forms.TextBox sale_q;
        private System.Windows.Forms.Label saleret_q_label;
        private System.Windows.Forms.TextBox saleret_q;
        private System.Windows.Forms.Label net_q_label;
        private System.Windows.Forms.TextBox net_q;
        private System.Windows.Forms.Label sale_tot_label;
        private System.Windows.Forms.TextBox sale_tot;
        private System.Windows.Forms.Label saleret_tot_label;
        private System.Windows.Forms.TextBox saleret_tot;
        private System.Windows.Forms.Button clos;
    }
}
