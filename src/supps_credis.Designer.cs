namespace Sales_Stocks
{
    partial class supps_credis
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
            this.mii = new System.Windows.Forms.Panel();
            this.d_supp = new System.Windows.Forms.CheckBox();
            this.supp_id = new System.Windows.Forms.ComboBox();
            this.search_custs = new System.Windows.Forms.TextBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.supp_name = new System.Windows.Forms.ComboBox();
            this.Purchasing_Qs_GV = new System.Windows.Forms.DataGridView();
            this.custid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.show_dd = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clos = new System.Windows.Forms.Button();
            this.title = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.i_tot = new System.Windows.Forms.TextBox();
            this.totals_panel = new System.Windows.Forms.Panel();
            this.print_credits = new System.Windows.Forms.Button();
            this.debitSupps = new System.Windows.Forms.RadioButton();
            this.creditSupps = new System.Windows.Forms.RadioButton();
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
            this.mii.Controls.Add(this.d_supp);
            this.mii.Controls.Add(this.supp_id);
            this.mii.Controls.Add(this.search_custs);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label11);
            this.mii.Controls.Add(this.supp_name);
            this.mii.Location = new System.Drawing.Point(274, 68);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(539, 31);
            this.mii.TabIndex = 49;
            // 
            // d_supp
            // 
            this.d_supp.AutoSize = true;
            this.d_supp.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.d_supp.Location = new System.Drawing.Point(477, 6);
            this.d_supp.Name = "d_supp";
            this.d_supp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d_supp.Size = new System.Drawing.Size(50, 17);
            this.d_supp.TabIndex = 122;
            this.d_supp.Text = "مورد";
            this.d_supp.UseVisualStyleBackColor = true;
            this.d_supp.CheckedChanged += new System.EventHandler(this.d_cust_CheckedChanged_1);
            this.d_supp.CheckStateChanged += new System.EventHandler(this.d_cust_CheckedChanged);
            // 
            // supp_id
            // 
            this.supp_id.FormattingEnabled = true;
            this.supp_id.Location = new System.Drawing.Point(61, 3);
            this.supp_id.Name = "supp_id";
            this.supp_id.Size = new System.Drawing.Size(10, 21);
            this.supp_id.TabIndex = 100;
            this.supp_id.Visible = false;
            this.supp_id.SelectedIndexChanged += new System.EventHandler(this.custid_SelectedIndexChanged);
            // 
            // search_custs
            // 
            this.search_custs.ForeColor = System.Drawing.Color.Gray;
            this.search_custs.Location = new System.Drawing.Point(309, 5);
            this.search_custs.Name = "search_custs";
            this.search_custs.Size = new System.Drawing.Size(162, 20);
            this.search_custs.TabIndex = 99;
            this.search_custs.Text = "ابحث فى الموردين من هنا";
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
            this.label11.Location = new System.Drawing.Point(258, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 101;
            this.label11.Text = "المورد";
            // 
            // supp_name
            // 
            this.supp_name.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.supp_name.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.supp_name.FormattingEnabled = true;
            this.supp_name.Location = new System.Drawing.Point(59, 4);
            this.supp_name.Name = "supp_name";
            this.supp_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.supp_name.Size = new System.Drawing.Size(196, 21);
            this.supp_name.TabIndex = 0;
            this.supp_name.SelectedIndexChanged += new System.EventHandler(this.custname_SelectedIndexChanged);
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
            this.stock_col,
            this.show_dd});
            this.Purchasing_Qs_GV.Location = new System.Drawing.Point(37, 105);
            this.Purchasing_Qs_GV.Name = "Purchasing_Qs_GV";
            this.Purchasing_Qs_GV.ReadOnly = true;
            this.Purchasing_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Purchasing_Qs_GV.RowHeadersWidth = 5;
            this.Purchasing_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Purchasing_Qs_GV.Size = new System.Drawing.Size(1010, 422);
            this.Purchasing_Qs_GV.TabIndex = 48;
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
            this.suppname.Width = 250;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "tot";
            this.stock_col.HeaderText = "القيمة";
            this.stock_col.MinimumWidth = 80;
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            // 
            // show_dd
            // 
            this.show_dd.HeaderText = "";
            this.show_dd.Name = "show_dd";
            this.show_dd.ReadOnly = true;
            this.show_dd.Text = "عرض بيانات المورد";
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
            this.title.Location = new System.Drawing.Point(417, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(277, 43);
            this.title.TabIndex = 50;
            this.title.Text = "مـسـتحقات الـمــوردين";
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
            // print_credits
            // 
            this.print_credits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.print_credits.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print_credits.Location = new System.Drawing.Point(175, 538);
            this.print_credits.Name = "print_credits";
            this.print_credits.Size = new System.Drawing.Size(112, 35);
            this.print_credits.TabIndex = 131;
            this.print_credits.Text = "طباعة";
            this.print_credits.UseVisualStyleBackColor = true;
            this.print_credits.Click += new System.EventHandler(this.print_credits_Click);
            // 
            // debitSupps
            // 
            this.debitSupps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.debitSupps.AutoSize = true;
            this.debitSupps.BackColor = System.Drawing.Color.Transparent;
            this.debitSupps.Location = new System.Drawing.Point(927, 71);
            this.debitSupps.Name = "debitSupps";
            this.debitSupps.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.debitSupps.Size = new System.Drawing.Size(130, 17);
            this.debitSupps.TabIndex = 134;
            this.debitSupps.Text = "موردين عليهم مديونيات";
            this.debitSupps.UseVisualStyleBackColor = false;
            // 
            // creditSupps
            // 
            this.creditSupps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.creditSupps.AutoSize = true;
            this.creditSupps.BackColor = System.Drawing.Color.Transparent;
            this.creditSupps.Checked = true;
            this.creditSupps.Location = new System.Drawing.Point(931, 52);
            this.creditSupps.Name = "creditSupps";
            this.creditSupps.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.creditSupps.Size = new System.Drawing.Size(126, 17);
            this.creditSupps.TabIndex = 133;
            this.creditSupps.TabStop = true;
            this.creditSupps.Text = "موردين لهم مستحقات";
            this.creditSupps.UseVisualStyleBackColor = false;
            // 
            // supps_credis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1088, 589);
            this.Controls.Add(this.debitSupps);
            this.Controls.Add(this.creditSupps);
            this.Controls.Add(this.print_credits);
            this.Controls.Add(this.totals_panel);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.Purchasing_Qs_GV);
            this.Controls.Add(this.clos);
            this.KeyPreview = true;
            this.Name = "supps_credis";
            this.Text = "مستحقات الموردين";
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
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.DataGridView Purchasing_Qs_GV;
        private System.Windows.Forms.Button clos;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.ComboBox supp_id;
        private System.Windows.Forms.TextBox search_custs;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox supp_name;
        private System.Windows.Forms.CheckBox d_supp;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox i_tot;
        private System.Windows.Forms.Panel totals_panel;
        private System.Windows.Forms.DataGridViewTextBoxColumn custid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn suppname;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_col;
        private System.Windows.Forms.DataGridViewButtonColumn show_dd;
        private System.Windows.Forms.Button print_credits;
        private System.Windows.Forms.RadioButton debitSupps;
        private System.Windows.Forms.RadioButton creditSupps;
    }
}
