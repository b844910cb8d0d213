// Designer part of filesArchives (archive of the machine files): controls and layout in plain code, no resources.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class filesArchives : Form
    {
        private Label title;
        private Panel search_panel;
        private TextBox searchtext;
        private ComboBox filesTypes;
        private DataGridView custs_GV;
        private DataGridView files_GV;
        private CheckBox inperoid;
        private DateTimePicker strt_date;
        private DateTimePicker end_date;
        private Button show_btn;
        private Label status;
        private DataGridView procs_GV;
        private Button print_btn;
        private Button reprint_btn;
        private Button edit_btn;
        private Button del_btn;
        private DataGridViewTextBoxColumn custid_col;
        private DataGridViewTextBoxColumn custname_col;
        private DataGridViewTextBoxColumn fileid_col;
        private DataGridViewTextBoxColumn fileno_col;
        private DataGridViewTextBoxColumn filename_col;
        private DataGridViewTextBoxColumn notes_col;
        private DataGridViewTextBoxColumn orderid_col;
        private DataGridViewTextBoxColumn edate_col;
        private DataGridViewTextBoxColumn process_col;
        private DataGridViewTextBoxColumn processid_col;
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
            this.title = new System.Windows.Forms.Label();
            this.search_panel = new System.Windows.Forms.Panel();
            this.searchtext = new System.Windows.Forms.TextBox();
            this.filesTypes = new System.Windows.Forms.ComboBox();
            this.custs_GV = new System.Windows.Forms.DataGridView();
            this.files_GV = new System.Windows.Forms.DataGridView();
            this.inperoid = new System.Windows.Forms.CheckBox();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.show_btn = new System.Windows.Forms.Button();
            this.status = new System.Windows.Forms.Label();
            this.procs_GV = new System.Windows.Forms.DataGridView();
            this.print_btn = new System.Windows.Forms.Button();
            this.reprint_btn = new System.Windows.Forms.Button();
            this.edit_btn = new System.Windows.Forms.Button();
            this.del_btn = new System.Windows.Forms.Button();
            this.custid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filename_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notes_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.process_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.custs_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.files_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.procs_GV)).BeginInit();
            this.search_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Location = new System.Drawing.Point(350, 10);
            this.title.Name = "title";
            this.title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.title.Size = new System.Drawing.Size(300, 30);
            this.title.Text = "أرشـيـف الـمـلـفـات";
            this.title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // search_panel
            // 
            this.search_panel.BackColor = System.Drawing.Color.Transparent;
            this.search_panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.search_panel.Controls.Add(this.searchtext);
            this.search_panel.Controls.Add(this.filesTypes);
            this.search_panel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.search_panel.Location = new System.Drawing.Point(20, 50);
            this.search_panel.Name = "search_panel";
            this.search_panel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.search_panel.Size = new System.Drawing.Size(250, 60);
            // 
            // searchtext
            // 
            this.searchtext.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.searchtext.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.searchtext.Location = new System.Drawing.Point(10, 5);
            this.searchtext.Name = "searchtext";
            this.searchtext.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchtext.Size = new System.Drawing.Size(235, 20);
            this.searchtext.Text = "";
            this.searchtext.TextChanged += new System.EventHandler(this.search_Changed);
            // 
            // filesTypes
            // 
            this.filesTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filesTypes.FormattingEnabled = true;
            this.filesTypes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.filesTypes.Location = new System.Drawing.Point(10, 30);
            this.filesTypes.Name = "filesTypes";
            this.filesTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.filesTypes.Size = new System.Drawing.Size(235, 21);
            this.filesTypes.Items.AddRange(new object[] { "كل الملفات", "ملفات الإيجار", "ملفات البيع" });
            this.filesTypes.SelectedIndexChanged += new System.EventHandler(this.search_Changed);
            // 
            // custs_GV
            // 
            this.custs_GV.AllowUserToAddRows = false;
            this.custs_GV.AllowUserToDeleteRows = false;
            this.custs_GV.ReadOnly = true;
            this.custs_GV.BackgroundColor = System.Drawing.Color.White;
            this.custs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.custs_GV.MultiSelect = false;
            this.custs_GV.RowHeadersVisible = false;
            this.custs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.custs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.custid_col,
            this.custname_col});
            this.custs_GV.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.custs_GV.Location = new System.Drawing.Point(20, 115);
            this.custs_GV.Name = "custs_GV";
            this.custs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custs_GV.Size = new System.Drawing.Size(250, 420);
            this.custs_GV.SelectionChanged += new System.EventHandler(this.custs_GV_SelectionChanged);
            // 
            // files_GV
            // 
            this.files_GV.AllowUserToAddRows = false;
            this.files_GV.AllowUserToDeleteRows = false;
            this.files_GV.ReadOnly = true;
            this.files_GV.BackgroundColor = System.Drawing.Color.White;
            this.files_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.files_GV.MultiSelect = false;
            this.files_GV.RowHeadersVisible = false;
            this.files_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.files_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fileid_col,
            this.fileno_col,
            this.filename_col,
            this.notes_col});
            this.files_GV.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.files_GV.Location = new System.Drawing.Point(280, 50);
            this.files_GV.Name = "files_GV";
            this.files_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.files_GV.Size = new System.Drawing.Size(390, 485);
            this.files_GV.SelectionChanged += new System.EventHandler(this.files_GV_SelectionChanged);
            // 
            // inperoid
            // 
            this.inperoid.BackColor = System.Drawing.Color.Transparent;
            this.inperoid.UseVisualStyleBackColor = false;
            this.inperoid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.inperoid.Location = new System.Drawing.Point(680, 50);
            this.inperoid.Name = "inperoid";
            this.inperoid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inperoid.Size = new System.Drawing.Size(100, 20);
            this.inperoid.Text = "فى الفترة";
            this.inperoid.CheckedChanged += new System.EventHandler(this.inperoid_CheckedChanged);
            // 
            // strt_date
            // 
            this.strt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.strt_date.CustomFormat = "yyyy/MM/dd";
            this.strt_date.RightToLeftLayout = true;
            this.strt_date.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.strt_date.Location = new System.Drawing.Point(680, 75);
            this.strt_date.Name = "strt_date";
            this.strt_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.strt_date.Size = new System.Drawing.Size(140, 20);
            this.strt_date.Enabled = false;
            // 
            // end_date
            // 
            this.end_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.end_date.CustomFormat = "yyyy/MM/dd";
            this.end_date.RightToLeftLayout = true;
            this.end_date.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.end_date.Location = new System.Drawing.Point(830, 75);
            this.end_date.Name = "end_date";
            this.end_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.end_date.Size = new System.Drawing.Size(140, 20);
            this.end_date.Enabled = false;
            // 
            // show_btn
            // 
            this.show_btn.BackColor = System.Drawing.Color.White;
            this.show_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.show_btn.UseVisualStyleBackColor = false;
            this.show_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.show_btn.Location = new System.Drawing.Point(790, 45);
            this.show_btn.Name = "show_btn";
            this.show_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.show_btn.Size = new System.Drawing.Size(120, 28);
            this.show_btn.Text = "عـرض";
            this.show_btn.Click += new System.EventHandler(this.show_btn_Click);
            // 
            // status
            // 
            this.status.BackColor = System.Drawing.Color.Transparent;
            this.status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.status.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.status.Location = new System.Drawing.Point(680, 100);
            this.status.Name = "status";
            this.status.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.status.Size = new System.Drawing.Size(290, 20);
            this.status.Text = "";
            this.status.ForeColor = System.Drawing.Color.Blue;
            // 
            // procs_GV
            // 
            this.procs_GV.AllowUserToAddRows = false;
            this.procs_GV.AllowUserToDeleteRows = false;
            this.procs_GV.ReadOnly = true;
            this.procs_GV.BackgroundColor = System.Drawing.Color.White;
            this.procs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.procs_GV.MultiSelect = false;
            this.procs_GV.RowHeadersVisible = false;
            this.procs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.procs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderid_col,
            this.edate_col,
            this.process_col,
            this.processid_col});
            this.procs_GV.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.procs_GV.Location = new System.Drawing.Point(680, 125);
            this.procs_GV.Name = "procs_GV";
            this.procs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.procs_GV.Size = new System.Drawing.Size(290, 410);
            // 
            // print_btn
            // 
            this.print_btn.BackColor = System.Drawing.Color.White;
            this.print_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.print_btn.UseVisualStyleBackColor = false;
            this.print_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print_btn.Location = new System.Drawing.Point(20, 545);
            this.print_btn.Name = "print_btn";
            this.print_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.print_btn.Size = new System.Drawing.Size(180, 35);
            this.print_btn.Text = "طـبـاعـة الأرشـيـف";
            this.print_btn.Click += new System.EventHandler(this.print_btn_Click);
            // 
            // reprint_btn
            // 
            this.reprint_btn.BackColor = System.Drawing.Color.White;
            this.reprint_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.reprint_btn.UseVisualStyleBackColor = false;
            this.reprint_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.reprint_btn.Location = new System.Drawing.Point(680, 545);
            this.reprint_btn.Name = "reprint_btn";
            this.reprint_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.reprint_btn.Size = new System.Drawing.Size(90, 35);
            this.reprint_btn.Text = "طـبـاعـة";
            this.reprint_btn.Click += new System.EventHandler(this.reprint_btn_Click);
            // 
            // edit_btn
            // 
            this.edit_btn.BackColor = System.Drawing.Color.White;
            this.edit_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.edit_btn.UseVisualStyleBackColor = false;
            this.edit_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.edit_btn.Location = new System.Drawing.Point(780, 545);
            this.edit_btn.Name = "edit_btn";
            this.edit_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edit_btn.Size = new System.Drawing.Size(90, 35);
            this.edit_btn.Text = "تـعـديـل";
            this.edit_btn.Click += new System.EventHandler(this.edit_btn_Click);
            // 
            // del_btn
            // 
            this.del_btn.BackColor = System.Drawing.Color.White;
            this.del_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.del_btn.UseVisualStyleBackColor = false;
            this.del_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.del_btn.Location = new System.Drawing.Point(880, 545);
            this.del_btn.Name = "del_btn";
            this.del_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.del_btn.Size = new System.Drawing.Size(90, 35);
            this.del_btn.Text = "حـذف";
            this.del_btn.Click += new System.EventHandler(this.del_btn_Click);
            // 
            // custid_col
            // 
            this.custid_col.DataPropertyName = "custid";
            this.custid_col.HeaderText = "كود";
            this.custid_col.Name = "custid_col";
            this.custid_col.ReadOnly = true;
            this.custid_col.Visible = false;
            // 
            // custname_col
            // 
            this.custname_col.DataPropertyName = "custname";
            this.custname_col.HeaderText = "العميل";
            this.custname_col.Name = "custname_col";
            this.custname_col.ReadOnly = true;
            this.custname_col.Width = 230;
            // 
            // fileid_col
            // 
            this.fileid_col.DataPropertyName = "fileid";
            this.fileid_col.HeaderText = "كود";
            this.fileid_col.Name = "fileid_col";
            this.fileid_col.ReadOnly = true;
            this.fileid_col.Visible = false;
            // 
            // fileno_col
            // 
            this.fileno_col.DataPropertyName = "fileno";
            this.fileno_col.HeaderText = "رقم الملف";
            this.fileno_col.Name = "fileno_col";
            this.fileno_col.ReadOnly = true;
            this.fileno_col.Width = 70;
            // 
            // filename_col
            // 
            this.filename_col.DataPropertyName = "filename";
            this.filename_col.HeaderText = "اسم الملف";
            this.filename_col.Name = "filename_col";
            this.filename_col.ReadOnly = true;
            this.filename_col.Width = 150;
            // 
            // notes_col
            // 
            this.notes_col.DataPropertyName = "notes";
            this.notes_col.HeaderText = "ملاحظات";
            this.notes_col.Name = "notes_col";
            this.notes_col.ReadOnly = true;
            this.notes_col.Width = 150;
            // 
            // orderid_col
            // 
            this.orderid_col.DataPropertyName = "orderid";
            this.orderid_col.HeaderText = "رقم العملية";
            this.orderid_col.Name = "orderid_col";
            this.orderid_col.ReadOnly = true;
            this.orderid_col.Width = 90;
            // 
            // edate_col
            // 
            this.edate_col.DataPropertyName = "edate";
            this.edate_col.HeaderText = "التاريخ";
            this.edate_col.Name = "edate_col";
            this.edate_col.ReadOnly = true;
            this.edate_col.Width = 120;
            // 
            // process_col
            // 
            this.process_col.DataPropertyName = "process";
            this.process_col.HeaderText = "العملية";
            this.process_col.Name = "process_col";
            this.process_col.ReadOnly = true;
            this.process_col.Width = 180;
            // 
            // processid_col
            // 
            this.processid_col.DataPropertyName = "processid";
            this.processid_col.HeaderText = "processid";
            this.processid_col.Name = "processid_col";
            this.processid_col.ReadOnly = true;
            this.processid_col.Visible = false;
            // 
            // filesArchives
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.title);
            this.Controls.Add(this.search_panel);
            this.Controls.Add(this.custs_GV);
            this.Controls.Add(this.files_GV);
            this.Controls.Add(this.inperoid);
            this.Controls.Add(this.strt_date);
            this.Controls.Add(this.end_date);
            this.Controls.Add(this.show_btn);
            this.Controls.Add(this.status);
            this.Controls.Add(this.procs_GV);
            this.Controls.Add(this.print_btn);
            this.Controls.Add(this.reprint_btn);
            this.Controls.Add(this.edit_btn);
            this.Controls.Add(this.del_btn);
            this.KeyPreview = true;
            this.Name = "filesArchives";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "أرشيف الملفات";
            this.Load += new System.EventHandler(this.filesArchives_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.filesArchives_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.custs_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.files_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.procs_GV)).EndInit();
            this.search_panel.ResumeLayout(false);
            this.search_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
