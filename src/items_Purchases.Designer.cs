namespace Sales_Stocks {
    partial class items_Purchases {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mii = new System.Windows.Forms.Panel();
            this.d_supp = new System.Windows.Forms.CheckBox();
            this.supp_id = new System.Windows.Forms.ComboBox();
            this.search_custs = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.supp_name = new System.Windows.Forms.ComboBox();
            this.inperoid = new System.Windows.Forms.CheckBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.Purchasing_Qs_GV = new System.Windows.Forms.DataGridView();
            this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adds_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count_order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.percentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.title = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.i_tot = new System.Windows.Forms.TextBox();
            this.totals_panel = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.netval = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.sub_txt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.adds_txt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.branch = new System.Windows.Forms.ComboBox();
            this.all_stocks = new System.Windows.Forms.CheckBox();
            this.print_report = new System.Windows.Forms.Button();
            this.unitsDetails = new System.Windows.Forms.CheckBox();
            this.all_items = new System.Windows.Forms.RadioButton();
            this.cDepart = new System.Windows.Forms.RadioButton();
            this.cgroup = new System.Windows.Forms.RadioButton();
            this.gdepartid = new System.Windows.Forms.ComboBox();
            this.gGroupID = new System.Windows.Forms.ComboBox();
            this.gdepart = new System.Windows.Forms.ComboBox();
            this.gGroup = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.addItemtokitchen = new System.Windows.Forms.Button();
            this.idlist = new System.Windows.Forms.ComboBox();
            this.itemslist = new System.Windows.Forms.ComboBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.mixed_departs_groups = new System.Windows.Forms.RadioButton();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).BeginInit();
            this.totals_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.d_supp);
            this.mii.Controls.Add(this.supp_id);
            this.mii.Controls.Add(this.search_custs);
            this.mii.Controls.Add(this.label11);
            this.mii.Controls.Add(this.supp_name);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Location = new System.Drawing.Point(115, 89);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(1009, 31);
            this.mii.TabIndex = 49;
            // 
            // d_supp
            // 
            this.d_supp.AutoSize = true;
            this.d_supp.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.d_supp.Location = new System.Drawing.Point(941, 6);
            this.d_supp.Name = "d_supp";
            this.d_supp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d_supp.Size = new System.Drawing.Size(50, 17);
            this.d_supp.TabIndex = 127;
            this.d_supp.Text = "مورد";
            this.d_supp.UseVisualStyleBackColor = true;
            this.d_supp.CheckedChanged += new System.EventHandler(this.d_supp_CheckedChanged);
            // 
            // supp_id
            // 
            this.supp_id.FormattingEnabled = true;
            this.supp_id.Location = new System.Drawing.Point(523, 3);
            this.supp_id.Name = "supp_id";
            this.supp_id.Size = new System.Drawing.Size(10, 21);
            this.supp_id.TabIndex = 125;
            this.supp_id.Visible = false;
            this.supp_id.SelectedIndexChanged += new System.EventHandler(this.supp_id_SelectedIndexChanged);
            // 
            // search_custs
            // 
            this.search_custs.ForeColor = System.Drawing.Color.Gray;
            this.search_custs.Location = new System.Drawing.Point(773, 5);
            this.search_custs.Name = "search_custs";
            this.search_custs.Size = new System.Drawing.Size(162, 20);
            this.search_custs.TabIndex = 124;
            this.search_custs.Text = "ابحث فى الموردين من هنا";
            this.search_custs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.search_custs.TextChanged += new System.EventHandler(this.search_custs_TextChanged_1);
            this.search_custs.Enter += new System.EventHandler(this.search_custs_Enter_1);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(722, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 126;
            this.label11.Text = "الـمـورد";
            // 
            // supp_name
            // 
            this.supp_name.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.supp_name.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.supp_name.FormattingEnabled = true;
            this.supp_name.Location = new System.Drawing.Point(523, 4);
            this.supp_name.Name = "supp_name";
            this.supp_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.supp_name.Size = new System.Drawing.Size(196, 21);
            this.supp_name.TabIndex = 123;
            this.supp_name.SelectedIndexChanged += new System.EventHandler(this.supp_name_SelectedIndexChanged);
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
            this.stock_col,
            this.quantity_col,
            this.unit_col,
            this.sum_col,
            this.adds_col,
            this.subs,
            this.count_order,
            this.percentage});
            this.Purchasing_Qs_GV.Location = new System.Drawing.Point(37, 126);
            this.Purchasing_Qs_GV.Name = "Purchasing_Qs_GV";
            this.Purchasing_Qs_GV.ReadOnly = true;
            this.Purchasing_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Purchasing_Qs_GV.RowHeadersWidth = 5;
            this.Purchasing_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Purchasing_Qs_GV.Size = new System.Drawing.Size(879, 394);
            this.Purchasing_Qs_GV.TabIndex = 48;
            // 
            // suppname
            // 
            this.suppname.DataPropertyName = "itemname";
            this.suppname.HeaderText = "الصنف";
            this.suppname.Name = "suppname";
            this.suppname.ReadOnly = true;
            this.suppname.Width = 170;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "expiredate";
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "stockname";
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.MinimumWidth = 80;
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            this.stock_col.Width = 130;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "q";
            dataGridViewCellStyle2.NullValue = null;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle2;
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 75;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 75;
            // 
            // sum_col
            // 
            this.sum_col.DataPropertyName = "tot";
            this.sum_col.HeaderText = "القيمة";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            this.sum_col.Width = 75;
            // 
            // adds_col
            // 
            this.adds_col.DataPropertyName = "adds";
            this.adds_col.HeaderText = "الاضافات";
            this.adds_col.Name = "adds_col";
            this.adds_col.ReadOnly = true;
            // 
            // subs
            // 
            this.subs.DataPropertyName = "subs";
            this.subs.HeaderText = "الخصومات";
            this.subs.Name = "subs";
            this.subs.ReadOnly = true;
            // 
            // count_order
            // 
            this.count_order.DataPropertyName = "countall";
            this.count_order.HeaderText = "عدد مرات الشراء";
            this.count_order.Name = "count_order";
            this.count_order.ReadOnly = true;
            // 
            // percentage
            // 
            this.percentage.DataPropertyName = "percnt";
            this.percentage.HeaderText = "نسبة المشتريات";
            this.percentage.Name = "percentage";
            this.percentage.ReadOnly = true;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(424, 20);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(340, 43);
            this.title.TabIndex = 50;
            this.title.Text = "احصائية مشتريات الاصناف";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.title.Click += new System.EventHandler(this.title_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(680, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 13);
            this.label8.TabIndex = 126;
            this.label8.Text = "اجمالى القيمة";
            // 
            // i_tot
            // 
            this.i_tot.BackColor = System.Drawing.Color.White;
            this.i_tot.Location = new System.Drawing.Point(564, 14);
            this.i_tot.Name = "i_tot";
            this.i_tot.ReadOnly = true;
            this.i_tot.Size = new System.Drawing.Size(110, 20);
            this.i_tot.TabIndex = 125;
            this.i_tot.TabStop = false;
            this.i_tot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // totals_panel
            // 
            this.totals_panel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.totals_panel.BackColor = System.Drawing.Color.Transparent;
            this.totals_panel.Controls.Add(this.label9);
            this.totals_panel.Controls.Add(this.netval);
            this.totals_panel.Controls.Add(this.label6);
            this.totals_panel.Controls.Add(this.sub_txt);
            this.totals_panel.Controls.Add(this.label5);
            this.totals_panel.Controls.Add(this.adds_txt);
            this.totals_panel.Controls.Add(this.label8);
            this.totals_panel.Controls.Add(this.i_tot);
            this.totals_panel.Location = new System.Drawing.Point(236, 537);
            this.totals_panel.Name = "totals_panel";
            this.totals_panel.Size = new System.Drawing.Size(759, 40);
            this.totals_panel.TabIndex = 129;
            this.totals_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.totals_panel_Paint);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(119, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 138;
            this.label9.Text = "صافى القيمة";
            // 
            // netval
            // 
            this.netval.BackColor = System.Drawing.Color.White;
            this.netval.Location = new System.Drawing.Point(3, 12);
            this.netval.Name = "netval";
            this.netval.ReadOnly = true;
            this.netval.Size = new System.Drawing.Size(110, 20);
            this.netval.TabIndex = 137;
            this.netval.TabStop = false;
            this.netval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(510, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 134;
            this.label6.Text = "الاضافات";
            // 
            // sub_txt
            // 
            this.sub_txt.BackColor = System.Drawing.Color.White;
            this.sub_txt.Location = new System.Drawing.Point(216, 12);
            this.sub_txt.Name = "sub_txt";
            this.sub_txt.ReadOnly = true;
            this.sub_txt.Size = new System.Drawing.Size(110, 20);
            this.sub_txt.TabIndex = 133;
            this.sub_txt.TabStop = false;
            this.sub_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(340, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 132;
            this.label5.Text = "الخصومات";
            // 
            // adds_txt
            // 
            this.adds_txt.BackColor = System.Drawing.Color.White;
            this.adds_txt.Location = new System.Drawing.Point(396, 12);
            this.adds_txt.Name = "adds_txt";
            this.adds_txt.ReadOnly = true;
            this.adds_txt.Size = new System.Drawing.Size(110, 20);
            this.adds_txt.TabIndex = 131;
            this.adds_txt.TabStop = false;
            this.adds_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(1040, 528);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(183, 49);
            this.button1.TabIndex = 123;
            this.button1.Text = "عرض الاصناف التى لم يتم التعامل عليها";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(1152, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 172;
            this.label7.Text = "الـفـــرع";
            this.label7.Visible = true;
            // 
            // branchid
            // 
            this.branchid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(985, 20);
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
            this.branch.Location = new System.Drawing.Point(975, 20);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(171, 21);
            this.branch.TabIndex = 170;
            this.branch.Visible = true;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // all_stocks
            // 
            this.all_stocks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.all_stocks.AutoSize = true;
            this.all_stocks.BackColor = System.Drawing.Color.Transparent;
            this.all_stocks.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.all_stocks.Location = new System.Drawing.Point(1040, 47);
            this.all_stocks.Name = "all_stocks";
            this.all_stocks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.all_stocks.Size = new System.Drawing.Size(102, 17);
            this.all_stocks.TabIndex = 123;
            this.all_stocks.Text = "حسب المخازن";
            this.all_stocks.UseVisualStyleBackColor = false;
            // 
            // print_report
            // 
            this.print_report.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.print_report.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print_report.Location = new System.Drawing.Point(37, 526);
            this.print_report.Name = "print_report";
            this.print_report.Size = new System.Drawing.Size(112, 45);
            this.print_report.TabIndex = 173;
            this.print_report.Text = "طباعة التقرير";
            this.print_report.UseVisualStyleBackColor = true;
            this.print_report.Click += new System.EventHandler(this.print_report_Click);
            // 
            // unitsDetails
            // 
            this.unitsDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.unitsDetails.AutoSize = true;
            this.unitsDetails.BackColor = System.Drawing.Color.Transparent;
            this.unitsDetails.Location = new System.Drawing.Point(1007, 66);
            this.unitsDetails.Name = "unitsDetails";
            this.unitsDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitsDetails.Size = new System.Drawing.Size(170, 17);
            this.unitsDetails.TabIndex = 173;
            this.unitsDetails.Text = "اضافة تفصيل الوحدات لكل صنف";
            this.unitsDetails.UseVisualStyleBackColor = false;
            // 
            // all_items
            // 
            this.all_items.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.all_items.AutoSize = true;
            this.all_items.BackColor = System.Drawing.Color.Transparent;
            this.all_items.Checked = true;
            this.all_items.Location = new System.Drawing.Point(1135, 133);
            this.all_items.Name = "all_items";
            this.all_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.all_items.Size = new System.Drawing.Size(77, 17);
            this.all_items.TabIndex = 160;
            this.all_items.TabStop = true;
            this.all_items.Text = "كل الاصناف";
            this.all_items.UseVisualStyleBackColor = false;
            this.all_items.CheckedChanged += new System.EventHandler(this.all_items_CheckedChanged);
            // 
            // cDepart
            // 
            this.cDepart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cDepart.AutoSize = true;
            this.cDepart.BackColor = System.Drawing.Color.Transparent;
            this.cDepart.Location = new System.Drawing.Point(1135, 162);
            this.cDepart.Name = "cDepart";
            this.cDepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cDepart.Size = new System.Drawing.Size(77, 17);
            this.cDepart.TabIndex = 162;
            this.cDepart.Text = "قسم محدد";
            this.cDepart.UseVisualStyleBackColor = false;
            this.cDepart.CheckedChanged += new System.EventHandler(this.cDepart_CheckedChanged);
            // 
            // cgroup
            // 
            this.cgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cgroup.AutoSize = true;
            this.cgroup.BackColor = System.Drawing.Color.Transparent;
            this.cgroup.Location = new System.Drawing.Point(1117, 186);
            this.cgroup.Name = "cgroup";
            this.cgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgroup.Size = new System.Drawing.Size(95, 17);
            this.cgroup.TabIndex = 161;
            this.cgroup.Text = "مجموعة محددة";
            this.cgroup.UseVisualStyleBackColor = false;
            this.cgroup.CheckedChanged += new System.EventHandler(this.cgroup_CheckedChanged);
            // 
            // gdepartid
            // 
            this.gdepartid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gdepartid.FormattingEnabled = true;
            this.gdepartid.Location = new System.Drawing.Point(952, 156);
            this.gdepartid.Name = "gdepartid";
            this.gdepartid.Size = new System.Drawing.Size(10, 21);
            this.gdepartid.TabIndex = 103;
            this.gdepartid.Visible = false;
            this.gdepartid.SelectedIndexChanged += new System.EventHandler(this.gdepartid_SelectedIndexChanged);
            // 
            // gGroupID
            // 
            this.gGroupID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gGroupID.FormattingEnabled = true;
            this.gGroupID.Location = new System.Drawing.Point(952, 186);
            this.gGroupID.Name = "gGroupID";
            this.gGroupID.Size = new System.Drawing.Size(10, 21);
            this.gGroupID.TabIndex = 109;
            this.gGroupID.Visible = false;
            this.gGroupID.SelectedIndexChanged += new System.EventHandler(this.gGroupID_SelectedIndexChanged);
            // 
            // gdepart
            // 
            this.gdepart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gdepart.FormattingEnabled = true;
            this.gdepart.Location = new System.Drawing.Point(934, 158);
            this.gdepart.Name = "gdepart";
            this.gdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gdepart.Size = new System.Drawing.Size(179, 21);
            this.gdepart.TabIndex = 0;
            this.gdepart.Visible = false;
            this.gdepart.SelectedIndexChanged += new System.EventHandler(this.gdepart_SelectedIndexChanged);
            // 
            // gGroup
            // 
            this.gGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gGroup.FormattingEnabled = true;
            this.gGroup.Location = new System.Drawing.Point(935, 185);
            this.gGroup.Name = "gGroup";
            this.gGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gGroup.Size = new System.Drawing.Size(178, 21);
            this.gGroup.TabIndex = 1;
            this.gGroup.Visible = false;
            this.gGroup.SelectedIndexChanged += new System.EventHandler(this.gGroup_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupcode,
            this.groupname,
            this.edit});
            this.dataGridView1.Location = new System.Drawing.Point(925, 267);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.RowHeadersWidth = 5;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(287, 253);
            this.dataGridView1.TabIndex = 185;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // groupcode
            // 
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.groupcode.Visible = false;
            this.groupcode.Width = 55;
            // 
            // groupname
            // 
            this.groupname.HeaderText = "اسم الصنف";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 200;
            // 
            // edit
            // 
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.edit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.edit.Text = "حـذف";
            this.edit.UseColumnTextForButtonValue = true;
            this.edit.Width = 75;
            // 
            // addItemtokitchen
            // 
            this.addItemtokitchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addItemtokitchen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.addItemtokitchen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addItemtokitchen.Location = new System.Drawing.Point(952, 236);
            this.addItemtokitchen.Name = "addItemtokitchen";
            this.addItemtokitchen.Size = new System.Drawing.Size(215, 25);
            this.addItemtokitchen.TabIndex = 184;
            this.addItemtokitchen.Text = "اضافة الصنف الى التقرير";
            this.addItemtokitchen.UseVisualStyleBackColor = true;
            this.addItemtokitchen.Click += new System.EventHandler(this.addItemtokitchen_Click);
            // 
            // idlist
            // 
            this.idlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.idlist.FormattingEnabled = true;
            this.idlist.Location = new System.Drawing.Point(952, 212);
            this.idlist.Name = "idlist";
            this.idlist.Size = new System.Drawing.Size(10, 21);
            this.idlist.TabIndex = 182;
            this.idlist.Visible = false;
            // 
            // itemslist
            // 
            this.itemslist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.itemslist.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new System.Drawing.Point(936, 212);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemslist.Size = new System.Drawing.Size(177, 21);
            this.itemslist.TabIndex = 183;
            this.itemslist.Visible = false;
            this.itemslist.SelectedIndexChanged += new System.EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Location = new System.Drawing.Point(1126, 213);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton1.Size = new System.Drawing.Size(86, 17);
            this.radioButton1.TabIndex = 181;
            this.radioButton1.Text = "اصناف محددة";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // mixed_departs_groups
            // 
            this.mixed_departs_groups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mixed_departs_groups.AutoSize = true;
            this.mixed_departs_groups.BackColor = System.Drawing.Color.Transparent;
            this.mixed_departs_groups.Location = new System.Drawing.Point(952, 133);
            this.mixed_departs_groups.Name = "mixed_departs_groups";
            this.mixed_departs_groups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mixed_departs_groups.Size = new System.Drawing.Size(121, 17);
            this.mixed_departs_groups.TabIndex = 186;
            this.mixed_departs_groups.Text = "ماركة مع موديل محدد";
            this.mixed_departs_groups.UseVisualStyleBackColor = false;
            this.mixed_departs_groups.CheckedChanged += new System.EventHandler(this.mixed_departs_groups_CheckedChanged);
            // 
            // items_Purchases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1235, 589);
            this.Controls.Add(this.mixed_departs_groups);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.addItemtokitchen);
            this.Controls.Add(this.idlist);
            this.Controls.Add(this.itemslist);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.cDepart);
            this.Controls.Add(this.all_items);
            this.Controls.Add(this.cgroup);
            this.Controls.Add(this.unitsDetails);
            this.Controls.Add(this.gdepartid);
            this.Controls.Add(this.gGroupID);
            this.Controls.Add(this.print_report);
            this.Controls.Add(this.gdepart);
            this.Controls.Add(this.gGroup);
            this.Controls.Add(this.all_stocks);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.totals_panel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.branchid);
            this.Controls.Add(this.Purchasing_Qs_GV);
            this.Controls.Add(this.branch);
            this.KeyPreview = true;
            this.Name = "items_Purchases";
            this.Text = "احصائية مشتريات الاصناف";
            this.Load += new System.EventHandler(this.items_statics_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.items_statics_Paint);
            this.Resize += new System.EventHandler(this.items_statics_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).EndInit();
            this.totals_panel.ResumeLayout(false);
            this.totals_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.CheckBox inperoid;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker end_date;
        private System.Windows.Forms.DateTimePicker strt_date;
        private System.Windows.Forms.DataGridView Purchasing_Qs_GV;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox i_tot;
        private System.Windows.Forms.Panel totals_panel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox adds_txt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox sub_txt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.CheckBox all_stocks;
        private System.Windows.Forms.Button print_report;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox netval;
        private System.Windows.Forms.RadioButton all_items;
        private System.Windows.Forms.RadioButton cDepart;
        private System.Windows.Forms.RadioButton cgroup;
        private System.Windows.Forms.ComboBox gdepart;
        private System.Windows.Forms.ComboBox gdepartid;
        private System.Windows.Forms.ComboBox gGroup;
        private System.Windows.Forms.ComboBox gGroupID;
        private System.Windows.Forms.CheckBox unitsDetails;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupname;
        private System.Windows.Forms.DataGridViewButtonColumn edit;
        private System.Windows.Forms.Button addItemtokitchen;
        private System.Windows.Forms.ComboBox idlist;
        private System.Windows.Forms.ComboBox itemslist;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn suppname;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn sum_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn adds_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn subs;
        private System.Windows.Forms.DataGridViewTextBoxColumn count_order;
        private System.Windows.Forms.DataGridViewTextBoxColumn percentage;
        private System.Windows.Forms.CheckBox d_supp;
        private System.Windows.Forms.ComboBox supp_id;
        private System.Windows.Forms.TextBox search_custs;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox supp_name;
        private System.Windows.Forms.RadioButton mixed_departs_groups;
    }
}
