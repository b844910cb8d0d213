namespace Sales_Stocks
{
    partial class PriceOffersFrm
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
            this.custname = new System.Windows.Forms.ComboBox();
            this.peroid = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.show = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.print_mode = new System.Windows.Forms.ComboBox();
            this.print_btn = new System.Windows.Forms.Button();
            this.edit_btn = new System.Windows.Forms.Button();
            this.delete_btn = new System.Windows.Forms.Button();
            this.clos = new System.Windows.Forms.Button();
            this.offers_GV = new System.Windows.Forms.DataGridView();
            this.offer_info = new System.Windows.Forms.Label();
            this.items_GV = new System.Windows.Forms.DataGridView();
            this.log_GV = new System.Windows.Forms.DataGridView();
            this.orderid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netprice_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumi_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offers_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // mii
            // 
            this.mii.Controls.Add(this.label1);
            this.mii.Controls.Add(this.custname);
            this.mii.Controls.Add(this.peroid);
            this.mii.Controls.Add(this.label2);
            this.mii.Controls.Add(this.d1);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.d2);
            this.mii.Controls.Add(this.show);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.print_mode);
            this.mii.Controls.Add(this.print_btn);
            this.mii.Controls.Add(this.edit_btn);
            this.mii.Controls.Add(this.delete_btn);
            this.mii.Controls.Add(this.clos);
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.Location = new System.Drawing.Point(10, 8);
            this.mii.Size = new System.Drawing.Size(980, 80);
            this.mii.Name = "mii";
            // 
            // label1
            // 
            this.label1.AutoSize = false;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(900, 10);
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "العميل";
            this.label1.Name = "label1";
            // 
            // custname
            // 
            this.custname.Font = new System.Drawing.Font("Tahoma", 10F);
            this.custname.FormattingEnabled = true;
            this.custname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.custname.Location = new System.Drawing.Point(680, 7);
            this.custname.Size = new System.Drawing.Size(210, 24);
            this.custname.Name = "custname";
            // 
            // peroid
            // 
            this.peroid.BackColor = System.Drawing.Color.Transparent;
            this.peroid.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.peroid.Location = new System.Drawing.Point(560, 7);
            this.peroid.Size = new System.Drawing.Size(110, 24);
            this.peroid.Text = "فى الفترة";
            this.peroid.UseVisualStyleBackColor = false;
            this.peroid.Name = "peroid";
            this.peroid.CheckedChanged += new System.EventHandler(this.peroid_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = false;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(520, 10);
            this.label2.Size = new System.Drawing.Size(30, 20);
            this.label2.Text = "من";
            this.label2.Name = "label2";
            // 
            // d1
            // 
            this.d1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.d1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d1.Location = new System.Drawing.Point(380, 7);
            this.d1.Size = new System.Drawing.Size(140, 24);
            this.d1.RightToLeftLayout = true;
            this.d1.Name = "d1";
            // 
            // label3
            // 
            this.label3.AutoSize = false;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(340, 10);
            this.label3.Size = new System.Drawing.Size(30, 20);
            this.label3.Text = "إلى";
            this.label3.Name = "label3";
            // 
            // d2
            // 
            this.d2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.d2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d2.Location = new System.Drawing.Point(200, 7);
            this.d2.Size = new System.Drawing.Size(140, 24);
            this.d2.RightToLeftLayout = true;
            this.d2.Name = "d2";
            // 
            // show
            // 
            this.show.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.show.Location = new System.Drawing.Point(60, 5);
            this.show.Size = new System.Drawing.Size(130, 30);
            this.show.Text = "عرض";
            this.show.UseVisualStyleBackColor = true;
            this.show.Name = "show";
            this.show.Click += new System.EventHandler(this.show_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = false;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(900, 47);
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.Text = "الطباعة";
            this.label4.Name = "label4";
            // 
            // print_mode
            // 
            this.print_mode.Font = new System.Drawing.Font("Tahoma", 10F);
            this.print_mode.FormattingEnabled = true;
            this.print_mode.Location = new System.Drawing.Point(780, 44);
            this.print_mode.Size = new System.Drawing.Size(110, 24);
            this.print_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.print_mode.Name = "print_mode";
            // 
            // print_btn
            // 
            this.print_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print_btn.Location = new System.Drawing.Point(640, 42);
            this.print_btn.Size = new System.Drawing.Size(130, 32);
            this.print_btn.Text = "طباعة";
            this.print_btn.UseVisualStyleBackColor = true;
            this.print_btn.Name = "print_btn";
            this.print_btn.Click += new System.EventHandler(this.print_btn_Click);
            // 
            // edit_btn
            // 
            this.edit_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.edit_btn.Location = new System.Drawing.Point(500, 42);
            this.edit_btn.Size = new System.Drawing.Size(130, 32);
            this.edit_btn.Text = "تعديل";
            this.edit_btn.UseVisualStyleBackColor = true;
            this.edit_btn.Name = "edit_btn";
            this.edit_btn.Click += new System.EventHandler(this.edit_btn_Click);
            // 
            // delete_btn
            // 
            this.delete_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.delete_btn.Location = new System.Drawing.Point(360, 42);
            this.delete_btn.Size = new System.Drawing.Size(130, 32);
            this.delete_btn.Text = "حذف";
            this.delete_btn.UseVisualStyleBackColor = true;
            this.delete_btn.Name = "delete_btn";
            this.delete_btn.Click += new System.EventHandler(this.delete_btn_Click);
            // 
            // clos
            // 
            this.clos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(220, 42);
            this.clos.Size = new System.Drawing.Size(130, 32);
            this.clos.Text = "اغلاق";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Name = "clos";
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // offers_GV
            // 
            this.offers_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderid_col,
            this.edate_col});
            this.offers_GV.AllowUserToAddRows = false;
            this.offers_GV.AllowUserToDeleteRows = false;
            this.offers_GV.AutoGenerateColumns = false;
            this.offers_GV.BackgroundColor = System.Drawing.Color.White;
            this.offers_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.offers_GV.Location = new System.Drawing.Point(790, 95);
            this.offers_GV.ReadOnly = true;
            this.offers_GV.RowHeadersVisible = false;
            this.offers_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.offers_GV.Size = new System.Drawing.Size(200, 495);
            this.offers_GV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.offers_GV.Name = "offers_GV";
            this.offers_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.offers_GV_CellClick);
            // 
            // offer_info
            // 
            this.offer_info.BackColor = System.Drawing.Color.Transparent;
            this.offer_info.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.offer_info.Location = new System.Drawing.Point(10, 95);
            this.offer_info.Size = new System.Drawing.Size(770, 24);
            this.offer_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.offer_info.Name = "offer_info";
            // 
            // items_GV
            // 
            this.items_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemname_col,
            this.quantity_col,
            this.unitname_col,
            this.price_col,
            this.discount_col,
            this.netprice_col,
            this.sumi_col});
            this.items_GV.AllowUserToAddRows = false;
            this.items_GV.AllowUserToDeleteRows = false;
            this.items_GV.AutoGenerateColumns = false;
            this.items_GV.BackgroundColor = System.Drawing.Color.White;
            this.items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.items_GV.Location = new System.Drawing.Point(10, 125);
            this.items_GV.ReadOnly = true;
            this.items_GV.RowHeadersVisible = false;
            this.items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.items_GV.Size = new System.Drawing.Size(770, 300);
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
            this.log_GV.Location = new System.Drawing.Point(10, 435);
            this.log_GV.ReadOnly = true;
            this.log_GV.RowHeadersVisible = false;
            this.log_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.log_GV.Size = new System.Drawing.Size(770, 155);
            this.log_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.log_GV.Name = "log_GV";
            // 
            // orderid_col
            // 
            this.orderid_col.HeaderText = "رقم العرض";
            this.orderid_col.Width = 80;
            this.orderid_col.DataPropertyName = "orderid";
            this.orderid_col.Name = "orderid_col";
            // 
            // edate_col
            // 
            this.edate_col.HeaderText = "التاريخ";
            this.edate_col.Width = 110;
            this.edate_col.DataPropertyName = "edate";
            this.edate_col.Name = "edate_col";
            // 
            // itemname_col
            // 
            this.itemname_col.HeaderText = "الصنف";
            this.itemname_col.Width = 220;
            this.itemname_col.DataPropertyName = "itemname";
            this.itemname_col.Name = "itemname_col";
            // 
            // quantity_col
            // 
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Width = 80;
            this.quantity_col.DataPropertyName = "quantity";
            this.quantity_col.Name = "quantity_col";
            // 
            // unitname_col
            // 
            this.unitname_col.HeaderText = "الوحدة";
            this.unitname_col.Width = 90;
            this.unitname_col.DataPropertyName = "unitname";
            this.unitname_col.Name = "unitname_col";
            // 
            // price_col
            // 
            this.price_col.HeaderText = "السعر";
            this.price_col.Width = 80;
            this.price_col.DataPropertyName = "price";
            this.price_col.Name = "price_col";
            // 
            // discount_col
            // 
            this.discount_col.HeaderText = "خصم %";
            this.discount_col.Width = 70;
            this.discount_col.DataPropertyName = "discount";
            this.discount_col.Name = "discount_col";
            // 
            // netprice_col
            // 
            this.netprice_col.HeaderText = "الصافى";
            this.netprice_col.Width = 80;
            this.netprice_col.DataPropertyName = "netprice";
            this.netprice_col.Name = "netprice_col";
            // 
            // sumi_col
            // 
            this.sumi_col.HeaderText = "الاجمالى";
            this.sumi_col.Width = 90;
            this.sumi_col.DataPropertyName = "sumi";
            this.sumi_col.Name = "sumi_col";
            // 
            // PriceOffersFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "PriceOffersFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "سجل عروض الاسعار";
            this.Load += new System.EventHandler(this.PriceOffersFrm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.PriceOffersFrm_Paint);
            this.Resize += new System.EventHandler(this.PriceOffersFrm_Resize);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.offers_GV);
            this.Controls.Add(this.offer_info);
            this.Controls.Add(this.items_GV);
            this.Controls.Add(this.log_GV);
            ((System.ComponentModel.ISupportInitialize)(this.offers_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_GV)).EndInit();
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox custname;
        private System.Windows.Forms.CheckBox peroid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker d1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker d2;
        private System.Windows.Forms.Button show;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox print_mode;
        private System.Windows.Forms.Button print_btn;
        private System.Windows.Forms.Button edit_btn;
        private System.Windows.Forms.Button delete_btn;
        private System.Windows.Forms.Button clos;
        private System.Windows.Forms.DataGridView offers_GV;
        private System.Windows.Forms.Label offer_info;
        private System.Windows.Forms.DataGridView items_GV;
        private System.Windows.Forms.DataGridView log_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn edate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn discount_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn netprice_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumi_col;
    }
}
