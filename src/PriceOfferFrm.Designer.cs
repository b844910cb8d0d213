namespace Sales_Stocks
{
    partial class PriceOfferFrm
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
            this.head = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.offerno = new System.Windows.Forms.TextBox();
            this.load_btn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.custname = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.clientname = new System.Windows.Forms.TextBox();
            this.edate = new System.Windows.Forms.DateTimePicker();
            this.cash_pay = new System.Windows.Forms.RadioButton();
            this.credit_pay = new System.Windows.Forms.RadioButton();
            this.mndob_label = new System.Windows.Forms.Label();
            this.mndobname = new System.Windows.Forms.ComboBox();
            this.mndobid = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.searchitems = new System.Windows.Forms.TextBox();
            this.itemslist = new System.Windows.Forms.ComboBox();
            this.unitname = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.quantity = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.price = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.discount = new System.Windows.Forms.TextBox();
            this.add_item = new System.Windows.Forms.Button();
            this.Bill_Items_GV = new System.Windows.Forms.DataGridView();
            this.compoundid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netprice_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.delete_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.foot = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.items_total = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.substracted = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.added = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.billsum = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.print_mode = new System.Windows.Forms.ComboBox();
            this.save = new System.Windows.Forms.Button();
            this.new_btn = new System.Windows.Forms.Button();
            this.delete_btn = new System.Windows.Forms.Button();
            this.clos = new System.Windows.Forms.Button();
            this.last_saved = new System.Windows.Forms.Label();
            this.head.SuspendLayout();
            this.foot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // head
            // 
            this.head.Controls.Add(this.label1);
            this.head.Controls.Add(this.offerno);
            this.head.Controls.Add(this.load_btn);
            this.head.Controls.Add(this.label2);
            this.head.Controls.Add(this.custname);
            this.head.Controls.Add(this.label3);
            this.head.Controls.Add(this.clientname);
            this.head.Controls.Add(this.edate);
            this.head.Controls.Add(this.cash_pay);
            this.head.Controls.Add(this.credit_pay);
            this.head.Controls.Add(this.mndob_label);
            this.head.Controls.Add(this.mndobname);
            this.head.Controls.Add(this.mndobid);
            this.head.Controls.Add(this.label4);
            this.head.Controls.Add(this.notes);
            this.head.Controls.Add(this.label5);
            this.head.Controls.Add(this.searchitems);
            this.head.Controls.Add(this.itemslist);
            this.head.Controls.Add(this.unitname);
            this.head.Controls.Add(this.label6);
            this.head.Controls.Add(this.quantity);
            this.head.Controls.Add(this.label7);
            this.head.Controls.Add(this.price);
            this.head.Controls.Add(this.label8);
            this.head.Controls.Add(this.discount);
            this.head.Controls.Add(this.add_item);
            this.head.BackColor = System.Drawing.Color.Transparent;
            this.head.Location = new System.Drawing.Point(10, 8);
            this.head.Size = new System.Drawing.Size(980, 110);
            this.head.Name = "head";
            // 
            // label1
            // 
            this.label1.AutoSize = false;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(880, 10);
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "رقم العرض";
            this.label1.Name = "label1";
            // 
            // offerno
            // 
            this.offerno.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.offerno.Location = new System.Drawing.Point(790, 7);
            this.offerno.Size = new System.Drawing.Size(80, 24);
            this.offerno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.offerno.Name = "offerno";
            // 
            // load_btn
            // 
            this.load_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.load_btn.Location = new System.Drawing.Point(700, 5);
            this.load_btn.Size = new System.Drawing.Size(80, 30);
            this.load_btn.Text = "تحميل";
            this.load_btn.UseVisualStyleBackColor = true;
            this.load_btn.Name = "load_btn";
            this.load_btn.Click += new System.EventHandler(this.load_btn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = false;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(620, 10);
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "العميل";
            this.label2.Name = "label2";
            // 
            // custname
            // 
            this.custname.Font = new System.Drawing.Font("Tahoma", 10F);
            this.custname.FormattingEnabled = true;
            this.custname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.custname.Location = new System.Drawing.Point(400, 7);
            this.custname.Size = new System.Drawing.Size(210, 24);
            this.custname.Name = "custname";
            this.custname.SelectedIndexChanged += new System.EventHandler(this.custname_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = false;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(340, 10);
            this.label3.Size = new System.Drawing.Size(50, 20);
            this.label3.Text = "الاسم";
            this.label3.Name = "label3";
            // 
            // clientname
            // 
            this.clientname.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clientname.Location = new System.Drawing.Point(130, 7);
            this.clientname.Size = new System.Drawing.Size(200, 24);
            this.clientname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.clientname.Name = "clientname";
            // 
            // edate
            // 
            this.edate.Font = new System.Drawing.Font("Tahoma", 10F);
            this.edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edate.Location = new System.Drawing.Point(10, 7);
            this.edate.Size = new System.Drawing.Size(110, 24);
            this.edate.RightToLeftLayout = true;
            this.edate.Name = "edate";
            // 
            // cash_pay
            // 
            this.cash_pay.BackColor = System.Drawing.Color.Transparent;
            this.cash_pay.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cash_pay.Location = new System.Drawing.Point(880, 42);
            this.cash_pay.Size = new System.Drawing.Size(90, 24);
            this.cash_pay.Text = "نقدى";
            this.cash_pay.UseVisualStyleBackColor = false;
            this.cash_pay.Name = "cash_pay";
            // 
            // credit_pay
            // 
            this.credit_pay.BackColor = System.Drawing.Color.Transparent;
            this.credit_pay.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.credit_pay.Location = new System.Drawing.Point(790, 42);
            this.credit_pay.Size = new System.Drawing.Size(90, 24);
            this.credit_pay.Text = "آجل";
            this.credit_pay.UseVisualStyleBackColor = false;
            this.credit_pay.Name = "credit_pay";
            // 
            // mndob_label
            // 
            this.mndob_label.AutoSize = false;
            this.mndob_label.BackColor = System.Drawing.Color.Transparent;
            this.mndob_label.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.mndob_label.Location = new System.Drawing.Point(700, 45);
            this.mndob_label.Size = new System.Drawing.Size(80, 20);
            this.mndob_label.Text = "المندوب";
            this.mndob_label.Name = "mndob_label";
            // 
            // mndobname
            // 
            this.mndobname.Font = new System.Drawing.Font("Tahoma", 10F);
            this.mndobname.FormattingEnabled = true;
            this.mndobname.Location = new System.Drawing.Point(520, 42);
            this.mndobname.Size = new System.Drawing.Size(170, 24);
            this.mndobname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mndobname.Name = "mndobname";
            this.mndobname.SelectedIndexChanged += new System.EventHandler(this.mndobname_SelectedIndexChanged);
            // 
            // mndobid
            // 
            this.mndobid.Font = new System.Drawing.Font("Tahoma", 10F);
            this.mndobid.FormattingEnabled = true;
            this.mndobid.Location = new System.Drawing.Point(520, 42);
            this.mndobid.Size = new System.Drawing.Size(50, 24);
            this.mndobid.Visible = false;
            this.mndobid.Name = "mndobid";
            this.mndobid.SelectedIndexChanged += new System.EventHandler(this.mndobid_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = false;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(430, 45);
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.Text = "ملاحظات";
            this.label4.Name = "label4";
            // 
            // notes
            // 
            this.notes.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.notes.Location = new System.Drawing.Point(10, 42);
            this.notes.Size = new System.Drawing.Size(410, 24);
            this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.notes.Name = "notes";
            // 
            // label5
            // 
            this.label5.AutoSize = false;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(930, 80);
            this.label5.Size = new System.Drawing.Size(45, 20);
            this.label5.Text = "بحث";
            this.label5.Name = "label5";
            // 
            // searchitems
            // 
            this.searchitems.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.searchitems.Location = new System.Drawing.Point(800, 77);
            this.searchitems.Size = new System.Drawing.Size(120, 24);
            this.searchitems.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.searchitems.Name = "searchitems";
            this.searchitems.TextChanged += new System.EventHandler(this.searchitems_TextChanged);
            // 
            // itemslist
            // 
            this.itemslist.Font = new System.Drawing.Font("Tahoma", 10F);
            this.itemslist.FormattingEnabled = true;
            this.itemslist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemslist.Location = new System.Drawing.Point(590, 77);
            this.itemslist.Size = new System.Drawing.Size(200, 24);
            this.itemslist.Name = "itemslist";
            this.itemslist.SelectedIndexChanged += new System.EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // unitname
            // 
            this.unitname.Font = new System.Drawing.Font("Tahoma", 10F);
            this.unitname.FormattingEnabled = true;
            this.unitname.Location = new System.Drawing.Point(480, 77);
            this.unitname.Size = new System.Drawing.Size(100, 24);
            this.unitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitname.Name = "unitname";
            this.unitname.SelectedIndexChanged += new System.EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = false;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(420, 80);
            this.label6.Size = new System.Drawing.Size(55, 20);
            this.label6.Text = "الكمية";
            this.label6.Name = "label6";
            // 
            // quantity
            // 
            this.quantity.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.quantity.Location = new System.Drawing.Point(350, 77);
            this.quantity.Size = new System.Drawing.Size(65, 24);
            this.quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.quantity.Name = "quantity";
            // 
            // label7
            // 
            this.label7.AutoSize = false;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(290, 80);
            this.label7.Size = new System.Drawing.Size(55, 20);
            this.label7.Text = "السعر";
            this.label7.Name = "label7";
            // 
            // price
            // 
            this.price.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.price.Location = new System.Drawing.Point(210, 77);
            this.price.Size = new System.Drawing.Size(75, 24);
            this.price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.price.Name = "price";
            // 
            // label8
            // 
            this.label8.AutoSize = false;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(150, 80);
            this.label8.Size = new System.Drawing.Size(55, 20);
            this.label8.Text = "خصم %";
            this.label8.Name = "label8";
            // 
            // discount
            // 
            this.discount.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.discount.Location = new System.Drawing.Point(95, 77);
            this.discount.Size = new System.Drawing.Size(50, 24);
            this.discount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.discount.Name = "discount";
            // 
            // add_item
            // 
            this.add_item.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.add_item.Location = new System.Drawing.Point(10, 75);
            this.add_item.Size = new System.Drawing.Size(80, 30);
            this.add_item.Text = "اضافة";
            this.add_item.UseVisualStyleBackColor = true;
            this.add_item.Name = "add_item";
            this.add_item.Click += new System.EventHandler(this.add_item_Click);
            // 
            // Bill_Items_GV
            // 
            this.Bill_Items_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.compoundid_col,
            this.itemname_col,
            this.unitid_col,
            this.unit_col,
            this.quantity_col,
            this.price_col,
            this.discount_col,
            this.netprice_col,
            this.total_col,
            this.delete_col});
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.AutoGenerateColumns = false;
            this.Bill_Items_GV.BackgroundColor = System.Drawing.Color.White;
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Location = new System.Drawing.Point(10, 125);
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RowHeadersVisible = false;
            this.Bill_Items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new System.Drawing.Size(980, 360);
            this.Bill_Items_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Bill_Items_GV_CellClick);
            // 
            // compoundid_col
            // 
            this.compoundid_col.HeaderText = "الكود";
            this.compoundid_col.Width = 70;
            this.compoundid_col.Name = "compoundid_col";
            // 
            // itemname_col
            // 
            this.itemname_col.HeaderText = "الصنف";
            this.itemname_col.Width = 250;
            this.itemname_col.Name = "itemname_col";
            // 
            // unitid_col
            // 
            this.unitid_col.HeaderText = "unitid";
            this.unitid_col.Width = 40;
            this.unitid_col.Visible = false;
            this.unitid_col.Name = "unitid_col";
            // 
            // unit_col
            // 
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Width = 100;
            this.unit_col.Name = "unit_col";
            // 
            // quantity_col
            // 
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Width = 80;
            this.quantity_col.Name = "quantity_col";
            // 
            // price_col
            // 
            this.price_col.HeaderText = "السعر";
            this.price_col.Width = 90;
            this.price_col.Name = "price_col";
            // 
            // discount_col
            // 
            this.discount_col.HeaderText = "خصم %";
            this.discount_col.Width = 70;
            this.discount_col.Name = "discount_col";
            // 
            // netprice_col
            // 
            this.netprice_col.HeaderText = "الصافى";
            this.netprice_col.Width = 90;
            this.netprice_col.Name = "netprice_col";
            // 
            // total_col
            // 
            this.total_col.HeaderText = "الاجمالى";
            this.total_col.Width = 100;
            this.total_col.Name = "total_col";
            // 
            // delete_col
            // 
            this.delete_col.HeaderText = "حذف";
            this.delete_col.Width = 60;
            this.delete_col.Name = "delete_col";
            // 
            // foot
            // 
            this.foot.Controls.Add(this.label9);
            this.foot.Controls.Add(this.items_total);
            this.foot.Controls.Add(this.label10);
            this.foot.Controls.Add(this.substracted);
            this.foot.Controls.Add(this.label11);
            this.foot.Controls.Add(this.added);
            this.foot.Controls.Add(this.label12);
            this.foot.Controls.Add(this.billsum);
            this.foot.Controls.Add(this.label13);
            this.foot.Controls.Add(this.print_mode);
            this.foot.Controls.Add(this.save);
            this.foot.Controls.Add(this.new_btn);
            this.foot.Controls.Add(this.delete_btn);
            this.foot.Controls.Add(this.clos);
            this.foot.Controls.Add(this.last_saved);
            this.foot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.foot.BackColor = System.Drawing.Color.Transparent;
            this.foot.Location = new System.Drawing.Point(10, 490);
            this.foot.Size = new System.Drawing.Size(980, 100);
            this.foot.Name = "foot";
            // 
            // label9
            // 
            this.label9.AutoSize = false;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(860, 8);
            this.label9.Size = new System.Drawing.Size(110, 20);
            this.label9.Text = "اجمالى الاصناف";
            this.label9.Name = "label9";
            // 
            // items_total
            // 
            this.items_total.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.items_total.Location = new System.Drawing.Point(750, 5);
            this.items_total.Size = new System.Drawing.Size(100, 24);
            this.items_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.items_total.ReadOnly = true;
            this.items_total.TabStop = false;
            this.items_total.Name = "items_total";
            // 
            // label10
            // 
            this.label10.AutoSize = false;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(690, 8);
            this.label10.Size = new System.Drawing.Size(50, 20);
            this.label10.Text = "خصم";
            this.label10.Name = "label10";
            // 
            // substracted
            // 
            this.substracted.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.substracted.Location = new System.Drawing.Point(600, 5);
            this.substracted.Size = new System.Drawing.Size(80, 24);
            this.substracted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.substracted.Name = "substracted";
            this.substracted.TextChanged += new System.EventHandler(this.accs_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = false;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(540, 8);
            this.label11.Size = new System.Drawing.Size(50, 20);
            this.label11.Text = "اضافة";
            this.label11.Name = "label11";
            // 
            // added
            // 
            this.added.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.added.Location = new System.Drawing.Point(450, 5);
            this.added.Size = new System.Drawing.Size(80, 24);
            this.added.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.added.Name = "added";
            this.added.TextChanged += new System.EventHandler(this.accs_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = false;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(380, 8);
            this.label12.Size = new System.Drawing.Size(60, 20);
            this.label12.Text = "الصافى";
            this.label12.Name = "label12";
            // 
            // billsum
            // 
            this.billsum.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.billsum.Location = new System.Drawing.Point(250, 5);
            this.billsum.Size = new System.Drawing.Size(120, 24);
            this.billsum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.billsum.ReadOnly = true;
            this.billsum.TabStop = false;
            this.billsum.Name = "billsum";
            // 
            // label13
            // 
            this.label13.AutoSize = false;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(870, 55);
            this.label13.Size = new System.Drawing.Size(100, 20);
            this.label13.Text = "الطباعة";
            this.label13.Name = "label13";
            // 
            // print_mode
            // 
            this.print_mode.Font = new System.Drawing.Font("Tahoma", 10F);
            this.print_mode.FormattingEnabled = true;
            this.print_mode.Location = new System.Drawing.Point(720, 52);
            this.print_mode.Size = new System.Drawing.Size(140, 24);
            this.print_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.print_mode.Name = "print_mode";
            // 
            // save
            // 
            this.save.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(560, 48);
            this.save.Size = new System.Drawing.Size(140, 36);
            this.save.Text = "حفظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Name = "save";
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // new_btn
            // 
            this.new_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.new_btn.Location = new System.Drawing.Point(410, 48);
            this.new_btn.Size = new System.Drawing.Size(140, 36);
            this.new_btn.Text = "جديد";
            this.new_btn.UseVisualStyleBackColor = true;
            this.new_btn.Name = "new_btn";
            this.new_btn.Click += new System.EventHandler(this.new_btn_Click);
            // 
            // delete_btn
            // 
            this.delete_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.delete_btn.Location = new System.Drawing.Point(260, 48);
            this.delete_btn.Size = new System.Drawing.Size(140, 36);
            this.delete_btn.Text = "حذف";
            this.delete_btn.UseVisualStyleBackColor = true;
            this.delete_btn.Name = "delete_btn";
            this.delete_btn.Click += new System.EventHandler(this.delete_btn_Click);
            // 
            // clos
            // 
            this.clos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(110, 48);
            this.clos.Size = new System.Drawing.Size(140, 36);
            this.clos.Text = "اغلاق";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Name = "clos";
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // last_saved
            // 
            this.last_saved.AutoSize = false;
            this.last_saved.BackColor = System.Drawing.Color.Transparent;
            this.last_saved.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.last_saved.Location = new System.Drawing.Point(10, 8);
            this.last_saved.Size = new System.Drawing.Size(230, 20);
            this.last_saved.Text = "";
            this.last_saved.Name = "last_saved";
            // 
            // PriceOfferFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "PriceOfferFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "عرض سعر";
            this.Load += new System.EventHandler(this.PriceOfferFrm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.PriceOfferFrm_Paint);
            this.Resize += new System.EventHandler(this.PriceOfferFrm_Resize);
            this.Controls.Add(this.head);
            this.Controls.Add(this.Bill_Items_GV);
            this.Controls.Add(this.foot);
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.head.ResumeLayout(false);
            this.head.PerformLayout();
            this.foot.ResumeLayout(false);
            this.foot.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel head;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox offerno;
        private System.Windows.Forms.Button load_btn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox custname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox clientname;
        private System.Windows.Forms.DateTimePicker edate;
        private System.Windows.Forms.RadioButton cash_pay;
        private System.Windows.Forms.RadioButton credit_pay;
        private System.Windows.Forms.Label mndob_label;
        private System.Windows.Forms.ComboBox mndobname;
        private System.Windows.Forms.ComboBox mndobid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox notes;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox searchitems;
        private System.Windows.Forms.ComboBox itemslist;
        private System.Windows.Forms.ComboBox unitname;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox quantity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox price;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox discount;
        private System.Windows.Forms.Button add_item;
        private System.Windows.Forms.DataGridView Bill_Items_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn compoundid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn discount_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn netprice_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn total_col;
        private System.Windows.Forms.DataGridViewButtonColumn delete_col;
        private System.Windows.Forms.Panel foot;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox items_total;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox substracted;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox added;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox billsum;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox print_mode;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Button new_btn;
        private System.Windows.Forms.Button delete_btn;
        private System.Windows.Forms.Button clos;
        private System.Windows.Forms.Label last_saved;
    }
}
