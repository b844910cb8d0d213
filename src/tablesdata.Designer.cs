namespace Sales_Stocks
{
    partial class tablesdata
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
            this.desc = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.code = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.branch_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpbutcolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itembtncolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sarea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.add = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.branch_l = new System.Windows.Forms.Label();
            this.branch = new System.Windows.Forms.ComboBox();
            this.section_label = new System.Windows.Forms.Label();
            this.chairs = new System.Windows.Forms.NumericUpDown();
            this.sectionid = new System.Windows.Forms.ComboBox();
            this.stars = new System.Windows.Forms.NumericUpDown();
            this.sectionname = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.section = new System.Windows.Forms.ComboBox();
            this.section_id = new System.Windows.Forms.ComboBox();
            this.selecting = new System.Windows.Forms.Panel();
            this.sbranchid = new System.Windows.Forms.ComboBox();
            this.sbranch_l = new System.Windows.Forms.Label();
            this.sbranch = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.title = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chairs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stars)).BeginInit();
            this.selecting.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // desc
            // 
            this.desc.Location = new System.Drawing.Point(29, 96);
            this.desc.Name = "desc";
            this.desc.Size = new System.Drawing.Size(235, 20);
            this.desc.TabIndex = 4;
            this.desc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(270, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "الوصف";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(270, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "عدد المقاعد";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(108, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "عدد النجوم";
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(351, 95);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(209, 20);
            this.name.TabIndex = 0;
            this.name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(566, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "اسم الطاولة";
            // 
            // code
            // 
            this.code.Location = new System.Drawing.Point(439, 12);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new System.Drawing.Size(121, 20);
            this.code.TabIndex = 5;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.branch_col,
            this.Column1,
            this.Column2,
            this.groupname,
            this.grpbutcolor,
            this.itembtncolor,
            this.sarea,
            this.edit,
            this.del});
            this.dataGridView1.Location = new System.Drawing.Point(52, 205);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.RowHeadersWidth = 5;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(941, 268);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // groupcode
            // 
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.groupcode.Width = 60;
            // 
            // branch_col
            // 
            this.branch_col.HeaderText = "الفــرع";
            this.branch_col.Name = "branch_col";
            this.branch_col.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "القسم";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // groupname
            // 
            this.groupname.HeaderText = "اسم الطاولة";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 150;
            // 
            // grpbutcolor
            // 
            this.grpbutcolor.HeaderText = "عدد المقاعد";
            this.grpbutcolor.MinimumWidth = 40;
            this.grpbutcolor.Name = "grpbutcolor";
            this.grpbutcolor.ReadOnly = true;
            this.grpbutcolor.Width = 120;
            // 
            // itembtncolor
            // 
            this.itembtncolor.HeaderText = "عدد النجوم";
            this.itembtncolor.MinimumWidth = 40;
            this.itembtncolor.Name = "itembtncolor";
            this.itembtncolor.ReadOnly = true;
            // 
            // sarea
            // 
            this.sarea.HeaderText = "الوصف";
            this.sarea.Name = "sarea";
            this.sarea.ReadOnly = true;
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
            // add
            // 
            this.add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.add.Location = new System.Drawing.Point(16, 151);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(75, 37);
            this.add.TabIndex = 0;
            this.add.Text = "جــديــد";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(581, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "كود";
            // 
            // save
            // 
            this.save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(178, 151);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(75, 37);
            this.save.TabIndex = 2;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cancel.Location = new System.Drawing.Point(97, 151);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 37);
            this.cancel.TabIndex = 3;
            this.cancel.Text = "إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.branchid);
            this.panel2.Controls.Add(this.branch_l);
            this.panel2.Controls.Add(this.branch);
            this.panel2.Controls.Add(this.section_label);
            this.panel2.Controls.Add(this.chairs);
            this.panel2.Controls.Add(this.sectionid);
            this.panel2.Controls.Add(this.stars);
            this.panel2.Controls.Add(this.desc);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.name);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.code);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.sectionname);
            this.panel2.Location = new System.Drawing.Point(277, 63);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(643, 124);
            this.panel2.TabIndex = 1;
            // 
            // branchid
            // 
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(411, 41);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 114;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // branch_l
            // 
            this.branch_l.AutoSize = true;
            this.branch_l.Location = new System.Drawing.Point(562, 44);
            this.branch_l.Name = "branch_l";
            this.branch_l.Size = new System.Drawing.Size(43, 13);
            this.branch_l.TabIndex = 112;
            this.branch_l.Text = "الفــــرع";
            // 
            // branch
            // 
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new System.Drawing.Point(351, 41);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(209, 21);
            this.branch.TabIndex = 113;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // section_label
            // 
            this.section_label.AutoSize = true;
            this.section_label.Location = new System.Drawing.Point(566, 72);
            this.section_label.Name = "section_label";
            this.section_label.Size = new System.Drawing.Size(39, 13);
            this.section_label.TabIndex = 24;
            this.section_label.Text = "القسم";
            this.section_label.Click += new System.EventHandler(this.section_label_Click);
            // 
            // chairs
            // 
            this.chairs.Location = new System.Drawing.Point(177, 67);
            this.chairs.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.chairs.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.chairs.Name = "chairs";
            this.chairs.Size = new System.Drawing.Size(87, 20);
            this.chairs.TabIndex = 2;
            this.chairs.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // sectionid
            // 
            this.sectionid.FormattingEnabled = true;
            this.sectionid.Location = new System.Drawing.Point(351, 68);
            this.sectionid.Name = "sectionid";
            this.sectionid.Size = new System.Drawing.Size(10, 21);
            this.sectionid.TabIndex = 23;
            this.sectionid.Visible = false;
            this.sectionid.SelectedIndexChanged += new System.EventHandler(this.sectionid_SelectedIndexChanged);
            // 
            // stars
            // 
            this.stars.Location = new System.Drawing.Point(29, 67);
            this.stars.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.stars.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stars.Name = "stars";
            this.stars.Size = new System.Drawing.Size(57, 20);
            this.stars.TabIndex = 3;
            this.stars.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // sectionname
            // 
            this.sectionname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sectionname.FormattingEnabled = true;
            this.sectionname.Location = new System.Drawing.Point(351, 68);
            this.sectionname.Name = "sectionname";
            this.sectionname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sectionname.Size = new System.Drawing.Size(209, 21);
            this.sectionname.TabIndex = 1;
            this.sectionname.SelectedIndexChanged += new System.EventHandler(this.sectionname_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(163, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "القسم";
            // 
            // section
            // 
            this.section.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.section.FormattingEnabled = true;
            this.section.Location = new System.Drawing.Point(3, 33);
            this.section.Name = "section";
            this.section.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.section.Size = new System.Drawing.Size(154, 21);
            this.section.TabIndex = 4;
            this.section.SelectedIndexChanged += new System.EventHandler(this.section_SelectedIndexChanged);
            // 
            // section_id
            // 
            this.section_id.FormattingEnabled = true;
            this.section_id.Location = new System.Drawing.Point(9, 34);
            this.section_id.Name = "section_id";
            this.section_id.Size = new System.Drawing.Size(10, 21);
            this.section_id.TabIndex = 21;
            this.section_id.Visible = false;
            this.section_id.SelectedIndexChanged += new System.EventHandler(this.section_id_SelectedIndexChanged);
            // 
            // selecting
            // 
            this.selecting.Controls.Add(this.sbranchid);
            this.selecting.Controls.Add(this.sbranch_l);
            this.selecting.Controls.Add(this.sbranch);
            this.selecting.Controls.Add(this.label7);
            this.selecting.Controls.Add(this.section_id);
            this.selecting.Controls.Add(this.section);
            this.selecting.Location = new System.Drawing.Point(16, 75);
            this.selecting.Name = "selecting";
            this.selecting.Size = new System.Drawing.Size(208, 57);
            this.selecting.TabIndex = 23;
            // 
            // sbranchid
            // 
            this.sbranchid.FormattingEnabled = true;
            this.sbranchid.Location = new System.Drawing.Point(8, 6);
            this.sbranchid.Name = "sbranchid";
            this.sbranchid.Size = new System.Drawing.Size(10, 21);
            this.sbranchid.TabIndex = 111;
            this.sbranchid.Visible = false;
            this.sbranchid.SelectedIndexChanged += new System.EventHandler(this.sbranchid_SelectedIndexChanged);
            // 
            // sbranch_l
            // 
            this.sbranch_l.AutoSize = true;
            this.sbranch_l.Location = new System.Drawing.Point(159, 9);
            this.sbranch_l.Name = "sbranch_l";
            this.sbranch_l.Size = new System.Drawing.Size(43, 13);
            this.sbranch_l.TabIndex = 109;
            this.sbranch_l.Text = "الفــــرع";
            // 
            // sbranch
            // 
            this.sbranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sbranch.FormattingEnabled = true;
            this.sbranch.Location = new System.Drawing.Point(3, 6);
            this.sbranch.Name = "sbranch";
            this.sbranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbranch.Size = new System.Drawing.Size(154, 21);
            this.sbranch.TabIndex = 110;
            this.sbranch.SelectedIndexChanged += new System.EventHandler(this.sbranch_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.title);
            this.panel1.Controls.Add(this.selecting);
            this.panel1.Controls.Add(this.add);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.cancel);
            this.panel1.Location = new System.Drawing.Point(60, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(933, 191);
            this.panel1.TabIndex = 24;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(369, 3);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(240, 43);
            this.title.TabIndex = 45;
            this.title.Text = "بـيـانــات الـطـاولات";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tablesdata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1034, 494);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "tablesdata";
            this.Text = "بيانات الطاولات";
            this.Load += new System.EventHandler(this.tablesdata_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.tablesdata_Paint);
            this.Resize += new System.EventHandler(this.tablesdata_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chairs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stars)).EndInit();
            this.selecting.ResumeLayout(false);
            this.selecting.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox desc;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox code;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button add;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown stars;
        private System.Windows.Forms.NumericUpDown chairs;
        private System.Windows.Forms.Label section_label;
        private System.Windows.Forms.ComboBox sectionname;
        private System.Windows.Forms.ComboBox sectionid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox section;
        private System.Windows.Forms.ComboBox section_id;
        private System.Windows.Forms.Panel selecting;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.ComboBox sbranchid;
        private System.Windows.Forms.Label sbranch_l;
        private System.Windows.Forms.ComboBox sbranch;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.Label branch_l;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn branch_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupname;
        private System.Windows.Forms.DataGridViewTextBoxColumn grpbutcolor;
        private System.Windows.Forms.DataGridViewTextBoxColumn itembtncolor;
        private System.Windows.Forms.DataGridViewTextBoxColumn sarea;
        private System.Windows.Forms.DataGridViewButtonColumn edit;
        private System.Windows.Forms.DataGridViewButtonColumn del;
    }
}
