namespace Sales_Stocks
{
    partial class compontents_SaleingMoves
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
            this.component_mode = new System.Windows.Forms.RadioButton();
            this.compound_mode = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.itemname = new System.Windows.Forms.ComboBox();
            this.itemcode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.branch = new System.Windows.Forms.ComboBox();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.peroid = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.strdate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.enddate = new System.Windows.Forms.DateTimePicker();
            this.show = new System.Windows.Forms.Button();
            this.movesGV = new System.Windows.Forms.DataGridView();
            this.total_label = new System.Windows.Forms.Label();
            this.total = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.movesGV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Text = "حركة مبيعات المكونات";
            this.title.Location = new System.Drawing.Point(12, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(960, 30);
            this.title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // component_mode
            // 
            this.component_mode.Text = "صنف خام (مكون)";
            this.component_mode.Location = new System.Drawing.Point(840, 48);
            this.component_mode.Name = "component_mode";
            this.component_mode.Size = new System.Drawing.Size(130, 22);
            this.component_mode.CheckedChanged += new System.EventHandler(this.mode_CheckedChanged);
            // 
            // compound_mode
            // 
            this.compound_mode.Text = "صنف مركب مباع";
            this.compound_mode.Location = new System.Drawing.Point(700, 48);
            this.compound_mode.Name = "compound_mode";
            this.compound_mode.Size = new System.Drawing.Size(130, 22);
            this.compound_mode.CheckedChanged += new System.EventHandler(this.mode_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Text = "الصنف";
            this.label1.Location = new System.Drawing.Point(620, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            // 
            // itemname
            // 
            this.itemname.Location = new System.Drawing.Point(400, 48);
            this.itemname.Name = "itemname";
            this.itemname.Size = new System.Drawing.Size(215, 22);
            this.itemname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemname.SelectedIndexChanged += new System.EventHandler(this.itemname_SelectedIndexChanged);
            // 
            // itemcode
            // 
            this.itemcode.Location = new System.Drawing.Point(400, 48);
            this.itemcode.Name = "itemcode";
            this.itemcode.Size = new System.Drawing.Size(30, 22);
            this.itemcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemcode.Visible = false;
            // 
            // label2
            // 
            this.label2.Text = "الفرع";
            this.label2.Location = new System.Drawing.Point(320, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            // 
            // branch
            // 
            this.branch.Location = new System.Drawing.Point(160, 48);
            this.branch.Name = "branch";
            this.branch.Size = new System.Drawing.Size(155, 22);
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // branchid
            // 
            this.branchid.Location = new System.Drawing.Point(160, 48);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(30, 22);
            this.branchid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branchid.Visible = false;
            // 
            // peroid
            // 
            this.peroid.Text = "خلال فترة";
            this.peroid.Location = new System.Drawing.Point(860, 82);
            this.peroid.Name = "peroid";
            this.peroid.Size = new System.Drawing.Size(110, 22);
            this.peroid.CheckedChanged += new System.EventHandler(this.peroid_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Text = "من";
            this.label3.Location = new System.Drawing.Point(800, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 20);
            // 
            // strdate
            // 
            this.strdate.Location = new System.Drawing.Point(640, 82);
            this.strdate.Name = "strdate";
            this.strdate.Size = new System.Drawing.Size(150, 22);
            this.strdate.Enabled = false;
            this.strdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label4
            // 
            this.label4.Text = "الى";
            this.label4.Location = new System.Drawing.Point(580, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 20);
            // 
            // enddate
            // 
            this.enddate.Location = new System.Drawing.Point(420, 82);
            this.enddate.Name = "enddate";
            this.enddate.Size = new System.Drawing.Size(150, 22);
            this.enddate.Enabled = false;
            this.enddate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // show
            // 
            this.show.Text = "عرض";
            this.show.Location = new System.Drawing.Point(300, 78);
            this.show.Name = "show";
            this.show.Size = new System.Drawing.Size(100, 30);
            this.show.Click += new System.EventHandler(this.show_Click);
            // 
            // movesGV
            // 
            this.movesGV.AllowUserToAddRows = false;
            this.movesGV.AllowUserToDeleteRows = false;
            this.movesGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.movesGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.movesGV.Location = new System.Drawing.Point(12, 116);
            this.movesGV.Name = "movesGV";
            this.movesGV.Size = new System.Drawing.Size(960, 440);
            this.movesGV.ReadOnly = true;
            this.movesGV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.movesGV.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.movesGV_DataBindingComplete);
            // 
            // total_label
            // 
            this.total_label.Text = "اجمالى الكمية";
            this.total_label.Location = new System.Drawing.Point(880, 568);
            this.total_label.Name = "total_label";
            this.total_label.Size = new System.Drawing.Size(90, 20);
            // 
            // total
            // 
            this.total.Location = new System.Drawing.Point(770, 566);
            this.total.Name = "total";
            this.total.Size = new System.Drawing.Size(100, 22);
            this.total.ReadOnly = true;
            // 
            // compontents_SaleingMoves
            // 
            this.ClientSize = new System.Drawing.Size(984, 600);
            this.Controls.Add(this.title);
            this.Controls.Add(this.component_mode);
            this.Controls.Add(this.compound_mode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.itemname);
            this.Controls.Add(this.itemcode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.branch);
            this.Controls.Add(this.branchid);
            this.Controls.Add(this.peroid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.strdate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.enddate);
            this.Controls.Add(this.show);
            this.Controls.Add(this.movesGV);
            this.Controls.Add(this.total_label);
            this.Controls.Add(this.total);
            this.Name = "compontents_SaleingMoves";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "حركة مبيعات المكونات";
            this.Load += new System.EventHandler(this.compontents_SaleingMoves_Load);
            ((System.ComponentModel.ISupportInitialize)(this.movesGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.RadioButton component_mode;
        private System.Windows.Forms.RadioButton compound_mode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox itemname;
        private System.Windows.Forms.ComboBox itemcode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.CheckBox peroid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker strdate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker enddate;
        private System.Windows.Forms.Button show;
        private System.Windows.Forms.DataGridView movesGV;
        private System.Windows.Forms.Label total_label;
        private System.Windows.Forms.TextBox total;
    }
}
