using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class shiftschangedata : Form
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn codecol;
        private DataGridViewTextBoxColumn shiftcol;
        private DataGridViewTextBoxColumn timecol;
        private DataGridViewButtonColumn edit;
        private DataGridViewButtonColumn del;
        private Button save;
        private Button cancel;
        private Button add;
        private Panel panel2;
        private DateTimePicker changetime;
        private Label label3;
        private ComboBox shift;
        private Label label2;
        private TextBox code;
        private Label label1;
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
            shiftcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            timecol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            edit = new System.Windows.Forms.DataGridViewButtonColumn();
            del = new System.Windows.Forms.DataGridViewButtonColumn();
            save = new System.Windows.Forms.Button();
            cancel = new System.Windows.Forms.Button();
            add = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            changetime = new System.Windows.Forms.DateTimePicker();
            label3 = new System.Windows.Forms.Label();
            shift = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            code = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            title = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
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
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { codecol, shiftcol, timecol, edit, del });
            dataGridView1.Location = new System.Drawing.Point(43, 190);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(864, 369);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // codecol
            // 
            codecol.HeaderText = "كود";
            codecol.Name = "codecol";
            codecol.ReadOnly = true;
            codecol.Width = 60;
            // 
            // shiftcol
            // 
            shiftcol.HeaderText = "الشـفـت";
            shiftcol.Name = "shiftcol";
            shiftcol.ReadOnly = true;
            shiftcol.Width = 200;
            // 
            // timecol
            // 
            timecol.HeaderText = "وقت بداية الشفت";
            timecol.Name = "timecol";
            timecol.ReadOnly = true;
            timecol.Width = 250;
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
            panel2.Controls.Add(changetime);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(shift);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(code);
            panel2.Controls.Add(label1);
            panel2.Location = new System.Drawing.Point(257, 59);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(454, 111);
            panel2.TabIndex = 1;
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
            label1.Location = new System.Drawing.Point(357, 12);
            label1.Name = "label1";
            label1.Text = "الكود";
            // 
            // shift
            // 
            shift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            shift.Location = new System.Drawing.Point(151, 38);
            shift.Name = "shift";
            shift.Size = new System.Drawing.Size(200, 21);
            shift.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(357, 41);
            label2.Name = "label2";
            label2.Text = "الشـفـت";
            // 
            // changetime
            // 
            changetime.CustomFormat = "hh:mm tt";
            changetime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            changetime.Location = new System.Drawing.Point(251, 70);
            changetime.Name = "changetime";
            changetime.ShowUpDown = true;
            changetime.Size = new System.Drawing.Size(100, 20);
            changetime.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(357, 73);
            label3.Name = "label3";
            label3.Text = "وقت البداية";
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
            title.Text = "مواعيد تغيير الشفتات";
            title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shiftschangedata
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(956, 589);
            Controls.Add(panel1);
            Controls.Add(dataGridView1);
            Name = "shiftschangedata";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            Text = "مواعيد تغيير الشفتات";
            Load += new System.EventHandler(shiftschangedata_Load);
            Paint += new System.Windows.Forms.PaintEventHandler(shiftschangedata_Paint);
            Resize += new System.EventHandler(shiftschangedata_Resize);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
