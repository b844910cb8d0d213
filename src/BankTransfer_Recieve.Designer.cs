namespace Sales_Stocks
{
    partial class BankTransfer_Recieve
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
            this.mii = new System.Windows.Forms.Panel();
            this.inbank_label = new System.Windows.Forms.Label();
            this.inbankname = new System.Windows.Forms.ComboBox();
            this.inbankid = new System.Windows.Forms.ComboBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.procs_GV = new System.Windows.Forms.DataGridView();
            this.processno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outbank_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inbank_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recieve_btn = new System.Windows.Forms.Button();
            this.clos = new System.Windows.Forms.Button();
            this.notes_label = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.TextBox();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.procs_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.title.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.title.Location = new System.Drawing.Point(380, 12);
            this.title.Name = "title";
            this.title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.title.TabIndex = 0;
            this.title.Text = "استلام نقل النقدية";
            // 
            // mii
            // 
            this.mii.Controls.Add(this.inbank_label);
            this.mii.Controls.Add(this.inbankname);
            this.mii.Controls.Add(this.inbankid);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.notes_label);
            this.mii.Controls.Add(this.notes);
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.mii.Location = new System.Drawing.Point(20, 50);
            this.mii.Name = "mii";
            this.mii.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mii.Size = new System.Drawing.Size(940, 76);
            this.mii.TabIndex = 1;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // inbank_label
            // 
            this.inbank_label.AutoSize = true;
            this.inbank_label.BackColor = System.Drawing.Color.Transparent;
            this.inbank_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.inbank_label.Location = new System.Drawing.Point(870, 44);
            this.inbank_label.Name = "inbank_label";
            this.inbank_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inbank_label.TabIndex = 2;
            this.inbank_label.Text = "تستلم فى خزينة";
            // 
            // inbankname
            // 
            this.inbankname.Font = new System.Drawing.Font("Tahoma", 9F);
            this.inbankname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inbankname.Location = new System.Drawing.Point(645, 41);
            this.inbankname.Name = "inbankname";
            this.inbankname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inbankname.Size = new System.Drawing.Size(220, 22);
            this.inbankname.TabIndex = 3;
            this.inbankname.SelectedIndexChanged += new System.EventHandler(this.inbankname_SelectedIndexChanged);
            // 
            // inbankid
            // 
            this.inbankid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.inbankid.Location = new System.Drawing.Point(630, 41);
            this.inbankid.Name = "inbankid";
            this.inbankid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inbankid.Size = new System.Drawing.Size(10, 22);
            this.inbankid.TabIndex = 4;
            this.inbankid.Visible = false;
            this.inbankid.SelectedIndexChanged += new System.EventHandler(this.inbankid_SelectedIndexChanged);
            // 
            // showaccs
            // 
            this.showaccs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.showaccs.Location = new System.Drawing.Point(15, 38);
            this.showaccs.Name = "showaccs";
            this.showaccs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showaccs.Size = new System.Drawing.Size(110, 30);
            this.showaccs.TabIndex = 5;
            this.showaccs.Text = "تحديث";
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Click += new System.EventHandler(this.showaccs_Click);
            // 
            // procs_GV
            // 
            this.procs_GV.AllowUserToAddRows = false;
            this.procs_GV.AllowUserToDeleteRows = false;
            this.procs_GV.BackgroundColor = System.Drawing.Color.White;
            this.procs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.procs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.processno_col,
            this.edate_col,
            this.outbank_col,
            this.inbank_col,
            this.amount_col});
            this.procs_GV.MultiSelect = false;
            this.procs_GV.ReadOnly = true;
            this.procs_GV.RowHeadersVisible = false;
            this.procs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.procs_GV.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.procs_GV.Location = new System.Drawing.Point(20, 135);
            this.procs_GV.Name = "procs_GV";
            this.procs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.procs_GV.Size = new System.Drawing.Size(940, 300);
            this.procs_GV.TabIndex = 6;
            // 
            // processno_col
            // 
            this.processno_col.HeaderText = "رقم العملية";
            this.processno_col.Name = "processno_col";
            this.processno_col.DataPropertyName = "processno";
            this.processno_col.ReadOnly = true;
            this.processno_col.Width = 90;
            // 
            // edate_col
            // 
            this.edate_col.HeaderText = "التاريخ";
            this.edate_col.Name = "edate_col";
            this.edate_col.DataPropertyName = "edate";
            this.edate_col.ReadOnly = true;
            this.edate_col.Width = 100;
            // 
            // outbank_col
            // 
            this.outbank_col.HeaderText = "من خزينة";
            this.outbank_col.Name = "outbank_col";
            this.outbank_col.DataPropertyName = "outbank";
            this.outbank_col.ReadOnly = true;
            this.outbank_col.Width = 200;
            // 
            // inbank_col
            // 
            this.inbank_col.HeaderText = "الى خزينة";
            this.inbank_col.Name = "inbank_col";
            this.inbank_col.DataPropertyName = "inbank";
            this.inbank_col.ReadOnly = true;
            this.inbank_col.Width = 200;
            // 
            // amount_col
            // 
            this.amount_col.HeaderText = "القيمة";
            this.amount_col.Name = "amount_col";
            this.amount_col.DataPropertyName = "amount";
            this.amount_col.ReadOnly = true;
            this.amount_col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // recieve_btn
            // 
            this.recieve_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.recieve_btn.Location = new System.Drawing.Point(840, 500);
            this.recieve_btn.Name = "recieve_btn";
            this.recieve_btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.recieve_btn.Size = new System.Drawing.Size(120, 34);
            this.recieve_btn.TabIndex = 7;
            this.recieve_btn.Text = "استلام";
            this.recieve_btn.UseVisualStyleBackColor = true;
            this.recieve_btn.Click += new System.EventHandler(this.recieve_btn_Click);
            // 
            // clos
            // 
            this.clos.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.clos.Location = new System.Drawing.Point(710, 500);
            this.clos.Name = "clos";
            this.clos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.clos.Size = new System.Drawing.Size(120, 34);
            this.clos.TabIndex = 8;
            this.clos.Text = "خــروج";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new System.EventHandler(this.clos_Click);
            // 
            // notes_label
            // 
            this.notes_label.AutoSize = true;
            this.notes_label.BackColor = System.Drawing.Color.Transparent;
            this.notes_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.notes_label.Location = new System.Drawing.Point(870, 10);
            this.notes_label.Name = "notes_label";
            this.notes_label.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.notes_label.TabIndex = 9;
            this.notes_label.Text = "ملاحظات";
            // 
            // notes
            // 
            this.notes.Font = new System.Drawing.Font("Tahoma", 9F);
            this.notes.Location = new System.Drawing.Point(140, 7);
            this.notes.Name = "notes";
            this.notes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.notes.Size = new System.Drawing.Size(720, 22);
            this.notes.TabIndex = 10;
            this.notes.BackColor = System.Drawing.Color.WhiteSmoke;
            this.notes.ReadOnly = true;
            this.notes.TabStop = false;
            // 
            // BankTransfer_Recieve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(980, 660);
            this.Controls.Add(this.clos);
            this.Controls.Add(this.recieve_btn);
            this.Controls.Add(this.procs_GV);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "BankTransfer_Recieve";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "استلام نقل النقدية";
            this.Load += new System.EventHandler(this.BankTransfer_Recieve_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.BankTransfer_Recieve_Paint);
            this.Resize += new System.EventHandler(this.BankTransfer_Recieve_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.procs_GV)).EndInit();
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.Label inbank_label;
        private System.Windows.Forms.ComboBox inbankname;
        private System.Windows.Forms.ComboBox inbankid;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.DataGridView procs_GV;
        private System.Windows.Forms.DataGridViewTextBoxColumn processno_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn edate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn outbank_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn inbank_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount_col;
        private System.Windows.Forms.Button recieve_btn;
        private System.Windows.Forms.Button clos;
        private System.Windows.Forms.Label notes_label;
        private System.Windows.Forms.TextBox notes;
    }
}
