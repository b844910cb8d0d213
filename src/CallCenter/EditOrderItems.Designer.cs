namespace Sales_Stocks.CallCenter
{
    partial class EditOrderItems
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.title = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.order_no = new System.Windows.Forms.TextBox();
            this.BsaveDelivery = new System.Windows.Forms.Button();
            this.items_count = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.unitid = new System.Windows.Forms.ComboBox();
            this.unitname = new System.Windows.Forms.ComboBox();
            this.unit_label = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.savecompontent = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.sum = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.itemslist = new System.Windows.Forms.ComboBox();
            this.quantitytxt = new System.Windows.Forms.TextBox();
            this.price = new System.Windows.Forms.TextBox();
            this.search_panel = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.searchitems = new System.Windows.Forms.TextBox();
            this.panel_total_account = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.first_total = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.servicecost = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.bill_add_prcnt = new System.Windows.Forms.TextBox();
            this.adds = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.bill_discountprcnt = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.substracted = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.end_sum = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.bill_sum = new System.Windows.Forms.TextBox();
            this.classing_panel = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.sdepartid = new System.Windows.Forms.ComboBox();
            this.sgroupid = new System.Windows.Forms.ComboBox();
            this.sdepart = new System.Windows.Forms.ComboBox();
            this.sgroup = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.Bill_Items_GV = new System.Windows.Forms.DataGridView();
            this.itemcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cancelEdit = new System.Windows.Forms.Button();
            this.label62 = new System.Windows.Forms.Label();
            this.check_note = new System.Windows.Forms.TextBox();
            this.sequenceid = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            this.search_panel.SuspendLayout();
            this.panel_total_account.SuspendLayout();
            this.classing_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(361, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(158, 43);
            this.title.TabIndex = 44;
            this.title.Text = "تعديل اوردر";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(126, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 14);
            this.label8.TabIndex = 65;
            this.label8.Text = "الاجمالى";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(127, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 86;
            this.label2.Text = "خدمة الديلفرى";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(167, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 84;
            this.label3.Text = "اضافة";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(3, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 14);
            this.label5.TabIndex = 79;
            this.label5.Text = "%";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(129, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 88;
            this.label1.Text = "الاجمالى";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(3, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 83;
            this.label4.Text = "%";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(167, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 72;
            this.label6.Text = "خصم";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(124, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 70;
            this.label7.Text = "صافى الفاتورة";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Location = new System.Drawing.Point(185, 12);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(58, 13);
            this.label49.TabIndex = 107;
            this.label49.Text = "رقم الشيك";
            // 
            // order_no
            // 
            this.order_no.Location = new System.Drawing.Point(6, 9);
            this.order_no.Name = "order_no";
            this.order_no.ReadOnly = true;
            this.order_no.Size = new System.Drawing.Size(173, 20);
            this.order_no.TabIndex = 106;
            this.order_no.TabStop = false;
            this.order_no.Text = "Auto";
            this.order_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BsaveDelivery
            // 
            this.BsaveDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BsaveDelivery.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.BsaveDelivery.Location = new System.Drawing.Point(17, 361);
            this.BsaveDelivery.Name = "BsaveDelivery";
            this.BsaveDelivery.Size = new System.Drawing.Size(163, 35);
            this.BsaveDelivery.TabIndex = 105;
            this.BsaveDelivery.Text = "حفظ التعديل";
            this.BsaveDelivery.UseVisualStyleBackColor = true;
            this.BsaveDelivery.Click += new System.EventHandler(this.BsaveDelivery_Click);
            // 
            // items_count
            // 
            this.items_count.AutoSize = true;
            this.items_count.BackColor = System.Drawing.Color.Transparent;
            this.items_count.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.items_count.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.items_count.Location = new System.Drawing.Point(873, 410);
            this.items_count.Name = "items_count";
            this.items_count.Size = new System.Drawing.Size(14, 13);
            this.items_count.TabIndex = 86;
            this.items_count.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(895, 412);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 13);
            this.label21.TabIndex = 85;
            this.label21.Text = "عدد الاصناف";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.unitid);
            this.panel4.Controls.Add(this.unitname);
            this.panel4.Controls.Add(this.unit_label);
            this.panel4.Controls.Add(this.label31);
            this.panel4.Controls.Add(this.savecompontent);
            this.panel4.Controls.Add(this.label30);
            this.panel4.Controls.Add(this.sum);
            this.panel4.Controls.Add(this.label34);
            this.panel4.Controls.Add(this.label32);
            this.panel4.Controls.Add(this.itemslist);
            this.panel4.Controls.Add(this.quantitytxt);
            this.panel4.Controls.Add(this.price);
            this.panel4.Location = new System.Drawing.Point(230, 131);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(729, 34);
            this.panel4.TabIndex = 0;
            // 
            // unitid
            // 
            this.unitid.FormattingEnabled = true;
            this.unitid.Location = new System.Drawing.Point(316, 7);
            this.unitid.Name = "unitid";
            this.unitid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitid.Size = new System.Drawing.Size(10, 21);
            this.unitid.TabIndex = 83;
            this.unitid.Visible = false;
            this.unitid.SelectedIndexChanged += new System.EventHandler(this.unitid_SelectedIndexChanged);
            // 
            // unitname
            // 
            this.unitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitname.FormattingEnabled = true;
            this.unitname.Location = new System.Drawing.Point(265, 5);
            this.unitname.Name = "unitname";
            this.unitname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitname.Size = new System.Drawing.Size(90, 21);
            this.unitname.TabIndex = 82;
            this.unitname.SelectedIndexChanged += new System.EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // unit_label
            // 
            this.unit_label.AutoSize = true;
            this.unit_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.unit_label.Location = new System.Drawing.Point(353, 9);
            this.unit_label.Name = "unit_label";
            this.unit_label.Size = new System.Drawing.Size(36, 13);
            this.unit_label.TabIndex = 84;
            this.unit_label.Text = "الوحدة";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(450, 10);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(36, 13);
            this.label31.TabIndex = 50;
            this.label31.Text = "الكمية";
            // 
            // savecompontent
            // 
            this.savecompontent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.savecompontent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.savecompontent.Location = new System.Drawing.Point(5, 2);
            this.savecompontent.Name = "savecompontent";
            this.savecompontent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.savecompontent.Size = new System.Drawing.Size(45, 25);
            this.savecompontent.TabIndex = 2;
            this.savecompontent.Text = "<<<";
            this.savecompontent.UseVisualStyleBackColor = true;
            this.savecompontent.Click += new System.EventHandler(this.savecompontent_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(688, 10);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(36, 13);
            this.label30.TabIndex = 78;
            this.label30.Text = "الصنف";
            // 
            // sum
            // 
            this.sum.Enabled = false;
            this.sum.Location = new System.Drawing.Point(56, 5);
            this.sum.Name = "sum";
            this.sum.Size = new System.Drawing.Size(63, 20);
            this.sum.TabIndex = 5;
            this.sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sum.TextChanged += new System.EventHandler(this.sum_TextChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(234, 10);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(29, 13);
            this.label34.TabIndex = 58;
            this.label34.Text = "سعر";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(124, 9);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(48, 13);
            this.label32.TabIndex = 60;
            this.label32.Text = "الاجمالى";
            // 
            // itemslist
            // 
            this.itemslist.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new System.Drawing.Point(490, 6);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemslist.Size = new System.Drawing.Size(194, 21);
            this.itemslist.TabIndex = 0;
            this.itemslist.SelectedIndexChanged += new System.EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // quantitytxt
            // 
            this.quantitytxt.Location = new System.Drawing.Point(390, 6);
            this.quantitytxt.Name = "quantitytxt";
            this.quantitytxt.Size = new System.Drawing.Size(59, 20);
            this.quantitytxt.TabIndex = 1;
            this.quantitytxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.quantitytxt.TextChanged += new System.EventHandler(this.quantitytxt_TextChanged);
            this.quantitytxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // price
            // 
            this.price.Enabled = false;
            this.price.Location = new System.Drawing.Point(173, 6);
            this.price.Name = "price";
            this.price.Size = new System.Drawing.Size(61, 20);
            this.price.TabIndex = 2;
            this.price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.price.TextChanged += new System.EventHandler(this.price_TextChanged);
            // 
            // search_panel
            // 
            this.search_panel.BackColor = System.Drawing.Color.Transparent;
            this.search_panel.Controls.Add(this.label24);
            this.search_panel.Controls.Add(this.searchitems);
            this.search_panel.Location = new System.Drawing.Point(630, 97);
            this.search_panel.Name = "search_panel";
            this.search_panel.Size = new System.Drawing.Size(234, 27);
            this.search_panel.TabIndex = 2;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(195, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(27, 13);
            this.label24.TabIndex = 79;
            this.label24.Text = "بحث";
            // 
            // searchitems
            // 
            this.searchitems.ForeColor = System.Drawing.Color.Black;
            this.searchitems.Location = new System.Drawing.Point(6, 3);
            this.searchitems.Name = "searchitems";
            this.searchitems.Size = new System.Drawing.Size(174, 20);
            this.searchitems.TabIndex = 0;
            this.searchitems.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.searchitems.TextChanged += new System.EventHandler(this.searchitems_TextChanged);
            // 
            // panel_total_account
            // 
            this.panel_total_account.BackColor = System.Drawing.Color.Transparent;
            this.panel_total_account.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_total_account.Controls.Add(this.label36);
            this.panel_total_account.Controls.Add(this.first_total);
            this.panel_total_account.Controls.Add(this.label35);
            this.panel_total_account.Controls.Add(this.servicecost);
            this.panel_total_account.Controls.Add(this.label33);
            this.panel_total_account.Controls.Add(this.label25);
            this.panel_total_account.Controls.Add(this.bill_add_prcnt);
            this.panel_total_account.Controls.Add(this.adds);
            this.panel_total_account.Controls.Add(this.label26);
            this.panel_total_account.Controls.Add(this.bill_discountprcnt);
            this.panel_total_account.Controls.Add(this.label27);
            this.panel_total_account.Controls.Add(this.substracted);
            this.panel_total_account.Controls.Add(this.label28);
            this.panel_total_account.Controls.Add(this.end_sum);
            this.panel_total_account.Controls.Add(this.label29);
            this.panel_total_account.Controls.Add(this.bill_sum);
            this.panel_total_account.Location = new System.Drawing.Point(17, 171);
            this.panel_total_account.Name = "panel_total_account";
            this.panel_total_account.Size = new System.Drawing.Size(209, 163);
            this.panel_total_account.TabIndex = 2;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(129, 8);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(73, 13);
            this.label36.TabIndex = 88;
            this.label36.Text = "اجمالى القيمة";
            // 
            // first_total
            // 
            this.first_total.Location = new System.Drawing.Point(27, 4);
            this.first_total.Name = "first_total";
            this.first_total.ReadOnly = true;
            this.first_total.Size = new System.Drawing.Size(94, 20);
            this.first_total.TabIndex = 87;
            this.first_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.first_total.TextChanged += new System.EventHandler(this.first_total_TextChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(127, 33);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(75, 13);
            this.label35.TabIndex = 86;
            this.label35.Text = "خدمة الديلفرى";
            // 
            // servicecost
            // 
            this.servicecost.Location = new System.Drawing.Point(29, 30);
            this.servicecost.Name = "servicecost";
            this.servicecost.Size = new System.Drawing.Size(94, 20);
            this.servicecost.TabIndex = 85;
            this.servicecost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.servicecost.TextChanged += new System.EventHandler(this.servicecost_TextChanged);
            this.servicecost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(167, 109);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(33, 13);
            this.label33.TabIndex = 84;
            this.label33.Text = "اضافة";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(3, 97);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(21, 14);
            this.label25.TabIndex = 83;
            this.label25.Text = "%";
            // 
            // bill_add_prcnt
            // 
            this.bill_add_prcnt.Location = new System.Drawing.Point(29, 107);
            this.bill_add_prcnt.Name = "bill_add_prcnt";
            this.bill_add_prcnt.Size = new System.Drawing.Size(50, 20);
            this.bill_add_prcnt.TabIndex = 82;
            this.bill_add_prcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bill_add_prcnt.TextChanged += new System.EventHandler(this.bill_add_prcnt_TextChanged);
            this.bill_add_prcnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // 
            // adds
            // 
            this.adds.Location = new System.Drawing.Point(81, 108);
            this.adds.Name = "adds";
            this.adds.Size = new System.Drawing.Size(80, 20);
            this.adds.TabIndex = 80;
            this.adds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.adds.TextChanged += new System.EventHandler(this.adds_TextChanged);
            this.adds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(3, 75);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(21, 14);
            this.label26.TabIndex = 79;
            this.label26.Text = "%";
            // 
            // bill_discountprcnt
            // 
            this.bill_discountprcnt.Enabled = false;
            this.bill_discountprcnt.Location = new System.Drawing.Point(27, 82);
            this.bill_discountprcnt.Name = "bill_discountprcnt";
            this.bill_discountprcnt.Size = new System.Drawing.Size(50, 20);
            this.bill_discountprcnt.TabIndex = 2;
            this.bill_discountprcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bill_discountprcnt.TextChanged += new System.EventHandler(this.bill_discountprcnt_TextChanged);
            this.bill_discountprcnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(167, 85);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(31, 13);
            this.label27.TabIndex = 72;
            this.label27.Text = "خصم";
            // 
            // substracted
            // 
            this.substracted.Enabled = false;
            this.substracted.Location = new System.Drawing.Point(81, 82);
            this.substracted.Name = "substracted";
            this.substracted.Size = new System.Drawing.Size(80, 20);
            this.substracted.TabIndex = 1;
            this.substracted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.substracted.TextChanged += new System.EventHandler(this.substracted_TextChanged);
            this.substracted.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(124, 134);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(70, 13);
            this.label28.TabIndex = 70;
            this.label28.Text = "صافى الفاتورة";
            // 
            // end_sum
            // 
            this.end_sum.Location = new System.Drawing.Point(27, 131);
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
            this.label29.Location = new System.Drawing.Point(126, 59);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(48, 13);
            this.label29.TabIndex = 65;
            this.label29.Text = "الاجمالى";
            // 
            // bill_sum
            // 
            this.bill_sum.Location = new System.Drawing.Point(29, 56);
            this.bill_sum.Name = "bill_sum";
            this.bill_sum.ReadOnly = true;
            this.bill_sum.Size = new System.Drawing.Size(94, 20);
            this.bill_sum.TabIndex = 0;
            this.bill_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bill_sum.TextChanged += new System.EventHandler(this.bill_sum_TextChanged);
            // 
            // classing_panel
            // 
            this.classing_panel.BackColor = System.Drawing.Color.Transparent;
            this.classing_panel.Controls.Add(this.label22);
            this.classing_panel.Controls.Add(this.sdepartid);
            this.classing_panel.Controls.Add(this.sgroupid);
            this.classing_panel.Controls.Add(this.sdepart);
            this.classing_panel.Controls.Add(this.sgroup);
            this.classing_panel.Controls.Add(this.label23);
            this.classing_panel.Location = new System.Drawing.Point(389, 74);
            this.classing_panel.Name = "classing_panel";
            this.classing_panel.Size = new System.Drawing.Size(235, 52);
            this.classing_panel.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(183, 8);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(48, 13);
            this.label22.TabIndex = 101;
            this.label22.Text = "الـقـسـم";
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
            // sdepart
            // 
            this.sdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sdepart.FormattingEnabled = true;
            this.sdepart.Location = new System.Drawing.Point(4, 3);
            this.sdepart.Name = "sdepart";
            this.sdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sdepart.Size = new System.Drawing.Size(173, 21);
            this.sdepart.TabIndex = 1;
            this.sdepart.SelectedIndexChanged += new System.EventHandler(this.sdepart_SelectedIndexChanged);
            // 
            // sgroup
            // 
            this.sgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sgroup.FormattingEnabled = true;
            this.sgroup.Location = new System.Drawing.Point(4, 30);
            this.sgroup.Name = "sgroup";
            this.sgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sgroup.Size = new System.Drawing.Size(174, 21);
            this.sgroup.TabIndex = 96;
            this.sgroup.SelectedIndexChanged += new System.EventHandler(this.sgroup_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(180, 33);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(52, 13);
            this.label23.TabIndex = 98;
            this.label23.Text = "المجموعة";
            // 
            // Bill_Items_GV
            // 
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Bill_Items_GV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemcode_col,
            this.unitid_col,
            this.item_col,
            this.quantity_col,
            this.unit_col_,
            this.price_col,
            this.sum_col,
            this.netprice,
            this.edit_col,
            this.del});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Bill_Items_GV.DefaultCellStyle = dataGridViewCellStyle2;
            this.Bill_Items_GV.Location = new System.Drawing.Point(232, 171);
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Bill_Items_GV.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new System.Drawing.Size(727, 227);
            this.Bill_Items_GV.TabIndex = 1;
            this.Bill_Items_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.purchasesGV_CellClick);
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
            // unit_col_
            // 
            this.unit_col_.HeaderText = "الـوحــدة";
            this.unit_col_.Name = "unit_col_";
            this.unit_col_.ReadOnly = true;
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
            this.sum_col.DataPropertyName = "sumi";
            this.sum_col.HeaderText = "الاجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            // 
            // netprice
            // 
            this.netprice.DataPropertyName = "netprice";
            this.netprice.HeaderText = "السعر الصافى";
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
            // cancelEdit
            // 
            this.cancelEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelEdit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cancelEdit.Location = new System.Drawing.Point(17, 409);
            this.cancelEdit.Name = "cancelEdit";
            this.cancelEdit.Size = new System.Drawing.Size(163, 35);
            this.cancelEdit.TabIndex = 108;
            this.cancelEdit.Text = "الغاء التعديل";
            this.cancelEdit.UseVisualStyleBackColor = true;
            this.cancelEdit.Click += new System.EventHandler(this.cancelEdit_Click);
            // 
            // label62
            // 
            this.label62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label62.Location = new System.Drawing.Point(714, 412);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(48, 13);
            this.label62.TabIndex = 121;
            this.label62.Text = "ملاحظات";
            // 
            // check_note
            // 
            this.check_note.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.check_note.Location = new System.Drawing.Point(232, 409);
            this.check_note.MaxLength = 255;
            this.check_note.Multiline = true;
            this.check_note.Name = "check_note";
            this.check_note.Size = new System.Drawing.Size(462, 40);
            this.check_note.TabIndex = 120;
            this.check_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sequenceid
            // 
            this.sequenceid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sequenceid.AutoSize = true;
            this.sequenceid.BackColor = System.Drawing.Color.Transparent;
            this.sequenceid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sequenceid.Location = new System.Drawing.Point(77, 52);
            this.sequenceid.Name = "sequenceid";
            this.sequenceid.Size = new System.Drawing.Size(19, 13);
            this.sequenceid.TabIndex = 177;
            this.sequenceid.Text = "00";
            this.sequenceid.Visible = false;
            // 
            // EditOrderItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(967, 452);
            this.ControlBox = false;
            this.Controls.Add(this.sequenceid);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.check_note);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.cancelEdit);
            this.Controls.Add(this.order_no);
            this.Controls.Add(this.BsaveDelivery);
            this.Controls.Add(this.items_count);
            this.Controls.Add(this.title);
            this.Controls.Add(this.panel_total_account);
            this.Controls.Add(this.classing_panel);
            this.Controls.Add(this.Bill_Items_GV);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.search_panel);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "EditOrderItems";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعديل اوردر";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CallCenterScreen_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CallCenterScreen_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CallCenterScreen_KeyDown);
            this.Resize += new System.EventHandler(this.CallCenterScreen_Resize);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.search_panel.ResumeLayout(false);
            this.search_panel.PerformLayout();
            this.panel_total_account.ResumeLayout(false);
            this.panel_total_account.PerformLayout();
            this.classing_panel.ResumeLayout(false);
            this.classing_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox sum;
        private System.Windows.Forms.TextBox price;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox quantitytxt;
        private System.Windows.Forms.ComboBox itemslist;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button savecompontent;
        private System.Windows.Forms.DataGridView Bill_Items_GV;
        private System.Windows.Forms.Label items_count;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel search_panel;
        private System.Windows.Forms.TextBox searchitems;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel classing_panel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox sdepartid;
        private System.Windows.Forms.ComboBox sgroupid;
        private System.Windows.Forms.ComboBox sdepart;
        private System.Windows.Forms.ComboBox sgroup;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button BsaveDelivery;
        private System.Windows.Forms.Panel panel_total_account;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox first_total;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox servicecost;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox bill_add_prcnt;
        private System.Windows.Forms.TextBox adds;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox bill_discountprcnt;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox substracted;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox end_sum;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox bill_sum;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox order_no;
        private System.Windows.Forms.Button cancelEdit;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox check_note;
        private System.Windows.Forms.ComboBox unitid;
        private System.Windows.Forms.ComboBox unitname;
        private System.Windows.Forms.Label unit_label;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemcode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col_;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn sum_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn netprice;
        private System.Windows.Forms.DataGridViewButtonColumn edit_col;
        private System.Windows.Forms.DataGridViewButtonColumn del;
        private System.Windows.Forms.Label sequenceid;
    }
}
