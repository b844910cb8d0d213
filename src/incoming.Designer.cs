namespace Sales_Stocks
{
    partial class incoming
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.title = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.processno_txt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.bill_date = new System.Windows.Forms.DateTimePicker();
            this.branch_l = new System.Windows.Forms.Label();
            this.branch = new System.Windows.Forms.ComboBox();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.bankname = new System.Windows.Forms.ComboBox();
            this.bankid = new System.Windows.Forms.ComboBox();
            this.total_balance_label = new System.Windows.Forms.Label();
            this.total_balance = new System.Windows.Forms.TextBox();
            this.incoming_l = new System.Windows.Forms.Label();
            this.incomingname = new System.Windows.Forms.ComboBox();
            this.incomingid = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.amount = new System.Windows.Forms.TextBox();
            this.after_balance_label = new System.Windows.Forms.Label();
            this.after_balance = new System.Windows.Forms.TextBox();
            this.person_l = new System.Windows.Forms.Label();
            this.person = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.TextBox();
            this.save = new System.Windows.Forms.Button();
            this.clos = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.title.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.title.Location = new System.Drawing.Point(300, 25);
            this.title.Name = "title";
            this.title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.title.TabIndex = 0;
            this.title.Text = "ايرادات اخرى";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.processno_txt);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.bill_date);
            this.panel1.Controls.Add(this.branch_l);
            this.panel1.Controls.Add(this.branch);
            this.panel1.Controls.Add(this.branchid);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.bankname);
            this.panel1.Controls.Add(this.bankid);
            this.panel1.Controls.Add(this.total_balance_label);
            this.panel1.Controls.Add(this.total_balance);
            this.panel1.Controls.Add(this.incoming_l);
            this.panel1.Controls.Add(this.incomingname);
            this.panel1.Controls.Add(this.incomingid);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.amount);
            this.panel1.Controls.Add(this.after_balance_label);
            this.panel1.Controls.Add(this.after_balance);
            this.panel1.Controls.Add(this.person_l);
            this.panel1.Controls.Add(this.person);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.notes);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.clos);
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(200, 80);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(380, 388);
            this.panel1.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(280, 13);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label16.TabIndex = 2;
            this.label16.Text = "مسلسل العملية";
            // 
            // processno_txt
            // 
            this.processno_txt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.processno_txt.Location = new System.Drawing.Point(20, 10);
            this.processno_txt.Name = "processno_txt";
            this.processno_txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.processno_txt.Size = new System.Drawing.Size(250, 22);
            this.processno_txt.TabIndex = 3;
            this.processno_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.processno_txt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.processno_txt.ReadOnly = true;
            this.processno_txt.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(280, 43);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.TabIndex = 4;
            this.label14.Text = "تاريخ العملية";
            // 
            // bill_date
            // 
            this.bill_date.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bill_date.CustomFormat = "yyyy/MM/dd";
            this.bill_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.bill_date.RightToLeftLayout = true;
            this.bill_date.Location = new System.Drawing.Point(20, 40);
            this.bill_date.Name = "bill_date";
            this.bill_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bill_date.Size = new System.Drawing.Size(250, 22);
            this.bill_date.TabIndex = 5;
            // 
            // branch_l
            // 
            this.branch_l.AutoSize = true;
            this.branch_l.BackColor = System.Drawing.Color.Transparent;
            this.branch_l.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.branch_l.Location = new System.Drawing.Point(280, 73);
            this.branch_l.Name = "branch_l";
            this.branch_l.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch_l.TabIndex = 6;
            this.branch_l.Text = "الفرع";
            // 
            // branch
            // 
            this.branch.Font = new System.Drawing.Font("Tahoma", 9F);
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.Location = new System.Drawing.Point(20, 70);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(250, 22);
            this.branch.TabIndex = 7;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // branchid
            // 
            this.branchid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.branchid.Location = new System.Drawing.Point(5, 70);
            this.branchid.Name = "branchid";
            this.branchid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branchid.Size = new System.Drawing.Size(10, 22);
            this.branchid.TabIndex = 8;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(280, 103);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.TabIndex = 9;
            this.label11.Text = "الخزينة";
            // 
            // bankname
            // 
            this.bankname.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bankname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bankname.Location = new System.Drawing.Point(20, 100);
            this.bankname.Name = "bankname";
            this.bankname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bankname.Size = new System.Drawing.Size(250, 22);
            this.bankname.TabIndex = 10;
            this.bankname.SelectedIndexChanged += new System.EventHandler(this.bankname_SelectedIndexChanged);
            // 
            // bankid
            // 
            this.bankid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bankid.Location = new System.Drawing.Point(5, 100);
            this.bankid.Name = "bankid";
            this.bankid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bankid.Size = new System.Drawing.Size(10, 22);
            this.bankid.TabIndex = 11;
            this.bankid.Visible = false;
            this.bankid.SelectedIndexChanged += new System.EventHandler(this.bankid_SelectedIndexChanged);
            // 
            // total_balance_label
            // 
            this.total_balance_label.AutoSize = true;
            this.total_balance_label.BackColor = System.Drawing.Color.Transparent;
            this.total_balance_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.total_balance_label.Location = new System.Drawing.Point(280, 133);
            this.total_balance_label.Name = "total_balance_label";
            this.total_balance_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.total_balance_label.TabIndex = 12;
            this.total_balance_label.Text = "رصيد الخزينة";
            // 
            // total_balance
            // 
            this.total_balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.total_balance.Location = new System.Drawing.Point(20, 130);
            this.total_balance.Name = "total_balance";
            this.total_balance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.total_balance.Size = new System.Drawing.Size(250, 22);
            this.total_balance.TabIndex = 13;
            this.total_balance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.total_balance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.total_balance.ReadOnly = true;
            this.total_balance.TabStop = false;
            this.total_balance.TextChanged += new System.EventHandler(this.amount_TextChanged);
            // 
            // incoming_l
            // 
            this.incoming_l.AutoSize = true;
            this.incoming_l.BackColor = System.Drawing.Color.Transparent;
            this.incoming_l.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.incoming_l.Location = new System.Drawing.Point(280, 163);
            this.incoming_l.Name = "incoming_l";
            this.incoming_l.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.incoming_l.TabIndex = 14;
            this.incoming_l.Text = "بند الايراد";
            // 
            // incomingname
            // 
            this.incomingname.Font = new System.Drawing.Font("Tahoma", 9F);
            this.incomingname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.incomingname.Location = new System.Drawing.Point(20, 160);
            this.incomingname.Name = "incomingname";
            this.incomingname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.incomingname.Size = new System.Drawing.Size(250, 22);
            this.incomingname.TabIndex = 15;
            this.incomingname.SelectedIndexChanged += new System.EventHandler(this.incomingname_SelectedIndexChanged);
            // 
            // incomingid
            // 
            this.incomingid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.incomingid.Location = new System.Drawing.Point(5, 160);
            this.incomingid.Name = "incomingid";
            this.incomingid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.incomingid.Size = new System.Drawing.Size(10, 22);
            this.incomingid.TabIndex = 16;
            this.incomingid.Visible = false;
            this.incomingid.SelectedIndexChanged += new System.EventHandler(this.incomingid_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(280, 193);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.TabIndex = 17;
            this.label9.Text = "القيمة";
            // 
            // amount
            // 
            this.amount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.amount.Location = new System.Drawing.Point(20, 190);
            this.amount.Name = "amount";
            this.amount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.amount.Size = new System.Drawing.Size(250, 22);
            this.amount.TabIndex = 18;
            this.amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.amount.TextChanged += new System.EventHandler(this.amount_TextChanged);
            this.amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.amount_KeyPress);
            // 
            // after_balance_label
            // 
            this.after_balance_label.AutoSize = true;
            this.after_balance_label.BackColor = System.Drawing.Color.Transparent;
            this.after_balance_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.after_balance_label.Location = new System.Drawing.Point(280, 223);
            this.after_balance_label.Name = "after_balance_label";
            this.after_balance_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.after_balance_label.TabIndex = 19;
            this.after_balance_label.Text = "الرصيد بعد العملية";
            // 
            // after_balance
            // 
            this.after_balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.after_balance.Location = new System.Drawing.Point(20, 220);
            this.after_balance.Name = "after_balance";
            this.after_balance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.after_balance.Size = new System.Drawing.Size(250, 22);
            this.after_balance.TabIndex = 20;
            this.after_balance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.after_balance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.after_balance.ReadOnly = true;
            this.after_balance.TabStop = false;
            // 
            // person_l
            // 
            this.person_l.AutoSize = true;
            this.person_l.BackColor = System.Drawing.Color.Transparent;
            this.person_l.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.person_l.Location = new System.Drawing.Point(280, 253);
            this.person_l.Name = "person_l";
            this.person_l.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.person_l.TabIndex = 21;
            this.person_l.Text = "المورد (من)";
            // 
            // person
            // 
            this.person.Font = new System.Drawing.Font("Tahoma", 9F);
            this.person.Location = new System.Drawing.Point(20, 250);
            this.person.Name = "person";
            this.person.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.person.Size = new System.Drawing.Size(250, 22);
            this.person.TabIndex = 22;
            this.person.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(280, 283);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.TabIndex = 23;
            this.label17.Text = "ملاحظات";
            // 
            // notes
            // 
            this.notes.Font = new System.Drawing.Font("Tahoma", 9F);
            this.notes.Location = new System.Drawing.Point(20, 280);
            this.notes.Name = "notes";
            this.notes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.notes.Size = new System.Drawing.Size(250, 50);
            this.notes.TabIndex = 24;
            this.notes.Multiline = true;
            // 
            // save
            // 
            this.save.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(150, 343);
            this.save.Name = "save";
            this.save.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.save.Size = new System.Drawing.Size(120, 36);
            this.save.TabIndex = 25;
            this.save.Text = "حــفــظ  F4";
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // clos
            // 
            this.clos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(20, 343);
            this.clos.Name = "clos";
            this.clos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.clos.Size = new System.Drawing.Size(120, 36);
            this.clos.TabIndex = 26;
            this.clos.Text = "خــروج  F8";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // incoming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(780, 600);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "incoming";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "ايرادات اخرى";
            this.Load += new System.EventHandler(this.incoming_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.incoming_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.incoming_KeyDown);
            this.Resize += new System.EventHandler(this.incoming_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox processno_txt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DateTimePicker bill_date;
        private System.Windows.Forms.Label branch_l;
        private System.Windows.Forms.ComboBox branch;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox bankname;
        private System.Windows.Forms.ComboBox bankid;
        private System.Windows.Forms.Label total_balance_label;
        private System.Windows.Forms.TextBox total_balance;
        private System.Windows.Forms.Label incoming_l;
        private System.Windows.Forms.ComboBox incomingname;
        private System.Windows.Forms.ComboBox incomingid;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox amount;
        private System.Windows.Forms.Label after_balance_label;
        private System.Windows.Forms.TextBox after_balance;
        private System.Windows.Forms.Label person_l;
        private System.Windows.Forms.TextBox person;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox notes;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Button clos;
    }
}
