using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    partial class earnreport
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
            this.mii = new Panel();
            this.branch_label = new Label();
            this.branch = new ComboBox();
            this.branchid = new ComboBox();
            this.inperoid = new CheckBox();
            this.label2 = new Label();
            this.strt_date = new DateTimePicker();
            this.label3 = new Label();
            this.end_date = new DateTimePicker();
            this.showaccs = new Button();
            this.accs_GV = new DataGridView();
            this.menu_col = new DataGridViewTextBoxColumn();
            this.item_col = new DataGridViewTextBoxColumn();
            this.account_col = new DataGridViewTextBoxColumn();
            this.start_debit_col = new DataGridViewTextBoxColumn();
            this.start_credit_col = new DataGridViewTextBoxColumn();
            this.debit_moves_col = new DataGridViewTextBoxColumn();
            this.credit_moves_col = new DataGridViewTextBoxColumn();
            this.end_debit_col = new DataGridViewTextBoxColumn();
            this.end_credit_col = new DataGridViewTextBoxColumn();
            this.totals_panel = new Panel();
            this.label4 = new Label();
            this.tot_revenues = new TextBox();
            this.label5 = new Label();
            this.tot_costs = new TextBox();
            this.earn_label = new Label();
            this.earn = new TextBox();
            this.clos = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.accs_GV)).BeginInit();
            this.mii.SuspendLayout();
            this.totals_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Location = new Point(380, 5);
            this.title.Name = "title";
            this.title.AutoSize = true;
            this.title.Font = new Font("Arial", 24F, FontStyle.Bold);
            this.title.Text = "الأرباح والحسابات الختامية";
            this.title.BackColor = Color.Transparent;
            // 
            // mii
            // 
            this.mii.Controls.Add(this.branch_label);
            this.mii.Controls.Add(this.branch);
            this.mii.Controls.Add(this.branchid);
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.label2);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Location = new Point(150, 55);
            this.mii.Size = new Size(800, 60);
            this.mii.Name = "mii";
            this.mii.BackColor = Color.Transparent;
            // 
            // branch_label
            // 
            this.branch_label.Location = new Point(740, 8);
            this.branch_label.Name = "branch_label";
            this.branch_label.AutoSize = true;
            this.branch_label.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.branch_label.Text = "الفرع";
            this.branch_label.BackColor = Color.Transparent;
            // 
            // branch
            // 
            this.branch.Location = new Point(560, 5);
            this.branch.Size = new Size(170, 21);
            this.branch.Name = "branch";
            this.branch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.branch.SelectedIndexChanged += new EventHandler(this.branch_SelectedIndexChanged);
            // 
            // branchid
            // 
            this.branchid.Location = new Point(480, 5);
            this.branchid.Size = new Size(70, 21);
            this.branchid.Name = "branchid";
            this.branchid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.branchid.Visible = false;
            // 
            // inperoid
            // 
            this.inperoid.Location = new Point(420, 33);
            this.inperoid.Size = new Size(100, 20);
            this.inperoid.Name = "inperoid";
            this.inperoid.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.inperoid.Text = "خلال فترة";
            this.inperoid.CheckedChanged += new EventHandler(this.inperoid_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Location = new Point(380, 35);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label2.Text = "من";
            this.label2.BackColor = Color.Transparent;
            // 
            // strt_date
            // 
            this.strt_date.Location = new Point(250, 32);
            this.strt_date.Size = new Size(120, 20);
            this.strt_date.Name = "strt_date";
            this.strt_date.Format = DateTimePickerFormat.Short;
            // 
            // label3
            // 
            this.label3.Location = new Point(220, 35);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label3.Text = "إلى";
            this.label3.BackColor = Color.Transparent;
            // 
            // end_date
            // 
            this.end_date.Location = new Point(90, 32);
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
            // accs_GV
            // 
            this.accs_GV.Columns.AddRange(new DataGridViewColumn[] {
            this.menu_col,
            this.item_col,
            this.account_col,
            this.start_debit_col,
            this.start_credit_col,
            this.debit_moves_col,
            this.credit_moves_col,
            this.end_debit_col,
            this.end_credit_col});
            this.accs_GV.Location = new Point(20, 125);
            this.accs_GV.Size = new Size(1060, 430);
            this.accs_GV.Name = "accs_GV";
            this.accs_GV.AllowUserToAddRows = false;
            this.accs_GV.AllowUserToDeleteRows = false;
            this.accs_GV.ReadOnly = true;
            this.accs_GV.RightToLeft = RightToLeft.Yes;
            this.accs_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.accs_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.accs_GV.BackgroundColor = Color.White;
            this.accs_GV.AutoGenerateColumns = false;
            // 
            // menu_col
            // 
            this.menu_col.Name = "menu_col";
            this.menu_col.HeaderText = "القائمة";
            this.menu_col.Width = 100;
            this.menu_col.ReadOnly = true;
            this.menu_col.DataPropertyName = "menu";
            // 
            // item_col
            // 
            this.item_col.Name = "item_col";
            this.item_col.HeaderText = "البند";
            this.item_col.Width = 110;
            this.item_col.ReadOnly = true;
            this.item_col.DataPropertyName = "item";
            // 
            // account_col
            // 
            this.account_col.Name = "account_col";
            this.account_col.HeaderText = "الحساب";
            this.account_col.Width = 200;
            this.account_col.ReadOnly = true;
            this.account_col.DataPropertyName = "account";
            // 
            // start_debit_col
            // 
            this.start_debit_col.Name = "start_debit_col";
            this.start_debit_col.HeaderText = "أول المدة مدين";
            this.start_debit_col.Width = 85;
            this.start_debit_col.ReadOnly = true;
            this.start_debit_col.DataPropertyName = "start_debit";
            // 
            // start_credit_col
            // 
            this.start_credit_col.Name = "start_credit_col";
            this.start_credit_col.HeaderText = "أول المدة دائن";
            this.start_credit_col.Width = 85;
            this.start_credit_col.ReadOnly = true;
            this.start_credit_col.DataPropertyName = "start_credit";
            // 
            // debit_moves_col
            // 
            this.debit_moves_col.Name = "debit_moves_col";
            this.debit_moves_col.HeaderText = "حركة مدين";
            this.debit_moves_col.Width = 85;
            this.debit_moves_col.ReadOnly = true;
            this.debit_moves_col.DataPropertyName = "debit_moves";
            // 
            // credit_moves_col
            // 
            this.credit_moves_col.Name = "credit_moves_col";
            this.credit_moves_col.HeaderText = "حركة دائن";
            this.credit_moves_col.Width = 85;
            this.credit_moves_col.ReadOnly = true;
            this.credit_moves_col.DataPropertyName = "credit_moves";
            // 
            // end_debit_col
            // 
            this.end_debit_col.Name = "end_debit_col";
            this.end_debit_col.HeaderText = "آخر المدة مدين";
            this.end_debit_col.Width = 85;
            this.end_debit_col.ReadOnly = true;
            this.end_debit_col.DataPropertyName = "end_debit";
            // 
            // end_credit_col
            // 
            this.end_credit_col.Name = "end_credit_col";
            this.end_credit_col.HeaderText = "آخر المدة دائن";
            this.end_credit_col.Width = 85;
            this.end_credit_col.ReadOnly = true;
            this.end_credit_col.DataPropertyName = "end_credit";
            // 
            // totals_panel
            // 
            this.totals_panel.Controls.Add(this.label4);
            this.totals_panel.Controls.Add(this.tot_revenues);
            this.totals_panel.Controls.Add(this.label5);
            this.totals_panel.Controls.Add(this.tot_costs);
            this.totals_panel.Controls.Add(this.earn_label);
            this.totals_panel.Controls.Add(this.earn);
            this.totals_panel.Location = new Point(150, 565);
            this.totals_panel.Size = new Size(800, 40);
            this.totals_panel.Name = "totals_panel";
            this.totals_panel.BackColor = Color.Transparent;
            // 
            // label4
            // 
            this.label4.Location = new Point(700, 12);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label4.Text = "الإيرادات";
            this.label4.BackColor = Color.Transparent;
            // 
            // tot_revenues
            // 
            this.tot_revenues.Location = new Point(580, 9);
            this.tot_revenues.Size = new Size(110, 20);
            this.tot_revenues.Name = "tot_revenues";
            this.tot_revenues.TextAlign = HorizontalAlignment.Center;
            this.tot_revenues.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.Location = new Point(480, 12);
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label5.Text = "التكاليف";
            this.label5.BackColor = Color.Transparent;
            // 
            // tot_costs
            // 
            this.tot_costs.Location = new Point(360, 9);
            this.tot_costs.Size = new Size(110, 20);
            this.tot_costs.Name = "tot_costs";
            this.tot_costs.TextAlign = HorizontalAlignment.Center;
            this.tot_costs.ReadOnly = true;
            // 
            // earn_label
            // 
            this.earn_label.Location = new Point(250, 12);
            this.earn_label.Name = "earn_label";
            this.earn_label.AutoSize = true;
            this.earn_label.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.earn_label.Text = "صافى الربح";
            this.earn_label.BackColor = Color.Transparent;
            // 
            // earn
            // 
            this.earn.Location = new Point(130, 9);
            this.earn.Size = new Size(110, 20);
            this.earn.Name = "earn";
            this.earn.TextAlign = HorizontalAlignment.Center;
            this.earn.ReadOnly = true;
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
            // earnreport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1100, 645);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.accs_GV);
            this.Controls.Add(this.totals_panel);
            this.Controls.Add(this.clos);
            this.KeyPreview = true;
            this.Name = "earnreport";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "الأرباح والحسابات الختامية";
            this.Load += new EventHandler(this.earnreport_Load);
            this.Resize += new EventHandler(this.earnreport_Resize);
            this.Paint += new PaintEventHandler(this.earnreport_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.accs_GV)).EndInit();
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            this.totals_panel.ResumeLayout(false);
            this.totals_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Label title;
        private Panel mii;
        private Label branch_label;
        private ComboBox branch;
        private ComboBox branchid;
        private CheckBox inperoid;
        private Label label2;
        private DateTimePicker strt_date;
        private Label label3;
        private DateTimePicker end_date;
        private Button showaccs;
        private DataGridView accs_GV;
        private DataGridViewTextBoxColumn menu_col;
        private DataGridViewTextBoxColumn item_col;
        private DataGridViewTextBoxColumn account_col;
        private DataGridViewTextBoxColumn start_debit_col;
        private DataGridViewTextBoxColumn start_credit_col;
        private DataGridViewTextBoxColumn debit_moves_col;
        private DataGridViewTextBoxColumn credit_moves_col;
        private DataGridViewTextBoxColumn end_debit_col;
        private DataGridViewTextBoxColumn end_credit_col;
        private Panel totals_panel;
        private Label label4;
        private TextBox tot_revenues;
        private Label label5;
        private TextBox tot_costs;
        private Label earn_label;
        private TextBox earn;
        private Button clos;
    }
}
