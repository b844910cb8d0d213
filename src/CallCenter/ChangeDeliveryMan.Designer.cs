namespace Sales_Stocks.CallCenter
{
    partial class ChangeDeliveryMan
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.BsendDelivery = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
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
            this.label37 = new System.Windows.Forms.Label();
            this.deliveryid = new System.Windows.Forms.ComboBox();
            this.deliveryName = new System.Windows.Forms.ComboBox();
            this.title = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel_total_account.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // BsendDelivery
            // 
            this.BsendDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BsendDelivery.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.BsendDelivery.Location = new System.Drawing.Point(16, 169);
            this.BsendDelivery.Name = "BsendDelivery";
            this.BsendDelivery.Size = new System.Drawing.Size(181, 57);
            this.BsendDelivery.TabIndex = 153;
            this.BsendDelivery.Text = "ارسال للتوصيل";
            this.BsendDelivery.UseVisualStyleBackColor = true;
            this.BsendDelivery.Click += new System.EventHandler(this.BsaveDelivery_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(791, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 90;
            this.label4.Text = "رقم الاوردر";
            // 
            // order_no
            // 
            this.order_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.order_no.Location = new System.Drawing.Point(645, 64);
            this.order_no.Name = "order_no";
            this.order_no.ReadOnly = true;
            this.order_no.Size = new System.Drawing.Size(140, 20);
            this.order_no.TabIndex = 89;
            this.order_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel_total_account
            // 
            this.panel_total_account.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.panel_total_account.Location = new System.Drawing.Point(661, 168);
            this.panel_total_account.Name = "panel_total_account";
            this.panel_total_account.Size = new System.Drawing.Size(185, 163);
            this.panel_total_account.TabIndex = 154;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(120, 7);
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
            this.servicecost.Location = new System.Drawing.Point(6, 30);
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
            this.adds.Location = new System.Drawing.Point(6, 105);
            this.adds.Name = "adds";
            this.adds.ReadOnly = true;
            this.adds.Size = new System.Drawing.Size(92, 20);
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
            this.substracted.Location = new System.Drawing.Point(6, 79);
            this.substracted.Name = "substracted";
            this.substracted.ReadOnly = true;
            this.substracted.Size = new System.Drawing.Size(92, 20);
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
            this.end_sum.Size = new System.Drawing.Size(91, 20);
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
            this.bill_sum.Location = new System.Drawing.Point(6, 56);
            this.bill_sum.Name = "bill_sum";
            this.bill_sum.ReadOnly = true;
            this.bill_sum.Size = new System.Drawing.Size(94, 20);
            this.bill_sum.TabIndex = 0;
            this.bill_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(791, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 156;
            this.label1.Text = "كود العميل";
            // 
            // custcode
            // 
            this.custcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.custcode.Location = new System.Drawing.Point(645, 90);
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
            this.label2.Location = new System.Drawing.Point(791, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 158;
            this.label2.Text = "كود العنوان";
            // 
            // addresscode
            // 
            this.addresscode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addresscode.Location = new System.Drawing.Point(645, 116);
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
            this.label3.Location = new System.Drawing.Point(791, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 160;
            this.label3.Text = "اسم العميل";
            // 
            // cust
            // 
            this.cust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cust.Location = new System.Drawing.Point(645, 142);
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
            this.Bill_Items_GV.Location = new System.Drawing.Point(211, 66);
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.RowTemplate.Height = 50;
            this.Bill_Items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new System.Drawing.Size(428, 266);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle1;
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 45;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.unit_col.DefaultCellStyle = dataGridViewCellStyle2;
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 50;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.price_col.DefaultCellStyle = dataGridViewCellStyle3;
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "0.00";
            this.sum_col.DefaultCellStyle = dataGridViewCellStyle4;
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
            dataGridViewCellStyle5.Format = "D";
            dataGridViewCellStyle5.NullValue = null;
            this.expiredate_col.DefaultCellStyle = dataGridViewCellStyle5;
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
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label37.Location = new System.Drawing.Point(95, 90);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(61, 13);
            this.label37.TabIndex = 164;
            this.label37.Text = "طيار ديلفرى";
            // 
            // deliveryid
            // 
            this.deliveryid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.deliveryid.FormattingEnabled = true;
            this.deliveryid.Location = new System.Drawing.Point(24, 118);
            this.deliveryid.Name = "deliveryid";
            this.deliveryid.Size = new System.Drawing.Size(10, 21);
            this.deliveryid.TabIndex = 163;
            this.deliveryid.Visible = false;
            this.deliveryid.SelectedIndexChanged += new System.EventHandler(this.deliveryid_SelectedIndexChanged);
            // 
            // deliveryName
            // 
            this.deliveryName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.deliveryName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.deliveryName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.deliveryName.Font = new System.Drawing.Font("Tahoma", 10F);
            this.deliveryName.FormattingEnabled = true;
            this.deliveryName.Location = new System.Drawing.Point(24, 116);
            this.deliveryName.Name = "deliveryName";
            this.deliveryName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.deliveryName.Size = new System.Drawing.Size(173, 24);
            this.deliveryName.TabIndex = 162;
            this.deliveryName.SelectedIndexChanged += new System.EventHandler(this.deliveryName_SelectedIndexChanged);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(318, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(235, 43);
            this.title.TabIndex = 44;
            this.title.Text = "تغير رجل التوصيل";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(16, 256);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(181, 57);
            this.button1.TabIndex = 165;
            this.button1.Text = "إلغاء";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ChangeDeliveryMan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(879, 344);
            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.deliveryid);
            this.Controls.Add(this.deliveryName);
            this.Controls.Add(this.Bill_Items_GV);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cust);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.addresscode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.custcode);
            this.Controls.Add(this.panel_total_account);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BsendDelivery);
            this.Controls.Add(this.order_no);
            this.Controls.Add(this.title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "ChangeDeliveryMan";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ReceivingCallCenterOrders_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReceivingCallCenterOrders_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReceivingCallCenterOrders_KeyDown);
            this.Resize += new System.EventHandler(this.ReceivingCallCenterOrders_Resize);
            this.panel_total_account.ResumeLayout(false);
            this.panel_total_account.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button BsendDelivery;
        private System.Windows.Forms.Label label4;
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
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox deliveryid;
        private System.Windows.Forms.ComboBox deliveryName;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Button button1;
    }
}
