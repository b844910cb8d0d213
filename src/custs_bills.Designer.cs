namespace Sales_Stocks
{
    partial class custs_bills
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
            this.mii = new System.Windows.Forms.Panel();
            this.d_cust = new System.Windows.Forms.CheckBox();
            this.inperoid = new System.Windows.Forms.CheckBox();
            this.search_custs = new System.Windows.Forms.TextBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.custname = new System.Windows.Forms.ComboBox();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.Purchasing_Qs_GV = new System.Windows.Forms.DataGridView();
            this.custid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bill_cust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.or = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.p = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.show_bill = new System.Windows.Forms.DataGridViewButtonColumn();
            this.show_d = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clos = new System.Windows.Forms.Button();
            this.title = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.i_tot = new System.Windows.Forms.TextBox();
            this.totals_panel = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).BeginInit();
            this.totals_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.d_cust);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.search_custs);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label11);
            this.mii.Controls.Add(this.custname);
            this.mii.Controls.Add(this.end_date);
            this.mii.Location = new System.Drawing.Point(109, 81);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(786, 31);
            this.mii.TabIndex = 49;
            // 
            // d_cust
            // 
            this.d_cust.AutoSize = true;
            this.d_cust.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.d_cust.Location = new System.Drawing.Point(721, 5);
            this.d_cust.Name = "d_cust";
            this.d_cust.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d_cust.Size = new System.Drawing.Size(53, 17);
            this.d_cust.TabIndex = 122;
            this.d_cust.Text = "عميل";
            this.d_cust.UseVisualStyleBackColor = true;
            this.d_cust.CheckedChanged += new System.EventHandler(this.d_cust_CheckedChanged_1);
            this.d_cust.CheckStateChanged += new System.EventHandler(this.d_cust_CheckedChanged);
            // 
            // inperoid
            // 
            this.inperoid.AutoSize = true;
            this.inperoid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.inperoid.Location = new System.Drawing.Point(213, 5);
            this.inperoid.Name = "inperoid";
            this.inperoid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inperoid.Size = new System.Drawing.Size(79, 17);
            this.inperoid.TabIndex = 120;
            this.inperoid.Text = "حتى تاريخ";
            this.inperoid.UseVisualStyleBackColor = true;
            this.inperoid.CheckedChanged += new System.EventHandler(this.inperoid_CheckedChanged);
            // 
            // search_custs
            // 
            this.search_custs.ForeColor = System.Drawing.Color.Gray;
            this.search_custs.Location = new System.Drawing.Point(553, 4);
            this.search_custs.Name = "search_custs";
            this.search_custs.Size = new System.Drawing.Size(162, 20);
            this.search_custs.TabIndex = 99;
            this.search_custs.Text = "ابحث فى العملاء من هنا";
            this.search_custs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.search_custs.TextChanged += new System.EventHandler(this.search_custs_TextChanged);
            this.search_custs.Enter += new System.EventHandler(this.search_custs_Enter);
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
            this.label11.Location = new System.Drawing.Point(502, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 101;
            this.label11.Text = "الـعـمـيل";
            // 
            // custname
            // 
            this.custname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.custname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.custname.FormattingEnabled = true;
            this.custname.Location = new System.Drawing.Point(303, 3);
            this.custname.Name = "custname";
            this.custname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custname.Size = new System.Drawing.Size(196, 21);
            this.custname.TabIndex = 0;
            this.custname.SelectedIndexChanged += new System.EventHandler(this.custname_SelectedIndexChanged);
            // 
            // end_date
            // 
            this.end_date.Location = new System.Drawing.Point(59, 3);
            this.end_date.Name = "end_date";
            this.end_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.end_date.RightToLeftLayout = true;
            this.end_date.Size = new System.Drawing.Size(150, 20);
            this.end_date.TabIndex = 106;
            // 
            // Purchasing_Qs_GV
            // 
            this.Purchasing_Qs_GV.AllowUserToAddRows = false;
            this.Purchasing_Qs_GV.AllowUserToDeleteRows = false;
            this.Purchasing_Qs_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Purchasing_Qs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Purchasing_Qs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.custid_col,
            this.suppname,
            this.bill_cust,
            this.expiredate_col,
            this.or,
            this.tot,
            this.p,
            this.stock_col,
            this.quantity_col,
            this.show_bill,
            this.show_d});
            this.Purchasing_Qs_GV.Location = new System.Drawing.Point(37, 118);
            this.Purchasing_Qs_GV.Name = "Purchasing_Qs_GV";
            this.Purchasing_Qs_GV.ReadOnly = true;
            this.Purchasing_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Purchasing_Qs_GV.RowHeadersWidth = 5;
            this.Purchasing_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Purchasing_Qs_GV.Size = new System.Drawing.Size(1010, 409);
            this.Purchasing_Qs_GV.TabIndex = 48;
            this.Purchasing_Qs_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Purchasing_Qs_GV_CellClick);
            // 
            // custid_col
            // 
            this.custid_col.DataPropertyName = "custid";
            this.custid_col.HeaderText = "Column1";
            this.custid_col.Name = "custid_col";
            this.custid_col.ReadOnly = true;
            this.custid_col.Visible = false;
            // 
            // suppname
            // 
            this.suppname.DataPropertyName = "custname";
            this.suppname.HeaderText = "العميل";
            this.suppname.Name = "suppname";
            this.suppname.ReadOnly = true;
            this.suppname.Width = 200;
            // 
            // bill_cust
            // 
            this.bill_cust.DataPropertyName = "ClientName";
            this.bill_cust.HeaderText = "عميل الفاتورة";
            this.bill_cust.Name = "bill_cust";
            this.bill_cust.ReadOnly = true;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "billno";
            this.expiredate_col.HeaderText = "رقم الفاتورة";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            // 
            // or
            // 
            this.or.DataPropertyName = "bill_order_NoTxt";
            this.or.HeaderText = "رقم الامر";
            this.or.Name = "or";
            this.or.ReadOnly = true;
            // 
            // tot
            // 
            this.tot.DataPropertyName = "debit";
            this.tot.HeaderText = "اجمالى الفاتورة";
            this.tot.Name = "tot";
            this.tot.ReadOnly = true;
            // 
            // p
            // 
            this.p.DataPropertyName = "p";
            this.p.HeaderText = "المدفوع";
            this.p.Name = "p";
            this.p.ReadOnly = true;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "tot";
            this.stock_col.HeaderText = "الباقى";
            this.stock_col.MinimumWidth = 80;
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "worthdate";
            dataGridViewCellStyle1.Format = "yyyy/MM/dd";
            dataGridViewCellStyle1.NullValue = null;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle1;
            this.quantity_col.HeaderText = "تاريخ الاستحقاق";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 120;
            // 
            // show_bill
            // 
            this.show_bill.HeaderText = "";
            this.show_bill.Name = "show_bill";
            this.show_bill.ReadOnly = true;
            this.show_bill.Text = "عرض الفاتورة";
            this.show_bill.UseColumnTextForButtonValue = true;
            // 
            // show_d
            // 
            this.show_d.HeaderText = "";
            this.show_d.Name = "show_d";
            this.show_d.ReadOnly = true;
            this.show_d.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.show_d.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.show_d.Text = "عرض بيانات العميل";
            this.show_d.UseColumnTextForButtonValue = true;
            this.show_d.Width = 120;
            // 
            // clos
            // 
            this.clos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.clos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(37, 538);
            this.clos.Name = "clos";
            this.clos.Size = new System.Drawing.Size(112, 35);
            this.clos.TabIndex = 47;
            this.clos.Text = "خــروج";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(438, 22);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(226, 43);
            this.title.TabIndex = 50;
            this.title.Text = "الفواتير المستحقة";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(119, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 13);
            this.label8.TabIndex = 126;
            this.label8.Text = "اجمالى القيمة";
            // 
            // i_tot
            // 
            this.i_tot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.i_tot.BackColor = System.Drawing.Color.White;
            this.i_tot.Location = new System.Drawing.Point(3, 3);
            this.i_tot.Name = "i_tot";
            this.i_tot.ReadOnly = true;
            this.i_tot.Size = new System.Drawing.Size(110, 20);
            this.i_tot.TabIndex = 125;
            this.i_tot.TabStop = false;
            this.i_tot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // totals_panel
            // 
            this.totals_panel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.totals_panel.BackColor = System.Drawing.Color.Transparent;
            this.totals_panel.Controls.Add(this.label8);
            this.totals_panel.Controls.Add(this.i_tot);
            this.totals_panel.Location = new System.Drawing.Point(553, 538);
            this.totals_panel.Name = "totals_panel";
            this.totals_panel.Size = new System.Drawing.Size(198, 33);
            this.totals_panel.TabIndex = 129;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(155, 538);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(112, 35);
            this.button1.TabIndex = 130;
            this.button1.Text = "تـقـريـر";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // custs_bills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1088, 589);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.totals_panel);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.Purchasing_Qs_GV);
            this.Controls.Add(this.clos);
            this.KeyPreview = true;
            this.Name = "custs_bills";
            this.Text = "الفواتير المستحقة";
            this.Load += new System.EventHandler(this.items_statics_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.items_statics_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.custs_bills_KeyDown);
            this.Resize += new System.EventHandler(this.items_statics_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).EndInit();
            this.totals_panel.ResumeLayout(false);
            this.totals_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.CheckBox inperoid;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.DateTimePicker end_date;
        private System.Windows.Forms.DataGridView Purchasing_Qs_GV;
        private System.Windows.Forms.Button clos;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.TextBox search_custs;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox custname;
        private System.Windows.Forms.CheckBox d_cust;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox i_tot;
        private System.Windows.Forms.Panel totals_panel;
        private System.Windows.Forms.DataGridViewTextBoxColumn custid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn suppname;
        private System.Windows.Forms.DataGridViewTextBoxColumn bill_cust;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn or;
        private System.Windows.Forms.DataGridViewTextBoxColumn tot;
        private System.Windows.Forms.DataGridViewTextBoxColumn p;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.DataGridViewButtonColumn show_bill;
        private System.Windows.Forms.DataGridViewButtonColumn show_d;
        private System.Windows.Forms.Button button1;
    }
}
