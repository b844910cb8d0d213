namespace Sales_Stocks
{
    partial class expensesdata
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.add = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.code = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.expenselistid = new System.Windows.Forms.ComboBox();
            this.expensename = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.expenselist = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.sexpenselistid = new System.Windows.Forms.ComboBox();
            this.sexpenselist = new System.Windows.Forms.ComboBox();
            this.selecting = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sav = new System.Windows.Forms.Label();
            this.canc = new System.Windows.Forms.Label();
            this.ad = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.Label();
            this.groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.selecting.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // save
            // 
            this.save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(252, 43);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(75, 29);
            this.save.TabIndex = 2;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cancel.Location = new System.Drawing.Point(171, 43);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 29);
            this.cancel.TabIndex = 3;
            this.cancel.Text = "إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // add
            // 
            this.add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.add.Location = new System.Drawing.Point(90, 43);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(75, 29);
            this.add.TabIndex = 0;
            this.add.Text = "جــديــد";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(215, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "كود";
            // 
            // code
            // 
            this.code.Location = new System.Drawing.Point(3, 11);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new System.Drawing.Size(192, 20);
            this.code.TabIndex = 5;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.expenselistid);
            this.panel2.Controls.Add(this.expensename);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.expenselist);
            this.panel2.Controls.Add(this.code);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(345, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(282, 84);
            this.panel2.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(201, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "الـقــســـم";
            // 
            // expenselistid
            // 
            this.expenselistid.FormattingEnabled = true;
            this.expenselistid.Location = new System.Drawing.Point(26, 37);
            this.expenselistid.Name = "expenselistid";
            this.expenselistid.Size = new System.Drawing.Size(11, 21);
            this.expenselistid.TabIndex = 15;
            this.expenselistid.Visible = false;
            this.expenselistid.SelectedIndexChanged += new System.EventHandler(this.departid_SelectedIndexChanged);
            // 
            // expensename
            // 
            this.expensename.Location = new System.Drawing.Point(3, 61);
            this.expensename.Name = "expensename";
            this.expensename.Size = new System.Drawing.Size(192, 20);
            this.expensename.TabIndex = 0;
            this.expensename.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(201, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "الـبــنــد";
            // 
            // expenselist
            // 
            this.expenselist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.expenselist.FormattingEnabled = true;
            this.expenselist.Location = new System.Drawing.Point(3, 37);
            this.expenselist.Name = "expenselist";
            this.expenselist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expenselist.Size = new System.Drawing.Size(192, 21);
            this.expenselist.TabIndex = 1;
            this.expenselist.SelectedIndexChanged += new System.EventHandler(this.departname_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupcode,
            this.Column1,
            this.Column2,
            this.groupname,
            this.edit,
            this.del});
            this.dataGridView1.Location = new System.Drawing.Point(62, 168);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(887, 387);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // sexpenselistid
            // 
            this.sexpenselistid.FormattingEnabled = true;
            this.sexpenselistid.Location = new System.Drawing.Point(0, 2);
            this.sexpenselistid.Name = "sexpenselistid";
            this.sexpenselistid.Size = new System.Drawing.Size(19, 21);
            this.sexpenselistid.TabIndex = 17;
            this.sexpenselistid.Visible = false;
            this.sexpenselistid.SelectedIndexChanged += new System.EventHandler(this.sdepartid_SelectedIndexChanged);
            // 
            // sexpenselist
            // 
            this.sexpenselist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sexpenselist.FormattingEnabled = true;
            this.sexpenselist.Location = new System.Drawing.Point(3, 3);
            this.sexpenselist.Name = "sexpenselist";
            this.sexpenselist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sexpenselist.Size = new System.Drawing.Size(192, 21);
            this.sexpenselist.TabIndex = 16;
            this.sexpenselist.SelectedIndexChanged += new System.EventHandler(this.sdepartname_SelectedIndexChanged);
            // 
            // selecting
            // 
            this.selecting.Controls.Add(this.label8);
            this.selecting.Controls.Add(this.sexpenselistid);
            this.selecting.Controls.Add(this.sexpenselist);
            this.selecting.Location = new System.Drawing.Point(9, 8);
            this.selecting.Name = "selecting";
            this.selecting.Size = new System.Drawing.Size(257, 26);
            this.selecting.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(200, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "الـقــســـم";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.sav);
            this.panel1.Controls.Add(this.canc);
            this.panel1.Controls.Add(this.ad);
            this.panel1.Controls.Add(this.selecting);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.cancel);
            this.panel1.Controls.Add(this.add);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(185, 67);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 95);
            this.panel1.TabIndex = 19;
            // 
            // sav
            // 
            this.sav.AutoSize = true;
            this.sav.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.sav.Location = new System.Drawing.Point(284, 75);
            this.sav.Name = "sav";
            this.sav.Size = new System.Drawing.Size(21, 14);
            this.sav.TabIndex = 50;
            this.sav.Text = "F4";
            // 
            // canc
            // 
            this.canc.AutoSize = true;
            this.canc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.canc.Location = new System.Drawing.Point(202, 74);
            this.canc.Name = "canc";
            this.canc.Size = new System.Drawing.Size(21, 14);
            this.canc.TabIndex = 49;
            this.canc.Text = "F3";
            // 
            // ad
            // 
            this.ad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ad.AutoSize = true;
            this.ad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ad.Location = new System.Drawing.Point(125, 75);
            this.ad.Name = "ad";
            this.ad.Size = new System.Drawing.Size(21, 14);
            this.ad.TabIndex = 48;
            this.ad.Text = "F2";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(338, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(387, 43);
            this.title.TabIndex = 43;
            this.title.Text = "بـيـانـات بــنـــود الـمـصــروفــات";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupcode
            // 
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.groupcode.Width = 60;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "الـقــســـم";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 150;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "departid";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // groupname
            // 
            this.groupname.HeaderText = "الـبــنــد";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 200;
            // 
            // edit
            // 
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Text = "تـعـديـل";
            this.edit.UseColumnTextForButtonValue = true;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            // 
            // expensesdata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(999, 580);
            this.Controls.Add(this.title);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.KeyPreview = true;
            this.Name = "expensesdata";
            this.Text = "بنود المصروفات";
            this.Load += new System.EventHandler(this.groupsdata_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.groupsdata_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.groupsdata_KeyDown);
            this.Resize += new System.EventHandler(this.groupsdata_Resize);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.selecting.ResumeLayout(false);
            this.selecting.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Button add;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox code;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox expensename;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox expenselistid;
        private System.Windows.Forms.ComboBox expenselist;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox sexpenselistid;
        private System.Windows.Forms.ComboBox sexpenselist;
        private System.Windows.Forms.Panel selecting;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label sav;
        private System.Windows.Forms.Label canc;
        private System.Windows.Forms.Label ad;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupname;
        private System.Windows.Forms.DataGridViewButtonColumn edit;
        private System.Windows.Forms.DataGridViewButtonColumn del;
    }
}
