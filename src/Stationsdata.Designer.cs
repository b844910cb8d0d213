namespace Sales_Stocks
{
    partial class Stationsdata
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
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.add = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.code = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cashier_printer_label = new System.Windows.Forms.Label();
            this.printercode = new System.Windows.Forms.ComboBox();
            this.printername = new System.Windows.Forms.ComboBox();
            this.branch_label = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.branch = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.bankid = new System.Windows.Forms.ComboBox();
            this.bankname = new System.Windows.Forms.ComboBox();
            this.stock_label = new System.Windows.Forms.Label();
            this.stationcode = new System.Windows.Forms.TextBox();
            this.stockid = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.stock = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpbutcolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.branch_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sav = new System.Windows.Forms.Label();
            this.canc = new System.Windows.Forms.Label();
            this.ad = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(180, 83);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(75, 29);
            this.save.TabIndex = 2;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cancel.Location = new System.Drawing.Point(99, 83);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 29);
            this.cancel.TabIndex = 3;
            this.cancel.Text = "إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // add
            // 
            this.add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.add.Location = new System.Drawing.Point(18, 83);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(75, 29);
            this.add.TabIndex = 0;
            this.add.Text = "جــديــد";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(501, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "كود";
            // 
            // code
            // 
            this.code.Location = new System.Drawing.Point(289, 9);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new System.Drawing.Size(192, 20);
            this.code.TabIndex = 5;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cashier_printer_label);
            this.panel2.Controls.Add(this.printercode);
            this.panel2.Controls.Add(this.printername);
            this.panel2.Controls.Add(this.branch_label);
            this.panel2.Controls.Add(this.branchid);
            this.panel2.Controls.Add(this.branch);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.bankid);
            this.panel2.Controls.Add(this.bankname);
            this.panel2.Controls.Add(this.stock_label);
            this.panel2.Controls.Add(this.stationcode);
            this.panel2.Controls.Add(this.stockid);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.name);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.code);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.stock);
            this.panel2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.panel2.Location = new System.Drawing.Point(266, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(565, 129);
            this.panel2.TabIndex = 1;
            // 
            // cashier_printer_label
            // 
            this.cashier_printer_label.AutoSize = true;
            this.cashier_printer_label.BackColor = System.Drawing.Color.Transparent;
            this.cashier_printer_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cashier_printer_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cashier_printer_label.Location = new System.Drawing.Point(182, 97);
            this.cashier_printer_label.Name = "cashier_printer_label";
            this.cashier_printer_label.Size = new System.Drawing.Size(81, 13);
            this.cashier_printer_label.TabIndex = 119;
            this.cashier_printer_label.Text = "طابعة الكاشير";
            // 
            // printercode
            // 
            this.printercode.FormattingEnabled = true;
            this.printercode.Location = new System.Drawing.Point(15, 94);
            this.printercode.Name = "printercode";
            this.printercode.Size = new System.Drawing.Size(10, 21);
            this.printercode.TabIndex = 118;
            this.printercode.Visible = false;
            this.printercode.SelectedIndexChanged += new System.EventHandler(this.printercode_SelectedIndexChanged);
            // 
            // printername
            // 
            this.printername.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.printername.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.printername.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printername.FormattingEnabled = true;
            this.printername.Location = new System.Drawing.Point(5, 94);
            this.printername.Name = "printername";
            this.printername.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printername.Size = new System.Drawing.Size(171, 21);
            this.printername.TabIndex = 117;
            this.printername.SelectedIndexChanged += new System.EventHandler(this.printername_SelectedIndexChanged);
            // 
            // branch_label
            // 
            this.branch_label.AutoSize = true;
            this.branch_label.BackColor = System.Drawing.Color.Transparent;
            this.branch_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.branch_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.branch_label.Location = new System.Drawing.Point(487, 94);
            this.branch_label.Name = "branch_label";
            this.branch_label.Size = new System.Drawing.Size(47, 13);
            this.branch_label.TabIndex = 116;
            this.branch_label.Text = "الـفـــرع";
            // 
            // branchid
            // 
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(320, 87);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 115;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // branch
            // 
            this.branch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.branch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new System.Drawing.Point(288, 90);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(192, 21);
            this.branch.TabIndex = 114;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(180, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 13);
            this.label4.TabIndex = 113;
            this.label4.Text = "الخـزيـنـة الافتراضية";
            // 
            // bankid
            // 
            this.bankid.FormattingEnabled = true;
            this.bankid.Location = new System.Drawing.Point(13, 63);
            this.bankid.Name = "bankid";
            this.bankid.Size = new System.Drawing.Size(10, 21);
            this.bankid.TabIndex = 112;
            this.bankid.Visible = false;
            this.bankid.SelectedIndexChanged += new System.EventHandler(this.bankid_SelectedIndexChanged);
            // 
            // bankname
            // 
            this.bankname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.bankname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.bankname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bankname.FormattingEnabled = true;
            this.bankname.Location = new System.Drawing.Point(3, 63);
            this.bankname.Name = "bankname";
            this.bankname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bankname.Size = new System.Drawing.Size(171, 21);
            this.bankname.TabIndex = 3;
            this.bankname.SelectedIndexChanged += new System.EventHandler(this.bankname_SelectedIndexChanged);
            // 
            // stock_label
            // 
            this.stock_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stock_label.AutoSize = true;
            this.stock_label.BackColor = System.Drawing.Color.Transparent;
            this.stock_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.stock_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stock_label.Location = new System.Drawing.Point(178, 38);
            this.stock_label.Name = "stock_label";
            this.stock_label.Size = new System.Drawing.Size(102, 13);
            this.stock_label.TabIndex = 71;
            this.stock_label.Text = "المخزن الافتراضى";
            // 
            // stationcode
            // 
            this.stationcode.Location = new System.Drawing.Point(289, 61);
            this.stationcode.Name = "stationcode";
            this.stationcode.Size = new System.Drawing.Size(192, 20);
            this.stationcode.TabIndex = 1;
            this.stationcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.stationcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.stationcode_KeyPress);
            // 
            // stockid
            // 
            this.stockid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stockid.FormattingEnabled = true;
            this.stockid.Location = new System.Drawing.Point(29, 35);
            this.stockid.Name = "stockid";
            this.stockid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stockid.Size = new System.Drawing.Size(10, 21);
            this.stockid.TabIndex = 69;
            this.stockid.Visible = false;
            this.stockid.SelectedIndexChanged += new System.EventHandler(this.stockid_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(487, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "كود الجهاز";
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(289, 35);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(192, 20);
            this.name.TabIndex = 0;
            this.name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(487, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "اسم الجهاز";
            // 
            // stock
            // 
            this.stock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stock.FormattingEnabled = true;
            this.stock.Location = new System.Drawing.Point(3, 34);
            this.stock.Name = "stock";
            this.stock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stock.Size = new System.Drawing.Size(171, 21);
            this.stock.TabIndex = 2;
            this.stock.SelectedIndexChanged += new System.EventHandler(this.stock_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupcode,
            this.groupname,
            this.grpbutcolor,
            this.bankname_col,
            this.bankid_col,
            this.stockname_col,
            this.stockid_col,
            this.branch_col,
            this.edit,
            this.del});
            this.dataGridView1.Location = new System.Drawing.Point(62, 203);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(887, 352);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // groupcode
            // 
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.groupcode.Width = 60;
            // 
            // groupname
            // 
            this.groupname.HeaderText = "اسم الجهاز";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 150;
            // 
            // grpbutcolor
            // 
            this.grpbutcolor.HeaderText = "كود الجهاز";
            this.grpbutcolor.MinimumWidth = 40;
            this.grpbutcolor.Name = "grpbutcolor";
            this.grpbutcolor.ReadOnly = true;
            this.grpbutcolor.Width = 120;
            // 
            // bankname_col
            // 
            this.bankname_col.HeaderText = "الخزينة الافتراضية";
            this.bankname_col.Name = "bankname_col";
            this.bankname_col.ReadOnly = true;
            // 
            // bankid_col
            // 
            this.bankid_col.HeaderText = "bankid_col";
            this.bankid_col.Name = "bankid_col";
            this.bankid_col.ReadOnly = true;
            this.bankid_col.Visible = false;
            // 
            // stockname_col
            // 
            this.stockname_col.HeaderText = "المخزن الافتراضى";
            this.stockname_col.Name = "stockname_col";
            this.stockname_col.ReadOnly = true;
            // 
            // stockid_col
            // 
            this.stockid_col.HeaderText = "طابعة الكاشير";
            this.stockid_col.Name = "stockid_col";
            this.stockid_col.ReadOnly = true;
            // 
            // branch_col
            // 
            this.branch_col.HeaderText = "الـفــرع";
            this.branch_col.Name = "branch_col";
            this.branch_col.ReadOnly = true;
            // 
            // edit
            // 
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Text = "تـعـديـل";
            this.edit.UseColumnTextForButtonValue = true;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.sav);
            this.panel1.Controls.Add(this.canc);
            this.panel1.Controls.Add(this.ad);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.cancel);
            this.panel1.Controls.Add(this.add);
            this.panel1.Location = new System.Drawing.Point(90, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(838, 136);
            this.panel1.TabIndex = 0;
            // 
            // sav
            // 
            this.sav.AutoSize = true;
            this.sav.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.sav.Location = new System.Drawing.Point(212, 115);
            this.sav.Name = "sav";
            this.sav.Size = new System.Drawing.Size(21, 14);
            this.sav.TabIndex = 50;
            this.sav.Text = "F4";
            // 
            // canc
            // 
            this.canc.AutoSize = true;
            this.canc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.canc.Location = new System.Drawing.Point(130, 114);
            this.canc.Name = "canc";
            this.canc.Size = new System.Drawing.Size(21, 14);
            this.canc.TabIndex = 49;
            this.canc.Text = "F3";
            // 
            // ad
            // 
            this.ad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ad.AutoSize = true;
            this.ad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ad.Location = new System.Drawing.Point(39, 115);
            this.ad.Name = "ad";
            this.ad.Size = new System.Drawing.Size(21, 14);
            this.ad.TabIndex = 48;
            this.ad.Text = "F2";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(353, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(276, 43);
            this.title.TabIndex = 43;
            this.title.Text = "بـيـانـات أجهزة الشبكة";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Stationsdata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(999, 580);
            this.Controls.Add(this.title);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.KeyPreview = true;
            this.Name = "Stationsdata";
            this.Text = "أجهزة الشبكة";
            this.Load += new System.EventHandler(this.groupsdata_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.POSsdata_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.groupsdata_KeyDown);
            this.Resize += new System.EventHandler(this.groupsdata_Resize);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Button add;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox code;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label sav;
        private System.Windows.Forms.Label canc;
        private System.Windows.Forms.Label ad;
        private System.Windows.Forms.TextBox stationcode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label stock_label;
        private System.Windows.Forms.ComboBox stock;
        private System.Windows.Forms.ComboBox stockid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox bankid;
        private System.Windows.Forms.ComboBox bankname;
        private System.Windows.Forms.Label branch_label;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.Label cashier_printer_label;
        private System.Windows.Forms.ComboBox printercode;
        private System.Windows.Forms.ComboBox printername;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupname;
        private System.Windows.Forms.DataGridViewTextBoxColumn grpbutcolor;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn branch_col;
        private System.Windows.Forms.DataGridViewButtonColumn edit;
        private System.Windows.Forms.DataGridViewButtonColumn del;
    }
}
