// Designer part of Saleing (the sale bill screen: cash and customer bills). The original designer file was lost;
// this one was rebuilt from the controls Saleing*.cs declares and reads, laid out like purchasing.Designer.cs.
// Not here on purpose: Dispose (Saleing.SearchAndGroups.cs), and expire_label.Click, which editions() attaches for serial items.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    partial class Saleing
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.billno_txt = new TextBox();
            this.label16 = new Label();
            this.bill_date = new DateTimePicker();
            this.label14 = new Label();
            this.serach_custs = new TextBox();
            this.custname = new ComboBox();
            this.label11 = new Label();
            this.add_cust = new Button();
            this.clientName = new TextBox();
            this.label39 = new Label();
            this.pay_method = new ComboBox();
            this.pay_method_label = new Label();
            this.woth_date = new DateTimePicker();
            this.title = new Label();
            this.change_type = new Label();
            this.price_mode_label = new Label();
            this.loadFromPriceOffer = new Button();
            this.bill_order_NoTxt = new TextBox();
            this.label62 = new Label();
            this.NotDelivered = new CheckBox();
            this.viewLastBill = new CheckBox();
            this.priceAsLastBill = new CheckBox();
            this.barcodeDirectEnter = new CheckBox();
            this.stock = new ComboBox();
            this.stockid = new ComboBox();
            this.stock_label = new Label();
            this.bankname = new ComboBox();
            this.bankid = new ComboBox();
            this.label61 = new Label();
            this.mndob = new ComboBox();
            this.mndobid = new ComboBox();
            this.mndob_label = new Label();
            this.print_paper = new ComboBox();
            this.label28 = new Label();
            this.search_panel = new Panel();
            this.searchitems = new TextBox();
            this.label21 = new Label();
            this.barcode = new TextBox();
            this.barcode_label = new Label();
            this.classing_panel = new Panel();
            this.sdepart = new ComboBox();
            this.sdepartid = new ComboBox();
            this.label18 = new Label();
            this.sgroup = new ComboBox();
            this.sgroupid = new ComboBox();
            this.label19 = new Label();
            this.panel_items = new Panel();
            this.savecompontent = new Button();
            this.expiredate = new ComboBox();
            this.expirecodeC = new ComboBox();
            this.expire_label = new Label();
            this.itempaneloutexpire = new Panel();
            this.item_panel = new Panel();
            this.label12 = new Label();
            this.itemslist = new ComboBox();
            this.label10 = new Label();
            this.quantitytxt = new TextBox();
            this.unit_label = new Label();
            this.unitname = new ComboBox();
            this.unitid = new ComboBox();
            this.label2 = new Label();
            this.price = new TextBox();
            this.label4 = new Label();
            this.item_discount_prcnt = new TextBox();
            this.label5 = new Label();
            this.label60 = new Label();
            this.netprice_txt = new TextBox();
            this.label3 = new Label();
            this.sum = new TextBox();
            this.ItemNotepanel = new Panel();
            this.label59 = new Label();
            this.ItemNotelabel = new Label();
            this.itemCostPanel = new Panel();
            this.label58 = new Label();
            this.last_purchase_price = new Label();
            this.dun_lastpurchase = new Label();
            this.label57 = new Label();
            this.show_netprice = new Label();
            this.ItemSockPanel = new Panel();
            this.label56 = new Label();
            this.IsQ = new Label();
            this.IsU = new Label();
            this.lastPrice_panel = new Panel();
            this.label30 = new Label();
            this.label31 = new Label();
            this.lq = new Label();
            this.lunit = new Label();
            this.lprice = new Label();
            this.ldisprcnt = new Label();
            this.lnet = new Label();
            this.Bill_Items_GV = new DataGridView();
            this.label15 = new Label();
            this.items_count = new Label();
            this.earn_txt = new Label();
            this.items_count_label = new Label();
            this.panel_total_account = new Panel();
            this.label6 = new Label();
            this.bill_sum = new TextBox();
            this.label9 = new Label();
            this.substracted = new TextBox();
            this.bill_discountprcnt = new TextBox();
            this.label13 = new Label();
            this.label36 = new Label();
            this.adds = new TextBox();
            this.bill_add_prcnt = new TextBox();
            this.label1 = new Label();
            this.label63 = new Label();
            this.Total_VAT = new TextBox();
            this.label8 = new Label();
            this.end_sum = new TextBox();
            this.apply_discount = new Button();
            this.save = new Button();
            this.label17 = new Label();
            this.notes = new TextBox();
            this.keyspanel = new Panel();
            this.label51 = new Label();
            this.label50 = new Label();
            this.label49 = new Label();
            this.label48 = new Label();
            this.label47 = new Label();
            this.label46 = new Label();
            this.label45 = new Label();
            this.label44 = new Label();
            this.barcode1 = new Label();
            this.barcode2 = new Label();
            this.label53 = new Label();
            this.label52 = new Label();
            this.label43 = new Label();
            this.label42 = new Label();
            this.label20 = new Label();
            this.label7 = new Label();
            this.label22 = new Label();
            this.label23 = new Label();
            this.f11_label = new Label();
            this.f11txt_label = new Label();
            this.label41 = new Label();
            this.label40 = new Label();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.panel1 = new Panel();
            this.comboBox1 = new ComboBox();
            this.comboBox2 = new ComboBox();
            this.comboBox3 = new ComboBox();
            this.comboBox4 = new ComboBox();
            this.comboBox5 = new ComboBox();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox5 = new TextBox();
            this.textBox6 = new TextBox();
            this.button1 = new Button();
            this.label24 = new Label();
            this.label25 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label29 = new Label();
            this.label32 = new Label();
            this.label33 = new Label();
            this.label34 = new Label();
            this.label35 = new Label();
            this.label37 = new Label();
            this.label38 = new Label();
            this.label54 = new Label();
            this.label55 = new Label();
            this.itemcode_col = new DataGridViewTextBoxColumn();
            this.unitid_col = new DataGridViewTextBoxColumn();
            this.item_col = new DataGridViewTextBoxColumn();
            this.quantity_col = new DataGridViewTextBoxColumn();
            this.unit_col = new DataGridViewTextBoxColumn();
            this.price_col = new DataGridViewTextBoxColumn();
            this.discount_col = new DataGridViewTextBoxColumn();
            this.sum_col = new DataGridViewTextBoxColumn();
            this.VAT_Col = new DataGridViewTextBoxColumn();
            this.VAT_Value_Col = new DataGridViewTextBoxColumn();
            this.stock_col = new DataGridViewTextBoxColumn();
            this.netprice = new DataGridViewTextBoxColumn();
            this.stockid_col = new DataGridViewTextBoxColumn();
            this.expiredate_col = new DataGridViewTextBoxColumn();
            this.expirecode_col = new DataGridViewTextBoxColumn();
            this.expiring_col = new DataGridViewCheckBoxColumn();
            this.newly_added = new DataGridViewCheckBoxColumn();
            this.unitnetprice = new DataGridViewTextBoxColumn();
            this.compoundid_col = new DataGridViewTextBoxColumn();
            this.edit_col = new DataGridViewButtonColumn();
            this.del = new DataGridViewButtonColumn();
            this.toolTip1 = new ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.search_panel.SuspendLayout();
            this.classing_panel.SuspendLayout();
            this.panel_items.SuspendLayout();
            this.itempaneloutexpire.SuspendLayout();
            this.item_panel.SuspendLayout();
            this.ItemNotepanel.SuspendLayout();
            this.itemCostPanel.SuspendLayout();
            this.ItemSockPanel.SuspendLayout();
            this.lastPrice_panel.SuspendLayout();
            this.panel_total_account.SuspendLayout();
            this.keyspanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // billno_txt
            this.billno_txt.ReadOnly = true;
            this.billno_txt.TabStop = false;
            this.billno_txt.TextAlign = HorizontalAlignment.Center;
            this.billno_txt.Location = new Point(35, 12);
            this.billno_txt.Name = "billno_txt";
            this.billno_txt.Size = new Size(245, 20);
            this.billno_txt.TabIndex = 0;
            // label16
            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Transparent;
            this.label16.Location = new Point(291, 15);
            this.label16.Name = "label16";
            this.label16.Text = "رقم الفاتورة";
            // bill_date
            this.bill_date.RightToLeft = RightToLeft.Yes;
            this.bill_date.RightToLeftLayout = true;
            this.bill_date.Location = new Point(35, 38);
            this.bill_date.Name = "bill_date";
            this.bill_date.Size = new Size(245, 20);
            this.bill_date.TabIndex = 1;
            // label14
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Location = new Point(291, 41);
            this.label14.Name = "label14";
            this.label14.Text = "تاريخ الفاتورة";
            // serach_custs
            this.serach_custs.ForeColor = Color.Gray;
            this.serach_custs.TextAlign = HorizontalAlignment.Center;
            this.serach_custs.Location = new Point(35, 64);
            this.serach_custs.Name = "serach_custs";
            this.serach_custs.Size = new Size(245, 20);
            this.serach_custs.Text = "ابحث فى العملاء من هنا";
            this.serach_custs.TabIndex = 2;
            this.serach_custs.TextChanged += new EventHandler(this.serach_custs_TextChanged);
            this.serach_custs.Enter += new EventHandler(this.serach_custs_Enter);
            // custname
            this.custname.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.custname.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.custname.FormattingEnabled = true;
            this.custname.RightToLeft = RightToLeft.Yes;
            this.custname.Location = new Point(35, 88);
            this.custname.Name = "custname";
            this.custname.Size = new Size(245, 21);
            this.custname.TabIndex = 3;
            this.custname.SelectedIndexChanged += new EventHandler(this.custname_SelectedIndexChanged);
            // label11
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Location = new Point(291, 91);
            this.label11.Name = "label11";
            this.label11.Text = "الـعـمـيـل";
            // add_cust
            this.add_cust.FlatStyle = FlatStyle.Flat;
            this.add_cust.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.add_cust.UseVisualStyleBackColor = true;
            this.add_cust.Location = new Point(2, 88);
            this.add_cust.Name = "add_cust";
            this.add_cust.Size = new Size(27, 23);
            this.add_cust.Text = "...";
            this.add_cust.TabIndex = 4;
            this.add_cust.Click += new EventHandler(this.add_cust_Click);
            // clientName
            this.clientName.TextAlign = HorizontalAlignment.Center;
            this.clientName.Location = new Point(35, 114);
            this.clientName.Name = "clientName";
            this.clientName.Size = new Size(245, 20);
            this.clientName.TabIndex = 5;
            // label39
            this.label39.AutoSize = true;
            this.label39.BackColor = Color.Transparent;
            this.label39.Location = new Point(291, 117);
            this.label39.Name = "label39";
            this.label39.Text = "اسم العميل";
            // pay_method
            this.pay_method.DropDownStyle = ComboBoxStyle.DropDownList;
            this.pay_method.FormattingEnabled = true;
            this.pay_method.RightToLeft = RightToLeft.Yes;
            this.pay_method.Items.AddRange(new object[] { "نقدى", "آجل", "آجل مع سداد دفعة" });
            this.pay_method.Location = new Point(160, 140);
            this.pay_method.Name = "pay_method";
            this.pay_method.Size = new Size(120, 21);
            this.pay_method.TabIndex = 6;
            this.pay_method.SelectedIndexChanged += new EventHandler(this.pay_method_SelectedIndexChanged);
            // pay_method_label
            this.pay_method_label.AutoSize = true;
            this.pay_method_label.BackColor = Color.Transparent;
            this.pay_method_label.Location = new Point(291, 143);
            this.pay_method_label.Name = "pay_method_label";
            this.pay_method_label.Text = "طريقة الدفع";
            // woth_date
            this.woth_date.Format = DateTimePickerFormat.Short;
            this.woth_date.RightToLeft = RightToLeft.Yes;
            this.woth_date.RightToLeftLayout = true;
            this.woth_date.Location = new Point(35, 140);
            this.woth_date.Name = "woth_date";
            this.woth_date.Size = new Size(120, 20);
            this.woth_date.TabIndex = 7;
            this.woth_date.ValueChanged += new EventHandler(this.woth_date_ValueChanged);
            // title
            this.title.AutoSize = true;
            this.title.BackColor = Color.Transparent;
            this.title.Font = new Font("Arial", 27F, FontStyle.Bold);
            this.title.ForeColor = Color.FromArgb(0, 0, 192);
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            this.title.Location = new Point(440, 8);
            this.title.Name = "title";
            this.title.Size = new Size(300, 43);
            this.title.Text = "فاتورة مبيعات";
            // change_type
            this.change_type.AutoSize = true;
            this.change_type.BackColor = Color.Transparent;
            this.change_type.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.change_type.BorderStyle = BorderStyle.Fixed3D;
            this.change_type.Cursor = Cursors.Hand;
            this.change_type.ForeColor = Color.Maroon;
            this.change_type.Location = new Point(540, 62);
            this.change_type.Name = "change_type";
            this.change_type.Text = "تغيير نوع الفاتورة (نقدى / عملاء)";
            this.change_type.Click += new EventHandler(this.change_type_Click);
            // price_mode_label
            this.price_mode_label.AutoSize = true;
            this.price_mode_label.BackColor = Color.Transparent;
            this.price_mode_label.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.price_mode_label.ForeColor = Color.DarkGreen;
            this.price_mode_label.Location = new Point(740, 88);
            this.price_mode_label.Name = "price_mode_label";
            this.price_mode_label.Text = "نمط السعر";
            // loadFromPriceOffer
            this.loadFromPriceOffer.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.loadFromPriceOffer.UseVisualStyleBackColor = true;
            this.loadFromPriceOffer.Visible = false;
            this.loadFromPriceOffer.Location = new Point(390, 84);
            this.loadFromPriceOffer.Name = "loadFromPriceOffer";
            this.loadFromPriceOffer.Size = new Size(130, 25);
            this.loadFromPriceOffer.Text = "تحميل عرض سعر";
            this.loadFromPriceOffer.TabIndex = 8;
            this.loadFromPriceOffer.Click += new EventHandler(this.loadFromPriceOffer_Click);
            // bill_order_NoTxt
            this.bill_order_NoTxt.MaxLength = 9;
            this.bill_order_NoTxt.TextAlign = HorizontalAlignment.Center;
            this.bill_order_NoTxt.Location = new Point(560, 88);
            this.bill_order_NoTxt.Name = "bill_order_NoTxt";
            this.bill_order_NoTxt.Size = new Size(110, 20);
            this.bill_order_NoTxt.TabIndex = 9;
            this.bill_order_NoTxt.KeyPress += new KeyPressEventHandler(this.bill_order_NoTxt_KeyPress);
            // label62
            this.label62.AutoSize = true;
            this.label62.BackColor = Color.Transparent;
            this.label62.Location = new Point(675, 91);
            this.label62.Name = "label62";
            this.label62.Text = "رقم الأمر";
            this.label62.Click += new EventHandler(this.label62_Click);
            // NotDelivered
            this.NotDelivered.AutoSize = true;
            this.NotDelivered.BackColor = Color.Transparent;
            this.NotDelivered.RightToLeft = RightToLeft.Yes;
            this.NotDelivered.UseVisualStyleBackColor = false;
            this.NotDelivered.Location = new Point(390, 116);
            this.NotDelivered.Name = "NotDelivered";
            this.NotDelivered.Size = new Size(110, 17);
            this.NotDelivered.Text = "لم يتم التسليم";
            this.NotDelivered.TabIndex = 10;
            // viewLastBill
            this.viewLastBill.AutoSize = true;
            this.viewLastBill.BackColor = Color.Transparent;
            this.viewLastBill.RightToLeft = RightToLeft.Yes;
            this.viewLastBill.Checked = true;
            this.viewLastBill.CheckState = CheckState.Checked;
            this.viewLastBill.UseVisualStyleBackColor = false;
            this.viewLastBill.Location = new Point(390, 142);
            this.viewLastBill.Name = "viewLastBill";
            this.viewLastBill.Size = new Size(120, 17);
            this.viewLastBill.Text = "عرض أخر فاتورة";
            this.viewLastBill.TabIndex = 11;
            this.viewLastBill.CheckedChanged += new EventHandler(this.viewLastBill_CheckedChanged);
            // priceAsLastBill
            this.priceAsLastBill.AutoSize = true;
            this.priceAsLastBill.BackColor = Color.Transparent;
            this.priceAsLastBill.RightToLeft = RightToLeft.Yes;
            this.priceAsLastBill.UseVisualStyleBackColor = false;
            this.priceAsLastBill.Location = new Point(520, 142);
            this.priceAsLastBill.Name = "priceAsLastBill";
            this.priceAsLastBill.Size = new Size(130, 17);
            this.priceAsLastBill.Text = "السعر كأخر فاتورة";
            this.priceAsLastBill.TabIndex = 12;
            this.priceAsLastBill.CheckedChanged += new EventHandler(this.priceAsLastBill_CheckedChanged);
            // barcodeDirectEnter
            this.barcodeDirectEnter.AutoSize = true;
            this.barcodeDirectEnter.BackColor = Color.Transparent;
            this.barcodeDirectEnter.RightToLeft = RightToLeft.Yes;
            this.barcodeDirectEnter.UseVisualStyleBackColor = false;
            this.barcodeDirectEnter.Location = new Point(660, 142);
            this.barcodeDirectEnter.Name = "barcodeDirectEnter";
            this.barcodeDirectEnter.Size = new Size(140, 17);
            this.barcodeDirectEnter.Text = "اضافة مباشرة بالباركود";
            this.barcodeDirectEnter.TabIndex = 13;
            // stock
            this.stock.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.stock.DropDownStyle = ComboBoxStyle.DropDownList;
            this.stock.FormattingEnabled = true;
            this.stock.RightToLeft = RightToLeft.Yes;
            this.stock.Location = new Point(896, 12);
            this.stock.Name = "stock";
            this.stock.Size = new Size(206, 21);
            this.stock.TabIndex = 14;
            this.stock.SelectedIndexChanged += new EventHandler(this.stock_SelectedIndexChanged);
            // stockid
            this.stockid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.stockid.FormattingEnabled = true;
            this.stockid.Visible = false;
            this.stockid.Location = new Point(884, 12);
            this.stockid.Name = "stockid";
            this.stockid.Size = new Size(10, 21);
            this.stockid.TabIndex = 15;
            this.stockid.SelectedIndexChanged += new EventHandler(this.stockid_SelectedIndexChanged);
            // stock_label
            this.stock_label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.stock_label.AutoSize = true;
            this.stock_label.BackColor = Color.Transparent;
            this.stock_label.Location = new Point(1113, 15);
            this.stock_label.Name = "stock_label";
            this.stock_label.Text = "المخزن";
            // bankname
            this.bankname.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bankname.DropDownStyle = ComboBoxStyle.DropDownList;
            this.bankname.FormattingEnabled = true;
            this.bankname.RightToLeft = RightToLeft.Yes;
            this.bankname.Location = new Point(896, 38);
            this.bankname.Name = "bankname";
            this.bankname.Size = new Size(206, 21);
            this.bankname.TabIndex = 16;
            this.bankname.SelectedIndexChanged += new EventHandler(this.bankname_SelectedIndexChanged);
            // bankid
            this.bankid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bankid.FormattingEnabled = true;
            this.bankid.Visible = false;
            this.bankid.Location = new Point(884, 38);
            this.bankid.Name = "bankid";
            this.bankid.Size = new Size(10, 21);
            this.bankid.TabIndex = 17;
            this.bankid.SelectedIndexChanged += new EventHandler(this.bankid_SelectedIndexChanged);
            // label61
            this.label61.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label61.AutoSize = true;
            this.label61.BackColor = Color.Transparent;
            this.label61.Location = new Point(1113, 41);
            this.label61.Name = "label61";
            this.label61.Text = "الخزينة";
            // mndob
            this.mndob.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mndob.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mndob.FormattingEnabled = true;
            this.mndob.RightToLeft = RightToLeft.Yes;
            this.mndob.Location = new Point(896, 64);
            this.mndob.Name = "mndob";
            this.mndob.Size = new Size(206, 21);
            this.mndob.TabIndex = 18;
            this.mndob.SelectedIndexChanged += new EventHandler(this.mndob_SelectedIndexChanged);
            // mndobid
            this.mndobid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mndobid.FormattingEnabled = true;
            this.mndobid.Visible = false;
            this.mndobid.Location = new Point(884, 64);
            this.mndobid.Name = "mndobid";
            this.mndobid.Size = new Size(10, 21);
            this.mndobid.TabIndex = 19;
            this.mndobid.SelectedIndexChanged += new EventHandler(this.mndobid_SelectedIndexChanged);
            // mndob_label
            this.mndob_label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mndob_label.AutoSize = true;
            this.mndob_label.BackColor = Color.Transparent;
            this.mndob_label.Location = new Point(1113, 67);
            this.mndob_label.Name = "mndob_label";
            this.mndob_label.Text = "المندوب";
            // print_paper
            this.print_paper.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.print_paper.DropDownStyle = ComboBoxStyle.DropDownList;
            this.print_paper.FormattingEnabled = true;
            this.print_paper.RightToLeft = RightToLeft.Yes;
            this.print_paper.Location = new Point(896, 90);
            this.print_paper.Name = "print_paper";
            this.print_paper.Size = new Size(206, 21);
            this.print_paper.TabIndex = 20;
            // label28
            this.label28.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label28.AutoSize = true;
            this.label28.BackColor = Color.Transparent;
            this.label28.Location = new Point(1105, 93);
            this.label28.Name = "label28";
            this.label28.Text = "ورق الطباعة";
            // search_panel
            this.search_panel.Controls.Add(this.barcode_label);
            this.search_panel.Controls.Add(this.barcode);
            this.search_panel.Controls.Add(this.label21);
            this.search_panel.Controls.Add(this.searchitems);
            this.search_panel.BackColor = Color.Transparent;
            this.search_panel.Location = new Point(909, 112);
            this.search_panel.Name = "search_panel";
            this.search_panel.Size = new Size(234, 54);
            // searchitems
            this.searchitems.ForeColor = Color.Gray;
            this.searchitems.TextAlign = HorizontalAlignment.Center;
            this.searchitems.Location = new Point(10, 31);
            this.searchitems.Name = "searchitems";
            this.searchitems.Size = new Size(174, 20);
            this.searchitems.Text = "ابحث فى الاصناف من هنا";
            this.searchitems.TabIndex = 0;
            this.searchitems.TextChanged += new EventHandler(this.searchitems_TextChanged);
            this.searchitems.Enter += new EventHandler(this.searchitems_Enter);
            // label21
            this.label21.AutoSize = true;
            this.label21.BackColor = Color.Transparent;
            this.label21.Location = new Point(194, 34);
            this.label21.Name = "label21";
            this.label21.Text = "بـحـث";
            // barcode
            this.barcode.TextAlign = HorizontalAlignment.Center;
            this.barcode.Location = new Point(10, 6);
            this.barcode.Name = "barcode";
            this.barcode.Size = new Size(174, 20);
            this.barcode.TabIndex = 1;
            this.barcode.KeyPress += new KeyPressEventHandler(this.barcode_KeyPress);
            this.barcode.TextChanged += new EventHandler(this.barcode_TextChanged);
            // barcode_label
            this.barcode_label.AutoSize = true;
            this.barcode_label.BackColor = Color.Transparent;
            this.barcode_label.Location = new Point(194, 9);
            this.barcode_label.Name = "barcode_label";
            this.barcode_label.Text = "باركود";
            // classing_panel
            this.classing_panel.Controls.Add(this.label19);
            this.classing_panel.Controls.Add(this.sgroupid);
            this.classing_panel.Controls.Add(this.sgroup);
            this.classing_panel.Controls.Add(this.label18);
            this.classing_panel.Controls.Add(this.sdepartid);
            this.classing_panel.Controls.Add(this.sdepart);
            this.classing_panel.BackColor = Color.Transparent;
            this.classing_panel.Visible = false;
            this.classing_panel.Location = new Point(908, 112);
            this.classing_panel.Name = "classing_panel";
            this.classing_panel.Size = new Size(235, 54);
            // sdepart
            this.sdepart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sdepart.FormattingEnabled = true;
            this.sdepart.RightToLeft = RightToLeft.Yes;
            this.sdepart.Location = new Point(4, 3);
            this.sdepart.Name = "sdepart";
            this.sdepart.Size = new Size(173, 21);
            this.sdepart.TabIndex = 0;
            this.sdepart.SelectedIndexChanged += new EventHandler(this.sdepart_SelectedIndexChanged);
            // sdepartid
            this.sdepartid.FormattingEnabled = true;
            this.sdepartid.Visible = false;
            this.sdepartid.Location = new Point(9, 3);
            this.sdepartid.Name = "sdepartid";
            this.sdepartid.Size = new Size(10, 21);
            this.sdepartid.TabIndex = 1;
            this.sdepartid.SelectedIndexChanged += new EventHandler(this.sdepartid_SelectedIndexChanged);
            // label18
            this.label18.AutoSize = true;
            this.label18.BackColor = Color.Transparent;
            this.label18.Location = new Point(183, 6);
            this.label18.Name = "label18";
            this.label18.Text = "الـقـسـم";
            // sgroup
            this.sgroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sgroup.FormattingEnabled = true;
            this.sgroup.RightToLeft = RightToLeft.Yes;
            this.sgroup.Location = new Point(4, 30);
            this.sgroup.Name = "sgroup";
            this.sgroup.Size = new Size(174, 21);
            this.sgroup.TabIndex = 2;
            this.sgroup.SelectedIndexChanged += new EventHandler(this.sgroup_SelectedIndexChanged);
            // sgroupid
            this.sgroupid.FormattingEnabled = true;
            this.sgroupid.Visible = false;
            this.sgroupid.Location = new Point(9, 30);
            this.sgroupid.Name = "sgroupid";
            this.sgroupid.Size = new Size(10, 21);
            this.sgroupid.TabIndex = 3;
            this.sgroupid.SelectedIndexChanged += new EventHandler(this.sgroupid_SelectedIndexChanged);
            // label19
            this.label19.AutoSize = true;
            this.label19.BackColor = Color.Transparent;
            this.label19.Location = new Point(180, 33);
            this.label19.Name = "label19";
            this.label19.Text = "المجموعة";
            // panel_items
            this.panel_items.Controls.Add(this.lastPrice_panel);
            this.panel_items.Controls.Add(this.itempaneloutexpire);
            this.panel_items.Controls.Add(this.expire_label);
            this.panel_items.Controls.Add(this.expirecodeC);
            this.panel_items.Controls.Add(this.expiredate);
            this.panel_items.Controls.Add(this.savecompontent);
            this.panel_items.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel_items.BackColor = Color.Transparent;
            this.panel_items.BorderStyle = BorderStyle.Fixed3D;
            this.panel_items.Location = new Point(31, 168);
            this.panel_items.Name = "panel_items";
            this.panel_items.Size = new Size(1112, 83);
            // savecompontent
            this.savecompontent.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.savecompontent.UseVisualStyleBackColor = true;
            this.savecompontent.Location = new Point(-1, 3);
            this.savecompontent.Name = "savecompontent";
            this.savecompontent.Size = new Size(45, 25);
            this.savecompontent.Text = "<<<";
            this.savecompontent.TabIndex = 0;
            this.savecompontent.Click += new EventHandler(this.savecompontent_Click);
            // expiredate
            this.expiredate.FormattingEnabled = true;
            this.expiredate.RightToLeft = RightToLeft.Yes;
            this.expiredate.Location = new Point(45, 5);
            this.expiredate.Name = "expiredate";
            this.expiredate.Size = new Size(100, 21);
            this.expiredate.TabIndex = 1;
            this.expiredate.SelectedIndexChanged += new EventHandler(this.expiredate_SelectedIndexChanged);
            // expirecodeC
            this.expirecodeC.FormattingEnabled = true;
            this.expirecodeC.Visible = false;
            this.expirecodeC.Location = new Point(45, 30);
            this.expirecodeC.Name = "expirecodeC";
            this.expirecodeC.Size = new Size(10, 21);
            this.expirecodeC.TabIndex = 2;
            this.expirecodeC.SelectedIndexChanged += new EventHandler(this.expirecode_SelectedIndexChanged);
            // expire_label
            this.expire_label.AutoSize = true;
            this.expire_label.BackColor = Color.Transparent;
            this.expire_label.Location = new Point(146, 9);
            this.expire_label.Name = "expire_label";
            this.expire_label.Text = "تاريخ الانتهاء";
            // itempaneloutexpire
            this.itempaneloutexpire.Controls.Add(this.ItemSockPanel);
            this.itempaneloutexpire.Controls.Add(this.itemCostPanel);
            this.itempaneloutexpire.Controls.Add(this.ItemNotepanel);
            this.itempaneloutexpire.Controls.Add(this.sum);
            this.itempaneloutexpire.Controls.Add(this.label3);
            this.itempaneloutexpire.Controls.Add(this.netprice_txt);
            this.itempaneloutexpire.Controls.Add(this.label60);
            this.itempaneloutexpire.Controls.Add(this.label5);
            this.itempaneloutexpire.Controls.Add(this.item_discount_prcnt);
            this.itempaneloutexpire.Controls.Add(this.label4);
            this.itempaneloutexpire.Controls.Add(this.price);
            this.itempaneloutexpire.Controls.Add(this.label2);
            this.itempaneloutexpire.Controls.Add(this.unitid);
            this.itempaneloutexpire.Controls.Add(this.unitname);
            this.itempaneloutexpire.Controls.Add(this.unit_label);
            this.itempaneloutexpire.Controls.Add(this.item_panel);
            this.itempaneloutexpire.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.itempaneloutexpire.Location = new Point(203, -2);
            this.itempaneloutexpire.Name = "itempaneloutexpire";
            this.itempaneloutexpire.Size = new Size(902, 52);
            // item_panel
            this.item_panel.Controls.Add(this.quantitytxt);
            this.item_panel.Controls.Add(this.label10);
            this.item_panel.Controls.Add(this.itemslist);
            this.item_panel.Controls.Add(this.label12);
            this.item_panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.item_panel.Location = new Point(500, 2);
            this.item_panel.Name = "item_panel";
            this.item_panel.Size = new Size(399, 29);
            // label12
            this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Location = new Point(362, 8);
            this.label12.Name = "label12";
            this.label12.Text = "الصنف";
            // itemslist
            this.itemslist.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.itemslist.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.RightToLeft = RightToLeft.Yes;
            this.itemslist.Location = new Point(105, 4);
            this.itemslist.Name = "itemslist";
            this.itemslist.Size = new Size(250, 21);
            this.itemslist.TabIndex = 0;
            this.itemslist.SelectedIndexChanged += new EventHandler(this.itemslist_SelectedIndexChanged);
            this.itemslist.Enter += new EventHandler(this.itemslist_Enter);
            // label10
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Location = new Point(67, 9);
            this.label10.Name = "label10";
            this.label10.Text = "الكمية";
            // quantitytxt
            this.quantitytxt.TextAlign = HorizontalAlignment.Center;
            this.quantitytxt.Location = new Point(2, 5);
            this.quantitytxt.Name = "quantitytxt";
            this.quantitytxt.Size = new Size(64, 20);
            this.quantitytxt.TabIndex = 1;
            this.quantitytxt.TextChanged += new EventHandler(this.quantitytxt_TextChanged);
            this.quantitytxt.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            this.quantitytxt.KeyDown += new KeyEventHandler(this.quantitytxt_KeyDown);
            this.quantitytxt.Enter += new EventHandler(this.quantitytxt_Enter);
            // unit_label
            this.unit_label.AutoSize = true;
            this.unit_label.BackColor = Color.Transparent;
            this.unit_label.Location = new Point(462, 11);
            this.unit_label.Name = "unit_label";
            this.unit_label.Text = "الوحدة";
            // unitname
            this.unitname.DropDownStyle = ComboBoxStyle.DropDownList;
            this.unitname.FormattingEnabled = true;
            this.unitname.RightToLeft = RightToLeft.Yes;
            this.unitname.Location = new Point(378, 7);
            this.unitname.Name = "unitname";
            this.unitname.Size = new Size(82, 21);
            this.unitname.TabIndex = 0;
            this.unitname.SelectedIndexChanged += new EventHandler(this.unitname_SelectedIndexChanged);
            // unitid
            this.unitid.FormattingEnabled = true;
            this.unitid.RightToLeft = RightToLeft.Yes;
            this.unitid.Visible = false;
            this.unitid.Location = new Point(378, 30);
            this.unitid.Name = "unitid";
            this.unitid.Size = new Size(10, 21);
            this.unitid.TabIndex = 1;
            this.unitid.SelectedIndexChanged += new EventHandler(this.unitid_SelectedIndexChanged);
            // label2
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(345, 11);
            this.label2.Name = "label2";
            this.label2.Text = "السعر";
            // price
            this.price.TextAlign = HorizontalAlignment.Center;
            this.price.Location = new Point(288, 8);
            this.price.Name = "price";
            this.price.Size = new Size(55, 20);
            this.price.TabIndex = 2;
            this.price.TextChanged += new EventHandler(this.price_TextChanged);
            this.price.KeyPress += new KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // label4
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(258, 11);
            this.label4.Name = "label4";
            this.label4.Text = "خصم";
            // item_discount_prcnt
            this.item_discount_prcnt.MaxLength = 5;
            this.item_discount_prcnt.TextAlign = HorizontalAlignment.Center;
            this.item_discount_prcnt.Location = new Point(218, 8);
            this.item_discount_prcnt.Name = "item_discount_prcnt";
            this.item_discount_prcnt.Size = new Size(40, 20);
            this.item_discount_prcnt.TabIndex = 3;
            this.item_discount_prcnt.TextChanged += new EventHandler(this.discount_prcnt_TextChanged);
            this.item_discount_prcnt.KeyPress += new KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // label5
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label5.Location = new Point(202, 10);
            this.label5.Name = "label5";
            this.label5.Text = "%";
            // label60
            this.label60.AutoSize = true;
            this.label60.BackColor = Color.Transparent;
            this.label60.Location = new Point(166, 11);
            this.label60.Name = "label60";
            this.label60.Text = "الصافى";
            // netprice_txt
            this.netprice_txt.TextAlign = HorizontalAlignment.Center;
            this.netprice_txt.Location = new Point(112, 8);
            this.netprice_txt.Name = "netprice_txt";
            this.netprice_txt.Size = new Size(52, 20);
            this.netprice_txt.TabIndex = 4;
            this.netprice_txt.TextChanged += new EventHandler(this.netprice_txt_TextChanged);
            this.netprice_txt.KeyPress += new KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // label3
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(64, 11);
            this.label3.Name = "label3";
            this.label3.Text = "الاجمالى";
            // sum
            this.sum.TextAlign = HorizontalAlignment.Center;
            this.sum.Location = new Point(3, 8);
            this.sum.Name = "sum";
            this.sum.Size = new Size(60, 20);
            this.sum.TabIndex = 5;
            this.sum.TextChanged += new EventHandler(this.sum_TextChanged);
            this.sum.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // ItemNotepanel
            this.ItemNotepanel.Controls.Add(this.ItemNotelabel);
            this.ItemNotepanel.Controls.Add(this.label59);
            this.ItemNotepanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ItemNotepanel.BorderStyle = BorderStyle.FixedSingle;
            this.ItemNotepanel.Location = new Point(668, 31);
            this.ItemNotepanel.Name = "ItemNotepanel";
            this.ItemNotepanel.Size = new Size(231, 21);
            // label59
            this.label59.AutoSize = true;
            this.label59.BackColor = Color.Transparent;
            this.label59.Location = new Point(186, 3);
            this.label59.Name = "label59";
            this.label59.Text = "ملاحظة";
            // ItemNotelabel
            this.ItemNotelabel.AutoSize = true;
            this.ItemNotelabel.BackColor = Color.Transparent;
            this.ItemNotelabel.Location = new Point(3, 3);
            this.ItemNotelabel.Name = "ItemNotelabel";
            this.ItemNotelabel.Text = "--";
            // itemCostPanel
            this.itemCostPanel.Controls.Add(this.show_netprice);
            this.itemCostPanel.Controls.Add(this.label57);
            this.itemCostPanel.Controls.Add(this.dun_lastpurchase);
            this.itemCostPanel.Controls.Add(this.last_purchase_price);
            this.itemCostPanel.Controls.Add(this.label58);
            this.itemCostPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.itemCostPanel.BorderStyle = BorderStyle.FixedSingle;
            this.itemCostPanel.Visible = false;
            this.itemCostPanel.Location = new Point(213, 31);
            this.itemCostPanel.Name = "itemCostPanel";
            this.itemCostPanel.Size = new Size(449, 21);
            // label58
            this.label58.AutoSize = true;
            this.label58.BackColor = Color.Transparent;
            this.label58.Location = new Point(400, 3);
            this.label58.Name = "label58";
            this.label58.Text = "أخر شراء";
            // last_purchase_price
            this.last_purchase_price.AutoSize = true;
            this.last_purchase_price.BackColor = Color.Transparent;
            this.last_purchase_price.Location = new Point(320, 3);
            this.last_purchase_price.Name = "last_purchase_price";
            this.last_purchase_price.Text = "0.00";
            // dun_lastpurchase
            this.dun_lastpurchase.AutoSize = true;
            this.dun_lastpurchase.BackColor = Color.Transparent;
            this.dun_lastpurchase.Location = new Point(260, 3);
            this.dun_lastpurchase.Name = "dun_lastpurchase";
            this.dun_lastpurchase.Text = "--";
            // label57
            this.label57.AutoSize = true;
            this.label57.BackColor = Color.Transparent;
            this.label57.Location = new Point(110, 3);
            this.label57.Name = "label57";
            this.label57.Text = "متوسط سعر التكلفة";
            // show_netprice
            this.show_netprice.AutoSize = true;
            this.show_netprice.BackColor = Color.Transparent;
            this.show_netprice.Location = new Point(40, 3);
            this.show_netprice.Name = "show_netprice";
            this.show_netprice.Text = "0.00";
            // ItemSockPanel
            this.ItemSockPanel.Controls.Add(this.IsU);
            this.ItemSockPanel.Controls.Add(this.IsQ);
            this.ItemSockPanel.Controls.Add(this.label56);
            this.ItemSockPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ItemSockPanel.BorderStyle = BorderStyle.FixedSingle;
            this.ItemSockPanel.Location = new Point(3, 31);
            this.ItemSockPanel.Name = "ItemSockPanel";
            this.ItemSockPanel.Size = new Size(205, 21);
            // label56
            this.label56.AutoSize = true;
            this.label56.BackColor = Color.Transparent;
            this.label56.Location = new Point(160, 3);
            this.label56.Name = "label56";
            this.label56.Text = "المخزون";
            // IsQ
            this.IsQ.AutoSize = true;
            this.IsQ.BackColor = Color.Transparent;
            this.IsQ.Location = new Point(90, 3);
            this.IsQ.Name = "IsQ";
            this.IsQ.Text = "00";
            // IsU
            this.IsU.AutoSize = true;
            this.IsU.BackColor = Color.Transparent;
            this.IsU.Location = new Point(4, 3);
            this.IsU.Name = "IsU";
            this.IsU.Text = "--";
            // lastPrice_panel
            this.lastPrice_panel.Controls.Add(this.lnet);
            this.lastPrice_panel.Controls.Add(this.ldisprcnt);
            this.lastPrice_panel.Controls.Add(this.lprice);
            this.lastPrice_panel.Controls.Add(this.lunit);
            this.lastPrice_panel.Controls.Add(this.lq);
            this.lastPrice_panel.Controls.Add(this.label31);
            this.lastPrice_panel.Controls.Add(this.label30);
            this.lastPrice_panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lastPrice_panel.Location = new Point(203, 52);
            this.lastPrice_panel.Name = "lastPrice_panel";
            this.lastPrice_panel.Size = new Size(902, 24);
            // label30
            this.label30.AutoSize = true;
            this.label30.BackColor = Color.Transparent;
            this.label30.ForeColor = Color.Maroon;
            this.label30.Location = new Point(720, 5);
            this.label30.Name = "label30";
            this.label30.Text = "أخر فاتورة للعميل :";
            // label31
            this.label31.AutoSize = true;
            this.label31.BackColor = Color.Transparent;
            this.label31.Location = new Point(570, 5);
            this.label31.Name = "label31";
            this.label31.Text = "كمية :";
            // lq
            this.lq.AutoSize = true;
            this.lq.BackColor = Color.Transparent;
            this.lq.Location = new Point(505, 5);
            this.lq.Name = "lq";
            this.lq.Text = "";
            // lunit
            this.lunit.AutoSize = true;
            this.lunit.BackColor = Color.Transparent;
            this.lunit.Location = new Point(385, 5);
            this.lunit.Name = "lunit";
            this.lunit.Text = "";
            // lprice
            this.lprice.AutoSize = true;
            this.lprice.BackColor = Color.Transparent;
            this.lprice.Location = new Point(292, 5);
            this.lprice.Name = "lprice";
            this.lprice.Text = "";
            // ldisprcnt
            this.ldisprcnt.AutoSize = true;
            this.ldisprcnt.BackColor = Color.Transparent;
            this.ldisprcnt.Location = new Point(222, 5);
            this.ldisprcnt.Name = "ldisprcnt";
            this.ldisprcnt.Text = "";
            // lnet
            this.lnet.AutoSize = true;
            this.lnet.BackColor = Color.Transparent;
            this.lnet.Location = new Point(115, 5);
            this.lnet.Name = "lnet";
            this.lnet.Text = "";
            // Bill_Items_GV
            this.Bill_Items_GV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.BackgroundColor = Color.White;
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new DataGridViewColumn[] {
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
                this.netprice,
                this.stockid_col,
                this.expiredate_col,
                this.expirecode_col,
                this.expiring_col,
                this.newly_added,
                this.unitnetprice,
                this.compoundid_col,
                this.edit_col,
                this.del});
            this.Bill_Items_GV.MultiSelect = false;
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.TabStop = false;
            this.Bill_Items_GV.Location = new Point(35, 254);
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.Size = new Size(1118, 254);
            this.Bill_Items_GV.TabIndex = 21;
            this.Bill_Items_GV.CellClick += new DataGridViewCellEventHandler(this.purchasesGV_CellClick);
            this.Bill_Items_GV.CellContentClick += new DataGridViewCellEventHandler(this.Bill_Items_GV_CellContentClick);
            // label15
            this.label15.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.Cursor = Cursors.Hand;
            this.label15.Location = new Point(1089, 516);
            this.label15.Name = "label15";
            this.label15.Text = "عدد الاصناف";
            this.label15.Click += new EventHandler(this.label15_Click);
            // items_count
            this.items_count.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.items_count.AutoSize = true;
            this.items_count.BackColor = Color.Transparent;
            this.items_count.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.items_count.Location = new Point(1068, 516);
            this.items_count.Name = "items_count";
            this.items_count.Text = "0";
            // earn_txt
            this.earn_txt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.earn_txt.AutoSize = true;
            this.earn_txt.BackColor = Color.Transparent;
            this.earn_txt.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.earn_txt.Visible = false;
            this.earn_txt.Location = new Point(1068, 516);
            this.earn_txt.Name = "earn_txt";
            this.earn_txt.Text = "0";
            // items_count_label
            this.items_count_label.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.items_count_label.AutoSize = true;
            this.items_count_label.BackColor = Color.Transparent;
            this.items_count_label.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.items_count_label.Visible = false;
            this.items_count_label.Location = new Point(1068, 536);
            this.items_count_label.Name = "items_count_label";
            this.items_count_label.Text = "عدد القطع";
            // panel_total_account
            this.panel_total_account.Controls.Add(this.apply_discount);
            this.panel_total_account.Controls.Add(this.end_sum);
            this.panel_total_account.Controls.Add(this.label8);
            this.panel_total_account.Controls.Add(this.Total_VAT);
            this.panel_total_account.Controls.Add(this.label63);
            this.panel_total_account.Controls.Add(this.label1);
            this.panel_total_account.Controls.Add(this.bill_add_prcnt);
            this.panel_total_account.Controls.Add(this.adds);
            this.panel_total_account.Controls.Add(this.label36);
            this.panel_total_account.Controls.Add(this.label13);
            this.panel_total_account.Controls.Add(this.bill_discountprcnt);
            this.panel_total_account.Controls.Add(this.substracted);
            this.panel_total_account.Controls.Add(this.label9);
            this.panel_total_account.Controls.Add(this.bill_sum);
            this.panel_total_account.Controls.Add(this.label6);
            this.panel_total_account.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.panel_total_account.BackColor = Color.Transparent;
            this.panel_total_account.BorderStyle = BorderStyle.Fixed3D;
            this.panel_total_account.Location = new Point(160, 512);
            this.panel_total_account.Name = "panel_total_account";
            this.panel_total_account.Size = new Size(898, 33);
            // label6
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Location = new Point(851, 7);
            this.label6.Name = "label6";
            this.label6.Text = "الاجمالى";
            // bill_sum
            this.bill_sum.ReadOnly = true;
            this.bill_sum.TabStop = false;
            this.bill_sum.TextAlign = HorizontalAlignment.Center;
            this.bill_sum.Location = new Point(755, 3);
            this.bill_sum.Name = "bill_sum";
            this.bill_sum.Size = new Size(94, 20);
            this.bill_sum.TabIndex = 0;
            this.bill_sum.TextChanged += new EventHandler(this.bill_sum_TextChanged);
            // label9
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Location = new Point(719, 7);
            this.label9.Name = "label9";
            this.label9.Text = "خصم";
            // substracted
            this.substracted.TextAlign = HorizontalAlignment.Center;
            this.substracted.Location = new Point(634, 3);
            this.substracted.Name = "substracted";
            this.substracted.Size = new Size(80, 20);
            this.substracted.TabIndex = 1;
            this.substracted.TextChanged += new EventHandler(this.substracted_TextChanged);
            this.substracted.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            this.substracted.Leave += new EventHandler(this.substracted_Leave);
            // bill_discountprcnt
            this.bill_discountprcnt.TextAlign = HorizontalAlignment.Center;
            this.bill_discountprcnt.Location = new Point(583, 3);
            this.bill_discountprcnt.Name = "bill_discountprcnt";
            this.bill_discountprcnt.Size = new Size(50, 20);
            this.bill_discountprcnt.TabIndex = 2;
            this.bill_discountprcnt.TextChanged += new EventHandler(this.bill_discountprcnt_TextChanged);
            this.bill_discountprcnt.KeyPress += new KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // label13
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label13.Location = new Point(562, 6);
            this.label13.Name = "label13";
            this.label13.Text = "%";
            // label36
            this.label36.AutoSize = true;
            this.label36.BackColor = Color.Transparent;
            this.label36.Location = new Point(527, 7);
            this.label36.Name = "label36";
            this.label36.Text = "اضافة";
            // adds
            this.adds.TextAlign = HorizontalAlignment.Center;
            this.adds.Location = new Point(445, 3);
            this.adds.Name = "adds";
            this.adds.Size = new Size(80, 20);
            this.adds.TabIndex = 3;
            this.adds.TextChanged += new EventHandler(this.adds_TextChanged);
            this.adds.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // bill_add_prcnt
            this.bill_add_prcnt.TextAlign = HorizontalAlignment.Center;
            this.bill_add_prcnt.Location = new Point(393, 3);
            this.bill_add_prcnt.Name = "bill_add_prcnt";
            this.bill_add_prcnt.Size = new Size(50, 20);
            this.bill_add_prcnt.TabIndex = 4;
            this.bill_add_prcnt.TextChanged += new EventHandler(this.bill_add_prcnt_TextChanged);
            this.bill_add_prcnt.KeyPress += new KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label1.Location = new Point(372, 6);
            this.label1.Name = "label1";
            this.label1.Text = "%";
            // label63
            this.label63.TextAlign = ContentAlignment.MiddleCenter;
            this.label63.Location = new Point(304, 0);
            this.label63.Name = "label63";
            this.label63.Size = new Size(66, 28);
            this.label63.Text = "اجمالى القيمة المضافة";
            // Total_VAT
            this.Total_VAT.ReadOnly = true;
            this.Total_VAT.TabStop = false;
            this.Total_VAT.TextAlign = HorizontalAlignment.Center;
            this.Total_VAT.Location = new Point(222, 3);
            this.Total_VAT.Name = "Total_VAT";
            this.Total_VAT.Size = new Size(81, 20);
            this.Total_VAT.TabIndex = 5;
            this.Total_VAT.TextChanged += new EventHandler(this.Total_VAT_TextChanged);
            // label8
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Location = new Point(143, 7);
            this.label8.Name = "label8";
            this.label8.Text = "صافى الفاتورة";
            // end_sum
            this.end_sum.ReadOnly = true;
            this.end_sum.TabStop = false;
            this.end_sum.TextAlign = HorizontalAlignment.Center;
            this.end_sum.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.end_sum.Location = new Point(49, 3);
            this.end_sum.Name = "end_sum";
            this.end_sum.Size = new Size(88, 20);
            this.end_sum.TabIndex = 6;
            // apply_discount
            this.apply_discount.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.apply_discount.UseVisualStyleBackColor = true;
            this.apply_discount.Location = new Point(7, 2);
            this.apply_discount.Name = "apply_discount";
            this.apply_discount.Size = new Size(36, 23);
            this.apply_discount.Text = "<<";
            this.apply_discount.TabIndex = 7;
            this.apply_discount.Click += new EventHandler(this.apply_discount_Click);
            // save
            this.save.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.save.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.save.UseVisualStyleBackColor = true;
            this.save.Location = new Point(35, 551);
            this.save.Name = "save";
            this.save.Size = new Size(107, 40);
            this.save.Text = "حــفــظ";
            this.save.TabIndex = 22;
            this.save.Click += new EventHandler(this.save_Click);
            // label17
            this.label17.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.BackColor = Color.Transparent;
            this.label17.Location = new Point(1105, 568);
            this.label17.Name = "label17";
            this.label17.Text = "ملاحظات";
            // notes
            this.notes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.notes.MaxLength = 255;
            this.notes.TextAlign = HorizontalAlignment.Center;
            this.notes.Location = new Point(169, 565);
            this.notes.Name = "notes";
            this.notes.Size = new Size(930, 20);
            this.notes.TabIndex = 23;
            // keyspanel
            this.keyspanel.Controls.Add(this.label40);
            this.keyspanel.Controls.Add(this.label41);
            this.keyspanel.Controls.Add(this.f11txt_label);
            this.keyspanel.Controls.Add(this.f11_label);
            this.keyspanel.Controls.Add(this.label23);
            this.keyspanel.Controls.Add(this.label22);
            this.keyspanel.Controls.Add(this.label7);
            this.keyspanel.Controls.Add(this.label20);
            this.keyspanel.Controls.Add(this.label42);
            this.keyspanel.Controls.Add(this.label43);
            this.keyspanel.Controls.Add(this.label52);
            this.keyspanel.Controls.Add(this.label53);
            this.keyspanel.Controls.Add(this.barcode2);
            this.keyspanel.Controls.Add(this.barcode1);
            this.keyspanel.Controls.Add(this.label44);
            this.keyspanel.Controls.Add(this.label45);
            this.keyspanel.Controls.Add(this.label46);
            this.keyspanel.Controls.Add(this.label47);
            this.keyspanel.Controls.Add(this.label48);
            this.keyspanel.Controls.Add(this.label49);
            this.keyspanel.Controls.Add(this.label50);
            this.keyspanel.Controls.Add(this.label51);
            this.keyspanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.keyspanel.BackColor = Color.Transparent;
            this.keyspanel.Location = new Point(72, 593);
            this.keyspanel.Name = "keyspanel";
            this.keyspanel.Size = new Size(1030, 26);
            // label51
            this.label51.AutoSize = true;
            this.label51.BackColor = Color.Transparent;
            this.label51.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label51.ForeColor = Color.Maroon;
            this.label51.Location = new Point(4, 6);
            this.label51.Name = "label51";
            this.label51.Text = "F1";
            // label50
            this.label50.AutoSize = true;
            this.label50.BackColor = Color.Transparent;
            this.label50.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label50.Location = new Point(24, 6);
            this.label50.Name = "label50";
            this.label50.Text = "بحث";
            // label49
            this.label49.AutoSize = true;
            this.label49.BackColor = Color.Transparent;
            this.label49.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label49.ForeColor = Color.Maroon;
            this.label49.Location = new Point(52, 6);
            this.label49.Name = "label49";
            this.label49.Text = "F2";
            // label48
            this.label48.AutoSize = true;
            this.label48.BackColor = Color.Transparent;
            this.label48.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label48.Location = new Point(72, 6);
            this.label48.Name = "label48";
            this.label48.Text = "تصنيف";
            // label47
            this.label47.AutoSize = true;
            this.label47.BackColor = Color.Transparent;
            this.label47.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label47.ForeColor = Color.Maroon;
            this.label47.Location = new Point(112, 6);
            this.label47.Name = "label47";
            this.label47.Text = "F3";
            // label46
            this.label46.AutoSize = true;
            this.label46.BackColor = Color.Transparent;
            this.label46.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label46.Location = new Point(132, 6);
            this.label46.Name = "label46";
            this.label46.Text = "اضافة الصنف";
            // label45
            this.label45.AutoSize = true;
            this.label45.BackColor = Color.Transparent;
            this.label45.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label45.ForeColor = Color.Maroon;
            this.label45.Location = new Point(208, 6);
            this.label45.Name = "label45";
            this.label45.Text = "F4";
            // label44
            this.label44.AutoSize = true;
            this.label44.BackColor = Color.Transparent;
            this.label44.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label44.Location = new Point(228, 6);
            this.label44.Name = "label44";
            this.label44.Text = "حفظ الفاتورة";
            // barcode1
            this.barcode1.AutoSize = true;
            this.barcode1.BackColor = Color.Transparent;
            this.barcode1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.barcode1.ForeColor = Color.Maroon;
            this.barcode1.Location = new Point(310, 6);
            this.barcode1.Name = "barcode1";
            this.barcode1.Text = "F5";
            // barcode2
            this.barcode2.AutoSize = true;
            this.barcode2.BackColor = Color.Transparent;
            this.barcode2.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.barcode2.Location = new Point(330, 6);
            this.barcode2.Name = "barcode2";
            this.barcode2.Text = "باركود";
            // label53
            this.label53.AutoSize = true;
            this.label53.BackColor = Color.Transparent;
            this.label53.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label53.ForeColor = Color.Maroon;
            this.label53.Location = new Point(376, 6);
            this.label53.Name = "label53";
            this.label53.Text = "F6";
            // label52
            this.label52.AutoSize = true;
            this.label52.BackColor = Color.Transparent;
            this.label52.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label52.Location = new Point(396, 6);
            this.label52.Name = "label52";
            this.label52.Text = "تغير السعر";
            // label43
            this.label43.AutoSize = true;
            this.label43.BackColor = Color.Transparent;
            this.label43.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label43.ForeColor = Color.Maroon;
            this.label43.Location = new Point(466, 6);
            this.label43.Name = "label43";
            this.label43.Text = "F7";
            // label42
            this.label42.AutoSize = true;
            this.label42.BackColor = Color.Transparent;
            this.label42.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label42.Location = new Point(486, 6);
            this.label42.Name = "label42";
            this.label42.Text = "بحث بداية الصنف";
            // label20
            this.label20.AutoSize = true;
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label20.ForeColor = Color.Maroon;
            this.label20.Location = new Point(586, 6);
            this.label20.Name = "label20";
            this.label20.Text = "F8";
            // label7
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label7.Location = new Point(606, 6);
            this.label7.Name = "label7";
            this.label7.Text = "إلغاء و خروج";
            // label22
            this.label22.AutoSize = true;
            this.label22.BackColor = Color.Transparent;
            this.label22.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label22.ForeColor = Color.Maroon;
            this.label22.Location = new Point(688, 6);
            this.label22.Name = "label22";
            this.label22.Text = "F9";
            // label23
            this.label23.AutoSize = true;
            this.label23.BackColor = Color.Transparent;
            this.label23.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label23.Location = new Point(708, 6);
            this.label23.Name = "label23";
            this.label23.Text = "حفظ بدون طباعة";
            // f11_label
            this.f11_label.AutoSize = true;
            this.f11_label.BackColor = Color.Transparent;
            this.f11_label.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.f11_label.ForeColor = Color.Maroon;
            this.f11_label.Location = new Point(802, 6);
            this.f11_label.Name = "f11_label";
            this.f11_label.Text = "F11";
            // f11txt_label
            this.f11txt_label.AutoSize = true;
            this.f11txt_label.BackColor = Color.Transparent;
            this.f11txt_label.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.f11txt_label.Location = new Point(830, 6);
            this.f11txt_label.Name = "f11txt_label";
            this.f11txt_label.Text = "بيانات العميل";
            // label41
            this.label41.AutoSize = true;
            this.label41.BackColor = Color.Transparent;
            this.label41.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label41.ForeColor = Color.Maroon;
            this.label41.Location = new Point(918, 6);
            this.label41.Name = "label41";
            this.label41.Text = "F12";
            // label40
            this.label40.AutoSize = true;
            this.label40.BackColor = Color.Transparent;
            this.label40.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label40.Location = new Point(946, 6);
            this.label40.Name = "label40";
            this.label40.Text = "بيانات الصنف";
            // panel2
            this.panel2.Controls.Add(this.textBox3);
            this.panel2.Controls.Add(this.textBox2);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.comboBox3);
            this.panel2.Controls.Add(this.comboBox2);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Visible = false;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(10, 10);
            // panel3
            this.panel3.Controls.Add(this.textBox6);
            this.panel3.Controls.Add(this.textBox5);
            this.panel3.Controls.Add(this.textBox4);
            this.panel3.Controls.Add(this.comboBox5);
            this.panel3.Controls.Add(this.comboBox4);
            this.panel3.Visible = false;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(10, 10);
            // panel1
            this.panel1.Controls.Add(this.label55);
            this.panel1.Controls.Add(this.label54);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Visible = false;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(10, 10);
            // comboBox1
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(0, 0);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(10, 21);
            this.comboBox1.TabIndex = 0;
            // comboBox2
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new Point(0, 0);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(10, 21);
            this.comboBox2.TabIndex = 1;
            // comboBox3
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new Point(0, 0);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(10, 21);
            this.comboBox3.TabIndex = 2;
            // comboBox4
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new Point(0, 0);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new Size(10, 21);
            this.comboBox4.TabIndex = 0;
            // comboBox5
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new Point(0, 0);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new Size(10, 21);
            this.comboBox5.TabIndex = 1;
            // textBox1
            this.textBox1.Location = new Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(10, 20);
            this.textBox1.TabIndex = 3;
            // textBox2
            this.textBox2.Location = new Point(0, 0);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(10, 20);
            this.textBox2.TabIndex = 4;
            // textBox3
            this.textBox3.Location = new Point(0, 0);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(10, 20);
            this.textBox3.TabIndex = 5;
            // textBox4
            this.textBox4.Location = new Point(0, 0);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(10, 20);
            this.textBox4.TabIndex = 2;
            // textBox5
            this.textBox5.Location = new Point(0, 0);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(10, 20);
            this.textBox5.TabIndex = 3;
            // textBox6
            this.textBox6.Location = new Point(0, 0);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Size(10, 20);
            this.textBox6.TabIndex = 4;
            // button1
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Location = new Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(10, 10);
            this.button1.TabIndex = 0;
            // label24
            this.label24.AutoSize = true;
            this.label24.Location = new Point(0, 0);
            this.label24.Name = "label24";
            this.label24.Text = "";
            // label25
            this.label25.AutoSize = true;
            this.label25.Location = new Point(0, 0);
            this.label25.Name = "label25";
            this.label25.Text = "";
            // label26
            this.label26.AutoSize = true;
            this.label26.Location = new Point(0, 0);
            this.label26.Name = "label26";
            this.label26.Text = "";
            // label27
            this.label27.AutoSize = true;
            this.label27.Location = new Point(0, 0);
            this.label27.Name = "label27";
            this.label27.Text = "";
            // label29
            this.label29.AutoSize = true;
            this.label29.Location = new Point(0, 0);
            this.label29.Name = "label29";
            this.label29.Text = "";
            // label32
            this.label32.AutoSize = true;
            this.label32.Location = new Point(0, 0);
            this.label32.Name = "label32";
            this.label32.Text = "";
            // label33
            this.label33.AutoSize = true;
            this.label33.Location = new Point(0, 0);
            this.label33.Name = "label33";
            this.label33.Text = "";
            // label34
            this.label34.AutoSize = true;
            this.label34.Location = new Point(0, 0);
            this.label34.Name = "label34";
            this.label34.Text = "";
            // label35
            this.label35.AutoSize = true;
            this.label35.Location = new Point(0, 0);
            this.label35.Name = "label35";
            this.label35.Text = "";
            // label37
            this.label37.AutoSize = true;
            this.label37.Location = new Point(0, 0);
            this.label37.Name = "label37";
            this.label37.Text = "";
            // label38
            this.label38.AutoSize = true;
            this.label38.Location = new Point(0, 0);
            this.label38.Name = "label38";
            this.label38.Text = "";
            // label54
            this.label54.AutoSize = true;
            this.label54.Location = new Point(0, 0);
            this.label54.Name = "label54";
            this.label54.Text = "";
            // label55
            this.label55.AutoSize = true;
            this.label55.Location = new Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Text = "";
            // itemcode_col
            this.itemcode_col.HeaderText = "كود الصنف";
            this.itemcode_col.Name = "itemcode_col";
            this.itemcode_col.ReadOnly = true;
            this.itemcode_col.Visible = false;
            // unitid_col
            this.unitid_col.HeaderText = "unitid";
            this.unitid_col.Name = "unitid_col";
            this.unitid_col.ReadOnly = true;
            this.unitid_col.Visible = false;
            // item_col
            this.item_col.HeaderText = "اسم الصنف";
            this.item_col.Name = "item_col";
            this.item_col.ReadOnly = true;
            this.item_col.MinimumWidth = 80;
            this.item_col.Width = 200;
            // quantity_col
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            // unit_col
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            // price_col
            this.price_col.HeaderText = "سعر الوحدة";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            // discount_col
            this.discount_col.HeaderText = "نسبة الخصم";
            this.discount_col.Name = "discount_col";
            this.discount_col.ReadOnly = true;
            // sum_col
            this.sum_col.HeaderText = "الاجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            // VAT_Col
            this.VAT_Col.HeaderText = "VAT";
            this.VAT_Col.Name = "VAT_Col";
            this.VAT_Col.ReadOnly = true;
            this.VAT_Col.Visible = false;
            // VAT_Value_Col
            this.VAT_Value_Col.HeaderText = "ضريبة القيمة المضافة";
            this.VAT_Value_Col.Name = "VAT_Value_Col";
            this.VAT_Value_Col.ReadOnly = true;
            // stock_col
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            // netprice
            this.netprice.HeaderText = "صافى سعر الوحدة";
            this.netprice.Name = "netprice";
            this.netprice.ReadOnly = true;
            // stockid_col
            this.stockid_col.HeaderText = "stockid";
            this.stockid_col.Name = "stockid_col";
            this.stockid_col.ReadOnly = true;
            this.stockid_col.Visible = false;
            // expiredate_col
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            // expirecode_col
            this.expirecode_col.HeaderText = "expirecode";
            this.expirecode_col.Name = "expirecode_col";
            this.expirecode_col.ReadOnly = true;
            this.expirecode_col.Visible = false;
            // expiring_col
            this.expiring_col.HeaderText = "expiring";
            this.expiring_col.Name = "expiring_col";
            this.expiring_col.ReadOnly = true;
            this.expiring_col.Visible = false;
            // newly_added
            this.newly_added.HeaderText = "newly_added";
            this.newly_added.Name = "newly_added";
            this.newly_added.ReadOnly = true;
            this.newly_added.Visible = false;
            // unitnetprice
            this.unitnetprice.HeaderText = "unitnetprice";
            this.unitnetprice.Name = "unitnetprice";
            this.unitnetprice.ReadOnly = true;
            this.unitnetprice.Visible = false;
            // compoundid_col
            this.compoundid_col.HeaderText = "compoundid";
            this.compoundid_col.Name = "compoundid_col";
            this.compoundid_col.ReadOnly = true;
            this.compoundid_col.Visible = false;
            // edit_col
            this.edit_col.HeaderText = "";
            this.edit_col.Name = "edit_col";
            this.edit_col.ReadOnly = true;
            this.edit_col.Text = "تـعـديـل";
            this.edit_col.UseColumnTextForButtonValue = true;
            this.edit_col.Width = 65;
            // del
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Width = 65;
            // toolTip1
            this.toolTip1.SetToolTip(this.label15, "اضغط للتبديل بين عدد الاصناف والربح");
            this.toolTip1.SetToolTip(this.add_cust, "اضافة عميل جديد");
            this.toolTip1.SetToolTip(this.apply_discount, "حساب السعر الصافى النهائى للاصناف");
            this.toolTip1.SetToolTip(this.savecompontent, "اضافة الصنف للفاتورة (F3)");
            // Saleing
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1174, 620);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.keyspanel);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.save);
            this.Controls.Add(this.panel_total_account);
            this.Controls.Add(this.items_count_label);
            this.Controls.Add(this.earn_txt);
            this.Controls.Add(this.items_count);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.Bill_Items_GV);
            this.Controls.Add(this.panel_items);
            this.Controls.Add(this.classing_panel);
            this.Controls.Add(this.search_panel);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.print_paper);
            this.Controls.Add(this.mndob_label);
            this.Controls.Add(this.mndobid);
            this.Controls.Add(this.mndob);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.bankid);
            this.Controls.Add(this.bankname);
            this.Controls.Add(this.stock_label);
            this.Controls.Add(this.stockid);
            this.Controls.Add(this.stock);
            this.Controls.Add(this.barcodeDirectEnter);
            this.Controls.Add(this.priceAsLastBill);
            this.Controls.Add(this.viewLastBill);
            this.Controls.Add(this.NotDelivered);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.bill_order_NoTxt);
            this.Controls.Add(this.loadFromPriceOffer);
            this.Controls.Add(this.price_mode_label);
            this.Controls.Add(this.change_type);
            this.Controls.Add(this.title);
            this.Controls.Add(this.woth_date);
            this.Controls.Add(this.pay_method_label);
            this.Controls.Add(this.pay_method);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.clientName);
            this.Controls.Add(this.add_cust);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.custname);
            this.Controls.Add(this.serach_custs);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.bill_date);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.billno_txt);
            this.KeyPreview = true;
            this.MinimumSize = new Size(1022, 500);
            this.Name = "Saleing";
            this.Text = "فاتورة مبيعات";
            this.Load += new System.EventHandler(this.Saleing_Load);
            this.Paint += new PaintEventHandler(this.purchasing_Paint);
            this.KeyDown += new KeyEventHandler(this.purchasing_KeyDown);
            this.Resize += new System.EventHandler(this.purchasing_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.search_panel.ResumeLayout(false);
            this.search_panel.PerformLayout();
            this.classing_panel.ResumeLayout(false);
            this.classing_panel.PerformLayout();
            this.panel_items.ResumeLayout(false);
            this.panel_items.PerformLayout();
            this.itempaneloutexpire.ResumeLayout(false);
            this.itempaneloutexpire.PerformLayout();
            this.item_panel.ResumeLayout(false);
            this.item_panel.PerformLayout();
            this.ItemNotepanel.ResumeLayout(false);
            this.ItemNotepanel.PerformLayout();
            this.itemCostPanel.ResumeLayout(false);
            this.itemCostPanel.PerformLayout();
            this.ItemSockPanel.ResumeLayout(false);
            this.ItemSockPanel.PerformLayout();
            this.lastPrice_panel.ResumeLayout(false);
            this.lastPrice_panel.PerformLayout();
            this.panel_total_account.ResumeLayout(false);
            this.panel_total_account.PerformLayout();
            this.keyspanel.ResumeLayout(false);
            this.keyspanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
