using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    partial class suppsaccounts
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.title = new Label();
            this.custs_panel = new Panel();
            this.label1 = new Label();
            this.search_supps = new TextBox();
            this.suppname = new ComboBox();
            this.suppid = new ComboBox();
            this.mii = new Panel();
            this.inperoid = new CheckBox();
            this.label2 = new Label();
            this.strt_date = new DateTimePicker();
            this.label3 = new Label();
            this.end_date = new DateTimePicker();
            this.showaccs = new Button();
            this.balance_panel = new Panel();
            this.label5 = new Label();
            this.str_credit = new TextBox();
            this.label6 = new Label();
            this.str_debit = new TextBox();
            this.label7 = new Label();
            this.end_credit = new TextBox();
            this.label8 = new Label();
            this.end_debit = new TextBox();
            this.accs_GV = new DataGridView();
            this.orderid_col = new DataGridViewTextBoxColumn();
            this.process_col = new DataGridViewTextBoxColumn();
            this.edate_col = new DataGridViewTextBoxColumn();
            this.processid_col = new DataGridViewTextBoxColumn();
            this.details_panel = new Panel();
            this.label9 = new Label();
            this.processno = new TextBox();
            this.label10 = new Label();
            this.pdate = new TextBox();
            this.label11 = new Label();
            this.debit = new TextBox();
            this.label12 = new Label();
            this.credit = new TextBox();
            this.label13 = new Label();
            this.pnotes = new TextBox();
            this.edit_process = new Button();
            this.print_process = new Button();
            this.items_GV = new DataGridView();
            this.log_GV = new DataGridView();
            this.print_panel = new Panel();
            this.detailed = new CheckBox();
            this.print_acc = new Button();
            this.clos = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.accs_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_GV)).BeginInit();
            this.custs_panel.SuspendLayout();
            this.mii.SuspendLayout();
            this.balance_panel.SuspendLayout();
            this.details_panel.SuspendLayout();
            this.print_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Location = new Point(400, 5);
            this.title.Name = "title";
            this.title.AutoSize = true;
            this.title.Font = new Font("Arial", 24F, FontStyle.Bold);
            this.title.Text = "حسابات الموردين";
            this.title.BackColor = Color.Transparent;
            // 
            // custs_panel
            // 
            this.custs_panel.Controls.Add(this.label1);
            this.custs_panel.Controls.Add(this.search_supps);
            this.custs_panel.Controls.Add(this.suppname);
            this.custs_panel.Controls.Add(this.suppid);
            this.custs_panel.Location = new Point(560, 55);
            this.custs_panel.Size = new Size(520, 60);
            this.custs_panel.Name = "custs_panel";
            this.custs_panel.BackColor = Color.Transparent;
            // 
            // label1
            // 
            this.label1.Location = new Point(450, 8);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label1.Text = "المورد";
            this.label1.BackColor = Color.Transparent;
            // 
            // search_supps
            // 
            this.search_supps.Location = new Point(10, 5);
            this.search_supps.Size = new Size(430, 20);
            this.search_supps.Name = "search_supps";
            this.search_supps.TextAlign = HorizontalAlignment.Center;
            this.search_supps.Enter += new EventHandler(this.search_supps_Enter);
            this.search_supps.TextChanged += new EventHandler(this.search_supps_TextChanged);
            // 
            // suppname
            // 
            this.suppname.Location = new Point(90, 32);
            this.suppname.Size = new Size(350, 21);
            this.suppname.Name = "suppname";
            this.suppname.DropDownStyle = ComboBoxStyle.DropDownList;
            this.suppname.SelectedIndexChanged += new EventHandler(this.suppname_SelectedIndexChanged);
            // 
            // suppid
            // 
            this.suppid.Location = new Point(10, 32);
            this.suppid.Size = new Size(70, 21);
            this.suppid.Name = "suppid";
            this.suppid.Visible = false;
            this.suppid.SelectedIndexChanged += new EventHandler(this.suppid_SelectedIndexChanged);
            // 
            // mii
            // 
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.label2);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Location = new Point(20, 55);
            this.mii.Size = new Size(530, 60);
            this.mii.Name = "mii";
            this.mii.BackColor = Color.Transparent;
            // 
            // inperoid
            // 
            this.inperoid.Location = new Point(420, 5);
            this.inperoid.Size = new Size(100, 20);
            this.inperoid.Name = "inperoid";
            this.inperoid.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.inperoid.Text = "خلال فترة";
            this.inperoid.CheckedChanged += new EventHandler(this.inperoid_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Location = new Point(380, 33);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label2.Text = "من";
            this.label2.BackColor = Color.Transparent;
            // 
            // strt_date
            // 
            this.strt_date.Location = new Point(250, 30);
            this.strt_date.Size = new Size(120, 20);
            this.strt_date.Name = "strt_date";
            this.strt_date.Format = DateTimePickerFormat.Short;
            // 
            // label3
            // 
            this.label3.Location = new Point(220, 33);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label3.Text = "إلى";
            this.label3.BackColor = Color.Transparent;
            // 
            // end_date
            // 
            this.end_date.Location = new Point(90, 30);
            this.end_date.Size = new Size(120, 20);
            this.end_date.Name = "end_date";
            this.end_date.Format = DateTimePickerFormat.Short;
            // 
            // showaccs
            // 
            this.showaccs.Location = new Point(5, 5);
            this.showaccs.Size = new Size(75, 50);
            this.showaccs.Name = "showaccs";
            this.showaccs.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.showaccs.Text = "عرض";
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Click += new EventHandler(this.showaccs_Click);
            // 
            // balance_panel
            // 
            this.balance_panel.Controls.Add(this.label5);
            this.balance_panel.Controls.Add(this.str_credit);
            this.balance_panel.Controls.Add(this.label6);
            this.balance_panel.Controls.Add(this.str_debit);
            this.balance_panel.Controls.Add(this.label7);
            this.balance_panel.Controls.Add(this.end_credit);
            this.balance_panel.Controls.Add(this.label8);
            this.balance_panel.Controls.Add(this.end_debit);
            this.balance_panel.Location = new Point(560, 120);
            this.balance_panel.Size = new Size(520, 30);
            this.balance_panel.Name = "balance_panel";
            this.balance_panel.BackColor = Color.Transparent;
            // 
            // label5
            // 
            this.label5.Location = new Point(430, 8);
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label5.Text = "رصيد أول دائن";
            this.label5.BackColor = Color.Transparent;
            // 
            // str_credit
            // 
            this.str_credit.Location = new Point(370, 5);
            this.str_credit.Size = new Size(55, 20);
            this.str_credit.Name = "str_credit";
            this.str_credit.TextAlign = HorizontalAlignment.Center;
            this.str_credit.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.Location = new Point(335, 8);
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label6.Text = "مدين";
            this.label6.BackColor = Color.Transparent;
            // 
            // str_debit
            // 
            this.str_debit.Location = new Point(270, 5);
            this.str_debit.Size = new Size(60, 20);
            this.str_debit.Name = "str_debit";
            this.str_debit.TextAlign = HorizontalAlignment.Center;
            this.str_debit.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.Location = new Point(185, 8);
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label7.Text = "رصيد آخر دائن";
            this.label7.BackColor = Color.Transparent;
            // 
            // end_credit
            // 
            this.end_credit.Location = new Point(125, 5);
            this.end_credit.Size = new Size(55, 20);
            this.end_credit.Name = "end_credit";
            this.end_credit.TextAlign = HorizontalAlignment.Center;
            this.end_credit.ReadOnly = true;
            // 
            // label8
            // 
            this.label8.Location = new Point(90, 8);
            this.label8.Name = "label8";
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label8.Text = "مدين";
            this.label8.BackColor = Color.Transparent;
            // 
            // end_debit
            // 
            this.end_debit.Location = new Point(25, 5);
            this.end_debit.Size = new Size(60, 20);
            this.end_debit.Name = "end_debit";
            this.end_debit.TextAlign = HorizontalAlignment.Center;
            this.end_debit.ReadOnly = true;
            // 
            // accs_GV
            // 
            this.accs_GV.Columns.AddRange(new DataGridViewColumn[] {
            this.orderid_col,
            this.process_col,
            this.edate_col,
            this.processid_col});
            this.accs_GV.Location = new Point(560, 160);
            this.accs_GV.Size = new Size(520, 420);
            this.accs_GV.Name = "accs_GV";
            this.accs_GV.AllowUserToAddRows = false;
            this.accs_GV.AllowUserToDeleteRows = false;
            this.accs_GV.ReadOnly = true;
            this.accs_GV.RightToLeft = RightToLeft.Yes;
            this.accs_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.accs_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.accs_GV.BackgroundColor = Color.White;
            this.accs_GV.AutoGenerateColumns = false;
            this.accs_GV.CellClick += new DataGridViewCellEventHandler(this.accs_GV_CellClick);
            // 
            // orderid_col
            // 
            this.orderid_col.Name = "orderid_col";
            this.orderid_col.HeaderText = "رقم القيد";
            this.orderid_col.Width = 80;
            this.orderid_col.ReadOnly = true;
            this.orderid_col.DataPropertyName = "orderid";
            // 
            // process_col
            // 
            this.process_col.Name = "process_col";
            this.process_col.HeaderText = "العملية";
            this.process_col.Width = 200;
            this.process_col.ReadOnly = true;
            this.process_col.DataPropertyName = "process";
            // 
            // edate_col
            // 
            this.edate_col.Name = "edate_col";
            this.edate_col.HeaderText = "التاريخ";
            this.edate_col.Width = 150;
            this.edate_col.ReadOnly = true;
            this.edate_col.DataPropertyName = "edate";
            // 
            // processid_col
            // 
            this.processid_col.Name = "processid_col";
            this.processid_col.HeaderText = "";
            this.processid_col.Width = 20;
            this.processid_col.ReadOnly = true;
            this.processid_col.DataPropertyName = "processid";
            this.processid_col.Visible = false;
            // 
            // details_panel
            // 
            this.details_panel.Controls.Add(this.label9);
            this.details_panel.Controls.Add(this.processno);
            this.details_panel.Controls.Add(this.label10);
            this.details_panel.Controls.Add(this.pdate);
            this.details_panel.Controls.Add(this.label11);
            this.details_panel.Controls.Add(this.debit);
            this.details_panel.Controls.Add(this.label12);
            this.details_panel.Controls.Add(this.credit);
            this.details_panel.Controls.Add(this.label13);
            this.details_panel.Controls.Add(this.pnotes);
            this.details_panel.Controls.Add(this.edit_process);
            this.details_panel.Controls.Add(this.print_process);
            this.details_panel.Location = new Point(20, 160);
            this.details_panel.Size = new Size(530, 110);
            this.details_panel.Name = "details_panel";
            this.details_panel.BackColor = Color.Transparent;
            // 
            // label9
            // 
            this.label9.Location = new Point(440, 8);
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label9.Text = "رقم العملية";
            this.label9.BackColor = Color.Transparent;
            // 
            // processno
            // 
            this.processno.Location = new Point(300, 5);
            this.processno.Size = new Size(130, 20);
            this.processno.Name = "processno";
            this.processno.TextAlign = HorizontalAlignment.Center;
            this.processno.ReadOnly = true;
            // 
            // label10
            // 
            this.label10.Location = new Point(230, 8);
            this.label10.Name = "label10";
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label10.Text = "التاريخ";
            this.label10.BackColor = Color.Transparent;
            // 
            // pdate
            // 
            this.pdate.Location = new Point(90, 5);
            this.pdate.Size = new Size(130, 20);
            this.pdate.Name = "pdate";
            this.pdate.TextAlign = HorizontalAlignment.Center;
            this.pdate.ReadOnly = true;
            // 
            // label11
            // 
            this.label11.Location = new Point(440, 38);
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label11.Text = "مدين";
            this.label11.BackColor = Color.Transparent;
            // 
            // debit
            // 
            this.debit.Location = new Point(300, 35);
            this.debit.Size = new Size(130, 20);
            this.debit.Name = "debit";
            this.debit.TextAlign = HorizontalAlignment.Center;
            this.debit.ReadOnly = true;
            // 
            // label12
            // 
            this.label12.Location = new Point(230, 38);
            this.label12.Name = "label12";
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label12.Text = "دائن";
            this.label12.BackColor = Color.Transparent;
            // 
            // credit
            // 
            this.credit.Location = new Point(90, 35);
            this.credit.Size = new Size(130, 20);
            this.credit.Name = "credit";
            this.credit.TextAlign = HorizontalAlignment.Center;
            this.credit.ReadOnly = true;
            // 
            // label13
            // 
            this.label13.Location = new Point(440, 68);
            this.label13.Name = "label13";
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label13.Text = "ملاحظات";
            this.label13.BackColor = Color.Transparent;
            // 
            // pnotes
            // 
            this.pnotes.Location = new Point(90, 65);
            this.pnotes.Size = new Size(340, 20);
            this.pnotes.Name = "pnotes";
            this.pnotes.TextAlign = HorizontalAlignment.Center;
            this.pnotes.ReadOnly = true;
            // 
            // edit_process
            // 
            this.edit_process.Location = new Point(5, 5);
            this.edit_process.Size = new Size(75, 40);
            this.edit_process.Name = "edit_process";
            this.edit_process.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.edit_process.Text = "تعديل";
            this.edit_process.UseVisualStyleBackColor = true;
            this.edit_process.Click += new EventHandler(this.edit_process_Click);
            // 
            // print_process
            // 
            this.print_process.Location = new Point(5, 55);
            this.print_process.Size = new Size(75, 40);
            this.print_process.Name = "print_process";
            this.print_process.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.print_process.Text = "طباعة";
            this.print_process.UseVisualStyleBackColor = true;
            this.print_process.Click += new EventHandler(this.print_process_Click);
            // 
            // items_GV
            // 
            this.items_GV.Location = new Point(20, 275);
            this.items_GV.Size = new Size(530, 170);
            this.items_GV.Name = "items_GV";
            this.items_GV.AllowUserToAddRows = false;
            this.items_GV.AllowUserToDeleteRows = false;
            this.items_GV.ReadOnly = true;
            this.items_GV.RightToLeft = RightToLeft.Yes;
            this.items_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.items_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.items_GV.BackgroundColor = Color.White;
            this.items_GV.AutoGenerateColumns = true;
            // 
            // log_GV
            // 
            this.log_GV.Location = new Point(20, 450);
            this.log_GV.Size = new Size(530, 130);
            this.log_GV.Name = "log_GV";
            this.log_GV.AllowUserToAddRows = false;
            this.log_GV.AllowUserToDeleteRows = false;
            this.log_GV.ReadOnly = true;
            this.log_GV.RightToLeft = RightToLeft.Yes;
            this.log_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.log_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.log_GV.BackgroundColor = Color.White;
            this.log_GV.AutoGenerateColumns = true;
            // 
            // print_panel
            // 
            this.print_panel.Controls.Add(this.detailed);
            this.print_panel.Controls.Add(this.print_acc);
            this.print_panel.Location = new Point(560, 585);
            this.print_panel.Size = new Size(520, 50);
            this.print_panel.Name = "print_panel";
            this.print_panel.BackColor = Color.Transparent;
            // 
            // detailed
            // 
            this.detailed.Location = new Point(400, 5);
            this.detailed.Size = new Size(110, 20);
            this.detailed.Name = "detailed";
            this.detailed.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.detailed.Text = "كشف تفصيلى";
            // 
            // print_acc
            // 
            this.print_acc.Location = new Point(100, 3);
            this.print_acc.Size = new Size(150, 42);
            this.print_acc.Name = "print_acc";
            this.print_acc.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.print_acc.Text = "طباعة كشف حساب";
            this.print_acc.UseVisualStyleBackColor = true;
            this.print_acc.Click += new EventHandler(this.print_acc_Click);
            // 
            // clos
            // 
            this.clos.Location = new Point(20, 590);
            this.clos.Size = new Size(110, 42);
            this.clos.Name = "clos";
            this.clos.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.clos.Text = "خروج";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new EventHandler(this.clos_Click);
            // 
            // suppsaccounts
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1100, 645);
            this.Controls.Add(this.title);
            this.Controls.Add(this.custs_panel);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.balance_panel);
            this.Controls.Add(this.accs_GV);
            this.Controls.Add(this.details_panel);
            this.Controls.Add(this.items_GV);
            this.Controls.Add(this.log_GV);
            this.Controls.Add(this.print_panel);
            this.Controls.Add(this.clos);
            this.KeyPreview = true;
            this.Name = "suppsaccounts";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "حسابات الموردين";
            this.Load += new EventHandler(this.suppsaccounts_Load);
            this.Resize += new EventHandler(this.suppsaccounts_Resize);
            this.Paint += new PaintEventHandler(this.suppsaccounts_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.accs_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.items_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_GV)).EndInit();
            this.custs_panel.ResumeLayout(false);
            this.custs_panel.PerformLayout();
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            this.balance_panel.ResumeLayout(false);
            this.balance_panel.PerformLayout();
            this.details_panel.ResumeLayout(false);
            this.details_panel.PerformLayout();
            this.print_panel.ResumeLayout(false);
            this.print_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Label title;
        private Panel custs_panel;
        private Label label1;
        private TextBox search_supps;
        private ComboBox suppname;
        private ComboBox suppid;
        private Panel mii;
        private CheckBox inperoid;
        private Label label2;
        private DateTimePicker strt_date;
        private Label label3;
        private DateTimePicker end_date;
        private Button showaccs;
        private Panel balance_panel;
        private Label label5;
        private TextBox str_credit;
        private Label label6;
        private TextBox str_debit;
        private Label label7;
        private TextBox end_credit;
        private Label label8;
        private TextBox end_debit;
        private DataGridView accs_GV;
        private DataGridViewTextBoxColumn orderid_col;
        private DataGridViewTextBoxColumn process_col;
        private DataGridViewTextBoxColumn edate_col;
        private DataGridViewTextBoxColumn processid_col;
        private Panel details_panel;
        private Label label9;
        private TextBox processno;
        private Label label10;
        private TextBox pdate;
        private Label label11;
        private TextBox debit;
        private Label label12;
        private TextBox credit;
        private Label label13;
        private TextBox pnotes;
        private Button edit_process;
        private Button print_process;
        private DataGridView items_GV;
        private DataGridView log_GV;
        private Panel print_panel;
        private CheckBox detailed;
        private Button print_acc;
        private Button clos;
    }
}
