namespace Sales_Stocks
{
    partial class Delivery_Customer_Select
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
            this.cancel = new System.Windows.Forms.Button();
            this.title = new System.Windows.Forms.Label();
            this.searching = new System.Windows.Forms.Panel();
            this.byCode = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.addressSearch = new System.Windows.Forms.RadioButton();
            this.search_btn = new System.Windows.Forms.Button();
            this.Autosearch = new System.Windows.Forms.CheckBox();
            this.custname = new System.Windows.Forms.RadioButton();
            this.custtel = new System.Windows.Forms.RadioButton();
            this.searchtext = new System.Windows.Forms.TextBox();
            this.save = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.sav = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.result_Count = new System.Windows.Forms.Label();
            this.sbranchid = new System.Windows.Forms.ComboBox();
            this.sbranchname = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.areacode = new System.Windows.Forms.ComboBox();
            this.areaname = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.custcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel1_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel2_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel3_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sarea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saddress_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.select = new System.Windows.Forms.DataGridViewButtonColumn();
            this.searching.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cancel.Location = new System.Drawing.Point(29, 545);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(111, 35);
            this.cancel.TabIndex = 3;
            this.cancel.Text = "F8  خــروج";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(235, 11);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(189, 43);
            this.title.TabIndex = 43;
            this.title.Text = "بحث عن عميل";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // searching
            // 
            this.searching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searching.BackColor = System.Drawing.Color.Transparent;
            this.searching.Controls.Add(this.byCode);
            this.searching.Controls.Add(this.label5);
            this.searching.Controls.Add(this.addressSearch);
            this.searching.Controls.Add(this.search_btn);
            this.searching.Controls.Add(this.Autosearch);
            this.searching.Controls.Add(this.custname);
            this.searching.Controls.Add(this.custtel);
            this.searching.Controls.Add(this.searchtext);
            this.searching.Location = new System.Drawing.Point(122, 97);
            this.searching.Name = "searching";
            this.searching.Size = new System.Drawing.Size(392, 49);
            this.searching.TabIndex = 0;
            // 
            // byCode
            // 
            this.byCode.AutoSize = true;
            this.byCode.Location = new System.Drawing.Point(63, 5);
            this.byCode.Name = "byCode";
            this.byCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.byCode.Size = new System.Drawing.Size(47, 17);
            this.byCode.TabIndex = 69;
            this.byCode.Text = "الكود";
            this.byCode.UseVisualStyleBackColor = true;
            this.byCode.CheckedChanged += new System.EventHandler(this.byCode_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(326, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 68;
            this.label5.Text = "بحث بـ";
            // 
            // addressSearch
            // 
            this.addressSearch.AutoSize = true;
            this.addressSearch.Location = new System.Drawing.Point(107, 5);
            this.addressSearch.Name = "addressSearch";
            this.addressSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.addressSearch.Size = new System.Drawing.Size(59, 17);
            this.addressSearch.TabIndex = 5;
            this.addressSearch.Text = "الـعنوان";
            this.addressSearch.UseVisualStyleBackColor = true;
            this.addressSearch.CheckedChanged += new System.EventHandler(this.addressSearch_CheckedChanged);
            // 
            // search_btn
            // 
            this.search_btn.Enabled = false;
            this.search_btn.Font = new System.Drawing.Font("Tahoma", 9F);
            this.search_btn.Location = new System.Drawing.Point(9, 23);
            this.search_btn.Name = "search_btn";
            this.search_btn.Size = new System.Drawing.Size(57, 23);
            this.search_btn.TabIndex = 4;
            this.search_btn.Text = "بحث";
            this.search_btn.UseVisualStyleBackColor = true;
            this.search_btn.Click += new System.EventHandler(this.search_btn_Click);
            // 
            // Autosearch
            // 
            this.Autosearch.AutoSize = true;
            this.Autosearch.Checked = true;
            this.Autosearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Autosearch.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Autosearch.Location = new System.Drawing.Point(305, 26);
            this.Autosearch.Name = "Autosearch";
            this.Autosearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Autosearch.Size = new System.Drawing.Size(84, 18);
            this.Autosearch.TabIndex = 3;
            this.Autosearch.Text = "بحث تلقائى";
            this.Autosearch.UseVisualStyleBackColor = true;
            this.Autosearch.CheckedChanged += new System.EventHandler(this.Autosearch_CheckedChanged);
            // 
            // custname
            // 
            this.custname.AutoSize = true;
            this.custname.Location = new System.Drawing.Point(170, 5);
            this.custname.Name = "custname";
            this.custname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custname.Size = new System.Drawing.Size(54, 17);
            this.custname.TabIndex = 1;
            this.custname.Text = "الاسم";
            this.custname.UseVisualStyleBackColor = true;
            this.custname.CheckedChanged += new System.EventHandler(this.custname_CheckedChanged);
            // 
            // custtel
            // 
            this.custtel.AutoSize = true;
            this.custtel.Checked = true;
            this.custtel.Location = new System.Drawing.Point(223, 5);
            this.custtel.Name = "custtel";
            this.custtel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custtel.Size = new System.Drawing.Size(94, 17);
            this.custtel.TabIndex = 2;
            this.custtel.TabStop = true;
            this.custtel.Text = "ارقام التليفونات";
            this.custtel.UseVisualStyleBackColor = true;
            // 
            // searchtext
            // 
            this.searchtext.Font = new System.Drawing.Font("Tahoma", 9F);
            this.searchtext.Location = new System.Drawing.Point(72, 24);
            this.searchtext.Name = "searchtext";
            this.searchtext.Size = new System.Drawing.Size(230, 22);
            this.searchtext.TabIndex = 0;
            this.searchtext.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.searchtext.TextChanged += new System.EventHandler(this.searchtext_TextChanged);
            this.searchtext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchtext_KeyPress);
            // 
            // save
            // 
            this.save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(146, 545);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(111, 35);
            this.save.TabIndex = 2;
            this.save.Text = "F4    اخـتـيـار";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(49, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 14);
            this.label9.TabIndex = 53;
            this.label9.Text = "بـحـث بالاســـــــم";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(12, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 14);
            this.label10.TabIndex = 52;
            this.label10.Text = "F2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(39, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(135, 14);
            this.label8.TabIndex = 51;
            this.label8.Text = "بـحـث بارقام التليفونات";
            // 
            // sav
            // 
            this.sav.AutoSize = true;
            this.sav.BackColor = System.Drawing.Color.Transparent;
            this.sav.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.sav.Location = new System.Drawing.Point(12, 9);
            this.sav.Name = "sav";
            this.sav.Size = new System.Drawing.Size(21, 14);
            this.sav.TabIndex = 50;
            this.sav.Text = "F1";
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
            this.custcode,
            this.groupname,
            this.tel1_col,
            this.tel2_col,
            this.tel3_col,
            this.Column1,
            this.Column2,
            this.sarea,
            this.saddress_col,
            this.select});
            this.dataGridView1.Location = new System.Drawing.Point(23, 151);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.RowHeadersWidth = 5;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(593, 380);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(10, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(164, 14);
            this.label1.TabIndex = 57;
            this.label1.Text = "يــرجــى اخـتـيـار عـمـيـل اولاً";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(475, 563);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 14);
            this.label2.TabIndex = 59;
            this.label2.Text = "اختيار العميل";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(393, 563);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 14);
            this.label3.TabIndex = 58;
            this.label3.Text = "F4 or Enter";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(486, 534);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 14);
            this.label4.TabIndex = 61;
            this.label4.Text = "عدد النتائج";
            // 
            // result_Count
            // 
            this.result_Count.AutoSize = true;
            this.result_Count.BackColor = System.Drawing.Color.Transparent;
            this.result_Count.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.result_Count.Location = new System.Drawing.Point(440, 534);
            this.result_Count.Name = "result_Count";
            this.result_Count.Size = new System.Drawing.Size(15, 14);
            this.result_Count.TabIndex = 60;
            this.result_Count.Text = "0";
            // 
            // sbranchid
            // 
            this.sbranchid.FormattingEnabled = true;
            this.sbranchid.Location = new System.Drawing.Point(421, 70);
            this.sbranchid.Name = "sbranchid";
            this.sbranchid.Size = new System.Drawing.Size(19, 21);
            this.sbranchid.TabIndex = 17;
            this.sbranchid.Visible = false;
            this.sbranchid.SelectedIndexChanged += new System.EventHandler(this.sbranchid_SelectedIndexChanged);
            // 
            // sbranchname
            // 
            this.sbranchname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sbranchname.FormattingEnabled = true;
            this.sbranchname.Location = new System.Drawing.Point(413, 72);
            this.sbranchname.Name = "sbranchname";
            this.sbranchname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbranchname.Size = new System.Drawing.Size(166, 21);
            this.sbranchname.TabIndex = 16;
            this.sbranchname.SelectedIndexChanged += new System.EventHandler(this.sbranchname_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(585, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 63;
            this.label7.Text = "فــرع";
            // 
            // areacode
            // 
            this.areacode.FormattingEnabled = true;
            this.areacode.Location = new System.Drawing.Point(181, 74);
            this.areacode.Name = "areacode";
            this.areacode.Size = new System.Drawing.Size(19, 21);
            this.areacode.TabIndex = 66;
            this.areacode.Visible = false;
            // 
            // areaname
            // 
            this.areaname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.areaname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.areaname.FormattingEnabled = true;
            this.areaname.Location = new System.Drawing.Point(157, 72);
            this.areaname.Name = "areaname";
            this.areaname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.areaname.Size = new System.Drawing.Size(196, 21);
            this.areaname.TabIndex = 65;
            this.areaname.SelectedIndexChanged += new System.EventHandler(this.areaname_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(359, 77);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 13);
            this.label15.TabIndex = 67;
            this.label15.Text = "المنطقة";
            // 
            // custcode
            // 
            this.custcode.DataPropertyName = "custid";
            this.custcode.HeaderText = "كود ";
            this.custcode.MinimumWidth = 20;
            this.custcode.Name = "custcode";
            this.custcode.ReadOnly = true;
            this.custcode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.custcode.Width = 60;
            // 
            // groupname
            // 
            this.groupname.DataPropertyName = "custname";
            this.groupname.HeaderText = "اسم العميل";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 150;
            // 
            // tel1_col
            // 
            this.tel1_col.DataPropertyName = "tel1";
            this.tel1_col.HeaderText = "تليفون 1";
            this.tel1_col.MinimumWidth = 40;
            this.tel1_col.Name = "tel1_col";
            this.tel1_col.ReadOnly = true;
            this.tel1_col.Width = 90;
            // 
            // tel2_col
            // 
            this.tel2_col.DataPropertyName = "tel2";
            this.tel2_col.HeaderText = "تليفون 2";
            this.tel2_col.MinimumWidth = 40;
            this.tel2_col.Name = "tel2_col";
            this.tel2_col.ReadOnly = true;
            this.tel2_col.Width = 90;
            // 
            // tel3_col
            // 
            this.tel3_col.DataPropertyName = "tel3";
            this.tel3_col.HeaderText = "تليفون 3";
            this.tel3_col.Name = "tel3_col";
            this.tel3_col.ReadOnly = true;
            this.tel3_col.Width = 90;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "notes";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "i";
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // sarea
            // 
            this.sarea.DataPropertyName = "areaname";
            this.sarea.HeaderText = "المنطقة";
            this.sarea.Name = "sarea";
            this.sarea.ReadOnly = true;
            this.sarea.Visible = false;
            // 
            // saddress_col
            // 
            this.saddress_col.DataPropertyName = "address";
            this.saddress_col.HeaderText = "العنوان";
            this.saddress_col.Name = "saddress_col";
            this.saddress_col.ReadOnly = true;
            this.saddress_col.Visible = false;
            this.saddress_col.Width = 200;
            // 
            // select
            // 
            this.select.HeaderText = "";
            this.select.Name = "select";
            this.select.ReadOnly = true;
            this.select.Text = "اختيار";
            this.select.UseColumnTextForButtonValue = true;
            this.select.Width = 80;
            // 
            // Delivery_Customer_Select
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(638, 586);
            this.ControlBox = false;
            this.Controls.Add(this.areacode);
            this.Controls.Add(this.areaname);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.sbranchid);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.sbranchname);
            this.Controls.Add(this.result_Count);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.searching);
            this.Controls.Add(this.save);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.title);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.sav);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "Delivery_Customer_Select";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بحث عن عميل";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.customersdata_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.delivery_customersdata_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.delivery_customersdata_KeyDown);
            this.Resize += new System.EventHandler(this.customersdata_Resize);
            this.searching.ResumeLayout(false);
            this.searching.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel searching;
        private System.Windows.Forms.RadioButton custname;
        private System.Windows.Forms.RadioButton custtel;
        private System.Windows.Forms.TextBox searchtext;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label sav;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox Autosearch;
        private System.Windows.Forms.Button search_btn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label result_Count;
        private System.Windows.Forms.ComboBox sbranchid;
        private System.Windows.Forms.ComboBox sbranchname;
        private System.Windows.Forms.RadioButton addressSearch;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox areacode;
        private System.Windows.Forms.ComboBox areaname;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton byCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn custcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupname;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel1_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel2_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel3_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn sarea;
        private System.Windows.Forms.DataGridViewTextBoxColumn saddress_col;
        private System.Windows.Forms.DataGridViewButtonColumn select;


    }
}
