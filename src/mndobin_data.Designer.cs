// Designer part of mndobin_data (sales representatives master data): controls and layout in plain code, no resources.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class mndobin_data : Form
    {
        private Label label1;
        private TextBox code;
        private Label label2;
        private TextBox name;
        private Label label3;
        private TextBox addprcnt;
        private Label label4;
        private TextBox disprcnt;
        private Label label5;
        private TextBox notes;
        private RadioButton sname;
        private RadioButton scode;
        private TextBox searchtext;
        private DataGridViewTextBoxColumn mndobcode;
        private DataGridViewTextBoxColumn mndobname;
        private DataGridViewTextBoxColumn addprcnt_col;
        private DataGridViewTextBoxColumn disprcnt_col;
        private DataGridViewTextBoxColumn mndobnotes;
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
            addprcnt = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            disprcnt = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            notes = new System.Windows.Forms.TextBox();
            sname = new System.Windows.Forms.RadioButton();
            scode = new System.Windows.Forms.RadioButton();
            searchtext = new System.Windows.Forms.TextBox();
            mndobcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            mndobname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            addprcnt_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            disprcnt_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            mndobnotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { mndobcode, mndobname, addprcnt_col, disprcnt_col, mndobnotes, edit, del });
            dataGridView1.Location = new System.Drawing.Point(12, 231);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(932, 330);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView1_CellClick);
            //
            // mndobcode
            //
            mndobcode.HeaderText = "كود";
            mndobcode.Name = "mndobcode";
            mndobcode.ReadOnly = true;
            mndobcode.Width = 60;
            //
            // mndobname
            //
            mndobname.HeaderText = "المندوب";
            mndobname.Name = "mndobname";
            mndobname.ReadOnly = true;
            mndobname.Width = 180;
            //
            // addprcnt_col
            //
            addprcnt_col.HeaderText = "نسبة الاضافة";
            addprcnt_col.Name = "addprcnt_col";
            addprcnt_col.ReadOnly = true;
            addprcnt_col.Width = 90;
            //
            // disprcnt_col
            //
            disprcnt_col.HeaderText = "نسبة الخصم";
            disprcnt_col.Name = "disprcnt_col";
            disprcnt_col.ReadOnly = true;
            disprcnt_col.Width = 90;
            //
            // mndobnotes
            //
            mndobnotes.HeaderText = "ملاحظات";
            mndobnotes.Name = "mndobnotes";
            mndobnotes.ReadOnly = true;
            mndobnotes.Width = 200;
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
            label1.Text = "كود المندوب";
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
            label2.Text = "اسم المندوب";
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
            label3.Text = "نسبة الاضافة %";
            //
            // addprcnt
            //
            addprcnt.Location = new System.Drawing.Point(100, 35);
            addprcnt.Name = "addprcnt";
            addprcnt.Size = new System.Drawing.Size(180, 20);
            addprcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            addprcnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(forno_KeyPress);
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(305, 38);
            label4.Name = "label4";
            label4.Text = "نسبة الخصم %";
            //
            // disprcnt
            //
            disprcnt.Location = new System.Drawing.Point(400, 35);
            disprcnt.Name = "disprcnt";
            disprcnt.Size = new System.Drawing.Size(180, 20);
            disprcnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            disprcnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(forno_KeyPress);
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(5, 65);
            label5.Name = "label5";
            label5.Text = "ملاحظات";
            //
            // notes
            //
            notes.Location = new System.Drawing.Point(100, 62);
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
            // scode
            //
            scode.AutoSize = true;
            scode.Location = new System.Drawing.Point(105, 6);
            scode.Name = "scode";
            scode.Text = "بحث بالكود";
            scode.UseVisualStyleBackColor = true;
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
            panel2.Controls.Add(addprcnt);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(disprcnt);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(notes);
            panel2.Location = new System.Drawing.Point(10, 50);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(590, 93);
            panel2.TabIndex = 0;
            //
            // searching
            //
            searching.Controls.Add(sname);
            searching.Controls.Add(scode);
            searching.Controls.Add(searchtext);
            searching.Location = new System.Drawing.Point(610, 50);
            searching.Name = "searching";
            searching.Size = new System.Drawing.Size(212, 93);
            searching.TabIndex = 5;
            //
            // save
            //
            save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            save.Location = new System.Drawing.Point(10, 149);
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
            sav.Location = new System.Drawing.Point(37, 192);
            sav.Name = "sav";
            sav.Text = "F4";
            sav.Visible = false;
            //
            // cancel
            //
            cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            cancel.Location = new System.Drawing.Point(95, 149);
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
            canc.Location = new System.Drawing.Point(122, 192);
            canc.Name = "canc";
            canc.Text = "F3";
            canc.Visible = false;
            //
            // add
            //
            add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            add.Location = new System.Drawing.Point(180, 149);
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
            ad.Location = new System.Drawing.Point(207, 192);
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
            title.Text = "بيانات المنـاديب";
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
            panel1.Size = new System.Drawing.Size(830, 211);
            panel1.TabIndex = 0;
            //
            // mndobin_data
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(956, 573);
            Controls.Add(panel1);
            Controls.Add(dataGridView1);
            KeyPreview = true;
            Name = "mndobin_data";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            Text = "بيانات المناديب";
            Load += new System.EventHandler(mndobin_data_Load);
            Paint += new System.Windows.Forms.PaintEventHandler(mndobin_data_Paint);
            Resize += new System.EventHandler(mndobin_data_Resize);
            KeyDown += new System.Windows.Forms.KeyEventHandler(mndobin_data_KeyDown);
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
