using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class CustCash
    {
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
            this.clos = new System.Windows.Forms.Button();
            this.title = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.paid = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.change = new System.Windows.Forms.TextBox();
            this.total_sum = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.billno_txt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.bill_date = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.serach_supps = new System.Windows.Forms.TextBox();
            this.save = new System.Windows.Forms.Button();
            this.custname = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Fdebit = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Fcredit = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bills_panel = new System.Windows.Forms.Panel();
            this.check_billno = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mndob_label = new System.Windows.Forms.Label();
            this.mndobid = new System.Windows.Forms.ComboBox();
            this.mndob = new System.Windows.Forms.ComboBox();
            this.account_panel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.bankid = new System.Windows.Forms.ComboBox();
            this.bankname = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.TextBox();
            this.keyspanel = new System.Windows.Forms.Panel();
            this.f7l = new System.Windows.Forms.Label();
            this.f7 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.bills_panel.SuspendLayout();
            this.account_panel.SuspendLayout();
            this.keyspanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // clos
            // 
            this.clos.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(104, 468);
            this.clos.Name = "clos";
            this.clos.Size = new System.Drawing.Size(154, 40);
            this.clos.TabIndex = 4;
            this.clos.Text = "خــروج";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Sakkal Majalla", 36F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.title.Location = new System.Drawing.Point(163, 4);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(338, 60);
            this.title.TabIndex = 90;
            this.title.Text = "ايصال قبض من عميل";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(245, 228);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 72;
            this.label9.Text = "المدفوع";
            // 
            // paid
            // 
            this.paid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.paid.Location = new System.Drawing.Point(85, 228);
            this.paid.Name = "paid";
            this.paid.Size = new System.Drawing.Size(152, 22);
            this.paid.TabIndex = 1;
            this.paid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.paid.TextChanged += new System.EventHandler(this.paid_TextChanged);
            this.paid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.paid_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(243, 270);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 70;
            this.label8.Text = "الباقى";
            // 
            // change
            // 
            this.change.BackColor = System.Drawing.Color.WhiteSmoke;
            this.change.Font = new System.Drawing.Font("Tahoma", 9F);
            this.change.Location = new System.Drawing.Point(83, 267);
            this.change.Name = "change";
            this.change.ReadOnly = true;
            this.change.Size = new System.Drawing.Size(154, 22);
            this.change.TabIndex = 4;
            this.change.TabStop = false;
            this.change.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // total_sum
            // 
            this.total_sum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.total_sum.Font = new System.Drawing.Font("Tahoma", 9F);
            this.total_sum.Location = new System.Drawing.Point(83, 192);
            this.total_sum.Name = "total_sum";
            this.total_sum.ReadOnly = true;
            this.total_sum.Size = new System.Drawing.Size(154, 22);
            this.total_sum.TabIndex = 0;
            this.total_sum.TabStop = false;
            this.total_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.total_sum.TextChanged += new System.EventHandler(this.total_sum_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(295, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 100;
            this.label16.Text = "كود الايصال";
            // 
            // billno_txt
            // 
            this.billno_txt.Location = new System.Drawing.Point(39, 8);
            this.billno_txt.Name = "billno_txt";
            this.billno_txt.ReadOnly = true;
            this.billno_txt.Size = new System.Drawing.Size(245, 20);
            this.billno_txt.TabIndex = 99;
            this.billno_txt.TabStop = false;
            this.billno_txt.Text = "Auto...";
            this.billno_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(289, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 13);
            this.label14.TabIndex = 98;
            this.label14.Text = "تاريخ الايصال";
            // 
            // bill_date
            // 
            this.bill_date.Location = new System.Drawing.Point(39, 34);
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
            this.label11.Location = new System.Drawing.Point(295, 85);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 97;
            this.label11.Text = "الـعــمـيـل";
            // 
            // serach_supps
            // 
            this.serach_supps.ForeColor = System.Drawing.Color.Gray;
            this.serach_supps.Location = new System.Drawing.Point(39, 58);
            this.serach_supps.Name = "serach_supps";
            this.serach_supps.Size = new System.Drawing.Size(245, 20);
            this.serach_supps.TabIndex = 6;
            this.serach_supps.Text = "ابحث فى العملاء من هنا";
            this.serach_supps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.serach_supps.TextChanged += new System.EventHandler(this.serach_supps_TextChanged);
            this.serach_supps.Enter += new System.EventHandler(this.serach_supps_Enter);
            // 
            // save
            // 
            this.save.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(104, 419);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(154, 40);
            this.save.TabIndex = 3;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // custname
            // 
            this.custname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.custname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.custname.FormattingEnabled = true;
            this.custname.Location = new System.Drawing.Point(39, 82);
            this.custname.Name = "custname";
            this.custname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custname.Size = new System.Drawing.Size(245, 21);
            this.custname.TabIndex = 0;
            this.custname.SelectedIndexChanged += new System.EventHandler(this.suppname_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(243, 196);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 13);
            this.label12.TabIndex = 105;
            this.label12.Text = "صافى الحساب";
            // 
            // Fdebit
            // 
            this.Fdebit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Fdebit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Fdebit.Location = new System.Drawing.Point(23, 44);
            this.Fdebit.Name = "Fdebit";
            this.Fdebit.ReadOnly = true;
            this.Fdebit.Size = new System.Drawing.Size(152, 22);
            this.Fdebit.TabIndex = 102;
            this.Fdebit.TabStop = false;
            this.Fdebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(181, 47);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 13);
            this.label13.TabIndex = 104;
            this.label13.Text = "مدين";
            // 
            // Fcredit
            // 
            this.Fcredit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Fcredit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Fcredit.Location = new System.Drawing.Point(23, 9);
            this.Fcredit.Name = "Fcredit";
            this.Fcredit.ReadOnly = true;
            this.Fcredit.Size = new System.Drawing.Size(152, 22);
            this.Fcredit.TabIndex = 101;
            this.Fcredit.TabStop = false;
            this.Fcredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(181, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "دائن";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.bills_panel);
            this.panel1.Controls.Add(this.mndob_label);
            this.panel1.Controls.Add(this.mndobid);
            this.panel1.Controls.Add(this.mndob);
            this.panel1.Controls.Add(this.account_panel);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.bankid);
            this.panel1.Controls.Add(this.bankname);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.notes);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.change);
            this.panel1.Controls.Add(this.clos);
            this.panel1.Controls.Add(this.paid);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.total_sum);
            this.panel1.Controls.Add(this.billno_txt);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.bill_date);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.serach_supps);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.custname);
            this.panel1.Location = new System.Drawing.Point(162, 67);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(390, 508);
            this.panel1.TabIndex = 0;
            // 
            // bills_panel
            // 
            this.bills_panel.Controls.Add(this.check_billno);
            this.bills_panel.Controls.Add(this.label3);
            this.bills_panel.Location = new System.Drawing.Point(50, 111);
            this.bills_panel.Name = "bills_panel";
            this.bills_panel.Size = new System.Drawing.Size(261, 72);
            this.bills_panel.TabIndex = 112;
            // 
            // check_billno
            // 
            this.check_billno.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.check_billno.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.check_billno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.check_billno.FormattingEnabled = true;
            this.check_billno.Location = new System.Drawing.Point(33, 28);
            this.check_billno.Name = "check_billno";
            this.check_billno.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_billno.Size = new System.Drawing.Size(152, 21);
            this.check_billno.TabIndex = 112;
            this.check_billno.SelectedIndexChanged += new System.EventHandler(this.check_billno_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(191, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 113;
            this.label3.Text = "رقم الفاتورة";
            // 
            // mndob_label
            // 
            this.mndob_label.AutoSize = true;
            this.mndob_label.BackColor = System.Drawing.Color.Transparent;
            this.mndob_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.mndob_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mndob_label.Location = new System.Drawing.Point(311, 395);
            this.mndob_label.Name = "mndob_label";
            this.mndob_label.Size = new System.Drawing.Size(48, 13);
            this.mndob_label.TabIndex = 114;
            this.mndob_label.Text = "المندوب";
            // 
            // mndobid
            // 
            this.mndobid.FormattingEnabled = true;
            this.mndobid.Location = new System.Drawing.Point(25, 395);
            this.mndobid.Name = "mndobid";
            this.mndobid.Size = new System.Drawing.Size(10, 21);
            this.mndobid.TabIndex = 113;
            this.mndobid.Visible = false;
            this.mndobid.SelectedIndexChanged += new System.EventHandler(this.mndobid_SelectedIndexChanged);
            // 
            // mndob
            // 
            this.mndob.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mndob.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mndob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mndob.FormattingEnabled = true;
            this.mndob.Location = new System.Drawing.Point(55, 392);
            this.mndob.Name = "mndob";
            this.mndob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mndob.Size = new System.Drawing.Size(245, 21);
            this.mndob.TabIndex = 112;
            this.mndob.SelectedIndexChanged += new System.EventHandler(this.mndob_SelectedIndexChanged);
            // 
            // account_panel
            // 
            this.account_panel.Controls.Add(this.Fdebit);
            this.account_panel.Controls.Add(this.label13);
            this.account_panel.Controls.Add(this.Fcredit);
            this.account_panel.Controls.Add(this.label1);
            this.account_panel.Location = new System.Drawing.Point(62, 114);
            this.account_panel.Name = "account_panel";
            this.account_panel.Size = new System.Drawing.Size(219, 72);
            this.account_panel.TabIndex = 111;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(311, 367);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 110;
            this.label2.Text = "الخـزيـنـة";
            // 
            // bankid
            // 
            this.bankid.FormattingEnabled = true;
            this.bankid.Location = new System.Drawing.Point(25, 359);
            this.bankid.Name = "bankid";
            this.bankid.Size = new System.Drawing.Size(10, 21);
            this.bankid.TabIndex = 109;
            this.bankid.Visible = false;
            this.bankid.SelectedIndexChanged += new System.EventHandler(this.bankid_SelectedIndexChanged);
            // 
            // bankname
            // 
            this.bankname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.bankname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.bankname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bankname.FormattingEnabled = true;
            this.bankname.Location = new System.Drawing.Point(55, 364);
            this.bankname.Name = "bankname";
            this.bankname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bankname.Size = new System.Drawing.Size(245, 21);
            this.bankname.TabIndex = 108;
            this.bankname.SelectedIndexChanged += new System.EventHandler(this.bankname_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(335, 295);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 13);
            this.label17.TabIndex = 107;
            this.label17.Text = "ملاحظات";
            // 
            // notes
            // 
            this.notes.Location = new System.Drawing.Point(39, 311);
            this.notes.MaxLength = 255;
            this.notes.Multiline = true;
            this.notes.Name = "notes";
            this.notes.Size = new System.Drawing.Size(320, 47);
            this.notes.TabIndex = 2;
            this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // keyspanel
            // 
            this.keyspanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.keyspanel.BackColor = System.Drawing.Color.Transparent;
            this.keyspanel.Controls.Add(this.f7l);
            this.keyspanel.Controls.Add(this.f7);
            this.keyspanel.Controls.Add(this.label34);
            this.keyspanel.Controls.Add(this.label35);
            this.keyspanel.Controls.Add(this.label30);
            this.keyspanel.Controls.Add(this.label31);
            this.keyspanel.Controls.Add(this.label28);
            this.keyspanel.Controls.Add(this.label29);
            this.keyspanel.Controls.Add(this.label23);
            this.keyspanel.Controls.Add(this.label22);
            this.keyspanel.Location = new System.Drawing.Point(12, 490);
            this.keyspanel.Name = "keyspanel";
            this.keyspanel.Size = new System.Drawing.Size(145, 92);
            this.keyspanel.TabIndex = 118;
            // 
            // f7l
            // 
            this.f7l.AutoSize = true;
            this.f7l.BackColor = System.Drawing.Color.Transparent;
            this.f7l.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.f7l.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.f7l.Location = new System.Drawing.Point(28, 38);
            this.f7l.Name = "f7l";
            this.f7l.Size = new System.Drawing.Size(93, 13);
            this.f7l.TabIndex = 121;
            this.f7l.Text = "ايصال دفع لعميل";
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
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(29, 72);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(106, 13);
            this.label30.TabIndex = 114;
            this.label30.Text = "عرض بيانات العميل";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(3, 72);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(27, 13);
            this.label31.TabIndex = 113;
            this.label31.Text = "F11";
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
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(29, 4);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 13);
            this.label23.TabIndex = 106;
            this.label23.Text = "بحث";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(3, 4);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 13);
            this.label22.TabIndex = 105;
            this.label22.Text = "F1";
            // 
            // CustCash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(662, 612);
            this.Controls.Add(this.keyspanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(678, 619);
            this.Name = "CustCash";
            this.Text = "CustCash";
            this.Load += new System.EventHandler(this.SuppCash_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.purchasing_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SuppCash_KeyDown);
            this.Resize += new System.EventHandler(this.SuppCash_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.bills_panel.ResumeLayout(false);
            this.bills_panel.PerformLayout();
            this.account_panel.ResumeLayout(false);
            this.account_panel.PerformLayout();
            this.keyspanel.ResumeLayout(false);
            this.keyspanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button clos;
        private Label title;
        private Label label9;
        private TextBox paid;
        private Label label8;
        private TextBox change;
        private TextBox total_sum;
        private Label label16;
        private TextBox billno_txt;
        private Label label14;
        private DateTimePicker bill_date;
        private Label label11;
        private TextBox serach_supps;
        private Button save;
        private ComboBox custname;
        private Label label12;
        private TextBox Fdebit;
        private Label label13;
        private TextBox Fcredit;
        private Label label1;
        private Panel panel1;
        private Label label17;
        private TextBox notes;
        private Panel keyspanel;
        private Label label34;
        private Label label35;
        private Label label30;
        private Label label31;
        private Label label28;
        private Label label29;
        private Label label23;
        private Label label22;
        private Label f7l;
        private Label f7;
        private Label label2;
        private ComboBox bankid;
        private ComboBox bankname;
        private Panel account_panel;
        private Label label3;
        private ComboBox check_billno;
        private Panel bills_panel;
        private Label mndob_label;
        private ComboBox mndobid;
        private ComboBox mndob;
    }
}
