namespace Sales_Stocks.CallCenter
{
    partial class ReservedTablesFollowup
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.title = new System.Windows.Forms.Label();
            this.orders = new System.Windows.Forms.DataGridView();
            this.orderid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.time_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel1_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel2_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel3_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sectionn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tablen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.show_order_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.orders_Count_label = new System.Windows.Forms.Label();
            this.orders_Count = new System.Windows.Forms.Label();
            this.refreshdata = new System.Windows.Forms.Timer(this.components);
            this.branch_name = new System.Windows.Forms.Label();
            this.BFinshDelivery = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.order_no = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.first_total = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.custcode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cust = new System.Windows.Forms.TextBox();
            this.Bill_Items_GV = new System.Windows.Forms.DataGridView();
            this.itemcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expirecode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiring_col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.newly_added = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.unitnetprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.show_d = new System.Windows.Forms.Button();
            this.canel_ForDelivery = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.bill_no = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.check_note = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.orders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(412, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(323, 43);
            this.title.TabIndex = 44;
            this.title.Text = "متابعة الطاولات المحجوزة";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // orders
            // 
            this.orders.AllowUserToAddRows = false;
            this.orders.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.orders.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.orders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.orders.ColumnHeadersHeight = 30;
            this.orders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.orders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderid_col,
            this.billno_col,
            this.time_Col,
            this.custname_col,
            this.tel1_col,
            this.tel2_col,
            this.tel3_col,
            this.sectionn,
            this.tablen,
            this.Column19,
            this.show_order_col});
            this.orders.Location = new System.Drawing.Point(63, 71);
            this.orders.Name = "orders";
            this.orders.ReadOnly = true;
            this.orders.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.orders.RowHeadersWidth = 5;
            this.orders.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.orders.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.orders.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.orders.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.orders.RowTemplate.Height = 50;
            this.orders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.orders.Size = new System.Drawing.Size(1086, 201);
            this.orders.TabIndex = 46;
            this.orders.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.orders_CellClick);
            // 
            // orderid_col
            // 
            this.orderid_col.DataPropertyName = "orderid";
            this.orderid_col.HeaderText = "مسلسل الاودر";
            this.orderid_col.Name = "orderid_col";
            this.orderid_col.ReadOnly = true;
            // 
            // billno_col
            // 
            this.billno_col.DataPropertyName = "billno";
            this.billno_col.HeaderText = "رقم الشيك";
            this.billno_col.Name = "billno_col";
            this.billno_col.ReadOnly = true;
            // 
            // time_Col
            // 
            this.time_Col.DataPropertyName = "worthdate";
            dataGridViewCellStyle2.Format = "t";
            dataGridViewCellStyle2.NullValue = null;
            this.time_Col.DefaultCellStyle = dataGridViewCellStyle2;
            this.time_Col.HeaderText = "وقت الحجز";
            this.time_Col.Name = "time_Col";
            this.time_Col.ReadOnly = true;
            // 
            // custname_col
            // 
            this.custname_col.DataPropertyName = "custname";
            this.custname_col.HeaderText = "اسم العميل";
            this.custname_col.Name = "custname_col";
            this.custname_col.ReadOnly = true;
            this.custname_col.Width = 180;
            // 
            // tel1_col
            // 
            this.tel1_col.DataPropertyName = "tel1";
            this.tel1_col.HeaderText = "تليفون 1";
            this.tel1_col.Name = "tel1_col";
            this.tel1_col.ReadOnly = true;
            // 
            // tel2_col
            // 
            this.tel2_col.DataPropertyName = "tel2";
            this.tel2_col.HeaderText = "تليفون 2";
            this.tel2_col.Name = "tel2_col";
            this.tel2_col.ReadOnly = true;
            // 
            // tel3_col
            // 
            this.tel3_col.DataPropertyName = "tel3";
            this.tel3_col.HeaderText = "تليفون 3";
            this.tel3_col.Name = "tel3_col";
            this.tel3_col.ReadOnly = true;
            // 
            // sectionn
            // 
            this.sectionn.DataPropertyName = "sectionname";
            this.sectionn.HeaderText = "قسم الصالة";
            this.sectionn.Name = "sectionn";
            this.sectionn.ReadOnly = true;
            this.sectionn.Width = 120;
            // 
            // tablen
            // 
            this.tablen.DataPropertyName = "tablename";
            this.tablen.HeaderText = "الطاولة";
            this.tablen.Name = "tablen";
            this.tablen.ReadOnly = true;
            this.tablen.Width = 90;
            // 
            // Column19
            // 
            this.Column19.DataPropertyName = "cost";
            dataGridViewCellStyle3.Format = ".00";
            this.Column19.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column19.HeaderText = "القيمة";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Width = 70;
            // 
            // show_order_col
            // 
            this.show_order_col.HeaderText = "";
            this.show_order_col.Name = "show_order_col";
            this.show_order_col.ReadOnly = true;
            this.show_order_col.Text = "عرض الاوردر";
            this.show_order_col.UseColumnTextForButtonValue = true;
            // 
            // orders_Count_label
            // 
            this.orders_Count_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.orders_Count_label.AutoSize = true;
            this.orders_Count_label.BackColor = System.Drawing.Color.Transparent;
            this.orders_Count_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.orders_Count_label.Location = new System.Drawing.Point(984, 288);
            this.orders_Count_label.Name = "orders_Count_label";
            this.orders_Count_label.Size = new System.Drawing.Size(168, 13);
            this.orders_Count_label.TabIndex = 150;
            this.orders_Count_label.Text = "عدد الاوردرات فى انتظار العميل";
            // 
            // orders_Count
            // 
            this.orders_Count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.orders_Count.AutoSize = true;
            this.orders_Count.BackColor = System.Drawing.Color.Transparent;
            this.orders_Count.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.orders_Count.Location = new System.Drawing.Point(930, 288);
            this.orders_Count.Name = "orders_Count";
            this.orders_Count.Size = new System.Drawing.Size(21, 13);
            this.orders_Count.TabIndex = 151;
            this.orders_Count.Text = "00";
            // 
            // refreshdata
            // 
            this.refreshdata.Enabled = true;
            this.refreshdata.Interval = 45000;
            this.refreshdata.Tick += new System.EventHandler(this.refreshdata_Tick);
            // 
            // branch_name
            // 
            this.branch_name.AutoSize = true;
            this.branch_name.BackColor = System.Drawing.Color.Transparent;
            this.branch_name.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.branch_name.Location = new System.Drawing.Point(87, 19);
            this.branch_name.Name = "branch_name";
            this.branch_name.Size = new System.Drawing.Size(62, 13);
            this.branch_name.TabIndex = 152;
            this.branch_name.Text = "اسم الفرع";
            // 
            // BFinshDelivery
            // 
            this.BFinshDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BFinshDelivery.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.BFinshDelivery.Location = new System.Drawing.Point(49, 485);
            this.BFinshDelivery.Name = "BFinshDelivery";
            this.BFinshDelivery.Size = new System.Drawing.Size(204, 53);
            this.BFinshDelivery.TabIndex = 153;
            this.BFinshDelivery.Text = "استقبال العميل";
            this.BFinshDelivery.UseVisualStyleBackColor = true;
            this.BFinshDelivery.Click += new System.EventHandler(this.BsaveDelivery_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(1068, 318);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 90;
            this.label4.Text = "مسلسل الاوردر";
            // 
            // order_no
            // 
            this.order_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.order_no.Location = new System.Drawing.Point(922, 315);
            this.order_no.Name = "order_no";
            this.order_no.ReadOnly = true;
            this.order_no.Size = new System.Drawing.Size(140, 20);
            this.order_no.TabIndex = 89;
            this.order_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(1068, 452);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(36, 13);
            this.label36.TabIndex = 88;
            this.label36.Text = "القيمة";
            // 
            // first_total
            // 
            this.first_total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.first_total.Location = new System.Drawing.Point(922, 449);
            this.first_total.Name = "first_total";
            this.first_total.ReadOnly = true;
            this.first_total.Size = new System.Drawing.Size(140, 20);
            this.first_total.TabIndex = 87;
            this.first_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(1068, 384);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 156;
            this.label1.Text = "كود العميل";
            // 
            // custcode
            // 
            this.custcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.custcode.Location = new System.Drawing.Point(922, 381);
            this.custcode.Name = "custcode";
            this.custcode.ReadOnly = true;
            this.custcode.Size = new System.Drawing.Size(140, 20);
            this.custcode.TabIndex = 155;
            this.custcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(1068, 417);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 160;
            this.label3.Text = "اسم العميل";
            // 
            // cust
            // 
            this.cust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cust.Location = new System.Drawing.Point(922, 414);
            this.cust.Name = "cust";
            this.cust.ReadOnly = true;
            this.cust.Size = new System.Drawing.Size(140, 20);
            this.cust.TabIndex = 159;
            this.cust.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Bill_Items_GV
            // 
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemcode_col,
            this.unitid_col,
            this.item_col,
            this.quantity_col,
            this.unit_col,
            this.price_col,
            this.discount_col,
            this.sum_col,
            this.stock_col,
            this.stockid_col,
            this.netprice,
            this.expiredate_col,
            this.expirecode_col,
            this.expiring_col,
            this.newly_added,
            this.unitnetprice,
            this.edit_col,
            this.del});
            this.Bill_Items_GV.Location = new System.Drawing.Point(475, 288);
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.RowTemplate.Height = 50;
            this.Bill_Items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new System.Drawing.Size(441, 250);
            this.Bill_Items_GV.TabIndex = 161;
            // 
            // itemcode_col
            // 
            this.itemcode_col.DataPropertyName = "compoundid";
            this.itemcode_col.HeaderText = "itemcode";
            this.itemcode_col.Name = "itemcode_col";
            this.itemcode_col.ReadOnly = true;
            this.itemcode_col.Visible = false;
            // 
            // unitid_col
            // 
            this.unitid_col.DataPropertyName = "unitid";
            this.unitid_col.HeaderText = "unitid";
            this.unitid_col.Name = "unitid_col";
            this.unitid_col.ReadOnly = true;
            this.unitid_col.Visible = false;
            // 
            // item_col
            // 
            this.item_col.DataPropertyName = "itemname";
            this.item_col.HeaderText = "اسم الصنف";
            this.item_col.MinimumWidth = 80;
            this.item_col.Name = "item_col";
            this.item_col.ReadOnly = true;
            this.item_col.Width = 200;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "quantity";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle4;
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 45;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.unit_col.DefaultCellStyle = dataGridViewCellStyle5;
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 50;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.price_col.DefaultCellStyle = dataGridViewCellStyle6;
            this.price_col.HeaderText = "سعر الوحدة";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            this.price_col.Width = 45;
            // 
            // discount_col
            // 
            this.discount_col.DataPropertyName = "discount";
            this.discount_col.HeaderText = "نسبة الخصم";
            this.discount_col.Name = "discount_col";
            this.discount_col.ReadOnly = true;
            this.discount_col.Visible = false;
            // 
            // sum_col
            // 
            this.sum_col.DataPropertyName = "sumi";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "0.00";
            this.sum_col.DefaultCellStyle = dataGridViewCellStyle7;
            this.sum_col.HeaderText = "الاجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            this.sum_col.Width = 52;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "stockname";
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            this.stock_col.Visible = false;
            // 
            // stockid_col
            // 
            this.stockid_col.DataPropertyName = "stockid";
            this.stockid_col.HeaderText = "stockid_col";
            this.stockid_col.Name = "stockid_col";
            this.stockid_col.ReadOnly = true;
            this.stockid_col.Visible = false;
            // 
            // netprice
            // 
            this.netprice.DataPropertyName = "netprice";
            this.netprice.HeaderText = "السعر الصافى";
            this.netprice.Name = "netprice";
            this.netprice.ReadOnly = true;
            this.netprice.Visible = false;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "expiredate";
            dataGridViewCellStyle8.Format = "D";
            dataGridViewCellStyle8.NullValue = null;
            this.expiredate_col.DefaultCellStyle = dataGridViewCellStyle8;
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            this.expiredate_col.Visible = false;
            // 
            // expirecode_col
            // 
            this.expirecode_col.DataPropertyName = "expirecode";
            this.expirecode_col.HeaderText = "expirecode_col";
            this.expirecode_col.Name = "expirecode_col";
            this.expirecode_col.ReadOnly = true;
            this.expirecode_col.Visible = false;
            // 
            // expiring_col
            // 
            this.expiring_col.HeaderText = "expiring_col";
            this.expiring_col.Name = "expiring_col";
            this.expiring_col.ReadOnly = true;
            this.expiring_col.Visible = false;
            // 
            // newly_added
            // 
            this.newly_added.HeaderText = "newly_added";
            this.newly_added.Name = "newly_added";
            this.newly_added.ReadOnly = true;
            this.newly_added.Visible = false;
            // 
            // unitnetprice
            // 
            this.unitnetprice.DataPropertyName = "unitnetprice";
            this.unitnetprice.HeaderText = "unitnetprice";
            this.unitnetprice.Name = "unitnetprice";
            this.unitnetprice.ReadOnly = true;
            this.unitnetprice.Visible = false;
            // 
            // edit_col
            // 
            this.edit_col.HeaderText = "";
            this.edit_col.Name = "edit_col";
            this.edit_col.ReadOnly = true;
            this.edit_col.Text = "تعديل";
            this.edit_col.UseColumnTextForButtonValue = true;
            this.edit_col.Visible = false;
            this.edit_col.Width = 65;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حـذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Visible = false;
            this.del.Width = 40;
            // 
            // show_d
            // 
            this.show_d.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.show_d.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.show_d.Location = new System.Drawing.Point(14, 12);
            this.show_d.Name = "show_d";
            this.show_d.Size = new System.Drawing.Size(67, 28);
            this.show_d.TabIndex = 168;
            this.show_d.Text = "تحديث";
            this.show_d.UseVisualStyleBackColor = true;
            this.show_d.Click += new System.EventHandler(this.show_d_Click);
            // 
            // canel_ForDelivery
            // 
            this.canel_ForDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.canel_ForDelivery.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.canel_ForDelivery.Location = new System.Drawing.Point(49, 416);
            this.canel_ForDelivery.Name = "canel_ForDelivery";
            this.canel_ForDelivery.Size = new System.Drawing.Size(204, 53);
            this.canel_ForDelivery.TabIndex = 169;
            this.canel_ForDelivery.Text = "إلغاء حجز العميل";
            this.canel_ForDelivery.UseVisualStyleBackColor = true;
            this.canel_ForDelivery.Click += new System.EventHandler(this.canel_ForDelivery_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(1068, 351);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 171;
            this.label2.Text = "رقم الشيك";
            // 
            // bill_no
            // 
            this.bill_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bill_no.Location = new System.Drawing.Point(922, 348);
            this.bill_no.Name = "bill_no";
            this.bill_no.ReadOnly = true;
            this.bill_no.Size = new System.Drawing.Size(140, 20);
            this.bill_no.TabIndex = 170;
            this.bill_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label62
            // 
            this.label62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label62.Location = new System.Drawing.Point(416, 288);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(48, 13);
            this.label62.TabIndex = 173;
            this.label62.Text = "ملاحظات";
            // 
            // check_note
            // 
            this.check_note.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.check_note.Location = new System.Drawing.Point(205, 304);
            this.check_note.MaxLength = 255;
            this.check_note.Multiline = true;
            this.check_note.Name = "check_note";
            this.check_note.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_note.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.check_note.Size = new System.Drawing.Size(259, 69);
            this.check_note.TabIndex = 172;
            this.check_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ReservedTablesFollowup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1206, 566);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.check_note);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bill_no);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.canel_ForDelivery);
            this.Controls.Add(this.first_total);
            this.Controls.Add(this.show_d);
            this.Controls.Add(this.Bill_Items_GV);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cust);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.custcode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BFinshDelivery);
            this.Controls.Add(this.order_no);
            this.Controls.Add(this.branch_name);
            this.Controls.Add(this.orders_Count);
            this.Controls.Add(this.orders_Count_label);
            this.Controls.Add(this.orders);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "ReservedTablesFollowup";
            this.Text = "متابعة الطاولات المحجوزة";
            this.Activated += new System.EventHandler(this.ReservedTablesFollowup_Activated);
            this.Load += new System.EventHandler(this.ReceivingCallCenterOrders_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReceivingCallCenterOrders_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReceivingCallCenterOrders_KeyDown);
            this.Leave += new System.EventHandler(this.ReservedTablesFollowup_Leave);
            this.Resize += new System.EventHandler(this.ReceivingCallCenterOrders_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.orders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.DataGridView orders;
        private System.Windows.Forms.Label orders_Count_label;
        private System.Windows.Forms.Label orders_Count;
        private System.Windows.Forms.Timer refreshdata;
        private System.Windows.Forms.Label branch_name;
        private System.Windows.Forms.Button BFinshDelivery;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox order_no;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox first_total;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox custcode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox cust;
        private System.Windows.Forms.DataGridView Bill_Items_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemcode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn discount_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn sum_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn netprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expirecode_col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn expiring_col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn newly_added;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitnetprice;
        private System.Windows.Forms.DataGridViewButtonColumn edit_col;
        private System.Windows.Forms.DataGridViewButtonColumn del;
        private System.Windows.Forms.Button show_d;
        private System.Windows.Forms.Button canel_ForDelivery;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox bill_no;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox check_note;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn billno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn time_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn custname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel1_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel2_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel3_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn sectionn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tablen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewButtonColumn show_order_col;
    }
}
