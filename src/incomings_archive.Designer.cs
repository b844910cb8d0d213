namespace Sales_Stocks
{
    partial class incomings_archive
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
            this.incoming_label = new System.Windows.Forms.Label();
            this.incomingname = new System.Windows.Forms.ComboBox();
            this.incomingid = new System.Windows.Forms.ComboBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.procs_GV = new System.Windows.Forms.DataGridView();
            this.processno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.incoming_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.person_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notes_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_label = new System.Windows.Forms.Label();
            this.sum_txt = new System.Windows.Forms.TextBox();
            this.log_label = new System.Windows.Forms.Label();
            this.log_GV = new System.Windows.Forms.DataGridView();
            this.orderdate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordertime_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.station_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit_btn = new System.Windows.Forms.Button();
            this.print_btn = new System.Windows.Forms.Button();
            this.del_btn = new System.Windows.Forms.Button();
            this.printall_btn = new System.Windows.Forms.Button();
            this.clos = new System.Windows.Forms.Button();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.procs_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.title.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.title.Location = new System.Drawing.Point(380, 12);
            this.title.Name = "title";
            this.title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.title.TabIndex = 0;
            this.title.Text = "ارشيف الايرادات";
            // 
            // mii
            // 
            this.mii.Controls.Add(this.branch_label);
            this.mii.Controls.Add(this.branch);
            this.mii.Controls.Add(this.branchid);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Controls.Add(this.to_label);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.incoming_label);
            this.mii.Controls.Add(this.incomingname);
            this.mii.Controls.Add(this.incomingid);
            this.mii.Controls.Add(this.showaccs);
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.mii.Location = new System.Drawing.Point(20, 50);
            this.mii.Name = "mii";
            this.mii.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mii.Size = new System.Drawing.Size(940, 76);
            this.mii.TabIndex = 1;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // branch_label
            // 
            this.branch_label.AutoSize = true;
            this.branch_label.BackColor = System.Drawing.Color.Transparent;
            this.branch_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.branch_label.Location = new System.Drawing.Point(870, 10);
            this.branch_label.Name = "branch_label";
            this.branch_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch_label.TabIndex = 2;
            this.branch_label.Text = "الفرع";
            // 
            // branch
            // 
            this.branch.Font = new System.Drawing.Font("Tahoma", 9F);
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.Location = new System.Drawing.Point(705, 7);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(160, 22);
            this.branch.TabIndex = 3;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // branchid
            // 
            this.branchid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.branchid.Location = new System.Drawing.Point(690, 7);
            this.branchid.Name = "branchid";
            this.branchid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branchid.Size = new System.Drawing.Size(10, 22);
            this.branchid.TabIndex = 4;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // inperoid
            // 
            this.inperoid.AutoSize = true;
            this.inperoid.BackColor = System.Drawing.Color.Transparent;
            this.inperoid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.inperoid.Location = new System.Drawing.Point(590, 9);
            this.inperoid.Name = "inperoid";
            this.inperoid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inperoid.TabIndex = 5;
            this.inperoid.Text = "فـى الـفـترة";
            this.inperoid.CheckedChanged += new System.EventHandler(this.inperoid_CheckedChanged);
            // 
            // strt_date
            // 
            this.strt_date.Font = new System.Drawing.Font("Tahoma", 9F);
            this.strt_date.CustomFormat = "yyyy/MM/dd";
            this.strt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.strt_date.RightToLeftLayout = true;
            this.strt_date.Location = new System.Drawing.Point(450, 7);
            this.strt_date.Name = "strt_date";
            this.strt_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.strt_date.Size = new System.Drawing.Size(130, 22);
            this.strt_date.TabIndex = 6;
            // 
            // to_label
            // 
            this.to_label.AutoSize = true;
            this.to_label.BackColor = System.Drawing.Color.Transparent;
            this.to_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.to_label.Location = new System.Drawing.Point(420, 10);
            this.to_label.Name = "to_label";
            this.to_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.to_label.TabIndex = 7;
            this.to_label.Text = "إلى";
            // 
            // end_date
            // 
            this.end_date.Font = new System.Drawing.Font("Tahoma", 9F);
            this.end_date.CustomFormat = "yyyy/MM/dd";
            this.end_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.end_date.RightToLeftLayout = true;
            this.end_date.Location = new System.Drawing.Point(280, 7);
            this.end_date.Name = "end_date";
            this.end_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.end_date.Size = new System.Drawing.Size(130, 22);
            this.end_date.TabIndex = 8;
            // 
            // incoming_label
            // 
            this.incoming_label.AutoSize = true;
            this.incoming_label.BackColor = System.Drawing.Color.Transparent;
            this.incoming_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.incoming_label.Location = new System.Drawing.Point(870, 44);
            this.incoming_label.Name = "incoming_label";
            this.incoming_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.incoming_label.TabIndex = 9;
            this.incoming_label.Text = "البند";
            // 
            // incomingname
            // 
            this.incomingname.Font = new System.Drawing.Font("Tahoma", 9F);
            this.incomingname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.incomingname.Location = new System.Drawing.Point(685, 41);
            this.incomingname.Name = "incomingname";
            this.incomingname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.incomingname.Size = new System.Drawing.Size(180, 22);
            this.incomingname.TabIndex = 10;
            this.incomingname.SelectedIndexChanged += new System.EventHandler(this.incomingname_SelectedIndexChanged);
            // 
            // incomingid
            // 
            this.incomingid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.incomingid.Location = new System.Drawing.Point(670, 41);
            this.incomingid.Name = "incomingid";
            this.incomingid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.incomingid.Size = new System.Drawing.Size(10, 22);
            this.incomingid.TabIndex = 11;
            this.incomingid.Visible = false;
            this.incomingid.SelectedIndexChanged += new System.EventHandler(this.incomingid_SelectedIndexChanged);
            // 
            // showaccs
            // 
            this.showaccs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.showaccs.Location = new System.Drawing.Point(15, 38);
            this.showaccs.Name = "showaccs";
            this.showaccs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showaccs.Size = new System.Drawing.Size(110, 30);
            this.showaccs.TabIndex = 12;
            this.showaccs.Text = "عــرض";
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Click += new System.EventHandler(this.showaccs_Click);
            // 
            // procs_GV
            // 
            this.procs_GV.AllowUserToAddRows = false;
            this.procs_GV.AllowUserToDeleteRows = false;
            this.procs_GV.BackgroundColor = System.Drawing.Color.White;
            this.procs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.procs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.processno_col,
            this.edate_col,
            this.incoming_col,
            this.amount_col,
            this.person_col,
            this.notes_col});
            this.procs_GV.MultiSelect = false;
            this.procs_GV.ReadOnly = true;
            this.procs_GV.RowHeadersVisible = false;
            this.procs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.procs_GV.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.procs_GV.Location = new System.Drawing.Point(20, 135);
            this.procs_GV.Name = "procs_GV";
            this.procs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.procs_GV.Size = new System.Drawing.Size(940, 300);
            this.procs_GV.TabIndex = 13;
            this.procs_GV.SelectionChanged += new System.EventHandler(this.procs_GV_SelectionChanged);
            // 
            // processno_col
            // 
            this.processno_col.HeaderText = "رقم العملية";
            this.processno_col.Name = "processno_col";
            this.processno_col.DataPropertyName = "processno";
            this.processno_col.ReadOnly = true;
            this.processno_col.Width = 80;
            // 
            // edate_col
            // 
            this.edate_col.HeaderText = "التاريخ";
            this.edate_col.Name = "edate_col";
            this.edate_col.DataPropertyName = "edate";
            this.edate_col.ReadOnly = true;
            this.edate_col.Width = 90;
            // 
            // incoming_col
            // 
            this.incoming_col.HeaderText = "البند";
            this.incoming_col.Name = "incoming_col";
            this.incoming_col.DataPropertyName = "incoming";
            this.incoming_col.ReadOnly = true;
            this.incoming_col.Width = 160;
            // 
            // amount_col
            // 
            this.amount_col.HeaderText = "القيمة";
            this.amount_col.Name = "amount_col";
            this.amount_col.DataPropertyName = "amount";
            this.amount_col.ReadOnly = true;
            this.amount_col.Width = 90;
            // 
            // person_col
            // 
            this.person_col.HeaderText = "من";
            this.person_col.Name = "person_col";
            this.person_col.DataPropertyName = "person";
            this.person_col.ReadOnly = true;
            this.person_col.Width = 160;
            // 
            // notes_col
            // 
            this.notes_col.HeaderText = "ملاحظات";
            this.notes_col.Name = "notes_col";
            this.notes_col.DataPropertyName = "notes";
            this.notes_col.ReadOnly = true;
            this.notes_col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // sum_label
            // 
            this.sum_label.AutoSize = true;
            this.sum_label.BackColor = System.Drawing.Color.Transparent;
            this.sum_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sum_label.Location = new System.Drawing.Point(870, 448);
            this.sum_label.Name = "sum_label";
            this.sum_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sum_label.TabIndex = 14;
            this.sum_label.Text = "الاجمالى";
            // 
            // sum_txt
            // 
            this.sum_txt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.sum_txt.Location = new System.Drawing.Point(740, 445);
            this.sum_txt.Name = "sum_txt";
            this.sum_txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sum_txt.Size = new System.Drawing.Size(125, 22);
            this.sum_txt.TabIndex = 15;
            this.sum_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sum_txt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sum_txt.ReadOnly = true;
            this.sum_txt.TabStop = false;
            // 
            // log_label
            // 
            this.log_label.AutoSize = true;
            this.log_label.BackColor = System.Drawing.Color.Transparent;
            this.log_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.log_label.Location = new System.Drawing.Point(440, 480);
            this.log_label.Name = "log_label";
            this.log_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.log_label.TabIndex = 16;
            this.log_label.Text = "سجل العملية";
            // 
            // log_GV
            // 
            this.log_GV.AllowUserToAddRows = false;
            this.log_GV.AllowUserToDeleteRows = false;
            this.log_GV.BackgroundColor = System.Drawing.Color.White;
            this.log_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.log_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderdate_col,
            this.ordertime_col,
            this.empname_col,
            this.station_col});
            this.log_GV.MultiSelect = false;
            this.log_GV.ReadOnly = true;
            this.log_GV.RowHeadersVisible = false;
            this.log_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.log_GV.Location = new System.Drawing.Point(20, 500);
            this.log_GV.Name = "log_GV";
            this.log_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.log_GV.Size = new System.Drawing.Size(500, 120);
            this.log_GV.TabIndex = 17;
            // 
            // orderdate_col
            // 
            this.orderdate_col.HeaderText = "التاريخ";
            this.orderdate_col.Name = "orderdate_col";
            this.orderdate_col.DataPropertyName = "pDate";
            this.orderdate_col.ReadOnly = true;
            this.orderdate_col.Width = 120;
            // 
            // ordertime_col
            // 
            this.ordertime_col.HeaderText = "الوقت";
            this.ordertime_col.Name = "ordertime_col";
            this.ordertime_col.DataPropertyName = "pTime";
            this.ordertime_col.ReadOnly = true;
            this.ordertime_col.Width = 120;
            // 
            // empname_col
            // 
            this.empname_col.HeaderText = "المستخدم";
            this.empname_col.Name = "empname_col";
            this.empname_col.DataPropertyName = "empname";
            this.empname_col.ReadOnly = true;
            this.empname_col.Width = 120;
            // 
            // station_col
            // 
            this.station_col.HeaderText = "الجهاز";
            this.station_col.Name = "station_col";
            this.station_col.DataPropertyName = "stationname";
            this.station_col.ReadOnly = true;
            this.station_col.Width = 120;
            // 
            // edit_btn
            // 
            this.edit_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.edit_btn.Location = new System.Drawing.Point(840, 500);
            this.edit_btn.Name = "edit_btn";
            this.edit_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edit_btn.Size = new System.Drawing.Size(120, 34);
            this.edit_btn.TabIndex = 18;
            this.edit_btn.Text = "تعديل";
            this.edit_btn.UseVisualStyleBackColor = true;
            this.edit_btn.Click += new System.EventHandler(this.edit_btn_Click);
            // 
            // print_btn
            // 
            this.print_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.print_btn.Location = new System.Drawing.Point(710, 500);
            this.print_btn.Name = "print_btn";
            this.print_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.print_btn.Size = new System.Drawing.Size(120, 34);
            this.print_btn.TabIndex = 19;
            this.print_btn.Text = "طباعة الايصال";
            this.print_btn.UseVisualStyleBackColor = true;
            this.print_btn.Click += new System.EventHandler(this.print_btn_Click);
            // 
            // del_btn
            // 
            this.del_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.del_btn.Location = new System.Drawing.Point(580, 500);
            this.del_btn.Name = "del_btn";
            this.del_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.del_btn.Size = new System.Drawing.Size(120, 34);
            this.del_btn.TabIndex = 20;
            this.del_btn.Text = "حذف";
            this.del_btn.UseVisualStyleBackColor = true;
            this.del_btn.Click += new System.EventHandler(this.del_btn_Click);
            // 
            // printall_btn
            // 
            this.printall_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.printall_btn.Location = new System.Drawing.Point(840, 542);
            this.printall_btn.Name = "printall_btn";
            this.printall_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printall_btn.Size = new System.Drawing.Size(120, 34);
            this.printall_btn.TabIndex = 21;
            this.printall_btn.Text = "طباعة الكشف";
            this.printall_btn.UseVisualStyleBackColor = true;
            this.printall_btn.Click += new System.EventHandler(this.printall_btn_Click);
            // 
            // clos
            // 
            this.clos.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(710, 542);
            this.clos.Name = "clos";
            this.clos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.clos.Size = new System.Drawing.Size(120, 34);
            this.clos.TabIndex = 22;
            this.clos.Text = "خــروج";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // incomings_archive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(980, 660);
            this.Controls.Add(this.clos);
            this.Controls.Add(this.printall_btn);
            this.Controls.Add(this.del_btn);
            this.Controls.Add(this.print_btn);
            this.Controls.Add(this.edit_btn);
            this.Controls.Add(this.log_GV);
            this.Controls.Add(this.log_label);
            this.Controls.Add(this.sum_txt);
            this.Controls.Add(this.sum_label);
            this.Controls.Add(this.procs_GV);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "incomings_archive";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "ارشيف الايرادات";
            this.Load += new System.EventHandler(this.incomings_archive_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.incomings_archive_Paint);
            this.Resize += new System.EventHandler(this.incomings_archive_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.procs_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_GV)).EndInit();
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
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
        private System.Windows.Forms.Label incoming_label;
        private System.Windows.Forms.ComboBox incomingname;
        private System.Windows.Forms.ComboBox incomingid;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.DataGridView procs_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn processno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn edate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn incoming_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn person_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn notes_col;
        private System.Windows.Forms.Label sum_label;
        private System.Windows.Forms.TextBox sum_txt;
        private System.Windows.Forms.Label log_label;
        private System.Windows.Forms.DataGridView log_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderdate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn ordertime_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn empname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn station_col;
        private System.Windows.Forms.Button edit_btn;
        private System.Windows.Forms.Button print_btn;
        private System.Windows.Forms.Button del_btn;
        private System.Windows.Forms.Button printall_btn;
        private System.Windows.Forms.Button clos;
    }
}
