namespace Sales_Stocks
{
    partial class taswya_archive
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
            this.procs_GV = new System.Windows.Forms.DataGridView();
            this.processno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.items_label = new System.Windows.Forms.Label();
            this.items_GV = new System.Windows.Forms.DataGridView();
            this.itemname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.log_label = new System.Windows.Forms.Label();
            this.log_GV = new System.Windows.Forms.DataGridView();
            this.orderdate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordertime_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.station_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit_btn = new System.Windows.Forms.Button();
            this.print_btn = new System.Windows.Forms.Button();
            this.del_btn = new System.Windows.Forms.Button();
            this.clos = new System.Windows.Forms.Button();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.procs_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_GV)).BeginInit();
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
            this.title.Text = "ارشيف تسويات المخازن";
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
            this.mii.Size = new System.Drawing.Size(820, 45);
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
            // procs_GV
            // 
            this.procs_GV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.procs_GV.AllowUserToAddRows = false;
            this.procs_GV.AllowUserToDeleteRows = false;
            this.procs_GV.ReadOnly = true;
            this.procs_GV.BackgroundColor = System.Drawing.Color.White;
            this.procs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.procs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.procs_GV.MultiSelect = false;
            this.procs_GV.RowHeadersVisible = false;
            this.procs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.processno_col,
            this.edate_col});
            this.procs_GV.Location = new System.Drawing.Point(700, 115);
            this.procs_GV.Name = "procs_GV";
            this.procs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.procs_GV.Size = new System.Drawing.Size(280, 480);
            this.procs_GV.TabIndex = 10;
            this.procs_GV.SelectionChanged += new System.EventHandler(this.procs_GV_SelectionChanged);
            // 
            // processno_col
            // 
            this.processno_col.DataPropertyName = "processno";
            this.processno_col.HeaderText = "رقم المحضر";
            this.processno_col.Name = "processno_col";
            this.processno_col.ReadOnly = true;
            this.processno_col.Width = 90;
            // 
            // edate_col
            // 
            this.edate_col.DataPropertyName = "edate";
            this.edate_col.HeaderText = "التاريخ";
            this.edate_col.Name = "edate_col";
            this.edate_col.ReadOnly = true;
            this.edate_col.Width = 100;
            // 
            // items_label
            // 
            this.items_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.items_label.AutoSize = true;
            this.items_label.BackColor = System.Drawing.Color.Transparent;
            this.items_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.items_label.Location = new System.Drawing.Point(600, 115);
            this.items_label.Name = "items_label";
            this.items_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.items_label.TabIndex = 11;
            this.items_label.Text = "اصناف المحضر";
            // 
            // items_GV
            // 
            this.items_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.items_GV.AllowUserToAddRows = false;
            this.items_GV.AllowUserToDeleteRows = false;
            this.items_GV.ReadOnly = true;
            this.items_GV.BackgroundColor = System.Drawing.Color.White;
            this.items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.items_GV.MultiSelect = false;
            this.items_GV.RowHeadersVisible = false;
            this.items_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemname_col,
            this.unit_col,
            this.stock_col,
            this.type_col,
            this.q_col,
            this.price_col,
            this.expiredate_col});
            this.items_GV.Location = new System.Drawing.Point(20, 135);
            this.items_GV.Name = "items_GV";
            this.items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.items_GV.Size = new System.Drawing.Size(670, 290);
            this.items_GV.TabIndex = 12;
            // 
            // itemname_col
            // 
            this.itemname_col.DataPropertyName = "";
            this.itemname_col.HeaderText = "الصنف";
            this.itemname_col.Name = "itemname_col";
            this.itemname_col.ReadOnly = true;
            this.itemname_col.Width = 220;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 90;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "";
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            this.stock_col.Width = 110;
            // 
            // type_col
            // 
            this.type_col.DataPropertyName = "";
            this.type_col.HeaderText = "النوع";
            this.type_col.Name = "type_col";
            this.type_col.ReadOnly = true;
            this.type_col.Width = 70;
            // 
            // q_col
            // 
            this.q_col.DataPropertyName = "";
            this.q_col.HeaderText = "الكمية";
            this.q_col.Name = "q_col";
            this.q_col.ReadOnly = true;
            this.q_col.Width = 80;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "";
            this.price_col.HeaderText = "السعر";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            this.price_col.Width = 80;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "";
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            this.expiredate_col.Width = 100;
            // 
            // log_label
            // 
            this.log_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.log_label.AutoSize = true;
            this.log_label.BackColor = System.Drawing.Color.Transparent;
            this.log_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.log_label.Location = new System.Drawing.Point(590, 432);
            this.log_label.Name = "log_label";
            this.log_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.log_label.TabIndex = 13;
            this.log_label.Text = "سجل العملية";
            // 
            // log_GV
            // 
            this.log_GV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.log_GV.AllowUserToAddRows = false;
            this.log_GV.AllowUserToDeleteRows = false;
            this.log_GV.ReadOnly = true;
            this.log_GV.BackgroundColor = System.Drawing.Color.White;
            this.log_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.log_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.log_GV.MultiSelect = false;
            this.log_GV.RowHeadersVisible = false;
            this.log_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderdate_col,
            this.ordertime_col,
            this.empname_col,
            this.station_col});
            this.log_GV.Location = new System.Drawing.Point(20, 450);
            this.log_GV.Name = "log_GV";
            this.log_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.log_GV.Size = new System.Drawing.Size(670, 145);
            this.log_GV.TabIndex = 14;
            // 
            // orderdate_col
            // 
            this.orderdate_col.DataPropertyName = "OrderDate";
            this.orderdate_col.HeaderText = "تاريخ التسجيل";
            this.orderdate_col.Name = "orderdate_col";
            this.orderdate_col.ReadOnly = true;
            this.orderdate_col.Width = 110;
            // 
            // ordertime_col
            // 
            this.ordertime_col.DataPropertyName = "OrderTime";
            this.ordertime_col.HeaderText = "الوقت";
            this.ordertime_col.Name = "ordertime_col";
            this.ordertime_col.ReadOnly = true;
            this.ordertime_col.Width = 80;
            // 
            // empname_col
            // 
            this.empname_col.DataPropertyName = "empname";
            this.empname_col.HeaderText = "الموظف";
            this.empname_col.Name = "empname_col";
            this.empname_col.ReadOnly = true;
            this.empname_col.Width = 150;
            // 
            // station_col
            // 
            this.station_col.DataPropertyName = "stationname";
            this.station_col.HeaderText = "الجهاز";
            this.station_col.Name = "station_col";
            this.station_col.ReadOnly = true;
            this.station_col.Width = 150;
            // 
            // edit_btn
            // 
            this.edit_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.edit_btn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.edit_btn.UseVisualStyleBackColor = true;
            this.edit_btn.Location = new System.Drawing.Point(140, 610);
            this.edit_btn.Name = "edit_btn";
            this.edit_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edit_btn.Size = new System.Drawing.Size(110, 30);
            this.edit_btn.TabIndex = 15;
            this.edit_btn.Text = "تعـديل";
            this.edit_btn.Click += new System.EventHandler(this.edit_btn_Click);
            // 
            // print_btn
            // 
            this.print_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.print_btn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.print_btn.UseVisualStyleBackColor = true;
            this.print_btn.Location = new System.Drawing.Point(260, 610);
            this.print_btn.Name = "print_btn";
            this.print_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.print_btn.Size = new System.Drawing.Size(110, 30);
            this.print_btn.TabIndex = 16;
            this.print_btn.Text = "طبـاعة";
            this.print_btn.Click += new System.EventHandler(this.print_btn_Click);
            // 
            // del_btn
            // 
            this.del_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.del_btn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.del_btn.UseVisualStyleBackColor = true;
            this.del_btn.Location = new System.Drawing.Point(380, 610);
            this.del_btn.Name = "del_btn";
            this.del_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.del_btn.Size = new System.Drawing.Size(110, 30);
            this.del_btn.TabIndex = 17;
            this.del_btn.Text = "حـذف";
            this.del_btn.Click += new System.EventHandler(this.del_btn_Click);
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
            this.clos.TabIndex = 18;
            this.clos.Text = "خـروج";
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // taswya_archive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.procs_GV);
            this.Controls.Add(this.items_label);
            this.Controls.Add(this.items_GV);
            this.Controls.Add(this.log_label);
            this.Controls.Add(this.log_GV);
            this.Controls.Add(this.edit_btn);
            this.Controls.Add(this.print_btn);
            this.Controls.Add(this.del_btn);
            this.Controls.Add(this.clos);
            this.Name = "taswya_archive";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "ارشيف تسويات المخازن";
            this.Load += new System.EventHandler(this.taswya_archive_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.taswya_archive_Paint);
            this.Resize += new System.EventHandler(this.taswya_archive_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.procs_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_GV)).EndInit();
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
        private System.Windows.Forms.DataGridView procs_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn processno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn edate_col;
        private System.Windows.Forms.Label items_label;
        private System.Windows.Forms.DataGridView items_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn type_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn q_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.Label log_label;
        private System.Windows.Forms.DataGridView log_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderdate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn ordertime_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn empname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn station_col;
        private System.Windows.Forms.Button edit_btn;
        private System.Windows.Forms.Button print_btn;
        private System.Windows.Forms.Button del_btn;
        private System.Windows.Forms.Button clos;
    }
}
