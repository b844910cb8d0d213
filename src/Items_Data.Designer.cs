namespace Sales_Stocks
{
    partial class Items_Data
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
            this.all_items = new System.Windows.Forms.RadioButton();
            this.cDepart = new System.Windows.Forms.RadioButton();
            this.gdepart = new System.Windows.Forms.ComboBox();
            this.gdepartid = new System.Windows.Forms.ComboBox();
            this.cgroup = new System.Windows.Forms.RadioButton();
            this.gGroup = new System.Windows.Forms.ComboBox();
            this.gGroupID = new System.Windows.Forms.ComboBox();
            this.allStocks = new System.Windows.Forms.CheckBox();
            this.stock_label = new System.Windows.Forms.Label();
            this.stock = new System.Windows.Forms.ComboBox();
            this.stockid = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.searchitems = new System.Windows.Forms.TextBox();
            this.show = new System.Windows.Forms.Button();
            this.Print_list = new System.Windows.Forms.Button();
            this.itemsGV = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.items_count = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Text = "بيانات الاصناف";
            this.title.Location = new System.Drawing.Point(12, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(960, 30);
            this.title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // all_items
            // 
            this.all_items.Text = "كل الاصناف";
            this.all_items.Location = new System.Drawing.Point(860, 48);
            this.all_items.Name = "all_items";
            this.all_items.Size = new System.Drawing.Size(110, 22);
            this.all_items.CheckedChanged += new System.EventHandler(this.mode_CheckedChanged);
            // 
            // cDepart
            // 
            this.cDepart.Text = "قسم";
            this.cDepart.Location = new System.Drawing.Point(780, 48);
            this.cDepart.Name = "cDepart";
            this.cDepart.Size = new System.Drawing.Size(70, 22);
            this.cDepart.CheckedChanged += new System.EventHandler(this.mode_CheckedChanged);
            // 
            // gdepart
            // 
            this.gdepart.Location = new System.Drawing.Point(620, 48);
            this.gdepart.Name = "gdepart";
            this.gdepart.Size = new System.Drawing.Size(155, 22);
            this.gdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gdepart.Enabled = false;
            this.gdepart.SelectedIndexChanged += new System.EventHandler(this.gdepart_SelectedIndexChanged);
            // 
            // gdepartid
            // 
            this.gdepartid.Location = new System.Drawing.Point(620, 48);
            this.gdepartid.Name = "gdepartid";
            this.gdepartid.Size = new System.Drawing.Size(30, 22);
            this.gdepartid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gdepartid.Visible = false;
            // 
            // cgroup
            // 
            this.cgroup.Text = "مجموعة";
            this.cgroup.Location = new System.Drawing.Point(530, 48);
            this.cgroup.Name = "cgroup";
            this.cgroup.Size = new System.Drawing.Size(80, 22);
            this.cgroup.CheckedChanged += new System.EventHandler(this.mode_CheckedChanged);
            // 
            // gGroup
            // 
            this.gGroup.Location = new System.Drawing.Point(370, 48);
            this.gGroup.Name = "gGroup";
            this.gGroup.Size = new System.Drawing.Size(155, 22);
            this.gGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gGroup.Enabled = false;
            this.gGroup.SelectedIndexChanged += new System.EventHandler(this.gGroup_SelectedIndexChanged);
            // 
            // gGroupID
            // 
            this.gGroupID.Location = new System.Drawing.Point(370, 48);
            this.gGroupID.Name = "gGroupID";
            this.gGroupID.Size = new System.Drawing.Size(30, 22);
            this.gGroupID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gGroupID.Visible = false;
            // 
            // allStocks
            // 
            this.allStocks.Text = "كل المخازن";
            this.allStocks.Location = new System.Drawing.Point(860, 80);
            this.allStocks.Name = "allStocks";
            this.allStocks.Size = new System.Drawing.Size(110, 22);
            this.allStocks.CheckedChanged += new System.EventHandler(this.allStocks_CheckedChanged);
            // 
            // stock_label
            // 
            this.stock_label.Text = "المخزن";
            this.stock_label.Location = new System.Drawing.Point(780, 82);
            this.stock_label.Name = "stock_label";
            this.stock_label.Size = new System.Drawing.Size(70, 20);
            // 
            // stock
            // 
            this.stock.Location = new System.Drawing.Point(620, 80);
            this.stock.Name = "stock";
            this.stock.Size = new System.Drawing.Size(155, 22);
            this.stock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stock.SelectedIndexChanged += new System.EventHandler(this.stock_SelectedIndexChanged);
            // 
            // stockid
            // 
            this.stockid.Location = new System.Drawing.Point(620, 80);
            this.stockid.Name = "stockid";
            this.stockid.Size = new System.Drawing.Size(30, 22);
            this.stockid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stockid.Visible = false;
            // 
            // label43
            // 
            this.label43.Text = "بحث بالاسم";
            this.label43.Location = new System.Drawing.Point(530, 82);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(80, 20);
            // 
            // searchitems
            // 
            this.searchitems.Location = new System.Drawing.Point(370, 80);
            this.searchitems.Name = "searchitems";
            this.searchitems.Size = new System.Drawing.Size(155, 22);
            // 
            // show
            // 
            this.show.Text = "عرض";
            this.show.Location = new System.Drawing.Point(250, 76);
            this.show.Name = "show";
            this.show.Size = new System.Drawing.Size(100, 30);
            this.show.Click += new System.EventHandler(this.show_Click);
            // 
            // Print_list
            // 
            this.Print_list.Text = "طباعة";
            this.Print_list.Location = new System.Drawing.Point(140, 76);
            this.Print_list.Name = "Print_list";
            this.Print_list.Size = new System.Drawing.Size(100, 30);
            this.Print_list.Click += new System.EventHandler(this.Print_list_Click);
            // 
            // itemsGV
            // 
            this.itemsGV.AllowUserToAddRows = false;
            this.itemsGV.AllowUserToDeleteRows = false;
            this.itemsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itemsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemsGV.Location = new System.Drawing.Point(12, 114);
            this.itemsGV.Name = "itemsGV";
            this.itemsGV.Size = new System.Drawing.Size(960, 440);
            this.itemsGV.ReadOnly = true;
            this.itemsGV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.itemsGV.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.itemsGV_DataBindingComplete);
            // 
            // label1
            // 
            this.label1.Text = "عدد الاصناف";
            this.label1.Location = new System.Drawing.Point(880, 566);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            // 
            // items_count
            // 
            this.items_count.Location = new System.Drawing.Point(770, 564);
            this.items_count.Name = "items_count";
            this.items_count.Size = new System.Drawing.Size(100, 22);
            this.items_count.ReadOnly = true;
            // 
            // Items_Data
            // 
            this.ClientSize = new System.Drawing.Size(984, 600);
            this.Controls.Add(this.title);
            this.Controls.Add(this.all_items);
            this.Controls.Add(this.cDepart);
            this.Controls.Add(this.gdepart);
            this.Controls.Add(this.gdepartid);
            this.Controls.Add(this.cgroup);
            this.Controls.Add(this.gGroup);
            this.Controls.Add(this.gGroupID);
            this.Controls.Add(this.allStocks);
            this.Controls.Add(this.stock_label);
            this.Controls.Add(this.stock);
            this.Controls.Add(this.stockid);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.searchitems);
            this.Controls.Add(this.show);
            this.Controls.Add(this.Print_list);
            this.Controls.Add(this.itemsGV);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.items_count);
            this.Name = "Items_Data";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "بيانات الاصناف";
            this.Load += new System.EventHandler(this.Items_Data_Load);
            ((System.ComponentModel.ISupportInitialize)(this.itemsGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.RadioButton all_items;
        private System.Windows.Forms.RadioButton cDepart;
        private System.Windows.Forms.ComboBox gdepart;
        private System.Windows.Forms.ComboBox gdepartid;
        private System.Windows.Forms.RadioButton cgroup;
        private System.Windows.Forms.ComboBox gGroup;
        private System.Windows.Forms.ComboBox gGroupID;
        private System.Windows.Forms.CheckBox allStocks;
        private System.Windows.Forms.Label stock_label;
        private System.Windows.Forms.ComboBox stock;
        private System.Windows.Forms.ComboBox stockid;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox searchitems;
        private System.Windows.Forms.Button show;
        private System.Windows.Forms.Button Print_list;
        private System.Windows.Forms.DataGridView itemsGV;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox items_count;
    }
}
