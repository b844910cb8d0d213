namespace Sales_Stocks
{
    partial class banksmoves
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.TextBox();
            this.total_balance_label = new System.Windows.Forms.Label();
            this.after_balance_label = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.after_balance = new System.Windows.Forms.TextBox();
            this.clos = new System.Windows.Forms.Button();
            this.amount = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.total_balance = new System.Windows.Forms.TextBox();
            this.processno_txt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.bill_date = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.save = new System.Windows.Forms.Button();
            this.bankid = new System.Windows.Forms.ComboBox();
            this.bankname = new System.Windows.Forms.ComboBox();
            this.title = new System.Windows.Forms.Label();
            this.keyspanel = new System.Windows.Forms.Panel();
            this.f7l = new System.Windows.Forms.Label();
            this.f7 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.branch_l = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.branch = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.keyspanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.branch_l);
            this.panel1.Controls.Add(this.branchid);
            this.panel1.Controls.Add(this.branch);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.notes);
            this.panel1.Controls.Add(this.total_balance_label);
            this.panel1.Controls.Add(this.after_balance_label);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.after_balance);
            this.panel1.Controls.Add(this.clos);
            this.panel1.Controls.Add(this.amount);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.total_balance);
            this.panel1.Controls.Add(this.processno_txt);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.bill_date);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.bankid);
            this.panel1.Controls.Add(this.bankname);
            this.panel1.Location = new System.Drawing.Point(211, 77);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(357, 446);
            this.panel1.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(276, 249);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 13);
            this.label17.TabIndex = 107;
            this.label17.Text = "ملاحظات";
            // 
            // notes
            // 
            this.notes.Location = new System.Drawing.Point(20, 275);
            this.notes.MaxLength = 255;
            this.notes.Multiline = true;
            this.notes.Name = "notes";
            this.notes.Size = new System.Drawing.Size(295, 60);
            this.notes.TabIndex = 2;
            this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // total_balance_label
            // 
            this.total_balance_label.AutoSize = true;
            this.total_balance_label.BackColor = System.Drawing.Color.Transparent;
            this.total_balance_label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.total_balance_label.Location = new System.Drawing.Point(213, 146);
            this.total_balance_label.Name = "total_balance_label";
            this.total_balance_label.Size = new System.Drawing.Size(80, 13);
            this.total_balance_label.TabIndex = 105;
            this.total_balance_label.Text = "الرصيد الحالى";
            // 
            // after_balance_label
            // 
            this.after_balance_label.AutoSize = true;
            this.after_balance_label.BackColor = System.Drawing.Color.Transparent;
            this.after_balance_label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.after_balance_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.after_balance_label.Location = new System.Drawing.Point(213, 220);
            this.after_balance_label.Name = "after_balance_label";
            this.after_balance_label.Size = new System.Drawing.Size(85, 13);
            this.after_balance_label.TabIndex = 70;
            this.after_balance_label.Text = "الرصيد المتبقى";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(215, 178);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 72;
            this.label9.Text = "القيمة";
            // 
            // after_balance
            // 
            this.after_balance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.after_balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.after_balance.Location = new System.Drawing.Point(53, 217);
            this.after_balance.Name = "after_balance";
            this.after_balance.ReadOnly = true;
            this.after_balance.Size = new System.Drawing.Size(154, 22);
            this.after_balance.TabIndex = 4;
            this.after_balance.TabStop = false;
            this.after_balance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // clos
            // 
            this.clos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(66, 395);
            this.clos.Name = "clos";
            this.clos.Size = new System.Drawing.Size(154, 40);
            this.clos.TabIndex = 4;
            this.clos.Text = "خــروج";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // amount
            // 
            this.amount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.amount.Location = new System.Drawing.Point(55, 178);
            this.amount.Name = "amount";
            this.amount.Size = new System.Drawing.Size(152, 22);
            this.amount.TabIndex = 1;
            this.amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.amount.TextChanged += new System.EventHandler(this.amount_TextChanged);
            this.amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.amount_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(265, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(92, 13);
            this.label16.TabIndex = 100;
            this.label16.Text = "مسلسل العملية";
            // 
            // total_balance
            // 
            this.total_balance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.total_balance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.total_balance.Location = new System.Drawing.Point(53, 142);
            this.total_balance.Name = "total_balance";
            this.total_balance.ReadOnly = true;
            this.total_balance.Size = new System.Drawing.Size(154, 22);
            this.total_balance.TabIndex = 0;
            this.total_balance.TabStop = false;
            this.total_balance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.total_balance.TextChanged += new System.EventHandler(this.amount_TextChanged);
            // 
            // processno_txt
            // 
            this.processno_txt.Location = new System.Drawing.Point(20, 3);
            this.processno_txt.Name = "processno_txt";
            this.processno_txt.ReadOnly = true;
            this.processno_txt.Size = new System.Drawing.Size(245, 20);
            this.processno_txt.TabIndex = 99;
            this.processno_txt.TabStop = false;
            this.processno_txt.Text = "Auto...";
            this.processno_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(270, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 13);
            this.label14.TabIndex = 98;
            this.label14.Text = "تاريخ العملية";
            // 
            // bill_date
            // 
            this.bill_date.Location = new System.Drawing.Point(20, 29);
            this.bill_date.Name = "bill_date";
            this.bill_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bill_date.RightToLeftLayout = true;
            this.bill_date.Size = new System.Drawing.Size(245, 20);
            this.bill_date.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(276, 94);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 97;
            this.label11.Text = "الخـزيـنـة";
            // 
            // save
            // 
            this.save.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(66, 349);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(154, 40);
            this.save.TabIndex = 3;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // bankid
            // 
            this.bankid.FormattingEnabled = true;
            this.bankid.Location = new System.Drawing.Point(41, 94);
            this.bankid.Name = "bankid";
            this.bankid.Size = new System.Drawing.Size(10, 21);
            this.bankid.TabIndex = 93;
            this.bankid.Visible = false;
            this.bankid.SelectedIndexChanged += new System.EventHandler(this.bankid_SelectedIndexChanged);
            // 
            // bankname
            // 
            this.bankname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.bankname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.bankname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bankname.FormattingEnabled = true;
            this.bankname.Location = new System.Drawing.Point(20, 91);
            this.bankname.Name = "bankname";
            this.bankname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bankname.Size = new System.Drawing.Size(245, 21);
            this.bankname.TabIndex = 0;
            this.bankname.SelectedIndexChanged += new System.EventHandler(this.bankname_SelectedIndexChanged);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.title.Location = new System.Drawing.Point(256, 20);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(187, 43);
            this.title.TabIndex = 90;
            this.title.Text = "سـحـب نـقـديـة";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.title.TextChanged += new System.EventHandler(this.title_TextChanged);
            // 
            // keyspanel
            // 
            this.keyspanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.keyspanel.BackColor = System.Drawing.Color.Transparent;
            this.keyspanel.Controls.Add(this.f7l);
            this.keyspanel.Controls.Add(this.f7);
            this.keyspanel.Controls.Add(this.label34);
            this.keyspanel.Controls.Add(this.label35);
            this.keyspanel.Controls.Add(this.label28);
            this.keyspanel.Controls.Add(this.label29);
            this.keyspanel.Location = new System.Drawing.Point(23, 472);
            this.keyspanel.Name = "keyspanel";
            this.keyspanel.Size = new System.Drawing.Size(145, 92);
            this.keyspanel.TabIndex = 119;
            // 
            // f7l
            // 
            this.f7l.AutoSize = true;
            this.f7l.BackColor = System.Drawing.Color.Transparent;
            this.f7l.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.f7l.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.f7l.Location = new System.Drawing.Point(28, 38);
            this.f7l.Name = "f7l";
            this.f7l.Size = new System.Drawing.Size(63, 13);
            this.f7l.TabIndex = 121;
            this.f7l.Text = "ايداع نقدية";
            // 
            // f7
            // 
            this.f7.AutoSize = true;
            this.f7.BackColor = System.Drawing.Color.Transparent;
            this.f7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.f7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.f7.Location = new System.Drawing.Point(3, 38);
            this.f7.Name = "f7";
            this.f7.Size = new System.Drawing.Size(20, 13);
            this.f7.TabIndex = 120;
            this.f7.Text = "F7";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(28, 56);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 13);
            this.label34.TabIndex = 119;
            this.label34.Text = "إلغاء و خروج";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(3, 56);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(20, 13);
            this.label35.TabIndex = 117;
            this.label35.Text = "F8";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(29, 20);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(101, 13);
            this.label28.TabIndex = 112;
            this.label28.Text = "حفظ وانهاء العملية";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(3, 20);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(20, 13);
            this.label29.TabIndex = 111;
            this.label29.Text = "F4";
            // 
            // branch_l
            // 
            this.branch_l.AutoSize = true;
            this.branch_l.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.branch_l.Location = new System.Drawing.Point(272, 69);
            this.branch_l.Name = "branch_l";
            this.branch_l.Size = new System.Drawing.Size(53, 13);
            this.branch_l.TabIndex = 158;
            this.branch_l.Text = "الفــــــرع";
            // 
            // branchid
            // 
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(157, 63);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 160;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // branch
            // 
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new System.Drawing.Point(20, 64);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(245, 21);
            this.branch.TabIndex = 159;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // banksmoves
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(769, 585);
            this.Controls.Add(this.keyspanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "banksmoves";
            this.Text = "حركة النقدية فى الخزينة";
            this.Load += new System.EventHandler(this.banksmoves_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.banksmoves_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.banksmoves_KeyDown);
            this.Resize += new System.EventHandler(this.banksmoves_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.keyspanel.ResumeLayout(false);
            this.keyspanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox notes;
        private System.Windows.Forms.Label total_balance_label;
        private System.Windows.Forms.Label after_balance_label;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox after_balance;
        private System.Windows.Forms.Button clos;
        private System.Windows.Forms.TextBox amount;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox total_balance;
        private System.Windows.Forms.TextBox processno_txt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DateTimePicker bill_date;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.ComboBox bankid;
        private System.Windows.Forms.ComboBox bankname;
        private System.Windows.Forms.Panel keyspanel;
        private System.Windows.Forms.Label f7l;
        private System.Windows.Forms.Label f7;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label branch_l;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.ComboBox branch;
    }
}
