namespace Sales_Stocks.CallCenter
{
    partial class InKitchenOrders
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.title = new System.Windows.Forms.Label();
            this.orders = new System.Windows.Forms.DataGridView();
            this.orders_Count_label = new System.Windows.Forms.Label();
            this.orders_Count = new System.Windows.Forms.Label();
            this.refreshdata = new System.Windows.Forms.Timer(this.components);
            this.branch_name = new System.Windows.Forms.Label();
            this.BsendDelivery = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.order_no = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.custcode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.addresscode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cust = new System.Windows.Forms.TextBox();
            this.Bill_Items_GV = new System.Windows.Forms.DataGridView();
            this.ready = new System.Windows.Forms.CheckBox();
            this.inprogress = new System.Windows.Forms.CheckBox();
            this.orderid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.time_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.area_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.show_order_col = new System.Windows.Forms.DataGridViewButtonColumn();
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
            this.title.Location = new System.Drawing.Point(372, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(297, 43);
            this.title.TabIndex = 44;
            this.title.Text = " ارودرات  تحت التجهيز";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // orders
            // 
            this.orders.AllowUserToAddRows = false;
            this.orders.AllowUserToDeleteRows = false;
            this.orders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.orders.ColumnHeadersHeight = 30;
            this.orders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.orders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderid_col,
            this.time_Col,
            this.Column17,
            this.custname_col,
            this.area_col,
            this.Column24,
            this.show_order_col});
            this.orders.Location = new System.Drawing.Point(368, 55);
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
            this.orders.Size = new System.Drawing.Size(742, 256);
            this.orders.TabIndex = 46;
            this.orders.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.orders_CellClick);
            // 
            // orders_Count_label
            // 
            this.orders_Count_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.orders_Count_label.AutoSize = true;
            this.orders_Count_label.BackColor = System.Drawing.Color.Transparent;
            this.orders_Count_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.orders_Count_label.Location = new System.Drawing.Point(972, 322);
            this.orders_Count_label.Name = "orders_Count_label";
            this.orders_Count_label.Size = new System.Drawing.Size(77, 13);
            this.orders_Count_label.TabIndex = 150;
            this.orders_Count_label.Text = "عدد الاوردرات";
            // 
            // orders_Count
            // 
            this.orders_Count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.orders_Count.AutoSize = true;
            this.orders_Count.BackColor = System.Drawing.Color.Transparent;
            this.orders_Count.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.orders_Count.Location = new System.Drawing.Point(934, 322);
            this.orders_Count.Name = "orders_Count";
            this.orders_Count.Size = new System.Drawing.Size(21, 13);
            this.orders_Count.TabIndex = 151;
            this.orders_Count.Text = "00";
            // 
            // refreshdata
            // 
            this.refreshdata.Enabled = true;
            this.refreshdata.Interval = 3000;
            this.refreshdata.Tick += new System.EventHandler(this.refreshdata_Tick);
            // 
            // branch_name
            // 
            this.branch_name.AutoSize = true;
            this.branch_name.BackColor = System.Drawing.Color.Transparent;
            this.branch_name.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.branch_name.Location = new System.Drawing.Point(26, 19);
            this.branch_name.Name = "branch_name";
            this.branch_name.Size = new System.Drawing.Size(62, 13);
            this.branch_name.TabIndex = 152;
            this.branch_name.Text = "اسم الفرع";
            // 
            // BsendDelivery
            // 
            this.BsendDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BsendDelivery.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.BsendDelivery.Location = new System.Drawing.Point(29, 564);
            this.BsendDelivery.Name = "BsendDelivery";
            this.BsendDelivery.Size = new System.Drawing.Size(145, 29);
            this.BsendDelivery.TabIndex = 153;
            this.BsendDelivery.Text = "ارسال للتوصيل";
            this.BsendDelivery.UseVisualStyleBackColor = true;
            this.BsendDelivery.Visible = false;
            this.BsendDelivery.Click += new System.EventHandler(this.BsaveDelivery_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(1055, 355);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 90;
            this.label4.Text = "رقم الاوردر";
            // 
            // order_no
            // 
            this.order_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.order_no.Location = new System.Drawing.Point(909, 352);
            this.order_no.Name = "order_no";
            this.order_no.ReadOnly = true;
            this.order_no.Size = new System.Drawing.Size(140, 20);
            this.order_no.TabIndex = 89;
            this.order_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(1055, 381);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 156;
            this.label1.Text = "كود العميل";
            // 
            // custcode
            // 
            this.custcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.custcode.Location = new System.Drawing.Point(909, 378);
            this.custcode.Name = "custcode";
            this.custcode.ReadOnly = true;
            this.custcode.Size = new System.Drawing.Size(140, 20);
            this.custcode.TabIndex = 155;
            this.custcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(1055, 407);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 158;
            this.label2.Text = "كود العنوان";
            // 
            // addresscode
            // 
            this.addresscode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addresscode.Location = new System.Drawing.Point(909, 404);
            this.addresscode.Name = "addresscode";
            this.addresscode.ReadOnly = true;
            this.addresscode.Size = new System.Drawing.Size(140, 20);
            this.addresscode.TabIndex = 157;
            this.addresscode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(1055, 433);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 160;
            this.label3.Text = "اسم العميل";
            // 
            // cust
            // 
            this.cust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cust.Location = new System.Drawing.Point(909, 430);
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
            this.Bill_Items_GV.ColumnHeadersHeight = 30;
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Bill_Items_GV.DefaultCellStyle = dataGridViewCellStyle1;
            this.Bill_Items_GV.Location = new System.Drawing.Point(447, 327);
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.RowTemplate.Height = 50;
            this.Bill_Items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new System.Drawing.Size(456, 250);
            this.Bill_Items_GV.TabIndex = 161;
            // 
            // ready
            // 
            this.ready.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ready.AutoSize = true;
            this.ready.BackColor = System.Drawing.Color.Transparent;
            this.ready.Checked = true;
            this.ready.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ready.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ready.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ready.Location = new System.Drawing.Point(959, 29);
            this.ready.Name = "ready";
            this.ready.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ready.Size = new System.Drawing.Size(103, 18);
            this.ready.TabIndex = 165;
            this.ready.Text = "جاهز للتوصيل";
            this.ready.UseVisualStyleBackColor = false;
            this.ready.Click += new System.EventHandler(this.ready_Click);
            // 
            // inprogress
            // 
            this.inprogress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.inprogress.AutoSize = true;
            this.inprogress.BackColor = System.Drawing.Color.Transparent;
            this.inprogress.Checked = true;
            this.inprogress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.inprogress.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.inprogress.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.inprogress.Location = new System.Drawing.Point(1079, 29);
            this.inprogress.Name = "inprogress";
            this.inprogress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inprogress.Size = new System.Drawing.Size(93, 18);
            this.inprogress.TabIndex = 166;
            this.inprogress.Text = "تحت التجهيز";
            this.inprogress.UseVisualStyleBackColor = false;
            this.inprogress.Click += new System.EventHandler(this.inprogress_Click);
            // 
            // orderid_col
            // 
            this.orderid_col.DataPropertyName = "orderid";
            this.orderid_col.HeaderText = "رقم الشيك";
            this.orderid_col.Name = "orderid_col";
            this.orderid_col.ReadOnly = true;
            // 
            // time_Col
            // 
            this.time_Col.DataPropertyName = "ordertime";
            dataGridViewCellStyle2.Format = "t";
            dataGridViewCellStyle2.NullValue = null;
            this.time_Col.DefaultCellStyle = dataGridViewCellStyle2;
            this.time_Col.HeaderText = "وقت الطلب";
            this.time_Col.Name = "time_Col";
            this.time_Col.ReadOnly = true;
            // 
            // Column17
            // 
            this.Column17.DataPropertyName = "statusname";
            this.Column17.HeaderText = "حالة الاوردر";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            // 
            // custname_col
            // 
            this.custname_col.DataPropertyName = "custname";
            this.custname_col.HeaderText = "اسم العميل";
            this.custname_col.Name = "custname_col";
            this.custname_col.ReadOnly = true;
            this.custname_col.Width = 200;
            // 
            // area_col
            // 
            this.area_col.DataPropertyName = "areaname";
            this.area_col.HeaderText = "منطقة التوصيل";
            this.area_col.Name = "area_col";
            this.area_col.ReadOnly = true;
            // 
            // Column24
            // 
            this.Column24.DataPropertyName = "empname";
            this.Column24.HeaderText = "محرر الاوردر";
            this.Column24.Name = "Column24";
            this.Column24.ReadOnly = true;
            this.Column24.Visible = false;
            this.Column24.Width = 90;
            // 
            // show_order_col
            // 
            this.show_order_col.HeaderText = "";
            this.show_order_col.Name = "show_order_col";
            this.show_order_col.ReadOnly = true;
            this.show_order_col.Text = "عرض الاوردر";
            this.show_order_col.UseColumnTextForButtonValue = true;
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
            this.item_col.Width = 300;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "quantity";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle3;
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.unit_col.DefaultCellStyle = dataGridViewCellStyle4;
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Visible = false;
            this.unit_col.Width = 50;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.price_col.DefaultCellStyle = dataGridViewCellStyle5;
            this.price_col.HeaderText = "سعر الوحدة";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            this.price_col.Visible = false;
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "0.00";
            this.sum_col.DefaultCellStyle = dataGridViewCellStyle6;
            this.sum_col.HeaderText = "الاجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            this.sum_col.Visible = false;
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
            dataGridViewCellStyle7.Format = "D";
            dataGridViewCellStyle7.NullValue = null;
            this.expiredate_col.DefaultCellStyle = dataGridViewCellStyle7;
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
            // InKitchenOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1206, 605);
            this.Controls.Add(this.inprogress);
            this.Controls.Add(this.ready);
            this.Controls.Add(this.Bill_Items_GV);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cust);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.addresscode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.custcode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BsendDelivery);
            this.Controls.Add(this.order_no);
            this.Controls.Add(this.branch_name);
            this.Controls.Add(this.orders_Count);
            this.Controls.Add(this.orders_Count_label);
            this.Controls.Add(this.orders);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "InKitchenOrders";
            this.Text = "0  اوردر تحت التجهيز";
            this.Load += new System.EventHandler(this.ReceivingCallCenterOrders_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReceivingCallCenterOrders_Paint);
            this.Resize += new System.EventHandler(this.ReceivingCallCenterOrders_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReceivingCallCenterOrders_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.orders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.DataGridView orders;
        private System.Windows.Forms.Label orders_Count_label;
        private System.Windows.Forms.Label orders_Count;
        private System.Windows.Forms.Timer refreshdata;
        private System.Windows.Forms.Label branch_name;
        private System.Windows.Forms.Button BsendDelivery;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox order_no;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox custcode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox addresscode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox cust;
        private System.Windows.Forms.DataGridView Bill_Items_GV;
        private System.Windows.Forms.CheckBox ready;
        private System.Windows.Forms.CheckBox inprogress;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn time_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn custname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn area_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private System.Windows.Forms.DataGridViewButtonColumn show_order_col;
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
    }
}
