namespace Sales_Stocks
{
    partial class supps_reports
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
            System.Windows.Forms.DataGridViewCellStyle dateStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.mii = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.d_supp = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.supp_id = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.search_custs = new System.Windows.Forms.TextBox();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.showaccs = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.supp_name = new System.Windows.Forms.ComboBox();
            this.title = new System.Windows.Forms.Label();
            this.print_moves = new System.Windows.Forms.Button();
            this.Purchasing_Qs_GV = new System.Windows.Forms.DataGridView();
            this.custid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billtot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.show_bill = new System.Windows.Forms.DataGridViewButtonColumn();
            this.show_d = new System.Windows.Forms.DataGridViewButtonColumn();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // mii
            // 
            this.mii.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.label1);
            this.mii.Controls.Add(this.d_supp);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.supp_id);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.search_custs);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label11);
            this.mii.Controls.Add(this.supp_name);
            this.mii.Location = new System.Drawing.Point(37, 68);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(1008, 31);
            this.mii.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(440, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 126;
            this.label1.Text = "فـى الـفـترة";
            // 
            // d_supp
            // 
            this.d_supp.AutoSize = true;
            this.d_supp.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.d_supp.Location = new System.Drawing.Point(944, 4);
            this.d_supp.Name = "d_supp";
            this.d_supp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d_supp.Size = new System.Drawing.Size(50, 17);
            this.d_supp.TabIndex = 122;
            this.d_supp.Text = "مورد";
            this.d_supp.UseVisualStyleBackColor = true;
            this.d_supp.CheckStateChanged += new System.EventHandler(this.d_cust_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(214, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 124;
            this.label3.Text = "إلــى";
            // 
            // supp_id
            // 
            this.supp_id.FormattingEnabled = true;
            this.supp_id.Location = new System.Drawing.Point(526, 1);
            this.supp_id.Name = "supp_id";
            this.supp_id.Size = new System.Drawing.Size(10, 21);
            this.supp_id.TabIndex = 100;
            this.supp_id.Visible = false;
            this.supp_id.SelectedIndexChanged += new System.EventHandler(this.custid_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(402, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 123;
            this.label4.Text = "مـــن";
            // 
            // search_custs
            // 
            this.search_custs.ForeColor = System.Drawing.Color.Gray;
            this.search_custs.Location = new System.Drawing.Point(776, 3);
            this.search_custs.Name = "search_custs";
            this.search_custs.Size = new System.Drawing.Size(162, 20);
            this.search_custs.TabIndex = 99;
            this.search_custs.Text = "ابحث فى الموردين من هنا";
            this.search_custs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.search_custs.TextChanged += new System.EventHandler(this.search_custs_TextChanged);
            this.search_custs.Enter += new System.EventHandler(this.search_custs_Enter);
            // 
            // end_date
            // 
            this.end_date.Location = new System.Drawing.Point(62, 4);
            this.end_date.Name = "end_date";
            this.end_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.end_date.RightToLeftLayout = true;
            this.end_date.Size = new System.Drawing.Size(150, 20);
            this.end_date.TabIndex = 122;
            // 
            // strt_date
            // 
            this.strt_date.Location = new System.Drawing.Point(250, 4);
            this.strt_date.Name = "strt_date";
            this.strt_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.strt_date.RightToLeftLayout = true;
            this.strt_date.Size = new System.Drawing.Size(150, 20);
            this.strt_date.TabIndex = 121;
            // 
            // showaccs
            // 
            this.showaccs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.showaccs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.showaccs.Location = new System.Drawing.Point(3, 1);
            this.showaccs.Name = "showaccs";
            this.showaccs.Size = new System.Drawing.Size(53, 25);
            this.showaccs.TabIndex = 121;
            this.showaccs.Text = "<<<";
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Click += new System.EventHandler(this.showaccs_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(725, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 101;
            this.label11.Text = "الـمـورد";
            // 
            // supp_name
            // 
            this.supp_name.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.supp_name.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.supp_name.FormattingEnabled = true;
            this.supp_name.Location = new System.Drawing.Point(526, 2);
            this.supp_name.Name = "supp_name";
            this.supp_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.supp_name.Size = new System.Drawing.Size(196, 21);
            this.supp_name.TabIndex = 0;
            this.supp_name.SelectedIndexChanged += new System.EventHandler(this.custname_SelectedIndexChanged);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(373, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(290, 43);
            this.title.TabIndex = 50;
            this.title.Text = "تقرير عمليات الموردين";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // print_moves
            // 
            this.print_moves.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.print_moves.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print_moves.Location = new System.Drawing.Point(101, 542);
            this.print_moves.Name = "print_moves";
            this.print_moves.Size = new System.Drawing.Size(159, 35);
            this.print_moves.TabIndex = 132;
            this.print_moves.Text = "تقرير";
            this.print_moves.UseVisualStyleBackColor = true;
            this.print_moves.Click += new System.EventHandler(this.print_moves_Click);
            // 
            // Purchasing_Qs_GV
            // 
            this.Purchasing_Qs_GV.AllowUserToAddRows = false;
            this.Purchasing_Qs_GV.AllowUserToDeleteRows = false;
            this.Purchasing_Qs_GV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Purchasing_Qs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Purchasing_Qs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.custid_col,
            this.suppname,
            this.pr,
            this.expiredate_col,
            this.edate_col,
            this.stock_col,
            this.billtot,
            this.show_bill,
            this.show_d});
            this.Purchasing_Qs_GV.Location = new System.Drawing.Point(42, 105);
            this.Purchasing_Qs_GV.Name = "Purchasing_Qs_GV";
            this.Purchasing_Qs_GV.ReadOnly = true;
            this.Purchasing_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Purchasing_Qs_GV.RowHeadersWidth = 5;
            this.Purchasing_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Purchasing_Qs_GV.Size = new System.Drawing.Size(1002, 427);
            this.Purchasing_Qs_GV.TabIndex = 133;
            this.Purchasing_Qs_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Purchasing_Qs_GV_CellClick);
            // 
            // custid_col
            // 
            this.custid_col.DataPropertyName = "supplierid";
            this.custid_col.HeaderText = "Column1";
            this.custid_col.Name = "custid_col";
            this.custid_col.ReadOnly = true;
            this.custid_col.Visible = false;
            // 
            // suppname
            // 
            this.suppname.DataPropertyName = "suppname";
            this.suppname.HeaderText = "المورد";
            this.suppname.Name = "suppname";
            this.suppname.ReadOnly = true;
            this.suppname.Width = 200;
            // 
            // pr
            // 
            this.pr.DataPropertyName = "process";
            this.pr.HeaderText = "العملية";
            this.pr.Name = "pr";
            this.pr.ReadOnly = true;
            this.pr.Width = 150;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "orderid";
            this.expiredate_col.HeaderText = "مسلسل";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            // 
            // edate_col
            // 
            this.edate_col.DataPropertyName = "edate";
            dateStyle.Format = "yyyy/MM/dd";
            this.edate_col.DefaultCellStyle = dateStyle;
            this.edate_col.HeaderText = "التاريخ";
            this.edate_col.Name = "edate_col";
            this.edate_col.ReadOnly = true;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "credit";
            this.stock_col.HeaderText = "دائن";
            this.stock_col.MinimumWidth = 80;
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            // 
            // billtot
            // 
            this.billtot.DataPropertyName = "debit";
            this.billtot.HeaderText = "مدين";
            this.billtot.Name = "billtot";
            this.billtot.ReadOnly = true;
            // 
            // show_bill
            // 
            this.show_bill.HeaderText = "";
            this.show_bill.Name = "show_bill";
            this.show_bill.ReadOnly = true;
            this.show_bill.Text = "عرض الفاتورة";
            this.show_bill.UseColumnTextForButtonValue = true;
            this.show_bill.Visible = false;
            // 
            // show_d
            // 
            this.show_d.HeaderText = "";
            this.show_d.Name = "show_d";
            this.show_d.ReadOnly = true;
            this.show_d.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.show_d.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.show_d.Text = "عرض بيانات المورد";
            this.show_d.UseColumnTextForButtonValue = true;
            this.show_d.Width = 120;
            // 
            // supps_reports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1088, 589);
            this.Controls.Add(this.Purchasing_Qs_GV);
            this.Controls.Add(this.print_moves);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.KeyPreview = true;
            this.Name = "supps_reports";
            this.Text = "تقرير عمليات الموردين";
            this.Load += new System.EventHandler(this.items_statics_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.items_statics_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.custs_bills_KeyDown);
            this.Resize += new System.EventHandler(this.items_statics_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.ComboBox supp_id;
        private System.Windows.Forms.TextBox search_custs;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox supp_name;
        private System.Windows.Forms.CheckBox d_supp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker end_date;
        private System.Windows.Forms.DateTimePicker strt_date;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button print_moves;
        private System.Windows.Forms.DataGridView Purchasing_Qs_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn custid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn suppname;
        private System.Windows.Forms.DataGridViewTextBoxColumn pr;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn edate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn billtot;
        private System.Windows.Forms.DataGridViewButtonColumn show_bill;
        private System.Windows.Forms.DataGridViewButtonColumn show_d;
    }
}
