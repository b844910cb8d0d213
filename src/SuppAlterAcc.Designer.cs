using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    partial class SuppAlterAcc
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
            this.title = new Label();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.billno_txt = new TextBox();
            this.label2 = new Label();
            this.bill_date = new DateTimePicker();
            this.add_rb = new RadioButton();
            this.sub_rb = new RadioButton();
            this.label3 = new Label();
            this.serach_supps = new TextBox();
            this.suppname = new ComboBox();
            this.suppid = new ComboBox();
            this.label4 = new Label();
            this.Fcredit = new TextBox();
            this.label5 = new Label();
            this.Fdebit = new TextBox();
            this.label6 = new Label();
            this.amount = new TextBox();
            this.label7 = new Label();
            this.notes = new TextBox();
            this.save = new Button();
            this.del = new Button();
            this.clos = new Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Location = new Point(300, 10);
            this.title.Name = "title";
            this.title.AutoSize = true;
            this.title.Font = new Font("Arial", 24F, FontStyle.Bold);
            this.title.Text = "إشعار إضافة / خصم لمورد";
            this.title.BackColor = Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.billno_txt);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.bill_date);
            this.panel1.Controls.Add(this.add_rb);
            this.panel1.Controls.Add(this.sub_rb);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.serach_supps);
            this.panel1.Controls.Add(this.suppname);
            this.panel1.Controls.Add(this.suppid);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Fcredit);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Fdebit);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.amount);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.notes);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.del);
            this.panel1.Controls.Add(this.clos);
            this.panel1.Location = new Point(200, 70);
            this.panel1.Size = new Size(700, 420);
            this.panel1.Name = "panel1";
            this.panel1.BackColor = Color.Transparent;
            // 
            // label1
            // 
            this.label1.Location = new Point(600, 18);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label1.Text = "رقم الإشعار";
            this.label1.BackColor = Color.Transparent;
            // 
            // billno_txt
            // 
            this.billno_txt.Location = new Point(420, 15);
            this.billno_txt.Size = new Size(160, 20);
            this.billno_txt.Name = "billno_txt";
            this.billno_txt.TextAlign = HorizontalAlignment.Center;
            this.billno_txt.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.Location = new Point(290, 18);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label2.Text = "التاريخ";
            this.label2.BackColor = Color.Transparent;
            // 
            // bill_date
            // 
            this.bill_date.Location = new Point(90, 15);
            this.bill_date.Size = new Size(190, 20);
            this.bill_date.Name = "bill_date";
            this.bill_date.Format = DateTimePickerFormat.Short;
            // 
            // add_rb
            // 
            this.add_rb.Location = new Point(440, 50);
            this.add_rb.Size = new Size(140, 20);
            this.add_rb.Name = "add_rb";
            this.add_rb.Checked = true;
            this.add_rb.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.add_rb.Text = "إشعار إضافة";
            // 
            // sub_rb
            // 
            this.sub_rb.Location = new Point(250, 50);
            this.sub_rb.Size = new Size(140, 20);
            this.sub_rb.Name = "sub_rb";
            this.sub_rb.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.sub_rb.Text = "إشعار خصم";
            // 
            // label3
            // 
            this.label3.Location = new Point(600, 88);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label3.Text = "المورد";
            this.label3.BackColor = Color.Transparent;
            // 
            // serach_supps
            // 
            this.serach_supps.Location = new Point(420, 85);
            this.serach_supps.Size = new Size(160, 20);
            this.serach_supps.Name = "serach_supps";
            this.serach_supps.TextAlign = HorizontalAlignment.Center;
            this.serach_supps.Enter += new EventHandler(this.serach_supps_Enter);
            this.serach_supps.TextChanged += new EventHandler(this.serach_supps_TextChanged);
            // 
            // suppname
            // 
            this.suppname.Location = new Point(90, 85);
            this.suppname.Size = new Size(320, 21);
            this.suppname.Name = "suppname";
            this.suppname.SelectedIndexChanged += new EventHandler(this.suppname_SelectedIndexChanged);
            // 
            // suppid
            // 
            this.suppid.Location = new Point(10, 85);
            this.suppid.Size = new Size(70, 21);
            this.suppid.Name = "suppid";
            this.suppid.Visible = false;
            this.suppid.SelectedIndexChanged += new EventHandler(this.suppid_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Location = new Point(600, 123);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label4.Text = "الرصيد دائن";
            this.label4.BackColor = Color.Transparent;
            // 
            // Fcredit
            // 
            this.Fcredit.Location = new Point(420, 120);
            this.Fcredit.Size = new Size(160, 20);
            this.Fcredit.Name = "Fcredit";
            this.Fcredit.TextAlign = HorizontalAlignment.Center;
            this.Fcredit.ReadOnly = true;
            this.Fcredit.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new Point(290, 123);
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label5.Text = "مدين";
            this.label5.BackColor = Color.Transparent;
            // 
            // Fdebit
            // 
            this.Fdebit.Location = new Point(120, 120);
            this.Fdebit.Size = new Size(160, 20);
            this.Fdebit.Name = "Fdebit";
            this.Fdebit.TextAlign = HorizontalAlignment.Center;
            this.Fdebit.ReadOnly = true;
            this.Fdebit.Text = "0";
            // 
            // label6
            // 
            this.label6.Location = new Point(600, 158);
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label6.Text = "المبلغ";
            this.label6.BackColor = Color.Transparent;
            // 
            // amount
            // 
            this.amount.Location = new Point(420, 155);
            this.amount.Size = new Size(160, 20);
            this.amount.Name = "amount";
            this.amount.TextAlign = HorizontalAlignment.Center;
            this.amount.KeyPress += new KeyPressEventHandler(this.amount_KeyPress);
            // 
            // label7
            // 
            this.label7.Location = new Point(600, 228);
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label7.Text = "ملاحظات";
            this.label7.BackColor = Color.Transparent;
            // 
            // notes
            // 
            this.notes.Location = new Point(90, 225);
            this.notes.Size = new Size(490, 80);
            this.notes.Name = "notes";
            this.notes.Multiline = true;
            // 
            // save
            // 
            this.save.Location = new Point(470, 330);
            this.save.Size = new Size(110, 45);
            this.save.Name = "save";
            this.save.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.save.Text = "حفظ F4";
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new EventHandler(this.save_Click);
            // 
            // del
            // 
            this.del.Location = new Point(330, 330);
            this.del.Size = new Size(110, 45);
            this.del.Name = "del";
            this.del.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.del.Text = "حذف";
            this.del.UseVisualStyleBackColor = true;
            this.del.Visible = false;
            this.del.Click += new EventHandler(this.del_Click);
            // 
            // clos
            // 
            this.clos.Location = new Point(90, 330);
            this.clos.Size = new Size(110, 45);
            this.clos.Name = "clos";
            this.clos.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.clos.Text = "خروج F8";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new EventHandler(this.clos_Click);
            // 
            // SuppAlterAcc
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1100, 560);
            this.Controls.Add(this.title);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "SuppAlterAcc";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "إشعار إضافة / خصم لمورد";
            this.Load += new EventHandler(this.SuppAlterAcc_Load);
            this.Resize += new EventHandler(this.SuppAlterAcc_Resize);
            this.KeyDown += new KeyEventHandler(this.SuppAlterAcc_KeyDown);
            this.Paint += new PaintEventHandler(this.SuppAlterAcc_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Label title;
        private Panel panel1;
        private Label label1;
        private TextBox billno_txt;
        private Label label2;
        private DateTimePicker bill_date;
        private RadioButton add_rb;
        private RadioButton sub_rb;
        private Label label3;
        private TextBox serach_supps;
        private ComboBox suppname;
        private ComboBox suppid;
        private Label label4;
        private TextBox Fcredit;
        private Label label5;
        private TextBox Fdebit;
        private Label label6;
        private TextBox amount;
        private Label label7;
        private TextBox notes;
        private Button save;
        private Button del;
        private Button clos;
    }
}
