using System;
using System.Drawing;
using System.Resources;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Windows.Forms;


using Microsoft.VisualBasic;

namespace Sales_Stocks
{
    public partial class shiftsdata : Form
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn groupcode;
        private DataGridViewTextBoxColumn groupname;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn grpbutcolor;
        private DataGridViewButtonColumn edit;
        private DataGridViewButtonColumn del;
        private Button save;
        private Button cancel;
        private Button add;
        private Panel panel2;
        private NumericUpDown order;
        private TextBox closepass;
        private Label label6;
        private TextBox openpass;
        private Label label5;
        private Label label4;
        private TextBox notes;
        private Label label3;
        private TextBox name;
        private Label label2;
        private TextBox code;
        private Label label1;
        private Panel panel1;
        private Label title;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            dataGridView1 = new System.Windows.Forms.DataGridView();
            groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            grpbutcolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            edit = new System.Windows.Forms.DataGridViewButtonColumn();
            del = new System.Windows.Forms.DataGridViewButtonColumn();
            save = new System.Windows.Forms.Button();
            cancel = new System.Windows.Forms.Button();
            add = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            closepass = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            openpass = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            order = new System.Windows.Forms.NumericUpDown();
            notes = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            name = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            code = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            title = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)order).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { groupcode, groupname, Column1, Column2, Column3, grpbutcolor, edit, del });
            dataGridView1.Location = new System.Drawing.Point(43, 190);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(864, 369);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // groupcode
            // 
            groupcode.HeaderText = "كود ";
            groupcode.MinimumWidth = 20;
            groupcode.Name = "groupcode";
            groupcode.ReadOnly = true;
            groupcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            groupcode.Width = 60;
            // 
            // groupname
            // 
            groupname.HeaderText = "الشـفـت";
            groupname.MinimumWidth = 80;
            groupname.Name = "groupname";
            groupname.ReadOnly = true;
            groupname.Width = 150;
            // 
            // Column1
            // 
            Column1.HeaderText = "ترتيب الشفت";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            // 
            // Column2
            // 
            Column2.HeaderText = "باسوردفتح";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.Visible = false;
            // 
            // Column3
            // 
            Column3.HeaderText = "باسورداغلاق";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Visible = false;
            // 
            // grpbutcolor
            // 
            grpbutcolor.HeaderText = "ملاحظات";
            grpbutcolor.MinimumWidth = 40;
            grpbutcolor.Name = "grpbutcolor";
            grpbutcolor.ReadOnly = true;
            grpbutcolor.Width = 120;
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
            // save
            // 
            save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            save.Location = new System.Drawing.Point(174, 128);
            save.Name = "save";
            save.Size = new System.Drawing.Size(75, 40);
            save.TabIndex = 2;
            save.Text = "حــفــظ";
            save.UseVisualStyleBackColor = true;
            save.Visible = false;
            save.Click += new System.EventHandler(save_Click);
            // 
            // cancel
            // 
            cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            cancel.Location = new System.Drawing.Point(93, 128);
            cancel.Name = "cancel";
            cancel.Size = new System.Drawing.Size(75, 40);
            cancel.TabIndex = 3;
            cancel.Text = "إلـغـاء";
            cancel.UseVisualStyleBackColor = true;
            cancel.Visible = false;
            cancel.Click += new System.EventHandler(cancel_Click);
            // 
            // add
            // 
            add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            add.Location = new System.Drawing.Point(16, 129);
            add.Name = "add";
            add.Size = new System.Drawing.Size(75, 40);
            add.TabIndex = 0;
            add.Text = "جــديــد";
            add.UseVisualStyleBackColor = true;
            add.Click += new System.EventHandler(add_Click);
            // 
            // panel2
            // 
            panel2.Controls.Add(closepass);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(openpass);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(order);
            panel2.Controls.Add(notes);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(name);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(code);
            panel2.Controls.Add(label1);
            panel2.Location = new System.Drawing.Point(257, 59);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(454, 111);
            panel2.TabIndex = 1;
            // 
            // closepass
            // 
            closepass.Location = new System.Drawing.Point(3, 60);
            closepass.Name = "closepass";
            closepass.Size = new System.Drawing.Size(112, 20);
            closepass.TabIndex = 3;
            closepass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(115, 63);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(99, 13);
            label6.TabIndex = 20;
            label6.Text = "باسورد غلق الشفت";
            // 
            // openpass
            // 
            openpass.Location = new System.Drawing.Point(218, 61);
            openpass.Name = "openpass";
            openpass.Size = new System.Drawing.Size(133, 20);
            openpass.TabIndex = 2;
            openpass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(356, 63);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(95, 13);
            label5.TabIndex = 18;
            label5.Text = "باسورد فتح الشفت";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(131, 35);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(69, 13);
            label4.TabIndex = 16;
            label4.Text = "ترتيب الشفت";
            // 
            // order
            // 
            order.Location = new System.Drawing.Point(3, 32);
            order.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            order.Name = "order";
            order.Size = new System.Drawing.Size(112, 20);
            order.TabIndex = 1;
            order.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            order.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            order.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // notes
            // 
            notes.Location = new System.Drawing.Point(3, 88);
            notes.Name = "notes";
            notes.Size = new System.Drawing.Size(348, 20);
            notes.TabIndex = 4;
            notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(357, 91);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(48, 13);
            label3.TabIndex = 8;
            label3.Text = "ملاحظات";
            // 
            // name
            // 
            name.Location = new System.Drawing.Point(218, 35);
            name.Name = "name";
            name.Size = new System.Drawing.Size(133, 20);
            name.TabIndex = 0;
            name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(357, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(66, 13);
            label2.TabIndex = 6;
            label2.Text = "اسم الشفت";
            // 
            // code
            // 
            code.Location = new System.Drawing.Point(251, 9);
            code.Name = "code";
            code.ReadOnly = true;
            code.Size = new System.Drawing.Size(100, 20);
            code.TabIndex = 5;
            code.TabStop = false;
            code.Text = "Auto";
            code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(357, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(59, 13);
            label1.TabIndex = 4;
            label1.Text = "كود الشفت";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Controls.Add(title);
            panel1.Controls.Add(save);
            panel1.Controls.Add(cancel);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(add);
            panel1.Location = new System.Drawing.Point(70, 12);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(726, 172);
            panel1.TabIndex = 0;
            // 
            // title
            // 
            title.AutoSize = true;
            title.BackColor = System.Drawing.Color.Transparent;
            title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            title.ForeColor = System.Drawing.Color.Black;
            title.Location = new System.Drawing.Point(282, 1);
            title.Name = "title";
            title.Size = new System.Drawing.Size(217, 43);
            title.TabIndex = 44;
            title.Text = "بيانات الـشـفـتـات";
            title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shiftsdata
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(956, 589);
            Controls.Add(panel1);
            Controls.Add(dataGridView1);
            Name = "shiftsdata";
            Text = "بيانات الشفتات";
            Load += new System.EventHandler(logsdata_Load);
            Paint += new System.Windows.Forms.PaintEventHandler(shiftsdata_Paint);
            Resize += new System.EventHandler(shiftsdata_Resize);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)order).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
