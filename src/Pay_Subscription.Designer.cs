// Designer part of Pay_Subscription (payment of a rental subscription): controls and layout in plain code, no resources.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class Pay_Subscription : Form
    {
        private Label title;
        private Label label1;
        private TextBox custname;
        private Label label2;
        private TextBox filename;
        private GroupBox file_group;
        private Label label3;
        private TextBox peroidcost;
        private Label label4;
        private TextBox peroidmonths;
        private Label label5;
        private TextBox lastend;
        private Label label6;
        private TextBox lastcount;
        private Label label7;
        private TextBox allowedcopies;
        private Label label8;
        private TextBox copycost;
        private Label label9;
        private DateTimePicker payDate;
        private Label label10;
        private NumericUpDown peroids;
        private Label label11;
        private TextBox currentCount;
        private Label label12;
        private TextBox extracopies;
        private Label label13;
        private TextBox copiescost;
        private Label label14;
        private DateTimePicker endDate;
        private CheckBox change;
        private Label label15;
        private TextBox adds;
        private Label label16;
        private TextBox subs;
        private Label label17;
        private TextBox total;
        private Label label18;
        private TextBox paid;
        private Label label19;
        private ComboBox bankname;
        private CheckBox pre_balance;
        private Label label20;
        private TextBox notes;
        private Button save_btn;
        private Button cancel_btn;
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
            this.title = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.custname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.filename = new System.Windows.Forms.TextBox();
            this.file_group = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.peroidcost = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.peroidmonths = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lastend = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lastcount = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.allowedcopies = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.copycost = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.payDate = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.peroids = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.currentCount = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.extracopies = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.copiescost = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.endDate = new System.Windows.Forms.DateTimePicker();
            this.change = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.adds = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.subs = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.total = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.paid = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.bankname = new System.Windows.Forms.ComboBox();
            this.pre_balance = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.TextBox();
            this.save_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.peroids)).BeginInit();
            this.file_group.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Location = new System.Drawing.Point(150, 10);
            this.title.Name = "title";
            this.title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.title.Size = new System.Drawing.Size(400, 30);
            this.title.Text = "تـسـديـد اشـتـراك";
            this.title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(20, 55);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "العميل";
            // 
            // custname
            // 
            this.custname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.custname.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.custname.Location = new System.Drawing.Point(130, 55);
            this.custname.Name = "custname";
            this.custname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custname.Size = new System.Drawing.Size(200, 20);
            this.custname.Text = "";
            this.custname.ReadOnly = true;
            this.custname.TabStop = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(350, 55);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.Text = "الملف";
            // 
            // filename
            // 
            this.filename.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.filename.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.filename.Location = new System.Drawing.Point(465, 55);
            this.filename.Name = "filename";
            this.filename.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.filename.Size = new System.Drawing.Size(200, 20);
            this.filename.Text = "";
            this.filename.ReadOnly = true;
            this.filename.TabStop = false;
            // 
            // file_group
            // 
            this.file_group.BackColor = System.Drawing.Color.Transparent;
            this.file_group.Controls.Add(this.label3);
            this.file_group.Controls.Add(this.peroidcost);
            this.file_group.Controls.Add(this.label4);
            this.file_group.Controls.Add(this.peroidmonths);
            this.file_group.Controls.Add(this.label5);
            this.file_group.Controls.Add(this.lastend);
            this.file_group.Controls.Add(this.label6);
            this.file_group.Controls.Add(this.lastcount);
            this.file_group.Controls.Add(this.label7);
            this.file_group.Controls.Add(this.allowedcopies);
            this.file_group.Controls.Add(this.label8);
            this.file_group.Controls.Add(this.copycost);
            this.file_group.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.file_group.Location = new System.Drawing.Point(20, 85);
            this.file_group.Name = "file_group";
            this.file_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.file_group.Size = new System.Drawing.Size(660, 80);
            this.file_group.Text = "بيانات الاشتراك";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(540, 20);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.Text = "قيمة الاشتراك";
            // 
            // peroidcost
            // 
            this.peroidcost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.peroidcost.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.peroidcost.Location = new System.Drawing.Point(445, 20);
            this.peroidcost.Name = "peroidcost";
            this.peroidcost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.peroidcost.Size = new System.Drawing.Size(90, 20);
            this.peroidcost.Text = "";
            this.peroidcost.ReadOnly = true;
            this.peroidcost.TabStop = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(325, 20);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.Text = "مدة الاشتراك (شهور)";
            // 
            // peroidmonths
            // 
            this.peroidmonths.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.peroidmonths.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.peroidmonths.Location = new System.Drawing.Point(260, 20);
            this.peroidmonths.Name = "peroidmonths";
            this.peroidmonths.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.peroidmonths.Size = new System.Drawing.Size(60, 20);
            this.peroidmonths.Text = "";
            this.peroidmonths.ReadOnly = true;
            this.peroidmonths.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(150, 20);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "مسدد حتى";
            // 
            // lastend
            // 
            this.lastend.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lastend.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lastend.Location = new System.Drawing.Point(25, 20);
            this.lastend.Name = "lastend";
            this.lastend.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lastend.Size = new System.Drawing.Size(120, 20);
            this.lastend.Text = "";
            this.lastend.ReadOnly = true;
            this.lastend.TabStop = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(540, 48);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(110, 20);
            this.label6.Text = "القراءة السابقة";
            // 
            // lastcount
            // 
            this.lastcount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lastcount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lastcount.Location = new System.Drawing.Point(445, 48);
            this.lastcount.Name = "lastcount";
            this.lastcount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lastcount.Size = new System.Drawing.Size(90, 20);
            this.lastcount.Text = "";
            this.lastcount.ReadOnly = true;
            this.lastcount.TabStop = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(325, 48);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.Text = "النسخ المسموحة";
            // 
            // allowedcopies
            // 
            this.allowedcopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.allowedcopies.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.allowedcopies.Location = new System.Drawing.Point(260, 48);
            this.allowedcopies.Name = "allowedcopies";
            this.allowedcopies.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.allowedcopies.Size = new System.Drawing.Size(60, 20);
            this.allowedcopies.Text = "";
            this.allowedcopies.ReadOnly = true;
            this.allowedcopies.TabStop = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(150, 48);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.Text = "سعر النسخة";
            // 
            // copycost
            // 
            this.copycost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.copycost.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.copycost.Location = new System.Drawing.Point(25, 48);
            this.copycost.Name = "copycost";
            this.copycost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.copycost.Size = new System.Drawing.Size(120, 20);
            this.copycost.Text = "";
            this.copycost.ReadOnly = true;
            this.copycost.TabStop = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(20, 180);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(110, 20);
            this.label9.Text = "تاريخ التسديد";
            // 
            // payDate
            // 
            this.payDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.payDate.CustomFormat = "yyyy/MM/dd";
            this.payDate.RightToLeftLayout = true;
            this.payDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.payDate.Location = new System.Drawing.Point(135, 180);
            this.payDate.Name = "payDate";
            this.payDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.payDate.Size = new System.Drawing.Size(150, 20);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(20, 210);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(110, 20);
            this.label10.Text = "عدد الاشتراكات";
            // 
            // peroids
            // 
            this.peroids.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.peroids.Location = new System.Drawing.Point(135, 210);
            this.peroids.Name = "peroids";
            this.peroids.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.peroids.Size = new System.Drawing.Size(80, 20);
            this.peroids.Minimum = 1;
            this.peroids.Maximum = 120;
            this.peroids.Value = 1;
            this.peroids.ValueChanged += new System.EventHandler(this.values_Changed);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(20, 240);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(110, 20);
            this.label11.Text = "قراءة العداد الحالية";
            // 
            // currentCount
            // 
            this.currentCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.currentCount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.currentCount.Location = new System.Drawing.Point(135, 240);
            this.currentCount.Name = "currentCount";
            this.currentCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.currentCount.Size = new System.Drawing.Size(100, 20);
            this.currentCount.Text = "0";
            this.currentCount.TextChanged += new System.EventHandler(this.values_Changed);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(20, 270);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(110, 20);
            this.label12.Text = "النسخ الزائدة";
            // 
            // extracopies
            // 
            this.extracopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.extracopies.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.extracopies.Location = new System.Drawing.Point(135, 270);
            this.extracopies.Name = "extracopies";
            this.extracopies.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.extracopies.Size = new System.Drawing.Size(100, 20);
            this.extracopies.Text = "0";
            this.extracopies.ReadOnly = true;
            this.extracopies.TabStop = false;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(20, 300);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(110, 20);
            this.label13.Text = "قيمة النسخ الزائدة";
            // 
            // copiescost
            // 
            this.copiescost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.copiescost.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.copiescost.Location = new System.Drawing.Point(135, 300);
            this.copiescost.Name = "copiescost";
            this.copiescost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.copiescost.Size = new System.Drawing.Size(100, 20);
            this.copiescost.Text = "0";
            this.copiescost.ReadOnly = true;
            this.copiescost.TabStop = false;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(20, 330);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(110, 20);
            this.label14.Text = "مسدد حتى (جديد)";
            // 
            // endDate
            // 
            this.endDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.endDate.CustomFormat = "yyyy/MM/dd";
            this.endDate.RightToLeftLayout = true;
            this.endDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.endDate.Location = new System.Drawing.Point(135, 330);
            this.endDate.Name = "endDate";
            this.endDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.endDate.Size = new System.Drawing.Size(150, 20);
            this.endDate.Enabled = false;
            // 
            // change
            // 
            this.change.BackColor = System.Drawing.Color.Transparent;
            this.change.UseVisualStyleBackColor = false;
            this.change.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.change.Location = new System.Drawing.Point(295, 330);
            this.change.Name = "change";
            this.change.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.change.Size = new System.Drawing.Size(150, 20);
            this.change.Text = "تعديل التاريخ يدوياً";
            this.change.CheckedChanged += new System.EventHandler(this.change_CheckedChanged);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(370, 180);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(100, 20);
            this.label15.Text = "إضافة";
            // 
            // adds
            // 
            this.adds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.adds.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.adds.Location = new System.Drawing.Point(475, 180);
            this.adds.Name = "adds";
            this.adds.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.adds.Size = new System.Drawing.Size(100, 20);
            this.adds.Text = "0";
            this.adds.TextChanged += new System.EventHandler(this.values_Changed);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(370, 210);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label16.Size = new System.Drawing.Size(100, 20);
            this.label16.Text = "خصم";
            // 
            // subs
            // 
            this.subs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.subs.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.subs.Location = new System.Drawing.Point(475, 210);
            this.subs.Name = "subs";
            this.subs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.subs.Size = new System.Drawing.Size(100, 20);
            this.subs.Text = "0";
            this.subs.TextChanged += new System.EventHandler(this.values_Changed);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(370, 240);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.Size = new System.Drawing.Size(100, 20);
            this.label17.Text = "المطلوب";
            // 
            // total
            // 
            this.total.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.total.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.total.Location = new System.Drawing.Point(475, 240);
            this.total.Name = "total";
            this.total.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.total.Size = new System.Drawing.Size(100, 20);
            this.total.Text = "0";
            this.total.ReadOnly = true;
            this.total.TabStop = false;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(370, 270);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label18.Size = new System.Drawing.Size(100, 20);
            this.label18.Text = "المدفوع";
            // 
            // paid
            // 
            this.paid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.paid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.paid.Location = new System.Drawing.Point(475, 270);
            this.paid.Name = "paid";
            this.paid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.paid.Size = new System.Drawing.Size(100, 20);
            this.paid.Text = "0";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(370, 300);
            this.label19.Name = "label19";
            this.label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label19.Size = new System.Drawing.Size(100, 20);
            this.label19.Text = "الخزينة";
            // 
            // bankname
            // 
            this.bankname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bankname.FormattingEnabled = true;
            this.bankname.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.bankname.Location = new System.Drawing.Point(475, 300);
            this.bankname.Name = "bankname";
            this.bankname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bankname.Size = new System.Drawing.Size(180, 21);
            // 
            // pre_balance
            // 
            this.pre_balance.BackColor = System.Drawing.Color.Transparent;
            this.pre_balance.UseVisualStyleBackColor = false;
            this.pre_balance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.pre_balance.Location = new System.Drawing.Point(475, 355);
            this.pre_balance.Name = "pre_balance";
            this.pre_balance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pre_balance.Size = new System.Drawing.Size(200, 20);
            this.pre_balance.Text = "طباعة الرصيد السابق";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(20, 380);
            this.label20.Name = "label20";
            this.label20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label20.Size = new System.Drawing.Size(110, 20);
            this.label20.Text = "ملاحظات";
            // 
            // notes
            // 
            this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.notes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.notes.Location = new System.Drawing.Point(135, 380);
            this.notes.Name = "notes";
            this.notes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.notes.Size = new System.Drawing.Size(540, 40);
            this.notes.Text = "";
            this.notes.Multiline = true;
            // 
            // save_btn
            // 
            this.save_btn.BackColor = System.Drawing.Color.White;
            this.save_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.save_btn.UseVisualStyleBackColor = false;
            this.save_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save_btn.Location = new System.Drawing.Point(200, 440);
            this.save_btn.Name = "save_btn";
            this.save_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.save_btn.Size = new System.Drawing.Size(150, 35);
            this.save_btn.Text = "حـفـظ";
            this.save_btn.Click += new System.EventHandler(this.save_btn_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.BackColor = System.Drawing.Color.White;
            this.cancel_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cancel_btn.UseVisualStyleBackColor = false;
            this.cancel_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cancel_btn.Location = new System.Drawing.Point(360, 440);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cancel_btn.Size = new System.Drawing.Size(150, 35);
            this.cancel_btn.Text = "إغـلاق";
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // Pay_Subscription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.custname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.filename);
            this.Controls.Add(this.file_group);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.payDate);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.peroids);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.currentCount);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.extracopies);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.copiescost);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.endDate);
            this.Controls.Add(this.change);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.adds);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.subs);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.total);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.paid);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.bankname);
            this.Controls.Add(this.pre_balance);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.save_btn);
            this.Controls.Add(this.cancel_btn);
            this.KeyPreview = true;
            this.Name = "Pay_Subscription";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسديد اشتراك";
            this.Load += new System.EventHandler(this.Pay_Subscription_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Pay_Subscription_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pay_Subscription_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.peroids)).EndInit();
            this.file_group.ResumeLayout(false);
            this.file_group.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
