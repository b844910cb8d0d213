namespace Sales_Stocks
{
    partial class Deliveries_Miters_Orders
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
            this.delivery_kind = new System.Windows.Forms.RadioButton();
            this.miter_kind = new System.Windows.Forms.RadioButton();
            this.person_label = new System.Windows.Forms.Label();
            this.personname = new System.Windows.Forms.ComboBox();
            this.personid = new System.Windows.Forms.ComboBox();
            this.all_persons = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.sbranch = new System.Windows.Forms.ComboBox();
            this.sbranchid = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.show = new System.Windows.Forms.Button();
            this.print = new System.Windows.Forms.Button();
            this.clos = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.orders_count = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.orders_total = new System.Windows.Forms.TextBox();
            this.orders_GV = new System.Windows.Forms.DataGridView();
            this.empname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordertype_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.servicecost_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orders_print = new System.Drawing.Printing.PrintDocument();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orders_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.title.Location = new System.Drawing.Point(330, 9);
            this.title.Text = "اوردرات الطيارين والويترز";
            this.title.Name = "title";
            // 
            // mii
            // 
            this.mii.Controls.Add(this.delivery_kind);
            this.mii.Controls.Add(this.miter_kind);
            this.mii.Controls.Add(this.person_label);
            this.mii.Controls.Add(this.personname);
            this.mii.Controls.Add(this.personid);
            this.mii.Controls.Add(this.all_persons);
            this.mii.Controls.Add(this.label2);
            this.mii.Controls.Add(this.sbranch);
            this.mii.Controls.Add(this.sbranchid);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.d1);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.d2);
            this.mii.Controls.Add(this.show);
            this.mii.Controls.Add(this.print);
            this.mii.Controls.Add(this.clos);
            this.mii.Controls.Add(this.label5);
            this.mii.Controls.Add(this.orders_count);
            this.mii.Controls.Add(this.label6);
            this.mii.Controls.Add(this.orders_total);
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.Location = new System.Drawing.Point(40, 55);
            this.mii.Size = new System.Drawing.Size(920, 110);
            this.mii.Name = "mii";
            // 
            // delivery_kind
            // 
            this.delivery_kind.BackColor = System.Drawing.Color.Transparent;
            this.delivery_kind.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.delivery_kind.Location = new System.Drawing.Point(800, 8);
            this.delivery_kind.Size = new System.Drawing.Size(110, 24);
            this.delivery_kind.Text = "طيار ديلفرى";
            this.delivery_kind.UseVisualStyleBackColor = false;
            this.delivery_kind.Name = "delivery_kind";
            this.delivery_kind.CheckedChanged += new System.EventHandler(this.kind_CheckedChanged);
            // 
            // miter_kind
            // 
            this.miter_kind.BackColor = System.Drawing.Color.Transparent;
            this.miter_kind.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.miter_kind.Location = new System.Drawing.Point(690, 8);
            this.miter_kind.Size = new System.Drawing.Size(100, 24);
            this.miter_kind.Text = "ويتر";
            this.miter_kind.UseVisualStyleBackColor = false;
            this.miter_kind.Name = "miter_kind";
            this.miter_kind.CheckedChanged += new System.EventHandler(this.kind_CheckedChanged);
            // 
            // person_label
            // 
            this.person_label.AutoSize = false;
            this.person_label.BackColor = System.Drawing.Color.Transparent;
            this.person_label.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.person_label.Location = new System.Drawing.Point(590, 11);
            this.person_label.Size = new System.Drawing.Size(90, 20);
            this.person_label.Text = "الموظف";
            this.person_label.Name = "person_label";
            // 
            // personname
            // 
            this.personname.Font = new System.Drawing.Font("Tahoma", 10F);
            this.personname.FormattingEnabled = true;
            this.personname.Location = new System.Drawing.Point(380, 8);
            this.personname.Size = new System.Drawing.Size(200, 24);
            this.personname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.personname.Name = "personname";
            this.personname.SelectedIndexChanged += new System.EventHandler(this.personname_SelectedIndexChanged);
            // 
            // personid
            // 
            this.personid.Font = new System.Drawing.Font("Tahoma", 10F);
            this.personid.FormattingEnabled = true;
            this.personid.Location = new System.Drawing.Point(380, 8);
            this.personid.Size = new System.Drawing.Size(60, 24);
            this.personid.Visible = false;
            this.personid.Name = "personid";
            this.personid.SelectedIndexChanged += new System.EventHandler(this.personid_SelectedIndexChanged);
            // 
            // all_persons
            // 
            this.all_persons.BackColor = System.Drawing.Color.Transparent;
            this.all_persons.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.all_persons.Location = new System.Drawing.Point(300, 8);
            this.all_persons.Size = new System.Drawing.Size(70, 24);
            this.all_persons.Text = "الكل";
            this.all_persons.UseVisualStyleBackColor = false;
            this.all_persons.Name = "all_persons";
            this.all_persons.CheckedChanged += new System.EventHandler(this.all_persons_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = false;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(220, 11);
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "الفرع";
            this.label2.Name = "label2";
            // 
            // sbranch
            // 
            this.sbranch.Font = new System.Drawing.Font("Tahoma", 10F);
            this.sbranch.FormattingEnabled = true;
            this.sbranch.Location = new System.Drawing.Point(10, 8);
            this.sbranch.Size = new System.Drawing.Size(200, 24);
            this.sbranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sbranch.Name = "sbranch";
            this.sbranch.SelectedIndexChanged += new System.EventHandler(this.sbranch_SelectedIndexChanged);
            // 
            // sbranchid
            // 
            this.sbranchid.Font = new System.Drawing.Font("Tahoma", 10F);
            this.sbranchid.FormattingEnabled = true;
            this.sbranchid.Location = new System.Drawing.Point(10, 8);
            this.sbranchid.Size = new System.Drawing.Size(60, 24);
            this.sbranchid.Visible = false;
            this.sbranchid.Name = "sbranchid";
            this.sbranchid.SelectedIndexChanged += new System.EventHandler(this.sbranchid_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = false;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(860, 45);
            this.label3.Size = new System.Drawing.Size(50, 20);
            this.label3.Text = "من";
            this.label3.Name = "label3";
            // 
            // d1
            // 
            this.d1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.d1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d1.Location = new System.Drawing.Point(710, 42);
            this.d1.Size = new System.Drawing.Size(140, 24);
            this.d1.RightToLeftLayout = true;
            this.d1.Name = "d1";
            // 
            // label4
            // 
            this.label4.AutoSize = false;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(650, 45);
            this.label4.Size = new System.Drawing.Size(50, 20);
            this.label4.Text = "إلى";
            this.label4.Name = "label4";
            // 
            // d2
            // 
            this.d2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.d2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.d2.Location = new System.Drawing.Point(500, 42);
            this.d2.Size = new System.Drawing.Size(140, 24);
            this.d2.RightToLeftLayout = true;
            this.d2.Name = "d2";
            // 
            // show
            // 
            this.show.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.show.Location = new System.Drawing.Point(340, 40);
            this.show.Size = new System.Drawing.Size(150, 32);
            this.show.Text = "عرض";
            this.show.UseVisualStyleBackColor = true;
            this.show.Name = "show";
            this.show.Click += new System.EventHandler(this.show_Click);
            // 
            // print
            // 
            this.print.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print.Location = new System.Drawing.Point(180, 40);
            this.print.Size = new System.Drawing.Size(150, 32);
            this.print.Text = "طباعة";
            this.print.UseVisualStyleBackColor = true;
            this.print.Name = "print";
            this.print.Click += new System.EventHandler(this.print_Click);
            // 
            // clos
            // 
            this.clos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(20, 40);
            this.clos.Size = new System.Drawing.Size(150, 32);
            this.clos.Text = "اغلاق";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Name = "clos";
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = false;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(800, 80);
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.Text = "عدد الاوردرات";
            this.label5.Name = "label5";
            // 
            // orders_count
            // 
            this.orders_count.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.orders_count.Location = new System.Drawing.Point(680, 77);
            this.orders_count.Size = new System.Drawing.Size(110, 24);
            this.orders_count.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.orders_count.ReadOnly = true;
            this.orders_count.TabStop = false;
            this.orders_count.Name = "orders_count";
            // 
            // label6
            // 
            this.label6.AutoSize = false;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(580, 80);
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.Text = "الاجمالى";
            this.label6.Name = "label6";
            // 
            // orders_total
            // 
            this.orders_total.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.orders_total.Location = new System.Drawing.Point(440, 77);
            this.orders_total.Size = new System.Drawing.Size(130, 24);
            this.orders_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.orders_total.ReadOnly = true;
            this.orders_total.TabStop = false;
            this.orders_total.Name = "orders_total";
            // 
            // orders_GV
            // 
            this.orders_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.empname_col,
            this.orderid_col,
            this.billno_col,
            this.edate_col,
            this.ordertype_col,
            this.servicecost_col,
            this.debit_col,
            this.paid_col});
            this.orders_GV.AllowUserToAddRows = false;
            this.orders_GV.AllowUserToDeleteRows = false;
            this.orders_GV.AutoGenerateColumns = false;
            this.orders_GV.BackgroundColor = System.Drawing.Color.White;
            this.orders_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.orders_GV.Location = new System.Drawing.Point(10, 175);
            this.orders_GV.ReadOnly = true;
            this.orders_GV.RowHeadersVisible = false;
            this.orders_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.orders_GV.Size = new System.Drawing.Size(980, 410);
            this.orders_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.orders_GV.Name = "orders_GV";
            // 
            // empname_col
            // 
            this.empname_col.HeaderText = "الاسم";
            this.empname_col.Width = 180;
            this.empname_col.DataPropertyName = "empname";
            this.empname_col.Name = "empname_col";
            // 
            // orderid_col
            // 
            this.orderid_col.HeaderText = "رقم الاوردر";
            this.orderid_col.Width = 90;
            this.orderid_col.DataPropertyName = "OrderID";
            this.orderid_col.Name = "orderid_col";
            // 
            // billno_col
            // 
            this.billno_col.HeaderText = "رقم الفاتورة";
            this.billno_col.Width = 90;
            this.billno_col.DataPropertyName = "billno";
            this.billno_col.Name = "billno_col";
            // 
            // edate_col
            // 
            this.edate_col.HeaderText = "التاريخ";
            this.edate_col.Width = 140;
            this.edate_col.DataPropertyName = "edate";
            this.edate_col.Name = "edate_col";
            // 
            // ordertype_col
            // 
            this.ordertype_col.HeaderText = "النوع";
            this.ordertype_col.Width = 120;
            this.ordertype_col.DataPropertyName = "ordertype";
            this.ordertype_col.Name = "ordertype_col";
            // 
            // servicecost_col
            // 
            this.servicecost_col.HeaderText = "الخدمة";
            this.servicecost_col.Width = 90;
            this.servicecost_col.DataPropertyName = "servicecost";
            this.servicecost_col.Name = "servicecost_col";
            // 
            // debit_col
            // 
            this.debit_col.HeaderText = "الاجمالى";
            this.debit_col.Width = 100;
            this.debit_col.DataPropertyName = "debit";
            this.debit_col.Name = "debit_col";
            // 
            // paid_col
            // 
            this.paid_col.HeaderText = "مدفوع";
            this.paid_col.Width = 70;
            this.paid_col.DataPropertyName = "paid";
            this.paid_col.Name = "paid_col";
            // 
            // orders_print
            // 
            this.orders_print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.orders_print_PrintPage);
            // 
            // Deliveries_Miters_Orders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "Deliveries_Miters_Orders";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "اوردرات الطيارين والويترز";
            this.Load += new System.EventHandler(this.Deliveries_Miters_Orders_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Deliveries_Miters_Orders_Paint);
            this.Resize += new System.EventHandler(this.Deliveries_Miters_Orders_Resize);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.orders_GV);
            ((System.ComponentModel.ISupportInitialize)(this.orders_GV)).EndInit();
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.RadioButton delivery_kind;
        private System.Windows.Forms.RadioButton miter_kind;
        private System.Windows.Forms.Label person_label;
        private System.Windows.Forms.ComboBox personname;
        private System.Windows.Forms.ComboBox personid;
        private System.Windows.Forms.CheckBox all_persons;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox sbranch;
        private System.Windows.Forms.ComboBox sbranchid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker d1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker d2;
        private System.Windows.Forms.Button show;
        private System.Windows.Forms.Button print;
        private System.Windows.Forms.Button clos;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox orders_count;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox orders_total;
        private System.Windows.Forms.DataGridView orders_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn empname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn billno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn edate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn ordertype_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn servicecost_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn debit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn paid_col;
        private System.Drawing.Printing.PrintDocument orders_print;
    }
}
