namespace Sales_Stocks
{
    partial class print_barcode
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
            this.label1 = new System.Windows.Forms.Label();
            this.search_items = new System.Windows.Forms.TextBox();
            this.itemsGV = new System.Windows.Forms.DataGridView();
            this.icode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.unitname = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.barcode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.price = new System.Windows.Forms.TextBox();
            this.expire_label = new System.Windows.Forms.Label();
            this.expiredate = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.count = new System.Windows.Forms.TextBox();
            this.showprice = new System.Windows.Forms.CheckBox();
            this.add = new System.Windows.Forms.Button();
            this.labelsGV = new System.Windows.Forms.DataGridView();
            this.item_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expire_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.showprice_col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.del_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.paper = new System.Windows.Forms.ComboBox();
            this.printexpire = new System.Windows.Forms.CheckBox();
            this.print = new System.Windows.Forms.Button();
            this.clear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelsGV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Text = "طباعة الباركود";
            this.title.Location = new System.Drawing.Point(12, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(960, 30);
            this.title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Text = "بحث";
            this.label1.Location = new System.Drawing.Point(900, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            // 
            // search_items
            // 
            this.search_items.Location = new System.Drawing.Point(660, 48);
            this.search_items.Name = "search_items";
            this.search_items.Size = new System.Drawing.Size(235, 22);
            this.search_items.TextChanged += new System.EventHandler(this.search_items_TextChanged);
            // 
            // itemsGV
            // 
            this.itemsGV.AllowUserToAddRows = false;
            this.itemsGV.AllowUserToDeleteRows = false;
            this.itemsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itemsGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.icode_col,
            this.iname_col});
            this.itemsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemsGV.Location = new System.Drawing.Point(660, 78);
            this.itemsGV.Name = "itemsGV";
            this.itemsGV.Size = new System.Drawing.Size(300, 480);
            this.itemsGV.ReadOnly = true;
            this.itemsGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemsGV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.itemsGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemsGV_CellClick);
            // 
            // icode_col
            // 
            this.icode_col.HeaderText = "كود";
            this.icode_col.Name = "icode_col";
            this.icode_col.Width = 60;
            // 
            // iname_col
            // 
            this.iname_col.HeaderText = "اسم الصنف";
            this.iname_col.Name = "iname_col";
            this.iname_col.Width = 190;
            // 
            // label2
            // 
            this.label2.Text = "الصنف";
            this.label2.Location = new System.Drawing.Point(570, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(340, 48);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(225, 22);
            this.name.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.Text = "الوحدة";
            this.label3.Location = new System.Drawing.Point(260, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            // 
            // unitname
            // 
            this.unitname.Location = new System.Drawing.Point(110, 48);
            this.unitname.Name = "unitname";
            this.unitname.Size = new System.Drawing.Size(145, 22);
            this.unitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitname.SelectedIndexChanged += new System.EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Text = "الباركود";
            this.label4.Location = new System.Drawing.Point(570, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            // 
            // barcode
            // 
            this.barcode.Location = new System.Drawing.Point(340, 78);
            this.barcode.Name = "barcode";
            this.barcode.Size = new System.Drawing.Size(225, 22);
            this.barcode.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.Text = "السعر";
            this.label5.Location = new System.Drawing.Point(260, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            // 
            // price
            // 
            this.price.Location = new System.Drawing.Point(110, 78);
            this.price.Name = "price";
            this.price.Size = new System.Drawing.Size(145, 22);
            this.price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
            // 
            // expire_label
            // 
            this.expire_label.Text = "تاريخ الصلاحية";
            this.expire_label.Location = new System.Drawing.Point(570, 110);
            this.expire_label.Name = "expire_label";
            this.expire_label.Size = new System.Drawing.Size(90, 20);
            // 
            // expiredate
            // 
            this.expiredate.Location = new System.Drawing.Point(340, 108);
            this.expiredate.Name = "expiredate";
            this.expiredate.Size = new System.Drawing.Size(225, 22);
            this.expiredate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label6
            // 
            this.label6.Text = "عدد الملصقات";
            this.label6.Location = new System.Drawing.Point(260, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            // 
            // count
            // 
            this.count.Location = new System.Drawing.Point(110, 108);
            this.count.Name = "count";
            this.count.Size = new System.Drawing.Size(145, 22);
            this.count.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
            // 
            // showprice
            // 
            this.showprice.Text = "طباعة السعر";
            this.showprice.Location = new System.Drawing.Point(500, 138);
            this.showprice.Name = "showprice";
            this.showprice.Size = new System.Drawing.Size(150, 22);
            this.showprice.Checked = true;
            // 
            // add
            // 
            this.add.Text = "اضافة";
            this.add.Location = new System.Drawing.Point(12, 134);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(90, 30);
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // labelsGV
            // 
            this.labelsGV.AllowUserToAddRows = false;
            this.labelsGV.AllowUserToDeleteRows = false;
            this.labelsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.labelsGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item_col,
            this.unit_col,
            this.barcode_col,
            this.price_col,
            this.expire_col,
            this.count_col,
            this.showprice_col,
            this.del_col});
            this.labelsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelsGV.Location = new System.Drawing.Point(12, 170);
            this.labelsGV.Name = "labelsGV";
            this.labelsGV.Size = new System.Drawing.Size(640, 340);
            this.labelsGV.ReadOnly = true;
            this.labelsGV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelsGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.labelsGV_CellClick);
            // 
            // item_col
            // 
            this.item_col.HeaderText = "الصنف";
            this.item_col.Name = "item_col";
            this.item_col.Width = 150;
            // 
            // unit_col
            // 
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.Width = 70;
            // 
            // barcode_col
            // 
            this.barcode_col.HeaderText = "الباركود";
            this.barcode_col.Name = "barcode_col";
            this.barcode_col.Width = 100;
            // 
            // price_col
            // 
            this.price_col.HeaderText = "السعر";
            this.price_col.Name = "price_col";
            this.price_col.Width = 60;
            // 
            // expire_col
            // 
            this.expire_col.HeaderText = "تاريخ الصلاحية";
            this.expire_col.Name = "expire_col";
            this.expire_col.Width = 80;
            // 
            // count_col
            // 
            this.count_col.HeaderText = "العدد";
            this.count_col.Name = "count_col";
            this.count_col.Width = 50;
            // 
            // showprice_col
            // 
            this.showprice_col.HeaderText = "السعر";
            this.showprice_col.Name = "showprice_col";
            this.showprice_col.Width = 50;
            // 
            // del_col
            // 
            this.del_col.HeaderText = "حذف";
            this.del_col.Name = "del_col";
            this.del_col.Text = "حذف";
            this.del_col.UseColumnTextForButtonValue = true;
            this.del_col.Width = 50;
            // 
            // label7
            // 
            this.label7.Text = "نوع الورق";
            this.label7.Location = new System.Drawing.Point(570, 522);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 20);
            // 
            // paper
            // 
            this.paper.Location = new System.Drawing.Point(420, 520);
            this.paper.Name = "paper";
            this.paper.Size = new System.Drawing.Size(145, 22);
            this.paper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paper.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            // 
            // printexpire
            // 
            this.printexpire.Text = "طباعة تاريخ الصلاحية";
            this.printexpire.Location = new System.Drawing.Point(250, 520);
            this.printexpire.Name = "printexpire";
            this.printexpire.Size = new System.Drawing.Size(160, 22);
            // 
            // print
            // 
            this.print.Text = "طباعة";
            this.print.Location = new System.Drawing.Point(122, 516);
            this.print.Name = "print";
            this.print.Size = new System.Drawing.Size(100, 32);
            this.print.Click += new System.EventHandler(this.print_Click);
            // 
            // clear
            // 
            this.clear.Text = "مسح";
            this.clear.Location = new System.Drawing.Point(12, 516);
            this.clear.Name = "clear";
            this.clear.Size = new System.Drawing.Size(100, 32);
            this.clear.Click += new System.EventHandler(this.clear_Click);
            // 
            // print_barcode
            // 
            this.ClientSize = new System.Drawing.Size(972, 570);
            this.Controls.Add(this.title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.search_items);
            this.Controls.Add(this.itemsGV);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.unitname);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.barcode);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.price);
            this.Controls.Add(this.expire_label);
            this.Controls.Add(this.expiredate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.count);
            this.Controls.Add(this.showprice);
            this.Controls.Add(this.add);
            this.Controls.Add(this.labelsGV);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.paper);
            this.Controls.Add(this.printexpire);
            this.Controls.Add(this.print);
            this.Controls.Add(this.clear);
            this.Name = "print_barcode";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "طباعة الباركود";
            this.Load += new System.EventHandler(this.print_barcode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.itemsGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelsGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox search_items;
        private System.Windows.Forms.DataGridView itemsGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn icode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn iname_col;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox unitname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox barcode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox price;
        private System.Windows.Forms.Label expire_label;
        private System.Windows.Forms.ComboBox expiredate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox count;
        private System.Windows.Forms.CheckBox showprice;
        private System.Windows.Forms.Button add;
        private System.Windows.Forms.DataGridView labelsGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expire_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn count_col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn showprice_col;
        private System.Windows.Forms.DataGridViewButtonColumn del_col;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox paper;
        private System.Windows.Forms.CheckBox printexpire;
        private System.Windows.Forms.Button print;
        private System.Windows.Forms.Button clear;
    }
}
