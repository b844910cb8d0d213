// Designer part of groupsdata (item groups master data): controls and layout in plain code, no resources.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class groupsdata : Form
    {
        private Label label1;
        private TextBox code;
        private Label label2;
        private TextBox name;
        private Label label3;
        private ComboBox depart;
        private ComboBox departid;
        private Label label4;
        private Button groupcolor;
        private Label label5;
        private Button butoncolor;
        private Label label6;
        private ComboBox sdepart;
        private ComboBox sdepartid;
        private DataGridViewTextBoxColumn groupcode;
        private DataGridViewTextBoxColumn groupname;
        private DataGridViewTextBoxColumn depart_col;
        private DataGridViewTextBoxColumn groupcolor_col;
        private DataGridViewTextBoxColumn butoncolor_col;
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
            depart = new System.Windows.Forms.ComboBox();
            departid = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            groupcolor = new System.Windows.Forms.Button();
            label5 = new System.Windows.Forms.Label();
            butoncolor = new System.Windows.Forms.Button();
            label6 = new System.Windows.Forms.Label();
            sdepart = new System.Windows.Forms.ComboBox();
            sdepartid = new System.Windows.Forms.ComboBox();
            groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            depart_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            groupcolor_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            butoncolor_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { groupcode, groupname, depart_col, groupcolor_col, butoncolor_col, edit, del });
            dataGridView1.Location = new System.Drawing.Point(12, 231);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(932, 330);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView1_CellClick);
            //
            // groupcode
            //
            groupcode.HeaderText = "كود";
            groupcode.Name = "groupcode";
            groupcode.ReadOnly = true;
            groupcode.Width = 60;
            //
            // groupname
            //
            groupname.HeaderText = "المجموعة";
            groupname.Name = "groupname";
            groupname.ReadOnly = true;
            groupname.Width = 180;
            //
            // depart_col
            //
            depart_col.HeaderText = "القسم";
            depart_col.Name = "depart_col";
            depart_col.ReadOnly = true;
            depart_col.Width = 150;
            //
            // groupcolor_col
            //
            groupcolor_col.HeaderText = "لون المجموعة";
            groupcolor_col.Name = "groupcolor_col";
            groupcolor_col.ReadOnly = true;
            groupcolor_col.Width = 90;
            //
            // butoncolor_col
            //
            butoncolor_col.HeaderText = "لون الاصناف";
            butoncolor_col.Name = "butoncolor_col";
            butoncolor_col.ReadOnly = true;
            butoncolor_col.Width = 90;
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
            label1.Text = "الكود";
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
            label2.Text = "الاسم";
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
            label3.Text = "القسم";
            //
            // depart
            //
            depart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            depart.Location = new System.Drawing.Point(100, 35);
            depart.Name = "depart";
            depart.Size = new System.Drawing.Size(180, 21);
            depart.SelectedIndexChanged += new System.EventHandler(depart_SelectedIndexChanged);
            //
            // departid
            //
            departid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            departid.Location = new System.Drawing.Point(100, 35);
            departid.Name = "departid";
            departid.Size = new System.Drawing.Size(40, 21);
            departid.Visible = false;
            departid.SelectedIndexChanged += new System.EventHandler(departid_SelectedIndexChanged);
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(305, 38);
            label4.Name = "label4";
            label4.Text = "لون المجموعة";
            //
            // groupcolor
            //
            groupcolor.BackColor = System.Drawing.Color.White;
            groupcolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupcolor.Location = new System.Drawing.Point(400, 33);
            groupcolor.Name = "groupcolor";
            groupcolor.Size = new System.Drawing.Size(180, 24);
            groupcolor.UseVisualStyleBackColor = false;
            groupcolor.Click += new System.EventHandler(groupcolor_Click);
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(5, 65);
            label5.Name = "label5";
            label5.Text = "لون الاصناف";
            //
            // butoncolor
            //
            butoncolor.BackColor = System.Drawing.Color.White;
            butoncolor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            butoncolor.Location = new System.Drawing.Point(100, 60);
            butoncolor.Name = "butoncolor";
            butoncolor.Size = new System.Drawing.Size(180, 24);
            butoncolor.UseVisualStyleBackColor = false;
            butoncolor.Click += new System.EventHandler(butoncolor_Click);
            //
            // label6
            //
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(5, 9);
            label6.Name = "label6";
            label6.Text = "القسم";
            //
            // sdepart
            //
            sdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            sdepart.Location = new System.Drawing.Point(65, 6);
            sdepart.Name = "sdepart";
            sdepart.Size = new System.Drawing.Size(140, 21);
            sdepart.SelectedIndexChanged += new System.EventHandler(sdepart_SelectedIndexChanged);
            //
            // sdepartid
            //
            sdepartid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            sdepartid.Location = new System.Drawing.Point(65, 6);
            sdepartid.Name = "sdepartid";
            sdepartid.Size = new System.Drawing.Size(40, 21);
            sdepartid.Visible = false;
            sdepartid.SelectedIndexChanged += new System.EventHandler(sdepartid_SelectedIndexChanged);
            //
            // panel2
            //
            panel2.Controls.Add(label1);
            panel2.Controls.Add(code);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(name);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(depart);
            panel2.Controls.Add(departid);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(groupcolor);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(butoncolor);
            panel2.Location = new System.Drawing.Point(10, 50);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(590, 93);
            panel2.TabIndex = 0;
            //
            // searching
            //
            searching.Controls.Add(label6);
            searching.Controls.Add(sdepart);
            searching.Controls.Add(sdepartid);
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
            title.Text = "بيانات المجـمـوعـات";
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
            // groupsdata
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(956, 573);
            Controls.Add(panel1);
            Controls.Add(dataGridView1);
            KeyPreview = true;
            Name = "groupsdata";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            Text = "بيانات المجموعات";
            Load += new System.EventHandler(groupsdata_Load);
            Paint += new System.Windows.Forms.PaintEventHandler(groupsdata_Paint);
            Resize += new System.EventHandler(groupsdata_Resize);
            KeyDown += new System.Windows.Forms.KeyEventHandler(groupsdata_KeyDown);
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
