namespace Sales_Stocks
{
    partial class mndobin_moves
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mii = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.mndobID = new System.Windows.Forms.ComboBox();
            this.mndobName = new System.Windows.Forms.ComboBox();
            this.cust_grouping = new System.Windows.Forms.CheckBox();
            this.cust_groupid = new System.Windows.Forms.ComboBox();
            this.cust_group = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.d_cust = new System.Windows.Forms.CheckBox();
            this.search_custs = new System.Windows.Forms.TextBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.custname = new System.Windows.Forms.ComboBox();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.Purchasing_Qs_GV = new System.Windows.Forms.DataGridView();
            this.custid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backedsaled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backedpay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.added = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.show_dd = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clos = new System.Windows.Forms.Button();
            this.title = new System.Windows.Forms.Label();
            this.print_moves = new System.Windows.Forms.Button();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.label2);
            this.mii.Controls.Add(this.mndobID);
            this.mii.Controls.Add(this.mndobName);
            this.mii.Controls.Add(this.cust_grouping);
            this.mii.Controls.Add(this.cust_groupid);
            this.mii.Controls.Add(this.cust_group);
            this.mii.Controls.Add(this.label1);
            this.mii.Controls.Add(this.d_cust);
            this.mii.Controls.Add(this.search_custs);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.label11);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.custname);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Location = new System.Drawing.Point(190, 61);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(803, 61);
            this.mii.TabIndex = 49;
            this.mii.Paint += new System.Windows.Forms.PaintEventHandler(this.mii_Paint);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(705, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 143;
            this.label2.Text = "الـمــنــــــدوب";
            // 
            // mndobID
            // 
            this.mndobID.FormattingEnabled = true;
            this.mndobID.Location = new System.Drawing.Point(530, 6);
            this.mndobID.Name = "mndobID";
            this.mndobID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mndobID.Size = new System.Drawing.Size(10, 21);
            this.mndobID.TabIndex = 141;
            this.mndobID.Visible = false;
            this.mndobID.SelectedIndexChanged += new System.EventHandler(this.mndobID_SelectedIndexChanged);
            // 
            // mndobName
            // 
            this.mndobName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mndobName.FormattingEnabled = true;
            this.mndobName.Location = new System.Drawing.Point(518, 5);
            this.mndobName.Name = "mndobName";
            this.mndobName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mndobName.Size = new System.Drawing.Size(171, 21);
            this.mndobName.TabIndex = 142;
            this.mndobName.SelectedIndexChanged += new System.EventHandler(this.mndobName_SelectedIndexChanged);
            // 
            // cust_grouping
            // 
            this.cust_grouping.AutoSize = true;
            this.cust_grouping.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cust_grouping.Location = new System.Drawing.Point(690, 34);
            this.cust_grouping.Name = "cust_grouping";
            this.cust_grouping.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cust_grouping.Size = new System.Drawing.Size(104, 17);
            this.cust_grouping.TabIndex = 140;
            this.cust_grouping.Text = "مجموعة محددة";
            this.cust_grouping.UseVisualStyleBackColor = true;
            this.cust_grouping.CheckedChanged += new System.EventHandler(this.cust_grouping_CheckedChanged);
            // 
            // cust_groupid
            // 
            this.cust_groupid.FormattingEnabled = true;
            this.cust_groupid.Location = new System.Drawing.Point(530, 33);
            this.cust_groupid.Name = "cust_groupid";
            this.cust_groupid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cust_groupid.Size = new System.Drawing.Size(10, 21);
            this.cust_groupid.TabIndex = 138;
            this.cust_groupid.Visible = false;
            this.cust_groupid.SelectedIndexChanged += new System.EventHandler(this.cust_groupid_SelectedIndexChanged);
            // 
            // cust_group
            // 
            this.cust_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cust_group.FormattingEnabled = true;
            this.cust_group.Location = new System.Drawing.Point(518, 32);
            this.cust_group.Name = "cust_group";
            this.cust_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cust_group.Size = new System.Drawing.Size(171, 21);
            this.cust_group.TabIndex = 139;
            this.cust_group.SelectedIndexChanged += new System.EventHandler(this.cust_group_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(436, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 126;
            this.label1.Text = "فـى الـفـترة";
            // 
            // d_cust
            // 
            this.d_cust.AutoSize = true;
            this.d_cust.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.d_cust.Location = new System.Drawing.Point(459, 35);
            this.d_cust.Name = "d_cust";
            this.d_cust.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d_cust.Size = new System.Drawing.Size(53, 17);
            this.d_cust.TabIndex = 122;
            this.d_cust.Text = "عميل";
            this.d_cust.ThreeState = true;
            this.d_cust.UseVisualStyleBackColor = true;
            this.d_cust.CheckStateChanged += new System.EventHandler(this.d_cust_CheckedChanged_1);
            this.d_cust.CheckedChanged += new System.EventHandler(this.d_cust_CheckedChanged_1);
            // 
            // search_custs
            // 
            this.search_custs.ForeColor = System.Drawing.Color.Gray;
            this.search_custs.Location = new System.Drawing.Point(312, 31);
            this.search_custs.Name = "search_custs";
            this.search_custs.Size = new System.Drawing.Size(141, 20);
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
            this.showaccs.Location = new System.Drawing.Point(3, 2);
            this.showaccs.Name = "showaccs";
            this.showaccs.Size = new System.Drawing.Size(53, 25);
            this.showaccs.TabIndex = 121;
            this.showaccs.Text = "<<<";
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Click += new System.EventHandler(this.showaccs_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(215, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 124;
            this.label3.Text = "إلــى";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(261, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 101;
            this.label11.Text = "الـعـمـيل";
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(403, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 123;
            this.label4.Text = "مـــن";
            // 
            // custname
            // 
            this.custname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.custname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.custname.FormattingEnabled = true;
            this.custname.Location = new System.Drawing.Point(62, 30);
            this.custname.Name = "custname";
            this.custname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custname.Size = new System.Drawing.Size(196, 21);
            this.custname.TabIndex = 0;
            this.custname.SelectedIndexChanged += new System.EventHandler(this.custname_SelectedIndexChanged);
            // 
            // strt_date
            // 
            this.strt_date.Location = new System.Drawing.Point(250, 5);
            this.strt_date.Name = "strt_date";
            this.strt_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.strt_date.RightToLeftLayout = true;
            this.strt_date.Size = new System.Drawing.Size(150, 20);
            this.strt_date.TabIndex = 121;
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
            this.sales,
            this.paid,
            this.backedsaled,
            this.backedpay,
            this.subed,
            this.added,
            this.show_dd});
            this.Purchasing_Qs_GV.Location = new System.Drawing.Point(37, 128);
            this.Purchasing_Qs_GV.Name = "Purchasing_Qs_GV";
            this.Purchasing_Qs_GV.ReadOnly = true;
            this.Purchasing_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Purchasing_Qs_GV.RowHeadersWidth = 5;
            this.Purchasing_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Purchasing_Qs_GV.Size = new System.Drawing.Size(1163, 399);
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
            // sales
            // 
            this.sales.DataPropertyName = "sales";
            this.sales.HeaderText = "قيمة المبيعات";
            this.sales.Name = "sales";
            this.sales.ReadOnly = true;
            // 
            // paid
            // 
            this.paid.DataPropertyName = "paid";
            this.paid.HeaderText = "المدفوعات";
            this.paid.Name = "paid";
            this.paid.ReadOnly = true;
            // 
            // backedsaled
            // 
            this.backedsaled.DataPropertyName = "backedsales";
            this.backedsaled.HeaderText = "مرتجعات";
            this.backedsaled.Name = "backedsaled";
            this.backedsaled.ReadOnly = true;
            // 
            // backedpay
            // 
            this.backedpay.DataPropertyName = "backedpay";
            this.backedpay.HeaderText = "مدفوعات للعملاء";
            this.backedpay.Name = "backedpay";
            this.backedpay.ReadOnly = true;
            // 
            // subed
            // 
            this.subed.DataPropertyName = "subed";
            this.subed.HeaderText = "اشعارات خصم";
            this.subed.Name = "subed";
            this.subed.ReadOnly = true;
            // 
            // added
            // 
            this.added.DataPropertyName = "added";
            this.added.HeaderText = "اشعارات اضافة";
            this.added.Name = "added";
            this.added.ReadOnly = true;
            // 
            // show_dd
            // 
            this.show_dd.HeaderText = "";
            this.show_dd.Name = "show_dd";
            this.show_dd.ReadOnly = true;
            this.show_dd.Text = "عرض بيانات العميل";
            this.show_dd.UseColumnTextForButtonValue = true;
            this.show_dd.Width = 120;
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
            this.title.Location = new System.Drawing.Point(470, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(308, 43);
            this.title.TabIndex = 50;
            this.title.Text = "اجمالى عمليات المندوبين";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // print_moves
            // 
            this.print_moves.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.print_moves.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print_moves.Location = new System.Drawing.Point(174, 538);
            this.print_moves.Name = "print_moves";
            this.print_moves.Size = new System.Drawing.Size(112, 35);
            this.print_moves.TabIndex = 131;
            this.print_moves.Text = "تقرير";
            this.print_moves.UseVisualStyleBackColor = true;
            this.print_moves.Click += new System.EventHandler(this.print_moves_Click);
            // 
            // mndobin_moves
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1241, 589);
            this.Controls.Add(this.print_moves);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.Purchasing_Qs_GV);
            this.Controls.Add(this.clos);
            this.KeyPreview = true;
            this.Name = "mndobin_moves";
            this.Text = "اجمالى عمليات المندوبين";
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

        #endregion

        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.DataGridView Purchasing_Qs_GV;
        private System.Windows.Forms.Button clos;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.TextBox search_custs;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox custname;
        private System.Windows.Forms.CheckBox d_cust;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker end_date;
        private System.Windows.Forms.DateTimePicker strt_date;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button print_moves;
        private System.Windows.Forms.CheckBox cust_grouping;
        private System.Windows.Forms.ComboBox cust_groupid;
        private System.Windows.Forms.ComboBox cust_group;
        private System.Windows.Forms.DataGridViewTextBoxColumn custid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn suppname;
        private System.Windows.Forms.DataGridViewTextBoxColumn sales;
        private System.Windows.Forms.DataGridViewTextBoxColumn paid;
        private System.Windows.Forms.DataGridViewTextBoxColumn backedsaled;
        private System.Windows.Forms.DataGridViewTextBoxColumn backedpay;
        private System.Windows.Forms.DataGridViewTextBoxColumn subed;
        private System.Windows.Forms.DataGridViewTextBoxColumn added;
        private System.Windows.Forms.DataGridViewButtonColumn show_dd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox mndobID;
        private System.Windows.Forms.ComboBox mndobName;
    }
}
