namespace Sales_Stocks
{
    partial class Stock_Evalution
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
            this.sdepartid = new System.Windows.Forms.ComboBox();
            this.sdepart = new System.Windows.Forms.ComboBox();
            this.savecompontent = new System.Windows.Forms.Button();
            this.cDepart_panel = new System.Windows.Forms.Panel();
            this.del_depart = new System.Windows.Forms.Button();
            this.depart_id = new System.Windows.Forms.ListBox();
            this.depart_name = new System.Windows.Forms.ListBox();
            this.e_out = new System.Windows.Forms.Button();
            this.title = new System.Windows.Forms.Label();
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
            this.cDepart = new System.Windows.Forms.RadioButton();
            this.cgroup = new System.Windows.Forms.RadioButton();
            this.all_items = new System.Windows.Forms.RadioButton();
            this.totaly = new System.Windows.Forms.CheckBox();
            this.stock_label = new System.Windows.Forms.Label();
            this.stock = new System.Windows.Forms.ComboBox();
            this.stockid = new System.Windows.Forms.ComboBox();
            this.showreport = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.allStocks = new System.Windows.Forms.CheckBox();
            this.panel_expiring = new System.Windows.Forms.Panel();
            this.endexpire = new System.Windows.Forms.DateTimePicker();
            this.expire_check = new System.Windows.Forms.CheckBox();
            this.stock_GV = new System.Windows.Forms.DataGridView();
            this.itemcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expirecode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netprice_cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.tot_cost = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.print = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.sbranchid = new System.Windows.Forms.ComboBox();
            this.sbranch = new System.Windows.Forms.ComboBox();
            this.branch_lab = new System.Windows.Forms.Label();
            this.itemCodeOrder = new System.Windows.Forms.CheckBox();
            this.cDepart_panel.SuspendLayout();
            this.groups_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_expiring.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stock_GV)).BeginInit();
            this.SuspendLayout();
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
            // cDepart_panel
            // 
            this.cDepart_panel.BackColor = System.Drawing.Color.Transparent;
            this.cDepart_panel.Controls.Add(this.del_depart);
            this.cDepart_panel.Controls.Add(this.depart_id);
            this.cDepart_panel.Controls.Add(this.depart_name);
            this.cDepart_panel.Controls.Add(this.savecompontent);
            this.cDepart_panel.Controls.Add(this.sdepartid);
            this.cDepart_panel.Controls.Add(this.sdepart);
            this.cDepart_panel.Location = new System.Drawing.Point(17, 66);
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
            // e_out
            // 
            this.e_out.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.e_out.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.e_out.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.e_out.Location = new System.Drawing.Point(12, 550);
            this.e_out.Name = "e_out";
            this.e_out.Size = new System.Drawing.Size(141, 41);
            this.e_out.TabIndex = 1;
            this.e_out.Text = "خـــــــروج";
            this.e_out.UseVisualStyleBackColor = true;
            this.e_out.Click += new System.EventHandler(this.e_out_Click);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(307, 16);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(255, 43);
            this.title.TabIndex = 111;
            this.title.Text = "تقرير قيمة المخزون";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.groups_panel.Location = new System.Drawing.Point(14, 69);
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
            // cDepart
            // 
            this.cDepart.AutoSize = true;
            this.cDepart.BackColor = System.Drawing.Color.Transparent;
            this.cDepart.Location = new System.Drawing.Point(130, 23);
            this.cDepart.Name = "cDepart";
            this.cDepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cDepart.Size = new System.Drawing.Size(121, 17);
            this.cDepart.TabIndex = 2;
            this.cDepart.Text = "تحديد أقسام للطباعة";
            this.cDepart.UseVisualStyleBackColor = false;
            this.cDepart.CheckedChanged += new System.EventHandler(this.cDepart_CheckedChanged);
            // 
            // cgroup
            // 
            this.cgroup.AutoSize = true;
            this.cgroup.BackColor = System.Drawing.Color.Transparent;
            this.cgroup.Location = new System.Drawing.Point(116, 43);
            this.cgroup.Name = "cgroup";
            this.cgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgroup.Size = new System.Drawing.Size(135, 17);
            this.cgroup.TabIndex = 1;
            this.cgroup.Text = "تحديد مجموعات للطباعة";
            this.cgroup.UseVisualStyleBackColor = false;
            this.cgroup.CheckedChanged += new System.EventHandler(this.cgroup_CheckedChanged);
            // 
            // all_items
            // 
            this.all_items.AutoSize = true;
            this.all_items.BackColor = System.Drawing.Color.Transparent;
            this.all_items.Checked = true;
            this.all_items.Location = new System.Drawing.Point(143, 3);
            this.all_items.Name = "all_items";
            this.all_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.all_items.Size = new System.Drawing.Size(107, 17);
            this.all_items.TabIndex = 0;
            this.all_items.TabStop = true;
            this.all_items.Text = "طباعة كل الاصناف";
            this.all_items.UseVisualStyleBackColor = false;
            this.all_items.CheckedChanged += new System.EventHandler(this.all_items_CheckedChanged);
            // 
            // totaly
            // 
            this.totaly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.totaly.AutoSize = true;
            this.totaly.BackColor = System.Drawing.Color.Transparent;
            this.totaly.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.totaly.Location = new System.Drawing.Point(610, 117);
            this.totaly.Name = "totaly";
            this.totaly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.totaly.Size = new System.Drawing.Size(65, 17);
            this.totaly.TabIndex = 121;
            this.totaly.Text = "اجمالى";
            this.totaly.UseVisualStyleBackColor = false;
            this.totaly.CheckedChanged += new System.EventHandler(this.totaly_CheckedChanged);
            // 
            // stock_label
            // 
            this.stock_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stock_label.AutoSize = true;
            this.stock_label.BackColor = System.Drawing.Color.Transparent;
            this.stock_label.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.stock_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stock_label.Location = new System.Drawing.Point(319, 70);
            this.stock_label.Name = "stock_label";
            this.stock_label.Size = new System.Drawing.Size(58, 18);
            this.stock_label.TabIndex = 72;
            this.stock_label.Text = "المخزن";
            // 
            // stock
            // 
            this.stock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stock.Font = new System.Drawing.Font("Tahoma", 11F);
            this.stock.FormattingEnabled = true;
            this.stock.Location = new System.Drawing.Point(140, 67);
            this.stock.Name = "stock";
            this.stock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stock.Size = new System.Drawing.Size(178, 26);
            this.stock.TabIndex = 5;
            this.stock.SelectedIndexChanged += new System.EventHandler(this.stock_SelectedIndexChanged);
            // 
            // stockid
            // 
            this.stockid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stockid.FormattingEnabled = true;
            this.stockid.Location = new System.Drawing.Point(165, 71);
            this.stockid.Name = "stockid";
            this.stockid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stockid.Size = new System.Drawing.Size(10, 21);
            this.stockid.TabIndex = 69;
            this.stockid.Visible = false;
            this.stockid.SelectedIndexChanged += new System.EventHandler(this.stockid_SelectedIndexChanged);
            // 
            // showreport
            // 
            this.showreport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showreport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.showreport.Location = new System.Drawing.Point(25, 106);
            this.showreport.Name = "showreport";
            this.showreport.Size = new System.Drawing.Size(95, 31);
            this.showreport.TabIndex = 6;
            this.showreport.Text = "عــرض ";
            this.showreport.UseVisualStyleBackColor = true;
            this.showreport.Click += new System.EventHandler(this.showreport_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.all_items);
            this.panel1.Controls.Add(this.cgroup);
            this.panel1.Controls.Add(this.cDepart);
            this.panel1.Controls.Add(this.groups_panel);
            this.panel1.Controls.Add(this.cDepart_panel);
            this.panel1.Location = new System.Drawing.Point(711, 73);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(264, 468);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // allStocks
            // 
            this.allStocks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.allStocks.AutoSize = true;
            this.allStocks.BackColor = System.Drawing.Color.Transparent;
            this.allStocks.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.allStocks.Location = new System.Drawing.Point(379, 73);
            this.allStocks.Name = "allStocks";
            this.allStocks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.allStocks.Size = new System.Drawing.Size(85, 17);
            this.allStocks.TabIndex = 124;
            this.allStocks.Text = "كل المخازن";
            this.allStocks.UseVisualStyleBackColor = false;
            this.allStocks.CheckedChanged += new System.EventHandler(this.allStocks_CheckedChanged);
            // 
            // panel_expiring
            // 
            this.panel_expiring.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_expiring.BackColor = System.Drawing.Color.Transparent;
            this.panel_expiring.Controls.Add(this.endexpire);
            this.panel_expiring.Controls.Add(this.expire_check);
            this.panel_expiring.Location = new System.Drawing.Point(146, 102);
            this.panel_expiring.Name = "panel_expiring";
            this.panel_expiring.Size = new System.Drawing.Size(360, 35);
            this.panel_expiring.TabIndex = 123;
            // 
            // endexpire
            // 
            this.endexpire.CustomFormat = "yyyy,MMMM";
            this.endexpire.Enabled = false;
            this.endexpire.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endexpire.Location = new System.Drawing.Point(11, 7);
            this.endexpire.Name = "endexpire";
            this.endexpire.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.endexpire.RightToLeftLayout = true;
            this.endexpire.ShowUpDown = true;
            this.endexpire.Size = new System.Drawing.Size(119, 20);
            this.endexpire.TabIndex = 112;
            // 
            // expire_check
            // 
            this.expire_check.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.expire_check.AutoSize = true;
            this.expire_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.expire_check.Location = new System.Drawing.Point(130, 10);
            this.expire_check.Name = "expire_check";
            this.expire_check.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expire_check.Size = new System.Drawing.Size(225, 17);
            this.expire_check.TabIndex = 122;
            this.expire_check.Text = "جرد الاصناف الذى تنتهى صلاحيتها حتى";
            this.expire_check.UseVisualStyleBackColor = true;
            this.expire_check.CheckedChanged += new System.EventHandler(this.expire_check_CheckedChanged);
            // 
            // stock_GV
            // 
            this.stock_GV.AllowUserToAddRows = false;
            this.stock_GV.AllowUserToDeleteRows = false;
            this.stock_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stock_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.stock_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemcode_col,
            this.unitid_col,
            this.item_col,
            this.quantity_col,
            this.unit_col,
            this.price_col,
            this.sum_col,
            this.stockid_col,
            this.expirecode_col,
            this.netprice,
            this.netprice_cost,
            this.expiredate_col});
            this.stock_GV.Location = new System.Drawing.Point(14, 142);
            this.stock_GV.Name = "stock_GV";
            this.stock_GV.ReadOnly = true;
            this.stock_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stock_GV.RowHeadersWidth = 5;
            this.stock_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.stock_GV.Size = new System.Drawing.Size(691, 359);
            this.stock_GV.TabIndex = 150;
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
            this.quantity_col.DataPropertyName = "q";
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
            this.sum_col.DataPropertyName = "price_cost";
            this.sum_col.HeaderText = "الاجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            // 
            // stockid_col
            // 
            this.stockid_col.DataPropertyName = "stockid";
            this.stockid_col.HeaderText = "stockid_col";
            this.stockid_col.Name = "stockid_col";
            this.stockid_col.ReadOnly = true;
            this.stockid_col.Visible = false;
            // 
            // expirecode_col
            // 
            this.expirecode_col.DataPropertyName = "expirecode";
            this.expirecode_col.HeaderText = "expirecode_col";
            this.expirecode_col.Name = "expirecode_col";
            this.expirecode_col.ReadOnly = true;
            this.expirecode_col.Visible = false;
            // 
            // netprice
            // 
            this.netprice.DataPropertyName = "netprice";
            this.netprice.HeaderText = "متوسط سعر التكلفة";
            this.netprice.Name = "netprice";
            this.netprice.ReadOnly = true;
            // 
            // netprice_cost
            // 
            this.netprice_cost.DataPropertyName = "netprice_cost";
            this.netprice_cost.HeaderText = "اجمالى/متوسط";
            this.netprice_cost.Name = "netprice_cost";
            this.netprice_cost.ReadOnly = true;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "expiredate";
            dataGridViewCellStyle1.Format = "D";
            dataGridViewCellStyle1.NullValue = null;
            this.expiredate_col.DefaultCellStyle = dataGridViewCellStyle1;
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(588, 514);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 18);
            this.label1.TabIndex = 152;
            this.label1.Text = "اجمالى القيمة";
            // 
            // tot_cost
            // 
            this.tot_cost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tot_cost.AutoSize = true;
            this.tot_cost.BackColor = System.Drawing.Color.Transparent;
            this.tot_cost.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tot_cost.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tot_cost.Location = new System.Drawing.Point(394, 532);
            this.tot_cost.Name = "tot_cost";
            this.tot_cost.Size = new System.Drawing.Size(28, 18);
            this.tot_cost.TabIndex = 153;
            this.tot_cost.Text = "00";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(517, 534);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(158, 18);
            this.label2.TabIndex = 154;
            this.label2.Tag = "";
            this.label2.Text = "أخر سعر شراء للصنف";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(473, 558);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(202, 18);
            this.label3.TabIndex = 156;
            this.label3.Tag = "";
            this.label3.Text = "متوسط سعر التكلفة للصنف";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(394, 558);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 18);
            this.label4.TabIndex = 155;
            this.label4.Text = "00";
            // 
            // print
            // 
            this.print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.print.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.print.Location = new System.Drawing.Point(14, 504);
            this.print.Name = "print";
            this.print.Size = new System.Drawing.Size(141, 41);
            this.print.TabIndex = 157;
            this.print.Text = "طـبـاعـــة";
            this.print.UseVisualStyleBackColor = true;
            this.print.Click += new System.EventHandler(this.print_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "حسب متوسط سعر التكلفة",
            "حسب أخر سعر شراء"});
            this.comboBox1.Location = new System.Drawing.Point(161, 550);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox1.Size = new System.Drawing.Size(193, 24);
            this.comboBox1.TabIndex = 158;
            // 
            // sbranchid
            // 
            this.sbranchid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbranchid.FormattingEnabled = true;
            this.sbranchid.Location = new System.Drawing.Point(508, 71);
            this.sbranchid.Name = "sbranchid";
            this.sbranchid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbranchid.Size = new System.Drawing.Size(10, 21);
            this.sbranchid.TabIndex = 160;
            this.sbranchid.Visible = false;
            this.sbranchid.SelectedIndexChanged += new System.EventHandler(this.sbranchid_SelectedIndexChanged);
            // 
            // sbranch
            // 
            this.sbranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sbranch.Font = new System.Drawing.Font("Tahoma", 11F);
            this.sbranch.FormattingEnabled = true;
            this.sbranch.Location = new System.Drawing.Point(466, 66);
            this.sbranch.Name = "sbranch";
            this.sbranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbranch.Size = new System.Drawing.Size(178, 26);
            this.sbranch.TabIndex = 159;
            this.sbranch.SelectedIndexChanged += new System.EventHandler(this.sbranch_SelectedIndexChanged);
            // 
            // branch_lab
            // 
            this.branch_lab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branch_lab.AutoSize = true;
            this.branch_lab.BackColor = System.Drawing.Color.Transparent;
            this.branch_lab.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.branch_lab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.branch_lab.Location = new System.Drawing.Point(650, 69);
            this.branch_lab.Name = "branch_lab";
            this.branch_lab.Size = new System.Drawing.Size(44, 18);
            this.branch_lab.TabIndex = 161;
            this.branch_lab.Text = "الفرع";
            // 
            // itemCodeOrder
            // 
            this.itemCodeOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.itemCodeOrder.AutoSize = true;
            this.itemCodeOrder.BackColor = System.Drawing.Color.Transparent;
            this.itemCodeOrder.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.itemCodeOrder.Location = new System.Drawing.Point(205, 521);
            this.itemCodeOrder.Name = "itemCodeOrder";
            this.itemCodeOrder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemCodeOrder.Size = new System.Drawing.Size(149, 17);
            this.itemCodeOrder.TabIndex = 163;
            this.itemCodeOrder.Text = "ترتيب حسب كود الصنف";
            this.itemCodeOrder.UseVisualStyleBackColor = false;
            // 
            // Stock_Evalution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(987, 603);
            this.Controls.Add(this.itemCodeOrder);
            this.Controls.Add(this.sbranchid);
            this.Controls.Add(this.sbranch);
            this.Controls.Add(this.branch_lab);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.print);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tot_cost);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.stock_GV);
            this.Controls.Add(this.allStocks);
            this.Controls.Add(this.e_out);
            this.Controls.Add(this.panel_expiring);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.stockid);
            this.Controls.Add(this.showreport);
            this.Controls.Add(this.totaly);
            this.Controls.Add(this.title);
            this.Controls.Add(this.stock);
            this.Controls.Add(this.stock_label);
            this.Name = "Stock_Evalution";
            this.Text = "تقرير قيمة المخزون";
            this.Load += new System.EventHandler(this.itemsMenu_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.itemsMenu_Paint);
            this.Resize += new System.EventHandler(this.itemsMenu_Resize);
            this.cDepart_panel.ResumeLayout(false);
            this.groups_panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_expiring.ResumeLayout(false);
            this.panel_expiring.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stock_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox sdepartid;
        private System.Windows.Forms.ComboBox sdepart;
        private System.Windows.Forms.Button savecompontent;
        private System.Windows.Forms.Panel cDepart_panel;
        private System.Windows.Forms.ListBox depart_id;
        private System.Windows.Forms.ListBox depart_name;
        private System.Windows.Forms.Button del_depart;
        private System.Windows.Forms.Button e_out;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel groups_panel;
        private System.Windows.Forms.Button del_group;
        private System.Windows.Forms.ListBox group_id;
        private System.Windows.Forms.ListBox group_name;
        private System.Windows.Forms.Button addtogroups;
        private System.Windows.Forms.ComboBox gdepartid;
        private System.Windows.Forms.ComboBox gdepart;
        private System.Windows.Forms.RadioButton cDepart;
        private System.Windows.Forms.RadioButton cgroup;
        private System.Windows.Forms.ComboBox gGroupID;
        private System.Windows.Forms.ComboBox gGroup;
        private System.Windows.Forms.RadioButton all_items;
        private System.Windows.Forms.Button add_departgroups;
        private System.Windows.Forms.CheckBox totaly;
        private System.Windows.Forms.Label stock_label;
        private System.Windows.Forms.ComboBox stock;
        private System.Windows.Forms.ComboBox stockid;
        private System.Windows.Forms.Button showreport;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox expire_check;
        private System.Windows.Forms.DateTimePicker endexpire;
        private System.Windows.Forms.Panel panel_expiring;
        private System.Windows.Forms.CheckBox allStocks;
        private System.Windows.Forms.DataGridView stock_GV;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label tot_cost;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button print;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemcode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn sum_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expirecode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn netprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn netprice_cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.ComboBox sbranchid;
        private System.Windows.Forms.ComboBox sbranch;
        private System.Windows.Forms.Label branch_lab;
        private System.Windows.Forms.CheckBox itemCodeOrder;
    }
}
