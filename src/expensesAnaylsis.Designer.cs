namespace Sales_Stocks
{
    partial class expensesAnaylsis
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
            this.list_label = new System.Windows.Forms.Label();
            this.expenselist = new System.Windows.Forms.ComboBox();
            this.expenselistid = new System.Windows.Forms.ComboBox();
            this.expense_label = new System.Windows.Forms.Label();
            this.expense = new System.Windows.Forms.ComboBox();
            this.expenseid = new System.Windows.Forms.ComboBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.procs_GV = new System.Windows.Forms.DataGridView();
            this.sum_label = new System.Windows.Forms.Label();
            this.sum_txt = new System.Windows.Forms.TextBox();
            this.print_btn = new System.Windows.Forms.Button();
            this.clos = new System.Windows.Forms.Button();
            this.bydepart_item = new System.Windows.Forms.RadioButton();
            this.bydepart = new System.Windows.Forms.RadioButton();
            this.byperson = new System.Windows.Forms.RadioButton();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.procs_GV)).BeginInit();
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
            this.title.Text = "تحليل المصروفات";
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
            this.mii.Controls.Add(this.list_label);
            this.mii.Controls.Add(this.expenselist);
            this.mii.Controls.Add(this.expenselistid);
            this.mii.Controls.Add(this.expense_label);
            this.mii.Controls.Add(this.expense);
            this.mii.Controls.Add(this.expenseid);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.bydepart_item);
            this.mii.Controls.Add(this.bydepart);
            this.mii.Controls.Add(this.byperson);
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
            // list_label
            // 
            this.list_label.AutoSize = true;
            this.list_label.BackColor = System.Drawing.Color.Transparent;
            this.list_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.list_label.Location = new System.Drawing.Point(870, 44);
            this.list_label.Name = "list_label";
            this.list_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.list_label.TabIndex = 9;
            this.list_label.Text = "القسم";
            // 
            // expenselist
            // 
            this.expenselist.Font = new System.Drawing.Font("Tahoma", 9F);
            this.expenselist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.expenselist.Location = new System.Drawing.Point(685, 41);
            this.expenselist.Name = "expenselist";
            this.expenselist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expenselist.Size = new System.Drawing.Size(180, 22);
            this.expenselist.TabIndex = 10;
            this.expenselist.SelectedIndexChanged += new System.EventHandler(this.expenselist_SelectedIndexChanged);
            // 
            // expenselistid
            // 
            this.expenselistid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.expenselistid.Location = new System.Drawing.Point(670, 41);
            this.expenselistid.Name = "expenselistid";
            this.expenselistid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expenselistid.Size = new System.Drawing.Size(10, 22);
            this.expenselistid.TabIndex = 11;
            this.expenselistid.Visible = false;
            this.expenselistid.SelectedIndexChanged += new System.EventHandler(this.expenselistid_SelectedIndexChanged);
            // 
            // expense_label
            // 
            this.expense_label.AutoSize = true;
            this.expense_label.BackColor = System.Drawing.Color.Transparent;
            this.expense_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.expense_label.Location = new System.Drawing.Point(600, 44);
            this.expense_label.Name = "expense_label";
            this.expense_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expense_label.TabIndex = 12;
            this.expense_label.Text = "البند";
            // 
            // expense
            // 
            this.expense.Font = new System.Drawing.Font("Tahoma", 9F);
            this.expense.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.expense.Location = new System.Drawing.Point(415, 41);
            this.expense.Name = "expense";
            this.expense.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expense.Size = new System.Drawing.Size(180, 22);
            this.expense.TabIndex = 13;
            this.expense.SelectedIndexChanged += new System.EventHandler(this.expense_SelectedIndexChanged);
            // 
            // expenseid
            // 
            this.expenseid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.expenseid.Location = new System.Drawing.Point(400, 41);
            this.expenseid.Name = "expenseid";
            this.expenseid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expenseid.Size = new System.Drawing.Size(10, 22);
            this.expenseid.TabIndex = 14;
            this.expenseid.Visible = false;
            this.expenseid.SelectedIndexChanged += new System.EventHandler(this.expenseid_SelectedIndexChanged);
            // 
            // showaccs
            // 
            this.showaccs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.showaccs.Location = new System.Drawing.Point(15, 38);
            this.showaccs.Name = "showaccs";
            this.showaccs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showaccs.Size = new System.Drawing.Size(110, 30);
            this.showaccs.TabIndex = 15;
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
            this.procs_GV.MultiSelect = false;
            this.procs_GV.ReadOnly = true;
            this.procs_GV.RowHeadersVisible = false;
            this.procs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.procs_GV.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.procs_GV.Location = new System.Drawing.Point(20, 135);
            this.procs_GV.Name = "procs_GV";
            this.procs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.procs_GV.Size = new System.Drawing.Size(940, 300);
            this.procs_GV.TabIndex = 16;
            // 
            // sum_label
            // 
            this.sum_label.AutoSize = true;
            this.sum_label.BackColor = System.Drawing.Color.Transparent;
            this.sum_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sum_label.Location = new System.Drawing.Point(870, 448);
            this.sum_label.Name = "sum_label";
            this.sum_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sum_label.TabIndex = 17;
            this.sum_label.Text = "الاجمالى";
            // 
            // sum_txt
            // 
            this.sum_txt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.sum_txt.Location = new System.Drawing.Point(740, 445);
            this.sum_txt.Name = "sum_txt";
            this.sum_txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sum_txt.Size = new System.Drawing.Size(125, 22);
            this.sum_txt.TabIndex = 18;
            this.sum_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sum_txt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sum_txt.ReadOnly = true;
            this.sum_txt.TabStop = false;
            // 
            // print_btn
            // 
            this.print_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.print_btn.Location = new System.Drawing.Point(840, 500);
            this.print_btn.Name = "print_btn";
            this.print_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.print_btn.Size = new System.Drawing.Size(120, 34);
            this.print_btn.TabIndex = 19;
            this.print_btn.Text = "طباعة";
            this.print_btn.UseVisualStyleBackColor = true;
            this.print_btn.Click += new System.EventHandler(this.print_btn_Click);
            // 
            // clos
            // 
            this.clos.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(710, 500);
            this.clos.Name = "clos";
            this.clos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.clos.Size = new System.Drawing.Size(120, 34);
            this.clos.TabIndex = 20;
            this.clos.Text = "خــروج";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // bydepart_item
            // 
            this.bydepart_item.AutoSize = true;
            this.bydepart_item.BackColor = System.Drawing.Color.Transparent;
            this.bydepart_item.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.bydepart_item.Location = new System.Drawing.Point(490, 44);
            this.bydepart_item.Name = "bydepart_item";
            this.bydepart_item.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bydepart_item.TabIndex = 21;
            this.bydepart_item.Text = "حسب القسم والبند";
            this.bydepart_item.Checked = true;
            // 
            // bydepart
            // 
            this.bydepart.AutoSize = true;
            this.bydepart.BackColor = System.Drawing.Color.Transparent;
            this.bydepart.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.bydepart.Location = new System.Drawing.Point(370, 44);
            this.bydepart.Name = "bydepart";
            this.bydepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bydepart.TabIndex = 22;
            this.bydepart.Text = "حسب القسم";
            // 
            // byperson
            // 
            this.byperson.AutoSize = true;
            this.byperson.BackColor = System.Drawing.Color.Transparent;
            this.byperson.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.byperson.Location = new System.Drawing.Point(250, 44);
            this.byperson.Name = "byperson";
            this.byperson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.byperson.TabIndex = 23;
            this.byperson.Text = "حسب المستلم";
            // 
            // expensesAnaylsis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(980, 660);
            this.Controls.Add(this.clos);
            this.Controls.Add(this.print_btn);
            this.Controls.Add(this.sum_txt);
            this.Controls.Add(this.sum_label);
            this.Controls.Add(this.procs_GV);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "expensesAnaylsis";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "تحليل المصروفات";
            this.Load += new System.EventHandler(this.expensesAnaylsis_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.expensesAnaylsis_Paint);
            this.Resize += new System.EventHandler(this.expensesAnaylsis_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.procs_GV)).EndInit();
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
        private System.Windows.Forms.Label list_label;
        private System.Windows.Forms.ComboBox expenselist;
        private System.Windows.Forms.ComboBox expenselistid;
        private System.Windows.Forms.Label expense_label;
        private System.Windows.Forms.ComboBox expense;
        private System.Windows.Forms.ComboBox expenseid;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.DataGridView procs_GV;
        private System.Windows.Forms.Label sum_label;
        private System.Windows.Forms.TextBox sum_txt;
        private System.Windows.Forms.Button print_btn;
        private System.Windows.Forms.Button clos;
        private System.Windows.Forms.RadioButton bydepart_item;
        private System.Windows.Forms.RadioButton bydepart;
        private System.Windows.Forms.RadioButton byperson;
    }
}
