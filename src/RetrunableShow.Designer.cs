namespace Sales_Stocks
{
    partial class RetrunableShow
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
            this.bill_info = new System.Windows.Forms.Label();
            this.items_GV = new System.Windows.Forms.DataGridView();
            this.itemcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compoundid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expire_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.select_btn = new System.Windows.Forms.Button();
            this.clos = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.title.Location = new System.Drawing.Point(10, 8);
            this.title.Size = new System.Drawing.Size(680, 28);
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.title.Name = "title";
            // 
            // bill_info
            // 
            this.bill_info.AutoSize = false;
            this.bill_info.BackColor = System.Drawing.Color.Transparent;
            this.bill_info.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bill_info.Location = new System.Drawing.Point(10, 38);
            this.bill_info.Size = new System.Drawing.Size(680, 20);
            this.bill_info.Text = "";
            this.bill_info.Name = "bill_info";
            // 
            // items_GV
            // 
            this.items_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemcode_col,
            this.compoundid_col,
            this.itemname_col,
            this.unitid_col,
            this.unit_col,
            this.q_col,
            this.price_col,
            this.expire_col});
            this.items_GV.AllowUserToAddRows = false;
            this.items_GV.AllowUserToDeleteRows = false;
            this.items_GV.AutoGenerateColumns = false;
            this.items_GV.BackgroundColor = System.Drawing.Color.White;
            this.items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.items_GV.Location = new System.Drawing.Point(10, 62);
            this.items_GV.ReadOnly = true;
            this.items_GV.RowHeadersVisible = false;
            this.items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.items_GV.Size = new System.Drawing.Size(680, 330);
            this.items_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.items_GV.MultiSelect = false;
            this.items_GV.Name = "items_GV";
            this.items_GV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.items_GV_CellDoubleClick);
            this.items_GV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.items_GV_KeyDown);
            // 
            // itemcode_col
            // 
            this.itemcode_col.HeaderText = "كود";
            this.itemcode_col.Width = 70;
            this.itemcode_col.Name = "itemcode_col";
            // 
            // compoundid_col
            // 
            this.compoundid_col.HeaderText = "compound";
            this.compoundid_col.Width = 60;
            this.compoundid_col.Visible = false;
            this.compoundid_col.Name = "compoundid_col";
            // 
            // itemname_col
            // 
            this.itemname_col.HeaderText = "الصنف";
            this.itemname_col.Width = 220;
            this.itemname_col.Name = "itemname_col";
            // 
            // unitid_col
            // 
            this.unitid_col.HeaderText = "unitid";
            this.unitid_col.Width = 50;
            this.unitid_col.Visible = false;
            this.unitid_col.Name = "unitid_col";
            // 
            // unit_col
            // 
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Width = 90;
            this.unit_col.Name = "unit_col";
            // 
            // q_col
            // 
            this.q_col.HeaderText = "الكمية";
            this.q_col.Width = 80;
            this.q_col.Name = "q_col";
            // 
            // price_col
            // 
            this.price_col.HeaderText = "السعر";
            this.price_col.Width = 90;
            this.price_col.Name = "price_col";
            // 
            // expire_col
            // 
            this.expire_col.HeaderText = "الصلاحية";
            this.expire_col.Width = 90;
            this.expire_col.Name = "expire_col";
            // 
            // select_btn
            // 
            this.select_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.select_btn.Location = new System.Drawing.Point(360, 400);
            this.select_btn.Size = new System.Drawing.Size(160, 36);
            this.select_btn.Text = "اختيار";
            this.select_btn.UseVisualStyleBackColor = true;
            this.select_btn.Name = "select_btn";
            this.select_btn.Click += new System.EventHandler(this.select_btn_Click);
            // 
            // clos
            // 
            this.clos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(180, 400);
            this.clos.Size = new System.Drawing.Size(160, 36);
            this.clos.Text = "اغلاق";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Name = "clos";
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // RetrunableShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 448);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "RetrunableShow";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "الاصناف";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Controls.Add(this.title);
            this.Controls.Add(this.bill_info);
            this.Controls.Add(this.items_GV);
            this.Controls.Add(this.select_btn);
            this.Controls.Add(this.clos);
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label bill_info;
        private System.Windows.Forms.DataGridView items_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemcode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn compoundid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn q_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expire_col;
        private System.Windows.Forms.Button select_btn;
        private System.Windows.Forms.Button clos;
    }
}
