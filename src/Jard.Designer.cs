namespace Sales_Stocks
{
    partial class Jard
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
            this.itemslist = new System.Windows.Forms.ComboBox();
            this.unit_label = new System.Windows.Forms.Label();
            this.quantitytxt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.unitname = new System.Windows.Forms.ComboBox();
            this.unitid = new System.Windows.Forms.ComboBox();
            this.Bill_Items_GV = new System.Windows.Forms.DataGridView();
            this.itemcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expirecode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiring_col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.netprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this._add = new System.Windows.Forms.Button();
            this.save = new System.Windows.Forms.Button();
            this.price = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.sum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.stock = new System.Windows.Forms.ComboBox();
            this.stockid = new System.Windows.Forms.ComboBox();
            this.stock_label = new System.Windows.Forms.Label();
            this.searchitems = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.bill_date = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.items_count = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.billno_txt = new System.Windows.Forms.TextBox();
            this.panel_total_account = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.tot_txt = new System.Windows.Forms.TextBox();
            this.panel_items = new System.Windows.Forms.Panel();
            this.expiredate = new System.Windows.Forms.TextBox();
            this.itempaneloutexpire = new System.Windows.Forms.Panel();
            this.item_panel = new System.Windows.Forms.Panel();
            this.expire_label = new System.Windows.Forms.Label();
            this.barcode = new System.Windows.Forms.TextBox();
            this.title = new System.Windows.Forms.Label();
            this.barcode_label = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.sgroupid = new System.Windows.Forms.ComboBox();
            this.sgroup = new System.Windows.Forms.ComboBox();
            this.sdepartid = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.sdepart = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.search_panel = new System.Windows.Forms.Panel();
            this.classing_panel = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.keyspanel = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.barcode2 = new System.Windows.Forms.Label();
            this.barcode1 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.branch_l = new System.Windows.Forms.Label();
            this.branch = new System.Windows.Forms.ComboBox();
            this.partialStockJard = new System.Windows.Forms.RadioButton();
            this.FullStockJard = new System.Windows.Forms.RadioButton();
            this.jardTypeNote = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.panel_total_account.SuspendLayout();
            this.panel_items.SuspendLayout();
            this.itempaneloutexpire.SuspendLayout();
            this.item_panel.SuspendLayout();
            this.search_panel.SuspendLayout();
            this.classing_panel.SuspendLayout();
            this.keyspanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // itemslist
            // 
            this.itemslist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.itemslist.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new System.Drawing.Point(105, 4);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemslist.Size = new System.Drawing.Size(407, 21);
            this.itemslist.TabIndex = 0;
            this.itemslist.SelectedIndexChanged += new System.EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // unit_label
            // 
            this.unit_label.AutoSize = true;
            this.unit_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.unit_label.Location = new System.Drawing.Point(320, 12);
            this.unit_label.Name = "unit_label";
            this.unit_label.Size = new System.Drawing.Size(36, 13);
            this.unit_label.TabIndex = 51;
            this.unit_label.Text = "الوحدة";
            // 
            // quantitytxt
            // 
            this.quantitytxt.Location = new System.Drawing.Point(2, 5);
            this.quantitytxt.Name = "quantitytxt";
            this.quantitytxt.Size = new System.Drawing.Size(63, 20);
            this.quantitytxt.TabIndex = 1;
            this.quantitytxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.quantitytxt.TextChanged += new System.EventHandler(this.quantitytxt_TextChanged);
            this.quantitytxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(66, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 50;
            this.label10.Text = "الكمية";
            // 
            // unitname
            // 
            this.unitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitname.FormattingEnabled = true;
            this.unitname.Location = new System.Drawing.Point(213, 8);
            this.unitname.Name = "unitname";
            this.unitname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitname.Size = new System.Drawing.Size(104, 21);
            this.unitname.TabIndex = 1;
            this.unitname.SelectedIndexChanged += new System.EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // unitid
            // 
            this.unitid.FormattingEnabled = true;
            this.unitid.Location = new System.Drawing.Point(291, 9);
            this.unitid.Name = "unitid";
            this.unitid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitid.Size = new System.Drawing.Size(10, 21);
            this.unitid.TabIndex = 48;
            this.unitid.Visible = false;
            this.unitid.SelectedIndexChanged += new System.EventHandler(this.unitid_SelectedIndexChanged);
            // 
            // Bill_Items_GV
            // 
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemcode_col,
            this.unitid_col,
            this.item_col,
            this.quantity_col,
            this.unit_col,
            this.price_col,
            this.sum_col,
            this.expiredate_col,
            this.expirecode_col,
            this.expiring_col,
            this.netprice,
            this.edit_col,
            this.del});
            this.Bill_Items_GV.Location = new System.Drawing.Point(35, 182);
            this.Bill_Items_GV.MultiSelect = false;
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new System.Drawing.Size(1131, 265);
            this.Bill_Items_GV.TabIndex = 1;
            this.Bill_Items_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.purchasesGV_CellClick);
            // 
            // itemcode_col
            // 
            this.itemcode_col.DataPropertyName = "itemcode";
            this.itemcode_col.HeaderText = "كود الصنف";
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
            this.item_col.Width = 180;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "quantity";
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            this.price_col.HeaderText = "سعر الوحدة";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            // 
            // sum_col
            // 
            this.sum_col.DataPropertyName = "itemtot";
            this.sum_col.HeaderText = "الاجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            // 
            // expiredate_col
            // 
            dataGridViewCellStyle1.Format = "D";
            dataGridViewCellStyle1.NullValue = null;
            this.expiredate_col.DefaultCellStyle = dataGridViewCellStyle1;
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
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
            // netprice
            // 
            this.netprice.DataPropertyName = "netprice";
            this.netprice.HeaderText = "netprice";
            this.netprice.Name = "netprice";
            this.netprice.ReadOnly = true;
            this.netprice.Visible = false;
            // 
            // edit_col
            // 
            this.edit_col.HeaderText = "";
            this.edit_col.Name = "edit_col";
            this.edit_col.ReadOnly = true;
            this.edit_col.Text = "تعديل";
            this.edit_col.UseColumnTextForButtonValue = true;
            this.edit_col.Width = 65;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Width = 65;
            // 
            // _add
            // 
            this._add.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._add.Location = new System.Drawing.Point(0, 2);
            this._add.Name = "_add";
            this._add.Size = new System.Drawing.Size(45, 25);
            this._add.TabIndex = 3;
            this._add.Text = "<<<";
            this._add.UseVisualStyleBackColor = true;
            this._add.Click += new System.EventHandler(this.savecompontent_Click);
            // 
            // save
            // 
            this.save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.save.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(37, 482);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(107, 40);
            this.save.TabIndex = 9;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // price
            // 
            this.price.Location = new System.Drawing.Point(115, 7);
            this.price.Name = "price";
            this.price.Size = new System.Drawing.Size(61, 20);
            this.price.TabIndex = 2;
            this.price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.price.TextChanged += new System.EventHandler(this.price_TextChanged);
            this.price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(178, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "سعر";
            // 
            // sum
            // 
            this.sum.Location = new System.Drawing.Point(3, 8);
            this.sum.Name = "sum";
            this.sum.Size = new System.Drawing.Size(63, 20);
            this.sum.TabIndex = 4;
            this.sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sum.TextChanged += new System.EventHandler(this.sum_TextChanged);
            this.sum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(66, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 60;
            this.label3.Text = "الاجمالى";
            // 
            // stock
            // 
            this.stock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stock.FormattingEnabled = true;
            this.stock.Location = new System.Drawing.Point(37, 45);
            this.stock.Name = "stock";
            this.stock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stock.Size = new System.Drawing.Size(206, 21);
            this.stock.TabIndex = 15;
            this.stock.SelectedIndexChanged += new System.EventHandler(this.stock_SelectedIndexChanged);
            // 
            // stockid
            // 
            this.stockid.FormattingEnabled = true;
            this.stockid.Location = new System.Drawing.Point(27, 45);
            this.stockid.Name = "stockid";
            this.stockid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stockid.Size = new System.Drawing.Size(10, 21);
            this.stockid.TabIndex = 0;
            this.stockid.Visible = false;
            this.stockid.SelectedIndexChanged += new System.EventHandler(this.stockid_SelectedIndexChanged);
            // 
            // stock_label
            // 
            this.stock_label.AutoSize = true;
            this.stock_label.BackColor = System.Drawing.Color.Transparent;
            this.stock_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stock_label.Location = new System.Drawing.Point(254, 48);
            this.stock_label.Name = "stock_label";
            this.stock_label.Size = new System.Drawing.Size(39, 13);
            this.stock_label.TabIndex = 68;
            this.stock_label.Text = "المخزن";
            // 
            // searchitems
            // 
            this.searchitems.ForeColor = System.Drawing.Color.Gray;
            this.searchitems.Location = new System.Drawing.Point(10, 31);
            this.searchitems.Name = "searchitems";
            this.searchitems.Size = new System.Drawing.Size(174, 20);
            this.searchitems.TabIndex = 0;
            this.searchitems.Text = "ابحث فى الاصناف من هنا";
            this.searchitems.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.searchitems.TextChanged += new System.EventHandler(this.searchitems_TextChanged);
            this.searchitems.Enter += new System.EventHandler(this.searchitems_Enter);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(512, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 78;
            this.label12.Text = "الصنف";
            // 
            // bill_date
            // 
            this.bill_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bill_date.Location = new System.Drawing.Point(887, 45);
            this.bill_date.Name = "bill_date";
            this.bill_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bill_date.RightToLeftLayout = true;
            this.bill_date.Size = new System.Drawing.Size(245, 20);
            this.bill_date.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(1137, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 81;
            this.label14.Text = "تاريخ";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(1099, 452);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 13);
            this.label15.TabIndex = 83;
            this.label15.Text = "عدد الاصناف";
            // 
            // items_count
            // 
            this.items_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.items_count.AutoSize = true;
            this.items_count.BackColor = System.Drawing.Color.Transparent;
            this.items_count.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.items_count.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.items_count.Location = new System.Drawing.Point(1078, 452);
            this.items_count.Name = "items_count";
            this.items_count.Size = new System.Drawing.Size(14, 13);
            this.items_count.TabIndex = 84;
            this.items_count.Text = "0";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(1103, 504);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 13);
            this.label17.TabIndex = 86;
            this.label17.Text = "ملاحظات";
            // 
            // notes
            // 
            this.notes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.notes.Location = new System.Drawing.Point(169, 502);
            this.notes.MaxLength = 255;
            this.notes.Name = "notes";
            this.notes.Size = new System.Drawing.Size(928, 20);
            this.notes.TabIndex = 10;
            this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(1136, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 13);
            this.label16.TabIndex = 88;
            this.label16.Text = "مسلسل";
            // 
            // billno_txt
            // 
            this.billno_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.billno_txt.Location = new System.Drawing.Point(887, 19);
            this.billno_txt.Name = "billno_txt";
            this.billno_txt.ReadOnly = true;
            this.billno_txt.Size = new System.Drawing.Size(245, 20);
            this.billno_txt.TabIndex = 87;
            this.billno_txt.TabStop = false;
            this.billno_txt.Text = "Auto...";
            this.billno_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel_total_account
            // 
            this.panel_total_account.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_total_account.BackColor = System.Drawing.Color.Transparent;
            this.panel_total_account.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_total_account.Controls.Add(this.label4);
            this.panel_total_account.Controls.Add(this.tot_txt);
            this.panel_total_account.Location = new System.Drawing.Point(463, 453);
            this.panel_total_account.Name = "panel_total_account";
            this.panel_total_account.Size = new System.Drawing.Size(187, 33);
            this.panel_total_account.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(139, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 69;
            this.label4.Text = "الصافى";
            // 
            // tot_txt
            // 
            this.tot_txt.Location = new System.Drawing.Point(8, 4);
            this.tot_txt.Name = "tot_txt";
            this.tot_txt.ReadOnly = true;
            this.tot_txt.Size = new System.Drawing.Size(125, 20);
            this.tot_txt.TabIndex = 68;
            this.tot_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel_items
            // 
            this.panel_items.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_items.BackColor = System.Drawing.Color.Transparent;
            this.panel_items.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_items.Controls.Add(this.expiredate);
            this.panel_items.Controls.Add(this.itempaneloutexpire);
            this.panel_items.Controls.Add(this.expire_label);
            this.panel_items.Controls.Add(this._add);
            this.panel_items.Location = new System.Drawing.Point(37, 140);
            this.panel_items.Name = "panel_items";
            this.panel_items.Size = new System.Drawing.Size(1129, 36);
            this.panel_items.TabIndex = 0;
            // 
            // expiredate
            // 
            this.expiredate.Location = new System.Drawing.Point(52, 4);
            this.expiredate.Name = "expiredate";
            this.expiredate.Size = new System.Drawing.Size(100, 20);
            this.expiredate.TabIndex = 1;
            this.expiredate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.expiredate.TextChanged += new System.EventHandler(this.expiredate_TextChanged);
            this.expiredate.Enter += new System.EventHandler(this.expiredate_Enter);
            this.expiredate.Leave += new System.EventHandler(this.expiredate_Leave);
            // 
            // itempaneloutexpire
            // 
            this.itempaneloutexpire.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.itempaneloutexpire.Controls.Add(this.item_panel);
            this.itempaneloutexpire.Controls.Add(this.unit_label);
            this.itempaneloutexpire.Controls.Add(this.sum);
            this.itempaneloutexpire.Controls.Add(this.label3);
            this.itempaneloutexpire.Controls.Add(this.unitid);
            this.itempaneloutexpire.Controls.Add(this.label2);
            this.itempaneloutexpire.Controls.Add(this.price);
            this.itempaneloutexpire.Controls.Add(this.unitname);
            this.itempaneloutexpire.Location = new System.Drawing.Point(221, -1);
            this.itempaneloutexpire.Name = "itempaneloutexpire";
            this.itempaneloutexpire.Size = new System.Drawing.Size(905, 32);
            this.itempaneloutexpire.TabIndex = 0;
            this.itempaneloutexpire.Paint += new System.Windows.Forms.PaintEventHandler(this.itempaneloutexpire_Paint);
            // 
            // item_panel
            // 
            this.item_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.item_panel.Controls.Add(this.label12);
            this.item_panel.Controls.Add(this.label10);
            this.item_panel.Controls.Add(this.quantitytxt);
            this.item_panel.Controls.Add(this.itemslist);
            this.item_panel.Location = new System.Drawing.Point(356, 3);
            this.item_panel.Name = "item_panel";
            this.item_panel.Size = new System.Drawing.Size(549, 26);
            this.item_panel.TabIndex = 0;
            // 
            // expire_label
            // 
            this.expire_label.AutoSize = true;
            this.expire_label.BackColor = System.Drawing.Color.Transparent;
            this.expire_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.expire_label.Location = new System.Drawing.Point(157, 7);
            this.expire_label.Name = "expire_label";
            this.expire_label.Size = new System.Drawing.Size(61, 13);
            this.expire_label.TabIndex = 1;
            this.expire_label.Text = "تاريخ الانتهاء";
            // 
            // barcode
            // 
            this.barcode.Location = new System.Drawing.Point(10, 6);
            this.barcode.Name = "barcode";
            this.barcode.Size = new System.Drawing.Size(174, 20);
            this.barcode.TabIndex = 79;
            this.barcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.barcode.TextChanged += new System.EventHandler(this.barcode_TextChanged);
            this.barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barcode_KeyPress);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Sakkal Majalla", 36F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.title.Location = new System.Drawing.Point(425, 5);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(327, 60);
            this.title.TabIndex = 3;
            this.title.Text = "محضر جــرد الـمـخــزون";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.title.Click += new System.EventHandler(this.title_Click);
            // 
            // barcode_label
            // 
            this.barcode_label.AutoSize = true;
            this.barcode_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcode_label.Location = new System.Drawing.Point(194, 9);
            this.barcode_label.Name = "barcode_label";
            this.barcode_label.Size = new System.Drawing.Size(32, 13);
            this.barcode_label.TabIndex = 95;
            this.barcode_label.Text = "باركود";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(183, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 101;
            this.label18.Text = "الـقـسـم";
            // 
            // sgroupid
            // 
            this.sgroupid.FormattingEnabled = true;
            this.sgroupid.Location = new System.Drawing.Point(9, 28);
            this.sgroupid.Name = "sgroupid";
            this.sgroupid.Size = new System.Drawing.Size(10, 21);
            this.sgroupid.TabIndex = 97;
            this.sgroupid.Visible = false;
            this.sgroupid.SelectedIndexChanged += new System.EventHandler(this.sgroupid_SelectedIndexChanged);
            // 
            // sgroup
            // 
            this.sgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sgroup.FormattingEnabled = true;
            this.sgroup.Location = new System.Drawing.Point(4, 30);
            this.sgroup.Name = "sgroup";
            this.sgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sgroup.Size = new System.Drawing.Size(174, 21);
            this.sgroup.TabIndex = 1;
            this.sgroup.SelectedIndexChanged += new System.EventHandler(this.sgroup_SelectedIndexChanged);
            // 
            // sdepartid
            // 
            this.sdepartid.FormattingEnabled = true;
            this.sdepartid.Location = new System.Drawing.Point(9, 3);
            this.sdepartid.Name = "sdepartid";
            this.sdepartid.Size = new System.Drawing.Size(10, 21);
            this.sdepartid.TabIndex = 100;
            this.sdepartid.Visible = false;
            this.sdepartid.SelectedIndexChanged += new System.EventHandler(this.sdepartid_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(180, 33);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 13);
            this.label19.TabIndex = 98;
            this.label19.Text = "المجموعة";
            // 
            // sdepart
            // 
            this.sdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sdepart.FormattingEnabled = true;
            this.sdepart.Location = new System.Drawing.Point(4, 3);
            this.sdepart.Name = "sdepart";
            this.sdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sdepart.Size = new System.Drawing.Size(173, 21);
            this.sdepart.TabIndex = 0;
            this.sdepart.SelectedIndexChanged += new System.EventHandler(this.sdepart_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(194, 34);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(33, 13);
            this.label21.TabIndex = 102;
            this.label21.Text = "بـحـث";
            // 
            // search_panel
            // 
            this.search_panel.BackColor = System.Drawing.Color.Transparent;
            this.search_panel.Controls.Add(this.label21);
            this.search_panel.Controls.Add(this.barcode_label);
            this.search_panel.Controls.Add(this.barcode);
            this.search_panel.Controls.Add(this.searchitems);
            this.search_panel.Location = new System.Drawing.Point(587, 81);
            this.search_panel.Name = "search_panel";
            this.search_panel.Size = new System.Drawing.Size(234, 54);
            this.search_panel.TabIndex = 4;
            // 
            // classing_panel
            // 
            this.classing_panel.BackColor = System.Drawing.Color.Transparent;
            this.classing_panel.Controls.Add(this.label18);
            this.classing_panel.Controls.Add(this.sdepartid);
            this.classing_panel.Controls.Add(this.sgroupid);
            this.classing_panel.Controls.Add(this.sdepart);
            this.classing_panel.Controls.Add(this.sgroup);
            this.classing_panel.Controls.Add(this.label19);
            this.classing_panel.Location = new System.Drawing.Point(823, 83);
            this.classing_panel.Name = "classing_panel";
            this.classing_panel.Size = new System.Drawing.Size(235, 52);
            this.classing_panel.TabIndex = 5;
            this.classing_panel.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(5, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 13);
            this.label22.TabIndex = 105;
            this.label22.Text = "F1";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(31, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 13);
            this.label23.TabIndex = 106;
            this.label23.Text = "بحث";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(93, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 13);
            this.label24.TabIndex = 108;
            this.label24.Text = "تصنيف";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(67, 6);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 13);
            this.label25.TabIndex = 107;
            this.label25.Text = "F2";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(163, 6);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(119, 13);
            this.label26.TabIndex = 110;
            this.label26.Text = "اضافة الصنف للمحضر";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(137, 6);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(20, 13);
            this.label27.TabIndex = 109;
            this.label27.Text = "F3";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(313, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(105, 13);
            this.label28.TabIndex = 112;
            this.label28.Text = "حفظ وانهاء المحضر";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(287, 6);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(20, 13);
            this.label29.TabIndex = 111;
            this.label29.Text = "F4";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(731, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(107, 13);
            this.label32.TabIndex = 116;
            this.label32.Text = "عرض بيانات الصنف";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(698, 6);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(27, 13);
            this.label33.TabIndex = 115;
            this.label33.Text = "F12";
            // 
            // keyspanel
            // 
            this.keyspanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.keyspanel.BackColor = System.Drawing.Color.Transparent;
            this.keyspanel.Controls.Add(this.label54);
            this.keyspanel.Controls.Add(this.label55);
            this.keyspanel.Controls.Add(this.barcode2);
            this.keyspanel.Controls.Add(this.barcode1);
            this.keyspanel.Controls.Add(this.label34);
            this.keyspanel.Controls.Add(this.label35);
            this.keyspanel.Controls.Add(this.label32);
            this.keyspanel.Controls.Add(this.label33);
            this.keyspanel.Controls.Add(this.label28);
            this.keyspanel.Controls.Add(this.label29);
            this.keyspanel.Controls.Add(this.label26);
            this.keyspanel.Controls.Add(this.label27);
            this.keyspanel.Controls.Add(this.label24);
            this.keyspanel.Controls.Add(this.label25);
            this.keyspanel.Controls.Add(this.label23);
            this.keyspanel.Controls.Add(this.label22);
            this.keyspanel.Location = new System.Drawing.Point(153, 528);
            this.keyspanel.Name = "keyspanel";
            this.keyspanel.Size = new System.Drawing.Size(848, 26);
            this.keyspanel.TabIndex = 117;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label54.Location = new System.Drawing.Point(494, 6);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(96, 13);
            this.label54.TabIndex = 126;
            this.label54.Text = "بحث بداية الصنف";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label55.Location = new System.Drawing.Point(477, 6);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(20, 13);
            this.label55.TabIndex = 125;
            this.label55.Text = "F7";
            // 
            // barcode2
            // 
            this.barcode2.AutoSize = true;
            this.barcode2.BackColor = System.Drawing.Color.Transparent;
            this.barcode2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.barcode2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcode2.Location = new System.Drawing.Point(440, 6);
            this.barcode2.Name = "barcode2";
            this.barcode2.Size = new System.Drawing.Size(38, 13);
            this.barcode2.TabIndex = 122;
            this.barcode2.Text = "باركود";
            // 
            // barcode1
            // 
            this.barcode1.AutoSize = true;
            this.barcode1.BackColor = System.Drawing.Color.Transparent;
            this.barcode1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.barcode1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcode1.Location = new System.Drawing.Point(417, 6);
            this.barcode1.Name = "barcode1";
            this.barcode1.Size = new System.Drawing.Size(20, 13);
            this.barcode1.TabIndex = 121;
            this.barcode1.Text = "F5";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(619, 6);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 13);
            this.label34.TabIndex = 119;
            this.label34.Text = "إلغاء و خروج";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(596, 6);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(20, 13);
            this.label35.TabIndex = 117;
            this.label35.Text = "F8";
            // 
            // branchid
            // 
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(29, 15);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 121;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // branch_l
            // 
            this.branch_l.AutoSize = true;
            this.branch_l.BackColor = System.Drawing.Color.Transparent;
            this.branch_l.Font = new System.Drawing.Font("Tahoma", 8F);
            this.branch_l.Location = new System.Drawing.Point(249, 19);
            this.branch_l.Name = "branch_l";
            this.branch_l.Size = new System.Drawing.Size(49, 13);
            this.branch_l.TabIndex = 119;
            this.branch_l.Text = "الفــــــرع";
            // 
            // branch
            // 
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new System.Drawing.Point(37, 15);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(206, 21);
            this.branch.TabIndex = 120;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // partialStockJard
            // 
            this.partialStockJard.AutoSize = true;
            this.partialStockJard.BackColor = System.Drawing.Color.Transparent;
            this.partialStockJard.Checked = true;
            this.partialStockJard.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.partialStockJard.Location = new System.Drawing.Point(152, 76);
            this.partialStockJard.Name = "partialStockJard";
            this.partialStockJard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.partialStockJard.Size = new System.Drawing.Size(152, 18);
            this.partialStockJard.TabIndex = 122;
            this.partialStockJard.TabStop = true;
            this.partialStockJard.Text = "جــرد جـزئـى للـمـخــزن";
            this.partialStockJard.UseVisualStyleBackColor = false;
            this.partialStockJard.CheckedChanged += new System.EventHandler(this.partialStockJard_CheckedChanged);
            // 
            // FullStockJard
            // 
            this.FullStockJard.AutoSize = true;
            this.FullStockJard.BackColor = System.Drawing.Color.Transparent;
            this.FullStockJard.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.FullStockJard.Location = new System.Drawing.Point(152, 104);
            this.FullStockJard.Name = "FullStockJard";
            this.FullStockJard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FullStockJard.Size = new System.Drawing.Size(151, 18);
            this.FullStockJard.TabIndex = 123;
            this.FullStockJard.Text = "جــرد كـامــل للـمـخــزن";
            this.FullStockJard.UseVisualStyleBackColor = false;
            this.FullStockJard.CheckedChanged += new System.EventHandler(this.FullStockJard_CheckedChanged);
            // 
            // jardTypeNote
            // 
            this.jardTypeNote.BackColor = System.Drawing.Color.Transparent;
            this.jardTypeNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jardTypeNote.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.jardTypeNote.ForeColor = System.Drawing.Color.Black;
            this.jardTypeNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.jardTypeNote.Location = new System.Drawing.Point(10, 72);
            this.jardTypeNote.Name = "jardTypeNote";
            this.jardTypeNote.Size = new System.Drawing.Size(142, 55);
            this.jardTypeNote.TabIndex = 124;
            this.jardTypeNote.Text = "جرد لرصيد مخزون اصناف المحضر فقط بالمخزن";
            this.jardTypeNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.jardTypeNote.Click += new System.EventHandler(this.jardTypeNote_Click);
            // 
            // Jard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 557);
            this.Controls.Add(this.jardTypeNote);
            this.Controls.Add(this.FullStockJard);
            this.Controls.Add(this.partialStockJard);
            this.Controls.Add(this.branchid);
            this.Controls.Add(this.branch_l);
            this.Controls.Add(this.branch);
            this.Controls.Add(this.keyspanel);
            this.Controls.Add(this.title);
            this.Controls.Add(this.classing_panel);
            this.Controls.Add(this.search_panel);
            this.Controls.Add(this.stock_label);
            this.Controls.Add(this.panel_items);
            this.Controls.Add(this.panel_total_account);
            this.Controls.Add(this.stock);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.stockid);
            this.Controls.Add(this.billno_txt);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.items_count);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.bill_date);
            this.Controls.Add(this.save);
            this.Controls.Add(this.Bill_Items_GV);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1120, 400);
            this.Name = "Jard";
            this.Text = "محضر جرد المخزون";
            this.Load += new System.EventHandler(this.Saleing_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.purchasing_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.purchasing_KeyDown);
            this.Resize += new System.EventHandler(this.purchasing_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.panel_total_account.ResumeLayout(false);
            this.panel_total_account.PerformLayout();
            this.panel_items.ResumeLayout(false);
            this.panel_items.PerformLayout();
            this.itempaneloutexpire.ResumeLayout(false);
            this.itempaneloutexpire.PerformLayout();
            this.item_panel.ResumeLayout(false);
            this.item_panel.PerformLayout();
            this.search_panel.ResumeLayout(false);
            this.search_panel.PerformLayout();
            this.classing_panel.ResumeLayout(false);
            this.classing_panel.PerformLayout();
            this.keyspanel.ResumeLayout(false);
            this.keyspanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox itemslist;
        private System.Windows.Forms.Label unit_label;
        private System.Windows.Forms.TextBox quantitytxt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox unitname;
        private System.Windows.Forms.ComboBox unitid;
        private System.Windows.Forms.DataGridView Bill_Items_GV;
        private System.Windows.Forms.Button _add;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.TextBox price;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox sum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox stock;
        private System.Windows.Forms.ComboBox stockid;
        private System.Windows.Forms.Label stock_label;
        private System.Windows.Forms.TextBox searchitems;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker bill_date;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label items_count;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox notes;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox billno_txt;
        private System.Windows.Forms.Panel panel_total_account;
        private System.Windows.Forms.Panel panel_items;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.TextBox barcode;
        private System.Windows.Forms.Label barcode_label;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox sgroupid;
        private System.Windows.Forms.ComboBox sgroup;
        private System.Windows.Forms.ComboBox sdepartid;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox sdepart;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel search_panel;
        private System.Windows.Forms.Panel classing_panel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel keyspanel;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel item_panel;
        private System.Windows.Forms.Label barcode2;
        private System.Windows.Forms.Label barcode1;
        private System.Windows.Forms.Panel itempaneloutexpire;
        private System.Windows.Forms.Label expire_label;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tot_txt;
        private System.Windows.Forms.TextBox expiredate;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.Label branch_l;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.RadioButton partialStockJard;
        private System.Windows.Forms.RadioButton FullStockJard;
        private System.Windows.Forms.Label jardTypeNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemcode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn sum_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expirecode_col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn expiring_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn netprice;
        private System.Windows.Forms.DataGridViewButtonColumn edit_col;
        private System.Windows.Forms.DataGridViewButtonColumn del;
    }
}
