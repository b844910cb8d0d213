// Designer part of departmentsdata (item departments master data): controls and layout in plain code, no resources.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class departmentsdata : Form
    {
        private Label label1;
        private TextBox code;
        private Label label2;
        private TextBox name;
        private Label label3;
        private TextBox notes;
        private DataGridViewTextBoxColumn departcode;
        private DataGridViewTextBoxColumn departname;
        private DataGridViewTextBoxColumn departnotes;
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
            notes = new System.Windows.Forms.TextBox();
            departcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            departname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            departnotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            //
            // dataGridView1
            //
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { departcode, departname, departnotes, edit, del });
            dataGridView1.Location = new System.Drawing.Point(12, 204);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(932, 330);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView1_CellClick);
            //
            // departcode
            //
            departcode.HeaderText = "كود";
            departcode.Name = "departcode";
            departcode.ReadOnly = true;
            departcode.Width = 60;
            //
            // departname
            //
            departname.HeaderText = "القسم";
            departname.Name = "departname";
            departname.ReadOnly = true;
            departname.Width = 200;
            //
            // departnotes
            //
            departnotes.HeaderText = "ملاحظات";
            departnotes.Name = "departnotes";
            departnotes.ReadOnly = true;
            departnotes.Width = 250;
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
            label3.Text = "ملاحظات";
            //
            // notes
            //
            notes.Location = new System.Drawing.Point(100, 35);
            notes.Name = "notes";
            notes.Size = new System.Drawing.Size(475, 20);
            notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // panel2
            //
            panel2.Controls.Add(label1);
            panel2.Controls.Add(code);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(name);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(notes);
            panel2.Location = new System.Drawing.Point(10, 50);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(590, 66);
            panel2.TabIndex = 0;
            //
            // save
            //
            save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            save.Location = new System.Drawing.Point(10, 122);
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
            sav.Location = new System.Drawing.Point(37, 165);
            sav.Name = "sav";
            sav.Text = "F4";
            sav.Visible = false;
            //
            // cancel
            //
            cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            cancel.Location = new System.Drawing.Point(95, 122);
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
            canc.Location = new System.Drawing.Point(122, 165);
            canc.Name = "canc";
            canc.Text = "F3";
            canc.Visible = false;
            //
            // add
            //
            add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            add.Location = new System.Drawing.Point(180, 122);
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
            ad.Location = new System.Drawing.Point(207, 165);
            ad.Name = "ad";
            ad.Text = "F2";
            //
            // title
            //
            title.AutoSize = true;
            title.BackColor = System.Drawing.Color.Transparent;
            title.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            title.ForeColor = System.Drawing.Color.Black;
            title.Location = new System.Drawing.Point(195, 1);
            title.Name = "title";
            title.Text = "بيانات الاقـسـام";
            title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panel1
            //
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Controls.Add(title);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(save);
            panel1.Controls.Add(cancel);
            panel1.Controls.Add(add);
            panel1.Controls.Add(sav);
            panel1.Controls.Add(canc);
            panel1.Controls.Add(ad);
            panel1.Location = new System.Drawing.Point(173, 12);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(610, 184);
            panel1.TabIndex = 0;
            //
            // departmentsdata
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(956, 546);
            Controls.Add(panel1);
            Controls.Add(dataGridView1);
            KeyPreview = true;
            Name = "departmentsdata";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            Text = "بيانات الاقسام";
            Load += new System.EventHandler(departmentsdata_Load);
            Paint += new System.Windows.Forms.PaintEventHandler(departmentsdata_Paint);
            Resize += new System.EventHandler(departmentsdata_Resize);
            KeyDown += new System.Windows.Forms.KeyEventHandler(departmentsdata_KeyDown);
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
