namespace Sales_Stocks
{
    partial class Item_Search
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
            this.byserial = new System.Windows.Forms.RadioButton();
            this.byname = new System.Windows.Forms.RadioButton();
            this.searchtxt = new System.Windows.Forms.TextBox();
            this.find = new System.Windows.Forms.Button();
            this.carsGV = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.Cars_count = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.costTot = new System.Windows.Forms.TextBox();
            this.showmoves = new System.Windows.Forms.Button();
            this.printmoves = new System.Windows.Forms.Button();
            this.movesGV = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.carsGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movesGV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Text = "البحث عن سيارة";
            this.title.Location = new System.Drawing.Point(12, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(960, 30);
            this.title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // byserial
            // 
            this.byserial.Text = "رقم الشاسيه";
            this.byserial.Location = new System.Drawing.Point(860, 48);
            this.byserial.Name = "byserial";
            this.byserial.Size = new System.Drawing.Size(110, 22);
            // 
            // byname
            // 
            this.byname.Text = "اسم السيارة";
            this.byname.Location = new System.Drawing.Point(750, 48);
            this.byname.Name = "byname";
            this.byname.Size = new System.Drawing.Size(100, 22);
            // 
            // searchtxt
            // 
            this.searchtxt.Location = new System.Drawing.Point(500, 48);
            this.searchtxt.Name = "searchtxt";
            this.searchtxt.Size = new System.Drawing.Size(240, 22);
            this.searchtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchtxt_KeyDown);
            // 
            // find
            // 
            this.find.Text = "بحث";
            this.find.Location = new System.Drawing.Point(390, 44);
            this.find.Name = "find";
            this.find.Size = new System.Drawing.Size(100, 30);
            this.find.Click += new System.EventHandler(this.find_Click);
            // 
            // carsGV
            // 
            this.carsGV.AllowUserToAddRows = false;
            this.carsGV.AllowUserToDeleteRows = false;
            this.carsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.carsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.carsGV.Location = new System.Drawing.Point(12, 82);
            this.carsGV.Name = "carsGV";
            this.carsGV.Size = new System.Drawing.Size(960, 260);
            this.carsGV.ReadOnly = true;
            this.carsGV.MultiSelect = false;
            this.carsGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.carsGV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.carsGV.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.carsGV_DataBindingComplete);
            // 
            // label1
            // 
            this.label1.Text = "عدد السيارات";
            this.label1.Location = new System.Drawing.Point(880, 352);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            // 
            // Cars_count
            // 
            this.Cars_count.Location = new System.Drawing.Point(770, 350);
            this.Cars_count.Name = "Cars_count";
            this.Cars_count.Size = new System.Drawing.Size(100, 22);
            this.Cars_count.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.Text = "اجمالى التكلفة";
            this.label2.Location = new System.Drawing.Point(670, 352);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            // 
            // costTot
            // 
            this.costTot.Location = new System.Drawing.Point(540, 350);
            this.costTot.Name = "costTot";
            this.costTot.Size = new System.Drawing.Size(120, 22);
            this.costTot.ReadOnly = true;
            // 
            // showmoves
            // 
            this.showmoves.Text = "حركة بيع السيارة";
            this.showmoves.Location = new System.Drawing.Point(250, 346);
            this.showmoves.Name = "showmoves";
            this.showmoves.Size = new System.Drawing.Size(130, 30);
            this.showmoves.Click += new System.EventHandler(this.showmoves_Click);
            // 
            // printmoves
            // 
            this.printmoves.Text = "طباعة الحركة";
            this.printmoves.Location = new System.Drawing.Point(110, 346);
            this.printmoves.Name = "printmoves";
            this.printmoves.Size = new System.Drawing.Size(130, 30);
            this.printmoves.Click += new System.EventHandler(this.printmoves_Click);
            // 
            // movesGV
            // 
            this.movesGV.AllowUserToAddRows = false;
            this.movesGV.AllowUserToDeleteRows = false;
            this.movesGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.movesGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.movesGV.Location = new System.Drawing.Point(12, 384);
            this.movesGV.Name = "movesGV";
            this.movesGV.Size = new System.Drawing.Size(960, 200);
            this.movesGV.ReadOnly = true;
            this.movesGV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.movesGV.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.movesGV_DataBindingComplete);
            // 
            // Item_Search
            // 
            this.ClientSize = new System.Drawing.Size(984, 596);
            this.Controls.Add(this.title);
            this.Controls.Add(this.byserial);
            this.Controls.Add(this.byname);
            this.Controls.Add(this.searchtxt);
            this.Controls.Add(this.find);
            this.Controls.Add(this.carsGV);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cars_count);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.costTot);
            this.Controls.Add(this.showmoves);
            this.Controls.Add(this.printmoves);
            this.Controls.Add(this.movesGV);
            this.Name = "Item_Search";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "البحث عن سيارة";
            this.Load += new System.EventHandler(this.Item_Search_Load);
            ((System.ComponentModel.ISupportInitialize)(this.carsGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movesGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.RadioButton byserial;
        private System.Windows.Forms.RadioButton byname;
        private System.Windows.Forms.TextBox searchtxt;
        private System.Windows.Forms.Button find;
        private System.Windows.Forms.DataGridView carsGV;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Cars_count;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox costTot;
        private System.Windows.Forms.Button showmoves;
        private System.Windows.Forms.Button printmoves;
        private System.Windows.Forms.DataGridView movesGV;
    }
}
