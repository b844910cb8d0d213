namespace Sales_Stocks.CallCenter
{
    partial class ReceivingCallCenterOrders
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.title = new System.Windows.Forms.Label();
            this.orders = new System.Windows.Forms.DataGridView();
            this.orderid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.time_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.area_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.servicecost_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.show_order_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.orders_Count_label = new System.Windows.Forms.Label();
            this.orders_Count = new System.Windows.Forms.Label();
            this.refreshdata = new System.Windows.Forms.Timer(this.components);
            this.branch_name = new System.Windows.Forms.Label();
            this.BsaveDelivery = new System.Windows.Forms.Button();
            this.order_no = new System.Windows.Forms.TextBox();
            this.panel_total_account = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.first_total = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.servicecost = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.adds = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.substracted = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.end_sum = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.bill_sum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.custcode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.addresscode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cust = new System.Windows.Forms.TextBox();
            this.Bill_Items_GV = new System.Windows.Forms.DataGridView();
            this.compoundid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.itemcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tables_reservation_panel = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.tables_id = new System.Windows.Forms.ComboBox();
            this.tables_name = new System.Windows.Forms.ComboBox();
            this.section_label = new System.Windows.Forms.Label();
            this.sectionid = new System.Windows.Forms.ComboBox();
            this.sectionname = new System.Windows.Forms.ComboBox();
            this.printnotification = new System.Drawing.Printing.PrintDocument();
            this.label62 = new System.Windows.Forms.Label();
            this.check_note = new System.Windows.Forms.TextBox();
            this.show_d = new System.Windows.Forms.Button();
            this.print_notifies = new System.Windows.Forms.Timer(this.components);
            this.popup_notifies = new System.Windows.Forms.Timer(this.components);
            this.billno_txt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.sequenceid = new System.Windows.Forms.Label();
            this.Consumed_Timer = new System.Windows.Forms.Timer(this.components);
            this.autoRecieveOrders = new System.Windows.Forms.Timer(this.components);
            this.clearIgnoredOrderids = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.orders)).BeginInit();
            this.panel_total_account.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.tables_reservation_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(404, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(353, 43);
            this.title.TabIndex = 44;
            this.title.Text = "استقبال اوردرات الكول سنتر";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // orders
            // 
            this.orders.AllowUserToAddRows = false;
            this.orders.AllowUserToDeleteRows = false;
            this.orders.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.orders.ColumnHeadersHeight = 30;
            this.orders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.orders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderid_col,
            this.billno,
            this.Column17,
            this.time_Col,
            this.ConsumedTime,
            this.custname_col,
            this.area_col,
            this.Column19,
            this.servicecost_col,
            this.Column21,
            this.Column22,
            this.Column23,
            this.Column24,
            this.show_order_col});
            this.orders.Location = new System.Drawing.Point(22, 56);
            this.orders.Name = "orders";
            this.orders.ReadOnly = true;
            this.orders.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.orders.RowHeadersWidth = 5;
            this.orders.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.orders.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.orders.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.orders.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.orders.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.orders.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.orders.RowTemplate.Height = 60;
            this.orders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.orders.Size = new System.Drawing.Size(979, 286);
            this.orders.TabIndex = 46;
            this.orders.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.orders_CellClick);
            // 
            // orderid_col
            // 
            this.orderid_col.DataPropertyName = "orderid";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.orderid_col.DefaultCellStyle = dataGridViewCellStyle1;
            this.orderid_col.HeaderText = "رقم الشيك";
            this.orderid_col.Name = "orderid_col";
            this.orderid_col.ReadOnly = true;
            this.orderid_col.Width = 90;
            // 
            // billno
            // 
            this.billno.DataPropertyName = "billno";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.billno.DefaultCellStyle = dataGridViewCellStyle2;
            this.billno.HeaderText = "billno";
            this.billno.Name = "billno";
            this.billno.ReadOnly = true;
            this.billno.Visible = false;
            this.billno.Width = 90;
            // 
            // Column17
            // 
            this.Column17.DataPropertyName = "ordertype";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column17.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column17.HeaderText = "نوع الاوردر";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Width = 90;
            // 
            // time_Col
            // 
            this.time_Col.DataPropertyName = "ordertime";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "t";
            dataGridViewCellStyle4.NullValue = null;
            this.time_Col.DefaultCellStyle = dataGridViewCellStyle4;
            this.time_Col.HeaderText = "وقت الطلب";
            this.time_Col.Name = "time_Col";
            this.time_Col.ReadOnly = true;
            this.time_Col.Width = 90;
            // 
            // ConsumedTime
            // 
            this.ConsumedTime.HeaderText = "الــمـــــدة";
            this.ConsumedTime.Name = "ConsumedTime";
            this.ConsumedTime.ReadOnly = true;
            this.ConsumedTime.Width = 90;
            // 
            // custname_col
            // 
            this.custname_col.DataPropertyName = "custname";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.custname_col.DefaultCellStyle = dataGridViewCellStyle5;
            this.custname_col.HeaderText = "اسم العميل";
            this.custname_col.Name = "custname_col";
            this.custname_col.ReadOnly = true;
            this.custname_col.Width = 180;
            // 
            // area_col
            // 
            this.area_col.DataPropertyName = "areaname";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.area_col.DefaultCellStyle = dataGridViewCellStyle6;
            this.area_col.HeaderText = "العــنـوان";
            this.area_col.Name = "area_col";
            this.area_col.ReadOnly = true;
            this.area_col.Width = 180;
            // 
            // Column19
            // 
            this.Column19.DataPropertyName = "cost";
            dataGridViewCellStyle7.Format = ".00";
            this.Column19.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column19.HeaderText = "القيمة";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Width = 70;
            // 
            // servicecost_col
            // 
            this.servicecost_col.DataPropertyName = "servicecost";
            dataGridViewCellStyle8.Format = ".00";
            this.servicecost_col.DefaultCellStyle = dataGridViewCellStyle8;
            this.servicecost_col.HeaderText = "خدمة";
            this.servicecost_col.Name = "servicecost_col";
            this.servicecost_col.ReadOnly = true;
            this.servicecost_col.Width = 70;
            // 
            // Column21
            // 
            this.Column21.DataPropertyName = "added";
            dataGridViewCellStyle9.Format = ".00";
            this.Column21.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column21.HeaderText = "اضافة";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Width = 70;
            // 
            // Column22
            // 
            this.Column22.DataPropertyName = "substracted";
            dataGridViewCellStyle10.Format = ".00";
            this.Column22.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column22.HeaderText = "خصم";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Width = 70;
            // 
            // Column23
            // 
            this.Column23.DataPropertyName = "debit";
            dataGridViewCellStyle11.Format = ".00";
            this.Column23.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column23.HeaderText = "الاجمالى";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Width = 70;
            // 
            // Column24
            // 
            this.Column24.DataPropertyName = "empname";
            this.Column24.HeaderText = "محرر الاوردر";
            this.Column24.Name = "Column24";
            this.Column24.ReadOnly = true;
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
            // orders_Count_label
            // 
            this.orders_Count_label.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.orders_Count_label.AutoSize = true;
            this.orders_Count_label.BackColor = System.Drawing.Color.Transparent;
            this.orders_Count_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.orders_Count_label.Location = new System.Drawing.Point(844, 351);
            this.orders_Count_label.Name = "orders_Count_label";
            this.orders_Count_label.Size = new System.Drawing.Size(139, 13);
            this.orders_Count_label.TabIndex = 150;
            this.orders_Count_label.Text = "عدد الاوردرات فى الانتظار";
            // 
            // orders_Count
            // 
            this.orders_Count.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.orders_Count.AutoSize = true;
            this.orders_Count.BackColor = System.Drawing.Color.Transparent;
            this.orders_Count.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.orders_Count.Location = new System.Drawing.Point(790, 351);
            this.orders_Count.Name = "orders_Count";
            this.orders_Count.Size = new System.Drawing.Size(21, 13);
            this.orders_Count.TabIndex = 151;
            this.orders_Count.Text = "00";
            // 
            // refreshdata
            // 
            this.refreshdata.Enabled = true;
            this.refreshdata.Interval = 5000;
            this.refreshdata.Tick += new System.EventHandler(this.refreshdata_Tick);
            // 
            // branch_name
            // 
            this.branch_name.AutoSize = true;
            this.branch_name.BackColor = System.Drawing.Color.Transparent;
            this.branch_name.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.branch_name.Location = new System.Drawing.Point(103, 20);
            this.branch_name.Name = "branch_name";
            this.branch_name.Size = new System.Drawing.Size(62, 13);
            this.branch_name.TabIndex = 152;
            this.branch_name.Text = "اسم الفرع";
            // 
            // BsaveDelivery
            // 
            this.BsaveDelivery.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.BsaveDelivery.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.BsaveDelivery.Location = new System.Drawing.Point(10, 532);
            this.BsaveDelivery.Name = "BsaveDelivery";
            this.BsaveDelivery.Size = new System.Drawing.Size(131, 69);
            this.BsaveDelivery.TabIndex = 153;
            this.BsaveDelivery.Text = "استقبال الطلب";
            this.BsaveDelivery.UseVisualStyleBackColor = true;
            this.BsaveDelivery.Click += new System.EventHandler(this.BsaveDelivery_Click);
            // 
            // order_no
            // 
            this.order_no.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.order_no.Location = new System.Drawing.Point(782, 383);
            this.order_no.Name = "order_no";
            this.order_no.ReadOnly = true;
            this.order_no.Size = new System.Drawing.Size(140, 20);
            this.order_no.TabIndex = 89;
            this.order_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel_total_account
            // 
            this.panel_total_account.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.panel_total_account.BackColor = System.Drawing.Color.Transparent;
            this.panel_total_account.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_total_account.Controls.Add(this.label36);
            this.panel_total_account.Controls.Add(this.first_total);
            this.panel_total_account.Controls.Add(this.label35);
            this.panel_total_account.Controls.Add(this.servicecost);
            this.panel_total_account.Controls.Add(this.label33);
            this.panel_total_account.Controls.Add(this.adds);
            this.panel_total_account.Controls.Add(this.label27);
            this.panel_total_account.Controls.Add(this.substracted);
            this.panel_total_account.Controls.Add(this.label28);
            this.panel_total_account.Controls.Add(this.end_sum);
            this.panel_total_account.Controls.Add(this.label29);
            this.panel_total_account.Controls.Add(this.bill_sum);
            this.panel_total_account.Location = new System.Drawing.Point(163, 348);
            this.panel_total_account.Name = "panel_total_account";
            this.panel_total_account.Size = new System.Drawing.Size(185, 163);
            this.panel_total_account.TabIndex = 154;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(118, 7);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(36, 13);
            this.label36.TabIndex = 88;
            this.label36.Text = "القيمة";
            // 
            // first_total
            // 
            this.first_total.Location = new System.Drawing.Point(4, 4);
            this.first_total.Name = "first_total";
            this.first_total.ReadOnly = true;
            this.first_total.Size = new System.Drawing.Size(94, 20);
            this.first_total.TabIndex = 87;
            this.first_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(104, 33);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(75, 13);
            this.label35.TabIndex = 86;
            this.label35.Text = "خدمة الديلفرى";
            // 
            // servicecost
            // 
            this.servicecost.Location = new System.Drawing.Point(4, 30);
            this.servicecost.Name = "servicecost";
            this.servicecost.ReadOnly = true;
            this.servicecost.Size = new System.Drawing.Size(94, 20);
            this.servicecost.TabIndex = 85;
            this.servicecost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(118, 105);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(33, 13);
            this.label33.TabIndex = 84;
            this.label33.Text = "اضافة";
            // 
            // adds
            // 
            this.adds.Location = new System.Drawing.Point(4, 105);
            this.adds.Name = "adds";
            this.adds.ReadOnly = true;
            this.adds.Size = new System.Drawing.Size(94, 20);
            this.adds.TabIndex = 80;
            this.adds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(118, 81);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(31, 13);
            this.label27.TabIndex = 72;
            this.label27.Text = "خصم";
            // 
            // substracted
            // 
            this.substracted.Location = new System.Drawing.Point(4, 79);
            this.substracted.Name = "substracted";
            this.substracted.ReadOnly = true;
            this.substracted.Size = new System.Drawing.Size(94, 20);
            this.substracted.TabIndex = 1;
            this.substracted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(101, 134);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(70, 13);
            this.label28.TabIndex = 70;
            this.label28.Text = "صافى الفاتورة";
            // 
            // end_sum
            // 
            this.end_sum.Location = new System.Drawing.Point(4, 131);
            this.end_sum.Name = "end_sum";
            this.end_sum.ReadOnly = true;
            this.end_sum.Size = new System.Drawing.Size(94, 20);
            this.end_sum.TabIndex = 4;
            this.end_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(103, 59);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(48, 13);
            this.label29.TabIndex = 65;
            this.label29.Text = "الاجمالى";
            // 
            // bill_sum
            // 
            this.bill_sum.Location = new System.Drawing.Point(4, 56);
            this.bill_sum.Name = "bill_sum";
            this.bill_sum.ReadOnly = true;
            this.bill_sum.Size = new System.Drawing.Size(94, 20);
            this.bill_sum.TabIndex = 0;
            this.bill_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(928, 466);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 156;
            this.label1.Text = "كود العميل";
            // 
            // custcode
            // 
            this.custcode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.custcode.Location = new System.Drawing.Point(782, 463);
            this.custcode.Name = "custcode";
            this.custcode.ReadOnly = true;
            this.custcode.Size = new System.Drawing.Size(140, 20);
            this.custcode.TabIndex = 155;
            this.custcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(928, 508);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 158;
            this.label2.Text = "كود العنوان";
            // 
            // addresscode
            // 
            this.addresscode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.addresscode.Location = new System.Drawing.Point(782, 505);
            this.addresscode.Name = "addresscode";
            this.addresscode.ReadOnly = true;
            this.addresscode.Size = new System.Drawing.Size(140, 20);
            this.addresscode.TabIndex = 157;
            this.addresscode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(928, 551);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 160;
            this.label3.Text = "اسم العميل";
            // 
            // cust
            // 
            this.cust.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cust.Location = new System.Drawing.Point(782, 548);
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
            this.Bill_Items_GV.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.compoundid_col,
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
            this.itemcode,
            this.edit_col,
            this.del});
            this.Bill_Items_GV.Location = new System.Drawing.Point(352, 351);
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.RowTemplate.Height = 50;
            this.Bill_Items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new System.Drawing.Size(423, 250);
            this.Bill_Items_GV.TabIndex = 161;
            this.Bill_Items_GV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Bill_Items_GV_CellContentClick);
            // 
            // compoundid_col
            // 
            this.compoundid_col.DataPropertyName = "compoundid";
            this.compoundid_col.HeaderText = "compoundid";
            this.compoundid_col.Name = "compoundid_col";
            this.compoundid_col.ReadOnly = true;
            this.compoundid_col.Visible = false;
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
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle12;
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 45;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.unit_col.DefaultCellStyle = dataGridViewCellStyle13;
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 50;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.price_col.DefaultCellStyle = dataGridViewCellStyle14;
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
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "0.00";
            this.sum_col.DefaultCellStyle = dataGridViewCellStyle15;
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
            dataGridViewCellStyle16.Format = "D";
            dataGridViewCellStyle16.NullValue = null;
            this.expiredate_col.DefaultCellStyle = dataGridViewCellStyle16;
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
            // itemcode
            // 
            this.itemcode.DataPropertyName = "itemcode";
            this.itemcode.HeaderText = "itemcode";
            this.itemcode.Name = "itemcode";
            this.itemcode.ReadOnly = true;
            this.itemcode.Visible = false;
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
            // tables_reservation_panel
            // 
            this.tables_reservation_panel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tables_reservation_panel.BackColor = System.Drawing.Color.Transparent;
            this.tables_reservation_panel.Controls.Add(this.label55);
            this.tables_reservation_panel.Controls.Add(this.tables_id);
            this.tables_reservation_panel.Controls.Add(this.tables_name);
            this.tables_reservation_panel.Controls.Add(this.section_label);
            this.tables_reservation_panel.Controls.Add(this.sectionid);
            this.tables_reservation_panel.Controls.Add(this.sectionname);
            this.tables_reservation_panel.Location = new System.Drawing.Point(4, 356);
            this.tables_reservation_panel.Name = "tables_reservation_panel";
            this.tables_reservation_panel.Size = new System.Drawing.Size(156, 84);
            this.tables_reservation_panel.TabIndex = 162;
            this.tables_reservation_panel.Visible = false;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(115, 41);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(38, 13);
            this.label55.TabIndex = 111;
            this.label55.Text = "الطاولة";
            // 
            // tables_id
            // 
            this.tables_id.FormattingEnabled = true;
            this.tables_id.Location = new System.Drawing.Point(6, 57);
            this.tables_id.Name = "tables_id";
            this.tables_id.Size = new System.Drawing.Size(10, 21);
            this.tables_id.TabIndex = 110;
            this.tables_id.Visible = false;
            this.tables_id.SelectedIndexChanged += new System.EventHandler(this.tables_id_SelectedIndexChanged);
            // 
            // tables_name
            // 
            this.tables_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tables_name.FormattingEnabled = true;
            this.tables_name.Location = new System.Drawing.Point(6, 57);
            this.tables_name.Name = "tables_name";
            this.tables_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tables_name.Size = new System.Drawing.Size(145, 21);
            this.tables_name.TabIndex = 109;
            this.tables_name.SelectedIndexChanged += new System.EventHandler(this.tables_name_SelectedIndexChanged);
            // 
            // section_label
            // 
            this.section_label.AutoSize = true;
            this.section_label.Location = new System.Drawing.Point(115, 1);
            this.section_label.Name = "section_label";
            this.section_label.Size = new System.Drawing.Size(39, 13);
            this.section_label.TabIndex = 108;
            this.section_label.Text = "القسم";
            // 
            // sectionid
            // 
            this.sectionid.FormattingEnabled = true;
            this.sectionid.Location = new System.Drawing.Point(6, 17);
            this.sectionid.Name = "sectionid";
            this.sectionid.Size = new System.Drawing.Size(10, 21);
            this.sectionid.TabIndex = 107;
            this.sectionid.Visible = false;
            this.sectionid.SelectedIndexChanged += new System.EventHandler(this.sectionid_SelectedIndexChanged);
            // 
            // sectionname
            // 
            this.sectionname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sectionname.FormattingEnabled = true;
            this.sectionname.Location = new System.Drawing.Point(6, 17);
            this.sectionname.Name = "sectionname";
            this.sectionname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sectionname.Size = new System.Drawing.Size(145, 21);
            this.sectionname.TabIndex = 106;
            this.sectionname.SelectedIndexChanged += new System.EventHandler(this.sectionname_SelectedIndexChanged);
            // 
            // printnotification
            // 
            this.printnotification.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printnotification_PrintPage);
            // 
            // label62
            // 
            this.label62.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label62.Location = new System.Drawing.Point(300, 514);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(48, 13);
            this.label62.TabIndex = 164;
            this.label62.Text = "ملاحظات";
            // 
            // check_note
            // 
            this.check_note.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.check_note.Location = new System.Drawing.Point(148, 532);
            this.check_note.MaxLength = 255;
            this.check_note.Multiline = true;
            this.check_note.Name = "check_note";
            this.check_note.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_note.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.check_note.Size = new System.Drawing.Size(200, 69);
            this.check_note.TabIndex = 163;
            this.check_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // show_d
            // 
            this.show_d.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.show_d.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.show_d.Location = new System.Drawing.Point(12, 12);
            this.show_d.Name = "show_d";
            this.show_d.Size = new System.Drawing.Size(67, 28);
            this.show_d.TabIndex = 168;
            this.show_d.Text = "تحديث";
            this.show_d.UseVisualStyleBackColor = true;
            this.show_d.Click += new System.EventHandler(this.show_d_Click);
            // 
            // print_notifies
            // 
            this.print_notifies.Enabled = true;
            this.print_notifies.Interval = 1000;
            this.print_notifies.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // popup_notifies
            // 
            this.popup_notifies.Enabled = true;
            this.popup_notifies.Interval = 900;
            this.popup_notifies.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // billno_txt
            // 
            this.billno_txt.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.billno_txt.Location = new System.Drawing.Point(782, 424);
            this.billno_txt.Name = "billno_txt";
            this.billno_txt.ReadOnly = true;
            this.billno_txt.Size = new System.Drawing.Size(140, 20);
            this.billno_txt.TabIndex = 174;
            this.billno_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(928, 427);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 173;
            this.label5.Text = "رقم الشيك";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(928, 386);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 172;
            this.label4.Text = "مسلسل الاوردر";
            // 
            // sequenceid
            // 
            this.sequenceid.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sequenceid.AutoSize = true;
            this.sequenceid.BackColor = System.Drawing.Color.Transparent;
            this.sequenceid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sequenceid.Location = new System.Drawing.Point(813, 588);
            this.sequenceid.Name = "sequenceid";
            this.sequenceid.Size = new System.Drawing.Size(19, 13);
            this.sequenceid.TabIndex = 175;
            this.sequenceid.Text = "00";
            this.sequenceid.Visible = false;
            // 
            // Consumed_Timer
            // 
            this.Consumed_Timer.Enabled = true;
            this.Consumed_Timer.Interval = 1000;
            this.Consumed_Timer.Tick += new System.EventHandler(this.Consumed_Timer_Tick);
            // 
            // autoRecieveOrders
            // 
            this.autoRecieveOrders.Enabled = true;
            this.autoRecieveOrders.Interval = 3000;
            this.autoRecieveOrders.Tick += new System.EventHandler(this.autoRecieveOrders_Tick);
            // 
            // clearIgnoredOrderids
            // 
            this.clearIgnoredOrderids.Enabled = true;
            this.clearIgnoredOrderids.Interval = 12000;
            this.clearIgnoredOrderids.Tick += new System.EventHandler(this.clearIgnoredOrderids_Tick);
            // 
            // ReceivingCallCenterOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 615);
            this.Controls.Add(this.sequenceid);
            this.Controls.Add(this.billno_txt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.show_d);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.check_note);
            this.Controls.Add(this.tables_reservation_panel);
            this.Controls.Add(this.Bill_Items_GV);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cust);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.addresscode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.custcode);
            this.Controls.Add(this.panel_total_account);
            this.Controls.Add(this.BsaveDelivery);
            this.Controls.Add(this.order_no);
            this.Controls.Add(this.branch_name);
            this.Controls.Add(this.orders_Count);
            this.Controls.Add(this.orders_Count_label);
            this.Controls.Add(this.orders);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "ReceivingCallCenterOrders";
            this.Text = "0  اوردر فى الانتظار";
            this.Activated += new System.EventHandler(this.ReceivingCallCenterOrders_Activated);
            this.Load += new System.EventHandler(this.ReceivingCallCenterOrders_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReceivingCallCenterOrders_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReceivingCallCenterOrders_KeyDown);
            this.Leave += new System.EventHandler(this.ReceivingCallCenterOrders_Leave);
            this.Resize += new System.EventHandler(this.ReceivingCallCenterOrders_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.orders)).EndInit();
            this.panel_total_account.ResumeLayout(false);
            this.panel_total_account.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.tables_reservation_panel.ResumeLayout(false);
            this.tables_reservation_panel.PerformLayout();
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
        private System.Windows.Forms.Button BsaveDelivery;
        private System.Windows.Forms.TextBox order_no;
        private System.Windows.Forms.Panel panel_total_account;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox first_total;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox servicecost;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox adds;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox substracted;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox end_sum;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox bill_sum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox custcode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox addresscode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox cust;
        private System.Windows.Forms.DataGridView Bill_Items_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn compoundid_col;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn itemcode;
        private System.Windows.Forms.DataGridViewButtonColumn edit_col;
        private System.Windows.Forms.DataGridViewButtonColumn del;
        private System.Windows.Forms.Panel tables_reservation_panel;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox tables_id;
        private System.Windows.Forms.ComboBox tables_name;
        private System.Windows.Forms.Label section_label;
        private System.Windows.Forms.ComboBox sectionid;
        private System.Windows.Forms.ComboBox sectionname;
        private System.Drawing.Printing.PrintDocument printnotification;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox check_note;
        private System.Windows.Forms.Button show_d;
        private System.Windows.Forms.Timer print_notifies;
        private System.Windows.Forms.Timer popup_notifies;
        private System.Windows.Forms.TextBox billno_txt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label sequenceid;
        private System.Windows.Forms.Timer Consumed_Timer;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn billno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn time_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn custname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn area_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn servicecost_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private System.Windows.Forms.DataGridViewButtonColumn show_order_col;
        private System.Windows.Forms.Timer autoRecieveOrders;
        private System.Windows.Forms.Timer clearIgnoredOrderids;
    }
}
