using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    partial class CustomersSartValue
    {
        private DataGridView dataGridView1;
        private Button save;
        private Button cancel;
        private Panel panel2;
        private TextBox name;
        private Label label2;
        private TextBox code;
        private Label label1;
        private Panel searching;
        private RadioButton sname;
        private RadioButton stel;
        private TextBox searchtext;
        private Panel panel1;
        private Label canc;
        private Label sav;
        private Label title;
        private Label label11;
        private TextBox debit;
        private Label label10;
        private TextBox credit;
        private Label label9;
        private DataGridViewTextBoxColumn custid_col;
        private DataGridViewTextBoxColumn custname_col;
        private DataGridViewTextBoxColumn credit_col;
        private DataGridViewTextBoxColumn debit_col;
        private DataGridViewTextBoxColumn notes_col;
        private DataGridViewButtonColumn edit;
        private TextBox notes;
        private Label label12;
        private IContainer components = null;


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
            this.dataGridView1 = new DataGridView();
            this.custid_col = new DataGridViewTextBoxColumn();
            this.custname_col = new DataGridViewTextBoxColumn();
            this.credit_col = new DataGridViewTextBoxColumn();
            this.debit_col = new DataGridViewTextBoxColumn();
            this.notes_col = new DataGridViewTextBoxColumn();
            this.edit = new DataGridViewButtonColumn();
            this.notes = new TextBox();
            this.label12 = new Label();
            this.save = new Button();
            this.cancel = new Button();
            this.panel2 = new Panel();
            this.label11 = new Label();
            this.name = new TextBox();
            this.label2 = new Label();
            this.debit = new TextBox();
            this.label10 = new Label();
            this.code = new TextBox();
            this.label1 = new Label();
            this.credit = new TextBox();
            this.label9 = new Label();
            this.searching = new Panel();
            this.sname = new RadioButton();
            this.stel = new RadioButton();
            this.searchtext = new TextBox();
            this.panel1 = new Panel();
            this.title = new Label();
            this.sav = new Label();
            this.canc = new Label();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.searching.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.custid_col,
            this.custname_col,
            this.credit_col,
            this.debit_col,
            this.notes_col,
            this.edit});
            this.dataGridView1.Location = new Point(38, 182);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = RightToLeft.Yes;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(1049, 428);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // custid_col
            // 
            this.custid_col.HeaderText = "كود ";
            this.custid_col.MinimumWidth = 20;
            this.custid_col.Name = "custid_col";
            this.custid_col.ReadOnly = true;
            this.custid_col.Resizable = DataGridViewTriState.False;
            this.custid_col.Width = 60;
            // 
            // custname_col
            // 
            this.custname_col.HeaderText = "اسم العميل";
            this.custname_col.MinimumWidth = 80;
            this.custname_col.Name = "custname_col";
            this.custname_col.ReadOnly = true;
            this.custname_col.Width = 150;
            // 
            // credit_col
            // 
            this.credit_col.HeaderText = "رصيد دائن";
            this.credit_col.MinimumWidth = 40;
            this.credit_col.Name = "credit_col";
            this.credit_col.ReadOnly = true;
            this.credit_col.Width = 120;
            // 
            // debit_col
            // 
            this.debit_col.HeaderText = "رصيد مدين";
            this.debit_col.MinimumWidth = 40;
            this.debit_col.Name = "debit_col";
            this.debit_col.ReadOnly = true;
            // 
            // notes_col
            // 
            this.notes_col.HeaderText = "ملاحظات";
            this.notes_col.Name = "notes_col";
            this.notes_col.ReadOnly = true;
            this.notes_col.Width = 250;
            // 
            // edit
            // 
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Text = "تـعـديـل";
            this.edit.UseColumnTextForButtonValue = true;
            // 
            // save
            // 
            this.save.BackgroundImageLayout = ImageLayout.Stretch;
            this.save.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.save.Location = new Point(168, 107);
            this.save.Name = "save";
            this.save.Size = new Size(75, 40);
            this.save.TabIndex = 2;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.cancel.Location = new Point(87, 108);
            this.cancel.Name = "cancel";
            this.cancel.Size = new Size(75, 40);
            this.cancel.TabIndex = 3;
            this.cancel.Text = "إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new EventHandler(this.cancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.name);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.debit);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.code);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.credit);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.notes);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Location = new Point(249, 76);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(628, 90);
            this.panel2.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label11.Location = new Point(137, 9);
            this.label11.Name = "label11";
            this.label11.Size = new Size(68, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "رصيد البداية";
            // 
            // name
            // 
            this.name.Location = new Point(338, 38);
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Size = new Size(222, 20);
            this.name.TabIndex = 0;
            this.name.TabStop = false;
            this.name.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(566, 41);
            this.label2.Name = "label2";
            this.label2.Size = new Size(42, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "الاســم";
            // 
            // debit
            // 
            this.debit.Location = new Point(39, 35);
            this.debit.Name = "debit";
            this.debit.Size = new Size(92, 20);
            this.debit.TabIndex = 1;
            this.debit.TextAlign = HorizontalAlignment.Center;
            this.debit.KeyPress += new KeyPressEventHandler(this.debit_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(137, 38);
            this.label10.Name = "label10";
            this.label10.Size = new Size(30, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "مدين";
            // 
            // code
            // 
            this.code.Location = new Point(338, 12);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new Size(222, 20);
            this.code.TabIndex = 6;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(568, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(22, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "كود";
            // 
            // credit
            // 
            this.credit.Location = new Point(173, 35);
            this.credit.Name = "credit";
            this.credit.Size = new Size(92, 20);
            this.credit.TabIndex = 0;
            this.credit.TextAlign = HorizontalAlignment.Center;
            this.credit.KeyPress += new KeyPressEventHandler(this.debit_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(271, 38);
            this.label9.Name = "label9";
            this.label9.Size = new Size(26, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "دائن";
            // 
            // notes
            // 
            this.notes.Location = new Point(39, 62);
            this.notes.Name = "notes";
            this.notes.Size = new Size(521, 20);
            this.notes.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(566, 65);
            this.label12.Name = "label12";
            this.label12.Size = new Size(45, 13);
            this.label12.TabIndex = 15;
            this.label12.Text = "ملاحظات";
            // 
            // searching
            // 
            this.searching.Controls.Add(this.sname);
            this.searching.Controls.Add(this.stel);
            this.searching.Controls.Add(this.searchtext);
            this.searching.Location = new Point(2, 4);
            this.searching.Name = "searching";
            this.searching.Size = new Size(229, 59);
            this.searching.TabIndex = 5;
            // 
            // sname
            // 
            this.sname.AutoSize = true;
            this.sname.Checked = true;
            this.sname.Location = new Point(145, 11);
            this.sname.Name = "sname";
            this.sname.RightToLeft = RightToLeft.Yes;
            this.sname.Size = new Size(80, 17);
            this.sname.TabIndex = 17;
            this.sname.TabStop = true;
            this.sname.Text = "بحث بالاسم";
            this.sname.UseVisualStyleBackColor = true;
            this.sname.CheckedChanged += new EventHandler(this.sname_CheckedChanged);
            // 
            // stel
            // 
            this.stel.AutoSize = true;
            this.stel.Location = new Point(3, 10);
            this.stel.Name = "stel";
            this.stel.RightToLeft = RightToLeft.Yes;
            this.stel.Size = new Size(136, 17);
            this.stel.TabIndex = 18;
            this.stel.Text = "بحث بالتليفون او الموبايل";
            this.stel.UseVisualStyleBackColor = true;
            // 
            // searchtext
            // 
            this.searchtext.Location = new Point(3, 35);
            this.searchtext.Name = "searchtext";
            this.searchtext.Size = new Size(222, 20);
            this.searchtext.TabIndex = 6;
            this.searchtext.TextAlign = HorizontalAlignment.Center;
            this.searchtext.TextChanged += new EventHandler(this.searchtext_TextChanged);
            this.searchtext.KeyPress += new KeyPressEventHandler(this.searchtext_KeyPress);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.title);
            this.panel1.Controls.Add(this.sav);
            this.panel1.Controls.Add(this.canc);
            this.panel1.Controls.Add(this.searching);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.cancel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new Point(108, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(891, 171);
            this.panel1.TabIndex = 6;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = Color.Transparent;
            this.title.Font = new Font("Arial", 27F, FontStyle.Bold);
            this.title.ForeColor = Color.Black;
            this.title.Location = new Point(278, 8);
            this.title.Name = "title";
            this.title.Size = new Size(385, 43);
            this.title.TabIndex = 19;
            this.title.Text = "رصيد بداية حسابات الـعـمـلاء";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // sav
            // 
            this.sav.AutoSize = true;
            this.sav.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.sav.Location = new Point(196, 152);
            this.sav.Name = "sav";
            this.sav.Size = new Size(21, 14);
            this.sav.TabIndex = 19;
            this.sav.Text = "F4";
            // 
            // canc
            // 
            this.canc.AutoSize = true;
            this.canc.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.canc.Location = new Point(110, 151);
            this.canc.Name = "canc";
            this.canc.Size = new Size(21, 14);
            this.canc.TabIndex = 18;
            this.canc.Text = "F3";
            // 
            // CustomersSartValue
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1119, 645);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.KeyPreview = true;
            this.Name = "CustomersSartValue";
            this.Text = "بداية حسابات العملاء";
            this.Load += new EventHandler(this.CustomersSartValue_Load);
            this.Paint += new PaintEventHandler(this.CustomersSartValue_Paint);
            this.KeyDown += new KeyEventHandler(this.CustomersSartValue_KeyDown);
            this.Resize += new EventHandler(this.CustomersSartValue_Resize);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.searching.ResumeLayout(false);
            this.searching.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
