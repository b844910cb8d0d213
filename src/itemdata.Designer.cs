namespace Sales_Stocks
{
    partial class itemdata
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
            this.code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupname = new System.Windows.Forms.TextBox();
            this.unitsGV = new System.Windows.Forms.DataGridView();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hprice_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tprice_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custprice_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minprice_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stocksGV = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.stocktot = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cost = new System.Windows.Forms.TextBox();
            this.clos = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.unitsGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stocksGV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.title.Location = new System.Drawing.Point(12, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(660, 28);
            this.title.Text = "بطاقة صنف";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(590, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "الكود";
            // 
            // code
            // 
            this.code.Location = new System.Drawing.Point(500, 46);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new System.Drawing.Size(85, 22);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(420, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "اسم الصنف";
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(210, 46);
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Size = new System.Drawing.Size(205, 22);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(140, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.Text = "المجموعة";
            // 
            // groupname
            // 
            this.groupname.Location = new System.Drawing.Point(12, 46);
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Size = new System.Drawing.Size(125, 22);
            // 
            // unitsGV
            // 
            this.unitsGV.AllowUserToAddRows = false;
            this.unitsGV.AllowUserToDeleteRows = false;
            this.unitsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.unitsGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.unit_col,
            this.price_col,
            this.hprice_col,
            this.tprice_col,
            this.custprice_col,
            this.minprice_col,
            this.barcode_col});
            this.unitsGV.Location = new System.Drawing.Point(12, 80);
            this.unitsGV.Name = "unitsGV";
            this.unitsGV.ReadOnly = true;
            this.unitsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitsGV.Size = new System.Drawing.Size(660, 130);
            this.unitsGV.TabIndex = 0;
            // 
            // unit_col
            // 
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            // 
            // price_col
            // 
            this.price_col.HeaderText = "سعر البيع";
            this.price_col.Name = "price_col";
            this.price_col.Width = 80;
            // 
            // hprice_col
            // 
            this.hprice_col.HeaderText = "نصف جملة";
            this.hprice_col.Name = "hprice_col";
            this.hprice_col.Width = 80;
            // 
            // tprice_col
            // 
            this.tprice_col.HeaderText = "جملة";
            this.tprice_col.Name = "tprice_col";
            this.tprice_col.Width = 80;
            // 
            // custprice_col
            // 
            this.custprice_col.HeaderText = "سعر المستهلك";
            this.custprice_col.Name = "custprice_col";
            this.custprice_col.Width = 80;
            // 
            // minprice_col
            // 
            this.minprice_col.HeaderText = "اقل سعر";
            this.minprice_col.Name = "minprice_col";
            this.minprice_col.Width = 80;
            // 
            // barcode_col
            // 
            this.barcode_col.HeaderText = "الباركود";
            this.barcode_col.Name = "barcode_col";
            this.barcode_col.Width = 110;
            // 
            // stocksGV
            // 
            this.stocksGV.AllowUserToAddRows = false;
            this.stocksGV.AllowUserToDeleteRows = false;
            this.stocksGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.stocksGV.Location = new System.Drawing.Point(12, 220);
            this.stocksGV.Name = "stocksGV";
            this.stocksGV.ReadOnly = true;
            this.stocksGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stocksGV.Size = new System.Drawing.Size(660, 170);
            this.stocksGV.TabIndex = 1;
            this.stocksGV.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.stocksGV_DataBindingComplete);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(570, 402);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.Text = "اجمالى الرصيد";
            // 
            // stocktot
            // 
            this.stocktot.Location = new System.Drawing.Point(460, 400);
            this.stocktot.Name = "stocktot";
            this.stocktot.ReadOnly = true;
            this.stocktot.Size = new System.Drawing.Size(100, 22);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(330, 402);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 20);
            this.label5.Text = "متوسط التكلفة";
            // 
            // cost
            // 
            this.cost.Location = new System.Drawing.Point(220, 400);
            this.cost.Name = "cost";
            this.cost.ReadOnly = true;
            this.cost.Size = new System.Drawing.Size(100, 22);
            // 
            // clos
            // 
            this.clos.Location = new System.Drawing.Point(12, 396);
            this.clos.Name = "clos";
            this.clos.Size = new System.Drawing.Size(90, 30);
            this.clos.TabIndex = 2;
            this.clos.Text = "اغلاق";
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // itemdata
            // 
            this.ClientSize = new System.Drawing.Size(684, 438);
            this.Controls.Add(this.title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.code);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupname);
            this.Controls.Add(this.unitsGV);
            this.Controls.Add(this.stocksGV);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.stocktot);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cost);
            this.Controls.Add(this.clos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "itemdata";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بطاقة صنف";
            this.Load += new System.EventHandler(this.itemdata_Load);
            ((System.ComponentModel.ISupportInitialize)(this.unitsGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stocksGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox code;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox groupname;
        private System.Windows.Forms.DataGridView unitsGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn hprice_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn tprice_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn custprice_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn minprice_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcode_col;
        private System.Windows.Forms.DataGridView stocksGV;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox stocktot;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox cost;
        private System.Windows.Forms.Button clos;
    }
}
