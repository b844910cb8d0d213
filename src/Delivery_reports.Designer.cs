namespace Sales_Stocks
{
    partial class Delivery_reports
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.shifts = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.station = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.holding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.avg_chk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reverse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.showshifts = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.delivery = new System.Windows.Forms.DataGridView();
            this.show_peroid = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.d_1 = new System.Windows.Forms.DateTimePicker();
            this.d_2 = new System.Windows.Forms.DateTimePicker();
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.opened = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.report_title = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.delivery_report = new System.Drawing.Printing.PrintDocument();
            this.label8 = new System.Windows.Forms.Label();
            this.sbranchid = new System.Windows.Forms.ComboBox();
            this.sbranch = new System.Windows.Forms.ComboBox();
            this.deliveryid = new System.Windows.Forms.ComboBox();
            this.deliveryName = new System.Windows.Forms.ComboBox();
            this.deli_man = new System.Windows.Forms.CheckBox();
            this.add_areas = new System.Windows.Forms.CheckBox();
            this.empid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deliver_man = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.order_val = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.service = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.shifts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delivery)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // shifts
            // 
            this.shifts.AllowUserToAddRows = false;
            this.shifts.AllowUserToDeleteRows = false;
            this.shifts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.shifts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.shifts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.branch,
            this.station,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.holding,
            this.avg_chk,
            this.reverse,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14});
            this.shifts.Location = new System.Drawing.Point(6, 40);
            this.shifts.Name = "shifts";
            this.shifts.ReadOnly = true;
            this.shifts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.shifts.RowHeadersWidth = 5;
            this.shifts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.shifts.Size = new System.Drawing.Size(921, 201);
            this.shifts.TabIndex = 2;
            this.shifts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.shifts_CellClick);
            this.shifts.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.shifts_CellContentClick);
            this.shifts.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.shifts_CellEnter);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "shiftserial";
            this.Column1.HeaderText = "م";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 40;
            // 
            // branch
            // 
            this.branch.DataPropertyName = "branchname";
            this.branch.HeaderText = "الـفـرع";
            this.branch.Name = "branch";
            this.branch.ReadOnly = true;
            this.branch.Width = 80;
            // 
            // station
            // 
            this.station.DataPropertyName = "stationname";
            this.station.HeaderText = "كاشير";
            this.station.Name = "station";
            this.station.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "shiftname";
            this.Column6.HeaderText = "الشفت";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "opendate";
            dataGridViewCellStyle1.Format = "yyyy/MM/dd";
            dataGridViewCellStyle1.NullValue = null;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column7.HeaderText = "تاريخ البداية";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 80;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "opentime";
            dataGridViewCellStyle2.Format = "t";
            dataGridViewCellStyle2.NullValue = null;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column8.HeaderText = "وقت البداية";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 70;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "empname";
            this.Column9.HeaderText = "موظف البداية";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "bank";
            dataGridViewCellStyle3.Format = ".00";
            dataGridViewCellStyle3.NullValue = null;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column10.HeaderText = "صافى النقدية";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Visible = false;
            this.Column10.Width = 80;
            // 
            // holding
            // 
            this.holding.DataPropertyName = "holding";
            this.holding.HeaderText = "لم يغلق";
            this.holding.Name = "holding";
            this.holding.ReadOnly = true;
            this.holding.Visible = false;
            this.holding.Width = 90;
            // 
            // avg_chk
            // 
            this.avg_chk.DataPropertyName = "Avgchk";
            this.avg_chk.HeaderText = "متوسط الشيك";
            this.avg_chk.Name = "avg_chk";
            this.avg_chk.ReadOnly = true;
            this.avg_chk.Visible = false;
            this.avg_chk.Width = 80;
            // 
            // reverse
            // 
            this.reverse.DataPropertyName = "reverse";
            this.reverse.HeaderText = "reverse";
            this.reverse.Name = "reverse";
            this.reverse.ReadOnly = true;
            this.reverse.Visible = false;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "closedate";
            dataGridViewCellStyle4.Format = "yyyy/MM/dd";
            dataGridViewCellStyle4.NullValue = null;
            this.Column11.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column11.HeaderText = "تاريخ الاغلاق";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 80;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "closetime";
            dataGridViewCellStyle5.Format = "t";
            dataGridViewCellStyle5.NullValue = null;
            this.Column12.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column12.HeaderText = "وقت الاغلاق";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 70;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "closeemp";
            this.Column13.HeaderText = "موظف الاغلاق";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Visible = false;
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "closed";
            this.Column14.HeaderText = "شفت مغلق";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column14.Width = 90;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(631, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "إلـى";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(820, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "مـن";
            // 
            // d2
            // 
            this.d2.Location = new System.Drawing.Point(474, 11);
            this.d2.Name = "d2";
            this.d2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d2.RightToLeftLayout = true;
            this.d2.Size = new System.Drawing.Size(151, 20);
            this.d2.TabIndex = 16;
            // 
            // d1
            // 
            this.d1.Location = new System.Drawing.Point(664, 11);
            this.d1.Name = "d1";
            this.d1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d1.RightToLeftLayout = true;
            this.d1.Size = new System.Drawing.Size(150, 20);
            this.d1.TabIndex = 15;
            // 
            // showshifts
            // 
            this.showshifts.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.showshifts.Location = new System.Drawing.Point(418, 10);
            this.showshifts.Name = "showshifts";
            this.showshifts.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.showshifts.Size = new System.Drawing.Size(53, 24);
            this.showshifts.TabIndex = 52;
            this.showshifts.Text = "<<<";
            this.showshifts.UseVisualStyleBackColor = true;
            this.showshifts.Click += new System.EventHandler(this.showshifts_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(496, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(217, 32);
            this.label1.TabIndex = 55;
            this.label1.Text = "تقارير طيارين الديلفرى";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(852, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "الشفتات";
            // 
            // delivery
            // 
            this.delivery.AllowUserToAddRows = false;
            this.delivery.AllowUserToDeleteRows = false;
            this.delivery.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.delivery.ColumnHeadersHeight = 30;
            this.delivery.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.empid_col,
            this.deliver_man,
            this.order_val,
            this.service,
            this.tot,
            this.Count});
            this.delivery.Location = new System.Drawing.Point(523, 383);
            this.delivery.MultiSelect = false;
            this.delivery.Name = "delivery";
            this.delivery.ReadOnly = true;
            this.delivery.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.delivery.RowHeadersWidth = 4;
            this.delivery.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.delivery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.delivery.Size = new System.Drawing.Size(642, 118);
            this.delivery.TabIndex = 54;
            // 
            // show_peroid
            // 
            this.show_peroid.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.show_peroid.Location = new System.Drawing.Point(365, 90);
            this.show_peroid.Name = "show_peroid";
            this.show_peroid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.show_peroid.Size = new System.Drawing.Size(53, 26);
            this.show_peroid.TabIndex = 60;
            this.show_peroid.Text = "<<<";
            this.show_peroid.UseVisualStyleBackColor = true;
            this.show_peroid.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(585, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 59;
            this.label3.Text = "إلـى";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(772, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 58;
            this.label6.Text = "مـن";
            // 
            // d_1
            // 
            this.d_1.Location = new System.Drawing.Point(617, 93);
            this.d_1.Name = "d_1";
            this.d_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d_1.RightToLeftLayout = true;
            this.d_1.Size = new System.Drawing.Size(151, 20);
            this.d_1.TabIndex = 57;
            // 
            // d_2
            // 
            this.d_2.Location = new System.Drawing.Point(424, 93);
            this.d_2.Name = "d_2";
            this.d_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d_2.RightToLeftLayout = true;
            this.d_2.Size = new System.Drawing.Size(150, 20);
            this.d_2.TabIndex = 56;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(385, 93);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(232, 34);
            this.button1.TabIndex = 61;
            this.button1.Text = "عرض الاوردرات تحت التحصيل";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(224, 52);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(941, 269);
            this.tabControl1.TabIndex = 63;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.opened);
            this.tabPage1.Controls.Add(this.shifts);
            this.tabPage1.Controls.Add(this.showshifts);
            this.tabPage1.Controls.Add(this.d1);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.d2);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(933, 243);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "عرض تحصيلات شفت";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // opened
            // 
            this.opened.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.opened.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.opened.Location = new System.Drawing.Point(196, 6);
            this.opened.Name = "opened";
            this.opened.Size = new System.Drawing.Size(125, 27);
            this.opened.TabIndex = 161;
            this.opened.Text = "الشفتات الحالية";
            this.opened.UseVisualStyleBackColor = true;
            this.opened.Click += new System.EventHandler(this.opened_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.show_peroid);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.d_1);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.d_2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(933, 243);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "عرض التحصيلات فى فترة";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(637, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(147, 13);
            this.label7.TabIndex = 62;
            this.label7.Text = "احصائية التوصيل فى الفترة";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(933, 243);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "عرض تحت التحصيل حاليا";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // report_title
            // 
            this.report_title.AutoSize = true;
            this.report_title.BackColor = System.Drawing.Color.Transparent;
            this.report_title.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.report_title.Location = new System.Drawing.Point(967, 328);
            this.report_title.Name = "report_title";
            this.report_title.Size = new System.Drawing.Size(72, 13);
            this.report_title.TabIndex = 57;
            this.report_title.Text = "-------------";
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.button2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button2.Location = new System.Drawing.Point(324, 456);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(173, 34);
            this.button2.TabIndex = 62;
            this.button2.Text = "طـبـاعـة الـتـقـريـر";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // delivery_report
            // 
            this.delivery_report.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.delivery_report_PrintPage);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(195, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 162;
            this.label8.Text = "الـفـــرع";
            // 
            // sbranchid
            // 
            this.sbranchid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sbranchid.FormattingEnabled = true;
            this.sbranchid.Location = new System.Drawing.Point(34, 20);
            this.sbranchid.Name = "sbranchid";
            this.sbranchid.Size = new System.Drawing.Size(10, 21);
            this.sbranchid.TabIndex = 161;
            this.sbranchid.Visible = false;
            this.sbranchid.SelectedIndexChanged += new System.EventHandler(this.sbranchid_SelectedIndexChanged);
            // 
            // sbranch
            // 
            this.sbranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sbranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sbranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sbranch.FormattingEnabled = true;
            this.sbranch.Location = new System.Drawing.Point(18, 20);
            this.sbranch.Name = "sbranch";
            this.sbranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbranch.Size = new System.Drawing.Size(171, 21);
            this.sbranch.TabIndex = 160;
            this.sbranch.SelectedIndexChanged += new System.EventHandler(this.sbranch_SelectedIndexChanged);
            // 
            // deliveryid
            // 
            this.deliveryid.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.deliveryid.FormattingEnabled = true;
            this.deliveryid.Location = new System.Drawing.Point(329, 409);
            this.deliveryid.Name = "deliveryid";
            this.deliveryid.Size = new System.Drawing.Size(10, 21);
            this.deliveryid.TabIndex = 166;
            this.deliveryid.Visible = false;
            this.deliveryid.SelectedIndexChanged += new System.EventHandler(this.deliveryid_SelectedIndexChanged);
            // 
            // deliveryName
            // 
            this.deliveryName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.deliveryName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.deliveryName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.deliveryName.FormattingEnabled = true;
            this.deliveryName.Location = new System.Drawing.Point(324, 409);
            this.deliveryName.Name = "deliveryName";
            this.deliveryName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.deliveryName.Size = new System.Drawing.Size(173, 21);
            this.deliveryName.TabIndex = 165;
            this.deliveryName.SelectedIndexChanged += new System.EventHandler(this.deliveryName_SelectedIndexChanged);
            // 
            // deli_man
            // 
            this.deli_man.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.deli_man.AutoSize = true;
            this.deli_man.BackColor = System.Drawing.Color.Transparent;
            this.deli_man.Location = new System.Drawing.Point(417, 371);
            this.deli_man.Name = "deli_man";
            this.deli_man.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.deli_man.Size = new System.Drawing.Size(80, 17);
            this.deli_man.TabIndex = 168;
            this.deli_man.Text = "طيار ديلفرى";
            this.deli_man.UseVisualStyleBackColor = false;
            this.deli_man.CheckedChanged += new System.EventHandler(this.deli_man_CheckedChanged);
            // 
            // add_areas
            // 
            this.add_areas.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.add_areas.AutoSize = true;
            this.add_areas.BackColor = System.Drawing.Color.Transparent;
            this.add_areas.Location = new System.Drawing.Point(259, 371);
            this.add_areas.Name = "add_areas";
            this.add_areas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.add_areas.Size = new System.Drawing.Size(128, 17);
            this.add_areas.TabIndex = 169;
            this.add_areas.Text = "اضافة تفاصيل المناطق";
            this.add_areas.UseVisualStyleBackColor = false;
            // 
            // empid_col
            // 
            this.empid_col.DataPropertyName = "empid";
            this.empid_col.HeaderText = "empid_col";
            this.empid_col.Name = "empid_col";
            this.empid_col.ReadOnly = true;
            this.empid_col.Visible = false;
            // 
            // deliver_man
            // 
            this.deliver_man.DataPropertyName = "empname";
            this.deliver_man.HeaderText = "الطيار";
            this.deliver_man.MinimumWidth = 50;
            this.deliver_man.Name = "deliver_man";
            this.deliver_man.ReadOnly = true;
            this.deliver_man.Width = 200;
            // 
            // order_val
            // 
            this.order_val.DataPropertyName = "tot";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "0.00";
            this.order_val.DefaultCellStyle = dataGridViewCellStyle6;
            this.order_val.HeaderText = "القيمة";
            this.order_val.MinimumWidth = 42;
            this.order_val.Name = "order_val";
            this.order_val.ReadOnly = true;
            // 
            // service
            // 
            this.service.DataPropertyName = "ser";
            dataGridViewCellStyle7.Format = "0.00";
            this.service.DefaultCellStyle = dataGridViewCellStyle7;
            this.service.HeaderText = "الخدمة";
            this.service.Name = "service";
            this.service.ReadOnly = true;
            // 
            // tot
            // 
            this.tot.DataPropertyName = "cost";
            dataGridViewCellStyle8.Format = "0.00";
            this.tot.DefaultCellStyle = dataGridViewCellStyle8;
            this.tot.HeaderText = "الاجمالى";
            this.tot.Name = "tot";
            this.tot.ReadOnly = true;
            // 
            // Count
            // 
            this.Count.DataPropertyName = "co";
            this.Count.HeaderText = "عدد الاوردرات";
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            // 
            // Delivery_reports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1224, 513);
            this.Controls.Add(this.add_areas);
            this.Controls.Add(this.deli_man);
            this.Controls.Add(this.deliveryid);
            this.Controls.Add(this.deliveryName);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.sbranchid);
            this.Controls.Add(this.sbranch);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.report_title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.delivery);
            this.Name = "Delivery_reports";
            this.Text = "تقارير طيارين الديلفرى";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.viewingsales_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.viewingsales_Paint);
            this.Resize += new System.EventHandler(this.viewingsales_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.shifts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delivery)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView shifts;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker d2;
        private System.Windows.Forms.DateTimePicker d1;
        private System.Windows.Forms.Button showshifts;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView delivery;
        private System.Windows.Forms.Button show_peroid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker d_1;
        private System.Windows.Forms.DateTimePicker d_2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label report_title;
        private System.Windows.Forms.Button button2;
        private System.Drawing.Printing.PrintDocument delivery_report;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox sbranchid;
        private System.Windows.Forms.ComboBox sbranch;
        private System.Windows.Forms.Button opened;
        private System.Windows.Forms.ComboBox deliveryid;
        private System.Windows.Forms.ComboBox deliveryName;
        private System.Windows.Forms.CheckBox deli_man;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn branch;
        private System.Windows.Forms.DataGridViewTextBoxColumn station;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn holding;
        private System.Windows.Forms.DataGridViewTextBoxColumn avg_chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn reverse;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column14;
        private System.Windows.Forms.CheckBox add_areas;
        private System.Windows.Forms.DataGridViewTextBoxColumn empid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn deliver_man;
        private System.Windows.Forms.DataGridViewTextBoxColumn order_val;
        private System.Windows.Forms.DataGridViewTextBoxColumn service;
        private System.Windows.Forms.DataGridViewTextBoxColumn tot;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
    }
}
