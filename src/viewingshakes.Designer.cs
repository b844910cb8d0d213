namespace Sales_Stocks
{
    partial class viewingshakes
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
            this.label1 = new System.Windows.Forms.Label();
            this.shiftno = new System.Windows.Forms.TextBox();
            this.showshift = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.orderno = new System.Windows.Forms.TextBox();
            this.search = new System.Windows.Forms.Button();
            this.reprint = new System.Windows.Forms.Button();
            this.edit = new System.Windows.Forms.Button();
            this.clos = new System.Windows.Forms.Button();
            this.orders_GV = new System.Windows.Forms.DataGridView();
            this.order_info = new System.Windows.Forms.Label();
            this.items_GV = new System.Windows.Forms.DataGridView();
            this.log_GV = new System.Windows.Forms.DataGridView();
            this.orderid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordertype_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orders_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // mii
            // 
            this.mii.Controls.Add(this.label1);
            this.mii.Controls.Add(this.shiftno);
            this.mii.Controls.Add(this.showshift);
            this.mii.Controls.Add(this.label2);
            this.mii.Controls.Add(this.orderno);
            this.mii.Controls.Add(this.search);
            this.mii.Controls.Add(this.reprint);
            this.mii.Controls.Add(this.edit);
            this.mii.Controls.Add(this.clos);
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.Location = new System.Drawing.Point(10, 8);
            this.mii.Size = new System.Drawing.Size(980, 44);
            this.mii.Name = "mii";
            // 
            // label1
            // 
            this.label1.AutoSize = false;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(880, 12);
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "رقم الشفت";
            this.label1.Name = "label1";
            // 
            // shiftno
            // 
            this.shiftno.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.shiftno.Location = new System.Drawing.Point(780, 9);
            this.shiftno.Size = new System.Drawing.Size(90, 24);
            this.shiftno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.shiftno.Name = "shiftno";
            // 
            // showshift
            // 
            this.showshift.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.showshift.Location = new System.Drawing.Point(630, 5);
            this.showshift.Size = new System.Drawing.Size(140, 32);
            this.showshift.Text = "اوردرات الشفت";
            this.showshift.UseVisualStyleBackColor = true;
            this.showshift.Name = "showshift";
            this.showshift.Click += new System.EventHandler(this.showshift_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = false;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(520, 12);
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "رقم الاوردر";
            this.label2.Name = "label2";
            // 
            // orderno
            // 
            this.orderno.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.orderno.Location = new System.Drawing.Point(420, 9);
            this.orderno.Size = new System.Drawing.Size(90, 24);
            this.orderno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.orderno.Name = "orderno";
            // 
            // search
            // 
            this.search.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.search.Location = new System.Drawing.Point(310, 5);
            this.search.Size = new System.Drawing.Size(100, 32);
            this.search.Text = "بحث";
            this.search.UseVisualStyleBackColor = true;
            this.search.Name = "search";
            this.search.Click += new System.EventHandler(this.search_Click);
            // 
            // reprint
            // 
            this.reprint.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.reprint.Location = new System.Drawing.Point(200, 5);
            this.reprint.Size = new System.Drawing.Size(100, 32);
            this.reprint.Text = "اعادة طباعة";
            this.reprint.UseVisualStyleBackColor = true;
            this.reprint.Name = "reprint";
            this.reprint.Click += new System.EventHandler(this.reprint_Click);
            // 
            // edit
            // 
            this.edit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.edit.Location = new System.Drawing.Point(100, 5);
            this.edit.Size = new System.Drawing.Size(90, 32);
            this.edit.Text = "تعديل";
            this.edit.UseVisualStyleBackColor = true;
            this.edit.Name = "edit";
            this.edit.Click += new System.EventHandler(this.edit_Click);
            // 
            // clos
            // 
            this.clos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(5, 5);
            this.clos.Size = new System.Drawing.Size(90, 32);
            this.clos.Text = "اغلاق";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Name = "clos";
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // orders_GV
            // 
            this.orders_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderid_col,
            this.billno_col,
            this.ordertype_col,
            this.debit_col,
            this.paid_col});
            this.orders_GV.AllowUserToAddRows = false;
            this.orders_GV.AllowUserToDeleteRows = false;
            this.orders_GV.AutoGenerateColumns = false;
            this.orders_GV.BackgroundColor = System.Drawing.Color.White;
            this.orders_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.orders_GV.Location = new System.Drawing.Point(560, 60);
            this.orders_GV.ReadOnly = true;
            this.orders_GV.RowHeadersVisible = false;
            this.orders_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.orders_GV.Size = new System.Drawing.Size(430, 530);
            this.orders_GV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.orders_GV.Name = "orders_GV";
            this.orders_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.orders_GV_CellClick);
            // 
            // order_info
            // 
            this.order_info.BackColor = System.Drawing.Color.Transparent;
            this.order_info.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.order_info.Location = new System.Drawing.Point(10, 60);
            this.order_info.Size = new System.Drawing.Size(540, 24);
            this.order_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.order_info.Name = "order_info";
            // 
            // items_GV
            // 
            this.items_GV.AllowUserToAddRows = false;
            this.items_GV.AllowUserToDeleteRows = false;
            this.items_GV.AutoGenerateColumns = true;
            this.items_GV.BackgroundColor = System.Drawing.Color.White;
            this.items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.items_GV.Location = new System.Drawing.Point(10, 90);
            this.items_GV.ReadOnly = true;
            this.items_GV.RowHeadersVisible = false;
            this.items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.items_GV.Size = new System.Drawing.Size(540, 300);
            this.items_GV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.items_GV.Name = "items_GV";
            // 
            // log_GV
            // 
            this.log_GV.AllowUserToAddRows = false;
            this.log_GV.AllowUserToDeleteRows = false;
            this.log_GV.AutoGenerateColumns = true;
            this.log_GV.BackgroundColor = System.Drawing.Color.White;
            this.log_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.log_GV.Location = new System.Drawing.Point(10, 400);
            this.log_GV.ReadOnly = true;
            this.log_GV.RowHeadersVisible = false;
            this.log_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.log_GV.Size = new System.Drawing.Size(540, 190);
            this.log_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.log_GV.Name = "log_GV";
            // 
            // orderid_col
            // 
            this.orderid_col.HeaderText = "رقم الاوردر";
            this.orderid_col.Width = 80;
            this.orderid_col.DataPropertyName = "OrderID";
            this.orderid_col.Name = "orderid_col";
            // 
            // billno_col
            // 
            this.billno_col.HeaderText = "رقم الفاتورة";
            this.billno_col.Width = 80;
            this.billno_col.DataPropertyName = "billno";
            this.billno_col.Name = "billno_col";
            // 
            // ordertype_col
            // 
            this.ordertype_col.HeaderText = "النوع";
            this.ordertype_col.Width = 90;
            this.ordertype_col.DataPropertyName = "ordertype";
            this.ordertype_col.Name = "ordertype_col";
            // 
            // debit_col
            // 
            this.debit_col.HeaderText = "الاجمالى";
            this.debit_col.Width = 80;
            this.debit_col.DataPropertyName = "debit";
            this.debit_col.Name = "debit_col";
            // 
            // paid_col
            // 
            this.paid_col.HeaderText = "مدفوع";
            this.paid_col.Width = 60;
            this.paid_col.DataPropertyName = "paid";
            this.paid_col.Name = "paid_col";
            // 
            // viewingshakes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "viewingshakes";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "عرض الشيكات";
            this.Load += new System.EventHandler(this.viewingshakes_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.viewingshakes_Paint);
            this.Resize += new System.EventHandler(this.viewingshakes_Resize);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.orders_GV);
            this.Controls.Add(this.order_info);
            this.Controls.Add(this.items_GV);
            this.Controls.Add(this.log_GV);
            ((System.ComponentModel.ISupportInitialize)(this.orders_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_GV)).EndInit();
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox shiftno;
        private System.Windows.Forms.Button showshift;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox orderno;
        private System.Windows.Forms.Button search;
        private System.Windows.Forms.Button reprint;
        private System.Windows.Forms.Button edit;
        private System.Windows.Forms.Button clos;
        private System.Windows.Forms.DataGridView orders_GV;
        private System.Windows.Forms.Label order_info;
        private System.Windows.Forms.DataGridView items_GV;
        private System.Windows.Forms.DataGridView log_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn billno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn ordertype_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn debit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn paid_col;
    }
}
