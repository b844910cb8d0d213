namespace Sales_Stocks
{
    partial class totuchMarketCashScreen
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.SelectCustomer = new System.Windows.Forms.Button();
            this.BsaveDelivery = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.custname = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tel1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Btakeway = new System.Windows.Forms.Button();
            this.mainfarme = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.stockid = new System.Windows.Forms.ComboBox();
            this.Total_VAT = new System.Windows.Forms.TextBox();
            this.stock = new System.Windows.Forms.ComboBox();
            this.newFrame = new System.Windows.Forms.Panel();
            this.del_btn = new System.Windows.Forms.Button();
            this.mince_btn = new System.Windows.Forms.Button();
            this.add_btn = new System.Windows.Forms.Button();
            this.Bill_Items_GV = new System.Windows.Forms.DataGridView();
            this.itemcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT_Value_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.item_units = new System.Windows.Forms.FlowLayoutPanel();
            this.departss = new System.Windows.Forms.FlowLayoutPanel();
            this.itemsGroupFrame = new System.Windows.Forms.GroupBox();
            this.groups = new System.Windows.Forms.FlowLayoutPanel();
            this.items = new System.Windows.Forms.FlowLayoutPanel();
            this.BHostingOrder = new System.Windows.Forms.Button();
            this.accounts = new System.Windows.Forms.Panel();
            this.Total_Label = new System.Windows.Forms.Label();
            this.servicecost = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.bill_sum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.total = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.items_count = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.check_notes_label = new System.Windows.Forms.Label();
            this.price_mode_label = new System.Windows.Forms.Label();
            this.check_note = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.Panel_delivery = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.address_ = new System.Windows.Forms.TextBox();
            this.cust_notes = new System.Windows.Forms.TextBox();
            this.delivery_paid = new System.Windows.Forms.CheckBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.mark = new System.Windows.Forms.TextBox();
            this.flat_no = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.floor_no = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.build_no = new System.Windows.Forms.TextBox();
            this.address_code = new System.Windows.Forms.TextBox();
            this.tel3 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.areacode = new System.Windows.Forms.ComboBox();
            this.areaname = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.sav = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.tel2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.custcode = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.finish_delivery = new System.Windows.Forms.Button();
            this.followdelivery = new System.Windows.Forms.Button();
            this.saveedited = new System.Windows.Forms.Button();
            this.Bdelivery = new System.Windows.Forms.CheckBox();
            this.last_checkNo = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.mainfarme.SuspendLayout();
            this.newFrame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.itemsGroupFrame.SuspendLayout();
            this.accounts.SuspendLayout();
            this.Panel_delivery.SuspendLayout();
            this.SuspendLayout();
            // 
            // SelectCustomer
            // 
            this.SelectCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.SelectCustomer.Location = new System.Drawing.Point(4, 3);
            this.SelectCustomer.Name = "SelectCustomer";
            this.SelectCustomer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SelectCustomer.Size = new System.Drawing.Size(158, 26);
            this.SelectCustomer.TabIndex = 0;
            this.SelectCustomer.Text = "<<<<";
            this.SelectCustomer.UseVisualStyleBackColor = true;
            this.SelectCustomer.Click += new System.EventHandler(this.SelectCustomer_Click);
            // 
            // BsaveDelivery
            // 
            this.BsaveDelivery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.BsaveDelivery.Location = new System.Drawing.Point(5, 388);
            this.BsaveDelivery.Name = "BsaveDelivery";
            this.BsaveDelivery.Size = new System.Drawing.Size(162, 37);
            this.BsaveDelivery.TabIndex = 9;
            this.BsaveDelivery.Text = "حـفـظ و طباعة";
            this.BsaveDelivery.UseVisualStyleBackColor = true;
            this.BsaveDelivery.Click += new System.EventHandler(this.BsaveDelivery_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(72, 332);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "علانة مميزة للعنوان";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(134, 217);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "العنوان";
            // 
            // custname
            // 
            this.custname.Location = new System.Drawing.Point(2, 47);
            this.custname.Name = "custname";
            this.custname.ReadOnly = true;
            this.custname.Size = new System.Drawing.Size(164, 20);
            this.custname.TabIndex = 1;
            this.custname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(102, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "اسم العميل";
            // 
            // tel1
            // 
            this.tel1.Location = new System.Drawing.Point(3, 69);
            this.tel1.Name = "tel1";
            this.tel1.ReadOnly = true;
            this.tel1.Size = new System.Drawing.Size(112, 20);
            this.tel1.TabIndex = 2;
            this.tel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(120, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "تليفون 1";
            // 
            // Btakeway
            // 
            this.Btakeway.BackColor = System.Drawing.Color.Transparent;
            this.Btakeway.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Btakeway.Location = new System.Drawing.Point(5, 231);
            this.Btakeway.Name = "Btakeway";
            this.Btakeway.Size = new System.Drawing.Size(141, 56);
            this.Btakeway.TabIndex = 1;
            this.Btakeway.Text = "فاتورة نقدية";
            this.Btakeway.UseVisualStyleBackColor = false;
            this.Btakeway.Click += new System.EventHandler(this.Btakeaway_Click);
            // 
            // mainfarme
            // 
            this.mainfarme.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainfarme.BackColor = System.Drawing.Color.Transparent;
            this.mainfarme.Controls.Add(this.label2);
            this.mainfarme.Controls.Add(this.stockid);
            this.mainfarme.Controls.Add(this.Total_VAT);
            this.mainfarme.Controls.Add(this.stock);
            this.mainfarme.Controls.Add(this.newFrame);
            this.mainfarme.Controls.Add(this.BHostingOrder);
            this.mainfarme.Controls.Add(this.accounts);
            this.mainfarme.Controls.Add(this.items_count);
            this.mainfarme.Controls.Add(this.label27);
            this.mainfarme.Controls.Add(this.label16);
            this.mainfarme.Controls.Add(this.check_notes_label);
            this.mainfarme.Controls.Add(this.price_mode_label);
            this.mainfarme.Controls.Add(this.check_note);
            this.mainfarme.Controls.Add(this.Btakeway);
            this.mainfarme.Location = new System.Drawing.Point(181, 9);
            this.mainfarme.Margin = new System.Windows.Forms.Padding(0);
            this.mainfarme.Name = "mainfarme";
            this.mainfarme.Padding = new System.Windows.Forms.Padding(0);
            this.mainfarme.Size = new System.Drawing.Size(997, 528);
            this.mainfarme.TabIndex = 17;
            this.mainfarme.TabStop = false;
            this.mainfarme.Enter += new System.EventHandler(this.mainfarme_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(11, 286);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 19);
            this.label2.TabIndex = 58;
            this.label2.Text = "القيمة المضافة";
            // 
            // stockid
            // 
            this.stockid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stockid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stockid.FormattingEnabled = true;
            this.stockid.Location = new System.Drawing.Point(17, 57);
            this.stockid.Name = "stockid";
            this.stockid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stockid.Size = new System.Drawing.Size(28, 21);
            this.stockid.TabIndex = 151;
            this.stockid.Visible = false;
            this.stockid.SelectedIndexChanged += new System.EventHandler(this.stockid_s_SelectedIndexChanged);
            // 
            // Total_VAT
            // 
            this.Total_VAT.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Total_VAT.Location = new System.Drawing.Point(3, 293);
            this.Total_VAT.Name = "Total_VAT";
            this.Total_VAT.ReadOnly = true;
            this.Total_VAT.Size = new System.Drawing.Size(129, 27);
            this.Total_VAT.TabIndex = 57;
            this.Total_VAT.Text = "0";
            this.Total_VAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // stock
            // 
            this.stock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stock.FormattingEnabled = true;
            this.stock.Location = new System.Drawing.Point(7, 74);
            this.stock.Name = "stock";
            this.stock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stock.Size = new System.Drawing.Size(139, 21);
            this.stock.TabIndex = 150;
            this.stock.SelectedIndexChanged += new System.EventHandler(this.stock_SelectedIndexChanged);
            // 
            // newFrame
            // 
            this.newFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.newFrame.Controls.Add(this.del_btn);
            this.newFrame.Controls.Add(this.mince_btn);
            this.newFrame.Controls.Add(this.add_btn);
            this.newFrame.Controls.Add(this.Bill_Items_GV);
            this.newFrame.Controls.Add(this.item_units);
            this.newFrame.Controls.Add(this.departss);
            this.newFrame.Controls.Add(this.itemsGroupFrame);
            this.newFrame.Location = new System.Drawing.Point(148, 13);
            this.newFrame.Name = "newFrame";
            this.newFrame.Size = new System.Drawing.Size(846, 515);
            this.newFrame.TabIndex = 148;
            // 
            // del_btn
            // 
            this.del_btn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.del_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.del_btn.Location = new System.Drawing.Point(20, 4);
            this.del_btn.Name = "del_btn";
            this.del_btn.Size = new System.Drawing.Size(57, 20);
            this.del_btn.TabIndex = 136;
            this.del_btn.Text = "حــذف";
            this.del_btn.UseVisualStyleBackColor = true;
            this.del_btn.Click += new System.EventHandler(this.del_btn_Click);
            // 
            // mince_btn
            // 
            this.mince_btn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.mince_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mince_btn.Location = new System.Drawing.Point(100, 4);
            this.mince_btn.Name = "mince_btn";
            this.mince_btn.Size = new System.Drawing.Size(57, 20);
            this.mince_btn.TabIndex = 135;
            this.mince_btn.Text = "-";
            this.mince_btn.UseVisualStyleBackColor = true;
            this.mince_btn.Click += new System.EventHandler(this.mince_btn_Click);
            // 
            // add_btn
            // 
            this.add_btn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.add_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.add_btn.Location = new System.Drawing.Point(180, 4);
            this.add_btn.Name = "add_btn";
            this.add_btn.Size = new System.Drawing.Size(57, 20);
            this.add_btn.TabIndex = 134;
            this.add_btn.Text = "+";
            this.add_btn.UseVisualStyleBackColor = true;
            this.add_btn.Click += new System.EventHandler(this.add_btn_Click);
            // 
            // Bill_Items_GV
            // 
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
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
            this.VAT_Col,
            this.VAT_Value_Col,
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
            this.Bill_Items_GV.Location = new System.Drawing.Point(3, 28);
            this.Bill_Items_GV.MultiSelect = false;
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.RowTemplate.Height = 50;
            this.Bill_Items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new System.Drawing.Size(259, 469);
            this.Bill_Items_GV.TabIndex = 127;
            this.Bill_Items_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Bill_Items_GV_CellClick);
            // 
            // itemcode_col
            // 
            this.itemcode_col.DataPropertyName = "itemcode";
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
            this.item_col.HeaderText = "الصنف";
            this.item_col.MinimumWidth = 80;
            this.item_col.Name = "item_col";
            this.item_col.ReadOnly = true;
            this.item_col.Width = 105;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "quantity";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle1;
            this.quantity_col.HeaderText = "كمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 40;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.unit_col.DefaultCellStyle = dataGridViewCellStyle2;
            this.unit_col.HeaderText = "وحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 43;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.price_col.DefaultCellStyle = dataGridViewCellStyle3;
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
            this.sum_col.DataPropertyName = "itemtot";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sum_col.DefaultCellStyle = dataGridViewCellStyle4;
            this.sum_col.HeaderText = "اجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            this.sum_col.Width = 43;
            // 
            // VAT_Col
            // 
            this.VAT_Col.HeaderText = "vat";
            this.VAT_Col.Name = "VAT_Col";
            this.VAT_Col.ReadOnly = true;
            this.VAT_Col.Visible = false;
            // 
            // VAT_Value_Col
            // 
            this.VAT_Value_Col.HeaderText = "القيمة المضافة";
            this.VAT_Value_Col.Name = "VAT_Value_Col";
            this.VAT_Value_Col.ReadOnly = true;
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
            dataGridViewCellStyle5.Format = "D";
            dataGridViewCellStyle5.NullValue = null;
            this.expiredate_col.DefaultCellStyle = dataGridViewCellStyle5;
            this.expiredate_col.HeaderText = "ت الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            this.expiredate_col.Visible = false;
            this.expiredate_col.Width = 80;
            // 
            // expirecode_col
            // 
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
            // item_units
            // 
            this.item_units.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.item_units.BackColor = System.Drawing.Color.SteelBlue;
            this.item_units.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.item_units.Location = new System.Drawing.Point(267, 460);
            this.item_units.Name = "item_units";
            this.item_units.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.item_units.Size = new System.Drawing.Size(575, 47);
            this.item_units.TabIndex = 126;
            // 
            // departss
            // 
            this.departss.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.departss.BackColor = System.Drawing.Color.Transparent;
            this.departss.Location = new System.Drawing.Point(266, 5);
            this.departss.Name = "departss";
            this.departss.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.departss.Size = new System.Drawing.Size(574, 62);
            this.departss.TabIndex = 125;
            // 
            // itemsGroupFrame
            // 
            this.itemsGroupFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemsGroupFrame.BackColor = System.Drawing.Color.Transparent;
            this.itemsGroupFrame.Controls.Add(this.groups);
            this.itemsGroupFrame.Controls.Add(this.items);
            this.itemsGroupFrame.Location = new System.Drawing.Point(267, 63);
            this.itemsGroupFrame.Margin = new System.Windows.Forms.Padding(0);
            this.itemsGroupFrame.Name = "itemsGroupFrame";
            this.itemsGroupFrame.Padding = new System.Windows.Forms.Padding(0);
            this.itemsGroupFrame.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemsGroupFrame.Size = new System.Drawing.Size(576, 395);
            this.itemsGroupFrame.TabIndex = 124;
            this.itemsGroupFrame.TabStop = false;
            // 
            // groups
            // 
            this.groups.Location = new System.Drawing.Point(453, 22);
            this.groups.Name = "groups";
            this.groups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groups.Size = new System.Drawing.Size(99, 366);
            this.groups.TabIndex = 0;
            // 
            // items
            // 
            this.items.Location = new System.Drawing.Point(133, 26);
            this.items.Name = "items";
            this.items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.items.Size = new System.Drawing.Size(265, 351);
            this.items.TabIndex = 1;
            // 
            // BHostingOrder
            // 
            this.BHostingOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BHostingOrder.BackColor = System.Drawing.Color.Transparent;
            this.BHostingOrder.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.BHostingOrder.Location = new System.Drawing.Point(6, 484);
            this.BHostingOrder.Name = "BHostingOrder";
            this.BHostingOrder.Size = new System.Drawing.Size(140, 36);
            this.BHostingOrder.TabIndex = 131;
            this.BHostingOrder.Text = "فاتورة ضيافة";
            this.BHostingOrder.UseVisualStyleBackColor = false;
            this.BHostingOrder.Click += new System.EventHandler(this.BHostingOrder_Click);
            // 
            // accounts
            // 
            this.accounts.BackColor = System.Drawing.Color.Transparent;
            this.accounts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.accounts.Controls.Add(this.Total_Label);
            this.accounts.Controls.Add(this.servicecost);
            this.accounts.Controls.Add(this.label23);
            this.accounts.Controls.Add(this.bill_sum);
            this.accounts.Controls.Add(this.label1);
            this.accounts.Controls.Add(this.total);
            this.accounts.Controls.Add(this.label24);
            this.accounts.Location = new System.Drawing.Point(7, 107);
            this.accounts.Name = "accounts";
            this.accounts.Size = new System.Drawing.Size(141, 115);
            this.accounts.TabIndex = 50;
            this.accounts.Paint += new System.Windows.Forms.PaintEventHandler(this.accounts_Paint);
            // 
            // Total_Label
            // 
            this.Total_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Total_Label.Font = new System.Drawing.Font("Times New Roman", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Total_Label.ForeColor = System.Drawing.Color.White;
            this.Total_Label.Location = new System.Drawing.Point(3, 62);
            this.Total_Label.Name = "Total_Label";
            this.Total_Label.Size = new System.Drawing.Size(129, 50);
            this.Total_Label.TabIndex = 54;
            this.Total_Label.Text = "0.00";
            this.Total_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // servicecost
            // 
            this.servicecost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.servicecost.Enabled = false;
            this.servicecost.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.servicecost.Location = new System.Drawing.Point(3, -32);
            this.servicecost.Name = "servicecost";
            this.servicecost.Size = new System.Drawing.Size(129, 27);
            this.servicecost.TabIndex = 52;
            this.servicecost.Text = "0";
            this.servicecost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.servicecost.TextChanged += new System.EventHandler(this.servicecost_TextChanged);
            this.servicecost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.price_KeyPress);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(78, -122);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 19);
            this.label23.TabIndex = 51;
            this.label23.Text = "القيمة";
            // 
            // bill_sum
            // 
            this.bill_sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bill_sum.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bill_sum.Location = new System.Drawing.Point(4, -99);
            this.bill_sum.Name = "bill_sum";
            this.bill_sum.ReadOnly = true;
            this.bill_sum.Size = new System.Drawing.Size(129, 27);
            this.bill_sum.TabIndex = 50;
            this.bill_sum.Text = "0";
            this.bill_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bill_sum.TextChanged += new System.EventHandler(this.first_total_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(57, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 19);
            this.label1.TabIndex = 22;
            this.label1.Text = "الاجمالى";
            // 
            // total
            // 
            this.total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.total.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.total.Location = new System.Drawing.Point(3, 29);
            this.total.Name = "total";
            this.total.ReadOnly = true;
            this.total.Size = new System.Drawing.Size(129, 27);
            this.total.TabIndex = 0;
            this.total.Text = "0";
            this.total.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.total.TextChanged += new System.EventHandler(this.total_TextChanged);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label24.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(65, -70);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 38);
            this.label24.TabIndex = 53;
            this.label24.Text = "خدمة ديلفرى";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // items_count
            // 
            this.items_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.items_count.AutoSize = true;
            this.items_count.BackColor = System.Drawing.Color.Transparent;
            this.items_count.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.items_count.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.items_count.Location = new System.Drawing.Point(866, 504);
            this.items_count.Name = "items_count";
            this.items_count.Size = new System.Drawing.Size(16, 16);
            this.items_count.TabIndex = 119;
            this.items_count.Text = "0";
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(903, 504);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(82, 16);
            this.label27.TabIndex = 118;
            this.label27.Text = "عدد الاصناف";
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(106, 57);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 13);
            this.label16.TabIndex = 116;
            this.label16.Text = "مخزن";
            // 
            // check_notes_label
            // 
            this.check_notes_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.check_notes_label.AutoSize = true;
            this.check_notes_label.BackColor = System.Drawing.Color.Transparent;
            this.check_notes_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.check_notes_label.Location = new System.Drawing.Point(98, 308);
            this.check_notes_label.Name = "check_notes_label";
            this.check_notes_label.Size = new System.Drawing.Size(48, 13);
            this.check_notes_label.TabIndex = 122;
            this.check_notes_label.Text = "ملاحظات";
            // 
            // price_mode_label
            // 
            this.price_mode_label.BackColor = System.Drawing.Color.Transparent;
            this.price_mode_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.price_mode_label.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.price_mode_label.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.price_mode_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.price_mode_label.Location = new System.Drawing.Point(7, 11);
            this.price_mode_label.Name = "price_mode_label";
            this.price_mode_label.Size = new System.Drawing.Size(139, 25);
            this.price_mode_label.TabIndex = 128;
            this.price_mode_label.Text = "نمط السعر";
            this.price_mode_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.price_mode_label.Click += new System.EventHandler(this.price_mode_label_Click);
            // 
            // check_note
            // 
            this.check_note.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.check_note.Location = new System.Drawing.Point(3, 330);
            this.check_note.MaxLength = 798;
            this.check_note.Multiline = true;
            this.check_note.Name = "check_note";
            this.check_note.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_note.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.check_note.Size = new System.Drawing.Size(143, 107);
            this.check_note.TabIndex = 121;
            this.check_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label44
            // 
            this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label44.Location = new System.Drawing.Point(575, 540);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(72, 13);
            this.label44.TabIndex = 112;
            this.label44.Text = "حفظ الفاتورة";
            // 
            // label45
            // 
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label45.Location = new System.Drawing.Point(555, 540);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(20, 13);
            this.label45.TabIndex = 111;
            this.label45.Text = "F4";
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label46.Location = new System.Drawing.Point(462, 540);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(92, 13);
            this.label46.TabIndex = 110;
            this.label46.Text = "حفظ بدون طباعة";
            // 
            // label47
            // 
            this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label47.Location = new System.Drawing.Point(439, 540);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(20, 13);
            this.label47.TabIndex = 109;
            this.label47.Text = "F3";
            // 
            // Panel_delivery
            // 
            this.Panel_delivery.BackColor = System.Drawing.Color.Transparent;
            this.Panel_delivery.Controls.Add(this.label39);
            this.Panel_delivery.Controls.Add(this.address_);
            this.Panel_delivery.Controls.Add(this.cust_notes);
            this.Panel_delivery.Controls.Add(this.delivery_paid);
            this.Panel_delivery.Controls.Add(this.label56);
            this.Panel_delivery.Controls.Add(this.label57);
            this.Panel_delivery.Controls.Add(this.label58);
            this.Panel_delivery.Controls.Add(this.mark);
            this.Panel_delivery.Controls.Add(this.flat_no);
            this.Panel_delivery.Controls.Add(this.label42);
            this.Panel_delivery.Controls.Add(this.floor_no);
            this.Panel_delivery.Controls.Add(this.label22);
            this.Panel_delivery.Controls.Add(this.build_no);
            this.Panel_delivery.Controls.Add(this.address_code);
            this.Panel_delivery.Controls.Add(this.tel3);
            this.Panel_delivery.Controls.Add(this.label21);
            this.Panel_delivery.Controls.Add(this.areacode);
            this.Panel_delivery.Controls.Add(this.areaname);
            this.Panel_delivery.Controls.Add(this.label11);
            this.Panel_delivery.Controls.Add(this.sav);
            this.Panel_delivery.Controls.Add(this.label20);
            this.Panel_delivery.Controls.Add(this.label38);
            this.Panel_delivery.Controls.Add(this.tel2);
            this.Panel_delivery.Controls.Add(this.label18);
            this.Panel_delivery.Controls.Add(this.label15);
            this.Panel_delivery.Controls.Add(this.custcode);
            this.Panel_delivery.Controls.Add(this.SelectCustomer);
            this.Panel_delivery.Controls.Add(this.label9);
            this.Panel_delivery.Controls.Add(this.tel1);
            this.Panel_delivery.Controls.Add(this.BsaveDelivery);
            this.Panel_delivery.Controls.Add(this.label10);
            this.Panel_delivery.Controls.Add(this.custname);
            this.Panel_delivery.Controls.Add(this.label13);
            this.Panel_delivery.Controls.Add(this.label12);
            this.Panel_delivery.Controls.Add(this.label43);
            this.Panel_delivery.Location = new System.Drawing.Point(6, 11);
            this.Panel_delivery.Name = "Panel_delivery";
            this.Panel_delivery.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Panel_delivery.Size = new System.Drawing.Size(169, 502);
            this.Panel_delivery.TabIndex = 36;
            this.Panel_delivery.Visible = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(118, 136);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(48, 13);
            this.label39.TabIndex = 90;
            this.label39.Text = "ملاحظات";
            // 
            // address_
            // 
            this.address_.Location = new System.Drawing.Point(3, 232);
            this.address_.Multiline = true;
            this.address_.Name = "address_";
            this.address_.ReadOnly = true;
            this.address_.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.address_.Size = new System.Drawing.Size(165, 35);
            this.address_.TabIndex = 89;
            this.address_.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cust_notes
            // 
            this.cust_notes.Location = new System.Drawing.Point(2, 149);
            this.cust_notes.Multiline = true;
            this.cust_notes.Name = "cust_notes";
            this.cust_notes.ReadOnly = true;
            this.cust_notes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cust_notes.Size = new System.Drawing.Size(166, 34);
            this.cust_notes.TabIndex = 91;
            this.cust_notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // delivery_paid
            // 
            this.delivery_paid.AutoSize = true;
            this.delivery_paid.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.delivery_paid.Location = new System.Drawing.Point(24, 368);
            this.delivery_paid.Name = "delivery_paid";
            this.delivery_paid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.delivery_paid.Size = new System.Drawing.Size(114, 21);
            this.delivery_paid.TabIndex = 86;
            this.delivery_paid.Text = "الاوردر مدفوع";
            this.delivery_paid.UseVisualStyleBackColor = true;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label56.Location = new System.Drawing.Point(47, 461);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(84, 14);
            this.label56.TabIndex = 85;
            this.label56.Text = "تعديل البيانات";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label57.Location = new System.Drawing.Point(22, 461);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(29, 14);
            this.label57.TabIndex = 84;
            this.label57.Text = "F11";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label58.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label58.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label58.ForeColor = System.Drawing.Color.White;
            this.label58.Location = new System.Drawing.Point(36, 480);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(88, 16);
            this.label58.TabIndex = 83;
            this.label58.Text = "افــراغ الخانات";
            this.label58.Click += new System.EventHandler(this.label58_Click);
            // 
            // mark
            // 
            this.mark.Location = new System.Drawing.Point(3, 347);
            this.mark.Name = "mark";
            this.mark.ReadOnly = true;
            this.mark.Size = new System.Drawing.Size(163, 20);
            this.mark.TabIndex = 80;
            this.mark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mark.TextChanged += new System.EventHandler(this.mark_TextChanged);
            // 
            // flat_no
            // 
            this.flat_no.Location = new System.Drawing.Point(6, 311);
            this.flat_no.Name = "flat_no";
            this.flat_no.ReadOnly = true;
            this.flat_no.Size = new System.Drawing.Size(104, 20);
            this.flat_no.TabIndex = 78;
            this.flat_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(120, 293);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(21, 13);
            this.label42.TabIndex = 77;
            this.label42.Text = "دور";
            // 
            // floor_no
            // 
            this.floor_no.Location = new System.Drawing.Point(6, 290);
            this.floor_no.Name = "floor_no";
            this.floor_no.ReadOnly = true;
            this.floor_no.Size = new System.Drawing.Size(104, 20);
            this.floor_no.TabIndex = 76;
            this.floor_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(110, 271);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 13);
            this.label22.TabIndex = 74;
            this.label22.Text = "رقم المبنى";
            // 
            // build_no
            // 
            this.build_no.Location = new System.Drawing.Point(6, 268);
            this.build_no.Name = "build_no";
            this.build_no.ReadOnly = true;
            this.build_no.Size = new System.Drawing.Size(104, 20);
            this.build_no.TabIndex = 73;
            this.build_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // address_code
            // 
            this.address_code.Location = new System.Drawing.Point(31, 187);
            this.address_code.Name = "address_code";
            this.address_code.ReadOnly = true;
            this.address_code.Size = new System.Drawing.Size(21, 20);
            this.address_code.TabIndex = 72;
            this.address_code.TabStop = false;
            this.address_code.Text = "Auto";
            this.address_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.address_code.Visible = false;
            // 
            // tel3
            // 
            this.tel3.Location = new System.Drawing.Point(3, 116);
            this.tel3.Name = "tel3";
            this.tel3.ReadOnly = true;
            this.tel3.Size = new System.Drawing.Size(112, 20);
            this.tel3.TabIndex = 69;
            this.tel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(120, 120);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(45, 13);
            this.label21.TabIndex = 70;
            this.label21.Text = "تليفون 3";
            // 
            // areacode
            // 
            this.areacode.FormattingEnabled = true;
            this.areacode.Location = new System.Drawing.Point(5, 182);
            this.areacode.Name = "areacode";
            this.areacode.Size = new System.Drawing.Size(19, 21);
            this.areacode.TabIndex = 67;
            this.areacode.Visible = false;
            this.areacode.SelectedIndexChanged += new System.EventHandler(this.areacode_SelectedIndexChanged);
            // 
            // areaname
            // 
            this.areaname.Enabled = false;
            this.areaname.FormattingEnabled = true;
            this.areaname.Location = new System.Drawing.Point(4, 197);
            this.areaname.Name = "areaname";
            this.areaname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.areaname.Size = new System.Drawing.Size(165, 21);
            this.areaname.TabIndex = 66;
            this.areaname.SelectedIndexChanged += new System.EventHandler(this.areaname_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(120, 183);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.TabIndex = 68;
            this.label11.Text = "المنطقة";
            // 
            // sav
            // 
            this.sav.AutoSize = true;
            this.sav.BackColor = System.Drawing.Color.Transparent;
            this.sav.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.sav.Location = new System.Drawing.Point(25, 426);
            this.sav.Name = "sav";
            this.sav.Size = new System.Drawing.Size(21, 14);
            this.sav.TabIndex = 60;
            this.sav.Text = "F8";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(25, 443);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(21, 14);
            this.label20.TabIndex = 61;
            this.label20.Text = "F9";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label38.Location = new System.Drawing.Point(47, 428);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(93, 14);
            this.label38.TabIndex = 65;
            this.label38.Text = "بحث عن عميل ";
            // 
            // tel2
            // 
            this.tel2.Location = new System.Drawing.Point(3, 92);
            this.tel2.Name = "tel2";
            this.tel2.ReadOnly = true;
            this.tel2.Size = new System.Drawing.Size(112, 20);
            this.tel2.TabIndex = 3;
            this.tel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(52, 444);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(69, 14);
            this.label18.TabIndex = 62;
            this.label18.Text = "عميل جديد";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(120, 97);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 13);
            this.label15.TabIndex = 16;
            this.label15.Text = "تليفون 2";
            // 
            // custcode
            // 
            this.custcode.Location = new System.Drawing.Point(7, 46);
            this.custcode.Name = "custcode";
            this.custcode.ReadOnly = true;
            this.custcode.Size = new System.Drawing.Size(23, 20);
            this.custcode.TabIndex = 17;
            this.custcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.custcode.Visible = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(115, 315);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(50, 13);
            this.label43.TabIndex = 79;
            this.label43.Text = "شقة رقم";
            // 
            // finish_delivery
            // 
            this.finish_delivery.BackColor = System.Drawing.Color.Gold;
            this.finish_delivery.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.finish_delivery.Location = new System.Drawing.Point(6, 161);
            this.finish_delivery.Name = "finish_delivery";
            this.finish_delivery.Size = new System.Drawing.Size(170, 36);
            this.finish_delivery.TabIndex = 81;
            this.finish_delivery.Text = "تحصيل ديلفرى";
            this.finish_delivery.UseVisualStyleBackColor = false;
            this.finish_delivery.Click += new System.EventHandler(this.finish_delivery_Click);
            // 
            // followdelivery
            // 
            this.followdelivery.BackColor = System.Drawing.Color.Gold;
            this.followdelivery.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.followdelivery.Location = new System.Drawing.Point(6, 77);
            this.followdelivery.Name = "followdelivery";
            this.followdelivery.Size = new System.Drawing.Size(170, 36);
            this.followdelivery.TabIndex = 10;
            this.followdelivery.Text = "متابعة ديلفرى";
            this.followdelivery.UseVisualStyleBackColor = false;
            this.followdelivery.Click += new System.EventHandler(this.followdelivery_Click);
            // 
            // saveedited
            // 
            this.saveedited.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveedited.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.saveedited.Location = new System.Drawing.Point(7, 520);
            this.saveedited.Name = "saveedited";
            this.saveedited.Size = new System.Drawing.Size(170, 36);
            this.saveedited.TabIndex = 0;
            this.saveedited.Text = "حـفـظ";
            this.saveedited.UseVisualStyleBackColor = true;
            this.saveedited.Visible = false;
            this.saveedited.Click += new System.EventHandler(this.saveedited_Click);
            // 
            // Bdelivery
            // 
            this.Bdelivery.Appearance = System.Windows.Forms.Appearance.Button;
            this.Bdelivery.BackColor = System.Drawing.Color.Transparent;
            this.Bdelivery.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Bdelivery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bdelivery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Bdelivery.Location = new System.Drawing.Point(7, 18);
            this.Bdelivery.Name = "Bdelivery";
            this.Bdelivery.Size = new System.Drawing.Size(169, 25);
            this.Bdelivery.TabIndex = 37;
            this.Bdelivery.Text = "ديـلـفــرى";
            this.Bdelivery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Bdelivery.UseVisualStyleBackColor = false;
            this.Bdelivery.CheckedChanged += new System.EventHandler(this.Bdelivery_CheckedChanged);
            // 
            // last_checkNo
            // 
            this.last_checkNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.last_checkNo.AutoSize = true;
            this.last_checkNo.BackColor = System.Drawing.Color.Transparent;
            this.last_checkNo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.last_checkNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.last_checkNo.Location = new System.Drawing.Point(974, 543);
            this.last_checkNo.Name = "last_checkNo";
            this.last_checkNo.Size = new System.Drawing.Size(42, 13);
            this.last_checkNo.TabIndex = 130;
            this.last_checkNo.Text = "00000";
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(1050, 543);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(117, 13);
            this.label25.TabIndex = 129;
            this.label25.Text = "أخر شيك تمت طباعته";
            // 
            // totuchMarketCashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1185, 562);
            this.Controls.Add(this.Panel_delivery);
            this.Controls.Add(this.saveedited);
            this.Controls.Add(this.last_checkNo);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.Bdelivery);
            this.Controls.Add(this.finish_delivery);
            this.Controls.Add(this.followdelivery);
            this.Controls.Add(this.mainfarme);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.label47);
            this.KeyPreview = true;
            this.Name = "totuchMarketCashScreen";
            this.Text = "شــاشــة الـكـاشــيـر";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.main_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ar_casheirform_KeyDown);
            this.Resize += new System.EventHandler(this.totuchMarketCashScreen_Resize);
            this.mainfarme.ResumeLayout(false);
            this.mainfarme.PerformLayout();
            this.newFrame.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.itemsGroupFrame.ResumeLayout(false);
            this.accounts.ResumeLayout(false);
            this.accounts.PerformLayout();
            this.Panel_delivery.ResumeLayout(false);
            this.Panel_delivery.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox mainfarme;
        private System.Windows.Forms.Button saveedited;
        private System.Windows.Forms.Button Btakeway;
        private System.Windows.Forms.TextBox custname;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button BsaveDelivery;
        private System.Windows.Forms.Button SelectCustomer;
        private System.Windows.Forms.Panel Panel_delivery;
        private System.Windows.Forms.CheckBox Bdelivery;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox custcode;
        private System.Windows.Forms.Button followdelivery;
        private System.Windows.Forms.TextBox tel2;
        private System.Windows.Forms.Panel accounts;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label sav;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox areacode;
        private System.Windows.Forms.ComboBox areaname;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tel3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox address_code;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox build_no;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox floor_no;
        private System.Windows.Forms.TextBox flat_no;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox mark;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox servicecost;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox bill_sum;
        private System.Windows.Forms.Button finish_delivery;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label check_notes_label;
        private System.Windows.Forms.TextBox check_note;
        private System.Windows.Forms.Label price_mode_label;
        private System.Windows.Forms.Label last_checkNo;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox delivery_paid;
        private System.Windows.Forms.Label items_count;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Button BHostingOrder;
        private System.Windows.Forms.TextBox address_;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox cust_notes;
        private System.Windows.Forms.Label Total_Label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox total;
        private System.Windows.Forms.Panel newFrame;
        private System.Windows.Forms.FlowLayoutPanel item_units;
        private System.Windows.Forms.FlowLayoutPanel departss;
        private System.Windows.Forms.GroupBox itemsGroupFrame;
        private System.Windows.Forms.FlowLayoutPanel groups;
        private System.Windows.Forms.FlowLayoutPanel items;
        private System.Windows.Forms.DataGridView Bill_Items_GV;
        private System.Windows.Forms.Button del_btn;
        private System.Windows.Forms.Button mince_btn;
        private System.Windows.Forms.Button add_btn;
        private System.Windows.Forms.ComboBox stock;
        private System.Windows.Forms.ComboBox stockid;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemcode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn discount_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn sum_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAT_Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAT_Value_Col;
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Total_VAT;
    }
}
