// Designer part of RestoreRentedMachine (taking back a rented machine): controls and layout in plain code, no resources.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class RestoreRentedMachine : Form
    {
        private Label title;
        private Label label1;
        private TextBox custname;
        private Label label2;
        private TextBox filename;
        private DataGridView items_GV;
        private Label label3;
        private DateTimePicker edate;
        private Label label4;
        private TextBox notes;
        private Button save_btn;
        private Button cancel_btn;
        private DataGridViewTextBoxColumn item_col;
        private DataGridViewTextBoxColumn unit_col;
        private DataGridViewTextBoxColumn stock_col;
        private DataGridViewTextBoxColumn q_col;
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
            this.items_GV = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.edate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.TextBox();
            this.save_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.item_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Location = new System.Drawing.Point(120, 10);
            this.title.Name = "title";
            this.title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.title.Size = new System.Drawing.Size(400, 30);
            this.title.Text = "اسـتـرجـاع آلـة";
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
            this.custname.Size = new System.Drawing.Size(180, 20);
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
            this.filename.Size = new System.Drawing.Size(190, 20);
            this.filename.Text = "";
            this.filename.ReadOnly = true;
            this.filename.TabStop = false;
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
            this.q_col});
            this.items_GV.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.items_GV.Location = new System.Drawing.Point(20, 85);
            this.items_GV.Name = "items_GV";
            this.items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.items_GV.Size = new System.Drawing.Size(585, 120);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(20, 220);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.Text = "تاريخ الاسترجاع";
            // 
            // edate
            // 
            this.edate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edate.CustomFormat = "yyyy/MM/dd";
            this.edate.RightToLeftLayout = true;
            this.edate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.edate.Location = new System.Drawing.Point(130, 220);
            this.edate.Name = "edate";
            this.edate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edate.Size = new System.Drawing.Size(150, 20);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(20, 250);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.Text = "ملاحظات";
            // 
            // notes
            // 
            this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.notes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.notes.Location = new System.Drawing.Point(130, 250);
            this.notes.Name = "notes";
            this.notes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.notes.Size = new System.Drawing.Size(475, 50);
            this.notes.Text = "";
            this.notes.Multiline = true;
            // 
            // save_btn
            // 
            this.save_btn.BackColor = System.Drawing.Color.White;
            this.save_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.save_btn.UseVisualStyleBackColor = false;
            this.save_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save_btn.Location = new System.Drawing.Point(160, 320);
            this.save_btn.Name = "save_btn";
            this.save_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.save_btn.Size = new System.Drawing.Size(150, 35);
            this.save_btn.Text = "اسـتـرجـاع";
            this.save_btn.Click += new System.EventHandler(this.save_btn_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.BackColor = System.Drawing.Color.White;
            this.cancel_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cancel_btn.UseVisualStyleBackColor = false;
            this.cancel_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cancel_btn.Location = new System.Drawing.Point(320, 320);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cancel_btn.Size = new System.Drawing.Size(150, 35);
            this.cancel_btn.Text = "إغـلاق";
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // item_col
            // 
            this.item_col.DataPropertyName = "item";
            this.item_col.HeaderText = "الآلة";
            this.item_col.Name = "item_col";
            this.item_col.ReadOnly = true;
            this.item_col.Width = 220;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unit";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 100;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "stock";
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            this.stock_col.Width = 130;
            // 
            // q_col
            // 
            this.q_col.DataPropertyName = "quantity";
            this.q_col.HeaderText = "الكمية";
            this.q_col.Name = "q_col";
            this.q_col.ReadOnly = true;
            this.q_col.Width = 80;
            // 
            // RestoreRentedMachine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.custname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.filename);
            this.Controls.Add(this.items_GV);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.save_btn);
            this.Controls.Add(this.cancel_btn);
            this.KeyPreview = true;
            this.Name = "RestoreRentedMachine";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "استرجاع آلة";
            this.Load += new System.EventHandler(this.RestoreRentedMachine_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RestoreRentedMachine_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
