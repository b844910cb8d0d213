namespace Sales_Stocks
{
    partial class ItemsAvliablity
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
            this.branch = new System.Windows.Forms.ComboBox();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.searchitems = new System.Windows.Forms.TextBox();
            this.itemsGV = new System.Windows.Forms.DataGridView();
            this.code_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.avl_col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.save = new System.Windows.Forms.Button();
            this.all = new System.Windows.Forms.Button();
            this.none = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Text = "الاصناف المتاحة بالفروع";
            this.title.Location = new System.Drawing.Point(12, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(660, 30);
            this.title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Text = "الفرع";
            this.label1.Location = new System.Drawing.Point(600, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            // 
            // branch
            // 
            this.branch.Location = new System.Drawing.Point(420, 48);
            this.branch.Name = "branch";
            this.branch.Size = new System.Drawing.Size(175, 22);
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // branchid
            // 
            this.branchid.Location = new System.Drawing.Point(420, 48);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(30, 22);
            this.branchid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Text = "بحث";
            this.label2.Location = new System.Drawing.Point(340, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            // 
            // searchitems
            // 
            this.searchitems.Location = new System.Drawing.Point(130, 48);
            this.searchitems.Name = "searchitems";
            this.searchitems.Size = new System.Drawing.Size(205, 22);
            this.searchitems.TextChanged += new System.EventHandler(this.searchitems_TextChanged);
            // 
            // itemsGV
            // 
            this.itemsGV.AllowUserToAddRows = false;
            this.itemsGV.AllowUserToDeleteRows = false;
            this.itemsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itemsGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code_col,
            this.name_col,
            this.avl_col});
            this.itemsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemsGV.Location = new System.Drawing.Point(12, 80);
            this.itemsGV.Name = "itemsGV";
            this.itemsGV.Size = new System.Drawing.Size(660, 440);
            this.itemsGV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // code_col
            // 
            this.code_col.HeaderText = "كود";
            this.code_col.Name = "code_col";
            this.code_col.ReadOnly = true;
            this.code_col.Width = 70;
            // 
            // name_col
            // 
            this.name_col.HeaderText = "اسم الصنف";
            this.name_col.Name = "name_col";
            this.name_col.ReadOnly = true;
            this.name_col.Width = 300;
            // 
            // avl_col
            // 
            this.avl_col.HeaderText = "متاح";
            this.avl_col.Name = "avl_col";
            this.avl_col.Width = 70;
            // 
            // save
            // 
            this.save.Text = "حفظ";
            this.save.Location = new System.Drawing.Point(582, 530);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(90, 32);
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // all
            // 
            this.all.Text = "تحديد الكل";
            this.all.Location = new System.Drawing.Point(472, 530);
            this.all.Name = "all";
            this.all.Size = new System.Drawing.Size(100, 32);
            this.all.Click += new System.EventHandler(this.all_Click);
            // 
            // none
            // 
            this.none.Text = "الغاء التحديد";
            this.none.Location = new System.Drawing.Point(362, 530);
            this.none.Name = "none";
            this.none.Size = new System.Drawing.Size(100, 32);
            this.none.Click += new System.EventHandler(this.none_Click);
            // 
            // ItemsAvliablity
            // 
            this.ClientSize = new System.Drawing.Size(684, 574);
            this.Controls.Add(this.title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.branch);
            this.Controls.Add(this.branchid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.searchitems);
            this.Controls.Add(this.itemsGV);
            this.Controls.Add(this.save);
            this.Controls.Add(this.all);
            this.Controls.Add(this.none);
            this.Name = "ItemsAvliablity";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "الاصناف المتاحة";
            this.Load += new System.EventHandler(this.ItemsAvliablity_Load);
            ((System.ComponentModel.ISupportInitialize)(this.itemsGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox searchitems;
        private System.Windows.Forms.DataGridView itemsGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn avl_col;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Button all;
        private System.Windows.Forms.Button none;
    }
}
