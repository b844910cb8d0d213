namespace Sales_Stocks
{
    partial class customersdata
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpbutcolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itembtncolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sarea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.smark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.add = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.custgroup_label = new System.Windows.Forms.Label();
            this.cust_groupid = new System.Windows.Forms.ComboBox();
            this.cust_group = new System.Windows.Forms.ComboBox();
            this.payment_method = new System.Windows.Forms.Panel();
            this.byBill = new System.Windows.Forms.RadioButton();
            this.byTotal = new System.Windows.Forms.RadioButton();
            this.pay_method_l = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.email = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.address = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.fax = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mobile = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.code = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.searching = new System.Windows.Forms.Panel();
            this.sname = new System.Windows.Forms.RadioButton();
            this.stel = new System.Windows.Forms.RadioButton();
            this.searchtext = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sav = new System.Windows.Forms.Label();
            this.canc = new System.Windows.Forms.Label();
            this.ad = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.payment_method.SuspendLayout();
            this.searching.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.groupname,
            this.grpbutcolor,
            this.itembtncolor,
            this.sarea,
            this.saddress,
            this.smark,
            this.Column2,
            this.Column3,
            this.Column1,
            this.edit,
            this.del});
            this.dataGridView1.Location = new System.Drawing.Point(29, 240);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1166, 318);
            this.dataGridView1.TabIndex = 4;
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
            // groupname
            // 
            this.groupname.HeaderText = "اسم العميل";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 150;
            // 
            // grpbutcolor
            // 
            this.grpbutcolor.HeaderText = "تليفون";
            this.grpbutcolor.MinimumWidth = 40;
            this.grpbutcolor.Name = "grpbutcolor";
            this.grpbutcolor.ReadOnly = true;
            this.grpbutcolor.Width = 120;
            // 
            // itembtncolor
            // 
            this.itembtncolor.HeaderText = "موبايل";
            this.itembtncolor.MinimumWidth = 40;
            this.itembtncolor.Name = "itembtncolor";
            this.itembtncolor.ReadOnly = true;
            // 
            // sarea
            // 
            this.sarea.HeaderText = "فاكس";
            this.sarea.Name = "sarea";
            this.sarea.ReadOnly = true;
            // 
            // saddress
            // 
            this.saddress.HeaderText = "العنوان";
            this.saddress.Name = "saddress";
            this.saddress.ReadOnly = true;
            // 
            // smark
            // 
            this.smark.HeaderText = "E-Mail";
            this.smark.Name = "smark";
            this.smark.ReadOnly = true;
            this.smark.Width = 120;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "طريقة التسديد";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "المجموعة";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ملاحظات";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 150;
            // 
            // edit
            // 
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Text = "تـعـديـل";
            this.edit.UseColumnTextForButtonValue = true;
            this.edit.Width = 90;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Width = 90;
            // 
            // save
            // 
            this.save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(168, 101);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(75, 40);
            this.save.TabIndex = 2;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cancel.Location = new System.Drawing.Point(87, 102);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 40);
            this.cancel.TabIndex = 3;
            this.cancel.Text = "إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // add
            // 
            this.add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.add.Location = new System.Drawing.Point(6, 101);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(75, 38);
            this.add.TabIndex = 0;
            this.add.Tag = "";
            this.add.Text = "جــديــد";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.custgroup_label);
            this.panel2.Controls.Add(this.cust_groupid);
            this.panel2.Controls.Add(this.cust_group);
            this.panel2.Controls.Add(this.payment_method);
            this.panel2.Controls.Add(this.pay_method_l);
            this.panel2.Controls.Add(this.notes);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.email);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.address);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.fax);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.mobile);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.tel);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.name);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.code);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(260, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(628, 165);
            this.panel2.TabIndex = 1;
            // 
            // custgroup_label
            // 
            this.custgroup_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.custgroup_label.AutoSize = true;
            this.custgroup_label.BackColor = System.Drawing.Color.Transparent;
            this.custgroup_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.custgroup_label.Location = new System.Drawing.Point(266, 115);
            this.custgroup_label.Name = "custgroup_label";
            this.custgroup_label.Size = new System.Drawing.Size(52, 13);
            this.custgroup_label.TabIndex = 71;
            this.custgroup_label.Text = "المجموعة";
            // 
            // cust_groupid
            // 
            this.cust_groupid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cust_groupid.FormattingEnabled = true;
            this.cust_groupid.Location = new System.Drawing.Point(2, 111);
            this.cust_groupid.Name = "cust_groupid";
            this.cust_groupid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cust_groupid.Size = new System.Drawing.Size(10, 21);
            this.cust_groupid.TabIndex = 69;
            this.cust_groupid.Visible = false;
            this.cust_groupid.SelectedIndexChanged += new System.EventHandler(this.cust_groupid_SelectedIndexChanged);
            // 
            // cust_group
            // 
            this.cust_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cust_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cust_group.FormattingEnabled = true;
            this.cust_group.Location = new System.Drawing.Point(3, 111);
            this.cust_group.Name = "cust_group";
            this.cust_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cust_group.Size = new System.Drawing.Size(257, 21);
            this.cust_group.TabIndex = 70;
            this.cust_group.SelectedIndexChanged += new System.EventHandler(this.cust_group_SelectedIndexChanged);
            // 
            // payment_method
            // 
            this.payment_method.Controls.Add(this.byBill);
            this.payment_method.Controls.Add(this.byTotal);
            this.payment_method.Location = new System.Drawing.Point(338, 109);
            this.payment_method.Name = "payment_method";
            this.payment_method.Size = new System.Drawing.Size(192, 29);
            this.payment_method.TabIndex = 22;
            // 
            // byBill
            // 
            this.byBill.AutoSize = true;
            this.byBill.Checked = true;
            this.byBill.Location = new System.Drawing.Point(120, 5);
            this.byBill.Name = "byBill";
            this.byBill.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.byBill.Size = new System.Drawing.Size(60, 17);
            this.byBill.TabIndex = 20;
            this.byBill.TabStop = true;
            this.byBill.Text = "بالفاتورة";
            this.byBill.UseVisualStyleBackColor = true;
            // 
            // byTotal
            // 
            this.byTotal.AutoSize = true;
            this.byTotal.Location = new System.Drawing.Point(1, 5);
            this.byTotal.Name = "byTotal";
            this.byTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.byTotal.Size = new System.Drawing.Size(102, 17);
            this.byTotal.TabIndex = 21;
            this.byTotal.Text = "باجمالى الحساب";
            this.byTotal.UseVisualStyleBackColor = true;
            // 
            // pay_method_l
            // 
            this.pay_method_l.AutoSize = true;
            this.pay_method_l.Location = new System.Drawing.Point(541, 114);
            this.pay_method_l.Name = "pay_method_l";
            this.pay_method_l.Size = new System.Drawing.Size(74, 13);
            this.pay_method_l.TabIndex = 19;
            this.pay_method_l.Text = "طريقة التسديد";
            // 
            // notes
            // 
            this.notes.Location = new System.Drawing.Point(3, 139);
            this.notes.Name = "notes";
            this.notes.Size = new System.Drawing.Size(557, 20);
            this.notes.TabIndex = 17;
            this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(567, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "ملاحظات";
            // 
            // email
            // 
            this.email.Location = new System.Drawing.Point(3, 82);
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(257, 20);
            this.email.TabIndex = 5;
            this.email.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(266, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "E-Mail";
            // 
            // address
            // 
            this.address.Location = new System.Drawing.Point(3, 55);
            this.address.Name = "address";
            this.address.Size = new System.Drawing.Size(257, 20);
            this.address.TabIndex = 4;
            this.address.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(266, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "العنوان";
            // 
            // fax
            // 
            this.fax.Location = new System.Drawing.Point(3, 26);
            this.fax.Name = "fax";
            this.fax.Size = new System.Drawing.Size(257, 20);
            this.fax.TabIndex = 3;
            this.fax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(266, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "فاكس";
            // 
            // mobile
            // 
            this.mobile.Location = new System.Drawing.Point(339, 82);
            this.mobile.Name = "mobile";
            this.mobile.Size = new System.Drawing.Size(221, 20);
            this.mobile.TabIndex = 2;
            this.mobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.forno_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(568, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "موبايل";
            // 
            // tel
            // 
            this.tel.Location = new System.Drawing.Point(338, 55);
            this.tel.Name = "tel";
            this.tel.Size = new System.Drawing.Size(222, 20);
            this.tel.TabIndex = 1;
            this.tel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.forno_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(568, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "تليفون";
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(338, 30);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(222, 20);
            this.name.TabIndex = 0;
            this.name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(566, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "الاســم";
            // 
            // code
            // 
            this.code.Location = new System.Drawing.Point(338, 4);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new System.Drawing.Size(222, 20);
            this.code.TabIndex = 6;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(568, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "كود";
            // 
            // searching
            // 
            this.searching.Controls.Add(this.sname);
            this.searching.Controls.Add(this.stel);
            this.searching.Controls.Add(this.searchtext);
            this.searching.Location = new System.Drawing.Point(3, 0);
            this.searching.Name = "searching";
            this.searching.Size = new System.Drawing.Size(229, 59);
            this.searching.TabIndex = 5;
            // 
            // sname
            // 
            this.sname.AutoSize = true;
            this.sname.Checked = true;
            this.sname.Location = new System.Drawing.Point(145, 11);
            this.sname.Name = "sname";
            this.sname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sname.Size = new System.Drawing.Size(80, 17);
            this.sname.TabIndex = 17;
            this.sname.TabStop = true;
            this.sname.Text = "بحث بالاسم";
            this.sname.UseVisualStyleBackColor = true;
            this.sname.CheckedChanged += new System.EventHandler(this.sname_CheckedChanged);
            // 
            // stel
            // 
            this.stel.AutoSize = true;
            this.stel.Location = new System.Drawing.Point(3, 10);
            this.stel.Name = "stel";
            this.stel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stel.Size = new System.Drawing.Size(136, 17);
            this.stel.TabIndex = 18;
            this.stel.Text = "بحث بالتليفون او الموبايل";
            this.stel.UseVisualStyleBackColor = true;
            // 
            // searchtext
            // 
            this.searchtext.Location = new System.Drawing.Point(3, 35);
            this.searchtext.Name = "searchtext";
            this.searchtext.Size = new System.Drawing.Size(222, 20);
            this.searchtext.TabIndex = 6;
            this.searchtext.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.searchtext.TextChanged += new System.EventHandler(this.searchtext_TextChanged);
            this.searchtext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchtext_KeyPress);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.sav);
            this.panel1.Controls.Add(this.canc);
            this.panel1.Controls.Add(this.ad);
            this.panel1.Controls.Add(this.searching);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.cancel);
            this.panel1.Controls.Add(this.add);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(108, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(891, 171);
            this.panel1.TabIndex = 6;
            // 
            // sav
            // 
            this.sav.AutoSize = true;
            this.sav.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.sav.Location = new System.Drawing.Point(196, 146);
            this.sav.Name = "sav";
            this.sav.Size = new System.Drawing.Size(21, 14);
            this.sav.TabIndex = 19;
            this.sav.Text = "F4";
            // 
            // canc
            // 
            this.canc.AutoSize = true;
            this.canc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.canc.Location = new System.Drawing.Point(110, 145);
            this.canc.Name = "canc";
            this.canc.Size = new System.Drawing.Size(21, 14);
            this.canc.TabIndex = 18;
            this.canc.Text = "F3";
            // 
            // ad
            // 
            this.ad.AutoSize = true;
            this.ad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ad.Location = new System.Drawing.Point(30, 144);
            this.ad.Name = "ad";
            this.ad.Size = new System.Drawing.Size(21, 14);
            this.ad.TabIndex = 17;
            this.ad.Text = "F2";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(426, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(227, 43);
            this.title.TabIndex = 19;
            this.title.Text = "بـيـانــات الـعـمـلاء";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // customersdata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1227, 585);
            this.Controls.Add(this.title);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.KeyPreview = true;
            this.Name = "customersdata";
            this.Text = "بيانات العملاء";
            this.Load += new System.EventHandler(this.customersdata_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.customersdata_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.suppliersdata_KeyDown);
            this.Resize += new System.EventHandler(this.supplierssdata_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.payment_method.ResumeLayout(false);
            this.payment_method.PerformLayout();
            this.searching.ResumeLayout(false);
            this.searching.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Button add;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox tel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox code;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox email;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox address;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox fax;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mobile;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel searching;
        private System.Windows.Forms.RadioButton sname;
        private System.Windows.Forms.RadioButton stel;
        private System.Windows.Forms.TextBox searchtext;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label canc;
        private System.Windows.Forms.Label ad;
        private System.Windows.Forms.Label sav;
        private System.Windows.Forms.TextBox notes;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.RadioButton byBill;
        private System.Windows.Forms.RadioButton byTotal;
        private System.Windows.Forms.Label pay_method_l;
        private System.Windows.Forms.Panel payment_method;
        private System.Windows.Forms.Label custgroup_label;//Begin 3.8.8
        private System.Windows.Forms.ComboBox cust_groupid;
        private System.Windows.Forms.ComboBox cust_group;//End
        private System.Windows.Forms.DataGridViewTextBoxColumn groupcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupname;
        private System.Windows.Forms.DataGridViewTextBoxColumn grpbutcolor;
        private System.Windows.Forms.DataGridViewTextBoxColumn itembtncolor;
        private System.Windows.Forms.DataGridViewTextBoxColumn sarea;
        private System.Windows.Forms.DataGridViewTextBoxColumn saddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn smark;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewButtonColumn edit;
        private System.Windows.Forms.DataGridViewButtonColumn del;
    }
}
