namespace Sales_Stocks
{
    partial class Expiredate_Select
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.title = new System.Windows.Forms.Label();
            this.itemname = new System.Windows.Forms.Label();
            this.expiresGV = new System.Windows.Forms.DataGridView();
            this.expirecode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nobatch = new System.Windows.Forms.Label();
            this.select = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.expiresGV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.title.Location = new System.Drawing.Point(12, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(420, 25);
            this.title.Text = "اختيار تاريخ الصلاحية";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // itemname
            // 
            this.itemname.Location = new System.Drawing.Point(12, 38);
            this.itemname.Name = "itemname";
            this.itemname.Size = new System.Drawing.Size(420, 20);
            this.itemname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // expiresGV
            // 
            this.expiresGV.AllowUserToAddRows = false;
            this.expiresGV.AllowUserToDeleteRows = false;
            this.expiresGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.expiresGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.expirecode_col,
            this.expiredate_col,
            this.quantity_col,
            this.unit_col});
            this.expiresGV.Location = new System.Drawing.Point(12, 62);
            this.expiresGV.MultiSelect = false;
            this.expiresGV.Name = "expiresGV";
            this.expiresGV.ReadOnly = true;
            this.expiresGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expiresGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.expiresGV.Size = new System.Drawing.Size(420, 220);
            this.expiresGV.TabIndex = 0;
            this.expiresGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.expiresGV_CellDoubleClick);
            // 
            // expirecode_col
            // 
            this.expirecode_col.HeaderText = "كود";
            this.expirecode_col.Name = "expirecode_col";
            this.expirecode_col.Visible = false;
            // 
            // expiredate_col
            // 
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.Width = 150;
            // 
            // quantity_col
            // 
            this.quantity_col.HeaderText = "الرصيد";
            this.quantity_col.Name = "quantity_col";
            // 
            // unit_col
            // 
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            // 
            // nobatch
            // 
            this.nobatch.ForeColor = System.Drawing.Color.Red;
            this.nobatch.Location = new System.Drawing.Point(12, 288);
            this.nobatch.Name = "nobatch";
            this.nobatch.Size = new System.Drawing.Size(420, 20);
            this.nobatch.Text = "لا يوجد رصيد لهذا الصنف فى المخزن";
            this.nobatch.Visible = false;
            // 
            // select
            // 
            this.select.Location = new System.Drawing.Point(232, 312);
            this.select.Name = "select";
            this.select.Size = new System.Drawing.Size(90, 32);
            this.select.TabIndex = 1;
            this.select.Text = "اختيار";
            this.select.Click += new System.EventHandler(this.select_Click);
            // 
            // cancel
            // 
            this.cancel.Location = new System.Drawing.Point(122, 312);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(90, 32);
            this.cancel.TabIndex = 2;
            this.cancel.Text = "الغاء";
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // Expiredate_Select
            // 
            this.ClientSize = new System.Drawing.Size(444, 356);
            this.Controls.Add(this.title);
            this.Controls.Add(this.itemname);
            this.Controls.Add(this.expiresGV);
            this.Controls.Add(this.nobatch);
            this.Controls.Add(this.select);
            this.Controls.Add(this.cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Expiredate_Select";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تاريخ الصلاحية";
            this.Load += new System.EventHandler(this.Expiredate_Select_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Expiredate_Select_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.expiresGV)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label itemname;
        private System.Windows.Forms.DataGridView expiresGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn expirecode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.Label nobatch;
        private System.Windows.Forms.Button select;
        private System.Windows.Forms.Button cancel;
    }
}
