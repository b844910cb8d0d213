// Designer part of MachineFile (new or unprocessed rented / sold machine file): controls and layout in plain code, no resources.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class MachineFile : Form
    {
        private Label title;
        private Label label1;
        private ComboBox custname;
        private Label label2;
        private TextBox fileno;
        private Label label3;
        private TextBox filename;
        private Label label4;
        private TextBox filecode;
        private RadioButton renting;
        private RadioButton selling;
        private GroupBox rent_group;
        private Label label5;
        private DateTimePicker startDate;
        private Label label6;
        private NumericUpDown peroid;
        private Label label7;
        private TextBox cost;
        private CheckBox inculdeFixing;
        private Label label8;
        private DateTimePicker lastPayDate;
        private Label label9;
        private TextBox allowedCopies;
        private Label label10;
        private TextBox additionalCopyCost;
        private Label label11;
        private TextBox lastCopiesCount;
        private GroupBox item_group;
        private Label label12;
        private ComboBox itemslist;
        private Label label13;
        private TextBox unitname;
        private Label label14;
        private ComboBox stockslist;
        private Label label15;
        private TextBox quantity;
        private Label label16;
        private TextBox price;
        private Label label17;
        private TextBox notes;
        private Button save_btn;
        private Button del_btn;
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
            this.custname = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.fileno = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.filename = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.filecode = new System.Windows.Forms.TextBox();
            this.renting = new System.Windows.Forms.RadioButton();
            this.selling = new System.Windows.Forms.RadioButton();
            this.rent_group = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.startDate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.peroid = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.cost = new System.Windows.Forms.TextBox();
            this.inculdeFixing = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lastPayDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.allowedCopies = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.additionalCopyCost = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lastCopiesCount = new System.Windows.Forms.TextBox();
            this.item_group = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.itemslist = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.unitname = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.stockslist = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.quantity = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.price = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.TextBox();
            this.save_btn = new System.Windows.Forms.Button();
            this.del_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.peroid)).BeginInit();
            this.rent_group.SuspendLayout();
            this.item_group.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Location = new System.Drawing.Point(200, 10);
            this.title.Name = "title";
            this.title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.title.Size = new System.Drawing.Size(300, 30);
            this.title.Text = "مـلـف آلـة";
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
            this.custname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.custname.FormattingEnabled = true;
            this.custname.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.custname.Location = new System.Drawing.Point(130, 55);
            this.custname.Name = "custname";
            this.custname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custname.Size = new System.Drawing.Size(250, 21);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(20, 85);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "رقم الملف";
            // 
            // fileno
            // 
            this.fileno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fileno.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.fileno.Location = new System.Drawing.Point(130, 85);
            this.fileno.Name = "fileno";
            this.fileno.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fileno.Size = new System.Drawing.Size(100, 20);
            this.fileno.Text = "";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(20, 115);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.Text = "اسم الملف";
            // 
            // filename
            // 
            this.filename.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.filename.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.filename.Location = new System.Drawing.Point(130, 115);
            this.filename.Name = "filename";
            this.filename.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.filename.Size = new System.Drawing.Size(250, 20);
            this.filename.Text = "";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(20, 145);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.Text = "كود الملف";
            // 
            // filecode
            // 
            this.filecode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.filecode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.filecode.Location = new System.Drawing.Point(130, 145);
            this.filecode.Name = "filecode";
            this.filecode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.filecode.Size = new System.Drawing.Size(250, 20);
            this.filecode.Text = "";
            // 
            // renting
            // 
            this.renting.BackColor = System.Drawing.Color.Transparent;
            this.renting.UseVisualStyleBackColor = false;
            this.renting.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.renting.Location = new System.Drawing.Point(420, 55);
            this.renting.Name = "renting";
            this.renting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.renting.Size = new System.Drawing.Size(120, 20);
            this.renting.Text = "إيـجـار";
            this.renting.CheckedChanged += new System.EventHandler(this.renting_CheckedChanged);
            // 
            // selling
            // 
            this.selling.BackColor = System.Drawing.Color.Transparent;
            this.selling.UseVisualStyleBackColor = false;
            this.selling.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.selling.Location = new System.Drawing.Point(420, 85);
            this.selling.Name = "selling";
            this.selling.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.selling.Size = new System.Drawing.Size(120, 20);
            this.selling.Text = "بـيـع";
            // 
            // rent_group
            // 
            this.rent_group.BackColor = System.Drawing.Color.Transparent;
            this.rent_group.Controls.Add(this.label5);
            this.rent_group.Controls.Add(this.startDate);
            this.rent_group.Controls.Add(this.label6);
            this.rent_group.Controls.Add(this.peroid);
            this.rent_group.Controls.Add(this.label7);
            this.rent_group.Controls.Add(this.cost);
            this.rent_group.Controls.Add(this.inculdeFixing);
            this.rent_group.Controls.Add(this.label8);
            this.rent_group.Controls.Add(this.lastPayDate);
            this.rent_group.Controls.Add(this.label9);
            this.rent_group.Controls.Add(this.allowedCopies);
            this.rent_group.Controls.Add(this.label10);
            this.rent_group.Controls.Add(this.additionalCopyCost);
            this.rent_group.Controls.Add(this.label11);
            this.rent_group.Controls.Add(this.lastCopiesCount);
            this.rent_group.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rent_group.Location = new System.Drawing.Point(20, 175);
            this.rent_group.Name = "rent_group";
            this.rent_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rent_group.Size = new System.Drawing.Size(660, 140);
            this.rent_group.Text = "بيانات الإيجار";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(540, 20);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.Text = "بداية الإيجار";
            // 
            // startDate
            // 
            this.startDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startDate.CustomFormat = "yyyy/MM/dd";
            this.startDate.RightToLeftLayout = true;
            this.startDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.startDate.Location = new System.Drawing.Point(385, 20);
            this.startDate.Name = "startDate";
            this.startDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.startDate.Size = new System.Drawing.Size(150, 20);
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
            this.label6.Text = "مدة الاشتراك (شهور)";
            // 
            // peroid
            // 
            this.peroid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.peroid.Location = new System.Drawing.Point(455, 48);
            this.peroid.Name = "peroid";
            this.peroid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.peroid.Size = new System.Drawing.Size(80, 20);
            this.peroid.Minimum = 1;
            this.peroid.Maximum = 120;
            this.peroid.Value = 1;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(540, 76);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.Text = "قيمة الاشتراك";
            // 
            // cost
            // 
            this.cost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cost.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cost.Location = new System.Drawing.Point(435, 76);
            this.cost.Name = "cost";
            this.cost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cost.Size = new System.Drawing.Size(100, 20);
            this.cost.Text = "0";
            // 
            // inculdeFixing
            // 
            this.inculdeFixing.BackColor = System.Drawing.Color.Transparent;
            this.inculdeFixing.UseVisualStyleBackColor = false;
            this.inculdeFixing.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.inculdeFixing.Location = new System.Drawing.Point(390, 104);
            this.inculdeFixing.Name = "inculdeFixing";
            this.inculdeFixing.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inculdeFixing.Size = new System.Drawing.Size(260, 20);
            this.inculdeFixing.Text = "الاشتراك يشمل الصيانة";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(190, 20);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(130, 20);
            this.label8.Text = "مسدد حتى";
            // 
            // lastPayDate
            // 
            this.lastPayDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lastPayDate.CustomFormat = "yyyy/MM/dd";
            this.lastPayDate.RightToLeftLayout = true;
            this.lastPayDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lastPayDate.Location = new System.Drawing.Point(35, 20);
            this.lastPayDate.Name = "lastPayDate";
            this.lastPayDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lastPayDate.Size = new System.Drawing.Size(150, 20);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(190, 48);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(130, 20);
            this.label9.Text = "النسخ المسموحة";
            // 
            // allowedCopies
            // 
            this.allowedCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.allowedCopies.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.allowedCopies.Location = new System.Drawing.Point(85, 48);
            this.allowedCopies.Name = "allowedCopies";
            this.allowedCopies.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.allowedCopies.Size = new System.Drawing.Size(100, 20);
            this.allowedCopies.Text = "0";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(190, 76);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(130, 20);
            this.label10.Text = "سعر النسخة الإضافية";
            // 
            // additionalCopyCost
            // 
            this.additionalCopyCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.additionalCopyCost.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.additionalCopyCost.Location = new System.Drawing.Point(85, 76);
            this.additionalCopyCost.Name = "additionalCopyCost";
            this.additionalCopyCost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.additionalCopyCost.Size = new System.Drawing.Size(100, 20);
            this.additionalCopyCost.Text = "0";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(190, 104);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(130, 20);
            this.label11.Text = "قراءة العداد";
            // 
            // lastCopiesCount
            // 
            this.lastCopiesCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lastCopiesCount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lastCopiesCount.Location = new System.Drawing.Point(85, 104);
            this.lastCopiesCount.Name = "lastCopiesCount";
            this.lastCopiesCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lastCopiesCount.Size = new System.Drawing.Size(100, 20);
            this.lastCopiesCount.Text = "0";
            // 
            // item_group
            // 
            this.item_group.BackColor = System.Drawing.Color.Transparent;
            this.item_group.Controls.Add(this.label12);
            this.item_group.Controls.Add(this.itemslist);
            this.item_group.Controls.Add(this.label13);
            this.item_group.Controls.Add(this.unitname);
            this.item_group.Controls.Add(this.label14);
            this.item_group.Controls.Add(this.stockslist);
            this.item_group.Controls.Add(this.label15);
            this.item_group.Controls.Add(this.quantity);
            this.item_group.Controls.Add(this.label16);
            this.item_group.Controls.Add(this.price);
            this.item_group.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.item_group.Location = new System.Drawing.Point(20, 325);
            this.item_group.Name = "item_group";
            this.item_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.item_group.Size = new System.Drawing.Size(660, 85);
            this.item_group.Text = "الآلـة";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(590, 20);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(60, 20);
            this.label12.Text = "الآلة";
            // 
            // itemslist
            // 
            this.itemslist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.itemslist.Location = new System.Drawing.Point(365, 20);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemslist.Size = new System.Drawing.Size(220, 21);
            this.itemslist.SelectedIndexChanged += new System.EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(300, 20);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(50, 20);
            this.label13.Text = "الوحدة";
            // 
            // unitname
            // 
            this.unitname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.unitname.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.unitname.Location = new System.Drawing.Point(195, 20);
            this.unitname.Name = "unitname";
            this.unitname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitname.Size = new System.Drawing.Size(100, 20);
            this.unitname.Text = "";
            this.unitname.ReadOnly = true;
            this.unitname.TabStop = false;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(130, 20);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(50, 20);
            this.label14.Text = "المخزن";
            // 
            // stockslist
            // 
            this.stockslist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stockslist.FormattingEnabled = true;
            this.stockslist.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.stockslist.Location = new System.Drawing.Point(10, 20);
            this.stockslist.Name = "stockslist";
            this.stockslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stockslist.Size = new System.Drawing.Size(115, 21);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(590, 50);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(60, 20);
            this.label15.Text = "الكمية";
            // 
            // quantity
            // 
            this.quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.quantity.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.quantity.Location = new System.Drawing.Point(505, 50);
            this.quantity.Name = "quantity";
            this.quantity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.quantity.Size = new System.Drawing.Size(80, 20);
            this.quantity.Text = "1";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(430, 50);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label16.Size = new System.Drawing.Size(60, 20);
            this.label16.Text = "السعر";
            // 
            // price
            // 
            this.price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.price.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.price.Location = new System.Drawing.Point(325, 50);
            this.price.Name = "price";
            this.price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.price.Size = new System.Drawing.Size(100, 20);
            this.price.Text = "0";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(20, 420);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.Size = new System.Drawing.Size(100, 20);
            this.label17.Text = "ملاحظات";
            // 
            // notes
            // 
            this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.notes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.notes.Location = new System.Drawing.Point(130, 420);
            this.notes.Name = "notes";
            this.notes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.notes.Size = new System.Drawing.Size(550, 50);
            this.notes.Text = "";
            this.notes.Multiline = true;
            // 
            // save_btn
            // 
            this.save_btn.BackColor = System.Drawing.Color.White;
            this.save_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.save_btn.UseVisualStyleBackColor = false;
            this.save_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save_btn.Location = new System.Drawing.Point(130, 485);
            this.save_btn.Name = "save_btn";
            this.save_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.save_btn.Size = new System.Drawing.Size(150, 35);
            this.save_btn.Text = "حـفـظ";
            this.save_btn.Click += new System.EventHandler(this.save_btn_Click);
            // 
            // del_btn
            // 
            this.del_btn.BackColor = System.Drawing.Color.White;
            this.del_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.del_btn.UseVisualStyleBackColor = false;
            this.del_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.del_btn.Location = new System.Drawing.Point(290, 485);
            this.del_btn.Name = "del_btn";
            this.del_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.del_btn.Size = new System.Drawing.Size(150, 35);
            this.del_btn.Text = "حـذف الـمـلـف";
            this.del_btn.Click += new System.EventHandler(this.del_btn_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.BackColor = System.Drawing.Color.White;
            this.cancel_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cancel_btn.UseVisualStyleBackColor = false;
            this.cancel_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cancel_btn.Location = new System.Drawing.Point(450, 485);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cancel_btn.Size = new System.Drawing.Size(150, 35);
            this.cancel_btn.Text = "إغـلاق";
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // MachineFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 545);
            this.Controls.Add(this.title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.custname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fileno);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.filename);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.filecode);
            this.Controls.Add(this.renting);
            this.Controls.Add(this.selling);
            this.Controls.Add(this.rent_group);
            this.Controls.Add(this.item_group);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.save_btn);
            this.Controls.Add(this.del_btn);
            this.Controls.Add(this.cancel_btn);
            this.KeyPreview = true;
            this.Name = "MachineFile";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ملف آلة";
            this.Load += new System.EventHandler(this.MachineFile_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MachineFile_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MachineFile_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.peroid)).EndInit();
            this.rent_group.ResumeLayout(false);
            this.rent_group.PerformLayout();
            this.item_group.ResumeLayout(false);
            this.item_group.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
