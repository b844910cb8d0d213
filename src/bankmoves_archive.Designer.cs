namespace Sales_Stocks
{
    partial class bankmoves_archive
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
            this.bank_label = new System.Windows.Forms.Label();
            this.bankname = new System.Windows.Forms.ComboBox();
            this.bankid = new System.Windows.Forms.ComboBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.procs_GV = new System.Windows.Forms.DataGridView();
            this.processno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.process_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inamount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outamount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notes_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.in_label = new System.Windows.Forms.Label();
            this.in_txt = new System.Windows.Forms.TextBox();
            this.out_label = new System.Windows.Forms.Label();
            this.out_txt = new System.Windows.Forms.TextBox();
            this.balance_label = new System.Windows.Forms.Label();
            this.balance_txt = new System.Windows.Forms.TextBox();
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
            this.detailed = new System.Windows.Forms.CheckBox();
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
            this.title.Text = "ارشيف حركات الخزائن";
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
            this.mii.Controls.Add(this.bank_label);
            this.mii.Controls.Add(this.bankname);
            this.mii.Controls.Add(this.bankid);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.detailed);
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
            // bank_label
            // 
            this.bank_label.AutoSize = true;
            this.bank_label.BackColor = System.Drawing.Color.Transparent;
            this.bank_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.bank_label.Location = new System.Drawing.Point(870, 44);
            this.bank_label.Name = "bank_label";
            this.bank_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bank_label.TabIndex = 9;
            this.bank_label.Text = "الخزينة";
            // 
            // bankname
            // 
            this.bankname.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bankname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bankname.Location = new System.Drawing.Point(685, 41);
            this.bankname.Name = "bankname";
            this.bankname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bankname.Size = new System.Drawing.Size(180, 22);
            this.bankname.TabIndex = 10;
            this.bankname.SelectedIndexChanged += new System.EventHandler(this.bankname_SelectedIndexChanged);
            // 
            // bankid
            // 
            this.bankid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bankid.Location = new System.Drawing.Point(670, 41);
            this.bankid.Name = "bankid";
            this.bankid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bankid.Size = new System.Drawing.Size(10, 22);
            this.bankid.TabIndex = 11;
            this.bankid.Visible = false;
            this.bankid.SelectedIndexChanged += new System.EventHandler(this.bankid_SelectedIndexChanged);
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
            this.process_col,
            this.inamount_col,
            this.outamount_col,
            this.notes_col,
            this.processid_col});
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
            // process_col
            // 
            this.process_col.HeaderText = "العملية";
            this.process_col.Name = "process_col";
            this.process_col.DataPropertyName = "process";
            this.process_col.ReadOnly = true;
            this.process_col.Width = 170;
            // 
            // inamount_col
            // 
            this.inamount_col.HeaderText = "وارد";
            this.inamount_col.Name = "inamount_col";
            this.inamount_col.DataPropertyName = "inamount";
            this.inamount_col.ReadOnly = true;
            this.inamount_col.Width = 90;
            // 
            // outamount_col
            // 
            this.outamount_col.HeaderText = "منصرف";
            this.outamount_col.Name = "outamount_col";
            this.outamount_col.DataPropertyName = "outamount";
            this.outamount_col.ReadOnly = true;
            this.outamount_col.Width = 90;
            // 
            // notes_col
            // 
            this.notes_col.HeaderText = "ملاحظات";
            this.notes_col.Name = "notes_col";
            this.notes_col.DataPropertyName = "notes";
            this.notes_col.ReadOnly = true;
            this.notes_col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // processid_col
            // 
            this.processid_col.HeaderText = "processid";
            this.processid_col.Name = "processid_col";
            this.processid_col.DataPropertyName = "processid";
            this.processid_col.ReadOnly = true;
            this.processid_col.Visible = false;
            // 
            // in_label
            // 
            this.in_label.AutoSize = true;
            this.in_label.BackColor = System.Drawing.Color.Transparent;
            this.in_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.in_label.Location = new System.Drawing.Point(870, 448);
            this.in_label.Name = "in_label";
            this.in_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.in_label.TabIndex = 14;
            this.in_label.Text = "اجمالى الوارد";
            // 
            // in_txt
            // 
            this.in_txt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.in_txt.Location = new System.Drawing.Point(740, 445);
            this.in_txt.Name = "in_txt";
            this.in_txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.in_txt.Size = new System.Drawing.Size(125, 22);
            this.in_txt.TabIndex = 15;
            this.in_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.in_txt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.in_txt.ReadOnly = true;
            this.in_txt.TabStop = false;
            // 
            // out_label
            // 
            this.out_label.AutoSize = true;
            this.out_label.BackColor = System.Drawing.Color.Transparent;
            this.out_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.out_label.Location = new System.Drawing.Point(630, 448);
            this.out_label.Name = "out_label";
            this.out_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.out_label.TabIndex = 16;
            this.out_label.Text = "اجمالى المنصرف";
            // 
            // out_txt
            // 
            this.out_txt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.out_txt.Location = new System.Drawing.Point(500, 445);
            this.out_txt.Name = "out_txt";
            this.out_txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.out_txt.Size = new System.Drawing.Size(125, 22);
            this.out_txt.TabIndex = 17;
            this.out_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.out_txt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.out_txt.ReadOnly = true;
            this.out_txt.TabStop = false;
            // 
            // balance_label
            // 
            this.balance_label.AutoSize = true;
            this.balance_label.BackColor = System.Drawing.Color.Transparent;
            this.balance_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.balance_label.Location = new System.Drawing.Point(390, 448);
            this.balance_label.Name = "balance_label";
            this.balance_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.balance_label.TabIndex = 18;
            this.balance_label.Text = "رصيد الخزينة";
            // 
            // balance_txt
            // 
            this.balance_txt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.balance_txt.Location = new System.Drawing.Point(260, 445);
            this.balance_txt.Name = "balance_txt";
            this.balance_txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.balance_txt.Size = new System.Drawing.Size(125, 22);
            this.balance_txt.TabIndex = 19;
            this.balance_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.balance_txt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.balance_txt.ReadOnly = true;
            this.balance_txt.TabStop = false;
            // 
            // log_label
            // 
            this.log_label.AutoSize = true;
            this.log_label.BackColor = System.Drawing.Color.Transparent;
            this.log_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.log_label.Location = new System.Drawing.Point(440, 480);
            this.log_label.Name = "log_label";
            this.log_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.log_label.TabIndex = 20;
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
            this.log_GV.TabIndex = 21;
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
            this.edit_btn.TabIndex = 22;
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
            this.print_btn.TabIndex = 23;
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
            this.del_btn.TabIndex = 24;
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
            this.printall_btn.TabIndex = 25;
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
            this.clos.TabIndex = 26;
            this.clos.Text = "خــروج";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // detailed
            // 
            this.detailed.AutoSize = true;
            this.detailed.BackColor = System.Drawing.Color.Transparent;
            this.detailed.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.detailed.Location = new System.Drawing.Point(560, 44);
            this.detailed.Name = "detailed";
            this.detailed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.detailed.TabIndex = 27;
            this.detailed.Text = "تفصيلى";
            // 
            // bankmoves_archive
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
            this.Controls.Add(this.balance_txt);
            this.Controls.Add(this.balance_label);
            this.Controls.Add(this.out_txt);
            this.Controls.Add(this.out_label);
            this.Controls.Add(this.in_txt);
            this.Controls.Add(this.in_label);
            this.Controls.Add(this.procs_GV);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "bankmoves_archive";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "ارشيف حركات الخزائن";
            this.Load += new System.EventHandler(this.bankmoves_archive_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.bankmoves_archive_Paint);
            this.Resize += new System.EventHandler(this.bankmoves_archive_Resize);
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
        private System.Windows.Forms.Label bank_label;
        private System.Windows.Forms.ComboBox bankname;
        private System.Windows.Forms.ComboBox bankid;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.DataGridView procs_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn processno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn edate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn process_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn inamount_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn outamount_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn notes_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn processid_col;
        private System.Windows.Forms.Label in_label;
        private System.Windows.Forms.TextBox in_txt;
        private System.Windows.Forms.Label out_label;
        private System.Windows.Forms.TextBox out_txt;
        private System.Windows.Forms.Label balance_label;
        private System.Windows.Forms.TextBox balance_txt;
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
        private System.Windows.Forms.CheckBox detailed;
    }
}
