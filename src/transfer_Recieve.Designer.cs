namespace Sales_Stocks
{
    partial class transfer_Recieve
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
            this.procs_GV = new System.Windows.Forms.DataGridView();
            this.processno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outstock_label = new System.Windows.Forms.Label();
            this.outstock = new System.Windows.Forms.TextBox();
            this.instock_label = new System.Windows.Forms.Label();
            this.instock = new System.Windows.Forms.ComboBox();
            this.instockid = new System.Windows.Forms.ComboBox();
            this.items_GV = new System.Windows.Forms.DataGridView();
            this.itemname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recieve_btn = new System.Windows.Forms.Button();
            this.clos = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.procs_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).BeginInit();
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
            this.title.Text = "استلام تحويلات المخازن";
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
            this.procs_GV.Location = new System.Drawing.Point(700, 60);
            this.procs_GV.Name = "procs_GV";
            this.procs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.procs_GV.Size = new System.Drawing.Size(280, 535);
            this.procs_GV.TabIndex = 1;
            this.procs_GV.SelectionChanged += new System.EventHandler(this.procs_GV_SelectionChanged);
            // 
            // processno_col
            // 
            this.processno_col.DataPropertyName = "processno";
            this.processno_col.HeaderText = "رقم التحويل";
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
            // outstock_label
            // 
            this.outstock_label.AutoSize = true;
            this.outstock_label.BackColor = System.Drawing.Color.Transparent;
            this.outstock_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.outstock_label.Location = new System.Drawing.Point(600, 62);
            this.outstock_label.Name = "outstock_label";
            this.outstock_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.outstock_label.TabIndex = 2;
            this.outstock_label.Text = "من مخزن";
            // 
            // outstock
            // 
            this.outstock.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.outstock.ReadOnly = true;
            this.outstock.BackColor = System.Drawing.Color.White;
            this.outstock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.outstock.Location = new System.Drawing.Point(380, 60);
            this.outstock.Name = "outstock";
            this.outstock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.outstock.Size = new System.Drawing.Size(210, 21);
            this.outstock.TabIndex = 3;
            // 
            // instock_label
            // 
            this.instock_label.AutoSize = true;
            this.instock_label.BackColor = System.Drawing.Color.Transparent;
            this.instock_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.instock_label.Location = new System.Drawing.Point(300, 62);
            this.instock_label.Name = "instock_label";
            this.instock_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.instock_label.TabIndex = 4;
            this.instock_label.Text = "الى مخزن";
            // 
            // instock
            // 
            this.instock.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.instock.FormattingEnabled = true;
            this.instock.Location = new System.Drawing.Point(80, 60);
            this.instock.Name = "instock";
            this.instock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.instock.Size = new System.Drawing.Size(210, 21);
            this.instock.TabIndex = 5;
            this.instock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // instockid
            // 
            this.instockid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.instockid.FormattingEnabled = true;
            this.instockid.Location = new System.Drawing.Point(60, 60);
            this.instockid.Name = "instockid";
            this.instockid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.instockid.Size = new System.Drawing.Size(10, 21);
            this.instockid.TabIndex = 6;
            this.instockid.Visible = false;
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
            this.q_col,
            this.price_col,
            this.expiredate_col});
            this.items_GV.Location = new System.Drawing.Point(20, 95);
            this.items_GV.Name = "items_GV";
            this.items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.items_GV.Size = new System.Drawing.Size(670, 500);
            this.items_GV.TabIndex = 7;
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
            // recieve_btn
            // 
            this.recieve_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.recieve_btn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.recieve_btn.UseVisualStyleBackColor = true;
            this.recieve_btn.Location = new System.Drawing.Point(140, 610);
            this.recieve_btn.Name = "recieve_btn";
            this.recieve_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.recieve_btn.Size = new System.Drawing.Size(130, 30);
            this.recieve_btn.TabIndex = 8;
            this.recieve_btn.Text = "استـلام";
            this.recieve_btn.Click += new System.EventHandler(this.recieve_btn_Click);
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
            this.clos.TabIndex = 9;
            this.clos.Text = "خـروج";
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // transfer_Recieve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.title);
            this.Controls.Add(this.procs_GV);
            this.Controls.Add(this.outstock_label);
            this.Controls.Add(this.outstock);
            this.Controls.Add(this.instock_label);
            this.Controls.Add(this.instock);
            this.Controls.Add(this.instockid);
            this.Controls.Add(this.items_GV);
            this.Controls.Add(this.recieve_btn);
            this.Controls.Add(this.clos);
            this.Name = "transfer_Recieve";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "استلام تحويلات المخازن";
            this.Load += new System.EventHandler(this.transfer_Recieve_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.transfer_Recieve_Paint);
            this.Resize += new System.EventHandler(this.transfer_Recieve_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.procs_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.DataGridView procs_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn processno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn edate_col;
        private System.Windows.Forms.Label outstock_label;
        private System.Windows.Forms.TextBox outstock;
        private System.Windows.Forms.Label instock_label;
        private System.Windows.Forms.ComboBox instock;
        private System.Windows.Forms.ComboBox instockid;
        private System.Windows.Forms.DataGridView items_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn q_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.Button recieve_btn;
        private System.Windows.Forms.Button clos;
    }
}
