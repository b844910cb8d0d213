using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class CardsCategoryFrm : Form
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn codecol;
        private DataGridViewTextBoxColumn namecol;
        private DataGridViewTextBoxColumn notescol;
        private DataGridViewTextBoxColumn pointscol;
        private DataGridViewButtonColumn edit;
        private DataGridViewButtonColumn del;
        private Button save;
        private Button cancel;
        private Button add;
        private Panel panel2;
        private TextBox notes;
        private NumericUpDown points;
        private Label label4;
        private Label label3;
        private TextBox name;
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
            namecol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            notescol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pointscol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            edit = new System.Windows.Forms.DataGridViewButtonColumn();
            del = new System.Windows.Forms.DataGridViewButtonColumn();
            save = new System.Windows.Forms.Button();
            cancel = new System.Windows.Forms.Button();
            add = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            notes = new System.Windows.Forms.TextBox();
            points = new System.Windows.Forms.NumericUpDown();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            name = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            code = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            title = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)points).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { codecol, namecol, pointscol, notescol, edit, del });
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
            // namecol
            // 
            namecol.HeaderText = "الفئة";
            namecol.Name = "namecol";
            namecol.ReadOnly = true;
            namecol.Width = 200;
            // 
            // pointscol
            // 
            pointscol.HeaderText = "النقاط لكل وحدة";
            pointscol.Name = "pointscol";
            pointscol.ReadOnly = true;
            // 
            // notescol
            // 
            notescol.HeaderText = "ملاحظات";
            notescol.Name = "notescol";
            notescol.ReadOnly = true;
            notescol.Width = 250;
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
            panel2.Controls.Add(notes);
            panel2.Controls.Add(points);
            panel2.Controls.Add(label4);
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
            label1.Text = "كود الفئة";
            // 
            // name
            // 
            name.Location = new System.Drawing.Point(151, 38);
            name.Name = "name";
            name.Size = new System.Drawing.Size(200, 20);
            name.TabIndex = 0;
            name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(357, 41);
            label2.Name = "label2";
            label2.Text = "اسم الفئة";
            // 
            // notes
            // 
            notes.Location = new System.Drawing.Point(3, 70);
            notes.Name = "notes";
            notes.Size = new System.Drawing.Size(348, 20);
            notes.TabIndex = 1;
            notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // points
            // 
            points.DecimalPlaces = 3;
            points.Location = new System.Drawing.Point(3, 38);
            points.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            points.Name = "points";
            points.Size = new System.Drawing.Size(70, 20);
            points.TabIndex = 2;
            points.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(76, 41);
            label4.Name = "label4";
            label4.Text = "النقاط لكل وحدة";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(357, 73);
            label3.Name = "label3";
            label3.Text = "ملاحظات";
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
            title.Text = "فئات كروت الولاء";
            title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CardsCategoryFrm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(956, 589);
            Controls.Add(panel1);
            Controls.Add(dataGridView1);
            Name = "CardsCategoryFrm";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            Text = "فئات كروت الولاء";
            Load += new System.EventHandler(CardsCategoryFrm_Load);
            Paint += new System.Windows.Forms.PaintEventHandler(CardsCategoryFrm_Paint);
            Resize += new System.EventHandler(CardsCategoryFrm_Resize);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)points).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
