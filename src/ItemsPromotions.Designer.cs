using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class ItemsPromotions : Form
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn codecol;
        private DataGridViewTextBoxColumn itemcol;
        private DataGridViewTextBoxColumn unitcol;
        private DataGridViewTextBoxColumn pricecol;
        private DataGridViewTextBoxColumn startcol;
        private DataGridViewTextBoxColumn endcol;
        private DataGridViewTextBoxColumn notescol;
        private DataGridViewButtonColumn edit;
        private DataGridViewButtonColumn del;
        private Button save;
        private Button cancel;
        private Button add;
        private Panel panel2;
        private TextBox code;
        private Label label1;
        private ComboBox itemname;
        private Label label2;
        private ComboBox unitname;
        private Label label3;
        private NumericUpDown price;
        private Label label4;
        private DateTimePicker startdate;
        private Label label5;
        private DateTimePicker enddate;
        private Label label6;
        private TextBox notes;
        private Label label7;
        private Panel panel1;
        private Label title;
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
            dataGridView1 = new System.Windows.Forms.DataGridView();
            codecol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            itemcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            unitcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pricecol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            startcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            endcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            notescol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            edit = new System.Windows.Forms.DataGridViewButtonColumn();
            del = new System.Windows.Forms.DataGridViewButtonColumn();
            save = new System.Windows.Forms.Button();
            cancel = new System.Windows.Forms.Button();
            add = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            code = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            itemname = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            unitname = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            price = new System.Windows.Forms.NumericUpDown();
            label4 = new System.Windows.Forms.Label();
            startdate = new System.Windows.Forms.DateTimePicker();
            label5 = new System.Windows.Forms.Label();
            enddate = new System.Windows.Forms.DateTimePicker();
            label6 = new System.Windows.Forms.Label();
            notes = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            title = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)price).BeginInit();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { codecol, itemcol, unitcol, pricecol, startcol, endcol, notescol, edit, del });
            dataGridView1.Location = new System.Drawing.Point(23, 250);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(910, 329);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // codecol
            // 
            codecol.HeaderText = "كود";
            codecol.Name = "codecol";
            codecol.ReadOnly = true;
            codecol.Width = 50;
            // 
            // itemcol
            // 
            itemcol.HeaderText = "الصنف";
            itemcol.Name = "itemcol";
            itemcol.ReadOnly = true;
            itemcol.Width = 180;
            // 
            // unitcol
            // 
            unitcol.HeaderText = "الوحدة";
            unitcol.Name = "unitcol";
            unitcol.ReadOnly = true;
            unitcol.Width = 80;
            // 
            // pricecol
            // 
            pricecol.HeaderText = "سعر العرض";
            pricecol.Name = "pricecol";
            pricecol.ReadOnly = true;
            pricecol.Width = 80;
            // 
            // startcol
            // 
            startcol.HeaderText = "من تاريخ";
            startcol.Name = "startcol";
            startcol.ReadOnly = true;
            startcol.Width = 90;
            // 
            // endcol
            // 
            endcol.HeaderText = "الى تاريخ";
            endcol.Name = "endcol";
            endcol.ReadOnly = true;
            endcol.Width = 90;
            // 
            // notescol
            // 
            notescol.HeaderText = "ملاحظات";
            notescol.Name = "notescol";
            notescol.ReadOnly = true;
            notescol.Width = 180;
            // 
            // edit
            // 
            edit.HeaderText = "";
            edit.Name = "edit";
            edit.ReadOnly = true;
            edit.Text = "تـعـديـل";
            edit.UseColumnTextForButtonValue = true;
            edit.Width = 60;
            // 
            // del
            // 
            del.HeaderText = "";
            del.Name = "del";
            del.ReadOnly = true;
            del.Text = "حــذف";
            del.UseColumnTextForButtonValue = true;
            del.Width = 60;
            // 
            // save
            // 
            save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            save.Location = new System.Drawing.Point(174, 188);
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
            cancel.Location = new System.Drawing.Point(93, 188);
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
            add.Location = new System.Drawing.Point(16, 189);
            add.Name = "add";
            add.Size = new System.Drawing.Size(75, 40);
            add.TabIndex = 0;
            add.Text = "جــديــد";
            add.UseVisualStyleBackColor = true;
            add.Click += new System.EventHandler(add_Click);
            // 
            // panel2
            // 
            panel2.Controls.Add(notes);
            panel2.Controls.Add(label7);
            panel2.Controls.Add(enddate);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(startdate);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(price);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(unitname);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(itemname);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(code);
            panel2.Controls.Add(label1);
            panel2.Location = new System.Drawing.Point(257, 59);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(454, 172);
            panel2.TabIndex = 1;
            // 
            // code
            // 
            code.Location = new System.Drawing.Point(251, 9);
            code.Name = "code";
            code.ReadOnly = true;
            code.Size = new System.Drawing.Size(100, 20);
            code.TabIndex = 7;
            code.TabStop = false;
            code.Text = "Auto";
            code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(357, 12);
            label1.Name = "label1";
            label1.Text = "كود العرض";
            // 
            // itemname
            // 
            itemname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            itemname.FormattingEnabled = true;
            itemname.Location = new System.Drawing.Point(151, 35);
            itemname.Name = "itemname";
            itemname.Size = new System.Drawing.Size(200, 21);
            itemname.TabIndex = 0;
            itemname.SelectedIndexChanged += new System.EventHandler(itemname_SelectedIndexChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(357, 38);
            label2.Name = "label2";
            label2.Text = "الصنف";
            // 
            // unitname
            // 
            unitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            unitname.FormattingEnabled = true;
            unitname.Location = new System.Drawing.Point(251, 62);
            unitname.Name = "unitname";
            unitname.Size = new System.Drawing.Size(100, 21);
            unitname.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(357, 65);
            label3.Name = "label3";
            label3.Text = "الوحدة";
            // 
            // price
            // 
            price.DecimalPlaces = 2;
            price.Location = new System.Drawing.Point(251, 89);
            price.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            price.Name = "price";
            price.Size = new System.Drawing.Size(100, 20);
            price.TabIndex = 2;
            price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(357, 91);
            label4.Name = "label4";
            label4.Text = "سعر العرض";
            // 
            // startdate
            // 
            startdate.CustomFormat = "yyyy/MM/dd";
            startdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            startdate.Location = new System.Drawing.Point(251, 115);
            startdate.Name = "startdate";
            startdate.Size = new System.Drawing.Size(100, 20);
            startdate.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(357, 118);
            label5.Name = "label5";
            label5.Text = "من تاريخ";
            // 
            // enddate
            // 
            enddate.CustomFormat = "yyyy/MM/dd";
            enddate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            enddate.Location = new System.Drawing.Point(51, 115);
            enddate.Name = "enddate";
            enddate.Size = new System.Drawing.Size(100, 20);
            enddate.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(157, 118);
            label6.Name = "label6";
            label6.Text = "الى تاريخ";
            // 
            // notes
            // 
            notes.Location = new System.Drawing.Point(3, 143);
            notes.MaxLength = 200;
            notes.Name = "notes";
            notes.Size = new System.Drawing.Size(348, 20);
            notes.TabIndex = 5;
            notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(357, 146);
            label7.Name = "label7";
            label7.Text = "ملاحظات";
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
            panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            panel1.Size = new System.Drawing.Size(726, 234);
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
            title.Text = "عروض الاصناف";
            title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ItemsPromotions
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(956, 589);
            Controls.Add(panel1);
            Controls.Add(dataGridView1);
            Name = "ItemsPromotions";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            Text = "عروض الاصناف";
            Load += new System.EventHandler(ItemsPromotions_Load);
            Paint += new System.Windows.Forms.PaintEventHandler(ItemsPromotions_Paint);
            Resize += new System.EventHandler(ItemsPromotions_Resize);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)price).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
