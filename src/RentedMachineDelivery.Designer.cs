// Designer part of RentedMachineDelivery (delivery of a rented machine): controls and layout in plain code, no resources.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class RentedMachineDelivery : Form
    {
        private Label title;
        private Label label1;
        private TextBox custname;
        private Label label2;
        private TextBox filename;
        private Label label3;
        private DateTimePicker edate;
        private GroupBox item_group;
        private Label label4;
        private ComboBox itemslist;
        private Label label5;
        private TextBox unitname;
        private Label label6;
        private ComboBox stockslist;
        private Label label7;
        private TextBox quantity;
        private Label label8;
        private TextBox price;
        private Label label9;
        private TextBox lastCopiesCount;
        private Label label10;
        private DateTimePicker lastPayDate;
        private Label label11;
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
            this.label3 = new System.Windows.Forms.Label();
            this.edate = new System.Windows.Forms.DateTimePicker();
            this.item_group = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.itemslist = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.unitname = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.stockslist = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.quantity = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.price = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lastCopiesCount = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lastPayDate = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.TextBox();
            this.save_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.item_group.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Location = new System.Drawing.Point(150, 10);
            this.title.Name = "title";
            this.title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.title.Size = new System.Drawing.Size(400, 30);
            this.title.Text = "تـسـلـيـم آلـة";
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
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "الملف";
            // 
            // filename
            // 
            this.filename.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.filename.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.filename.Location = new System.Drawing.Point(455, 55);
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
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.Text = "تاريخ التسليم";
            // 
            // edate
            // 
            this.edate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edate.CustomFormat = "yyyy/MM/dd";
            this.edate.RightToLeftLayout = true;
            this.edate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.edate.Location = new System.Drawing.Point(130, 85);
            this.edate.Name = "edate";
            this.edate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edate.Size = new System.Drawing.Size(150, 20);
            // 
            // item_group
            // 
            this.item_group.BackColor = System.Drawing.Color.Transparent;
            this.item_group.Controls.Add(this.label4);
            this.item_group.Controls.Add(this.itemslist);
            this.item_group.Controls.Add(this.label5);
            this.item_group.Controls.Add(this.unitname);
            this.item_group.Controls.Add(this.label6);
            this.item_group.Controls.Add(this.stockslist);
            this.item_group.Controls.Add(this.label7);
            this.item_group.Controls.Add(this.quantity);
            this.item_group.Controls.Add(this.label8);
            this.item_group.Controls.Add(this.price);
            this.item_group.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.item_group.Location = new System.Drawing.Point(20, 115);
            this.item_group.Name = "item_group";
            this.item_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.item_group.Size = new System.Drawing.Size(660, 85);
            this.item_group.Text = "الآلـة";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(590, 20);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.Text = "الآلة";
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
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(300, 20);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(50, 20);
            this.label5.Text = "الوحدة";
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
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(130, 20);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(50, 20);
            this.label6.Text = "المخزن";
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
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(590, 50);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(60, 20);
            this.label7.Text = "الكمية";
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
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(430, 50);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(60, 20);
            this.label8.Text = "السعر";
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
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(20, 215);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(100, 20);
            this.label9.Text = "قراءة العداد";
            // 
            // lastCopiesCount
            // 
            this.lastCopiesCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lastCopiesCount.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lastCopiesCount.Location = new System.Drawing.Point(130, 215);
            this.lastCopiesCount.Name = "lastCopiesCount";
            this.lastCopiesCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lastCopiesCount.Size = new System.Drawing.Size(100, 20);
            this.lastCopiesCount.Text = "0";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(350, 215);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(100, 20);
            this.label10.Text = "مسدد حتى";
            // 
            // lastPayDate
            // 
            this.lastPayDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lastPayDate.CustomFormat = "yyyy/MM/dd";
            this.lastPayDate.RightToLeftLayout = true;
            this.lastPayDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lastPayDate.Location = new System.Drawing.Point(455, 215);
            this.lastPayDate.Name = "lastPayDate";
            this.lastPayDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lastPayDate.Size = new System.Drawing.Size(150, 20);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(20, 245);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(100, 20);
            this.label11.Text = "ملاحظات";
            // 
            // notes
            // 
            this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.notes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.notes.Location = new System.Drawing.Point(130, 245);
            this.notes.Name = "notes";
            this.notes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.notes.Size = new System.Drawing.Size(550, 60);
            this.notes.Text = "";
            this.notes.Multiline = true;
            // 
            // save_btn
            // 
            this.save_btn.BackColor = System.Drawing.Color.White;
            this.save_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.save_btn.UseVisualStyleBackColor = false;
            this.save_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save_btn.Location = new System.Drawing.Point(200, 330);
            this.save_btn.Name = "save_btn";
            this.save_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.save_btn.Size = new System.Drawing.Size(150, 35);
            this.save_btn.Text = "تـسـلـيـم";
            this.save_btn.Click += new System.EventHandler(this.save_btn_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.BackColor = System.Drawing.Color.White;
            this.cancel_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cancel_btn.UseVisualStyleBackColor = false;
            this.cancel_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cancel_btn.Location = new System.Drawing.Point(360, 330);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cancel_btn.Size = new System.Drawing.Size(150, 35);
            this.cancel_btn.Text = "إغـلاق";
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // RentedMachineDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.custname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.filename);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edate);
            this.Controls.Add(this.item_group);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lastCopiesCount);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lastPayDate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.save_btn);
            this.Controls.Add(this.cancel_btn);
            this.KeyPreview = true;
            this.Name = "RentedMachineDelivery";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسليم آلة";
            this.Load += new System.EventHandler(this.RentedMachineDelivery_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RentedMachineDelivery_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RentedMachineDelivery_KeyDown);
            this.item_group.ResumeLayout(false);
            this.item_group.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
