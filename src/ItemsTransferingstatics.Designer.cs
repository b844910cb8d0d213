namespace Sales_Stocks
{
    partial class ItemsTransferingstatics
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
            this.inperoid = new System.Windows.Forms.CheckBox();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.to_label = new System.Windows.Forms.Label();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.showaccs = new System.Windows.Forms.Button();
            this.sum_GV = new System.Windows.Forms.DataGridView();
            this.itemname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_outstock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_instock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_q_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clos = new System.Windows.Forms.Button();
            this.mii.SuspendLayout();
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
            this.title.Text = "اجماليات تحويلات الاصناف";
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.branch_label);
            this.mii.Controls.Add(this.branch);
            this.mii.Controls.Add(this.branchid);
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
            // inperoid
            // 
            this.inperoid.AutoSize = true;
            this.inperoid.BackColor = System.Drawing.Color.Transparent;
            this.inperoid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.inperoid.Location = new System.Drawing.Point(460, 9);
            this.inperoid.Name = "inperoid";
            this.inperoid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inperoid.TabIndex = 5;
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
            this.strt_date.TabIndex = 6;
            // 
            // to_label
            // 
            this.to_label.AutoSize = true;
            this.to_label.BackColor = System.Drawing.Color.Transparent;
            this.to_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.to_label.Location = new System.Drawing.Point(290, 10);
            this.to_label.Name = "to_label";
            this.to_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.to_label.TabIndex = 7;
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
            this.end_date.TabIndex = 8;
            // 
            // showaccs
            // 
            this.showaccs.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Location = new System.Drawing.Point(10, 5);
            this.showaccs.Name = "showaccs";
            this.showaccs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showaccs.Size = new System.Drawing.Size(120, 30);
            this.showaccs.TabIndex = 9;
            this.showaccs.Text = "عـرض";
            this.showaccs.Click += new System.EventHandler(this.showaccs_Click);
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
            this.itemname_col,
            this.s_outstock_col,
            this.s_instock_col,
            this.s_q_col,
            this.s_unit_col,
            this.s_expiredate_col});
            this.sum_GV.Location = new System.Drawing.Point(20, 135);
            this.sum_GV.Name = "sum_GV";
            this.sum_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sum_GV.Size = new System.Drawing.Size(960, 460);
            this.sum_GV.TabIndex = 10;
            // 
            // itemname_col
            // 
            this.itemname_col.DataPropertyName = "itemname";
            this.itemname_col.HeaderText = "الصنف";
            this.itemname_col.Name = "itemname_col";
            this.itemname_col.ReadOnly = true;
            this.itemname_col.Width = 200;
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
            this.clos.TabIndex = 11;
            this.clos.Text = "خـروج";
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // ItemsTransferingstatics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.sum_GV);
            this.Controls.Add(this.clos);
            this.Name = "ItemsTransferingstatics";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "اجماليات تحويلات الاصناف";
            this.Load += new System.EventHandler(this.ItemsTransferingstatics_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ItemsTransferingstatics_Paint);
            this.Resize += new System.EventHandler(this.ItemsTransferingstatics_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sum_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.Label branch_label;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.CheckBox inperoid;
        private System.Windows.Forms.DateTimePicker strt_date;
        private System.Windows.Forms.Label to_label;
        private System.Windows.Forms.DateTimePicker end_date;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.DataGridView sum_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_outstock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_instock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_q_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_expiredate_col;
        private System.Windows.Forms.Button clos;
    }
}
