/*
 * Windows Forms report window that filters logged operations by date range, mndob, customer and
 * customer group, then shows them in a grid or sends them to print. Visible name combo boxes are
 * paired with hidden id combo boxes that are filled in the same order and kept aligned by index.
 * The report and print handlers both read the selected id from the hidden box's text. The load
 * handler toggles several check boxes so their change handlers run once and leave the dependent
 * controls enabled or disabled to match. The report button and the print button run the same date
 * normalisation and validation before calling mndobinsRpts.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace Sales_Stocks
{
	public class mndobin_reports : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel mii;
		private System.Windows.Forms.CheckBox inperoid;
		private System.Windows.Forms.Button showaccs;
		private System.Windows.Forms.DateTimePicker end_date;
		private System.Windows.Forms.DataGridView Purchasing_Qs_GV;
		private System.Windows.Forms.Label title;
        private System.Windows.Forms.TextBox search_custs;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox custname;
		private System.Windows.Forms.CheckBox d_cust;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DateTimePicker strt_date;
		private System.Windows.Forms.CheckBox cust_grouping;
		private System.Windows.Forms.ComboBox cust_groupid;
        private System.Windows.Forms.ComboBox cust_group;
		private System.Windows.Forms.DataGridViewTextBoxColumn custid_col;
		private System.Windows.Forms.DataGridViewTextBoxColumn suppname;
		private System.Windows.Forms.DataGridViewTextBoxColumn pr;
		private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
		private System.Windows.Forms.DataGridViewTextBoxColumn edate_col;
		private System.Windows.Forms.DataGridViewTextBoxColumn billtot;
		private System.Windows.Forms.DataGridViewTextBoxColumn stock_col;
		private System.Windows.Forms.DataGridViewButtonColumn show_bill;
		private System.Windows.Forms.DataGridViewButtonColumn show_d;
		private System.Windows.Forms.Button print_records;
        /// <summary>
        /// Placeholder shown in search_custs at design time; search_custs_Enter compares the box
        /// text with this value to know whether to clear it.
        /// </summary>
        private string srch = "ابحث فى العملاء من هنا";
        /// <summary>
        /// Last value parsed from custname.SelectedValue; it is passed to the report only when
        /// d_cust is fully Checked.
        /// </summary>
        private int custid = 0;
		private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private ComboBox mndobID;
        private ComboBox mndobName;
        private CheckBox checkBox1;

		public mndobin_reports()
		{
			InitializeComponent();
			// When the version flag is off, the group controls are hidden; the load handler still
			// leaves cust_grouping unchecked, so the group filter stays off.
			if (!Versions.ProgramVersion.cust_groups)
			{
				this.cust_group.Visible=false;
				cust_grouping.Visible=false;
			}

            #region mndobs
            // Names and ids are added in the same order, so an index in mndobName addresses the
            // matching id in mndobID.
            Mndob[] mndobss;
            mndobins mndob = new mndobins();
            mndobss = mndob.Getmndobins();
            foreach (Mndob item in mndobss)
            {
                mndobName.Items.Add(item.mndobName);
                mndobID.Items.Add(item.mndobid);
            }
            #endregion
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.mii = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.cust_grouping = new System.Windows.Forms.CheckBox();
			this.cust_groupid = new System.Windows.Forms.ComboBox();
			this.cust_group = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.strt_date = new System.Windows.Forms.DateTimePicker();
			this.d_cust = new System.Windows.Forms.CheckBox();
			this.inperoid = new System.Windows.Forms.CheckBox();
			this.search_custs = new System.Windows.Forms.TextBox();
			this.showaccs = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.custname = new System.Windows.Forms.ComboBox();
			this.end_date = new System.Windows.Forms.DateTimePicker();
			this.Purchasing_Qs_GV = new System.Windows.Forms.DataGridView();
			this.custid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.billtot = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.show_bill = new System.Windows.Forms.DataGridViewButtonColumn();
			this.show_d = new System.Windows.Forms.DataGridViewButtonColumn();
			this.title = new System.Windows.Forms.Label();
			this.print_records = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.mndobID = new System.Windows.Forms.ComboBox();
			this.mndobName = new System.Windows.Forms.ComboBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.mii.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).BeginInit();
			this.SuspendLayout();
			// 
			// mii
			// 
			this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mii.BackColor = System.Drawing.Color.Transparent;
			this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mii.Controls.Add(this.label2);
			this.mii.Controls.Add(this.mndobID);
			this.mii.Controls.Add(this.mndobName);
			this.mii.Controls.Add(this.label1);
			this.mii.Controls.Add(this.cust_grouping);
			this.mii.Controls.Add(this.cust_groupid);
			this.mii.Controls.Add(this.cust_group);
			this.mii.Controls.Add(this.d_cust);
			this.mii.Controls.Add(this.search_custs);
			this.mii.Controls.Add(this.label3);
			this.mii.Controls.Add(this.showaccs);
			this.mii.Controls.Add(this.end_date);
			this.mii.Controls.Add(this.label4);
			this.mii.Controls.Add(this.label11);
			this.mii.Controls.Add(this.custname);
			this.mii.Controls.Add(this.strt_date);
			this.mii.Location = new System.Drawing.Point(134, 60);
			this.mii.Name = "mii";
			this.mii.Size = new System.Drawing.Size(800, 63);
			this.mii.TabIndex = 49;
			this.mii.Paint += new System.Windows.Forms.PaintEventHandler(this.mii_Paint);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(434, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 13);
			this.label1.TabIndex = 138;
			this.label1.Text = "فـى الـفـترة";
			// 
			// cust_grouping
			// 
			this.cust_grouping.AutoSize = true;
			this.cust_grouping.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.cust_grouping.Location = new System.Drawing.Point(687, 37);
			this.cust_grouping.Name = "cust_grouping";
			this.cust_grouping.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cust_grouping.Size = new System.Drawing.Size(104, 17);
			this.cust_grouping.TabIndex = 137;
			this.cust_grouping.Text = "مجموعة محددة";
			this.cust_grouping.UseVisualStyleBackColor = true;
			this.cust_grouping.CheckedChanged += new System.EventHandler(this.cust_grouping_CheckedChanged);
			// 
			// cust_groupid
			// 
			this.cust_groupid.FormattingEnabled = true;
			this.cust_groupid.Location = new System.Drawing.Point(530, 36);
			this.cust_groupid.Name = "cust_groupid";
			this.cust_groupid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cust_groupid.Size = new System.Drawing.Size(10, 21);
			this.cust_groupid.TabIndex = 135;
			this.cust_groupid.Visible = false;
			this.cust_groupid.SelectedIndexChanged += new System.EventHandler(this.cust_groupid_SelectedIndexChanged);
			// 
			// cust_group
			// 
			this.cust_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cust_group.FormattingEnabled = true;
			this.cust_group.Location = new System.Drawing.Point(506, 35);
			this.cust_group.Name = "cust_group";
			this.cust_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cust_group.Size = new System.Drawing.Size(175, 21);
			this.cust_group.TabIndex = 136;
			this.cust_group.SelectedIndexChanged += new System.EventHandler(this.cust_group_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label3.Location = new System.Drawing.Point(216, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(33, 13);
			this.label3.TabIndex = 127;
			this.label3.Text = "إلــى";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label4.Location = new System.Drawing.Point(404, 12);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(32, 13);
			this.label4.TabIndex = 126;
			this.label4.Text = "مـــن";
			// 
			// strt_date
			// 
			this.strt_date.Location = new System.Drawing.Point(252, 9);
			this.strt_date.Name = "strt_date";
			this.strt_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.strt_date.RightToLeftLayout = true;
			this.strt_date.Size = new System.Drawing.Size(150, 20);
			this.strt_date.TabIndex = 125;
			// 
			// d_cust
			// 
			this.d_cust.AutoSize = true;
			this.d_cust.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.d_cust.Location = new System.Drawing.Point(448, 39);
			this.d_cust.Name = "d_cust";
			this.d_cust.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.d_cust.Size = new System.Drawing.Size(53, 17);
			this.d_cust.TabIndex = 122;
			this.d_cust.Text = "عميل";
			this.d_cust.ThreeState = true;
			this.d_cust.UseVisualStyleBackColor = true;
			this.d_cust.CheckedChanged += new System.EventHandler(this.d_cust_CheckedChanged);
			this.d_cust.CheckStateChanged += new System.EventHandler(this.d_cust_CheckedChanged);
			// 
			// inperoid
			// 
			this.inperoid.AutoSize = true;
			this.inperoid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.inperoid.Location = new System.Drawing.Point(501, 15);
			this.inperoid.Name = "inperoid";
			this.inperoid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.inperoid.Size = new System.Drawing.Size(77, 17);
			this.inperoid.TabIndex = 120;
			this.inperoid.Text = "فى الفترة";
			this.inperoid.UseVisualStyleBackColor = true;
			this.inperoid.Visible = false;
			this.inperoid.CheckedChanged += new System.EventHandler(this.inperoid_CheckedChanged);
			// 
			// search_custs
			// 
			this.search_custs.ForeColor = System.Drawing.Color.Gray;
			this.search_custs.Location = new System.Drawing.Point(310, 36);
			this.search_custs.Name = "search_custs";
			this.search_custs.Size = new System.Drawing.Size(132, 20);
			this.search_custs.TabIndex = 99;
			this.search_custs.Text = "ابحث فى العملاء من هنا";
			this.search_custs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.search_custs.TextChanged += new System.EventHandler(this.search_custs_TextChanged);
			this.search_custs.Enter += new System.EventHandler(this.search_custs_Enter);
			// 
			// showaccs
			// 
			this.showaccs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.showaccs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.showaccs.Location = new System.Drawing.Point(7, 35);
			this.showaccs.Name = "showaccs";
			this.showaccs.Size = new System.Drawing.Size(53, 25);
			this.showaccs.TabIndex = 121;
			this.showaccs.Text = "<<<";
			this.showaccs.UseVisualStyleBackColor = true;
			this.showaccs.Click += new System.EventHandler(this.showaccs_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label11.Location = new System.Drawing.Point(259, 39);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(50, 13);
			this.label11.TabIndex = 101;
			this.label11.Text = "الـعـمـيل";
			// 
			// custname
			// 
			this.custname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.custname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.custname.FormattingEnabled = true;
			this.custname.Location = new System.Drawing.Point(60, 35);
			this.custname.Name = "custname";
			this.custname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.custname.Size = new System.Drawing.Size(196, 21);
			this.custname.TabIndex = 0;
			this.custname.SelectedIndexChanged += new System.EventHandler(this.custname_SelectedIndexChanged);
			// 
			// end_date
			// 
			this.end_date.Location = new System.Drawing.Point(60, 9);
			this.end_date.Name = "end_date";
			this.end_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.end_date.RightToLeftLayout = true;
			this.end_date.Size = new System.Drawing.Size(150, 20);
			this.end_date.TabIndex = 106;
			// 
			// Purchasing_Qs_GV
			// 
			this.Purchasing_Qs_GV.AllowUserToAddRows = false;
			this.Purchasing_Qs_GV.AllowUserToDeleteRows = false;
			this.Purchasing_Qs_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.Purchasing_Qs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Purchasing_Qs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.custid_col,
				this.suppname,
				this.pr,
				this.expiredate_col,
				this.edate_col,
				this.billtot,
				this.stock_col,
				this.show_bill,
				this.show_d});
			this.Purchasing_Qs_GV.Location = new System.Drawing.Point(37, 131);
			this.Purchasing_Qs_GV.Name = "Purchasing_Qs_GV";
			this.Purchasing_Qs_GV.ReadOnly = true;
			this.Purchasing_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Purchasing_Qs_GV.RowHeadersWidth = 5;
			this.Purchasing_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Purchasing_Qs_GV.Size = new System.Drawing.Size(1002, 393);
			this.Purchasing_Qs_GV.TabIndex = 48;
			this.Purchasing_Qs_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Purchasing_Qs_GV_CellClick);
			// 
			// custid_col
			// 
			this.custid_col.DataPropertyName = "custid";
			this.custid_col.HeaderText = "Column1";
			this.custid_col.Name = "custid_col";
			this.custid_col.ReadOnly = true;
			this.custid_col.Visible = false;
			// 
			// suppname
			// 
			this.suppname.DataPropertyName = "custname";
			this.suppname.HeaderText = "العميل";
			this.suppname.Name = "suppname";
			this.suppname.ReadOnly = true;
			this.suppname.Width = 200;
			// 
			// pr
			// 
			this.pr.DataPropertyName = "process";
			this.pr.HeaderText = "العملية";
			this.pr.Name = "pr";
			this.pr.ReadOnly = true;
			this.pr.Width = 150;
			// 
			// expiredate_col
			// 
			this.expiredate_col.DataPropertyName = "orderid";
			this.expiredate_col.HeaderText = "مسلسل";
			this.expiredate_col.Name = "expiredate_col";
			this.expiredate_col.ReadOnly = true;
			// 
			// edate_col
			// 
			this.edate_col.DataPropertyName = "edate";
			dataGridViewCellStyle1.Format = "yyyy/MM/dd";
			this.edate_col.DefaultCellStyle = dataGridViewCellStyle1;
			this.edate_col.HeaderText = "التاريخ";
			this.edate_col.Name = "edate_col";
			this.edate_col.ReadOnly = true;
			// 
			// billtot
			// 
			this.billtot.DataPropertyName = "debit";
			this.billtot.HeaderText = "مدين";
			this.billtot.Name = "billtot";
			this.billtot.ReadOnly = true;
			// 
			// stock_col
			// 
			this.stock_col.DataPropertyName = "credit";
			this.stock_col.HeaderText = "دائن";
			this.stock_col.MinimumWidth = 80;
			this.stock_col.Name = "stock_col";
			this.stock_col.ReadOnly = true;
			// 
			// show_bill
			// 
			this.show_bill.HeaderText = "";
			this.show_bill.Name = "show_bill";
			this.show_bill.ReadOnly = true;
			this.show_bill.Text = "عرض الفاتورة";
			this.show_bill.UseColumnTextForButtonValue = true;
			this.show_bill.Visible = false;
			// 
			// show_d
			// 
			this.show_d.HeaderText = "";
			this.show_d.Name = "show_d";
			this.show_d.ReadOnly = true;
			this.show_d.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.show_d.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.show_d.Text = "عرض بيانات العميل";
			this.show_d.UseColumnTextForButtonValue = true;
			this.show_d.Width = 120;
			// 
			// title
			// 
			this.title.AutoSize = true;
			this.title.BackColor = System.Drawing.Color.Transparent;
			this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
			this.title.ForeColor = System.Drawing.Color.Black;
			this.title.Location = new System.Drawing.Point(438, 12);
			this.title.Name = "title";
			this.title.Size = new System.Drawing.Size(294, 43);
			this.title.TabIndex = 50;
			this.title.Text = "تقرير عمليات المندوبين";
			this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// print_records
			// 
			this.print_records.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.print_records.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.print_records.Location = new System.Drawing.Point(100, 539);
			this.print_records.Name = "print_records";
			this.print_records.Size = new System.Drawing.Size(112, 35);
			this.print_records.TabIndex = 132;
			this.print_records.Text = "تقرير";
			this.print_records.UseVisualStyleBackColor = true;
			this.print_records.Click += new System.EventHandler(this.print_records_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(697, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 13);
			this.label2.TabIndex = 146;
			this.label2.Text = "الـمــنــــــدوب";
			// 
			// mndobID
			// 
			this.mndobID.FormattingEnabled = true;
			this.mndobID.Location = new System.Drawing.Point(522, 6);
			this.mndobID.Name = "mndobID";
			this.mndobID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.mndobID.Size = new System.Drawing.Size(10, 21);
			this.mndobID.TabIndex = 144;
			this.mndobID.Visible = false;
			this.mndobID.SelectedIndexChanged += new System.EventHandler(this.mndobID_SelectedIndexChanged);
			// 
			// mndobName
			// 
			this.mndobName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mndobName.FormattingEnabled = true;
			this.mndobName.Location = new System.Drawing.Point(506, 5);
			this.mndobName.Name = "mndobName";
			this.mndobName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.mndobName.Size = new System.Drawing.Size(175, 21);
			this.mndobName.TabIndex = 145;
			this.mndobName.SelectedIndexChanged += new System.EventHandler(this.mndobName_SelectedIndexChanged);
			// 
			// checkBox1
			// 
			this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkBox1.AutoSize = true;
			this.checkBox1.BackColor = System.Drawing.Color.Transparent;
			this.checkBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.checkBox1.Location = new System.Drawing.Point(231, 549);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox1.Size = new System.Drawing.Size(138, 17);
			this.checkBox1.TabIndex = 147;
			this.checkBox1.Text = "طباعة تفاصيل الفواتير";
			this.checkBox1.UseVisualStyleBackColor = false;
			// 
			// mndobin_reports
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1080, 589);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.print_records);
			this.Controls.Add(this.title);
			this.Controls.Add(this.mii);
			this.Controls.Add(this.Purchasing_Qs_GV);
			this.Controls.Add(this.inperoid);
			this.KeyPreview = true;
			this.Name = "mndobin_reports";
			this.Text = "تقرير عمليات المندوبين";
			this.Load += new System.EventHandler(this.items_statics_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.items_statics_Paint);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.custs_bills_KeyDown);
			this.Resize += new System.EventHandler(this.items_statics_Resize);
			this.mii.ResumeLayout(false);
			this.mii.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		private void items_statics_Load(object sender, System.EventArgs e)
		{
            this.WindowState = FormWindowState.Maximized;
            customers it_stat1 = new customers();
			System.Data.DataSet custnames;
			custnames = it_stat1.GetAllcustomers();
			// The customer list is bound with no selection; custid keeps 0 until the user picks a
			// customer.
			custname.DataSource = custnames.Tables[0];
			custname.DisplayMember = "custname";
			custname.ValueMember = "custid";
			custname.SelectedIndex = -1;

            // The box starts unchecked, so the final true makes CheckedChanged enable both date
            // pickers; it is hidden, so the period filter stays on.
            this.inperoid.Checked = true;
            this.inperoid.Checked = false;
            this.inperoid.Checked = true;
            
			#region cust_groups
			cust_group[] cust_gro;
			cust_groups cust_grop = new cust_groups();
			cust_gro = cust_grop.GetAllcust_groups();
			foreach (cust_group item in cust_gro)
			{
				this.cust_group.Items.Add(item.cust_groupname);
				cust_groupid.Items.Add(item.cust_groupid);
			}
			#endregion

			// Checking then unchecking runs d_cust_CheckedChanged in its Unchecked branch, which
			// disables the customer controls and clears the selection.
			this.d_cust.Checked = true;
			this.d_cust.Checked = false;

			// Same toggle for the group filter: the unchecked branch disables cust_group and
			// re-enables d_cust.
			cust_grouping.Checked = true;
			cust_grouping.Checked = false;

		
		}
		
		private void items_statics_Resize(object sender, System.EventArgs e)
		{
			// Centres the title and filter panel on resize; Invalidate repaints the gradient at
			// the new size.
			title.Left=(this.Width-title.Width)/2;
			mii.Left=(this.Width-mii.Width)/2;
			this.Invalidate();
		}
		
		private void items_statics_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				float Count=0.0f;
				float Add=0.0f;
				// Gradient runs from the bottom edge up; with positions {0, 0, 1} the second and
				// third colors span the height.
				LinearGradientBrush L=new LinearGradientBrush(new Point(0,this.ClientSize.Height),new Point(0,0),Color.Red,Color.Red);
				ColorBlend C=new ColorBlend();
				C.Colors=new Color[] {Sale_Stock.color1_reports,Sale_Stock.color2_reports,Sale_Stock.color3_reports};
				C.Positions=new float[] {0.0f,Count,1.0f};
				L.InterpolationColors =C;
				e.Graphics.FillRectangle(L,this.ClientRectangle);
				L.Dispose();
				Count+=Add;
				if(Count>1.0f||Count<0f)
					Add=-Add;
			}
			catch
			{}
		}

		private void clos_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void inperoid_CheckedChanged(object sender, System.EventArgs e)
		{
			// The date pickers are usable only while the period filter is on.
			if(inperoid.Checked)
			{
				strt_date.Enabled=true;
				end_date.Enabled=true;
			}
			else
			{
				strt_date.Enabled=false;
				end_date.Enabled=false;
			}
		
		}

		private void showaccs_Click(object sender, System.EventArgs e)
		{
			// A reversed range is swapped, so a start on the 10th and an end on the 5th become 5th
			// to 10th.
			if(this.strt_date.Value>this.end_date.Value)
			{
				DateTime dt2=this.end_date.Value;
				this.end_date.Value=this.strt_date.Value;
				this.strt_date.Value=dt2;
			}
			this.strt_date.Value = strt_date.Value.Date;
			// Start is cut to midnight and end is moved to the last second of its day, so an end
			// at 14:30 becomes 23:59:59 the same day. This runs even if validation below fails.
			this.end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            // Checks run in order mndob, customer, group; the first missing choice gets focus and
            // a message, and nothing is queried.
            if (mndobName.SelectedIndex == -1)
            {
                mndobName.Focus();
                MessageBox.Show("يرجى تحديد مندوب أولاً");
                return;
            }
			if(this.d_cust.CheckState==CheckState.Checked&&this.custname.SelectedIndex==-1)
			{
				custname.Focus();
				MessageBox.Show("يرجى تحديد عميل أولاً");
				return;
			}
			if(cust_grouping.Checked&&this.cust_group.SelectedIndex==-1)
			{
				this.cust_group.Focus();
				MessageBox.Show("يرجى تحديد مجموعة أولاً");
				return;
			}
			int cid2=0;
			// CheckBox.Checked is also true for Indeterminate, so in that state the query receives
			// the customer flag true with id 0.
			if(d_cust.CheckState == CheckState.Checked)
			{
				cid2=this.custid;
			}
			int groupid=0;
			// cust_groupid's selection mirrors cust_group, so its text is the chosen id; empty
			// text leaves 0.
			int.TryParse(cust_groupid.Text,out groupid);
            int mndob_id = 0;
            int.TryParse(mndobID.Text,out mndob_id);
            mndobinsRpts mndobinrpts = new mndobinsRpts();
            // The end value is passed with its time part (23:59:59), while the start value is
            // passed as a date only.
            Purchasing_Qs_GV.DataSource =mndobinrpts.GetMndobinlogs(this.strt_date.Value.Date,
                this.end_date.Value, inperoid.Checked, mndob_id,cid2, d_cust.Checked,groupid,cust_grouping.Checked).Tables[0];
	
		}

        private void search_custs_Enter(object sender, System.EventArgs e)
        {
            // Only the placeholder is cleared on entry; text the user typed earlier is kept.
            if (search_custs.Text.ToString() == srch)
            {
                search_custs.ForeColor = System.Drawing.Color.Black;
                search_custs.ResetText();
            }
        }

        private void search_custs_TextChanged(object sender, System.EventArgs e)
        {
            // Only typing while the box has focus rebinds custname to the matching customers; an
            // empty result also clears the combo text.
            if (search_custs.Focused)
            {
                customers it_stat1 = new customers();
                System.Data.DataSet custnames;
                custnames = it_stat1.Searchcustomers(search_custs.Text.ToString(), true);
                custname.DataSource = custnames.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                if (custname.Items.Count == 0)
                    custname.ResetText();
            }
        }

		private void custname_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// SelectedValue is null while nothing is selected, so ToString throws and custid
				// keeps its old value; text that does not parse sets custid to 0.
				int.TryParse(custname.SelectedValue.ToString(),out custid);
				
			}
			catch{}
		}


		private void d_cust_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checked allows picking a customer, Unchecked disables and clears the choice, and
			// Indeterminate disables it and shows a fixed label text. This handler is attached to
			// both CheckedChanged and CheckStateChanged, so a click can run it twice, with the
			// same result.
			if(this.d_cust.CheckState == CheckState.Checked)
			{
				this.search_custs.Enabled = true;
				this.custname.Enabled=true;
				this.custname.ResetText();
			}
			else if(d_cust.CheckState == CheckState.Unchecked)
			{
                this.search_custs.Enabled = false;
				this.custname.Enabled=false;
				this.custname.SelectedIndex=-1;
				this.custname.ResetText();
			}
			else
			{
                this.search_custs.Enabled = false;
				this.custname.Enabled=false;
				this.custname.SelectedIndex=-1;
 				this.custname.Text="مبيعات نقدية";
			}


		}

		private void Purchasing_Qs_GV_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Header cells report index -1 and are ignored.
			if(e.RowIndex == -1 || e.ColumnIndex == -1)
				return;
			if (this.Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_bill")
			{
			}
			if (this.Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_d")
			{
				int cid1 = 0;
				// Reads the customer id from the hidden custid_col and opens that customer's data
				// in a separate non-modal window.
				int.TryParse(this.Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(),out cid1);
				CustSupp_data cst=new CustSupp_data(cid1,false);
                cst.Show();

			}
		}

		private void custs_bills_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		private void mii_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void cust_grouping_CheckedChanged(object sender, System.EventArgs e)
		{
			// Group and single-customer filters exclude each other: checking the group clears and
			// disables d_cust, which runs its Unchecked branch.
			if(cust_grouping.Checked)
			{
				this.cust_group.Enabled=true;
				this.d_cust.Checked=false;
				this.d_cust.Enabled=false;
			}
			else
			{
				this.cust_group.Enabled=false;
			    this.cust_group.SelectedIndex=-1;
				this.d_cust.Enabled=true;
			}
		}

		private void cust_group_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The two group handlers copy the selected index to each other, keeping the hidden id
			// box aligned with the visible names.
			this.cust_groupid.SelectedIndex=this.cust_group.SelectedIndex;
		}

		private void cust_groupid_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.cust_group.SelectedIndex=this.cust_groupid.SelectedIndex;
		}

		private void print_records_Click(object sender, System.EventArgs e)
		{
			// Same normalisation and validation as showaccs_Click; keep the two handlers in step.
			if(this.strt_date.Value>this.end_date.Value)
			{
				DateTime dt2=this.end_date.Value;
				this.end_date.Value=this.strt_date.Value;
				this.strt_date.Value=dt2;
			}
			this.strt_date.Value = strt_date.Value.Date;
			this.end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            if (mndobName.SelectedIndex == -1)
            {
                mndobName.Focus();
                MessageBox.Show("يرجى تحديد مندوب أولاً");
                return;
            }
			if(this.d_cust.CheckState==CheckState.Checked && this.custname.SelectedIndex==-1)
			{
				custname.Focus();
				MessageBox.Show("يرجى تحديد عميل أولاً");
				return;
			}
			if(cust_grouping.Checked && this.cust_group.SelectedIndex==-1)
			{
				this.cust_group.Focus();
				MessageBox.Show("يرجى تحديد مجموعة أولاً");
				return;
			}
			int cid=0;
			if(d_cust.CheckState == CheckState.Checked)
			{
				cid=this.custid;
			}
			int groupid=0;
			int.TryParse(cust_groupid.Text,out groupid);
            int mndob_id = 0;
            int.TryParse(mndobID.Text, out mndob_id);
            mndobinsRpts mndobinrpts = new mndobinsRpts();
            // The print call also receives the checkBox1 flag and the displayed mndob, customer
            // and group texts next to their ids.
            mndobinrpts.Printmndobinlogs(this.checkBox1.Checked,strt_date.Value.Date, this.end_date.Value, this.inperoid.Checked,
                mndob_id, this.mndobName.Text, cid,
                this.custname.Text, this.d_cust.Checked, groupid,
				this.cust_group.Text,this.cust_grouping.Checked);
		}

        private void mndobName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Aligns the hidden id list with the chosen name.
            this.mndobID.SelectedIndex = this.mndobName.SelectedIndex;
        }

        private void mndobID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // mndobID is always set from mndobName's index, so a change made to the id list alone
            // is replaced by the name list's index.
            this.mndobID.SelectedIndex = this.mndobName.SelectedIndex;
        }
 
	}
}
