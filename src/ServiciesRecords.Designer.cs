namespace Sales_Stocks
{
    partial class ServiciesRecords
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
            this.title = new System.Windows.Forms.Label();
            this.mii = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.service = new System.Windows.Forms.ComboBox();
            this.peroid = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.show = new System.Windows.Forms.Button();
            this.print = new System.Windows.Forms.Button();
            this.clos = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.records_count = new System.Windows.Forms.TextBox();
            this.records_GV = new System.Windows.Forms.DataGridView();
            this.recordno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serviceitem_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.content_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel1_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.records_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.title.Location = new System.Drawing.Point(330, 9);
            this.title.Text = "تقارير خدمة العملاء";
            this.title.Name = "title";
            // 
            // mii
            // 
            this.mii.Controls.Add(this.label1);
            this.mii.Controls.Add(this.service);
            this.mii.Controls.Add(this.peroid);
            this.mii.Controls.Add(this.label2);
            this.mii.Controls.Add(this.d1);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.d2);
            this.mii.Controls.Add(this.show);
            this.mii.Controls.Add(this.print);
            this.mii.Controls.Add(this.clos);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.records_count);
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.Location = new System.Drawing.Point(60, 55);
            this.mii.Size = new System.Drawing.Size(880, 80);
            this.mii.Name = "mii";
            // 
            // label1
            // 
            this.label1.AutoSize = false;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(770, 10);
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "نوع الخدمة";
            this.label1.Name = "label1";
            // 
            // service
            // 
            this.service.Font = new System.Drawing.Font("Tahoma", 10F);
            this.service.FormattingEnabled = true;
            this.service.Location = new System.Drawing.Point(560, 7);
            this.service.Size = new System.Drawing.Size(200, 24);
            this.service.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.service.Name = "service";
            // 
            // peroid
            // 
            this.peroid.BackColor = System.Drawing.Color.Transparent;
            this.peroid.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.peroid.Location = new System.Drawing.Point(440, 7);
            this.peroid.Size = new System.Drawing.Size(110, 24);
            this.peroid.Text = "فى الفترة";
            this.peroid.UseVisualStyleBackColor = false;
            this.peroid.Name = "peroid";
            this.peroid.CheckedChanged += new System.EventHandler(this.peroid_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = false;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(400, 10);
            this.label2.Size = new System.Drawing.Size(30, 20);
            this.label2.Text = "من";
            this.label2.Name = "label2";
            // 
            // d1
            // 
            this.d1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.d1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d1.Location = new System.Drawing.Point(255, 7);
            this.d1.Size = new System.Drawing.Size(140, 24);
            this.d1.RightToLeftLayout = true;
            this.d1.Name = "d1";
            // 
            // label3
            // 
            this.label3.AutoSize = false;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(215, 10);
            this.label3.Size = new System.Drawing.Size(30, 20);
            this.label3.Text = "إلى";
            this.label3.Name = "label3";
            // 
            // d2
            // 
            this.d2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.d2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d2.Location = new System.Drawing.Point(70, 7);
            this.d2.Size = new System.Drawing.Size(140, 24);
            this.d2.RightToLeftLayout = true;
            this.d2.Name = "d2";
            // 
            // show
            // 
            this.show.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.show.Location = new System.Drawing.Point(560, 42);
            this.show.Size = new System.Drawing.Size(150, 32);
            this.show.Text = "عرض";
            this.show.UseVisualStyleBackColor = true;
            this.show.Name = "show";
            this.show.Click += new System.EventHandler(this.show_Click);
            // 
            // print
            // 
            this.print.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print.Location = new System.Drawing.Point(400, 42);
            this.print.Size = new System.Drawing.Size(150, 32);
            this.print.Text = "طباعة";
            this.print.UseVisualStyleBackColor = true;
            this.print.Name = "print";
            this.print.Click += new System.EventHandler(this.print_Click);
            // 
            // clos
            // 
            this.clos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(240, 42);
            this.clos.Size = new System.Drawing.Size(150, 32);
            this.clos.Text = "اغلاق";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Name = "clos";
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = false;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(110, 48);
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.Text = "عدد السجلات";
            this.label4.Name = "label4";
            // 
            // records_count
            // 
            this.records_count.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.records_count.Location = new System.Drawing.Point(10, 45);
            this.records_count.Size = new System.Drawing.Size(90, 24);
            this.records_count.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.records_count.ReadOnly = true;
            this.records_count.TabStop = false;
            this.records_count.Name = "records_count";
            // 
            // records_GV
            // 
            this.records_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.recordno_col,
            this.pdate_col,
            this.serviceitem_col,
            this.content_col,
            this.custname_col,
            this.tel1_col});
            this.records_GV.AllowUserToAddRows = false;
            this.records_GV.AllowUserToDeleteRows = false;
            this.records_GV.AutoGenerateColumns = false;
            this.records_GV.BackgroundColor = System.Drawing.Color.White;
            this.records_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.records_GV.Location = new System.Drawing.Point(10, 145);
            this.records_GV.ReadOnly = true;
            this.records_GV.RowHeadersVisible = false;
            this.records_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.records_GV.Size = new System.Drawing.Size(980, 440);
            this.records_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.records_GV.Name = "records_GV";
            // 
            // recordno_col
            // 
            this.recordno_col.HeaderText = "رقم";
            this.recordno_col.Width = 70;
            this.recordno_col.DataPropertyName = "recordno";
            this.recordno_col.Name = "recordno_col";
            // 
            // pdate_col
            // 
            this.pdate_col.HeaderText = "التاريخ";
            this.pdate_col.Width = 140;
            this.pdate_col.DataPropertyName = "pdate";
            this.pdate_col.Name = "pdate_col";
            // 
            // serviceitem_col
            // 
            this.serviceitem_col.HeaderText = "البند";
            this.serviceitem_col.Width = 180;
            this.serviceitem_col.DataPropertyName = "serviceitem";
            this.serviceitem_col.Name = "serviceitem_col";
            // 
            // content_col
            // 
            this.content_col.HeaderText = "المحتوى";
            this.content_col.Width = 330;
            this.content_col.DataPropertyName = "content";
            this.content_col.Name = "content_col";
            // 
            // custname_col
            // 
            this.custname_col.HeaderText = "العميل";
            this.custname_col.Width = 160;
            this.custname_col.DataPropertyName = "custname";
            this.custname_col.Name = "custname_col";
            // 
            // tel1_col
            // 
            this.tel1_col.HeaderText = "التليفون";
            this.tel1_col.Width = 100;
            this.tel1_col.DataPropertyName = "tel1";
            this.tel1_col.Name = "tel1_col";
            // 
            // ServiciesRecords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "ServiciesRecords";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "تقارير خدمة العملاء";
            this.Load += new System.EventHandler(this.ServiciesRecords_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ServiciesRecords_Paint);
            this.Resize += new System.EventHandler(this.ServiciesRecords_Resize);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.records_GV);
            ((System.ComponentModel.ISupportInitialize)(this.records_GV)).EndInit();
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox service;
        private System.Windows.Forms.CheckBox peroid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker d1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker d2;
        private System.Windows.Forms.Button show;
        private System.Windows.Forms.Button print;
        private System.Windows.Forms.Button clos;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox records_count;
        private System.Windows.Forms.DataGridView records_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn recordno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn pdate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn serviceitem_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn content_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn custname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel1_col;
    }
}
