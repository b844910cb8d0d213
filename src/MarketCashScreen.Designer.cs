namespace Sales_Stocks {
    public partial class MarketCashScreen : System.Windows.Forms.Form {
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectCustomer = new System.Windows.Forms.Button();
            BsaveDelivery = new System.Windows.Forms.Button();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            custname = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            tel1 = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            Btakeway = new System.Windows.Forms.Button();
            mainfarme = new System.Windows.Forms.GroupBox();
            BHostingOrder = new System.Windows.Forms.Button();
            accounts = new System.Windows.Forms.Panel();
            subu = new System.Windows.Forms.TextBox();
            addu = new System.Windows.Forms.TextBox();
            tosub = new System.Windows.Forms.CheckBox();
            add_label = new System.Windows.Forms.Label();
            addep = new System.Windows.Forms.TextBox();
            subep = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            Total_VAT = new System.Windows.Forms.TextBox();
            Total_Label = new System.Windows.Forms.Label();
            servicecost = new System.Windows.Forms.TextBox();
            label23 = new System.Windows.Forms.Label();
            bill_sum = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            total = new System.Windows.Forms.TextBox();
            label24 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            items_count = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            check_notes_label = new System.Windows.Forms.Label();
            price_mode_label = new System.Windows.Forms.Label();
            check_note = new System.Windows.Forms.TextBox();
            classing_panel = new System.Windows.Forms.Panel();
            label14 = new System.Windows.Forms.Label();
            sdepartid = new System.Windows.Forms.ComboBox();
            sgroupid = new System.Windows.Forms.ComboBox();
            sdepart = new System.Windows.Forms.ComboBox();
            sgroup = new System.Windows.Forms.ComboBox();
            label19 = new System.Windows.Forms.Label();
            itempaneloutexpire = new System.Windows.Forms.Panel();
            expirecodeC = new System.Windows.Forms.ComboBox();
            ItemNotepanel = new System.Windows.Forms.Panel();
            ItemNotelabel = new System.Windows.Forms.Label();
            expiredate = new System.Windows.Forms.ComboBox();
            item_discount_prcnt = new System.Windows.Forms.TextBox();
            sum = new System.Windows.Forms.TextBox();
            expire_label = new System.Windows.Forms.Label();
            netprice_txt = new System.Windows.Forms.TextBox();
            price = new System.Windows.Forms.TextBox();
            savecompontent = new System.Windows.Forms.Button();
            label32 = new System.Windows.Forms.Label();
            item_panel = new System.Windows.Forms.Panel();
            label33 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            quantitytxt = new System.Windows.Forms.TextBox();
            itemslist = new System.Windows.Forms.ComboBox();
            label35 = new System.Windows.Forms.Label();
            unitid = new System.Windows.Forms.ComboBox();
            unitname = new System.Windows.Forms.ComboBox();
            unit_label = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            ItemSockPanel = new System.Windows.Forms.Panel();
            label29 = new System.Windows.Forms.Label();
            IsQ = new System.Windows.Forms.Label();
            IsU = new System.Windows.Forms.Label();
            search_panel = new System.Windows.Forms.Panel();
            BarCodeLabel = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            barcode_label = new System.Windows.Forms.Label();
            barcode = new System.Windows.Forms.TextBox();
            searchitems = new System.Windows.Forms.TextBox();
            Bill_Items_GV = new System.Windows.Forms.DataGridView();
            itemcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            item_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            discount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            VAT_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            VAT_Value_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            stockid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            netprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            expirecode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            expiring_col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            newly_added = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            unitnetprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            edit_col = new System.Windows.Forms.DataGridViewButtonColumn();
            del = new System.Windows.Forms.DataGridViewButtonColumn();
            label38 = new System.Windows.Forms.Label();
            sav = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            keyspanel = new System.Windows.Forms.Panel();
            label54 = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            barcode2 = new System.Windows.Forms.Label();
            barcode1 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            stock_label = new System.Windows.Forms.Label();
            Panel_delivery = new System.Windows.Forms.Panel();
            label39 = new System.Windows.Forms.Label();
            address_ = new System.Windows.Forms.TextBox();
            cust_notes = new System.Windows.Forms.TextBox();
            delivery_paid = new System.Windows.Forms.CheckBox();
            label58 = new System.Windows.Forms.Label();
            mark = new System.Windows.Forms.TextBox();
            flat_no = new System.Windows.Forms.TextBox();
            label42 = new System.Windows.Forms.Label();
            floor_no = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            build_no = new System.Windows.Forms.TextBox();
            address_code = new System.Windows.Forms.TextBox();
            tel3 = new System.Windows.Forms.TextBox();
            label21 = new System.Windows.Forms.Label();
            areacode = new System.Windows.Forms.ComboBox();
            areaname = new System.Windows.Forms.ComboBox();
            label11 = new System.Windows.Forms.Label();
            tel2 = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            custcode = new System.Windows.Forms.TextBox();
            label43 = new System.Windows.Forms.Label();
            finish_delivery = new System.Windows.Forms.Button();
            followdelivery = new System.Windows.Forms.Button();
            saveedited = new System.Windows.Forms.Button();
            Bdelivery = new System.Windows.Forms.CheckBox();
            last_checkNo = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            mndob_label = new System.Windows.Forms.Label();
            mndobid = new System.Windows.Forms.ComboBox();
            mndob = new System.Windows.Forms.ComboBox();
            mainfarme.SuspendLayout();
            accounts.SuspendLayout();
            classing_panel.SuspendLayout();
            itempaneloutexpire.SuspendLayout();
            ItemNotepanel.SuspendLayout();
            item_panel.SuspendLayout();
            ItemSockPanel.SuspendLayout();
            search_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Bill_Items_GV).BeginInit();
            keyspanel.SuspendLayout();
            Panel_delivery.SuspendLayout();
            SuspendLayout();
            // 
            // SelectCustomer
            // 
            SelectCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            SelectCustomer.Location = new System.Drawing.Point(4, 3);
            SelectCustomer.Name = "SelectCustomer";
            SelectCustomer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SelectCustomer.Size = new System.Drawing.Size(158, 26);
            SelectCustomer.TabIndex = 0;
            SelectCustomer.Text = "<<<<";
            SelectCustomer.UseVisualStyleBackColor = true;
            SelectCustomer.Click += new System.EventHandler(SelectCustomer_Click);
            // 
            // BsaveDelivery
            // 
            BsaveDelivery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            BsaveDelivery.Location = new System.Drawing.Point(5, 388);
            BsaveDelivery.Name = "BsaveDelivery";
            BsaveDelivery.Size = new System.Drawing.Size(162, 37);
            BsaveDelivery.TabIndex = 9;
            BsaveDelivery.Text = "حـفـظ و طباعة";
            BsaveDelivery.UseVisualStyleBackColor = true;
            BsaveDelivery.Click += new System.EventHandler(BsaveDelivery_Click);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(72, 332);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(96, 13);
            label13.TabIndex = 8;
            label13.Text = "علانة مميزة للعنوان";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(134, 217);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(38, 13);
            label12.TabIndex = 6;
            label12.Text = "العنوان";
            // 
            // custname
            // 
            custname.Location = new System.Drawing.Point(2, 47);
            custname.Name = "custname";
            custname.ReadOnly = true;
            custname.Size = new System.Drawing.Size(164, 20);
            custname.TabIndex = 1;
            custname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(102, 33);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(63, 13);
            label10.TabIndex = 2;
            label10.Text = "اسم العميل";
            // 
            // tel1
            // 
            tel1.Location = new System.Drawing.Point(3, 69);
            tel1.Name = "tel1";
            tel1.ReadOnly = true;
            tel1.Size = new System.Drawing.Size(112, 20);
            tel1.TabIndex = 2;
            tel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(120, 73);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(45, 13);
            label9.TabIndex = 0;
            label9.Text = "تليفون 1";
            // 
            // Btakeway
            // 
            Btakeway.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            Btakeway.BackColor = System.Drawing.Color.Transparent;
            Btakeway.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            Btakeway.Location = new System.Drawing.Point(5, 542);
            Btakeway.Name = "Btakeway";
            Btakeway.Size = new System.Drawing.Size(214, 36);
            Btakeway.TabIndex = 1;
            Btakeway.Text = "فاتورة نقدية";
            Btakeway.UseVisualStyleBackColor = false;
            Btakeway.Click += new System.EventHandler(this.Btakeaway_Click);
            // 
            // mainfarme
            // 
            mainfarme.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            mainfarme.BackColor = System.Drawing.Color.Transparent;
            mainfarme.Controls.Add(BHostingOrder);
            mainfarme.Controls.Add(accounts);
            mainfarme.Controls.Add(items_count);
            mainfarme.Controls.Add(label27);
            mainfarme.Controls.Add(label56);
            mainfarme.Controls.Add(label57);
            mainfarme.Controls.Add(check_notes_label);
            mainfarme.Controls.Add(price_mode_label);
            mainfarme.Controls.Add(check_note);
            mainfarme.Controls.Add(classing_panel);
            mainfarme.Controls.Add(itempaneloutexpire);
            mainfarme.Controls.Add(ItemSockPanel);
            mainfarme.Controls.Add(Btakeway);
            mainfarme.Controls.Add(search_panel);
            mainfarme.Controls.Add(Bill_Items_GV);
            mainfarme.Controls.Add(label38);
            mainfarme.Controls.Add(sav);
            mainfarme.Controls.Add(label18);
            mainfarme.Controls.Add(label20);
            mainfarme.Location = new System.Drawing.Point(179, 12);
            mainfarme.Margin = new System.Windows.Forms.Padding(0);
            mainfarme.Name = "mainfarme";
            mainfarme.Padding = new System.Windows.Forms.Padding(0);
            mainfarme.Size = new System.Drawing.Size(997, 627);
            mainfarme.TabIndex = 17;
            mainfarme.TabStop = false;
            mainfarme.Enter += new System.EventHandler(mainfarme_Enter);
            // 
            // BHostingOrder
            // 
            BHostingOrder.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            BHostingOrder.BackColor = System.Drawing.Color.Transparent;
            BHostingOrder.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            BHostingOrder.Location = new System.Drawing.Point(6, 583);
            BHostingOrder.Name = "BHostingOrder";
            BHostingOrder.Size = new System.Drawing.Size(213, 36);
            BHostingOrder.TabIndex = 131;
            BHostingOrder.Text = "فاتورة ضيافة";
            BHostingOrder.UseVisualStyleBackColor = false;
            BHostingOrder.Click += new System.EventHandler(this.BHostingOrder_Click);
            // 
            // accounts
            // 
            accounts.BackColor = System.Drawing.Color.Transparent;
            accounts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            accounts.Controls.Add(mndob_label);
            accounts.Controls.Add(mndobid);
            accounts.Controls.Add(mndob);
            accounts.Controls.Add(subu);
            accounts.Controls.Add(addu);
            accounts.Controls.Add(tosub);
            accounts.Controls.Add(add_label);
            accounts.Controls.Add(addep);
            accounts.Controls.Add(subep);
            accounts.Controls.Add(label2);
            accounts.Controls.Add(Total_VAT);
            accounts.Controls.Add(Total_Label);
            accounts.Controls.Add(servicecost);
            accounts.Controls.Add(label23);
            accounts.Controls.Add(bill_sum);
            accounts.Controls.Add(label1);
            accounts.Controls.Add(total);
            accounts.Controls.Add(label24);
            accounts.Controls.Add(label4);
            accounts.Controls.Add(label5);
            accounts.Location = new System.Drawing.Point(5, 40);
            accounts.Name = "accounts";
            accounts.Size = new System.Drawing.Size(220, 342);
            accounts.TabIndex = 50;
            accounts.Paint += new System.Windows.Forms.PaintEventHandler(this.accounts_Paint);
            // 
            // subu
            // 
            subu.Enabled = false;
            subu.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            subu.Location = new System.Drawing.Point(69, 77);
            subu.Name = "subu";
            subu.Size = new System.Drawing.Size(72, 27);
            subu.TabIndex = 61;
            subu.Text = "0";
            subu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            subu.TextChanged += new System.EventHandler(this.subu_TextChanged);
            subu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            subu.Leave += new System.EventHandler(this.subu_Leave);
            // 
            // addu
            // 
            addu.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            addu.Location = new System.Drawing.Point(69, 43);
            addu.Name = "addu";
            addu.Size = new System.Drawing.Size(72, 27);
            addu.TabIndex = 57;
            addu.Text = "0";
            addu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            addu.TextChanged += new System.EventHandler(this.addu_TextChanged);
            addu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            addu.Leave += new System.EventHandler(this.addu_Leave);
            // 
            // tosub
            // 
            tosub.AutoSize = true;
            tosub.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            tosub.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tosub.Location = new System.Drawing.Point(145, 79);
            tosub.Name = "tosub";
            tosub.Size = new System.Drawing.Size(68, 23);
            tosub.TabIndex = 60;
            tosub.Text = "خصم";
            tosub.UseVisualStyleBackColor = true;
            tosub.CheckedChanged += new System.EventHandler(this.tosub_CheckedChanged);
            // 
            // add_label
            // 
            add_label.AutoSize = true;
            add_label.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            add_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            add_label.Location = new System.Drawing.Point(149, 47);
            add_label.Name = "add_label";
            add_label.Size = new System.Drawing.Size(53, 19);
            add_label.TabIndex = 63;
            add_label.Text = "اضافة";
            // 
            // addep
            // 
            addep.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            addep.Location = new System.Drawing.Point(22, 44);
            addep.Name = "addep";
            addep.Size = new System.Drawing.Size(41, 27);
            addep.TabIndex = 58;
            addep.Text = "0";
            addep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            addep.TextChanged += new System.EventHandler(this.addep_TextChanged);
            addep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            addep.Leave += new System.EventHandler(this.addep_Leave);
            // 
            // subep
            // 
            subep.Enabled = false;
            subep.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            subep.Location = new System.Drawing.Point(22, 78);
            subep.Name = "subep";
            subep.Size = new System.Drawing.Size(41, 27);
            subep.TabIndex = 62;
            subep.Text = "0";
            subep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            subep.TextChanged += new System.EventHandler(this.subep_TextChanged);
            subep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            subep.Leave += new System.EventHandler(this.subep_Leave);
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(143, 108);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(74, 49);
            label2.TabIndex = 56;
            label2.Text = "القيمة المضافة";
            // 
            // Total_VAT
            // 
            Total_VAT.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Total_VAT.Location = new System.Drawing.Point(12, 119);
            Total_VAT.Name = "Total_VAT";
            Total_VAT.ReadOnly = true;
            Total_VAT.Size = new System.Drawing.Size(129, 27);
            Total_VAT.TabIndex = 55;
            Total_VAT.Text = "0";
            Total_VAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Total_VAT.TextChanged += new System.EventHandler(this.Total_VAT_TextChanged);
            // 
            // Total_Label
            // 
            Total_Label.Font = new System.Drawing.Font("Times New Roman", 32F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Total_Label.ForeColor = System.Drawing.Color.White;
            Total_Label.Location = new System.Drawing.Point(3, 229);
            Total_Label.Name = "Total_Label";
            Total_Label.Size = new System.Drawing.Size(203, 57);
            Total_Label.TabIndex = 54;
            Total_Label.Text = "0.00";
            Total_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // servicecost
            // 
            servicecost.Enabled = false;
            servicecost.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            servicecost.Location = new System.Drawing.Point(12, 190);
            servicecost.Name = "servicecost";
            servicecost.Size = new System.Drawing.Size(129, 27);
            servicecost.TabIndex = 52;
            servicecost.Text = "0";
            servicecost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            servicecost.TextChanged += new System.EventHandler(this.servicecost_TextChanged);
            servicecost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.price_KeyPress);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label23.Location = new System.Drawing.Point(147, 10);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(55, 19);
            label23.TabIndex = 51;
            label23.Text = "القيمة";
            // 
            // bill_sum
            // 
            bill_sum.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            bill_sum.Location = new System.Drawing.Point(12, 7);
            bill_sum.Name = "bill_sum";
            bill_sum.ReadOnly = true;
            bill_sum.Size = new System.Drawing.Size(129, 27);
            bill_sum.TabIndex = 50;
            bill_sum.Text = "0";
            bill_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            bill_sum.TextChanged += new System.EventHandler(this.first_total_TextChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(141, 160);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(75, 19);
            label1.TabIndex = 22;
            label1.Text = "الاجمالى";
            // 
            // total
            // 
            total.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            total.Location = new System.Drawing.Point(12, 152);
            total.Name = "total";
            total.ReadOnly = true;
            total.Size = new System.Drawing.Size(129, 27);
            total.TabIndex = 0;
            total.Text = "0";
            total.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            total.TextChanged += new System.EventHandler(this.total_TextChanged);
            // 
            // label24
            // 
            label24.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label24.Location = new System.Drawing.Point(144, 187);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(67, 38);
            label24.TabIndex = 53;
            label24.Text = "خدمة ديلفرى";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label4.Location = new System.Drawing.Point(-4, 48);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(28, 19);
            label4.TabIndex = 65;
            label4.Text = "%";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label5.Location = new System.Drawing.Point(-4, 82);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(28, 19);
            label5.TabIndex = 66;
            label5.Text = "%";
            // 
            // items_count
            // 
            items_count.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            items_count.AutoSize = true;
            items_count.BackColor = System.Drawing.Color.Transparent;
            items_count.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            items_count.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            items_count.Location = new System.Drawing.Point(866, 603);
            items_count.Name = "items_count";
            items_count.Size = new System.Drawing.Size(16, 16);
            items_count.TabIndex = 119;
            items_count.Text = "0";
            // 
            // label27
            // 
            label27.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label27.AutoSize = true;
            label27.BackColor = System.Drawing.Color.Transparent;
            label27.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label27.Location = new System.Drawing.Point(903, 603);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(82, 16);
            label27.TabIndex = 118;
            label27.Text = "عدد الاصناف";
            label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // label56
            // 
            label56.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label56.AutoSize = true;
            label56.BackColor = System.Drawing.Color.Transparent;
            label56.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label56.Location = new System.Drawing.Point(494, 605);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(84, 14);
            label56.TabIndex = 85;
            label56.Text = "تعديل البيانات";
            // 
            // label57
            // 
            label57.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label57.AutoSize = true;
            label57.BackColor = System.Drawing.Color.Transparent;
            label57.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label57.Location = new System.Drawing.Point(469, 605);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(29, 14);
            label57.TabIndex = 84;
            label57.Text = "F11";
            // 
            // check_notes_label
            // 
            check_notes_label.AutoSize = true;
            check_notes_label.BackColor = System.Drawing.Color.Transparent;
            check_notes_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            check_notes_label.Location = new System.Drawing.Point(173, 411);
            check_notes_label.Name = "check_notes_label";
            check_notes_label.Size = new System.Drawing.Size(48, 13);
            check_notes_label.TabIndex = 122;
            check_notes_label.Text = "ملاحظات";
            // 
            // price_mode_label
            // 
            price_mode_label.BackColor = System.Drawing.Color.Transparent;
            price_mode_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            price_mode_label.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            price_mode_label.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            price_mode_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            price_mode_label.Location = new System.Drawing.Point(7, 11);
            price_mode_label.Name = "price_mode_label";
            price_mode_label.Size = new System.Drawing.Size(214, 25);
            price_mode_label.TabIndex = 128;
            price_mode_label.Text = "نمط السعر";
            price_mode_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            price_mode_label.Click += new System.EventHandler(this.price_mode_label_Click);
            // 
            // check_note
            // 
            check_note.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            check_note.Location = new System.Drawing.Point(3, 429);
            check_note.MaxLength = 798;
            check_note.Multiline = true;
            check_note.Name = "check_note";
            check_note.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            check_note.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            check_note.Size = new System.Drawing.Size(218, 107);
            check_note.TabIndex = 121;
            check_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // classing_panel
            // 
            classing_panel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            classing_panel.BackColor = System.Drawing.Color.Transparent;
            classing_panel.Controls.Add(label14);
            classing_panel.Controls.Add(sdepartid);
            classing_panel.Controls.Add(sgroupid);
            classing_panel.Controls.Add(sdepart);
            classing_panel.Controls.Add(sgroup);
            classing_panel.Controls.Add(label19);
            classing_panel.Font = new System.Drawing.Font("Tahoma", 10F);
            classing_panel.Location = new System.Drawing.Point(449, 11);
            classing_panel.Name = "classing_panel";
            classing_panel.Size = new System.Drawing.Size(247, 59);
            classing_panel.TabIndex = 7;
            classing_panel.Visible = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label14.Location = new System.Drawing.Point(183, 8);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(59, 17);
            label14.TabIndex = 101;
            label14.Text = "الـقـسـم";
            // 
            // sdepartid
            // 
            sdepartid.FormattingEnabled = true;
            sdepartid.Location = new System.Drawing.Point(9, 3);
            sdepartid.Name = "sdepartid";
            sdepartid.Size = new System.Drawing.Size(10, 24);
            sdepartid.TabIndex = 100;
            sdepartid.Visible = false;
            sdepartid.SelectedIndexChanged += new System.EventHandler(this.sdepartid_SelectedIndexChanged);
            // 
            // sgroupid
            // 
            sgroupid.FormattingEnabled = true;
            sgroupid.Location = new System.Drawing.Point(9, 28);
            sgroupid.Name = "sgroupid";
            sgroupid.Size = new System.Drawing.Size(10, 24);
            sgroupid.TabIndex = 97;
            sgroupid.Visible = false;
            sgroupid.SelectedIndexChanged += new System.EventHandler(this.sgroupid_SelectedIndexChanged);
            // 
            // sdepart
            // 
            sdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            sdepart.FormattingEnabled = true;
            sdepart.Location = new System.Drawing.Point(4, 3);
            sdepart.Name = "sdepart";
            sdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sdepart.Size = new System.Drawing.Size(174, 24);
            sdepart.TabIndex = 1;
            sdepart.SelectedIndexChanged += new System.EventHandler(this.sdepart_SelectedIndexChanged);
            // 
            // sgroup
            // 
            sgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            sgroup.FormattingEnabled = true;
            sgroup.Location = new System.Drawing.Point(4, 30);
            sgroup.Name = "sgroup";
            sgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sgroup.Size = new System.Drawing.Size(174, 24);
            sgroup.TabIndex = 96;
            sgroup.SelectedIndexChanged += new System.EventHandler(this.sgroup_SelectedIndexChanged);
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label19.Location = new System.Drawing.Point(180, 33);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(65, 17);
            label19.TabIndex = 98;
            label19.Text = "المجموعة";
            // 
            // itempaneloutexpire
            // 
            itempaneloutexpire.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            itempaneloutexpire.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            itempaneloutexpire.Controls.Add(expirecodeC);
            itempaneloutexpire.Controls.Add(ItemNotepanel);
            itempaneloutexpire.Controls.Add(expiredate);
            itempaneloutexpire.Controls.Add(item_discount_prcnt);
            itempaneloutexpire.Controls.Add(sum);
            itempaneloutexpire.Controls.Add(expire_label);
            itempaneloutexpire.Controls.Add(netprice_txt);
            itempaneloutexpire.Controls.Add(price);
            itempaneloutexpire.Controls.Add(savecompontent);
            itempaneloutexpire.Controls.Add(label32);
            itempaneloutexpire.Controls.Add(item_panel);
            itempaneloutexpire.Controls.Add(label35);
            itempaneloutexpire.Controls.Add(unitid);
            itempaneloutexpire.Controls.Add(unitname);
            itempaneloutexpire.Controls.Add(unit_label);
            itempaneloutexpire.Controls.Add(label36);
            itempaneloutexpire.Controls.Add(label37);
            itempaneloutexpire.Font = new System.Drawing.Font("Tahoma", 10F);
            itempaneloutexpire.Location = new System.Drawing.Point(372, 87);
            itempaneloutexpire.Name = "itempaneloutexpire";
            itempaneloutexpire.Size = new System.Drawing.Size(616, 67);
            itempaneloutexpire.TabIndex = 0;
            itempaneloutexpire.Paint += new System.Windows.Forms.PaintEventHandler(this.itempaneloutexpire_Paint);
            // 
            // expirecodeC
            // 
            expirecodeC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            expirecodeC.FormattingEnabled = true;
            expirecodeC.Location = new System.Drawing.Point(142, 31);
            expirecodeC.Name = "expirecodeC";
            expirecodeC.Size = new System.Drawing.Size(10, 24);
            expirecodeC.TabIndex = 105;
            expirecodeC.Visible = false;
            expirecodeC.SelectedIndexChanged += new System.EventHandler(this.expirecodeC_SelectedIndexChanged);
            // 
            // ItemNotepanel
            // 
            ItemNotepanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ItemNotepanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ItemNotepanel.Controls.Add(ItemNotelabel);
            ItemNotepanel.Location = new System.Drawing.Point(356, 67);
            ItemNotepanel.Name = "ItemNotepanel";
            ItemNotepanel.Size = new System.Drawing.Size(210, 25);
            ItemNotepanel.TabIndex = 146;
            // 
            // ItemNotelabel
            // 
            ItemNotelabel.AutoSize = true;
            ItemNotelabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ItemNotelabel.Location = new System.Drawing.Point(3, 3);
            ItemNotelabel.Name = "ItemNotelabel";
            ItemNotelabel.Size = new System.Drawing.Size(18, 17);
            ItemNotelabel.TabIndex = 113;
            ItemNotelabel.Text = "--";
            // 
            // expiredate
            // 
            expiredate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            expiredate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            expiredate.FormattingEnabled = true;
            expiredate.Location = new System.Drawing.Point(56, 32);
            expiredate.Name = "expiredate";
            expiredate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            expiredate.Size = new System.Drawing.Size(100, 24);
            expiredate.TabIndex = 1;
            expiredate.SelectedIndexChanged += new System.EventHandler(this.expiredate_SelectedIndexChanged);
            // 
            // item_discount_prcnt
            // 
            item_discount_prcnt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            item_discount_prcnt.Location = new System.Drawing.Point(424, 36);
            item_discount_prcnt.MaxLength = 5;
            item_discount_prcnt.Name = "item_discount_prcnt";
            item_discount_prcnt.Size = new System.Drawing.Size(48, 24);
            item_discount_prcnt.TabIndex = 3;
            item_discount_prcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            item_discount_prcnt.TextChanged += new System.EventHandler(this.item_discount_prcnt_TextChanged);
            item_discount_prcnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.price_KeyPress);
            // 
            // sum
            // 
            sum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sum.Location = new System.Drawing.Point(233, 36);
            sum.Name = "sum";
            sum.Size = new System.Drawing.Size(63, 24);
            sum.TabIndex = 5;
            sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            sum.TextChanged += new System.EventHandler(this.sum_TextChanged);
            sum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // expire_label
            // 
            expire_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            expire_label.AutoSize = true;
            expire_label.BackColor = System.Drawing.Color.Transparent;
            expire_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            expire_label.Location = new System.Drawing.Point(157, 36);
            expire_label.Name = "expire_label";
            expire_label.Size = new System.Drawing.Size(77, 17);
            expire_label.TabIndex = 1;
            expire_label.Text = "تاريخ الانتهاء";
            // 
            // netprice_txt
            // 
            netprice_txt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            netprice_txt.Location = new System.Drawing.Point(353, 36);
            netprice_txt.MaxLength = 5;
            netprice_txt.Name = "netprice_txt";
            netprice_txt.Size = new System.Drawing.Size(49, 24);
            netprice_txt.TabIndex = 4;
            netprice_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            netprice_txt.TextChanged += new System.EventHandler(this.netprice_txt_TextChanged);
            netprice_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.price_KeyPress);
            // 
            // price
            // 
            price.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            price.Location = new System.Drawing.Point(520, 37);
            price.Name = "price";
            price.Size = new System.Drawing.Size(61, 24);
            price.TabIndex = 2;
            price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            price.TextChanged += new System.EventHandler(this.price_TextChanged);
            price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.price_KeyPress);
            // 
            // savecompontent
            // 
            savecompontent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            savecompontent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            savecompontent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            savecompontent.Location = new System.Drawing.Point(1, 31);
            savecompontent.Name = "savecompontent";
            savecompontent.Size = new System.Drawing.Size(49, 26);
            savecompontent.TabIndex = 2;
            savecompontent.Text = "<<<";
            savecompontent.UseVisualStyleBackColor = true;
            savecompontent.Click += new System.EventHandler(this.savecompontent_Click);
            // 
            // label32
            // 
            label32.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label32.AutoSize = true;
            label32.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label32.Location = new System.Drawing.Point(402, 40);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(21, 14);
            label32.TabIndex = 63;
            label32.Text = "%";
            // 
            // item_panel
            // 
            item_panel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            item_panel.Controls.Add(label33);
            item_panel.Controls.Add(label34);
            item_panel.Controls.Add(quantitytxt);
            item_panel.Controls.Add(itemslist);
            item_panel.Location = new System.Drawing.Point(230, 1);
            item_panel.Name = "item_panel";
            item_panel.Size = new System.Drawing.Size(380, 33);
            item_panel.TabIndex = 0;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label33.Location = new System.Drawing.Point(337, 8);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(44, 17);
            label33.TabIndex = 78;
            label33.Text = "الصنف";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label34.Location = new System.Drawing.Point(69, 9);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(44, 17);
            label34.TabIndex = 50;
            label34.Text = "الكمية";
            // 
            // quantitytxt
            // 
            quantitytxt.Location = new System.Drawing.Point(3, 6);
            quantitytxt.Name = "quantitytxt";
            quantitytxt.Size = new System.Drawing.Size(63, 24);
            quantitytxt.TabIndex = 1;
            quantitytxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            quantitytxt.Click += new System.EventHandler(this.quantitytxt_Click);
            quantitytxt.TextChanged += new System.EventHandler(this.quantitytxt_TextChanged);
            quantitytxt.Enter += new System.EventHandler(this.quantitytxt_Click);
            quantitytxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.quantitytxt_KeyDown);
            quantitytxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // itemslist
            // 
            itemslist.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            itemslist.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            itemslist.FormattingEnabled = true;
            itemslist.Location = new System.Drawing.Point(122, 4);
            itemslist.Name = "itemslist";
            itemslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            itemslist.Size = new System.Drawing.Size(216, 24);
            itemslist.TabIndex = 0;
            itemslist.SelectedIndexChanged += new System.EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // label35
            // 
            label35.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label35.AutoSize = true;
            label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label35.Location = new System.Drawing.Point(294, 40);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(60, 17);
            label35.TabIndex = 60;
            label35.Text = "الاجمالى";
            // 
            // unitid
            // 
            unitid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            unitid.FormattingEnabled = true;
            unitid.Location = new System.Drawing.Point(102, 5);
            unitid.Name = "unitid";
            unitid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            unitid.Size = new System.Drawing.Size(10, 24);
            unitid.TabIndex = 48;
            unitid.Visible = false;
            unitid.SelectedIndexChanged += new System.EventHandler(this.unitid_SelectedIndexChanged);
            // 
            // unitname
            // 
            unitname.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            unitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            unitname.FormattingEnabled = true;
            unitname.Location = new System.Drawing.Point(14, 3);
            unitname.Name = "unitname";
            unitname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            unitname.Size = new System.Drawing.Size(143, 24);
            unitname.TabIndex = 1;
            unitname.SelectedIndexChanged += new System.EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // unit_label
            // 
            unit_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            unit_label.AutoSize = true;
            unit_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            unit_label.Location = new System.Drawing.Point(179, 8);
            unit_label.Name = "unit_label";
            unit_label.Size = new System.Drawing.Size(45, 17);
            unit_label.TabIndex = 51;
            unit_label.Text = "الوحدة";
            // 
            // label36
            // 
            label36.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label36.AutoSize = true;
            label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label36.Location = new System.Drawing.Point(579, 37);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(35, 17);
            label36.TabIndex = 58;
            label36.Text = "سعر";
            // 
            // label37
            // 
            label37.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label37.AutoSize = true;
            label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label37.Location = new System.Drawing.Point(470, 39);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(51, 17);
            label37.TabIndex = 62;
            label37.Text = "ن خصم";
            // 
            // ItemSockPanel
            // 
            ItemSockPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ItemSockPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ItemSockPanel.Controls.Add(label29);
            ItemSockPanel.Controls.Add(IsQ);
            ItemSockPanel.Controls.Add(IsU);
            ItemSockPanel.Location = new System.Drawing.Point(231, 97);
            ItemSockPanel.Name = "ItemSockPanel";
            ItemSockPanel.Size = new System.Drawing.Size(138, 41);
            ItemSockPanel.TabIndex = 145;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label29.Location = new System.Drawing.Point(72, 0);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(65, 13);
            label29.TabIndex = 113;
            label29.Text = "رصيد المخزن";
            // 
            // IsQ
            // 
            IsQ.AutoSize = true;
            IsQ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            IsQ.Location = new System.Drawing.Point(111, 24);
            IsQ.Name = "IsQ";
            IsQ.Size = new System.Drawing.Size(19, 13);
            IsQ.TabIndex = 114;
            IsQ.Text = "00";
            // 
            // IsU
            // 
            IsU.AutoSize = true;
            IsU.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            IsU.Location = new System.Drawing.Point(11, 24);
            IsU.Name = "IsU";
            IsU.Size = new System.Drawing.Size(15, 13);
            IsU.TabIndex = 113;
            IsU.Text = "--";
            // 
            // search_panel
            // 
            search_panel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            search_panel.BackColor = System.Drawing.Color.Transparent;
            search_panel.Controls.Add(BarCodeLabel);
            search_panel.Controls.Add(label26);
            search_panel.Controls.Add(barcode_label);
            search_panel.Controls.Add(barcode);
            search_panel.Controls.Add(searchitems);
            search_panel.Font = new System.Drawing.Font("Tahoma", 10F);
            search_panel.Location = new System.Drawing.Point(705, 11);
            search_panel.Name = "search_panel";
            search_panel.Size = new System.Drawing.Size(235, 74);
            search_panel.TabIndex = 6;
            // 
            // BarCodeLabel
            // 
            BarCodeLabel.AutoSize = true;
            BarCodeLabel.Location = new System.Drawing.Point(17, 56);
            BarCodeLabel.Name = "BarCodeLabel";
            BarCodeLabel.Size = new System.Drawing.Size(91, 17);
            BarCodeLabel.TabIndex = 104;
            BarCodeLabel.Text = "BarCodeLabel";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label26.Location = new System.Drawing.Point(184, 8);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(43, 17);
            label26.TabIndex = 103;
            label26.Text = "بـحـث";
            // 
            // barcode_label
            // 
            barcode_label.AutoSize = true;
            barcode_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            barcode_label.Location = new System.Drawing.Point(187, 33);
            barcode_label.Name = "barcode_label";
            barcode_label.Size = new System.Drawing.Size(41, 17);
            barcode_label.TabIndex = 95;
            barcode_label.Text = "باركود";
            barcode_label.Click += new System.EventHandler(this.barcode_label_Click);
            // 
            // barcode
            // 
            barcode.Location = new System.Drawing.Point(3, 30);
            barcode.Name = "barcode";
            barcode.Size = new System.Drawing.Size(174, 24);
            barcode.TabIndex = 79;
            barcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            barcode.TextChanged += new System.EventHandler(this.barcode_TextChanged);
            barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barcode_KeyPress);
            // 
            // searchitems
            // 
            searchitems.ForeColor = System.Drawing.Color.Gray;
            searchitems.Location = new System.Drawing.Point(3, 4);
            searchitems.Name = "searchitems";
            searchitems.Size = new System.Drawing.Size(174, 24);
            searchitems.TabIndex = 0;
            searchitems.Text = "ابحث فى الاصناف من هنا";
            searchitems.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            searchitems.TextChanged += new System.EventHandler(this.searchitems_TextChanged);
            searchitems.Enter += new System.EventHandler(this.searchitems_Enter);
            // 
            // Bill_Items_GV
            // 
            Bill_Items_GV.AllowUserToAddRows = false;
            Bill_Items_GV.AllowUserToDeleteRows = false;
            Bill_Items_GV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Bill_Items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Bill_Items_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { itemcode_col, unitid_col, item_col, quantity_col, unit_col, price_col, discount_col, sum_col, VAT_Col, VAT_Value_Col, stock_col, stockid_col, netprice, expiredate_col, expirecode_col, expiring_col, newly_added, unitnetprice, edit_col, del });
            Bill_Items_GV.Location = new System.Drawing.Point(228, 154);
            Bill_Items_GV.MultiSelect = false;
            Bill_Items_GV.Name = "Bill_Items_GV";
            Bill_Items_GV.ReadOnly = true;
            Bill_Items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Bill_Items_GV.RowHeadersWidth = 5;
            Bill_Items_GV.RowTemplate.Height = 50;
            Bill_Items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            Bill_Items_GV.Size = new System.Drawing.Size(762, 446);
            Bill_Items_GV.TabIndex = 2;
            Bill_Items_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.purchasesGV_CellClick);
            Bill_Items_GV.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(Bill_Items_GV_CellMouseDoubleClick);
            Bill_Items_GV.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(Bill_Items_GV_CellMouseDoubleClick);
            // 
            // itemcode_col
            // 
            itemcode_col.DataPropertyName = "itemcode";
            itemcode_col.HeaderText = "itemcode";
            itemcode_col.Name = "itemcode_col";
            itemcode_col.ReadOnly = true;
            itemcode_col.Visible = false;
            // 
            // unitid_col
            // 
            unitid_col.DataPropertyName = "unitid";
            unitid_col.HeaderText = "unitid";
            unitid_col.Name = "unitid_col";
            unitid_col.ReadOnly = true;
            unitid_col.Visible = false;
            // 
            // item_col
            // 
            item_col.DataPropertyName = "itemname";
            item_col.HeaderText = "الصنف";
            item_col.MinimumWidth = 80;
            item_col.Name = "item_col";
            item_col.ReadOnly = true;
            item_col.Width = 200;
            // 
            // quantity_col
            // 
            quantity_col.DataPropertyName = "quantity";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            quantity_col.DefaultCellStyle = dataGridViewCellStyle1;
            quantity_col.HeaderText = "كمية";
            quantity_col.Name = "quantity_col";
            quantity_col.ReadOnly = true;
            quantity_col.Width = 75;
            // 
            // unit_col
            // 
            unit_col.DataPropertyName = "unitname";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            unit_col.DefaultCellStyle = dataGridViewCellStyle2;
            unit_col.HeaderText = "وحدة";
            unit_col.Name = "unit_col";
            unit_col.ReadOnly = true;
            unit_col.Width = 75;
            // 
            // price_col
            // 
            price_col.DataPropertyName = "price";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            price_col.DefaultCellStyle = dataGridViewCellStyle3;
            price_col.HeaderText = "سعر الوحدة";
            price_col.Name = "price_col";
            price_col.ReadOnly = true;
            price_col.Width = 75;
            // 
            // discount_col
            // 
            discount_col.DataPropertyName = "discount";
            discount_col.HeaderText = "نسبة الخصم";
            discount_col.Name = "discount_col";
            discount_col.ReadOnly = true;
            discount_col.Width = 75;
            // 
            // sum_col
            // 
            sum_col.DataPropertyName = "itemtot";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            sum_col.DefaultCellStyle = dataGridViewCellStyle4;
            sum_col.HeaderText = "اجمالى";
            sum_col.Name = "sum_col";
            sum_col.ReadOnly = true;
            sum_col.Width = 75;
            // 
            // VAT_Col
            // 
            VAT_Col.HeaderText = "vat";
            VAT_Col.Name = "VAT_Col";
            VAT_Col.ReadOnly = true;
            VAT_Col.Visible = false;
            // 
            // VAT_Value_Col
            // 
            VAT_Value_Col.HeaderText = "ضريبة القيمة المضافة";
            VAT_Value_Col.Name = "VAT_Value_Col";
            VAT_Value_Col.ReadOnly = true;
            VAT_Value_Col.Width = 75;
            // 
            // stock_col
            // 
            stock_col.DataPropertyName = "stockname";
            stock_col.HeaderText = "المخزن";
            stock_col.Name = "stock_col";
            stock_col.ReadOnly = true;
            stock_col.Visible = false;
            // 
            // stockid_col
            // 
            stockid_col.DataPropertyName = "stockid";
            stockid_col.HeaderText = "stockid_col";
            stockid_col.Name = "stockid_col";
            stockid_col.ReadOnly = true;
            stockid_col.Visible = false;
            // 
            // netprice
            // 
            netprice.DataPropertyName = "netprice";
            netprice.HeaderText = "السعر الصافى";
            netprice.Name = "netprice";
            netprice.ReadOnly = true;
            netprice.Visible = false;
            netprice.Width = 75;
            // 
            // expiredate_col
            // 
            dataGridViewCellStyle5.Format = "D";
            dataGridViewCellStyle5.NullValue = null;
            expiredate_col.DefaultCellStyle = dataGridViewCellStyle5;
            expiredate_col.HeaderText = "تاريخ الصلاحية";
            expiredate_col.Name = "expiredate_col";
            expiredate_col.ReadOnly = true;
            expiredate_col.Visible = false;
            // 
            // expirecode_col
            // 
            expirecode_col.HeaderText = "expirecode_col";
            expirecode_col.Name = "expirecode_col";
            expirecode_col.ReadOnly = true;
            expirecode_col.Visible = false;
            // 
            // expiring_col
            // 
            expiring_col.HeaderText = "expiring_col";
            expiring_col.Name = "expiring_col";
            expiring_col.ReadOnly = true;
            expiring_col.Visible = false;
            // 
            // newly_added
            // 
            newly_added.HeaderText = "newly_added";
            newly_added.Name = "newly_added";
            newly_added.ReadOnly = true;
            newly_added.Visible = false;
            // 
            // unitnetprice
            // 
            unitnetprice.HeaderText = "unitnetprice";
            unitnetprice.Name = "unitnetprice";
            unitnetprice.ReadOnly = true;
            unitnetprice.Visible = false;
            // 
            // edit_col
            // 
            edit_col.HeaderText = "";
            edit_col.Name = "edit_col";
            edit_col.ReadOnly = true;
            edit_col.Text = "تعديل";
            edit_col.UseColumnTextForButtonValue = true;
            edit_col.Width = 65;
            // 
            // del
            // 
            del.HeaderText = "";
            del.Name = "del";
            del.ReadOnly = true;
            del.Text = "حـذف";
            del.UseColumnTextForButtonValue = true;
            del.Width = 65;
            // 
            // label38
            // 
            label38.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label38.AutoSize = true;
            label38.BackColor = System.Drawing.Color.Transparent;
            label38.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label38.Location = new System.Drawing.Point(260, 605);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(93, 14);
            label38.TabIndex = 65;
            label38.Text = "بحث عن عميل ";
            // 
            // sav
            // 
            sav.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            sav.AutoSize = true;
            sav.BackColor = System.Drawing.Color.Transparent;
            sav.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            sav.Location = new System.Drawing.Point(238, 603);
            sav.Name = "sav";
            sav.Size = new System.Drawing.Size(21, 14);
            sav.TabIndex = 60;
            sav.Text = "F8";
            // 
            // label18
            // 
            label18.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label18.AutoSize = true;
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label18.Location = new System.Drawing.Point(391, 605);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(69, 14);
            label18.TabIndex = 62;
            label18.Text = "عميل جديد";
            // 
            // label20
            // 
            label20.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label20.AutoSize = true;
            label20.BackColor = System.Drawing.Color.Transparent;
            label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label20.Location = new System.Drawing.Point(364, 604);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(21, 14);
            label20.TabIndex = 61;
            label20.Text = "F9";
            // 
            // keyspanel
            // 
            keyspanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            keyspanel.BackColor = System.Drawing.Color.Transparent;
            keyspanel.Controls.Add(label54);
            keyspanel.Controls.Add(label55);
            keyspanel.Controls.Add(label52);
            keyspanel.Controls.Add(label53);
            keyspanel.Controls.Add(barcode2);
            keyspanel.Controls.Add(barcode1);
            keyspanel.Controls.Add(label40);
            keyspanel.Controls.Add(label41);
            keyspanel.Controls.Add(label44);
            keyspanel.Controls.Add(label45);
            keyspanel.Controls.Add(label46);
            keyspanel.Controls.Add(label47);
            keyspanel.Controls.Add(label48);
            keyspanel.Controls.Add(label49);
            keyspanel.Controls.Add(label50);
            keyspanel.Controls.Add(label51);
            keyspanel.Location = new System.Drawing.Point(182, 643);
            keyspanel.Name = "keyspanel";
            keyspanel.Size = new System.Drawing.Size(750, 27);
            keyspanel.TabIndex = 147;
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.BackColor = System.Drawing.Color.Transparent;
            label54.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label54.Location = new System.Drawing.Point(488, 8);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(96, 13);
            label54.TabIndex = 124;
            label54.Text = "بحث بداية الصنف";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.BackColor = System.Drawing.Color.Transparent;
            label55.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label55.Location = new System.Drawing.Point(468, 8);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(20, 13);
            label55.TabIndex = 123;
            label55.Text = "F7";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.BackColor = System.Drawing.Color.Transparent;
            label52.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label52.Location = new System.Drawing.Point(405, 8);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(63, 13);
            label52.TabIndex = 122;
            label52.Text = "تغير السعر";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.BackColor = System.Drawing.Color.Transparent;
            label53.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label53.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label53.Location = new System.Drawing.Point(385, 8);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(20, 13);
            label53.TabIndex = 121;
            label53.Text = "F6";
            // 
            // barcode2
            // 
            barcode2.AutoSize = true;
            barcode2.BackColor = System.Drawing.Color.Transparent;
            barcode2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            barcode2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            barcode2.Location = new System.Drawing.Point(347, 8);
            barcode2.Name = "barcode2";
            barcode2.Size = new System.Drawing.Size(38, 13);
            barcode2.TabIndex = 120;
            barcode2.Text = "باركود";
            // 
            // barcode1
            // 
            barcode1.AutoSize = true;
            barcode1.BackColor = System.Drawing.Color.Transparent;
            barcode1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            barcode1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            barcode1.Location = new System.Drawing.Point(327, 8);
            barcode1.Name = "barcode1";
            barcode1.Size = new System.Drawing.Size(20, 13);
            barcode1.TabIndex = 119;
            barcode1.Text = "F5";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.BackColor = System.Drawing.Color.Transparent;
            label40.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label40.Location = new System.Drawing.Point(634, 8);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(107, 13);
            label40.TabIndex = 116;
            label40.Text = "عرض بيانات الصنف";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.BackColor = System.Drawing.Color.Transparent;
            label41.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label41.Location = new System.Drawing.Point(607, 8);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(27, 13);
            label41.TabIndex = 115;
            label41.Text = "F12";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.BackColor = System.Drawing.Color.Transparent;
            label44.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label44.Location = new System.Drawing.Point(255, 8);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(72, 13);
            label44.TabIndex = 112;
            label44.Text = "حفظ الفاتورة";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.BackColor = System.Drawing.Color.Transparent;
            label45.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label45.Location = new System.Drawing.Point(235, 8);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(20, 13);
            label45.TabIndex = 111;
            label45.Text = "F4";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.BackColor = System.Drawing.Color.Transparent;
            label46.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label46.Location = new System.Drawing.Point(146, 8);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(92, 13);
            label46.TabIndex = 110;
            label46.Text = "حفظ بدون طباعة";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.BackColor = System.Drawing.Color.Transparent;
            label47.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label47.Location = new System.Drawing.Point(123, 8);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(20, 13);
            label47.TabIndex = 109;
            label47.Text = "F3";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.BackColor = System.Drawing.Color.Transparent;
            label48.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label48.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label48.Location = new System.Drawing.Point(78, 8);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(42, 13);
            label48.TabIndex = 108;
            label48.Text = "تصنيف";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.BackColor = System.Drawing.Color.Transparent;
            label49.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label49.Location = new System.Drawing.Point(58, 8);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(20, 13);
            label49.TabIndex = 107;
            label49.Text = "F2";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.BackColor = System.Drawing.Color.Transparent;
            label50.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label50.Location = new System.Drawing.Point(28, 8);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(30, 13);
            label50.TabIndex = 106;
            label50.Text = "بحث";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.BackColor = System.Drawing.Color.Transparent;
            label51.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label51.Location = new System.Drawing.Point(8, 8);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(20, 13);
            label51.TabIndex = 105;
            label51.Text = "F1";
            // 
            // label16
            // 
            label16.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label16.AutoSize = true;
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label16.Location = new System.Drawing.Point(978, 641);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(37, 13);
            label16.TabIndex = 116;
            label16.Text = "مخزن";
            // 
            // stock_label
            // 
            stock_label.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            stock_label.AutoSize = true;
            stock_label.BackColor = System.Drawing.Color.Transparent;
            stock_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            stock_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            stock_label.Location = new System.Drawing.Point(974, 658);
            stock_label.Name = "stock_label";
            stock_label.Size = new System.Drawing.Size(45, 13);
            stock_label.TabIndex = 114;
            stock_label.Text = "المخزن";
            // 
            // Panel_delivery
            // 
            Panel_delivery.BackColor = System.Drawing.Color.Transparent;
            Panel_delivery.Controls.Add(label39);
            Panel_delivery.Controls.Add(address_);
            Panel_delivery.Controls.Add(cust_notes);
            Panel_delivery.Controls.Add(delivery_paid);
            Panel_delivery.Controls.Add(label58);
            Panel_delivery.Controls.Add(mark);
            Panel_delivery.Controls.Add(flat_no);
            Panel_delivery.Controls.Add(label42);
            Panel_delivery.Controls.Add(floor_no);
            Panel_delivery.Controls.Add(label22);
            Panel_delivery.Controls.Add(build_no);
            Panel_delivery.Controls.Add(address_code);
            Panel_delivery.Controls.Add(tel3);
            Panel_delivery.Controls.Add(label21);
            Panel_delivery.Controls.Add(areacode);
            Panel_delivery.Controls.Add(areaname);
            Panel_delivery.Controls.Add(label11);
            Panel_delivery.Controls.Add(tel2);
            Panel_delivery.Controls.Add(label15);
            Panel_delivery.Controls.Add(custcode);
            Panel_delivery.Controls.Add(SelectCustomer);
            Panel_delivery.Controls.Add(label9);
            Panel_delivery.Controls.Add(tel1);
            Panel_delivery.Controls.Add(BsaveDelivery);
            Panel_delivery.Controls.Add(label10);
            Panel_delivery.Controls.Add(custname);
            Panel_delivery.Controls.Add(label13);
            Panel_delivery.Controls.Add(label12);
            Panel_delivery.Controls.Add(label43);
            Panel_delivery.Location = new System.Drawing.Point(6, 11);
            Panel_delivery.Name = "Panel_delivery";
            Panel_delivery.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Panel_delivery.Size = new System.Drawing.Size(169, 486);
            Panel_delivery.TabIndex = 36;
            Panel_delivery.Visible = false;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(118, 136);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(48, 13);
            label39.TabIndex = 90;
            label39.Text = "ملاحظات";
            // 
            // address_
            // 
            address_.Location = new System.Drawing.Point(3, 232);
            address_.Multiline = true;
            address_.Name = "address_";
            address_.ReadOnly = true;
            address_.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            address_.Size = new System.Drawing.Size(165, 35);
            address_.TabIndex = 89;
            address_.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cust_notes
            // 
            cust_notes.Location = new System.Drawing.Point(2, 149);
            cust_notes.Multiline = true;
            cust_notes.Name = "cust_notes";
            cust_notes.ReadOnly = true;
            cust_notes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            cust_notes.Size = new System.Drawing.Size(166, 34);
            cust_notes.TabIndex = 91;
            cust_notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // delivery_paid
            // 
            delivery_paid.AutoSize = true;
            delivery_paid.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            delivery_paid.Location = new System.Drawing.Point(24, 368);
            delivery_paid.Name = "delivery_paid";
            delivery_paid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            delivery_paid.Size = new System.Drawing.Size(114, 21);
            delivery_paid.TabIndex = 86;
            delivery_paid.Text = "الاوردر مدفوع";
            delivery_paid.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.BackColor = System.Drawing.Color.Transparent;
            label58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label58.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label58.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            label58.ForeColor = System.Drawing.Color.White;
            label58.Location = new System.Drawing.Point(31, 457);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(88, 16);
            label58.TabIndex = 83;
            label58.Text = "افــراغ الخانات";
            label58.Click += new System.EventHandler(this.label58_Click);
            // 
            // mark
            // 
            mark.Location = new System.Drawing.Point(3, 347);
            mark.Name = "mark";
            mark.ReadOnly = true;
            mark.Size = new System.Drawing.Size(163, 20);
            mark.TabIndex = 80;
            mark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            mark.TextChanged += new System.EventHandler(this.mark_TextChanged);
            // 
            // flat_no
            // 
            flat_no.Location = new System.Drawing.Point(6, 311);
            flat_no.Name = "flat_no";
            flat_no.ReadOnly = true;
            flat_no.Size = new System.Drawing.Size(104, 20);
            flat_no.TabIndex = 78;
            flat_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(120, 293);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(21, 13);
            label42.TabIndex = 77;
            label42.Text = "دور";
            // 
            // floor_no
            // 
            floor_no.Location = new System.Drawing.Point(6, 290);
            floor_no.Name = "floor_no";
            floor_no.ReadOnly = true;
            floor_no.Size = new System.Drawing.Size(104, 20);
            floor_no.TabIndex = 76;
            floor_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(110, 271);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(59, 13);
            label22.TabIndex = 74;
            label22.Text = "رقم المبنى";
            // 
            // build_no
            // 
            build_no.Location = new System.Drawing.Point(6, 268);
            build_no.Name = "build_no";
            build_no.ReadOnly = true;
            build_no.Size = new System.Drawing.Size(104, 20);
            build_no.TabIndex = 73;
            build_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // address_code
            // 
            address_code.Location = new System.Drawing.Point(31, 187);
            address_code.Name = "address_code";
            address_code.ReadOnly = true;
            address_code.Size = new System.Drawing.Size(21, 20);
            address_code.TabIndex = 72;
            address_code.TabStop = false;
            address_code.Text = "Auto";
            address_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            address_code.Visible = false;
            // 
            // tel3
            // 
            tel3.Location = new System.Drawing.Point(3, 116);
            tel3.Name = "tel3";
            tel3.ReadOnly = true;
            tel3.Size = new System.Drawing.Size(112, 20);
            tel3.TabIndex = 69;
            tel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(120, 120);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(45, 13);
            label21.TabIndex = 70;
            label21.Text = "تليفون 3";
            // 
            // areacode
            // 
            areacode.FormattingEnabled = true;
            areacode.Location = new System.Drawing.Point(5, 182);
            areacode.Name = "areacode";
            areacode.Size = new System.Drawing.Size(19, 21);
            areacode.TabIndex = 67;
            areacode.Visible = false;
            areacode.SelectedIndexChanged += new System.EventHandler(this.areacode_SelectedIndexChanged);
            // 
            // areaname
            // 
            areaname.Enabled = false;
            areaname.FormattingEnabled = true;
            areaname.Location = new System.Drawing.Point(4, 197);
            areaname.Name = "areaname";
            areaname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            areaname.Size = new System.Drawing.Size(165, 21);
            areaname.TabIndex = 66;
            areaname.SelectedIndexChanged += new System.EventHandler(this.areaname_SelectedIndexChanged);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(120, 183);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(44, 13);
            label11.TabIndex = 68;
            label11.Text = "المنطقة";
            // 
            // tel2
            // 
            tel2.Location = new System.Drawing.Point(3, 92);
            tel2.Name = "tel2";
            tel2.ReadOnly = true;
            tel2.Size = new System.Drawing.Size(112, 20);
            tel2.TabIndex = 3;
            tel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(120, 97);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(45, 13);
            label15.TabIndex = 16;
            label15.Text = "تليفون 2";
            // 
            // custcode
            // 
            custcode.Location = new System.Drawing.Point(7, 46);
            custcode.Name = "custcode";
            custcode.ReadOnly = true;
            custcode.Size = new System.Drawing.Size(23, 20);
            custcode.TabIndex = 17;
            custcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            custcode.Visible = false;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(115, 315);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(50, 13);
            label43.TabIndex = 79;
            label43.Text = "شقة رقم";
            // 
            // finish_delivery
            // 
            finish_delivery.BackColor = System.Drawing.Color.Gold;
            finish_delivery.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            finish_delivery.Location = new System.Drawing.Point(6, 161);
            finish_delivery.Name = "finish_delivery";
            finish_delivery.Size = new System.Drawing.Size(170, 36);
            finish_delivery.TabIndex = 81;
            finish_delivery.Text = "تحصيل ديلفرى";
            finish_delivery.UseVisualStyleBackColor = false;
            finish_delivery.Click += new System.EventHandler(this.finish_delivery_Click);
            // 
            // followdelivery
            // 
            followdelivery.BackColor = System.Drawing.Color.Gold;
            followdelivery.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            followdelivery.Location = new System.Drawing.Point(6, 77);
            followdelivery.Name = "followdelivery";
            followdelivery.Size = new System.Drawing.Size(170, 36);
            followdelivery.TabIndex = 10;
            followdelivery.Text = "متابعة ديلفرى";
            followdelivery.UseVisualStyleBackColor = false;
            followdelivery.Click += new System.EventHandler(this.followdelivery_Click);
            // 
            // saveedited
            // 
            saveedited.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            saveedited.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            saveedited.Location = new System.Drawing.Point(7, 635);
            saveedited.Name = "saveedited";
            saveedited.Size = new System.Drawing.Size(170, 36);
            saveedited.TabIndex = 0;
            saveedited.Text = "حـفـظ";
            saveedited.UseVisualStyleBackColor = true;
            saveedited.Visible = false;
            saveedited.Click += new System.EventHandler(this.saveedited_Click);
            // 
            // Bdelivery
            // 
            Bdelivery.Appearance = System.Windows.Forms.Appearance.Button;
            Bdelivery.BackColor = System.Drawing.Color.Transparent;
            Bdelivery.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Bdelivery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Bdelivery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            Bdelivery.Location = new System.Drawing.Point(7, 18);
            Bdelivery.Name = "Bdelivery";
            Bdelivery.Size = new System.Drawing.Size(169, 25);
            Bdelivery.TabIndex = 37;
            Bdelivery.Text = "ديـلـفــرى";
            Bdelivery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Bdelivery.UseVisualStyleBackColor = false;
            Bdelivery.CheckedChanged += new System.EventHandler(this.Bdelivery_CheckedChanged);
            // 
            // last_checkNo
            // 
            last_checkNo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            last_checkNo.AutoSize = true;
            last_checkNo.BackColor = System.Drawing.Color.Transparent;
            last_checkNo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            last_checkNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            last_checkNo.Location = new System.Drawing.Point(1085, 660);
            last_checkNo.Name = "last_checkNo";
            last_checkNo.Size = new System.Drawing.Size(42, 13);
            last_checkNo.TabIndex = 130;
            last_checkNo.Text = "00000";
            // 
            // label25
            // 
            label25.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label25.AutoSize = true;
            label25.BackColor = System.Drawing.Color.Transparent;
            label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label25.Location = new System.Drawing.Point(1056, 641);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(117, 13);
            label25.TabIndex = 129;
            label25.Text = "أخر شيك تمت طباعته";
            // 
            // mndob_label
            // 
            mndob_label.AutoSize = true;
            mndob_label.BackColor = System.Drawing.Color.Transparent;
            mndob_label.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            mndob_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            mndob_label.Location = new System.Drawing.Point(92, 286);
            mndob_label.Name = "mndob_label";
            mndob_label.Size = new System.Drawing.Size(114, 18);
            mndob_label.TabIndex = 69;
            mndob_label.Text = "وسيط المبيعات";
            // 
            // mndobid
            // 
            mndobid.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            mndobid.FormattingEnabled = true;
            mndobid.Location = new System.Drawing.Point(45, 311);
            mndobid.Name = "mndobid";
            mndobid.Size = new System.Drawing.Size(18, 26);
            mndobid.TabIndex = 68;
            mndobid.Visible = false;
            mndobid.SelectedIndexChanged += new System.EventHandler(this.mndobid_SelectedIndexChanged);
            // 
            // mndob
            // 
            mndob.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            mndob.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            mndob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mndob.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            mndob.FormattingEnabled = true;
            mndob.Location = new System.Drawing.Point(8, 311);
            mndob.Name = "mndob";
            mndob.Size = new System.Drawing.Size(197, 26);
            mndob.TabIndex = 67;
            mndob.SelectedIndexChanged += new System.EventHandler(this.mndob_SelectedIndexChanged);
            // 
            // MarketCashScreen
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.SteelBlue;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ClientSize = new System.Drawing.Size(1185, 677);
            this.Controls.Add(Panel_delivery);
            this.Controls.Add(keyspanel);
            this.Controls.Add(saveedited);
            this.Controls.Add(last_checkNo);
            this.Controls.Add(label25);
            this.Controls.Add(Bdelivery);
            this.Controls.Add(finish_delivery);
            this.Controls.Add(followdelivery);
            this.Controls.Add(mainfarme);
            this.Controls.Add(stock_label);
            this.Controls.Add(label16);
            KeyPreview = true;
            this.Name = "MarketCashScreen";
            this.Text = "شــاشــة الـكـاشــيـر";
            Load += new System.EventHandler(Form1_Load);
            this.SizeChanged += new System.EventHandler(main_SizeChanged);
            KeyDown += new System.Windows.Forms.KeyEventHandler(ar_casheirform_KeyDown);
            mainfarme.ResumeLayout(false);
            mainfarme.PerformLayout();
            accounts.ResumeLayout(false);
            accounts.PerformLayout();
            classing_panel.ResumeLayout(false);
            classing_panel.PerformLayout();
            itempaneloutexpire.ResumeLayout(false);
            itempaneloutexpire.PerformLayout();
            ItemNotepanel.ResumeLayout(false);
            ItemNotepanel.PerformLayout();
            item_panel.ResumeLayout(false);
            item_panel.PerformLayout();
            ItemSockPanel.ResumeLayout(false);
            ItemSockPanel.PerformLayout();
            search_panel.ResumeLayout(false);
            search_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Bill_Items_GV).EndInit();
            keyspanel.ResumeLayout(false);
            keyspanel.PerformLayout();
            Panel_delivery.ResumeLayout(false);
            Panel_delivery.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
