namespace Sales_Stocks
{
    partial class Items_order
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.title = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.showall_items = new System.Windows.Forms.CheckBox();
            this.supp_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.peroid_count = new System.Windows.Forms.TextBox();
            this.period_type = new System.Windows.Forms.ComboBox();
            this.without_supp = new System.Windows.Forms.RadioButton();
            this.bind_supp = new System.Windows.Forms.Button();
            this.all_suppliers = new System.Windows.Forms.RadioButton();
            this.definite_supplier = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.serach_supps = new System.Windows.Forms.TextBox();
            this.suppid = new System.Windows.Forms.ComboBox();
            this.suppname = new System.Windows.Forms.ComboBox();
            this.itemSuppsGV = new System.Windows.Forms.DataGridView();
            this.ecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itempace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.req = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.present = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.requested = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastsupp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.itmcount = new System.Windows.Forms.Label();
            this.e_out = new System.Windows.Forms.Button();
            this.Print_list = new System.Windows.Forms.Button();
            this.items_selecting_panel = new System.Windows.Forms.Panel();
            this.cDepart_panel = new System.Windows.Forms.Panel();
            this.del_depart = new System.Windows.Forms.Button();
            this.depart_id = new System.Windows.Forms.ListBox();
            this.depart_name = new System.Windows.Forms.ListBox();
            this.savecompontent = new System.Windows.Forms.Button();
            this.sdepartid = new System.Windows.Forms.ComboBox();
            this.sdepart = new System.Windows.Forms.ComboBox();
            this.all_items = new System.Windows.Forms.RadioButton();
            this.cgroup = new System.Windows.Forms.RadioButton();
            this.cDepart = new System.Windows.Forms.RadioButton();
            this.groups_panel = new System.Windows.Forms.Panel();
            this.add_departgroups = new System.Windows.Forms.Button();
            this.gGroupID = new System.Windows.Forms.ComboBox();
            this.gGroup = new System.Windows.Forms.ComboBox();
            this.del_group = new System.Windows.Forms.Button();
            this.group_id = new System.Windows.Forms.ListBox();
            this.group_name = new System.Windows.Forms.ListBox();
            this.addtogroups = new System.Windows.Forms.Button();
            this.gdepartid = new System.Windows.Forms.ComboBox();
            this.gdepart = new System.Windows.Forms.ComboBox();
            this.cost_label = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemSuppsGV)).BeginInit();
            this.items_selecting_panel.SuspendLayout();
            this.cDepart_panel.SuspendLayout();
            this.groups_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(352, 18);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(239, 43);
            this.title.TabIndex = 112;
            this.title.Text = "طـلـبـيـة الاصــنـاف";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.showall_items);
            this.panel1.Controls.Add(this.supp_label);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.peroid_count);
            this.panel1.Controls.Add(this.period_type);
            this.panel1.Controls.Add(this.without_supp);
            this.panel1.Controls.Add(this.bind_supp);
            this.panel1.Controls.Add(this.all_suppliers);
            this.panel1.Controls.Add(this.definite_supplier);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.serach_supps);
            this.panel1.Controls.Add(this.suppid);
            this.panel1.Controls.Add(this.suppname);
            this.panel1.Location = new System.Drawing.Point(91, 73);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(569, 131);
            this.panel1.TabIndex = 146;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // showall_items
            // 
            this.showall_items.AutoSize = true;
            this.showall_items.Location = new System.Drawing.Point(413, 51);
            this.showall_items.Name = "showall_items";
            this.showall_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showall_items.Size = new System.Drawing.Size(106, 17);
            this.showall_items.TabIndex = 156;
            this.showall_items.Text = "عرض كل الاصناف";
            this.showall_items.UseVisualStyleBackColor = true;
            // 
            // supp_label
            // 
            this.supp_label.AutoSize = true;
            this.supp_label.BackColor = System.Drawing.Color.Transparent;
            this.supp_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.supp_label.Location = new System.Drawing.Point(324, 28);
            this.supp_label.Name = "supp_label";
            this.supp_label.Size = new System.Drawing.Size(133, 13);
            this.supp_label.TabIndex = 148;
            this.supp_label.Text = "                                          ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(40, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(155, 13);
            this.label4.TabIndex = 147;
            this.label4.Text = "أو اخر سعر شراء قبل هذه الفترة";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(81, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 146;
            this.label2.Text = "عرض اقل سعر شراء خلال";
            // 
            // peroid_count
            // 
            this.peroid_count.ForeColor = System.Drawing.Color.Black;
            this.peroid_count.Location = new System.Drawing.Point(97, 43);
            this.peroid_count.Name = "peroid_count";
            this.peroid_count.Size = new System.Drawing.Size(111, 20);
            this.peroid_count.TabIndex = 145;
            this.peroid_count.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.peroid_count.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.peroid_count_KeyPress);
            // 
            // period_type
            // 
            this.period_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.period_type.FormattingEnabled = true;
            this.period_type.Items.AddRange(new object[] {
            "يــــوم",
            "شـهـر",
            "سـنـة"});
            this.period_type.Location = new System.Drawing.Point(21, 45);
            this.period_type.Name = "period_type";
            this.period_type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.period_type.Size = new System.Drawing.Size(70, 21);
            this.period_type.TabIndex = 144;
            // 
            // without_supp
            // 
            this.without_supp.AutoSize = true;
            this.without_supp.BackColor = System.Drawing.Color.Transparent;
            this.without_supp.Location = new System.Drawing.Point(211, 3);
            this.without_supp.Name = "without_supp";
            this.without_supp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.without_supp.Size = new System.Drawing.Size(69, 17);
            this.without_supp.TabIndex = 143;
            this.without_supp.Text = "بدون مورد";
            this.without_supp.UseVisualStyleBackColor = false;
            this.without_supp.Visible = false;
            this.without_supp.CheckedChanged += new System.EventHandler(this.without_supp_CheckedChanged);
            // 
            // bind_supp
            // 
            this.bind_supp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bind_supp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bind_supp.Location = new System.Drawing.Point(235, 95);
            this.bind_supp.Name = "bind_supp";
            this.bind_supp.Size = new System.Drawing.Size(45, 25);
            this.bind_supp.TabIndex = 142;
            this.bind_supp.Text = "<<<";
            this.bind_supp.UseVisualStyleBackColor = true;
            this.bind_supp.Click += new System.EventHandler(this.bind_supp_Click);
            // 
            // all_suppliers
            // 
            this.all_suppliers.AutoSize = true;
            this.all_suppliers.BackColor = System.Drawing.Color.Transparent;
            this.all_suppliers.Checked = true;
            this.all_suppliers.Location = new System.Drawing.Point(286, 8);
            this.all_suppliers.Name = "all_suppliers";
            this.all_suppliers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.all_suppliers.Size = new System.Drawing.Size(79, 17);
            this.all_suppliers.TabIndex = 140;
            this.all_suppliers.TabStop = true;
            this.all_suppliers.Text = "كل الموردين";
            this.all_suppliers.UseVisualStyleBackColor = false;
            this.all_suppliers.CheckedChanged += new System.EventHandler(this.all_suppliers_CheckedChanged);
            // 
            // definite_supplier
            // 
            this.definite_supplier.AutoSize = true;
            this.definite_supplier.BackColor = System.Drawing.Color.Transparent;
            this.definite_supplier.Location = new System.Drawing.Point(446, 8);
            this.definite_supplier.Name = "definite_supplier";
            this.definite_supplier.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.definite_supplier.Size = new System.Drawing.Size(72, 17);
            this.definite_supplier.TabIndex = 139;
            this.definite_supplier.Text = "مورد محدد";
            this.definite_supplier.UseVisualStyleBackColor = false;
            this.definite_supplier.CheckedChanged += new System.EventHandler(this.definite_supplier_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(525, 103);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 131;
            this.label11.Text = "الـمـورد";
            // 
            // serach_supps
            // 
            this.serach_supps.ForeColor = System.Drawing.Color.Gray;
            this.serach_supps.Location = new System.Drawing.Point(286, 74);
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
            this.suppid.Location = new System.Drawing.Point(309, 85);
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
            this.suppname.Location = new System.Drawing.Point(286, 98);
            this.suppname.Name = "suppname";
            this.suppname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.suppname.Size = new System.Drawing.Size(233, 21);
            this.suppname.TabIndex = 130;
            this.suppname.SelectedIndexChanged += new System.EventHandler(this.suppname_SelectedIndexChanged);
            // 
            // itemSuppsGV
            // 
            this.itemSuppsGV.AllowUserToAddRows = false;
            this.itemSuppsGV.AllowUserToDeleteRows = false;
            this.itemSuppsGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemSuppsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itemSuppsGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ecode,
            this.ename,
            this.itempace,
            this.req,
            this.present,
            this.requested,
            this.unit,
            this.netprice,
            this.cost,
            this.minprice,
            this.edate,
            this.lastsupp});
            this.itemSuppsGV.Location = new System.Drawing.Point(50, 210);
            this.itemSuppsGV.Name = "itemSuppsGV";
            this.itemSuppsGV.ReadOnly = true;
            this.itemSuppsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemSuppsGV.RowHeadersWidth = 5;
            this.itemSuppsGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemSuppsGV.Size = new System.Drawing.Size(660, 320);
            this.itemSuppsGV.TabIndex = 147;
            // 
            // ecode
            // 
            this.ecode.DataPropertyName = "itemcode";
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
            this.ename.DataPropertyName = "itemname";
            this.ename.HeaderText = "اسم الصنف ";
            this.ename.MinimumWidth = 80;
            this.ename.Name = "ename";
            this.ename.ReadOnly = true;
            this.ename.Width = 240;
            // 
            // itempace
            // 
            this.itempace.DataPropertyName = "itemplace";
            this.itempace.HeaderText = "ملاحظة";
            this.itempace.Name = "itempace";
            this.itempace.ReadOnly = true;
            // 
            // req
            // 
            this.req.DataPropertyName = "requestq";
            this.req.HeaderText = "حد الطلب";
            this.req.Name = "req";
            this.req.ReadOnly = true;
            this.req.Width = 70;
            // 
            // present
            // 
            this.present.DataPropertyName = "pq";
            this.present.HeaderText = "موجود";
            this.present.Name = "present";
            this.present.ReadOnly = true;
            this.present.Width = 60;
            // 
            // requested
            // 
            this.requested.DataPropertyName = "requested";
            this.requested.HeaderText = "مطلوب";
            this.requested.Name = "requested";
            this.requested.ReadOnly = true;
            this.requested.Width = 64;
            // 
            // unit
            // 
            this.unit.DataPropertyName = "unitname";
            this.unit.HeaderText = "الوحدة";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Width = 61;
            // 
            // netprice
            // 
            this.netprice.DataPropertyName = "net";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.netprice.DefaultCellStyle = dataGridViewCellStyle1;
            this.netprice.HeaderText = "آخر سعر شراء للمورد";
            this.netprice.Name = "netprice";
            this.netprice.ReadOnly = true;
            this.netprice.Width = 93;
            // 
            // cost
            // 
            this.cost.DataPropertyName = "cost";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.cost.DefaultCellStyle = dataGridViewCellStyle2;
            this.cost.HeaderText = "تكلفة";
            this.cost.Name = "cost";
            this.cost.ReadOnly = true;
            this.cost.Width = 57;
            // 
            // minprice
            // 
            this.minprice.DataPropertyName = "minprice";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.minprice.DefaultCellStyle = dataGridViewCellStyle3;
            this.minprice.HeaderText = "اقل سعر / اخر سعر";
            this.minprice.Name = "minprice";
            this.minprice.ReadOnly = true;
            // 
            // edate
            // 
            this.edate.DataPropertyName = "netdate";
            dataGridViewCellStyle4.Format = "yyyy/MM/dd";
            this.edate.DefaultCellStyle = dataGridViewCellStyle4;
            this.edate.HeaderText = "تاريخ الشراء";
            this.edate.Name = "edate";
            this.edate.ReadOnly = true;
            // 
            // lastsupp
            // 
            this.lastsupp.DataPropertyName = "suppname";
            this.lastsupp.HeaderText = "اسم المورد";
            this.lastsupp.Name = "lastsupp";
            this.lastsupp.ReadOnly = true;
            this.lastsupp.Width = 78;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(374, 557);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 148;
            this.label1.Text = "عدد الاصناف";
            // 
            // itmcount
            // 
            this.itmcount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.itmcount.AutoSize = true;
            this.itmcount.BackColor = System.Drawing.Color.Transparent;
            this.itmcount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.itmcount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.itmcount.Location = new System.Drawing.Point(318, 557);
            this.itmcount.Name = "itmcount";
            this.itmcount.Size = new System.Drawing.Size(21, 13);
            this.itmcount.TabIndex = 149;
            this.itmcount.Text = "00";
            // 
            // e_out
            // 
            this.e_out.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.e_out.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.e_out.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.e_out.Location = new System.Drawing.Point(12, 543);
            this.e_out.Name = "e_out";
            this.e_out.Size = new System.Drawing.Size(97, 41);
            this.e_out.TabIndex = 151;
            this.e_out.Text = "خـــروج";
            this.e_out.UseVisualStyleBackColor = true;
            this.e_out.Click += new System.EventHandler(this.e_out_Click);
            // 
            // Print_list
            // 
            this.Print_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Print_list.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Print_list.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Print_list.Location = new System.Drawing.Point(115, 543);
            this.Print_list.Name = "Print_list";
            this.Print_list.Size = new System.Drawing.Size(97, 41);
            this.Print_list.TabIndex = 150;
            this.Print_list.Text = "طباعة";
            this.Print_list.UseVisualStyleBackColor = true;
            this.Print_list.Click += new System.EventHandler(this.Print_list_Click);
            // 
            // items_selecting_panel
            // 
            this.items_selecting_panel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.items_selecting_panel.BackColor = System.Drawing.Color.Transparent;
            this.items_selecting_panel.Controls.Add(this.cDepart_panel);
            this.items_selecting_panel.Controls.Add(this.all_items);
            this.items_selecting_panel.Controls.Add(this.cgroup);
            this.items_selecting_panel.Controls.Add(this.cDepart);
            this.items_selecting_panel.Controls.Add(this.groups_panel);
            this.items_selecting_panel.Location = new System.Drawing.Point(710, 60);
            this.items_selecting_panel.Name = "items_selecting_panel";
            this.items_selecting_panel.Size = new System.Drawing.Size(253, 482);
            this.items_selecting_panel.TabIndex = 0;
            // 
            // cDepart_panel
            // 
            this.cDepart_panel.BackColor = System.Drawing.Color.Transparent;
            this.cDepart_panel.Controls.Add(this.del_depart);
            this.cDepart_panel.Controls.Add(this.depart_id);
            this.cDepart_panel.Controls.Add(this.depart_name);
            this.cDepart_panel.Controls.Add(this.savecompontent);
            this.cDepart_panel.Controls.Add(this.sdepartid);
            this.cDepart_panel.Controls.Add(this.sdepart);
            this.cDepart_panel.Location = new System.Drawing.Point(6, 67);
            this.cDepart_panel.Name = "cDepart_panel";
            this.cDepart_panel.Size = new System.Drawing.Size(241, 399);
            this.cDepart_panel.TabIndex = 3;
            // 
            // del_depart
            // 
            this.del_depart.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.del_depart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.del_depart.Location = new System.Drawing.Point(27, 365);
            this.del_depart.Name = "del_depart";
            this.del_depart.Size = new System.Drawing.Size(210, 25);
            this.del_depart.TabIndex = 2;
            this.del_depart.Text = "حـذف القـسـم";
            this.del_depart.UseVisualStyleBackColor = true;
            this.del_depart.Click += new System.EventHandler(this.del_depart_Click);
            // 
            // depart_id
            // 
            this.depart_id.FormattingEnabled = true;
            this.depart_id.Location = new System.Drawing.Point(11, 31);
            this.depart_id.Name = "depart_id";
            this.depart_id.Size = new System.Drawing.Size(10, 329);
            this.depart_id.TabIndex = 106;
            this.depart_id.Visible = false;
            // 
            // depart_name
            // 
            this.depart_name.FormattingEnabled = true;
            this.depart_name.Location = new System.Drawing.Point(27, 30);
            this.depart_name.Name = "depart_name";
            this.depart_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.depart_name.Size = new System.Drawing.Size(210, 329);
            this.depart_name.TabIndex = 1;
            this.depart_name.SelectedIndexChanged += new System.EventHandler(this.depart_name_SelectedIndexChanged);
            // 
            // savecompontent
            // 
            this.savecompontent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.savecompontent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.savecompontent.Location = new System.Drawing.Point(26, 2);
            this.savecompontent.Name = "savecompontent";
            this.savecompontent.Size = new System.Drawing.Size(45, 25);
            this.savecompontent.TabIndex = 104;
            this.savecompontent.Text = "<<<";
            this.savecompontent.UseVisualStyleBackColor = true;
            this.savecompontent.Click += new System.EventHandler(this.savecompontent_Click);
            // 
            // sdepartid
            // 
            this.sdepartid.FormattingEnabled = true;
            this.sdepartid.Location = new System.Drawing.Point(119, 3);
            this.sdepartid.Name = "sdepartid";
            this.sdepartid.Size = new System.Drawing.Size(10, 21);
            this.sdepartid.TabIndex = 103;
            this.sdepartid.Visible = false;
            // 
            // sdepart
            // 
            this.sdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sdepart.FormattingEnabled = true;
            this.sdepart.Location = new System.Drawing.Point(75, 4);
            this.sdepart.Name = "sdepart";
            this.sdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sdepart.Size = new System.Drawing.Size(161, 21);
            this.sdepart.TabIndex = 0;
            this.sdepart.SelectedIndexChanged += new System.EventHandler(this.sdepart_SelectedIndexChanged);
            // 
            // all_items
            // 
            this.all_items.AutoSize = true;
            this.all_items.BackColor = System.Drawing.Color.Transparent;
            this.all_items.Checked = true;
            this.all_items.Location = new System.Drawing.Point(165, 11);
            this.all_items.Name = "all_items";
            this.all_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.all_items.Size = new System.Drawing.Size(77, 17);
            this.all_items.TabIndex = 0;
            this.all_items.TabStop = true;
            this.all_items.Text = "كل الاصناف";
            this.all_items.UseVisualStyleBackColor = false;
            // 
            // cgroup
            // 
            this.cgroup.AutoSize = true;
            this.cgroup.BackColor = System.Drawing.Color.Transparent;
            this.cgroup.Location = new System.Drawing.Point(110, 48);
            this.cgroup.Name = "cgroup";
            this.cgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgroup.Size = new System.Drawing.Size(133, 17);
            this.cgroup.TabIndex = 1;
            this.cgroup.Text = "مجموعات اصناف محددة";
            this.cgroup.UseVisualStyleBackColor = false;
            this.cgroup.CheckedChanged += new System.EventHandler(this.cgroup_CheckedChanged);
            // 
            // cDepart
            // 
            this.cDepart.AutoSize = true;
            this.cDepart.BackColor = System.Drawing.Color.Transparent;
            this.cDepart.Location = new System.Drawing.Point(124, 30);
            this.cDepart.Name = "cDepart";
            this.cDepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cDepart.Size = new System.Drawing.Size(119, 17);
            this.cDepart.TabIndex = 2;
            this.cDepart.Text = "أقسام اصناف محددة";
            this.cDepart.UseVisualStyleBackColor = false;
            this.cDepart.CheckedChanged += new System.EventHandler(this.cDepart_CheckedChanged);
            // 
            // groups_panel
            // 
            this.groups_panel.BackColor = System.Drawing.Color.Transparent;
            this.groups_panel.Controls.Add(this.add_departgroups);
            this.groups_panel.Controls.Add(this.gGroupID);
            this.groups_panel.Controls.Add(this.gGroup);
            this.groups_panel.Controls.Add(this.del_group);
            this.groups_panel.Controls.Add(this.group_id);
            this.groups_panel.Controls.Add(this.group_name);
            this.groups_panel.Controls.Add(this.addtogroups);
            this.groups_panel.Controls.Add(this.gdepartid);
            this.groups_panel.Controls.Add(this.gdepart);
            this.groups_panel.Location = new System.Drawing.Point(2, 76);
            this.groups_panel.Name = "groups_panel";
            this.groups_panel.Size = new System.Drawing.Size(241, 399);
            this.groups_panel.TabIndex = 4;
            // 
            // add_departgroups
            // 
            this.add_departgroups.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.add_departgroups.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.add_departgroups.Location = new System.Drawing.Point(27, 3);
            this.add_departgroups.Name = "add_departgroups";
            this.add_departgroups.Size = new System.Drawing.Size(45, 25);
            this.add_departgroups.TabIndex = 110;
            this.add_departgroups.Text = "<<<";
            this.add_departgroups.UseVisualStyleBackColor = true;
            this.add_departgroups.Click += new System.EventHandler(this.add_departgroups_Click);
            // 
            // gGroupID
            // 
            this.gGroupID.FormattingEnabled = true;
            this.gGroupID.Location = new System.Drawing.Point(135, 30);
            this.gGroupID.Name = "gGroupID";
            this.gGroupID.Size = new System.Drawing.Size(10, 21);
            this.gGroupID.TabIndex = 109;
            this.gGroupID.Visible = false;
            this.gGroupID.SelectedIndexChanged += new System.EventHandler(this.gGroupID_SelectedIndexChanged);
            // 
            // gGroup
            // 
            this.gGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gGroup.FormattingEnabled = true;
            this.gGroup.Location = new System.Drawing.Point(73, 31);
            this.gGroup.Name = "gGroup";
            this.gGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gGroup.Size = new System.Drawing.Size(161, 21);
            this.gGroup.TabIndex = 1;
            this.gGroup.SelectedIndexChanged += new System.EventHandler(this.gGroup_SelectedIndexChanged);
            // 
            // del_group
            // 
            this.del_group.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.del_group.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.del_group.Location = new System.Drawing.Point(27, 365);
            this.del_group.Name = "del_group";
            this.del_group.Size = new System.Drawing.Size(210, 25);
            this.del_group.TabIndex = 3;
            this.del_group.Text = "حـذف المجموعة";
            this.del_group.UseVisualStyleBackColor = true;
            this.del_group.Click += new System.EventHandler(this.del_group_Click);
            // 
            // group_id
            // 
            this.group_id.FormattingEnabled = true;
            this.group_id.Location = new System.Drawing.Point(11, 56);
            this.group_id.Name = "group_id";
            this.group_id.Size = new System.Drawing.Size(10, 303);
            this.group_id.TabIndex = 106;
            this.group_id.Visible = false;
            this.group_id.SelectedIndexChanged += new System.EventHandler(this.group_id_SelectedIndexChanged);
            // 
            // group_name
            // 
            this.group_name.FormattingEnabled = true;
            this.group_name.Location = new System.Drawing.Point(27, 56);
            this.group_name.Name = "group_name";
            this.group_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.group_name.Size = new System.Drawing.Size(210, 303);
            this.group_name.TabIndex = 2;
            this.group_name.SelectedIndexChanged += new System.EventHandler(this.group_name_SelectedIndexChanged);
            // 
            // addtogroups
            // 
            this.addtogroups.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.addtogroups.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addtogroups.Location = new System.Drawing.Point(27, 30);
            this.addtogroups.Name = "addtogroups";
            this.addtogroups.Size = new System.Drawing.Size(45, 25);
            this.addtogroups.TabIndex = 104;
            this.addtogroups.Text = "<<<";
            this.addtogroups.UseVisualStyleBackColor = true;
            this.addtogroups.Click += new System.EventHandler(this.addtogroups_Click);
            // 
            // gdepartid
            // 
            this.gdepartid.FormattingEnabled = true;
            this.gdepartid.Location = new System.Drawing.Point(135, 3);
            this.gdepartid.Name = "gdepartid";
            this.gdepartid.Size = new System.Drawing.Size(10, 21);
            this.gdepartid.TabIndex = 103;
            this.gdepartid.Visible = false;
            this.gdepartid.SelectedIndexChanged += new System.EventHandler(this.gdepartid_SelectedIndexChanged);
            // 
            // gdepart
            // 
            this.gdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gdepart.FormattingEnabled = true;
            this.gdepart.Location = new System.Drawing.Point(73, 4);
            this.gdepart.Name = "gdepart";
            this.gdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gdepart.Size = new System.Drawing.Size(161, 21);
            this.gdepart.TabIndex = 0;
            this.gdepart.SelectedIndexChanged += new System.EventHandler(this.gdepart_SelectedIndexChanged);
            // 
            // cost_label
            // 
            this.cost_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cost_label.AutoSize = true;
            this.cost_label.BackColor = System.Drawing.Color.Transparent;
            this.cost_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cost_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cost_label.Location = new System.Drawing.Point(501, 559);
            this.cost_label.Name = "cost_label";
            this.cost_label.Size = new System.Drawing.Size(21, 13);
            this.cost_label.TabIndex = 153;
            this.cost_label.Text = "00";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(592, 546);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 38);
            this.label3.TabIndex = 152;
            this.label3.Text = "التكلفة حسب اخر سعر شراء من المورد";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Items_order
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(983, 604);
            this.Controls.Add(this.cost_label);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.e_out);
            this.Controls.Add(this.Print_list);
            this.Controls.Add(this.itmcount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.itemSuppsGV);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.title);
            this.Controls.Add(this.items_selecting_panel);
            this.Name = "Items_order";
            this.Text = "طلبية الاصناف";
            this.Load += new System.EventHandler(this.Items_order_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Items_order_Paint);
            this.Resize += new System.EventHandler(this.Items_order_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemSuppsGV)).EndInit();
            this.items_selecting_panel.ResumeLayout(false);
            this.items_selecting_panel.PerformLayout();
            this.cDepart_panel.ResumeLayout(false);
            this.groups_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bind_supp;
        private System.Windows.Forms.RadioButton all_suppliers;
        private System.Windows.Forms.RadioButton definite_supplier;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox serach_supps;
        private System.Windows.Forms.ComboBox suppid;
        private System.Windows.Forms.ComboBox suppname;
        private System.Windows.Forms.DataGridView itemSuppsGV;
        private System.Windows.Forms.RadioButton without_supp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label itmcount;
        private System.Windows.Forms.Button e_out;
        private System.Windows.Forms.Button Print_list;
        private System.Windows.Forms.DataGridViewTextBoxColumn ecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn itempace;
        private System.Windows.Forms.DataGridViewTextBoxColumn req;
        private System.Windows.Forms.DataGridViewTextBoxColumn present;
        private System.Windows.Forms.DataGridViewTextBoxColumn requested;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn netprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn minprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn edate;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastsupp;
        private System.Windows.Forms.Panel items_selecting_panel;
        private System.Windows.Forms.RadioButton all_items;
        private System.Windows.Forms.RadioButton cgroup;
        private System.Windows.Forms.RadioButton cDepart;
        private System.Windows.Forms.Panel groups_panel;
        private System.Windows.Forms.Button add_departgroups;
        private System.Windows.Forms.ComboBox gGroupID;
        private System.Windows.Forms.ComboBox gGroup;
        private System.Windows.Forms.Button del_group;
        private System.Windows.Forms.ListBox group_id;
        private System.Windows.Forms.ListBox group_name;
        private System.Windows.Forms.Button addtogroups;
        private System.Windows.Forms.ComboBox gdepartid;
        private System.Windows.Forms.ComboBox gdepart;
        private System.Windows.Forms.Panel cDepart_panel;
        private System.Windows.Forms.Button del_depart;
        private System.Windows.Forms.ListBox depart_id;
        private System.Windows.Forms.ListBox depart_name;
        private System.Windows.Forms.Button savecompontent;
        private System.Windows.Forms.ComboBox sdepartid;
        private System.Windows.Forms.ComboBox sdepart;
        private System.Windows.Forms.Label cost_label;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox period_type;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox peroid_count;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label supp_label;
        private System.Windows.Forms.CheckBox showall_items;
    }
}
