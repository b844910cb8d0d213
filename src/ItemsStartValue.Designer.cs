namespace Sales_Stocks
{
    partial class ItemsStartValue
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
            this.entry = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.stockname = new System.Windows.Forms.ComboBox();
            this.stockid = new System.Windows.Forms.ComboBox();
            this.unit_label = new System.Windows.Forms.Label();
            this.unitname = new System.Windows.Forms.ComboBox();
            this.unitid = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.quantity = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.price = new System.Windows.Forms.TextBox();
            this.expire_label = new System.Windows.Forms.Label();
            this.expiredate = new System.Windows.Forms.TextBox();
            this.AddToStock = new System.Windows.Forms.Button();
            this.Stock_Qs_GV = new System.Windows.Forms.DataGridView();
            this.stockid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.del_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.save = new System.Windows.Forms.Button();
            this.canceledit = new System.Windows.Forms.Button();
            this.print = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stock_Qs_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Text = "رصيد اول المدة للاصناف";
            this.title.Location = new System.Drawing.Point(12, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(960, 30);
            this.title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            // entry
            // 
            this.entry.Location = new System.Drawing.Point(12, 48);
            this.entry.Name = "entry";
            this.entry.Size = new System.Drawing.Size(640, 100);
            this.entry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.entry.Controls.Add(this.label2);
            this.entry.Controls.Add(this.name);
            this.entry.Controls.Add(this.label3);
            this.entry.Controls.Add(this.stockname);
            this.entry.Controls.Add(this.stockid);
            this.entry.Controls.Add(this.unit_label);
            this.entry.Controls.Add(this.unitname);
            this.entry.Controls.Add(this.unitid);
            this.entry.Controls.Add(this.label4);
            this.entry.Controls.Add(this.quantity);
            this.entry.Controls.Add(this.label5);
            this.entry.Controls.Add(this.price);
            this.entry.Controls.Add(this.expire_label);
            this.entry.Controls.Add(this.expiredate);
            this.entry.Controls.Add(this.AddToStock);
            // 
            // label2
            // 
            this.label2.Text = "الصنف";
            this.label2.Location = new System.Drawing.Point(560, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(330, 6);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(225, 22);
            this.name.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.Text = "المخزن";
            this.label3.Location = new System.Drawing.Point(260, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            // 
            // stockname
            // 
            this.stockname.Location = new System.Drawing.Point(100, 6);
            this.stockname.Name = "stockname";
            this.stockname.Size = new System.Drawing.Size(155, 22);
            this.stockname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stockname.SelectedIndexChanged += new System.EventHandler(this.stockname_SelectedIndexChanged);
            // 
            // stockid
            // 
            this.stockid.Location = new System.Drawing.Point(100, 6);
            this.stockid.Name = "stockid";
            this.stockid.Size = new System.Drawing.Size(30, 22);
            this.stockid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stockid.Visible = false;
            // 
            // unit_label
            // 
            this.unit_label.Text = "الوحدة";
            this.unit_label.Location = new System.Drawing.Point(560, 40);
            this.unit_label.Name = "unit_label";
            this.unit_label.Size = new System.Drawing.Size(70, 20);
            // 
            // unitname
            // 
            this.unitname.Location = new System.Drawing.Point(420, 38);
            this.unitname.Name = "unitname";
            this.unitname.Size = new System.Drawing.Size(135, 22);
            this.unitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitname.SelectedIndexChanged += new System.EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // unitid
            // 
            this.unitid.Location = new System.Drawing.Point(420, 38);
            this.unitid.Name = "unitid";
            this.unitid.Size = new System.Drawing.Size(30, 22);
            this.unitid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitid.Visible = false;
            // 
            // label4
            // 
            this.label4.Text = "الكمية";
            this.label4.Location = new System.Drawing.Point(350, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            // 
            // quantity
            // 
            this.quantity.Location = new System.Drawing.Point(260, 38);
            this.quantity.Name = "quantity";
            this.quantity.Size = new System.Drawing.Size(85, 22);
            this.quantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label5
            // 
            this.label5.Text = "سعر التكلفة";
            this.label5.Location = new System.Drawing.Point(170, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 20);
            // 
            // price
            // 
            this.price.Location = new System.Drawing.Point(80, 38);
            this.price.Name = "price";
            this.price.Size = new System.Drawing.Size(85, 22);
            this.price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // expire_label
            // 
            this.expire_label.Text = "تاريخ الصلاحية";
            this.expire_label.Location = new System.Drawing.Point(560, 70);
            this.expire_label.Name = "expire_label";
            this.expire_label.Size = new System.Drawing.Size(75, 20);
            // 
            // expiredate
            // 
            this.expiredate.Location = new System.Drawing.Point(420, 68);
            this.expiredate.Name = "expiredate";
            this.expiredate.Size = new System.Drawing.Size(135, 22);
            // 
            // AddToStock
            // 
            this.AddToStock.Text = "اضافة";
            this.AddToStock.Location = new System.Drawing.Point(8, 66);
            this.AddToStock.Name = "AddToStock";
            this.AddToStock.Size = new System.Drawing.Size(90, 28);
            this.AddToStock.Click += new System.EventHandler(this.AddToStock_Click);
            // 
            // Stock_Qs_GV
            // 
            this.Stock_Qs_GV.AllowUserToAddRows = false;
            this.Stock_Qs_GV.AllowUserToDeleteRows = false;
            this.Stock_Qs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Stock_Qs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stockid_col,
            this.stock_col,
            this.unitid_col,
            this.unit_col,
            this.quantity_col,
            this.price_col,
            this.expiredate_col,
            this.del_col});
            this.Stock_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Stock_Qs_GV.Location = new System.Drawing.Point(12, 156);
            this.Stock_Qs_GV.Name = "Stock_Qs_GV";
            this.Stock_Qs_GV.Size = new System.Drawing.Size(640, 402);
            this.Stock_Qs_GV.ReadOnly = true;
            this.Stock_Qs_GV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Stock_Qs_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Stock_Qs_GV_CellClick);
            // 
            // stockid_col
            // 
            this.stockid_col.HeaderText = "كود المخزن";
            this.stockid_col.Name = "stockid_col";
            this.stockid_col.Visible = false;
            // 
            // stock_col
            // 
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.Name = "stock_col";
            // 
            // unitid_col
            // 
            this.unitid_col.HeaderText = "كود الوحدة";
            this.unitid_col.Name = "unitid_col";
            this.unitid_col.Visible = false;
            // 
            // unit_col
            // 
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            // 
            // quantity_col
            // 
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            // 
            // price_col
            // 
            this.price_col.HeaderText = "سعر التكلفة";
            this.price_col.Name = "price_col";
            // 
            // expiredate_col
            // 
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            // 
            // del_col
            // 
            this.del_col.HeaderText = "حذف";
            this.del_col.Name = "del_col";
            this.del_col.Text = "حذف";
            this.del_col.UseColumnTextForButtonValue = true;
            // 
            // save
            // 
            this.save.Text = "حفظ";
            this.save.Location = new System.Drawing.Point(562, 566);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(90, 32);
            this.save.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // canceledit
            // 
            this.canceledit.Text = "الغاء";
            this.canceledit.Location = new System.Drawing.Point(462, 566);
            this.canceledit.Name = "canceledit";
            this.canceledit.Size = new System.Drawing.Size(90, 32);
            this.canceledit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.canceledit.Click += new System.EventHandler(this.canceledit_Click);
            // 
            // print
            // 
            this.print.Text = "طباعة الارصدة";
            this.print.Location = new System.Drawing.Point(12, 566);
            this.print.Name = "print";
            this.print.Size = new System.Drawing.Size(120, 32);
            this.print.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.print.Click += new System.EventHandler(this.print_Click);
            // 
            // ItemsStartValue
            // 
            this.ClientSize = new System.Drawing.Size(972, 610);
            this.Controls.Add(this.title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.search_items);
            this.Controls.Add(this.itemsGV);
            this.Controls.Add(this.entry);
            this.Controls.Add(this.Stock_Qs_GV);
            this.Controls.Add(this.save);
            this.Controls.Add(this.canceledit);
            this.Controls.Add(this.print);
            this.Name = "ItemsStartValue";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "رصيد اول المدة للاصناف";
            this.Load += new System.EventHandler(this.ItemsStartValue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.itemsGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stock_Qs_GV)).EndInit();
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
        private System.Windows.Forms.Panel entry;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox stockname;
        private System.Windows.Forms.ComboBox stockid;
        private System.Windows.Forms.Label unit_label;
        private System.Windows.Forms.ComboBox unitname;
        private System.Windows.Forms.ComboBox unitid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox quantity;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox price;
        private System.Windows.Forms.Label expire_label;
        private System.Windows.Forms.TextBox expiredate;
        private System.Windows.Forms.Button AddToStock;
        private System.Windows.Forms.DataGridView Stock_Qs_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.DataGridViewButtonColumn del_col;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Button canceledit;
        private System.Windows.Forms.Button print;
    }
}
