namespace Sales_Stocks
{
    partial class salesreports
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
            this.printreport = new System.Drawing.Printing.PrintDocument();
            this.SalesReicept = new System.Windows.Forms.Button();
            this.hostingonlyF = new System.Windows.Forms.RadioButton();
            this.all = new System.Windows.Forms.RadioButton();
            this.actualT = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.unitsDetails = new System.Windows.Forms.CheckBox();
            this.complete_report = new System.Windows.Forms.Button();
            this.income_report = new System.Windows.Forms.Button();
            this.sales_report = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Shift_Number = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.inashift = new System.Windows.Forms.RadioButton();
            this.inaperoid = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.d2 = new System.Windows.Forms.DateTimePicker();
            this.d1 = new System.Windows.Forms.DateTimePicker();
            this.sbranchid = new System.Windows.Forms.ComboBox();
            this.sbranch = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.todeparts = new System.Windows.Forms.CheckBox();
            this.totypes = new System.Windows.Forms.CheckBox();
            this.delivery = new System.Windows.Forms.RadioButton();
            this.takeaway = new System.Windows.Forms.RadioButton();
            this.resturant = new System.Windows.Forms.RadioButton();
            this.income_Reicept = new System.Windows.Forms.Button();
            this.printincome = new System.Drawing.Printing.PrintDocument();
            this.title = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // printreport
            // 
            this.printreport.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printreport_PrintPage);
            // 
            // SalesReicept
            // 
            this.SalesReicept.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.SalesReicept.Location = new System.Drawing.Point(14, 250);
            this.SalesReicept.Name = "SalesReicept";
            this.SalesReicept.Size = new System.Drawing.Size(241, 45);
            this.SalesReicept.TabIndex = 5;
            this.SalesReicept.Text = "ريسيت بالمبيعات والايــرادات";
            this.SalesReicept.UseVisualStyleBackColor = true;
            this.SalesReicept.Click += new System.EventHandler(this.SalesReicept_Click);
            // 
            // hostingonlyF
            // 
            this.hostingonlyF.AutoSize = true;
            this.hostingonlyF.Location = new System.Drawing.Point(17, 41);
            this.hostingonlyF.Name = "hostingonlyF";
            this.hostingonlyF.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.hostingonlyF.Size = new System.Drawing.Size(146, 17);
            this.hostingonlyF.TabIndex = 2;
            this.hostingonlyF.Text = "طباعة اوردرات الضيافة فقط";
            this.hostingonlyF.UseVisualStyleBackColor = true;
            this.hostingonlyF.CheckedChanged += new System.EventHandler(this.hostingonlyF_CheckedChanged);
            // 
            // all
            // 
            this.all.AutoSize = true;
            this.all.Location = new System.Drawing.Point(333, 7);
            this.all.Name = "all";
            this.all.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.all.Size = new System.Drawing.Size(180, 17);
            this.all.TabIndex = 0;
            this.all.Text = "طباعة كل الاوردرات شاملة الضيافة";
            this.all.UseVisualStyleBackColor = true;
            this.all.CheckedChanged += new System.EventHandler(this.all_CheckedChanged);
            // 
            // actualT
            // 
            this.actualT.AutoSize = true;
            this.actualT.Checked = true;
            this.actualT.Location = new System.Drawing.Point(197, 7);
            this.actualT.Name = "actualT";
            this.actualT.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.actualT.Size = new System.Drawing.Size(130, 17);
            this.actualT.TabIndex = 1;
            this.actualT.TabStop = true;
            this.actualT.Text = "طباعة الاوردرات الفعلية";
            this.actualT.UseVisualStyleBackColor = true;
            this.actualT.CheckedChanged += new System.EventHandler(this.actualT_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.unitsDetails);
            this.panel2.Controls.Add(this.complete_report);
            this.panel2.Controls.Add(this.income_report);
            this.panel2.Controls.Add(this.sales_report);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.income_Reicept);
            this.panel2.Controls.Add(this.SalesReicept);
            this.panel2.Location = new System.Drawing.Point(224, 65);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(525, 402);
            this.panel2.TabIndex = 0;
            // 
            // unitsDetails
            // 
            this.unitsDetails.AutoSize = true;
            this.unitsDetails.Location = new System.Drawing.Point(310, 209);
            this.unitsDetails.Name = "unitsDetails";
            this.unitsDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitsDetails.Size = new System.Drawing.Size(170, 17);
            this.unitsDetails.TabIndex = 8;
            this.unitsDetails.Text = "اضافة تفصيل الوحدات لكل صنف";
            this.unitsDetails.UseVisualStyleBackColor = true;
            // 
            // complete_report
            // 
            this.complete_report.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.complete_report.Location = new System.Drawing.Point(15, 352);
            this.complete_report.Name = "complete_report";
            this.complete_report.Size = new System.Drawing.Size(499, 45);
            this.complete_report.TabIndex = 173;
            this.complete_report.Text = "تـقـرير شـامـل عـن الايـــرادات";
            this.complete_report.UseVisualStyleBackColor = true;
            this.complete_report.Click += new System.EventHandler(this.complete_report_Click);
            // 
            // income_report
            // 
            this.income_report.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.income_report.Location = new System.Drawing.Point(284, 301);
            this.income_report.Name = "income_report";
            this.income_report.Size = new System.Drawing.Size(230, 45);
            this.income_report.TabIndex = 172;
            this.income_report.Text = "تقرير الايــــرادات";
            this.income_report.UseVisualStyleBackColor = true;
            this.income_report.Click += new System.EventHandler(this.income_report_Click);
            // 
            // sales_report
            // 
            this.sales_report.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.sales_report.Location = new System.Drawing.Point(284, 250);
            this.sales_report.Name = "sales_report";
            this.sales_report.Size = new System.Drawing.Size(230, 45);
            this.sales_report.TabIndex = 171;
            this.sales_report.Text = "تقرير المبيعات والايــرادات";
            this.sales_report.UseVisualStyleBackColor = true;
            this.sales_report.Click += new System.EventHandler(this.sales_report_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(391, 230);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 13);
            this.label6.TabIndex = 170;
            this.label6.Text = "A4";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(119, 230);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 169;
            this.label1.Text = "الريسيت";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Shift_Number);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.inashift);
            this.panel1.Controls.Add(this.inaperoid);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.d2);
            this.panel1.Controls.Add(this.d1);
            this.panel1.Controls.Add(this.sbranchid);
            this.panel1.Controls.Add(this.sbranch);
            this.panel1.Location = new System.Drawing.Point(5, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(515, 98);
            this.panel1.TabIndex = 22;
            // 
            // Shift_Number
            // 
            this.Shift_Number.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Shift_Number.Location = new System.Drawing.Point(39, 32);
            this.Shift_Number.Name = "Shift_Number";
            this.Shift_Number.Size = new System.Drawing.Size(125, 20);
            this.Shift_Number.TabIndex = 171;
            this.Shift_Number.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Shift_Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Shift_Number_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(56, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 174;
            this.label3.Text = "غير مرتبط بالفرع";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(397, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 173;
            this.label2.Text = "فى فترة محددة";
            // 
            // inashift
            // 
            this.inashift.AutoSize = true;
            this.inashift.Location = new System.Drawing.Point(59, 9);
            this.inashift.Name = "inashift";
            this.inashift.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inashift.Size = new System.Drawing.Size(98, 17);
            this.inashift.TabIndex = 172;
            this.inashift.Text = "فى شفت محدد";
            this.inashift.UseVisualStyleBackColor = true;
            this.inashift.CheckedChanged += new System.EventHandler(this.inashift_CheckedChanged);
            // 
            // inaperoid
            // 
            this.inaperoid.AutoSize = true;
            this.inaperoid.Checked = true;
            this.inaperoid.Location = new System.Drawing.Point(423, 9);
            this.inaperoid.Name = "inaperoid";
            this.inaperoid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inaperoid.Size = new System.Drawing.Size(70, 17);
            this.inaperoid.TabIndex = 171;
            this.inaperoid.TabStop = true;
            this.inaperoid.Text = "فى فـــرع";
            this.inaperoid.UseVisualStyleBackColor = true;
            this.inaperoid.CheckedChanged += new System.EventHandler(this.branch_perooid_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(367, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "إلـى";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(367, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "مـن";
            // 
            // d2
            // 
            this.d2.Location = new System.Drawing.Point(213, 73);
            this.d2.Name = "d2";
            this.d2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d2.RightToLeftLayout = true;
            this.d2.Size = new System.Drawing.Size(151, 20);
            this.d2.TabIndex = 3;
            // 
            // d1
            // 
            this.d1.Location = new System.Drawing.Point(214, 38);
            this.d1.Name = "d1";
            this.d1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.d1.RightToLeftLayout = true;
            this.d1.Size = new System.Drawing.Size(150, 20);
            this.d1.TabIndex = 2;
            // 
            // sbranchid
            // 
            this.sbranchid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbranchid.FormattingEnabled = true;
            this.sbranchid.Location = new System.Drawing.Point(234, 11);
            this.sbranchid.Name = "sbranchid";
            this.sbranchid.Size = new System.Drawing.Size(10, 21);
            this.sbranchid.TabIndex = 167;
            this.sbranchid.Visible = false;
            this.sbranchid.SelectedIndexChanged += new System.EventHandler(this.sbranchid_SelectedIndexChanged);
            // 
            // sbranch
            // 
            this.sbranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sbranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sbranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sbranch.FormattingEnabled = true;
            this.sbranch.Location = new System.Drawing.Point(213, 7);
            this.sbranch.Name = "sbranch";
            this.sbranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbranch.Size = new System.Drawing.Size(207, 21);
            this.sbranch.TabIndex = 166;
            this.sbranch.SelectedIndexChanged += new System.EventHandler(this.sbranch_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.todeparts);
            this.panel3.Controls.Add(this.totypes);
            this.panel3.Controls.Add(this.delivery);
            this.panel3.Controls.Add(this.takeaway);
            this.panel3.Controls.Add(this.resturant);
            this.panel3.Controls.Add(this.hostingonlyF);
            this.panel3.Controls.Add(this.all);
            this.panel3.Controls.Add(this.actualT);
            this.panel3.Location = new System.Drawing.Point(6, 105);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(516, 98);
            this.panel3.TabIndex = 0;
            // 
            // todeparts
            // 
            this.todeparts.AutoSize = true;
            this.todeparts.Location = new System.Drawing.Point(11, 73);
            this.todeparts.Name = "todeparts";
            this.todeparts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.todeparts.Size = new System.Drawing.Size(205, 17);
            this.todeparts.TabIndex = 7;
            this.todeparts.Text = "اضافة توزيع النقدية حسب اقسام الصالة";
            this.todeparts.UseVisualStyleBackColor = true;
            // 
            // totypes
            // 
            this.totypes.AutoSize = true;
            this.totypes.Location = new System.Drawing.Point(308, 73);
            this.totypes.Name = "totypes";
            this.totypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.totypes.Size = new System.Drawing.Size(203, 17);
            this.totypes.TabIndex = 6;
            this.totypes.Text = "اضافة توزيع النقدية حسب نوع الاوردرات";
            this.totypes.UseVisualStyleBackColor = true;
            // 
            // delivery
            // 
            this.delivery.AutoSize = true;
            this.delivery.Location = new System.Drawing.Point(11, 7);
            this.delivery.Name = "delivery";
            this.delivery.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.delivery.Size = new System.Drawing.Size(153, 17);
            this.delivery.TabIndex = 5;
            this.delivery.Text = "طباعة اوردرات الديلفرى فقط";
            this.delivery.UseVisualStyleBackColor = true;
            this.delivery.CheckedChanged += new System.EventHandler(this.delivery_CheckedChanged);
            // 
            // takeaway
            // 
            this.takeaway.AutoSize = true;
            this.takeaway.Location = new System.Drawing.Point(170, 41);
            this.takeaway.Name = "takeaway";
            this.takeaway.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.takeaway.Size = new System.Drawing.Size(157, 17);
            this.takeaway.TabIndex = 4;
            this.takeaway.Text = "طباعة اوردرات التيك أوى فقط";
            this.takeaway.UseVisualStyleBackColor = true;
            this.takeaway.CheckedChanged += new System.EventHandler(this.takeaway_CheckedChanged);
            // 
            // resturant
            // 
            this.resturant.AutoSize = true;
            this.resturant.Location = new System.Drawing.Point(373, 41);
            this.resturant.Name = "resturant";
            this.resturant.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.resturant.Size = new System.Drawing.Size(140, 17);
            this.resturant.TabIndex = 3;
            this.resturant.Text = "طباعة اوردرات الصالة فقط";
            this.resturant.UseVisualStyleBackColor = true;
            this.resturant.CheckedChanged += new System.EventHandler(this.resturant_CheckedChanged);
            // 
            // income_Reicept
            // 
            this.income_Reicept.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.income_Reicept.Location = new System.Drawing.Point(14, 301);
            this.income_Reicept.Name = "income_Reicept";
            this.income_Reicept.Size = new System.Drawing.Size(241, 45);
            this.income_Reicept.TabIndex = 26;
            this.income_Reicept.Text = "طباعة ريسيت بالايردات";
            this.income_Reicept.UseVisualStyleBackColor = true;
            this.income_Reicept.Click += new System.EventHandler(this.income_Reicept_Click);
            // 
            // printincome
            // 
            this.printincome.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printincome_PrintPage);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.title.Location = new System.Drawing.Point(359, 19);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(259, 43);
            this.title.TabIndex = 170;
            this.title.Text = "تـقـاريـر المـبــيــعـات";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // salesreports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(969, 472);
            this.Controls.Add(this.title);
            this.Controls.Add(this.panel2);
            this.Name = "salesreports";
            this.Text = "تقارير المبيعات";
            this.Load += new System.EventHandler(this.reports_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.salesreports_Paint);
            this.Resize += new System.EventHandler(this.reports_Resize);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Drawing.Printing.PrintDocument printreport;
        private System.Windows.Forms.Button SalesReicept;
        private System.Windows.Forms.RadioButton hostingonlyF;
        private System.Windows.Forms.RadioButton all;
        private System.Windows.Forms.RadioButton actualT;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker d2;
        private System.Windows.Forms.DateTimePicker d1;
        private System.Windows.Forms.RadioButton delivery;
        private System.Windows.Forms.RadioButton takeaway;
        private System.Windows.Forms.RadioButton resturant;
        private System.Windows.Forms.Button income_Reicept;
        private System.Drawing.Printing.PrintDocument printincome;
        private System.Windows.Forms.CheckBox todeparts;
        private System.Windows.Forms.CheckBox totypes;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox sbranchid;
        private System.Windows.Forms.ComboBox sbranch;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button income_report;
        private System.Windows.Forms.Button sales_report;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton inaperoid;
        private System.Windows.Forms.RadioButton inashift;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button complete_report;
        private System.Windows.Forms.TextBox Shift_Number;
        private System.Windows.Forms.CheckBox unitsDetails;
    }
}
