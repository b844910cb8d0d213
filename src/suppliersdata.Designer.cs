// Designer part of suppliersdata (suppliers master data): controls and layout in plain code, no resources.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class suppliersdata : Form
    {
        private Label label1;
        private TextBox code;
        private Label label2;
        private TextBox name;
        private Label label3;
        private TextBox tel;
        private Label label4;
        private TextBox mobile;
        private Label label5;
        private TextBox fax;
        private Label label6;
        private TextBox email;
        private Label label7;
        private TextBox address;
        private Label label8;
        private TextBox notes;
        private RadioButton sname;
        private RadioButton stel;
        private TextBox searchtext;
        private DataGridViewTextBoxColumn suppcode;
        private DataGridViewTextBoxColumn suppname;
        private DataGridViewTextBoxColumn tel_col;
        private DataGridViewTextBoxColumn mobile_col;
        private DataGridViewTextBoxColumn fax_col;
        private DataGridViewTextBoxColumn address_col;
        private DataGridViewTextBoxColumn email_col;
        private DataGridViewTextBoxColumn notes_col;
        private DataGridViewButtonColumn edit;
        private DataGridViewButtonColumn del;
        private Button add;
        private Button save;
        private Button cancel;
        private Label ad;
        private Label sav;
        private Label canc;
        private Panel panel1;
        private Panel panel2;
        private Label title;
        private DataGridView dataGridView1;
        private Panel searching;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            label1 = new System.Windows.Forms.Label();
            code = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            name = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            tel = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            mobile = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            fax = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            email = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            address = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            notes = new System.Windows.Forms.TextBox();
            sname = new System.Windows.Forms.RadioButton();
            stel = new System.Windows.Forms.RadioButton();
            searchtext = new System.Windows.Forms.TextBox();
            suppcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tel_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            mobile_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fax_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            address_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            email_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            notes_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            edit = new System.Windows.Forms.DataGridViewButtonColumn();
            del = new System.Windows.Forms.DataGridViewButtonColumn();
            add = new System.Windows.Forms.Button();
            save = new System.Windows.Forms.Button();
            cancel = new System.Windows.Forms.Button();
            ad = new System.Windows.Forms.Label();
            sav = new System.Windows.Forms.Label();
            canc = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            title = new System.Windows.Forms.Label();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            searching = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            searching.SuspendLayout();
            SuspendLayout();
            //
            // dataGridView1
            //
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { suppcode, suppname, tel_col, mobile_col, fax_col, address_col, email_col, notes_col, edit, del });
            dataGridView1.Location = new System.Drawing.Point(12, 285);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(932, 330);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView1_CellClick);
            //
            // suppcode
            //
            suppcode.HeaderText = "كود";
            suppcode.Name = "suppcode";
            suppcode.ReadOnly = true;
            suppcode.Width = 60;
            //
            // suppname
            //
            suppname.HeaderText = "المورد";
            suppname.Name = "suppname";
            suppname.ReadOnly = true;
            suppname.Width = 180;
            //
            // tel_col
            //
            tel_col.HeaderText = "التليفون";
            tel_col.Name = "tel_col";
            tel_col.ReadOnly = true;
            tel_col.Width = 100;
            //
            // mobile_col
            //
            mobile_col.HeaderText = "الموبايل";
            mobile_col.Name = "mobile_col";
            mobile_col.ReadOnly = true;
            mobile_col.Width = 100;
            //
            // fax_col
            //
            fax_col.HeaderText = "الفاكس";
            fax_col.Name = "fax_col";
            fax_col.ReadOnly = true;
            fax_col.Width = 90;
            //
            // address_col
            //
            address_col.HeaderText = "العنوان";
            address_col.Name = "address_col";
            address_col.ReadOnly = true;
            address_col.Width = 150;
            //
            // email_col
            //
            email_col.HeaderText = "البريد";
            email_col.Name = "email_col";
            email_col.ReadOnly = true;
            email_col.Width = 120;
            //
            // notes_col
            //
            notes_col.HeaderText = "ملاحظات";
            notes_col.Name = "notes_col";
            notes_col.ReadOnly = true;
            notes_col.Width = 120;
            //
            // edit
            //
            edit.HeaderText = "";
            edit.Name = "edit";
            edit.ReadOnly = true;
            edit.Text = "تـعـديـل";
            edit.UseColumnTextForButtonValue = true;
            //
            // del
            //
            del.HeaderText = "";
            del.Name = "del";
            del.ReadOnly = true;
            del.Text = "حــذف";
            del.UseColumnTextForButtonValue = true;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(5, 11);
            label1.Name = "label1";
            label1.Text = "كود المورد";
            //
            // code
            //
            code.Location = new System.Drawing.Point(100, 8);
            code.Name = "code";
            code.ReadOnly = true;
            code.Size = new System.Drawing.Size(100, 20);
            code.TabStop = false;
            code.Text = "Auto";
            code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(305, 11);
            label2.Name = "label2";
            label2.Text = "اسم المورد";
            //
            // name
            //
            name.Location = new System.Drawing.Point(400, 8);
            name.Name = "name";
            name.Size = new System.Drawing.Size(180, 20);
            name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(5, 38);
            label3.Name = "label3";
            label3.Text = "التليفون";
            //
            // tel
            //
            tel.Location = new System.Drawing.Point(100, 35);
            tel.Name = "tel";
            tel.Size = new System.Drawing.Size(180, 20);
            tel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(305, 38);
            label4.Name = "label4";
            label4.Text = "الموبايل";
            //
            // mobile
            //
            mobile.Location = new System.Drawing.Point(400, 35);
            mobile.Name = "mobile";
            mobile.Size = new System.Drawing.Size(180, 20);
            mobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(5, 65);
            label5.Name = "label5";
            label5.Text = "الفاكس";
            //
            // fax
            //
            fax.Location = new System.Drawing.Point(100, 62);
            fax.Name = "fax";
            fax.Size = new System.Drawing.Size(180, 20);
            fax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label6
            //
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(305, 65);
            label6.Name = "label6";
            label6.Text = "البريد الالكترونى";
            //
            // email
            //
            email.Location = new System.Drawing.Point(400, 62);
            email.Name = "email";
            email.Size = new System.Drawing.Size(180, 20);
            email.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label7
            //
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(5, 92);
            label7.Name = "label7";
            label7.Text = "العنوان";
            //
            // address
            //
            address.Location = new System.Drawing.Point(100, 89);
            address.Name = "address";
            address.Size = new System.Drawing.Size(475, 20);
            address.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label8
            //
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(5, 119);
            label8.Name = "label8";
            label8.Text = "ملاحظات";
            //
            // notes
            //
            notes.Location = new System.Drawing.Point(100, 116);
            notes.Name = "notes";
            notes.Size = new System.Drawing.Size(475, 20);
            notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // sname
            //
            sname.AutoSize = true;
            sname.Checked = true;
            sname.Location = new System.Drawing.Point(5, 6);
            sname.Name = "sname";
            sname.Text = "بحث بالاسم";
            sname.UseVisualStyleBackColor = true;
            sname.CheckedChanged += new System.EventHandler(sname_CheckedChanged);
            //
            // stel
            //
            stel.AutoSize = true;
            stel.Location = new System.Drawing.Point(105, 6);
            stel.Name = "stel";
            stel.Text = "بحث بالتليفون";
            stel.UseVisualStyleBackColor = true;
            //
            // searchtext
            //
            searchtext.Location = new System.Drawing.Point(5, 30);
            searchtext.Name = "searchtext";
            searchtext.Size = new System.Drawing.Size(200, 20);
            searchtext.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            searchtext.TextChanged += new System.EventHandler(searchtext_TextChanged);
            //
            // panel2
            //
            panel2.Controls.Add(label1);
            panel2.Controls.Add(code);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(name);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(tel);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(mobile);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(fax);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(email);
            panel2.Controls.Add(label7);
            panel2.Controls.Add(address);
            panel2.Controls.Add(label8);
            panel2.Controls.Add(notes);
            panel2.Location = new System.Drawing.Point(10, 50);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(590, 147);
            panel2.TabIndex = 0;
            //
            // searching
            //
            searching.Controls.Add(sname);
            searching.Controls.Add(stel);
            searching.Controls.Add(searchtext);
            searching.Location = new System.Drawing.Point(610, 50);
            searching.Name = "searching";
            searching.Size = new System.Drawing.Size(212, 147);
            searching.TabIndex = 5;
            //
            // save
            //
            save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            save.Location = new System.Drawing.Point(10, 203);
            save.Name = "save";
            save.Size = new System.Drawing.Size(75, 40);
            save.TabIndex = 2;
            save.Text = "حــفــظ";
            save.UseVisualStyleBackColor = true;
            save.Visible = false;
            save.Click += new System.EventHandler(save_Click);
            //
            // sav
            //
            sav.AutoSize = true;
            sav.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            sav.Location = new System.Drawing.Point(37, 246);
            sav.Name = "sav";
            sav.Text = "F4";
            sav.Visible = false;
            //
            // cancel
            //
            cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            cancel.Location = new System.Drawing.Point(95, 203);
            cancel.Name = "cancel";
            cancel.Size = new System.Drawing.Size(75, 40);
            cancel.TabIndex = 3;
            cancel.Text = "إلـغـاء";
            cancel.UseVisualStyleBackColor = true;
            cancel.Visible = false;
            cancel.Click += new System.EventHandler(cancel_Click);
            //
            // canc
            //
            canc.AutoSize = true;
            canc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            canc.Location = new System.Drawing.Point(122, 246);
            canc.Name = "canc";
            canc.Text = "F3";
            canc.Visible = false;
            //
            // add
            //
            add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            add.Location = new System.Drawing.Point(180, 203);
            add.Name = "add";
            add.Size = new System.Drawing.Size(75, 40);
            add.TabIndex = 4;
            add.Text = "جــديــد";
            add.UseVisualStyleBackColor = true;
            add.Click += new System.EventHandler(add_Click);
            //
            // ad
            //
            ad.AutoSize = true;
            ad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            ad.Location = new System.Drawing.Point(207, 246);
            ad.Name = "ad";
            ad.Text = "F2";
            //
            // title
            //
            title.AutoSize = true;
            title.BackColor = System.Drawing.Color.Transparent;
            title.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            title.ForeColor = System.Drawing.Color.Black;
            title.Location = new System.Drawing.Point(305, 1);
            title.Name = "title";
            title.Text = "بيانات المـورديـن";
            title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panel1
            //
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Controls.Add(title);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(searching);
            panel1.Controls.Add(save);
            panel1.Controls.Add(cancel);
            panel1.Controls.Add(add);
            panel1.Controls.Add(sav);
            panel1.Controls.Add(canc);
            panel1.Controls.Add(ad);
            panel1.Location = new System.Drawing.Point(63, 12);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(830, 265);
            panel1.TabIndex = 0;
            //
            // suppliersdata
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(956, 627);
            Controls.Add(panel1);
            Controls.Add(dataGridView1);
            KeyPreview = true;
            Name = "suppliersdata";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            Text = "بيانات الموردين";
            Load += new System.EventHandler(suppliersdata_Load);
            Paint += new System.Windows.Forms.PaintEventHandler(suppliersdata_Paint);
            Resize += new System.EventHandler(suppliersdata_Resize);
            KeyDown += new System.Windows.Forms.KeyEventHandler(suppliersdata_KeyDown);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            searching.ResumeLayout(false);
            searching.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
