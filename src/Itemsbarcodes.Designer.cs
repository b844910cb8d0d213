namespace Sales_Stocks
{
    partial class Itemsbarcodes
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
            this.title = new System.Windows.Forms.Label();
            this.selecting = new System.Windows.Forms.Panel();
            this.sgroup = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.sgroupid = new System.Windows.Forms.ComboBox();
            this.sdepartid = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.sdepart = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compoundid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.Stock_Qs_GV = new System.Windows.Forms.DataGridView();
            this.unitcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label10 = new System.Windows.Forms.Label();
            this.AddToStock = new System.Windows.Forms.Button();
            this.Sstock = new System.Windows.Forms.Panel();
            this.unitname = new System.Windows.Forms.ComboBox();
            this.unitcode = new System.Windows.Forms.ComboBox();
            this.unit_label = new System.Windows.Forms.Label();
            this.barcode = new System.Windows.Forms.TextBox();
            this.canceledit = new System.Windows.Forms.Button();
            this.search_items = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.selecting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stock_Qs_GV)).BeginInit();
            this.Sstock.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(311, 20);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(372, 43);
            this.title.TabIndex = 20;
            this.title.Text = "إعــداد باركود اضافى للاصناف";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // selecting
            // 
            this.selecting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selecting.BackColor = System.Drawing.Color.Transparent;
            this.selecting.Controls.Add(this.sgroup);
            this.selecting.Controls.Add(this.label6);
            this.selecting.Controls.Add(this.sgroupid);
            this.selecting.Controls.Add(this.sdepartid);
            this.selecting.Controls.Add(this.label7);
            this.selecting.Controls.Add(this.sdepart);
            this.selecting.Location = new System.Drawing.Point(689, 20);
            this.selecting.Name = "selecting";
            this.selecting.Size = new System.Drawing.Size(273, 54);
            this.selecting.TabIndex = 0;
            // 
            // sgroup
            // 
            this.sgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sgroup.FormattingEnabled = true;
            this.sgroup.Location = new System.Drawing.Point(4, 30);
            this.sgroup.Name = "sgroup";
            this.sgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sgroup.Size = new System.Drawing.Size(197, 21);
            this.sgroup.TabIndex = 19;
            this.sgroup.SelectedIndexChanged += new System.EventHandler(this.sgroup_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(210, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "القسم";
            // 
            // sgroupid
            // 
            this.sgroupid.FormattingEnabled = true;
            this.sgroupid.Location = new System.Drawing.Point(3, 30);
            this.sgroupid.Name = "sgroupid";
            this.sgroupid.Size = new System.Drawing.Size(10, 21);
            this.sgroupid.TabIndex = 20;
            this.sgroupid.Visible = false;
            this.sgroupid.SelectedIndexChanged += new System.EventHandler(this.sgroupid_SelectedIndexChanged);
            // 
            // sdepartid
            // 
            this.sdepartid.FormattingEnabled = true;
            this.sdepartid.Location = new System.Drawing.Point(8, 3);
            this.sdepartid.Name = "sdepartid";
            this.sdepartid.Size = new System.Drawing.Size(10, 21);
            this.sdepartid.TabIndex = 23;
            this.sdepartid.Visible = false;
            this.sdepartid.SelectedIndexChanged += new System.EventHandler(this.sdepartid_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(207, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "المجموعة";
            // 
            // sdepart
            // 
            this.sdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sdepart.FormattingEnabled = true;
            this.sdepart.Location = new System.Drawing.Point(3, 3);
            this.sdepart.Name = "sdepart";
            this.sdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sdepart.Size = new System.Drawing.Size(198, 21);
            this.sdepart.TabIndex = 22;
            this.sdepart.SelectedIndexChanged += new System.EventHandler(this.sdepart_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupcode,
            this.groupname,
            this.compoundid_col,
            this.i_col,
            this.edit});
            this.dataGridView1.Location = new System.Drawing.Point(655, 80);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.RowHeadersWidth = 5;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(321, 463);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // 
            // groupcode
            // 
            this.groupcode.DataPropertyName = "itemcode";
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.groupcode.Visible = false;
            this.groupcode.Width = 55;
            // 
            // groupname
            // 
            this.groupname.DataPropertyName = "itemname";
            this.groupname.HeaderText = "اسم الصنف";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 200;
            // 
            // compoundid_col
            // 
            this.compoundid_col.DataPropertyName = "compoundid";
            this.compoundid_col.HeaderText = "compoundid";
            this.compoundid_col.Name = "compoundid_col";
            this.compoundid_col.ReadOnly = true;
            this.compoundid_col.Visible = false;
            // 
            // i_col
            // 
            this.i_col.DataPropertyName = "i";
            this.i_col.HeaderText = "i";
            this.i_col.Name = "i_col";
            this.i_col.ReadOnly = true;
            this.i_col.Visible = false;
            // 
            // edit
            // 
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Text = "تـعـديـل";
            this.edit.UseColumnTextForButtonValue = true;
            this.edit.Width = 75;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(537, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "مسلسل الصنف";
            // 
            // code
            // 
            this.code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.code.BackColor = System.Drawing.Color.White;
            this.code.Location = new System.Drawing.Point(370, 2);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new System.Drawing.Size(161, 20);
            this.code.TabIndex = 30;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(552, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "الصنف";
            // 
            // name
            // 
            this.name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.name.BackColor = System.Drawing.Color.White;
            this.name.Enabled = false;
            this.name.Location = new System.Drawing.Point(282, 30);
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Size = new System.Drawing.Size(249, 20);
            this.name.TabIndex = 28;
            this.name.TabStop = false;
            this.name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Stock_Qs_GV
            // 
            this.Stock_Qs_GV.AllowUserToAddRows = false;
            this.Stock_Qs_GV.AllowUserToDeleteRows = false;
            this.Stock_Qs_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Stock_Qs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Stock_Qs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.unitcode_col,
            this.unit_name,
            this.barcode_col,
            this.edit_col});
            this.Stock_Qs_GV.Location = new System.Drawing.Point(150, 131);
            this.Stock_Qs_GV.Name = "Stock_Qs_GV";
            this.Stock_Qs_GV.ReadOnly = true;
            this.Stock_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Stock_Qs_GV.RowHeadersWidth = 5;
            this.Stock_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Stock_Qs_GV.Size = new System.Drawing.Size(468, 226);
            this.Stock_Qs_GV.TabIndex = 6;
            this.Stock_Qs_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Stock_Qs_GV_CellClick);
            // 
            // unitcode_col
            // 
            this.unitcode_col.HeaderText = "unitcode";
            this.unitcode_col.Name = "unitcode_col";
            this.unitcode_col.ReadOnly = true;
            this.unitcode_col.Visible = false;
            this.unitcode_col.Width = 120;
            // 
            // unit_name
            // 
            this.unit_name.HeaderText = "الــوحــدة";
            this.unit_name.Name = "unit_name";
            this.unit_name.ReadOnly = true;
            // 
            // barcode_col
            // 
            this.barcode_col.HeaderText = "باركود";
            this.barcode_col.MinimumWidth = 80;
            this.barcode_col.Name = "barcode_col";
            this.barcode_col.ReadOnly = true;
            this.barcode_col.Width = 230;
            // 
            // edit_col
            // 
            this.edit_col.HeaderText = "";
            this.edit_col.Name = "edit_col";
            this.edit_col.ReadOnly = true;
            this.edit_col.Text = "حذف";
            this.edit_col.UseColumnTextForButtonValue = true;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(555, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 63;
            this.label10.Text = "الباركود";
            // 
            // AddToStock
            // 
            this.AddToStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddToStock.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.AddToStock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AddToStock.Location = new System.Drawing.Point(199, 100);
            this.AddToStock.Name = "AddToStock";
            this.AddToStock.Size = new System.Drawing.Size(81, 25);
            this.AddToStock.TabIndex = 5;
            this.AddToStock.Text = "اضافة";
            this.AddToStock.UseVisualStyleBackColor = true;
            this.AddToStock.Click += new System.EventHandler(this.AddToStock_Click);
            // 
            // Sstock
            // 
            this.Sstock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Sstock.BackColor = System.Drawing.Color.Transparent;
            this.Sstock.Controls.Add(this.unitname);
            this.Sstock.Controls.Add(this.unitcode);
            this.Sstock.Controls.Add(this.unit_label);
            this.Sstock.Controls.Add(this.barcode);
            this.Sstock.Controls.Add(this.canceledit);
            this.Sstock.Controls.Add(this.AddToStock);
            this.Sstock.Controls.Add(this.label10);
            this.Sstock.Controls.Add(this.Stock_Qs_GV);
            this.Sstock.Controls.Add(this.label1);
            this.Sstock.Controls.Add(this.code);
            this.Sstock.Controls.Add(this.label2);
            this.Sstock.Controls.Add(this.name);
            this.Sstock.Location = new System.Drawing.Point(25, 132);
            this.Sstock.Name = "Sstock";
            this.Sstock.Size = new System.Drawing.Size(624, 367);
            this.Sstock.TabIndex = 2;
            // 
            // unitname
            // 
            this.unitname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.unitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitname.FormattingEnabled = true;
            this.unitname.Location = new System.Drawing.Point(282, 70);
            this.unitname.Name = "unitname";
            this.unitname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitname.Size = new System.Drawing.Size(252, 21);
            this.unitname.TabIndex = 74;
            this.unitname.SelectedIndexChanged += new System.EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // unitcode
            // 
            this.unitcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.unitcode.FormattingEnabled = true;
            this.unitcode.Location = new System.Drawing.Point(431, 70);
            this.unitcode.Name = "unitcode";
            this.unitcode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitcode.Size = new System.Drawing.Size(10, 21);
            this.unitcode.TabIndex = 76;
            this.unitcode.Visible = false;
            // 
            // unit_label
            // 
            this.unit_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.unit_label.AutoSize = true;
            this.unit_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.unit_label.Location = new System.Drawing.Point(552, 70);
            this.unit_label.Name = "unit_label";
            this.unit_label.Size = new System.Drawing.Size(36, 13);
            this.unit_label.TabIndex = 75;
            this.unit_label.Text = "الوحدة";
            // 
            // barcode
            // 
            this.barcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.barcode.Location = new System.Drawing.Point(285, 105);
            this.barcode.Name = "barcode";
            this.barcode.Size = new System.Drawing.Size(249, 20);
            this.barcode.TabIndex = 4;
            this.barcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barcode_KeyPress);
            // 
            // canceledit
            // 
            this.canceledit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.canceledit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.canceledit.Location = new System.Drawing.Point(-17, 322);
            this.canceledit.Name = "canceledit";
            this.canceledit.Size = new System.Drawing.Size(112, 35);
            this.canceledit.TabIndex = 8;
            this.canceledit.Text = "إنــهــاء";
            this.canceledit.UseVisualStyleBackColor = true;
            this.canceledit.Click += new System.EventHandler(this.canceledit_Click);
            // 
            // search_items
            // 
            this.search_items.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.search_items.Location = new System.Drawing.Point(655, 549);
            this.search_items.Name = "search_items";
            this.search_items.Size = new System.Drawing.Size(321, 20);
            this.search_items.TabIndex = 45;
            this.search_items.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.search_items.TextChanged += new System.EventHandler(this.search_items_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(42, 9);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(107, 13);
            this.label32.TabIndex = 118;
            this.label32.Text = "عرض بيانات الصنف";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(17, 9);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(27, 13);
            this.label33.TabIndex = 117;
            this.label33.Text = "F12";
            // 
            // Itemsbarcodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(988, 581);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.search_items);
            this.Controls.Add(this.Sstock);
            this.Controls.Add(this.selecting);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.title);
            this.KeyPreview = true;
            this.Name = "Itemsbarcodes";
            this.Text = "إعداد باركود للاصناف";
            this.Load += new System.EventHandler(this.ItemsStartValue_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ItemsStartValue_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemsStartValue_KeyDown);
            this.Resize += new System.EventHandler(this.ItemsStartValue_Resize);
            this.selecting.ResumeLayout(false);
            this.selecting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stock_Qs_GV)).EndInit();
            this.Sstock.ResumeLayout(false);
            this.Sstock.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel selecting;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox sgroupid;
        private System.Windows.Forms.ComboBox sgroup;
        private System.Windows.Forms.ComboBox sdepartid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox sdepart;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox code;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.DataGridView Stock_Qs_GV;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button AddToStock;
        private System.Windows.Forms.Panel Sstock;
        private System.Windows.Forms.Button canceledit;
        private System.Windows.Forms.TextBox barcode;
        private System.Windows.Forms.TextBox search_items;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitcode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcode_col;
        private System.Windows.Forms.DataGridViewButtonColumn edit_col;
        private System.Windows.Forms.ComboBox unitname;
        private System.Windows.Forms.ComboBox unitcode;
        private System.Windows.Forms.Label unit_label;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupname;
        private System.Windows.Forms.DataGridViewTextBoxColumn compoundid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_col;
        private System.Windows.Forms.DataGridViewButtonColumn edit;
    }
}
