// Designer part of employeesdata (employees master data): controls and layout in plain code, no resources.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class employeesdata : Form
    {
        private Label label1;
        private TextBox code;
        private Label label2;
        private TextBox name;
        private Label label3;
        private ComboBox job;
        private ComboBox jobid;
        private Label label4;
        private TextBox jobtitle;
        private Label label5;
        private ComboBox branch;
        private ComboBox branchid;
        private Label label6;
        private CheckBox isuser;
        private Label label7;
        private TextBox mobile;
        private Label label8;
        private TextBox tel;
        private Label label9;
        private TextBox address;
        private Label label10;
        private TextBox status;
        private Label label11;
        private DateTimePicker dateofbirth;
        private Label label12;
        private TextBox certification;
        private Label label13;
        private DateTimePicker dateofhiring;
        private Label label14;
        private TextBox salary;
        private Label label15;
        private TextBox nationalid;
        private Label label16;
        private TextBox notes;
        private Label label17;
        private ComboBox sbranch;
        private ComboBox sbranchid;
        private TextBox searchtext;
        private DataGridViewTextBoxColumn empcode;
        private DataGridViewTextBoxColumn empname;
        private DataGridViewTextBoxColumn job_col;
        private DataGridViewTextBoxColumn jobtitle_col;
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
            job = new System.Windows.Forms.ComboBox();
            jobid = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            jobtitle = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            branch = new System.Windows.Forms.ComboBox();
            branchid = new System.Windows.Forms.ComboBox();
            label6 = new System.Windows.Forms.Label();
            isuser = new System.Windows.Forms.CheckBox();
            label7 = new System.Windows.Forms.Label();
            mobile = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            tel = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            address = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            status = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            dateofbirth = new System.Windows.Forms.DateTimePicker();
            label12 = new System.Windows.Forms.Label();
            certification = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            dateofhiring = new System.Windows.Forms.DateTimePicker();
            label14 = new System.Windows.Forms.Label();
            salary = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            nationalid = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            notes = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            sbranch = new System.Windows.Forms.ComboBox();
            sbranchid = new System.Windows.Forms.ComboBox();
            searchtext = new System.Windows.Forms.TextBox();
            empcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            empname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            job_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            jobtitle_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { empcode, empname, job_col, jobtitle_col, edit, del });
            dataGridView1.Location = new System.Drawing.Point(12, 393);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(932, 330);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView1_CellClick);
            //
            // empcode
            //
            empcode.HeaderText = "كود";
            empcode.Name = "empcode";
            empcode.ReadOnly = true;
            empcode.Width = 60;
            //
            // empname
            //
            empname.HeaderText = "الموظف";
            empname.Name = "empname";
            empname.ReadOnly = true;
            empname.Width = 200;
            //
            // job_col
            //
            job_col.HeaderText = "الوظيفة";
            job_col.Name = "job_col";
            job_col.ReadOnly = true;
            job_col.Width = 120;
            //
            // jobtitle_col
            //
            jobtitle_col.HeaderText = "المسمى الوظيفى";
            jobtitle_col.Name = "jobtitle_col";
            jobtitle_col.ReadOnly = true;
            jobtitle_col.Width = 150;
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
            label1.Text = "كود الموظف";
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
            label2.Text = "اسم الموظف";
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
            label3.Text = "الوظيفة";
            //
            // job
            //
            job.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            job.Location = new System.Drawing.Point(100, 35);
            job.Name = "job";
            job.Size = new System.Drawing.Size(180, 21);
            job.SelectedIndexChanged += new System.EventHandler(job_SelectedIndexChanged);
            //
            // jobid
            //
            jobid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            jobid.Location = new System.Drawing.Point(100, 35);
            jobid.Name = "jobid";
            jobid.Size = new System.Drawing.Size(40, 21);
            jobid.Visible = false;
            jobid.SelectedIndexChanged += new System.EventHandler(jobid_SelectedIndexChanged);
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(305, 38);
            label4.Name = "label4";
            label4.Text = "المسمى الوظيفى";
            //
            // jobtitle
            //
            jobtitle.Location = new System.Drawing.Point(400, 35);
            jobtitle.Name = "jobtitle";
            jobtitle.Size = new System.Drawing.Size(180, 20);
            jobtitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(5, 65);
            label5.Name = "label5";
            label5.Text = "الفرع";
            //
            // branch
            //
            branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            branch.Location = new System.Drawing.Point(100, 62);
            branch.Name = "branch";
            branch.Size = new System.Drawing.Size(180, 21);
            branch.SelectedIndexChanged += new System.EventHandler(branch_SelectedIndexChanged);
            //
            // branchid
            //
            branchid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            branchid.Location = new System.Drawing.Point(100, 62);
            branchid.Name = "branchid";
            branchid.Size = new System.Drawing.Size(40, 21);
            branchid.Visible = false;
            branchid.SelectedIndexChanged += new System.EventHandler(branchid_SelectedIndexChanged);
            //
            // label6
            //
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(305, 65);
            label6.Name = "label6";
            label6.Text = "مستخدم";
            //
            // isuser
            //
            isuser.AutoSize = true;
            isuser.Location = new System.Drawing.Point(400, 64);
            isuser.Name = "isuser";
            isuser.Text = "مستخدم للبرنامج";
            isuser.UseVisualStyleBackColor = true;
            //
            // label7
            //
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(5, 92);
            label7.Name = "label7";
            label7.Text = "الموبايل";
            //
            // mobile
            //
            mobile.Location = new System.Drawing.Point(100, 89);
            mobile.Name = "mobile";
            mobile.Size = new System.Drawing.Size(180, 20);
            mobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label8
            //
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(305, 92);
            label8.Name = "label8";
            label8.Text = "التليفون";
            //
            // tel
            //
            tel.Location = new System.Drawing.Point(400, 89);
            tel.Name = "tel";
            tel.Size = new System.Drawing.Size(180, 20);
            tel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label9
            //
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(5, 119);
            label9.Name = "label9";
            label9.Text = "العنوان";
            //
            // address
            //
            address.Location = new System.Drawing.Point(100, 116);
            address.Name = "address";
            address.Size = new System.Drawing.Size(180, 20);
            address.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label10
            //
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(305, 119);
            label10.Name = "label10";
            label10.Text = "الحالة الاجتماعية";
            //
            // status
            //
            status.Location = new System.Drawing.Point(400, 116);
            status.Name = "status";
            status.Size = new System.Drawing.Size(180, 20);
            status.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label11
            //
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(5, 146);
            label11.Name = "label11";
            label11.Text = "تاريخ الميلاد";
            //
            // dateofbirth
            //
            dateofbirth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateofbirth.CustomFormat = "yyyy/MM/dd";
            dateofbirth.Location = new System.Drawing.Point(100, 143);
            dateofbirth.Name = "dateofbirth";
            dateofbirth.Size = new System.Drawing.Size(180, 20);
            //
            // label12
            //
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(305, 146);
            label12.Name = "label12";
            label12.Text = "المؤهل";
            //
            // certification
            //
            certification.Location = new System.Drawing.Point(400, 143);
            certification.Name = "certification";
            certification.Size = new System.Drawing.Size(180, 20);
            certification.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label13
            //
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(5, 173);
            label13.Name = "label13";
            label13.Text = "تاريخ التعيين";
            //
            // dateofhiring
            //
            dateofhiring.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateofhiring.CustomFormat = "yyyy/MM/dd";
            dateofhiring.Location = new System.Drawing.Point(100, 170);
            dateofhiring.Name = "dateofhiring";
            dateofhiring.Size = new System.Drawing.Size(180, 20);
            //
            // label14
            //
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(305, 173);
            label14.Name = "label14";
            label14.Text = "المرتب";
            //
            // salary
            //
            salary.Location = new System.Drawing.Point(400, 170);
            salary.Name = "salary";
            salary.Size = new System.Drawing.Size(180, 20);
            salary.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            salary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(forno_KeyPress);
            //
            // label15
            //
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(5, 200);
            label15.Name = "label15";
            label15.Text = "الرقم القومى";
            //
            // nationalid
            //
            nationalid.Location = new System.Drawing.Point(100, 197);
            nationalid.Name = "nationalid";
            nationalid.Size = new System.Drawing.Size(180, 20);
            nationalid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label16
            //
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(5, 227);
            label16.Name = "label16";
            label16.Text = "ملاحظات";
            //
            // notes
            //
            notes.Location = new System.Drawing.Point(100, 224);
            notes.Name = "notes";
            notes.Size = new System.Drawing.Size(475, 20);
            notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label17
            //
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(5, 9);
            label17.Name = "label17";
            label17.Text = "الفرع";
            //
            // sbranch
            //
            sbranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            sbranch.Location = new System.Drawing.Point(65, 6);
            sbranch.Name = "sbranch";
            sbranch.Size = new System.Drawing.Size(140, 21);
            sbranch.SelectedIndexChanged += new System.EventHandler(sbranch_SelectedIndexChanged);
            //
            // sbranchid
            //
            sbranchid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            sbranchid.Location = new System.Drawing.Point(65, 6);
            sbranchid.Name = "sbranchid";
            sbranchid.Size = new System.Drawing.Size(40, 21);
            sbranchid.Visible = false;
            sbranchid.SelectedIndexChanged += new System.EventHandler(sbranchid_SelectedIndexChanged);
            //
            // searchtext
            //
            searchtext.Location = new System.Drawing.Point(5, 33);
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
            panel2.Controls.Add(job);
            panel2.Controls.Add(jobid);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(jobtitle);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(branch);
            panel2.Controls.Add(branchid);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(isuser);
            panel2.Controls.Add(label7);
            panel2.Controls.Add(mobile);
            panel2.Controls.Add(label8);
            panel2.Controls.Add(tel);
            panel2.Controls.Add(label9);
            panel2.Controls.Add(address);
            panel2.Controls.Add(label10);
            panel2.Controls.Add(status);
            panel2.Controls.Add(label11);
            panel2.Controls.Add(dateofbirth);
            panel2.Controls.Add(label12);
            panel2.Controls.Add(certification);
            panel2.Controls.Add(label13);
            panel2.Controls.Add(dateofhiring);
            panel2.Controls.Add(label14);
            panel2.Controls.Add(salary);
            panel2.Controls.Add(label15);
            panel2.Controls.Add(nationalid);
            panel2.Controls.Add(label16);
            panel2.Controls.Add(notes);
            panel2.Location = new System.Drawing.Point(10, 50);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(590, 255);
            panel2.TabIndex = 0;
            //
            // searching
            //
            searching.Controls.Add(label17);
            searching.Controls.Add(sbranch);
            searching.Controls.Add(sbranchid);
            searching.Controls.Add(searchtext);
            searching.Location = new System.Drawing.Point(610, 50);
            searching.Name = "searching";
            searching.Size = new System.Drawing.Size(212, 255);
            searching.TabIndex = 5;
            //
            // save
            //
            save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            save.Location = new System.Drawing.Point(10, 311);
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
            sav.Location = new System.Drawing.Point(37, 354);
            sav.Name = "sav";
            sav.Text = "F4";
            sav.Visible = false;
            //
            // cancel
            //
            cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            cancel.Location = new System.Drawing.Point(95, 311);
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
            canc.Location = new System.Drawing.Point(122, 354);
            canc.Name = "canc";
            canc.Text = "F3";
            canc.Visible = false;
            //
            // add
            //
            add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            add.Location = new System.Drawing.Point(180, 311);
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
            ad.Location = new System.Drawing.Point(207, 354);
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
            title.Text = "بيانات المـوظـفـين";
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
            panel1.Size = new System.Drawing.Size(830, 373);
            panel1.TabIndex = 0;
            //
            // employeesdata
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(956, 735);
            Controls.Add(panel1);
            Controls.Add(dataGridView1);
            KeyPreview = true;
            Name = "employeesdata";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            Text = "بيانات الموظفين";
            Load += new System.EventHandler(employeesdata_Load);
            Paint += new System.Windows.Forms.PaintEventHandler(employeesdata_Paint);
            Resize += new System.EventHandler(employeesdata_Resize);
            KeyDown += new System.Windows.Forms.KeyEventHandler(employeesdata_KeyDown);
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
