using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class usersdata : Form
    {
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn codecol;
        private DataGridViewTextBoxColumn namecol;
        private DataGridViewTextBoxColumn notescol;
        private DataGridView permsGrid;
        private DataGridViewTextBoxColumn permcode;
        private DataGridViewTextBoxColumn permname;
        private DataGridViewCheckBoxColumn permgrant;
        private DataGridViewButtonColumn edit;
        private DataGridViewButtonColumn del;
        private Button save;
        private Button cancel;
        private Button add;
        private Panel panel2;
        private TextBox pass;
        private TextBox confirm;
        private Label label4;
        private ComboBox emp;
        private Label label3;
        private Label label2;
        private TextBox loginname;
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
            permsGrid = new System.Windows.Forms.DataGridView();
            permcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            permname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            permgrant = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            edit = new System.Windows.Forms.DataGridViewButtonColumn();
            del = new System.Windows.Forms.DataGridViewButtonColumn();
            save = new System.Windows.Forms.Button();
            cancel = new System.Windows.Forms.Button();
            add = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            pass = new System.Windows.Forms.TextBox();
            confirm = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            emp = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            loginname = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            title = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)permsGrid).BeginInit();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { codecol, namecol, notescol, edit, del });
            dataGridView1.Location = new System.Drawing.Point(43, 190);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(440, 369);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView1_CellClick);
            // 
            // permsGrid
            // 
            permsGrid.AllowUserToAddRows = false;
            permsGrid.AllowUserToDeleteRows = false;
            permsGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            permsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            permsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { permcode, permname, permgrant });
            permsGrid.Location = new System.Drawing.Point(490, 190);
            permsGrid.Name = "permsGrid";
            permsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            permsGrid.Size = new System.Drawing.Size(417, 369);
            permsGrid.TabIndex = 2;
            // 
            // permcode
            // 
            permcode.HeaderText = "";
            permcode.Name = "permcode";
            permcode.ReadOnly = true;
            permcode.Visible = false;
            // 
            // permname
            // 
            permname.HeaderText = "الصلاحية";
            permname.Name = "permname";
            permname.ReadOnly = true;
            permname.Width = 280;
            // 
            // permgrant
            // 
            permgrant.HeaderText = "مسموح";
            permgrant.Name = "permgrant";
            permgrant.Width = 60;
            // 
            // codecol
            // 
            codecol.HeaderText = "كود الموظف";
            codecol.Name = "codecol";
            codecol.ReadOnly = true;
            codecol.Width = 60;
            // 
            // namecol
            // 
            namecol.HeaderText = "الموظف";
            namecol.Name = "namecol";
            namecol.ReadOnly = true;
            namecol.Width = 150;
            // 
            // notescol
            // 
            notescol.HeaderText = "اسم المستخدم";
            notescol.Name = "notescol";
            notescol.ReadOnly = true;
            notescol.Width = 120;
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
            panel2.Controls.Add(emp);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(loginname);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(pass);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(confirm);
            panel2.Controls.Add(label4);
            panel2.Location = new System.Drawing.Point(257, 59);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(454, 113);
            panel2.TabIndex = 1;
            // 
            // emp
            // 
            emp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            emp.Location = new System.Drawing.Point(151, 9);
            emp.Name = "emp";
            emp.Size = new System.Drawing.Size(200, 21);
            emp.TabIndex = 0;
            emp.SelectedIndexChanged += new System.EventHandler(emp_SelectedIndexChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(357, 12);
            label1.Name = "label1";
            label1.Text = "الموظف";
            // 
            // loginname
            // 
            loginname.Location = new System.Drawing.Point(151, 36);
            loginname.Name = "loginname";
            loginname.Size = new System.Drawing.Size(200, 20);
            loginname.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(357, 39);
            label2.Name = "label2";
            label2.Text = "اسم المستخدم";
            // 
            // pass
            // 
            pass.Location = new System.Drawing.Point(151, 62);
            pass.Name = "pass";
            pass.PasswordChar = '*';
            pass.Size = new System.Drawing.Size(200, 20);
            pass.TabIndex = 2;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(357, 65);
            label3.Name = "label3";
            label3.Text = "كلمة المرور";
            // 
            // confirm
            // 
            confirm.Location = new System.Drawing.Point(151, 88);
            confirm.Name = "confirm";
            confirm.PasswordChar = '*';
            confirm.Size = new System.Drawing.Size(200, 20);
            confirm.TabIndex = 3;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(357, 91);
            label4.Name = "label4";
            label4.Text = "تاكيد كلمة المرور";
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
            title.Text = "المستخدمين والصلاحيات";
            title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // usersdata
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(956, 589);
            Controls.Add(panel1);
            Controls.Add(dataGridView1);
            Controls.Add(permsGrid);
            Name = "usersdata";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            Text = "المستخدمين والصلاحيات";
            Load += new System.EventHandler(usersdata_Load);
            Paint += new System.Windows.Forms.PaintEventHandler(usersdata_Paint);
            Resize += new System.EventHandler(usersdata_Resize);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)permsGrid).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
