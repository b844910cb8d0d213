// Designer part of maintanence (maintenance invoice of a machine file): controls and layout in plain code, no resources.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class maintanence : Form
    {
        private Label title;
        private Label label1;
        private TextBox custname;
        private Label label2;
        private TextBox filename;
        private Label label3;
        private DateTimePicker edate;
        private Label includes_label;
        private Label label4;
        private TextBox request;
        private GroupBox item_group;
        private Label label5;
        private ComboBox itemslist;
        private Label label6;
        private TextBox unitname;
        private Label label7;
        private ComboBox stockslist;
        private Label label8;
        private TextBox quantity;
        private Label label9;
        private TextBox price;
        private Button add_btn;
        private Button delline_btn;
        private DataGridView items_GV;
        private Label label10;
        private TextBox partstot;
        private Label label11;
        private TextBox added;
        private Label label12;
        private TextBox substracted;
        private Label label13;
        private TextBox billsum;
        private Label label14;
        private TextBox notes;
        private Button save_btn;
        private Button cancel_btn;
        private DataGridViewTextBoxColumn item_col;
        private DataGridViewTextBoxColumn unit_col;
        private DataGridViewTextBoxColumn stock_col;
        private DataGridViewTextBoxColumn q_col;
        private DataGridViewTextBoxColumn price_col;
        private DataGridViewTextBoxColumn sum_col;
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
            this.label3 = new System.Windows.Forms.Label();
            this.edate = new System.Windows.Forms.DateTimePicker();
            this.includes_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.request = new System.Windows.Forms.TextBox();
            this.item_group = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.itemslist = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.unitname = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.stockslist = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.quantity = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.price = new System.Windows.Forms.TextBox();
            this.add_btn = new System.Windows.Forms.Button();
            this.delline_btn = new System.Windows.Forms.Button();
            this.items_GV = new System.Windows.Forms.DataGridView();
            this.label10 = new System.Windows.Forms.Label();
            this.partstot = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.added = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.substracted = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.billsum = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.TextBox();
            this.save_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.item_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).BeginInit();
            this.item_group.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Location = new System.Drawing.Point(160, 10);
            this.title.Name = "title";
            this.title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.title.Size = new System.Drawing.Size(400, 30);
            this.title.Text = "صـيـانـة آلـة";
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
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "العميل";
            // 
            // custname
            // 
            this.custname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.custname.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.custname.Location = new System.Drawing.Point(105, 55);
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
            this.label2.Location = new System.Drawing.Point(330, 55);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "الملف";
            // 
            // filename
            // 
            this.filename.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.filename.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.filename.Location = new System.Drawing.Point(415, 55);
            this.filename.Name = "filename";
            this.filename.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.filename.Size = new System.Drawing.Size(200, 20);
            this.filename.Text = "";
            this.filename.ReadOnly = true;
            this.filename.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(20, 85);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Text = "التاريخ";
            // 
            // edate
            // 
            this.edate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edate.CustomFormat = "yyyy/MM/dd";
            this.edate.RightToLeftLayout = true;
            this.edate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.edate.Location = new System.Drawing.Point(105, 85);
            this.edate.Name = "edate";
            this.edate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edate.Size = new System.Drawing.Size(150, 20);
            // 
            // includes_label
            // 
            this.includes_label.BackColor = System.Drawing.Color.Transparent;
            this.includes_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.includes_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.includes_label.Location = new System.Drawing.Point(330, 85);
            this.includes_label.Name = "includes_label";
            this.includes_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.includes_label.Size = new System.Drawing.Size(285, 20);
            this.includes_label.Text = "الاشتراك يشمل الصيانة";
            this.includes_label.ForeColor = System.Drawing.Color.Red;
            this.includes_label.Visible = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(20, 115);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.Text = "طلب الصيانة";
            // 
            // request
            // 
            this.request.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.request.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.request.Location = new System.Drawing.Point(105, 115);
            this.request.Name = "request";
            this.request.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.request.Size = new System.Drawing.Size(510, 20);
            this.request.Text = "";
            this.request.ReadOnly = true;
            this.request.TabStop = false;
            // 
            // item_group
            // 
            this.item_group.BackColor = System.Drawing.Color.Transparent;
            this.item_group.Controls.Add(this.label5);
            this.item_group.Controls.Add(this.itemslist);
            this.item_group.Controls.Add(this.label6);
            this.item_group.Controls.Add(this.unitname);
            this.item_group.Controls.Add(this.label7);
            this.item_group.Controls.Add(this.stockslist);
            this.item_group.Controls.Add(this.label8);
            this.item_group.Controls.Add(this.quantity);
            this.item_group.Controls.Add(this.label9);
            this.item_group.Controls.Add(this.price);
            this.item_group.Controls.Add(this.add_btn);
            this.item_group.Controls.Add(this.delline_btn);
            this.item_group.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.item_group.Location = new System.Drawing.Point(20, 145);
            this.item_group.Name = "item_group";
            this.item_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.item_group.Size = new System.Drawing.Size(680, 85);
            this.item_group.Text = "قطع الغيار";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(610, 20);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(60, 20);
            this.label5.Text = "الصنف";
            // 
            // itemslist
            // 
            this.itemslist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.itemslist.Location = new System.Drawing.Point(385, 20);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemslist.Size = new System.Drawing.Size(220, 21);
            this.itemslist.SelectedIndexChanged += new System.EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(320, 20);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(50, 20);
            this.label6.Text = "الوحدة";
            // 
            // unitname
            // 
            this.unitname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.unitname.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.unitname.Location = new System.Drawing.Point(215, 20);
            this.unitname.Name = "unitname";
            this.unitname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitname.Size = new System.Drawing.Size(100, 20);
            this.unitname.Text = "";
            this.unitname.ReadOnly = true;
            this.unitname.TabStop = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(150, 20);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(50, 20);
            this.label7.Text = "المخزن";
            // 
            // stockslist
            // 
            this.stockslist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stockslist.FormattingEnabled = true;
            this.stockslist.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.stockslist.Location = new System.Drawing.Point(15, 20);
            this.stockslist.Name = "stockslist";
            this.stockslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stockslist.Size = new System.Drawing.Size(130, 21);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(610, 50);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(60, 20);
            this.label8.Text = "الكمية";
            // 
            // quantity
            // 
            this.quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.quantity.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.quantity.Location = new System.Drawing.Point(525, 50);
            this.quantity.Name = "quantity";
            this.quantity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.quantity.Size = new System.Drawing.Size(80, 20);
            this.quantity.Text = "1";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(450, 50);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(60, 20);
            this.label9.Text = "السعر";
            // 
            // price
            // 
            this.price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.price.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.price.Location = new System.Drawing.Point(345, 50);
            this.price.Name = "price";
            this.price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.price.Size = new System.Drawing.Size(100, 20);
            this.price.Text = "0";
            // 
            // add_btn
            // 
            this.add_btn.BackColor = System.Drawing.Color.White;
            this.add_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.add_btn.UseVisualStyleBackColor = false;
            this.add_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.add_btn.Location = new System.Drawing.Point(185, 46);
            this.add_btn.Name = "add_btn";
            this.add_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.add_btn.Size = new System.Drawing.Size(130, 28);
            this.add_btn.Text = "إضـافـة";
            this.add_btn.Click += new System.EventHandler(this.add_btn_Click);
            // 
            // delline_btn
            // 
            this.delline_btn.BackColor = System.Drawing.Color.White;
            this.delline_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.delline_btn.UseVisualStyleBackColor = false;
            this.delline_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.delline_btn.Location = new System.Drawing.Point(45, 46);
            this.delline_btn.Name = "delline_btn";
            this.delline_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.delline_btn.Size = new System.Drawing.Size(130, 28);
            this.delline_btn.Text = "حـذف الـبـنـد";
            this.delline_btn.Click += new System.EventHandler(this.delline_btn_Click);
            // 
            // items_GV
            // 
            this.items_GV.AllowUserToAddRows = false;
            this.items_GV.AllowUserToDeleteRows = false;
            this.items_GV.ReadOnly = true;
            this.items_GV.BackgroundColor = System.Drawing.Color.White;
            this.items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.items_GV.MultiSelect = false;
            this.items_GV.RowHeadersVisible = false;
            this.items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.items_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item_col,
            this.unit_col,
            this.stock_col,
            this.q_col,
            this.price_col,
            this.sum_col});
            this.items_GV.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.items_GV.Location = new System.Drawing.Point(20, 235);
            this.items_GV.Name = "items_GV";
            this.items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.items_GV.Size = new System.Drawing.Size(680, 150);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(20, 395);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(100, 20);
            this.label10.Text = "قطع الغيار";
            // 
            // partstot
            // 
            this.partstot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.partstot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.partstot.Location = new System.Drawing.Point(125, 395);
            this.partstot.Name = "partstot";
            this.partstot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.partstot.Size = new System.Drawing.Size(100, 20);
            this.partstot.Text = "0";
            this.partstot.ReadOnly = true;
            this.partstot.TabStop = false;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(240, 395);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(80, 20);
            this.label11.Text = "أجر الصيانة";
            // 
            // added
            // 
            this.added.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.added.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.added.Location = new System.Drawing.Point(325, 395);
            this.added.Name = "added";
            this.added.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.added.Size = new System.Drawing.Size(90, 20);
            this.added.Text = "0";
            this.added.TextChanged += new System.EventHandler(this.values_Changed);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(430, 395);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(50, 20);
            this.label12.Text = "خصم";
            // 
            // substracted
            // 
            this.substracted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.substracted.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.substracted.Location = new System.Drawing.Point(485, 395);
            this.substracted.Name = "substracted";
            this.substracted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.substracted.Size = new System.Drawing.Size(90, 20);
            this.substracted.Text = "0";
            this.substracted.TextChanged += new System.EventHandler(this.values_Changed);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(20, 425);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(100, 20);
            this.label13.Text = "الاجمالى";
            // 
            // billsum
            // 
            this.billsum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.billsum.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.billsum.Location = new System.Drawing.Point(125, 425);
            this.billsum.Name = "billsum";
            this.billsum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.billsum.Size = new System.Drawing.Size(100, 20);
            this.billsum.Text = "0";
            this.billsum.ReadOnly = true;
            this.billsum.TabStop = false;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(240, 425);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(80, 20);
            this.label14.Text = "ملاحظات";
            // 
            // notes
            // 
            this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.notes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.notes.Location = new System.Drawing.Point(325, 425);
            this.notes.Name = "notes";
            this.notes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.notes.Size = new System.Drawing.Size(375, 50);
            this.notes.Text = "";
            this.notes.Multiline = true;
            // 
            // save_btn
            // 
            this.save_btn.BackColor = System.Drawing.Color.White;
            this.save_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.save_btn.UseVisualStyleBackColor = false;
            this.save_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save_btn.Location = new System.Drawing.Point(200, 495);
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
            this.cancel_btn.Location = new System.Drawing.Point(360, 495);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cancel_btn.Size = new System.Drawing.Size(150, 35);
            this.cancel_btn.Text = "إغـلاق";
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // item_col
            // 
            this.item_col.DataPropertyName = "item";
            this.item_col.HeaderText = "الصنف";
            this.item_col.Name = "item_col";
            this.item_col.ReadOnly = true;
            this.item_col.Width = 200;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unit";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 80;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "stock";
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            this.stock_col.Width = 110;
            // 
            // q_col
            // 
            this.q_col.DataPropertyName = "quantity";
            this.q_col.HeaderText = "الكمية";
            this.q_col.Name = "q_col";
            this.q_col.ReadOnly = true;
            this.q_col.Width = 70;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            this.price_col.HeaderText = "السعر";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            this.price_col.Width = 80;
            // 
            // sum_col
            // 
            this.sum_col.DataPropertyName = "sum";
            this.sum_col.HeaderText = "الاجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            this.sum_col.Width = 90;
            // 
            // maintanence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(720, 560);
            this.Controls.Add(this.title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.custname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.filename);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edate);
            this.Controls.Add(this.includes_label);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.request);
            this.Controls.Add(this.item_group);
            this.Controls.Add(this.items_GV);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.partstot);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.added);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.substracted);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.billsum);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.save_btn);
            this.Controls.Add(this.cancel_btn);
            this.KeyPreview = true;
            this.Name = "maintanence";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صيانة آلة";
            this.Load += new System.EventHandler(this.maintanence_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.maintanence_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).EndInit();
            this.item_group.ResumeLayout(false);
            this.item_group.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
