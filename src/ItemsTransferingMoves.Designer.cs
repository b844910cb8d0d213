namespace Sales_Stocks
{
    partial class ItemsTransferingMoves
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
            this.title = new System.Windows.Forms.Label();
            this.mii = new System.Windows.Forms.Panel();
            this.branch_label = new System.Windows.Forms.Label();
            this.branch = new System.Windows.Forms.ComboBox();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.item_label = new System.Windows.Forms.Label();
            this.itemslist = new System.Windows.Forms.ComboBox();
            this.inperoid = new System.Windows.Forms.CheckBox();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.to_label = new System.Windows.Forms.Label();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.showaccs = new System.Windows.Forms.Button();
            this.moves_label = new System.Windows.Forms.Label();
            this.moves_GV = new System.Windows.Forms.DataGridView();
            this.edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outstock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.instock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_label = new System.Windows.Forms.Label();
            this.sum_GV = new System.Windows.Forms.DataGridView();
            this.s_outstock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_instock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_q_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clos = new System.Windows.Forms.Button();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moves_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sum_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.title.Location = new System.Drawing.Point(380, 12);
            this.title.Name = "title";
            this.title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.title.TabIndex = 0;
            this.title.Text = "حركة تحويلات الاصناف";
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.branch_label);
            this.mii.Controls.Add(this.branch);
            this.mii.Controls.Add(this.branchid);
            this.mii.Controls.Add(this.item_label);
            this.mii.Controls.Add(this.itemslist);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Controls.Add(this.to_label);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Location = new System.Drawing.Point(90, 55);
            this.mii.Name = "mii";
            this.mii.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mii.Size = new System.Drawing.Size(820, 70);
            this.mii.TabIndex = 1;
            // 
            // branch_label
            // 
            this.branch_label.AutoSize = true;
            this.branch_label.BackColor = System.Drawing.Color.Transparent;
            this.branch_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.branch_label.Location = new System.Drawing.Point(770, 10);
            this.branch_label.Name = "branch_label";
            this.branch_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch_label.TabIndex = 2;
            this.branch_label.Text = "الفرع";
            // 
            // branch
            // 
            this.branch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.branch.FormattingEnabled = true;
            this.branch.Location = new System.Drawing.Point(600, 7);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(160, 21);
            this.branch.TabIndex = 3;
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // branchid
            // 
            this.branchid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(585, 7);
            this.branchid.Name = "branchid";
            this.branchid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 4;
            this.branchid.Visible = false;
            // 
            // item_label
            // 
            this.item_label.AutoSize = true;
            this.item_label.BackColor = System.Drawing.Color.Transparent;
            this.item_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.item_label.Location = new System.Drawing.Point(770, 40);
            this.item_label.Name = "item_label";
            this.item_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.item_label.TabIndex = 5;
            this.item_label.Text = "الصنف";
            // 
            // itemslist
            // 
            this.itemslist.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new System.Drawing.Point(470, 37);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemslist.Size = new System.Drawing.Size(290, 21);
            this.itemslist.TabIndex = 6;
            this.itemslist.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.itemslist.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            // 
            // inperoid
            // 
            this.inperoid.AutoSize = true;
            this.inperoid.BackColor = System.Drawing.Color.Transparent;
            this.inperoid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.inperoid.Location = new System.Drawing.Point(460, 9);
            this.inperoid.Name = "inperoid";
            this.inperoid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inperoid.TabIndex = 7;
            this.inperoid.Text = "فـى الـفـترة";
            this.inperoid.CheckedChanged += new System.EventHandler(this.inperoid_CheckedChanged);
            // 
            // strt_date
            // 
            this.strt_date.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.strt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.strt_date.CustomFormat = "yyyy/MM/dd";
            this.strt_date.RightToLeftLayout = true;
            this.strt_date.Location = new System.Drawing.Point(320, 7);
            this.strt_date.Name = "strt_date";
            this.strt_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.strt_date.Size = new System.Drawing.Size(130, 21);
            this.strt_date.TabIndex = 8;
            // 
            // to_label
            // 
            this.to_label.AutoSize = true;
            this.to_label.BackColor = System.Drawing.Color.Transparent;
            this.to_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.to_label.Location = new System.Drawing.Point(290, 10);
            this.to_label.Name = "to_label";
            this.to_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.to_label.TabIndex = 9;
            this.to_label.Text = "الى";
            // 
            // end_date
            // 
            this.end_date.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.end_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.end_date.CustomFormat = "yyyy/MM/dd";
            this.end_date.RightToLeftLayout = true;
            this.end_date.Location = new System.Drawing.Point(150, 7);
            this.end_date.Name = "end_date";
            this.end_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.end_date.Size = new System.Drawing.Size(130, 21);
            this.end_date.TabIndex = 10;
            // 
            // showaccs
            // 
            this.showaccs.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Location = new System.Drawing.Point(10, 5);
            this.showaccs.Name = "showaccs";
            this.showaccs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showaccs.Size = new System.Drawing.Size(120, 30);
            this.showaccs.TabIndex = 11;
            this.showaccs.Text = "عـرض";
            this.showaccs.Click += new System.EventHandler(this.showaccs_Click);
            // 
            // moves_label
            // 
            this.moves_label.AutoSize = true;
            this.moves_label.BackColor = System.Drawing.Color.Transparent;
            this.moves_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.moves_label.Location = new System.Drawing.Point(860, 135);
            this.moves_label.Name = "moves_label";
            this.moves_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.moves_label.TabIndex = 12;
            this.moves_label.Text = "التحويلات";
            // 
            // moves_GV
            // 
            this.moves_GV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.moves_GV.AllowUserToAddRows = false;
            this.moves_GV.AllowUserToDeleteRows = false;
            this.moves_GV.ReadOnly = true;
            this.moves_GV.BackgroundColor = System.Drawing.Color.White;
            this.moves_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.moves_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.moves_GV.MultiSelect = false;
            this.moves_GV.RowHeadersVisible = false;
            this.moves_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.edate_col,
            this.processno_col,
            this.outstock_col,
            this.instock_col,
            this.q_col,
            this.unit_col,
            this.expiredate_col});
            this.moves_GV.Location = new System.Drawing.Point(20, 155);
            this.moves_GV.Name = "moves_GV";
            this.moves_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.moves_GV.Size = new System.Drawing.Size(960, 250);
            this.moves_GV.TabIndex = 13;
            // 
            // edate_col
            // 
            this.edate_col.DataPropertyName = "edate";
            this.edate_col.HeaderText = "التاريخ";
            this.edate_col.Name = "edate_col";
            this.edate_col.ReadOnly = true;
            this.edate_col.Width = 90;
            // 
            // processno_col
            // 
            this.processno_col.DataPropertyName = "Processno";
            this.processno_col.HeaderText = "رقم التحويل";
            this.processno_col.Name = "processno_col";
            this.processno_col.ReadOnly = true;
            this.processno_col.Width = 80;
            // 
            // outstock_col
            // 
            this.outstock_col.DataPropertyName = "outstock";
            this.outstock_col.HeaderText = "من مخزن";
            this.outstock_col.Name = "outstock_col";
            this.outstock_col.ReadOnly = true;
            this.outstock_col.Width = 140;
            // 
            // instock_col
            // 
            this.instock_col.DataPropertyName = "instock";
            this.instock_col.HeaderText = "الى مخزن";
            this.instock_col.Name = "instock_col";
            this.instock_col.ReadOnly = true;
            this.instock_col.Width = 140;
            // 
            // q_col
            // 
            this.q_col.DataPropertyName = "quantity";
            this.q_col.HeaderText = "الكمية";
            this.q_col.Name = "q_col";
            this.q_col.ReadOnly = true;
            this.q_col.Width = 80;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 90;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "expiredate";
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            this.expiredate_col.Width = 100;
            // 
            // sum_label
            // 
            this.sum_label.AutoSize = true;
            this.sum_label.BackColor = System.Drawing.Color.Transparent;
            this.sum_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sum_label.Location = new System.Drawing.Point(830, 412);
            this.sum_label.Name = "sum_label";
            this.sum_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sum_label.TabIndex = 14;
            this.sum_label.Text = "اجمالى التحويلات";
            // 
            // sum_GV
            // 
            this.sum_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sum_GV.AllowUserToAddRows = false;
            this.sum_GV.AllowUserToDeleteRows = false;
            this.sum_GV.ReadOnly = true;
            this.sum_GV.BackgroundColor = System.Drawing.Color.White;
            this.sum_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sum_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sum_GV.MultiSelect = false;
            this.sum_GV.RowHeadersVisible = false;
            this.sum_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.s_outstock_col,
            this.s_instock_col,
            this.s_q_col,
            this.s_unit_col,
            this.s_expiredate_col});
            this.sum_GV.Location = new System.Drawing.Point(20, 430);
            this.sum_GV.Name = "sum_GV";
            this.sum_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sum_GV.Size = new System.Drawing.Size(960, 170);
            this.sum_GV.TabIndex = 15;
            // 
            // s_outstock_col
            // 
            this.s_outstock_col.DataPropertyName = "outstock";
            this.s_outstock_col.HeaderText = "من مخزن";
            this.s_outstock_col.Name = "s_outstock_col";
            this.s_outstock_col.ReadOnly = true;
            this.s_outstock_col.Width = 160;
            // 
            // s_instock_col
            // 
            this.s_instock_col.DataPropertyName = "instock";
            this.s_instock_col.HeaderText = "الى مخزن";
            this.s_instock_col.Name = "s_instock_col";
            this.s_instock_col.ReadOnly = true;
            this.s_instock_col.Width = 160;
            // 
            // s_q_col
            // 
            this.s_q_col.DataPropertyName = "q";
            this.s_q_col.HeaderText = "الكمية";
            this.s_q_col.Name = "s_q_col";
            this.s_q_col.ReadOnly = true;
            this.s_q_col.Width = 90;
            // 
            // s_unit_col
            // 
            this.s_unit_col.DataPropertyName = "unitname";
            this.s_unit_col.HeaderText = "الوحدة";
            this.s_unit_col.Name = "s_unit_col";
            this.s_unit_col.ReadOnly = true;
            this.s_unit_col.Width = 100;
            // 
            // s_expiredate_col
            // 
            this.s_expiredate_col.DataPropertyName = "expiredate";
            this.s_expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.s_expiredate_col.Name = "s_expiredate_col";
            this.s_expiredate_col.ReadOnly = true;
            this.s_expiredate_col.Width = 110;
            // 
            // clos
            // 
            this.clos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.clos.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Location = new System.Drawing.Point(20, 610);
            this.clos.Name = "clos";
            this.clos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.clos.Size = new System.Drawing.Size(110, 30);
            this.clos.TabIndex = 16;
            this.clos.Text = "خـروج";
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // ItemsTransferingMoves
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.moves_label);
            this.Controls.Add(this.moves_GV);
            this.Controls.Add(this.sum_label);
            this.Controls.Add(this.sum_GV);
            this.Controls.Add(this.clos);
            this.Name = "ItemsTransferingMoves";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "حركة تحويلات الاصناف";
            this.Load += new System.EventHandler(this.ItemsTransferingMoves_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ItemsTransferingMoves_Paint);
            this.Resize += new System.EventHandler(this.ItemsTransferingMoves_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moves_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sum_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.Label branch_label;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.Label item_label;
        private System.Windows.Forms.ComboBox itemslist;
        private System.Windows.Forms.CheckBox inperoid;
        private System.Windows.Forms.DateTimePicker strt_date;
        private System.Windows.Forms.Label to_label;
        private System.Windows.Forms.DateTimePicker end_date;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.Label moves_label;
        private System.Windows.Forms.DataGridView moves_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn edate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn processno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn outstock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn instock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn q_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.Label sum_label;
        private System.Windows.Forms.DataGridView sum_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_outstock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_instock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_q_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_expiredate_col;
        private System.Windows.Forms.Button clos;
    }
}
