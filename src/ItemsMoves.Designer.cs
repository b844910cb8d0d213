namespace Sales_Stocks
{
    partial class ItemsMoves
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
            this.moves_GV = new System.Windows.Forms.DataGridView();
            this.process_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agent_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tot_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purch_q_label = new System.Windows.Forms.Label();
            this.purch_q = new System.Windows.Forms.TextBox();
            this.purchret_q_label = new System.Windows.Forms.Label();
            this.purchret_q = new System.Windows.Forms.TextBox();
            this.sale_q_label = new System.Windows.Forms.Label();
            this.sale_q = new System.Windows.Forms.TextBox();
            this.saleret_q_label = new System.Windows.Forms.Label();
            this.saleret_q = new System.Windows.Forms.TextBox();
            this.zyda_q_label = new System.Windows.Forms.Label();
            this.zyda_q = new System.Windows.Forms.TextBox();
            this.ajaz_q_label = new System.Windows.Forms.Label();
            this.ajaz_q = new System.Windows.Forms.TextBox();
            this.talf_q_label = new System.Windows.Forms.Label();
            this.talf_q = new System.Windows.Forms.TextBox();
            this.transin_q_label = new System.Windows.Forms.Label();
            this.transin_q = new System.Windows.Forms.TextBox();
            this.transout_q_label = new System.Windows.Forms.Label();
            this.transout_q = new System.Windows.Forms.TextBox();
            this.stock_q_label = new System.Windows.Forms.Label();
            this.stock_q = new System.Windows.Forms.TextBox();
            this.clos = new System.Windows.Forms.Button();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moves_GV)).BeginInit();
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
            this.title.Text = "كارت حركة صنف";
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
            // moves_GV
            // 
            this.moves_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.moves_GV.AllowUserToAddRows = false;
            this.moves_GV.AllowUserToDeleteRows = false;
            this.moves_GV.ReadOnly = true;
            this.moves_GV.BackgroundColor = System.Drawing.Color.White;
            this.moves_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.moves_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.moves_GV.MultiSelect = false;
            this.moves_GV.RowHeadersVisible = false;
            this.moves_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.process_col,
            this.agent_col,
            this.edate_col,
            this.billno_col,
            this.stock_col,
            this.q_col,
            this.unit_col,
            this.price_col,
            this.discount_col,
            this.tot_col,
            this.expiredate_col});
            this.moves_GV.Location = new System.Drawing.Point(20, 135);
            this.moves_GV.Name = "moves_GV";
            this.moves_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.moves_GV.Size = new System.Drawing.Size(960, 360);
            this.moves_GV.TabIndex = 12;
            // 
            // process_col
            // 
            this.process_col.DataPropertyName = "process";
            this.process_col.HeaderText = "الحركة";
            this.process_col.Name = "process_col";
            this.process_col.ReadOnly = true;
            this.process_col.Width = 110;
            // 
            // agent_col
            // 
            this.agent_col.DataPropertyName = "agent";
            this.agent_col.HeaderText = "العميل / المورد";
            this.agent_col.Name = "agent_col";
            this.agent_col.ReadOnly = true;
            this.agent_col.Width = 150;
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
            this.billno_col.HeaderText = "رقم المستند";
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
            // purch_q_label
            // 
            this.purch_q_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.purch_q_label.AutoSize = true;
            this.purch_q_label.BackColor = System.Drawing.Color.Transparent;
            this.purch_q_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.purch_q_label.Location = new System.Drawing.Point(880, 503);
            this.purch_q_label.Name = "purch_q_label";
            this.purch_q_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.purch_q_label.TabIndex = 13;
            this.purch_q_label.Text = "مشتريات";
            // 
            // purch_q
            // 
            this.purch_q.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.purch_q.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.purch_q.ReadOnly = true;
            this.purch_q.BackColor = System.Drawing.Color.White;
            this.purch_q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.purch_q.Location = new System.Drawing.Point(845, 521);
            this.purch_q.Name = "purch_q";
            this.purch_q.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.purch_q.Size = new System.Drawing.Size(130, 21);
            this.purch_q.TabIndex = 14;
            // 
            // purchret_q_label
            // 
            this.purchret_q_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.purchret_q_label.AutoSize = true;
            this.purchret_q_label.BackColor = System.Drawing.Color.Transparent;
            this.purchret_q_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.purchret_q_label.Location = new System.Drawing.Point(735, 503);
            this.purchret_q_label.Name = "purchret_q_label";
            this.purchret_q_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.purchret_q_label.TabIndex = 15;
            this.purchret_q_label.Text = "مردودات مشتريات";
            // 
            // purchret_q
            // 
            this.purchret_q.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.purchret_q.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.purchret_q.ReadOnly = true;
            this.purchret_q.BackColor = System.Drawing.Color.White;
            this.purchret_q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.purchret_q.Location = new System.Drawing.Point(700, 521);
            this.purchret_q.Name = "purchret_q";
            this.purchret_q.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.purchret_q.Size = new System.Drawing.Size(130, 21);
            this.purchret_q.TabIndex = 16;
            // 
            // sale_q_label
            // 
            this.sale_q_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.sale_q_label.AutoSize = true;
            this.sale_q_label.BackColor = System.Drawing.Color.Transparent;
            this.sale_q_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sale_q_label.Location = new System.Drawing.Point(590, 503);
            this.sale_q_label.Name = "sale_q_label";
            this.sale_q_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sale_q_label.TabIndex = 17;
            this.sale_q_label.Text = "مبيعات";
            // 
            // sale_q
            // 
            this.sale_q.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.sale_q.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sale_q.ReadOnly = true;
            this.sale_q.BackColor = System.Drawing.Color.White;
            this.sale_q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sale_q.Location = new System.Drawing.Point(555, 521);
            this.sale_q.Name = "sale_q";
            this.sale_q.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sale_q.Size = new System.Drawing.Size(130, 21);
            this.sale_q.TabIndex = 18;
            // 
            // saleret_q_label
            // 
            this.saleret_q_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.saleret_q_label.AutoSize = true;
            this.saleret_q_label.BackColor = System.Drawing.Color.Transparent;
            this.saleret_q_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.saleret_q_label.Location = new System.Drawing.Point(445, 503);
            this.saleret_q_label.Name = "saleret_q_label";
            this.saleret_q_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.saleret_q_label.TabIndex = 19;
            this.saleret_q_label.Text = "مردودات مبيعات";
            // 
            // saleret_q
            // 
            this.saleret_q.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.saleret_q.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.saleret_q.ReadOnly = true;
            this.saleret_q.BackColor = System.Drawing.Color.White;
            this.saleret_q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.saleret_q.Location = new System.Drawing.Point(410, 521);
            this.saleret_q.Name = "saleret_q";
            this.saleret_q.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.saleret_q.Size = new System.Drawing.Size(130, 21);
            this.saleret_q.TabIndex = 20;
            // 
            // zyda_q_label
            // 
            this.zyda_q_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.zyda_q_label.AutoSize = true;
            this.zyda_q_label.BackColor = System.Drawing.Color.Transparent;
            this.zyda_q_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.zyda_q_label.Location = new System.Drawing.Point(300, 503);
            this.zyda_q_label.Name = "zyda_q_label";
            this.zyda_q_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.zyda_q_label.TabIndex = 21;
            this.zyda_q_label.Text = "زيادة";
            // 
            // zyda_q
            // 
            this.zyda_q.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.zyda_q.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.zyda_q.ReadOnly = true;
            this.zyda_q.BackColor = System.Drawing.Color.White;
            this.zyda_q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.zyda_q.Location = new System.Drawing.Point(265, 521);
            this.zyda_q.Name = "zyda_q";
            this.zyda_q.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.zyda_q.Size = new System.Drawing.Size(130, 21);
            this.zyda_q.TabIndex = 22;
            // 
            // ajaz_q_label
            // 
            this.ajaz_q_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.ajaz_q_label.AutoSize = true;
            this.ajaz_q_label.BackColor = System.Drawing.Color.Transparent;
            this.ajaz_q_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.ajaz_q_label.Location = new System.Drawing.Point(880, 548);
            this.ajaz_q_label.Name = "ajaz_q_label";
            this.ajaz_q_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ajaz_q_label.TabIndex = 23;
            this.ajaz_q_label.Text = "عجز";
            // 
            // ajaz_q
            // 
            this.ajaz_q.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.ajaz_q.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.ajaz_q.ReadOnly = true;
            this.ajaz_q.BackColor = System.Drawing.Color.White;
            this.ajaz_q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ajaz_q.Location = new System.Drawing.Point(845, 566);
            this.ajaz_q.Name = "ajaz_q";
            this.ajaz_q.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ajaz_q.Size = new System.Drawing.Size(130, 21);
            this.ajaz_q.TabIndex = 24;
            // 
            // talf_q_label
            // 
            this.talf_q_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.talf_q_label.AutoSize = true;
            this.talf_q_label.BackColor = System.Drawing.Color.Transparent;
            this.talf_q_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.talf_q_label.Location = new System.Drawing.Point(735, 548);
            this.talf_q_label.Name = "talf_q_label";
            this.talf_q_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.talf_q_label.TabIndex = 25;
            this.talf_q_label.Text = "تالف";
            // 
            // talf_q
            // 
            this.talf_q.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.talf_q.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.talf_q.ReadOnly = true;
            this.talf_q.BackColor = System.Drawing.Color.White;
            this.talf_q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.talf_q.Location = new System.Drawing.Point(700, 566);
            this.talf_q.Name = "talf_q";
            this.talf_q.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.talf_q.Size = new System.Drawing.Size(130, 21);
            this.talf_q.TabIndex = 26;
            // 
            // transin_q_label
            // 
            this.transin_q_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.transin_q_label.AutoSize = true;
            this.transin_q_label.BackColor = System.Drawing.Color.Transparent;
            this.transin_q_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.transin_q_label.Location = new System.Drawing.Point(590, 548);
            this.transin_q_label.Name = "transin_q_label";
            this.transin_q_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.transin_q_label.TabIndex = 27;
            this.transin_q_label.Text = "تحويل وارد";
            // 
            // transin_q
            // 
            this.transin_q.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.transin_q.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.transin_q.ReadOnly = true;
            this.transin_q.BackColor = System.Drawing.Color.White;
            this.transin_q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.transin_q.Location = new System.Drawing.Point(555, 566);
            this.transin_q.Name = "transin_q";
            this.transin_q.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.transin_q.Size = new System.Drawing.Size(130, 21);
            this.transin_q.TabIndex = 28;
            // 
            // transout_q_label
            // 
            this.transout_q_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.transout_q_label.AutoSize = true;
            this.transout_q_label.BackColor = System.Drawing.Color.Transparent;
            this.transout_q_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.transout_q_label.Location = new System.Drawing.Point(445, 548);
            this.transout_q_label.Name = "transout_q_label";
            this.transout_q_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.transout_q_label.TabIndex = 29;
            this.transout_q_label.Text = "تحويل صادر";
            // 
            // transout_q
            // 
            this.transout_q.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.transout_q.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.transout_q.ReadOnly = true;
            this.transout_q.BackColor = System.Drawing.Color.White;
            this.transout_q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.transout_q.Location = new System.Drawing.Point(410, 566);
            this.transout_q.Name = "transout_q";
            this.transout_q.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.transout_q.Size = new System.Drawing.Size(130, 21);
            this.transout_q.TabIndex = 30;
            // 
            // stock_q_label
            // 
            this.stock_q_label.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.stock_q_label.AutoSize = true;
            this.stock_q_label.BackColor = System.Drawing.Color.Transparent;
            this.stock_q_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.stock_q_label.Location = new System.Drawing.Point(300, 548);
            this.stock_q_label.Name = "stock_q_label";
            this.stock_q_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stock_q_label.TabIndex = 31;
            this.stock_q_label.Text = "الرصيد الحالى";
            // 
            // stock_q
            // 
            this.stock_q.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.stock_q.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.stock_q.ReadOnly = true;
            this.stock_q.BackColor = System.Drawing.Color.White;
            this.stock_q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.stock_q.Location = new System.Drawing.Point(265, 566);
            this.stock_q.Name = "stock_q";
            this.stock_q.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stock_q.Size = new System.Drawing.Size(130, 21);
            this.stock_q.TabIndex = 32;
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
            this.clos.TabIndex = 33;
            this.clos.Text = "خـروج";
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // ItemsMoves
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.moves_GV);
            this.Controls.Add(this.purch_q_label);
            this.Controls.Add(this.purch_q);
            this.Controls.Add(this.purchret_q_label);
            this.Controls.Add(this.purchret_q);
            this.Controls.Add(this.sale_q_label);
            this.Controls.Add(this.sale_q);
            this.Controls.Add(this.saleret_q_label);
            this.Controls.Add(this.saleret_q);
            this.Controls.Add(this.zyda_q_label);
            this.Controls.Add(this.zyda_q);
            this.Controls.Add(this.ajaz_q_label);
            this.Controls.Add(this.ajaz_q);
            this.Controls.Add(this.talf_q_label);
            this.Controls.Add(this.talf_q);
            this.Controls.Add(this.transin_q_label);
            this.Controls.Add(this.transin_q);
            this.Controls.Add(this.transout_q_label);
            this.Controls.Add(this.transout_q);
            this.Controls.Add(this.stock_q_label);
            this.Controls.Add(this.stock_q);
            this.Controls.Add(this.clos);
            this.Name = "ItemsMoves";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "كارت حركة صنف";
            this.Load += new System.EventHandler(this.ItemsMoves_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ItemsMoves_Paint);
            this.Resize += new System.EventHandler(this.ItemsMoves_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moves_GV)).EndInit();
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
        private System.Windows.Forms.DataGridView moves_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn process_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn agent_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn edate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn billno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn q_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn discount_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn tot_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.Label purch_q_label;
        private System.Windows.Forms.TextBox purch_q;
        private System.Windows.Forms.Label purchret_q_label;
        private System.Windows.Forms.TextBox purchret_q;
        private System.Windows.Forms.Label sale_q_label;
        private System.Windows.Forms.TextBox sale_q;
        private System.Windows.Forms.Label saleret_q_label;
        private System.Windows.Forms.TextBox saleret_q;
        private System.Windows.Forms.Label zyda_q_label;
        private System.Windows.Forms.TextBox zyda_q;
        private System.Windows.Forms.Label ajaz_q_label;
        private System.Windows.Forms.TextBox ajaz_q;
        private System.Windows.Forms.Label talf_q_label;
        private System.Windows.Forms.TextBox talf_q;
        private System.Windows.Forms.Label transin_q_label;
        private System.Windows.Forms.TextBox transin_q;
        private System.Windows.Forms.Label transout_q_label;
        private System.Windows.Forms.TextBox transout_q;
        private System.Windows.Forms.Label stock_q_label;
        private System.Windows.Forms.TextBox stock_q;
        private System.Windows.Forms.Button clos;
    }
}
