namespace Sales_Stocks
{
    partial class Items_Suppliers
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
            this.title = new System.Windows.Forms.Label();
            this.classing_panel = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.sdepartid = new System.Windows.Forms.ComboBox();
            this.sgroupid = new System.Windows.Forms.ComboBox();
            this.sdepart = new System.Windows.Forms.ComboBox();
            this.sgroup = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.search_panel = new System.Windows.Forms.Panel();
            this.barcode_label = new System.Windows.Forms.Label();
            this.barcode = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.searchitems = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.itemslist = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.serach_supps = new System.Windows.Forms.TextBox();
            this.suppid = new System.Windows.Forms.ComboBox();
            this.suppname = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.itemSuppsGV = new System.Windows.Forms.DataGridView();
            this.ecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.with_items = new System.Windows.Forms.RadioButton();
            this.with_suppliers = new System.Windows.Forms.RadioButton();
            this.addItemSupp = new System.Windows.Forms.Button();
            this.bind_supp = new System.Windows.Forms.Button();
            this.bind_item = new System.Windows.Forms.Button();
            this.exitf = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.supp_item_purchasing = new System.Windows.Forms.Button();
            this.del_item_supps = new System.Windows.Forms.Button();
            this.un_supp_item = new System.Windows.Forms.Button();
            this.classing_panel.SuspendLayout();
            this.search_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemSuppsGV)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(351, 18);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(279, 43);
            this.title.TabIndex = 112;
            this.title.Text = "مــــورديــن الاصـــناف";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.classing_panel.Location = new System.Drawing.Point(48, 43);
            this.classing_panel.Name = "classing_panel";
            this.classing_panel.Size = new System.Drawing.Size(235, 52);
            this.classing_panel.TabIndex = 125;
            this.classing_panel.Visible = false;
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
            // search_panel
            // 
            this.search_panel.BackColor = System.Drawing.Color.Transparent;
            this.search_panel.Controls.Add(this.barcode_label);
            this.search_panel.Controls.Add(this.barcode);
            this.search_panel.Controls.Add(this.label21);
            this.search_panel.Controls.Add(this.searchitems);
            this.search_panel.Location = new System.Drawing.Point(47, 46);
            this.search_panel.Name = "search_panel";
            this.search_panel.Size = new System.Drawing.Size(234, 54);
            this.search_panel.TabIndex = 124;
            // 
            // barcode_label
            // 
            this.barcode_label.AutoSize = true;
            this.barcode_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcode_label.Location = new System.Drawing.Point(190, 11);
            this.barcode_label.Name = "barcode_label";
            this.barcode_label.Size = new System.Drawing.Size(32, 13);
            this.barcode_label.TabIndex = 104;
            this.barcode_label.Text = "باركود";
            this.barcode_label.Visible = false;
            // 
            // barcode
            // 
            this.barcode.Location = new System.Drawing.Point(10, 8);
            this.barcode.Name = "barcode";
            this.barcode.Size = new System.Drawing.Size(174, 20);
            this.barcode.TabIndex = 103;
            this.barcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.barcode.Visible = false;
            this.barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barcode_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(191, 34);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(33, 13);
            this.label21.TabIndex = 102;
            this.label21.Text = "بـحـث";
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
            this.searchitems.Leave += new System.EventHandler(this.searchitems_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(240, 106);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 127;
            this.label12.Text = "الـصــنـف";
            // 
            // itemslist
            // 
            this.itemslist.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new System.Drawing.Point(54, 103);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemslist.Size = new System.Drawing.Size(178, 21);
            this.itemslist.TabIndex = 126;
            this.itemslist.SelectedIndexChanged += new System.EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(615, 108);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 131;
            this.label11.Text = "الـمـورد";
            // 
            // serach_supps
            // 
            this.serach_supps.ForeColor = System.Drawing.Color.Gray;
            this.serach_supps.Location = new System.Drawing.Point(376, 79);
            this.serach_supps.Name = "serach_supps";
            this.serach_supps.Size = new System.Drawing.Size(232, 20);
            this.serach_supps.TabIndex = 128;
            this.serach_supps.Text = "ابحث فى الموردين من هنا";
            this.serach_supps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.serach_supps.TextChanged += new System.EventHandler(this.serach_supps_TextChanged);
            this.serach_supps.Enter += new System.EventHandler(this.serach_supps_Enter);
            // 
            // suppid
            // 
            this.suppid.FormattingEnabled = true;
            this.suppid.Location = new System.Drawing.Point(399, 105);
            this.suppid.Name = "suppid";
            this.suppid.Size = new System.Drawing.Size(10, 21);
            this.suppid.TabIndex = 129;
            this.suppid.Visible = false;
            this.suppid.SelectedIndexChanged += new System.EventHandler(this.suppid_SelectedIndexChanged);
            // 
            // suppname
            // 
            this.suppname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.suppname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.suppname.FormattingEnabled = true;
            this.suppname.Location = new System.Drawing.Point(376, 103);
            this.suppname.Name = "suppname";
            this.suppname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.suppname.Size = new System.Drawing.Size(233, 21);
            this.suppname.TabIndex = 130;
            this.suppname.SelectedIndexChanged += new System.EventHandler(this.suppname_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(47, 40);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 13);
            this.label24.TabIndex = 137;
            this.label24.Text = "تصنيف";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(22, 40);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 13);
            this.label25.TabIndex = 136;
            this.label25.Text = "F2";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(48, 21);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 13);
            this.label23.TabIndex = 135;
            this.label23.Text = "بحث";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(22, 21);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 13);
            this.label22.TabIndex = 134;
            this.label22.Text = "F1";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(50, 78);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(107, 13);
            this.label32.TabIndex = 133;
            this.label32.Text = "عرض بيانات الصنف";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(22, 78);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(27, 13);
            this.label33.TabIndex = 132;
            this.label33.Text = "F12";
            // 
            // itemSuppsGV
            // 
            this.itemSuppsGV.AllowUserToAddRows = false;
            this.itemSuppsGV.AllowUserToDeleteRows = false;
            this.itemSuppsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itemSuppsGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ecode,
            this.ename,
            this.del});
            this.itemSuppsGV.Location = new System.Drawing.Point(350, 228);
            this.itemSuppsGV.Name = "itemSuppsGV";
            this.itemSuppsGV.ReadOnly = true;
            this.itemSuppsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemSuppsGV.RowHeadersWidth = 5;
            this.itemSuppsGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemSuppsGV.Size = new System.Drawing.Size(398, 310);
            this.itemSuppsGV.TabIndex = 138;
            this.itemSuppsGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemSuppsGV_CellClick);
            // 
            // ecode
            // 
            this.ecode.DataPropertyName = "ecode";
            this.ecode.HeaderText = "كود ";
            this.ecode.MinimumWidth = 20;
            this.ecode.Name = "ecode";
            this.ecode.ReadOnly = true;
            this.ecode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ecode.Visible = false;
            this.ecode.Width = 55;
            // 
            // ename
            // 
            this.ename.DataPropertyName = "ename";
            this.ename.HeaderText = "اسم الصنف ";
            this.ename.MinimumWidth = 80;
            this.ename.Name = "ename";
            this.ename.ReadOnly = true;
            this.ename.Width = 250;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.del.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.del.Text = "حـــذف";
            this.del.UseColumnTextForButtonValue = true;
            // 
            // with_items
            // 
            this.with_items.AutoSize = true;
            this.with_items.BackColor = System.Drawing.Color.Transparent;
            this.with_items.Checked = true;
            this.with_items.Location = new System.Drawing.Point(237, 21);
            this.with_items.Name = "with_items";
            this.with_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.with_items.Size = new System.Drawing.Size(87, 17);
            this.with_items.TabIndex = 140;
            this.with_items.TabStop = true;
            this.with_items.Text = "موردى الصنف";
            this.with_items.UseVisualStyleBackColor = false;
            this.with_items.CheckedChanged += new System.EventHandler(this.with_items_CheckedChanged);
            // 
            // with_suppliers
            // 
            this.with_suppliers.AutoSize = true;
            this.with_suppliers.BackColor = System.Drawing.Color.Transparent;
            this.with_suppliers.Location = new System.Drawing.Point(558, 21);
            this.with_suppliers.Name = "with_suppliers";
            this.with_suppliers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.with_suppliers.Size = new System.Drawing.Size(84, 17);
            this.with_suppliers.TabIndex = 139;
            this.with_suppliers.Text = "أصناف المورد";
            this.with_suppliers.UseVisualStyleBackColor = false;
            this.with_suppliers.CheckedChanged += new System.EventHandler(this.with_suppliers_CheckedChanged);
            // 
            // addItemSupp
            // 
            this.addItemSupp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.addItemSupp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addItemSupp.Location = new System.Drawing.Point(180, 132);
            this.addItemSupp.Name = "addItemSupp";
            this.addItemSupp.Size = new System.Drawing.Size(298, 25);
            this.addItemSupp.TabIndex = 141;
            this.addItemSupp.Text = "اضافة مورد";
            this.addItemSupp.UseVisualStyleBackColor = true;
            this.addItemSupp.Click += new System.EventHandler(this.addItemSupp_Click);
            // 
            // bind_supp
            // 
            this.bind_supp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bind_supp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bind_supp.Location = new System.Drawing.Point(325, 99);
            this.bind_supp.Name = "bind_supp";
            this.bind_supp.Size = new System.Drawing.Size(45, 25);
            this.bind_supp.TabIndex = 142;
            this.bind_supp.Text = "<<<";
            this.bind_supp.UseVisualStyleBackColor = true;
            this.bind_supp.Visible = false;
            this.bind_supp.Click += new System.EventHandler(this.bind_supp_Click);
            // 
            // bind_item
            // 
            this.bind_item.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bind_item.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bind_item.Location = new System.Drawing.Point(7, 102);
            this.bind_item.Name = "bind_item";
            this.bind_item.Size = new System.Drawing.Size(45, 25);
            this.bind_item.TabIndex = 143;
            this.bind_item.Text = "<<<";
            this.bind_item.UseVisualStyleBackColor = true;
            this.bind_item.Visible = false;
            this.bind_item.Click += new System.EventHandler(this.bind_item_Click);
            // 
            // exitf
            // 
            this.exitf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.exitf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.exitf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.exitf.Location = new System.Drawing.Point(25, 497);
            this.exitf.Name = "exitf";
            this.exitf.Size = new System.Drawing.Size(141, 41);
            this.exitf.TabIndex = 144;
            this.exitf.Text = "خـــروج";
            this.exitf.UseVisualStyleBackColor = true;
            this.exitf.Click += new System.EventHandler(this.exitf_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.bind_item);
            this.panel1.Controls.Add(this.bind_supp);
            this.panel1.Controls.Add(this.addItemSupp);
            this.panel1.Controls.Add(this.with_items);
            this.panel1.Controls.Add(this.with_suppliers);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.serach_supps);
            this.panel1.Controls.Add(this.suppid);
            this.panel1.Controls.Add(this.suppname);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.itemslist);
            this.panel1.Controls.Add(this.search_panel);
            this.panel1.Controls.Add(this.classing_panel);
            this.panel1.Location = new System.Drawing.Point(190, 65);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(656, 160);
            this.panel1.TabIndex = 145;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(55, 59);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(104, 13);
            this.label30.TabIndex = 147;
            this.label30.Text = "عرض بيانات المورد";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(22, 59);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(27, 13);
            this.label31.TabIndex = 146;
            this.label31.Text = "F11";
            // 
            // supp_item_purchasing
            // 
            this.supp_item_purchasing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.supp_item_purchasing.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.supp_item_purchasing.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.supp_item_purchasing.Location = new System.Drawing.Point(25, 309);
            this.supp_item_purchasing.Name = "supp_item_purchasing";
            this.supp_item_purchasing.Size = new System.Drawing.Size(141, 43);
            this.supp_item_purchasing.TabIndex = 144;
            this.supp_item_purchasing.Text = "اضافة مورد / صنف حسب فواتير الشراء";
            this.supp_item_purchasing.UseVisualStyleBackColor = true;
            this.supp_item_purchasing.Click += new System.EventHandler(this.supp_item_purchasing_Click);
            // 
            // del_item_supps
            // 
            this.del_item_supps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.del_item_supps.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.del_item_supps.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.del_item_supps.Location = new System.Drawing.Point(25, 432);
            this.del_item_supps.Name = "del_item_supps";
            this.del_item_supps.Size = new System.Drawing.Size(141, 43);
            this.del_item_supps.TabIndex = 148;
            this.del_item_supps.Text = "حذف موردين كل الاصناف";
            this.del_item_supps.UseVisualStyleBackColor = true;
            this.del_item_supps.Click += new System.EventHandler(this.del_item_supps_Click);
            // 
            // un_supp_item
            // 
            this.un_supp_item.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.un_supp_item.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.un_supp_item.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.un_supp_item.Location = new System.Drawing.Point(25, 370);
            this.un_supp_item.Name = "un_supp_item";
            this.un_supp_item.Size = new System.Drawing.Size(141, 43);
            this.un_supp_item.TabIndex = 149;
            this.un_supp_item.Text = "حذف موردى الاصناف لم يتم التعامل معهم";
            this.un_supp_item.UseVisualStyleBackColor = true;
            this.un_supp_item.Click += new System.EventHandler(this.un_supp_item_Click);
            // 
            // Items_Suppliers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(981, 550);
            this.Controls.Add(this.un_supp_item);
            this.Controls.Add(this.del_item_supps);
            this.Controls.Add(this.supp_item_purchasing);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.exitf);
            this.Controls.Add(this.itemSuppsGV);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "Items_Suppliers";
            this.Text = "موردين الاصناف";
            this.Load += new System.EventHandler(this.Items_Suppliers_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Items_Suppliers_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Items_Suppliers_KeyDown);
            this.Resize += new System.EventHandler(this.Items_Suppliers_Resize);
            this.classing_panel.ResumeLayout(false);
            this.classing_panel.PerformLayout();
            this.search_panel.ResumeLayout(false);
            this.search_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemSuppsGV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel classing_panel;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox sdepartid;
        private System.Windows.Forms.ComboBox sgroupid;
        private System.Windows.Forms.ComboBox sdepart;
        private System.Windows.Forms.ComboBox sgroup;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel search_panel;
        private System.Windows.Forms.Label barcode_label;
        private System.Windows.Forms.TextBox barcode;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox searchitems;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox itemslist;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox serach_supps;
        private System.Windows.Forms.ComboBox suppid;
        private System.Windows.Forms.ComboBox suppname;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.DataGridView itemSuppsGV;
        private System.Windows.Forms.RadioButton with_items;
        private System.Windows.Forms.RadioButton with_suppliers;
        private System.Windows.Forms.Button addItemSupp;
        private System.Windows.Forms.Button bind_supp;
        private System.Windows.Forms.Button bind_item;
        private System.Windows.Forms.Button exitf;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.DataGridViewTextBoxColumn ecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ename;
        private System.Windows.Forms.DataGridViewButtonColumn del;
        private System.Windows.Forms.Button supp_item_purchasing;
        private System.Windows.Forms.Button del_item_supps;
        private System.Windows.Forms.Button un_supp_item;



    }
}
