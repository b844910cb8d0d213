namespace Sales_Stocks
{
    partial class componentsdata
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.compoundsGV = new System.Windows.Forms.DataGridView();
            this.groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compoundid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compontentsGV = new System.Windows.Forms.DataGridView();
            this.itemcompoundid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemunitcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemsGV = new System.Windows.Forms.DataGridView();
            this.itemcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compoundid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid = new System.Windows.Forms.ComboBox();
            this.unitname = new System.Windows.Forms.ComboBox();
            this.sanf = new System.Windows.Forms.Label();
            this.quantitytxt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.savecompontent = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.newcompontent = new System.Windows.Forms.Button();
            this.comp_panel = new System.Windows.Forms.Panel();
            this.itemcode_txt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.itemcompoundid_txt = new System.Windows.Forms.TextBox();
            this.save = new System.Windows.Forms.Button();
            this.CancelEdit = new System.Windows.Forms.Button();
            this.edit = new System.Windows.Forms.Button();
            this.compon_panel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.group_code = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.group = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.departid = new System.Windows.Forms.ComboBox();
            this.departname = new System.Windows.Forms.ComboBox();
            this.search_items = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.runitid = new System.Windows.Forms.ComboBox();
            this.runitname = new System.Windows.Forms.ComboBox();
            this.rq = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.Label();
            this.com_name = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.resultpanel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.costs = new System.Windows.Forms.Label();
            this.search_compounds = new System.Windows.Forms.TextBox();
            this.selecting = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.sgroupid = new System.Windows.Forms.ComboBox();
            this.sgroup = new System.Windows.Forms.ComboBox();
            this.sdepartid = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.sdepart = new System.Windows.Forms.ComboBox();
            this.print = new System.Windows.Forms.Button();
            this.current_compound = new System.Windows.Forms.CheckBox();
            this.compound_items = new System.Windows.Forms.RadioButton();
            this.synthesis_item = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.compoundsGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compontentsGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGV)).BeginInit();
            this.comp_panel.SuspendLayout();
            this.compon_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.resultpanel.SuspendLayout();
            this.selecting.SuspendLayout();
            this.SuspendLayout();
            // 
            // compoundsGV
            // 
            this.compoundsGV.AllowUserToAddRows = false;
            this.compoundsGV.AllowUserToDeleteRows = false;
            this.compoundsGV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.compoundsGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.compoundsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.compoundsGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupcode,
            this.groupname,
            this.compoundid});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.compoundsGV.DefaultCellStyle = dataGridViewCellStyle2;
            this.compoundsGV.Location = new System.Drawing.Point(703, 78);
            this.compoundsGV.Name = "compoundsGV";
            this.compoundsGV.ReadOnly = true;
            this.compoundsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.compoundsGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.compoundsGV.RowHeadersWidth = 5;
            this.compoundsGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.compoundsGV.Size = new System.Drawing.Size(269, 453);
            this.compoundsGV.TabIndex = 50;
            this.compoundsGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.compoundsGV_CellClick);
            this.compoundsGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.compoundsGV_CellClick);
            this.compoundsGV.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.compoundsGV_CellClick);
            // 
            // groupcode
            // 
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.groupcode.Visible = false;
            this.groupcode.Width = 55;
            // 
            // groupname
            // 
            this.groupname.HeaderText = "اسم الصنف المُركب";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 200;
            // 
            // compoundid
            // 
            this.compoundid.HeaderText = "compoundid";
            this.compoundid.Name = "compoundid";
            this.compoundid.ReadOnly = true;
            this.compoundid.Visible = false;
            // 
            // compontentsGV
            // 
            this.compontentsGV.AllowUserToAddRows = false;
            this.compontentsGV.AllowUserToDeleteRows = false;
            this.compontentsGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.compontentsGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.compontentsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.compontentsGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemcompoundid,
            this.itemunitcode,
            this.dataGridViewTextBoxColumn2,
            this.quantity,
            this.unit,
            this.dataGridViewButtonColumn1,
            this.dataGridViewButtonColumn2,
            this.code});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.compontentsGV.DefaultCellStyle = dataGridViewCellStyle5;
            this.compontentsGV.Location = new System.Drawing.Point(12, 156);
            this.compontentsGV.Name = "compontentsGV";
            this.compontentsGV.ReadOnly = true;
            this.compontentsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.compontentsGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.compontentsGV.RowHeadersWidth = 5;
            this.compontentsGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.compontentsGV.Size = new System.Drawing.Size(357, 343);
            this.compontentsGV.TabIndex = 6;
            this.compontentsGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.compontentsGV_CellClick);
            // 
            // itemcompoundid
            // 
            this.itemcompoundid.HeaderText = "itemcompoundid";
            this.itemcompoundid.MinimumWidth = 20;
            this.itemcompoundid.Name = "itemcompoundid";
            this.itemcompoundid.ReadOnly = true;
            this.itemcompoundid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemcompoundid.Visible = false;
            this.itemcompoundid.Width = 55;
            // 
            // itemunitcode
            // 
            this.itemunitcode.HeaderText = "itemunitcode";
            this.itemunitcode.Name = "itemunitcode";
            this.itemunitcode.ReadOnly = true;
            this.itemunitcode.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "اسم الصنف";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 180;
            // 
            // quantity
            // 
            this.quantity.HeaderText = "الكمية";
            this.quantity.Name = "quantity";
            this.quantity.ReadOnly = true;
            this.quantity.Width = 60;
            // 
            // unit
            // 
            this.unit.HeaderText = "الوحدة";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Width = 60;
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.HeaderText = "";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Text = "تـعـديـل";
            this.dataGridViewButtonColumn1.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn1.Width = 65;
            // 
            // dataGridViewButtonColumn2
            // 
            this.dataGridViewButtonColumn2.HeaderText = "";
            this.dataGridViewButtonColumn2.Name = "dataGridViewButtonColumn2";
            this.dataGridViewButtonColumn2.ReadOnly = true;
            this.dataGridViewButtonColumn2.Text = "حــذف";
            this.dataGridViewButtonColumn2.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn2.Width = 65;
            // 
            // code
            // 
            this.code.HeaderText = "code";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Visible = false;
            // 
            // itemsGV
            // 
            this.itemsGV.AllowUserToAddRows = false;
            this.itemsGV.AllowUserToDeleteRows = false;
            this.itemsGV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.itemsGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.itemsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itemsGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemcode_col,
            this.itemname_col,
            this.compoundid_col,
            this.i1});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.itemsGV.DefaultCellStyle = dataGridViewCellStyle8;
            this.itemsGV.Location = new System.Drawing.Point(11, 55);
            this.itemsGV.Name = "itemsGV";
            this.itemsGV.ReadOnly = true;
            this.itemsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.itemsGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.itemsGV.RowHeadersWidth = 5;
            this.itemsGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemsGV.Size = new System.Drawing.Size(296, 179);
            this.itemsGV.TabIndex = 7;
            this.itemsGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemsGV_CellClick);
            this.itemsGV.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemsGV_CellClick);
            // 
            // itemcode_col
            // 
            this.itemcode_col.DataPropertyName = "itemcode";
            this.itemcode_col.HeaderText = "كود ";
            this.itemcode_col.MinimumWidth = 20;
            this.itemcode_col.Name = "itemcode_col";
            this.itemcode_col.ReadOnly = true;
            this.itemcode_col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemcode_col.Visible = false;
            this.itemcode_col.Width = 55;
            // 
            // itemname_col
            // 
            this.itemname_col.DataPropertyName = "itemname";
            this.itemname_col.HeaderText = "اسم الصنف ";
            this.itemname_col.MinimumWidth = 80;
            this.itemname_col.Name = "itemname_col";
            this.itemname_col.ReadOnly = true;
            this.itemname_col.Width = 220;
            // 
            // compoundid_col
            // 
            this.compoundid_col.DataPropertyName = "compoundid";
            this.compoundid_col.HeaderText = "compoundid";
            this.compoundid_col.Name = "compoundid_col";
            this.compoundid_col.ReadOnly = true;
            this.compoundid_col.Visible = false;
            // 
            // i1
            // 
            this.i1.DataPropertyName = "i";
            this.i1.HeaderText = "i";
            this.i1.Name = "i1";
            this.i1.ReadOnly = true;
            this.i1.Visible = false;
            // 
            // unitid
            // 
            this.unitid.FormattingEnabled = true;
            this.unitid.Location = new System.Drawing.Point(5, 31);
            this.unitid.Name = "unitid";
            this.unitid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitid.Size = new System.Drawing.Size(20, 21);
            this.unitid.TabIndex = 41;
            this.unitid.Visible = false;
            this.unitid.SelectedIndexChanged += new System.EventHandler(this.unitid_SelectedIndexChanged);
            // 
            // unitname
            // 
            this.unitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitname.FormattingEnabled = true;
            this.unitname.Location = new System.Drawing.Point(16, 31);
            this.unitname.Name = "unitname";
            this.unitname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitname.Size = new System.Drawing.Size(120, 21);
            this.unitname.TabIndex = 40;
            this.unitname.SelectedIndexChanged += new System.EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // sanf
            // 
            this.sanf.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sanf.Location = new System.Drawing.Point(5, 4);
            this.sanf.Name = "sanf";
            this.sanf.Size = new System.Drawing.Size(290, 20);
            this.sanf.TabIndex = 42;
            this.sanf.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // quantitytxt
            // 
            this.quantitytxt.Location = new System.Drawing.Point(184, 31);
            this.quantitytxt.Name = "quantitytxt";
            this.quantitytxt.Size = new System.Drawing.Size(71, 20);
            this.quantitytxt.TabIndex = 43;
            this.quantitytxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.quantitytxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(261, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 44;
            this.label10.Text = "الكمية";
            // 
            // savecompontent
            // 
            this.savecompontent.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.savecompontent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.savecompontent.Location = new System.Drawing.Point(166, 61);
            this.savecompontent.Name = "savecompontent";
            this.savecompontent.Size = new System.Drawing.Size(75, 28);
            this.savecompontent.TabIndex = 45;
            this.savecompontent.Text = "اضافه";
            this.savecompontent.UseVisualStyleBackColor = true;
            this.savecompontent.Visible = false;
            this.savecompontent.Click += new System.EventHandler(this.savecompontent_Click);
            // 
            // cancel
            // 
            this.cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cancel.Location = new System.Drawing.Point(83, 60);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 28);
            this.cancel.TabIndex = 47;
            this.cancel.Text = "إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // newcompontent
            // 
            this.newcompontent.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.newcompontent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.newcompontent.Location = new System.Drawing.Point(2, 60);
            this.newcompontent.Name = "newcompontent";
            this.newcompontent.Size = new System.Drawing.Size(75, 28);
            this.newcompontent.TabIndex = 46;
            this.newcompontent.Text = " جـديـد";
            this.newcompontent.UseVisualStyleBackColor = true;
            this.newcompontent.Click += new System.EventHandler(this.newcompontent_Click);
            // 
            // comp_panel
            // 
            this.comp_panel.Controls.Add(this.itemcode_txt);
            this.comp_panel.Controls.Add(this.label1);
            this.comp_panel.Controls.Add(this.itemcompoundid_txt);
            this.comp_panel.Controls.Add(this.quantitytxt);
            this.comp_panel.Controls.Add(this.label10);
            this.comp_panel.Controls.Add(this.sanf);
            this.comp_panel.Controls.Add(this.unitname);
            this.comp_panel.Controls.Add(this.unitid);
            this.comp_panel.Location = new System.Drawing.Point(-1, 1);
            this.comp_panel.Name = "comp_panel";
            this.comp_panel.Size = new System.Drawing.Size(299, 55);
            this.comp_panel.TabIndex = 48;
            // 
            // itemcode_txt
            // 
            this.itemcode_txt.Location = new System.Drawing.Point(69, 33);
            this.itemcode_txt.Name = "itemcode_txt";
            this.itemcode_txt.Size = new System.Drawing.Size(45, 20);
            this.itemcode_txt.TabIndex = 47;
            this.itemcode_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.itemcode_txt.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(142, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "الوحدة";
            // 
            // itemcompoundid_txt
            // 
            this.itemcompoundid_txt.Location = new System.Drawing.Point(169, 33);
            this.itemcompoundid_txt.Name = "itemcompoundid_txt";
            this.itemcompoundid_txt.Size = new System.Drawing.Size(21, 20);
            this.itemcompoundid_txt.TabIndex = 45;
            this.itemcompoundid_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.itemcompoundid_txt.Visible = false;
            // 
            // save
            // 
            this.save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.save.Location = new System.Drawing.Point(559, 536);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(75, 26);
            this.save.TabIndex = 50;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // CancelEdit
            // 
            this.CancelEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelEdit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.CancelEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CancelEdit.Location = new System.Drawing.Point(478, 536);
            this.CancelEdit.Name = "CancelEdit";
            this.CancelEdit.Size = new System.Drawing.Size(75, 26);
            this.CancelEdit.TabIndex = 51;
            this.CancelEdit.Text = "إلـغـاء";
            this.CancelEdit.UseVisualStyleBackColor = true;
            this.CancelEdit.Visible = false;
            this.CancelEdit.Click += new System.EventHandler(this.CancelEdit_Click);
            // 
            // edit
            // 
            this.edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.edit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.edit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.edit.Location = new System.Drawing.Point(397, 536);
            this.edit.Name = "edit";
            this.edit.Size = new System.Drawing.Size(75, 26);
            this.edit.TabIndex = 49;
            this.edit.Text = "تـعـديـل";
            this.edit.UseVisualStyleBackColor = true;
            this.edit.Click += new System.EventHandler(this.edit_Click);
            // 
            // compon_panel
            // 
            this.compon_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.compon_panel.BackColor = System.Drawing.Color.Transparent;
            this.compon_panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.compon_panel.Controls.Add(this.panel1);
            this.compon_panel.Controls.Add(this.group_code);
            this.compon_panel.Controls.Add(this.label8);
            this.compon_panel.Controls.Add(this.group);
            this.compon_panel.Controls.Add(this.label9);
            this.compon_panel.Controls.Add(this.departid);
            this.compon_panel.Controls.Add(this.departname);
            this.compon_panel.Controls.Add(this.search_items);
            this.compon_panel.Controls.Add(this.itemsGV);
            this.compon_panel.Location = new System.Drawing.Point(373, 156);
            this.compon_panel.Name = "compon_panel";
            this.compon_panel.Size = new System.Drawing.Size(324, 370);
            this.compon_panel.TabIndex = 52;
            this.compon_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.compon_panel_Paint);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cancel);
            this.panel1.Controls.Add(this.comp_panel);
            this.panel1.Controls.Add(this.newcompontent);
            this.panel1.Controls.Add(this.savecompontent);
            this.panel1.Location = new System.Drawing.Point(11, 266);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(299, 93);
            this.panel1.TabIndex = 64;
            // 
            // group_code
            // 
            this.group_code.FormattingEnabled = true;
            this.group_code.Location = new System.Drawing.Point(70, 28);
            this.group_code.Name = "group_code";
            this.group_code.Size = new System.Drawing.Size(10, 21);
            this.group_code.TabIndex = 60;
            this.group_code.Visible = false;
            this.group_code.SelectedIndexChanged += new System.EventHandler(this.group_code_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(245, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 63;
            this.label8.Text = "القسم";
            // 
            // group
            // 
            this.group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.group.FormattingEnabled = true;
            this.group.Location = new System.Drawing.Point(29, 28);
            this.group.Name = "group";
            this.group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.group.Size = new System.Drawing.Size(209, 21);
            this.group.TabIndex = 59;
            this.group.SelectedIndexChanged += new System.EventHandler(this.group_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(238, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 61;
            this.label9.Text = "المجموعة";
            // 
            // departid
            // 
            this.departid.FormattingEnabled = true;
            this.departid.Location = new System.Drawing.Point(70, 2);
            this.departid.Name = "departid";
            this.departid.Size = new System.Drawing.Size(10, 21);
            this.departid.TabIndex = 62;
            this.departid.Visible = false;
            this.departid.SelectedIndexChanged += new System.EventHandler(this.departid_SelectedIndexChanged);
            // 
            // departname
            // 
            this.departname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.departname.FormattingEnabled = true;
            this.departname.Location = new System.Drawing.Point(31, 2);
            this.departname.Name = "departname";
            this.departname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.departname.Size = new System.Drawing.Size(207, 21);
            this.departname.TabIndex = 58;
            this.departname.SelectedIndexChanged += new System.EventHandler(this.departname_SelectedIndexChanged);
            // 
            // search_items
            // 
            this.search_items.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.search_items.Location = new System.Drawing.Point(14, 239);
            this.search_items.Name = "search_items";
            this.search_items.Size = new System.Drawing.Size(293, 20);
            this.search_items.TabIndex = 57;
            this.search_items.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.search_items.TextChanged += new System.EventHandler(this.search_items_TextChanged_1);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(181, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 53;
            this.label4.Text = "الوحدة";
            // 
            // runitid
            // 
            this.runitid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.runitid.FormattingEnabled = true;
            this.runitid.Location = new System.Drawing.Point(84, 8);
            this.runitid.Name = "runitid";
            this.runitid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.runitid.Size = new System.Drawing.Size(20, 21);
            this.runitid.TabIndex = 52;
            this.runitid.Visible = false;
            this.runitid.SelectedIndexChanged += new System.EventHandler(this.runitid_SelectedIndexChanged);
            // 
            // runitname
            // 
            this.runitname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.runitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.runitname.FormattingEnabled = true;
            this.runitname.Location = new System.Drawing.Point(55, 22);
            this.runitname.Name = "runitname";
            this.runitname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.runitname.Size = new System.Drawing.Size(123, 21);
            this.runitname.TabIndex = 51;
            this.runitname.SelectedIndexChanged += new System.EventHandler(this.runitname_SelectedIndexChanged);
            // 
            // rq
            // 
            this.rq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rq.Location = new System.Drawing.Point(223, 24);
            this.rq.Name = "rq";
            this.rq.Size = new System.Drawing.Size(79, 20);
            this.rq.TabIndex = 49;
            this.rq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.rq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(182, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 13);
            this.label3.TabIndex = 50;
            this.label3.Text = "الكمية الناتجة عن التركبية";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(321, 12);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(270, 37);
            this.title.TabIndex = 53;
            this.title.Text = "بيانات تركيبات الاصناف";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // com_name
            // 
            this.com_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.com_name.BackColor = System.Drawing.Color.Transparent;
            this.com_name.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.com_name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.com_name.Location = new System.Drawing.Point(303, 50);
            this.com_name.Name = "com_name";
            this.com_name.Size = new System.Drawing.Size(299, 28);
            this.com_name.TabIndex = 47;
            this.com_name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.com_name.Click += new System.EventHandler(this.com_name_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(605, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 17);
            this.label2.TabIndex = 54;
            this.label2.Text = "اسم المركب";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // resultpanel
            // 
            this.resultpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.resultpanel.BackColor = System.Drawing.Color.Transparent;
            this.resultpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.resultpanel.Controls.Add(this.label6);
            this.resultpanel.Controls.Add(this.costs);
            this.resultpanel.Controls.Add(this.label4);
            this.resultpanel.Controls.Add(this.runitid);
            this.resultpanel.Controls.Add(this.runitname);
            this.resultpanel.Controls.Add(this.rq);
            this.resultpanel.Controls.Add(this.label3);
            this.resultpanel.Location = new System.Drawing.Point(373, 81);
            this.resultpanel.Name = "resultpanel";
            this.resultpanel.Size = new System.Drawing.Size(324, 69);
            this.resultpanel.TabIndex = 55;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(227, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 55;
            this.label6.Text = "تكلفة التركبية";
            this.label6.Visible = false;
            // 
            // costs
            // 
            this.costs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costs.AutoSize = true;
            this.costs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.costs.Location = new System.Drawing.Point(185, 52);
            this.costs.Name = "costs";
            this.costs.Size = new System.Drawing.Size(13, 13);
            this.costs.TabIndex = 54;
            this.costs.Text = "0";
            this.costs.Visible = false;
            // 
            // search_compounds
            // 
            this.search_compounds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.search_compounds.Location = new System.Drawing.Point(706, 544);
            this.search_compounds.Name = "search_compounds";
            this.search_compounds.Size = new System.Drawing.Size(268, 20);
            this.search_compounds.TabIndex = 56;
            this.search_compounds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.search_compounds.TextChanged += new System.EventHandler(this.search_items_TextChanged);
            // 
            // selecting
            // 
            this.selecting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selecting.BackColor = System.Drawing.Color.Transparent;
            this.selecting.Controls.Add(this.label5);
            this.selecting.Controls.Add(this.sgroupid);
            this.selecting.Controls.Add(this.sgroup);
            this.selecting.Controls.Add(this.sdepartid);
            this.selecting.Controls.Add(this.label7);
            this.selecting.Controls.Add(this.sdepart);
            this.selecting.Location = new System.Drawing.Point(703, 12);
            this.selecting.Name = "selecting";
            this.selecting.Size = new System.Drawing.Size(260, 60);
            this.selecting.TabIndex = 57;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(205, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "القسم";
            // 
            // sgroupid
            // 
            this.sgroupid.FormattingEnabled = true;
            this.sgroupid.Location = new System.Drawing.Point(233, 36);
            this.sgroupid.Name = "sgroupid";
            this.sgroupid.Size = new System.Drawing.Size(10, 21);
            this.sgroupid.TabIndex = 20;
            this.sgroupid.Visible = false;
            this.sgroupid.SelectedIndexChanged += new System.EventHandler(this.sgroupid_SelectedIndexChanged);
            // 
            // sgroup
            // 
            this.sgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sgroup.FormattingEnabled = true;
            this.sgroup.Location = new System.Drawing.Point(3, 29);
            this.sgroup.Name = "sgroup";
            this.sgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sgroup.Size = new System.Drawing.Size(195, 21);
            this.sgroup.TabIndex = 1;
            this.sgroup.SelectedIndexChanged += new System.EventHandler(this.sgroup_SelectedIndexChanged);
            // 
            // sdepartid
            // 
            this.sdepartid.FormattingEnabled = true;
            this.sdepartid.Location = new System.Drawing.Point(238, 9);
            this.sdepartid.Name = "sdepartid";
            this.sdepartid.Size = new System.Drawing.Size(10, 21);
            this.sdepartid.TabIndex = 23;
            this.sdepartid.Visible = false;
            this.sdepartid.SelectedIndexChanged += new System.EventHandler(this.sdepartid_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(204, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "المجموعة";
            // 
            // sdepart
            // 
            this.sdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sdepart.FormattingEnabled = true;
            this.sdepart.Location = new System.Drawing.Point(3, 2);
            this.sdepart.Name = "sdepart";
            this.sdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sdepart.Size = new System.Drawing.Size(196, 21);
            this.sdepart.TabIndex = 0;
            this.sdepart.SelectedIndexChanged += new System.EventHandler(this.sdepart_SelectedIndexChanged);
            // 
            // print
            // 
            this.print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.print.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.print.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.print.Location = new System.Drawing.Point(94, 536);
            this.print.Name = "print";
            this.print.Size = new System.Drawing.Size(144, 26);
            this.print.TabIndex = 58;
            this.print.Text = "تقرير بيانات التركيبات";
            this.print.UseVisualStyleBackColor = true;
            this.print.Click += new System.EventHandler(this.print_Click);
            // 
            // current_compound
            // 
            this.current_compound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.current_compound.AutoSize = true;
            this.current_compound.BackColor = System.Drawing.Color.Transparent;
            this.current_compound.Location = new System.Drawing.Point(94, 509);
            this.current_compound.Name = "current_compound";
            this.current_compound.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.current_compound.Size = new System.Drawing.Size(144, 17);
            this.current_compound.TabIndex = 59;
            this.current_compound.Text = "طباعة التركيبة الحالية فقط";
            this.current_compound.UseVisualStyleBackColor = false;
            // 
            // compound_items
            // 
            this.compound_items.AutoSize = true;
            this.compound_items.BackColor = System.Drawing.Color.Transparent;
            this.compound_items.Checked = true;
            this.compound_items.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.compound_items.Location = new System.Drawing.Point(33, 22);
            this.compound_items.Name = "compound_items";
            this.compound_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.compound_items.Size = new System.Drawing.Size(107, 17);
            this.compound_items.TabIndex = 62;
            this.compound_items.TabStop = true;
            this.compound_items.Text = "اصناف التركيبات";
            this.compound_items.UseVisualStyleBackColor = false;
            // 
            // synthesis_item
            // 
            this.synthesis_item.AutoSize = true;
            this.synthesis_item.BackColor = System.Drawing.Color.Transparent;
            this.synthesis_item.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.synthesis_item.Location = new System.Drawing.Point(33, 50);
            this.synthesis_item.Name = "synthesis_item";
            this.synthesis_item.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.synthesis_item.Size = new System.Drawing.Size(108, 17);
            this.synthesis_item.TabIndex = 63;
            this.synthesis_item.Text = "اصناف التصـنـيـع";
            this.synthesis_item.UseVisualStyleBackColor = false;
            // 
            // componentsdata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(995, 576);
            this.Controls.Add(this.synthesis_item);
            this.Controls.Add(this.compound_items);
            this.Controls.Add(this.current_compound);
            this.Controls.Add(this.print);
            this.Controls.Add(this.selecting);
            this.Controls.Add(this.search_compounds);
            this.Controls.Add(this.resultpanel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.com_name);
            this.Controls.Add(this.title);
            this.Controls.Add(this.save);
            this.Controls.Add(this.compon_panel);
            this.Controls.Add(this.CancelEdit);
            this.Controls.Add(this.compontentsGV);
            this.Controls.Add(this.edit);
            this.Controls.Add(this.compoundsGV);
            this.Name = "componentsdata";
            this.Text = "تركيبات الاصناف";
            this.Load += new System.EventHandler(this.componentsdata_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.componentsdata_Paint);
            this.Resize += new System.EventHandler(this.componentsdata_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.compoundsGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compontentsGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGV)).EndInit();
            this.comp_panel.ResumeLayout(false);
            this.comp_panel.PerformLayout();
            this.compon_panel.ResumeLayout(false);
            this.compon_panel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.resultpanel.ResumeLayout(false);
            this.resultpanel.PerformLayout();
            this.selecting.ResumeLayout(false);
            this.selecting.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView compoundsGV;
        private System.Windows.Forms.DataGridView compontentsGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupname;
        private System.Windows.Forms.DataGridViewTextBoxColumn compoundid;
        private System.Windows.Forms.DataGridView itemsGV;
        private System.Windows.Forms.ComboBox unitid;
        private System.Windows.Forms.ComboBox unitname;
        private System.Windows.Forms.Label sanf;
        private System.Windows.Forms.TextBox quantitytxt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button savecompontent;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Button newcompontent;
        private System.Windows.Forms.Panel comp_panel;
        private System.Windows.Forms.TextBox itemcompoundid_txt;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Button CancelEdit;
        private System.Windows.Forms.Button edit;
        private System.Windows.Forms.Panel compon_panel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label com_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox runitid;
        private System.Windows.Forms.ComboBox runitname;
        private System.Windows.Forms.TextBox rq;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemcompoundid;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemunitcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.TextBox itemcode_txt;
        private System.Windows.Forms.Panel resultpanel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label costs;
        private System.Windows.Forms.TextBox search_compounds;
        private System.Windows.Forms.TextBox search_items;
        private System.Windows.Forms.Panel selecting;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox sgroupid;
        private System.Windows.Forms.ComboBox sgroup;
        private System.Windows.Forms.ComboBox sdepartid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox sdepart;
        private System.Windows.Forms.ComboBox group_code;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox group;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox departid;
        private System.Windows.Forms.ComboBox departname;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button print;
        private System.Windows.Forms.CheckBox current_compound;
        private System.Windows.Forms.RadioButton compound_items;
        private System.Windows.Forms.RadioButton synthesis_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemcode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn compoundid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn i1;
    }
}
