namespace Sales_Stocks
{
    partial class Reports_maintenceRent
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.title = new System.Windows.Forms.Label();
            this.printFiles = new System.Windows.Forms.Button();
            this.filesTypes = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.row_count = new System.Windows.Forms.Label();
            this.print_report = new System.Windows.Forms.CheckBox();
            this.machinesfiles = new System.Windows.Forms.Panel();
            this.printClosed = new System.Windows.Forms.CheckBox();
            this.tot = new System.Windows.Forms.Label();
            this.tot_label = new System.Windows.Forms.Label();
            this.susbscriptionPayingStatus_panel = new System.Windows.Forms.Panel();
            this.unpayed = new System.Windows.Forms.RadioButton();
            this.payed = new System.Windows.Forms.RadioButton();
            this.payed_endMonth = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.paying_status = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.payed_Month = new System.Windows.Forms.DateTimePicker();
            this.end_subscriptions_panel = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.payed_end_date = new System.Windows.Forms.DateTimePicker();
            this.button2 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.payed_date = new System.Windows.Forms.DateTimePicker();
            this.dataView = new System.Windows.Forms.DataGridView();
            this.code_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subscription_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enddate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.note_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.machinesfiles.SuspendLayout();
            this.susbscriptionPayingStatus_panel.SuspendLayout();
            this.end_subscriptions_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataView)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(401, 21);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(177, 43);
            this.title.TabIndex = 19;
            this.title.Text = "الــتــقــاريــــر";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // printFiles
            // 
            this.printFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printFiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.printFiles.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.printFiles.Location = new System.Drawing.Point(14, 27);
            this.printFiles.Name = "printFiles";
            this.printFiles.Size = new System.Drawing.Size(72, 23);
            this.printFiles.TabIndex = 166;
            this.printFiles.Text = "<<<";
            this.printFiles.UseVisualStyleBackColor = true;
            this.printFiles.Click += new System.EventHandler(this.printFiles_Click);
            // 
            // filesTypes
            // 
            this.filesTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.filesTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filesTypes.FormattingEnabled = true;
            this.filesTypes.Items.AddRange(new object[] {
            "كــل الـمـلـفـات",
            "ملفات الايجار",
            "ملفات البيع"});
            this.filesTypes.Location = new System.Drawing.Point(17, 4);
            this.filesTypes.Name = "filesTypes";
            this.filesTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.filesTypes.Size = new System.Drawing.Size(263, 21);
            this.filesTypes.TabIndex = 168;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(816, 485);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 170;
            this.label4.Text = "عدد النتائج";
            // 
            // row_count
            // 
            this.row_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.row_count.AutoSize = true;
            this.row_count.BackColor = System.Drawing.Color.Transparent;
            this.row_count.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.row_count.Location = new System.Drawing.Point(769, 485);
            this.row_count.Name = "row_count";
            this.row_count.Size = new System.Drawing.Size(21, 13);
            this.row_count.TabIndex = 171;
            this.row_count.Text = "00";
            // 
            // print_report
            // 
            this.print_report.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.print_report.AutoSize = true;
            this.print_report.BackColor = System.Drawing.Color.Transparent;
            this.print_report.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.print_report.Location = new System.Drawing.Point(868, 52);
            this.print_report.Name = "print_report";
            this.print_report.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.print_report.Size = new System.Drawing.Size(94, 17);
            this.print_report.TabIndex = 185;
            this.print_report.Text = "طباعة التقرير";
            this.print_report.UseVisualStyleBackColor = false;
            // 
            // machinesfiles
            // 
            this.machinesfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.machinesfiles.BackColor = System.Drawing.Color.Transparent;
            this.machinesfiles.Controls.Add(this.printClosed);
            this.machinesfiles.Controls.Add(this.filesTypes);
            this.machinesfiles.Controls.Add(this.printFiles);
            this.machinesfiles.Location = new System.Drawing.Point(644, 71);
            this.machinesfiles.Name = "machinesfiles";
            this.machinesfiles.Size = new System.Drawing.Size(305, 54);
            this.machinesfiles.TabIndex = 191;
            this.machinesfiles.Visible = false;
            // 
            // printClosed
            // 
            this.printClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printClosed.AutoSize = true;
            this.printClosed.BackColor = System.Drawing.Color.Transparent;
            this.printClosed.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.printClosed.Location = new System.Drawing.Point(134, 30);
            this.printClosed.Name = "printClosed";
            this.printClosed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.printClosed.Size = new System.Drawing.Size(140, 17);
            this.printClosed.TabIndex = 194;
            this.printClosed.Text = "طباعة الملفات المغلقة";
            this.printClosed.UseVisualStyleBackColor = false;
            // 
            // tot
            // 
            this.tot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tot.AutoSize = true;
            this.tot.BackColor = System.Drawing.Color.Transparent;
            this.tot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tot.Location = new System.Drawing.Point(886, 485);
            this.tot.Name = "tot";
            this.tot.Size = new System.Drawing.Size(21, 13);
            this.tot.TabIndex = 193;
            this.tot.Text = "00";
            this.tot.Visible = false;
            // 
            // tot_label
            // 
            this.tot_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tot_label.AutoSize = true;
            this.tot_label.BackColor = System.Drawing.Color.Transparent;
            this.tot_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tot_label.Location = new System.Drawing.Point(933, 485);
            this.tot_label.Name = "tot_label";
            this.tot_label.Size = new System.Drawing.Size(81, 13);
            this.tot_label.TabIndex = 192;
            this.tot_label.Text = "اجمالى القيمة";
            this.tot_label.Visible = false;
            // 
            // susbscriptionPayingStatus_panel
            // 
            this.susbscriptionPayingStatus_panel.BackColor = System.Drawing.Color.Transparent;
            this.susbscriptionPayingStatus_panel.Controls.Add(this.unpayed);
            this.susbscriptionPayingStatus_panel.Controls.Add(this.payed);
            this.susbscriptionPayingStatus_panel.Controls.Add(this.payed_endMonth);
            this.susbscriptionPayingStatus_panel.Controls.Add(this.label3);
            this.susbscriptionPayingStatus_panel.Controls.Add(this.paying_status);
            this.susbscriptionPayingStatus_panel.Controls.Add(this.label1);
            this.susbscriptionPayingStatus_panel.Controls.Add(this.payed_Month);
            this.susbscriptionPayingStatus_panel.Location = new System.Drawing.Point(42, 126);
            this.susbscriptionPayingStatus_panel.Name = "susbscriptionPayingStatus_panel";
            this.susbscriptionPayingStatus_panel.Size = new System.Drawing.Size(479, 59);
            this.susbscriptionPayingStatus_panel.TabIndex = 194;
            this.susbscriptionPayingStatus_panel.Visible = false;
            // 
            // unpayed
            // 
            this.unpayed.AutoSize = true;
            this.unpayed.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.unpayed.ForeColor = System.Drawing.Color.Black;
            this.unpayed.Location = new System.Drawing.Point(161, 6);
            this.unpayed.Name = "unpayed";
            this.unpayed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unpayed.Size = new System.Drawing.Size(102, 17);
            this.unpayed.TabIndex = 171;
            this.unpayed.Text = "لم يُسدد الفترة";
            this.unpayed.UseVisualStyleBackColor = true;
            // 
            // payed
            // 
            this.payed.AutoSize = true;
            this.payed.Checked = true;
            this.payed.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.payed.ForeColor = System.Drawing.Color.Black;
            this.payed.Location = new System.Drawing.Point(301, 6);
            this.payed.Name = "payed";
            this.payed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.payed.Size = new System.Drawing.Size(82, 17);
            this.payed.TabIndex = 170;
            this.payed.TabStop = true;
            this.payed.Text = "سدد الفترة";
            this.payed.UseVisualStyleBackColor = true;
            // 
            // payed_endMonth
            // 
            this.payed_endMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.payed_endMonth.CustomFormat = "MMMM,yyyy";
            this.payed_endMonth.Enabled = false;
            this.payed_endMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.payed_endMonth.Location = new System.Drawing.Point(90, 33);
            this.payed_endMonth.Name = "payed_endMonth";
            this.payed_endMonth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.payed_endMonth.RightToLeftLayout = true;
            this.payed_endMonth.Size = new System.Drawing.Size(156, 20);
            this.payed_endMonth.TabIndex = 165;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(450, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 164;
            this.label3.Text = "من";
            // 
            // paying_status
            // 
            this.paying_status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.paying_status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.paying_status.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.paying_status.Location = new System.Drawing.Point(12, 30);
            this.paying_status.Name = "paying_status";
            this.paying_status.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.paying_status.Size = new System.Drawing.Size(72, 23);
            this.paying_status.TabIndex = 163;
            this.paying_status.Text = "<<<";
            this.paying_status.UseVisualStyleBackColor = true;
            this.paying_status.Click += new System.EventHandler(this.paying_status_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(255, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 162;
            this.label1.Text = "إلى";
            // 
            // payed_Month
            // 
            this.payed_Month.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.payed_Month.CustomFormat = "MMMM,yyyy";
            this.payed_Month.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.payed_Month.Location = new System.Drawing.Point(288, 33);
            this.payed_Month.Name = "payed_Month";
            this.payed_Month.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.payed_Month.RightToLeftLayout = true;
            this.payed_Month.Size = new System.Drawing.Size(156, 20);
            this.payed_Month.TabIndex = 161;
            this.payed_Month.ValueChanged += new System.EventHandler(this.payed_Month_ValueChanged);
            // 
            // end_subscriptions_panel
            // 
            this.end_subscriptions_panel.BackColor = System.Drawing.Color.Transparent;
            this.end_subscriptions_panel.Controls.Add(this.radioButton1);
            this.end_subscriptions_panel.Controls.Add(this.radioButton2);
            this.end_subscriptions_panel.Controls.Add(this.payed_end_date);
            this.end_subscriptions_panel.Controls.Add(this.button2);
            this.end_subscriptions_panel.Controls.Add(this.button6);
            this.end_subscriptions_panel.Controls.Add(this.payed_date);
            this.end_subscriptions_panel.Location = new System.Drawing.Point(446, 312);
            this.end_subscriptions_panel.Name = "end_subscriptions_panel";
            this.end_subscriptions_panel.Size = new System.Drawing.Size(533, 57);
            this.end_subscriptions_panel.TabIndex = 195;
            this.end_subscriptions_panel.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.radioButton1.ForeColor = System.Drawing.Color.Black;
            this.radioButton1.Location = new System.Drawing.Point(205, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton1.Size = new System.Drawing.Size(135, 17);
            this.radioButton1.TabIndex = 173;
            this.radioButton1.Text = "تم التسديد فى الفترة";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.radioButton2.ForeColor = System.Drawing.Color.Black;
            this.radioButton2.Location = new System.Drawing.Point(345, 3);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton2.Size = new System.Drawing.Size(146, 17);
            this.radioButton2.TabIndex = 172;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "يجب التسديد فى الفترة";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // payed_end_date
            // 
            this.payed_end_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.payed_end_date.CustomFormat = "dd,MMMM,yyyy";
            this.payed_end_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.payed_end_date.Location = new System.Drawing.Point(205, 26);
            this.payed_end_date.Name = "payed_end_date";
            this.payed_end_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.payed_end_date.RightToLeftLayout = true;
            this.payed_end_date.Size = new System.Drawing.Size(146, 20);
            this.payed_end_date.TabIndex = 165;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.button2.Location = new System.Drawing.Point(3, 7);
            this.button2.Name = "button2";
            this.button2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button2.Size = new System.Drawing.Size(113, 44);
            this.button2.TabIndex = 164;
            this.button2.Text = "تقرير للتحصيل";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button6
            // 
            this.button6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.button6.Location = new System.Drawing.Point(122, 24);
            this.button6.Name = "button6";
            this.button6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button6.Size = new System.Drawing.Size(72, 23);
            this.button6.TabIndex = 163;
            this.button6.Text = "<<<";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // payed_date
            // 
            this.payed_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.payed_date.CustomFormat = "dd,MMMM,yyyy";
            this.payed_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.payed_date.Location = new System.Drawing.Point(357, 27);
            this.payed_date.Name = "payed_date";
            this.payed_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.payed_date.RightToLeftLayout = true;
            this.payed_date.Size = new System.Drawing.Size(146, 20);
            this.payed_date.TabIndex = 161;
            // 
            // dataView
            // 
            this.dataView.AllowUserToAddRows = false;
            this.dataView.AllowUserToDeleteRows = false;
            this.dataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code_col,
            this.custname_col,
            this.tel_col,
            this.subscription_col,
            this.enddate_col,
            this.note_col});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataView.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataView.Location = new System.Drawing.Point(95, 129);
            this.dataView.Name = "dataView";
            this.dataView.ReadOnly = true;
            this.dataView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataView.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataView.RowHeadersWidth = 5;
            this.dataView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataView.Size = new System.Drawing.Size(829, 350);
            this.dataView.TabIndex = 196;
            // 
            // code_col
            // 
            this.code_col.DataPropertyName = "custid";
            this.code_col.HeaderText = "كود ";
            this.code_col.MinimumWidth = 20;
            this.code_col.Name = "code_col";
            this.code_col.ReadOnly = true;
            this.code_col.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.code_col.Width = 60;
            // 
            // custname_col
            // 
            this.custname_col.DataPropertyName = "custname";
            this.custname_col.HeaderText = "اسم العميل";
            this.custname_col.MinimumWidth = 80;
            this.custname_col.Name = "custname_col";
            this.custname_col.ReadOnly = true;
            this.custname_col.Width = 150;
            // 
            // tel_col
            // 
            this.tel_col.DataPropertyName = "tel";
            this.tel_col.HeaderText = "رقم تليفون";
            this.tel_col.Name = "tel_col";
            this.tel_col.ReadOnly = true;
            this.tel_col.Width = 110;
            // 
            // subscription_col
            // 
            this.subscription_col.DataPropertyName = "subscription";
            this.subscription_col.HeaderText = "اسم الملف";
            this.subscription_col.Name = "subscription_col";
            this.subscription_col.ReadOnly = true;
            this.subscription_col.Width = 150;
            // 
            // enddate_col
            // 
            this.enddate_col.DataPropertyName = "enddate";
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.enddate_col.DefaultCellStyle = dataGridViewCellStyle7;
            this.enddate_col.HeaderText = "تاريخ نهاية الاشتراك";
            this.enddate_col.Name = "enddate_col";
            this.enddate_col.ReadOnly = true;
            this.enddate_col.Width = 125;
            // 
            // note_col
            // 
            this.note_col.DataPropertyName = "note";
            this.note_col.HeaderText = "العطل";
            this.note_col.Name = "note_col";
            this.note_col.ReadOnly = true;
            this.note_col.Visible = false;
            this.note_col.Width = 150;
            // 
            // Reports_maintenceRent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 507);
            this.Controls.Add(this.dataView);
            this.Controls.Add(this.susbscriptionPayingStatus_panel);
            this.Controls.Add(this.end_subscriptions_panel);
            this.Controls.Add(this.print_report);
            this.Controls.Add(this.tot);
            this.Controls.Add(this.tot_label);
            this.Controls.Add(this.row_count);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.title);
            this.Controls.Add(this.machinesfiles);
            this.KeyPreview = true;
            this.Name = "Reports_maintenceRent";
            this.ShowIcon = false;
            this.Text = "التقارير";
            this.Load += new System.EventHandler(this.CustomersSartValue_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CustomersSartValue_Paint);
            this.Resize += new System.EventHandler(this.supplierssdata_Resize);
            this.machinesfiles.ResumeLayout(false);
            this.machinesfiles.PerformLayout();
            this.susbscriptionPayingStatus_panel.ResumeLayout(false);
            this.susbscriptionPayingStatus_panel.PerformLayout();
            this.end_subscriptions_panel.ResumeLayout(false);
            this.end_subscriptions_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Button printFiles;
        private System.Windows.Forms.ComboBox filesTypes;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label row_count;
        private System.Windows.Forms.CheckBox print_report;
        private System.Windows.Forms.Panel machinesfiles;
        private System.Windows.Forms.Label tot;
        private System.Windows.Forms.Label tot_label;
        private System.Windows.Forms.CheckBox printClosed;
        private System.Windows.Forms.Panel susbscriptionPayingStatus_panel;
        private System.Windows.Forms.RadioButton unpayed;
        private System.Windows.Forms.RadioButton payed;
        private System.Windows.Forms.DateTimePicker payed_endMonth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button paying_status;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker payed_Month;
        private System.Windows.Forms.Panel end_subscriptions_panel;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.DateTimePicker payed_end_date;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.DateTimePicker payed_date;
        private System.Windows.Forms.DataGridView dataView;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn custname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn subscription_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn enddate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn note_col;

    }
}
