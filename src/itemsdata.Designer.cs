namespace Sales_Stocks
{
    partial class itemsdata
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.group_name = new System.Windows.Forms.ComboBox();
            this.groupid = new System.Windows.Forms.ComboBox();
            this.depart_label = new System.Windows.Forms.Label();
            this.depart_name = new System.Windows.Forms.ComboBox();
            this.departid = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.itemplace = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.unitstypes = new System.Windows.Forms.ComboBox();
            this.sales = new System.Windows.Forms.CheckBox();
            this.expiring = new System.Windows.Forms.CheckBox();
            this.VAT = new System.Windows.Forms.CheckBox();
            this.VAT_Value = new System.Windows.Forms.TextBox();
            this.compound_item = new System.Windows.Forms.CheckBox();
            this.synthesis_item = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.unitname = new System.Windows.Forms.ComboBox();
            this.unitid = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.price = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.hprice = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tprice = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.custprice = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.minprice = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.barcode = new System.Windows.Forms.TextBox();
            this.addunit = new System.Windows.Forms.Button();
            this.unitsGV = new System.Windows.Forms.DataGridView();
            this.unitcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uname_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hprice_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tprice_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custprice_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minprice_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.udel_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.add = new System.Windows.Forms.Button();
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.searchtext = new System.Windows.Forms.TextBox();
            this.itemsGV = new System.Windows.Forms.DataGridView();
            this.code_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.group_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del_col = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.unitsGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGV)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Text = "بيانات الاصناف";
            this.title.Location = new System.Drawing.Point(12, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(1160, 30);
            this.title.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(12, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1160, 230);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.code);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.name);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.group_name);
            this.panel2.Controls.Add(this.groupid);
            this.panel2.Controls.Add(this.depart_label);
            this.panel2.Controls.Add(this.depart_name);
            this.panel2.Controls.Add(this.departid);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.itemplace);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.unitstypes);
            this.panel2.Controls.Add(this.sales);
            this.panel2.Controls.Add(this.expiring);
            this.panel2.Controls.Add(this.VAT);
            this.panel2.Controls.Add(this.VAT_Value);
            this.panel2.Controls.Add(this.compound_item);
            this.panel2.Controls.Add(this.synthesis_item);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.unitname);
            this.panel2.Controls.Add(this.unitid);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.price);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.hprice);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.tprice);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.custprice);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.minprice);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.barcode);
            this.panel2.Controls.Add(this.addunit);
            this.panel2.Controls.Add(this.unitsGV);
            // 
            // label1
            // 
            this.label1.Text = "الكود";
            this.label1.Location = new System.Drawing.Point(1080, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            // 
            // code
            // 
            this.code.Location = new System.Drawing.Point(990, 8);
            this.code.Name = "code";
            this.code.Size = new System.Drawing.Size(85, 22);
            this.code.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.Text = "اسم الصنف";
            this.label2.Location = new System.Drawing.Point(900, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(640, 8);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(255, 22);
            // 
            // label3
            // 
            this.label3.Text = "المجموعة";
            this.label3.Location = new System.Drawing.Point(560, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 20);
            // 
            // group_name
            // 
            this.group_name.Location = new System.Drawing.Point(390, 8);
            this.group_name.Name = "group_name";
            this.group_name.Size = new System.Drawing.Size(165, 22);
            this.group_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.group_name.SelectedIndexChanged += new System.EventHandler(this.group_name_SelectedIndexChanged);
            // 
            // groupid
            // 
            this.groupid.Location = new System.Drawing.Point(390, 8);
            this.groupid.Name = "groupid";
            this.groupid.Size = new System.Drawing.Size(30, 22);
            this.groupid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupid.Visible = false;
            // 
            // depart_label
            // 
            this.depart_label.Text = "القسم";
            this.depart_label.Location = new System.Drawing.Point(320, 10);
            this.depart_label.Name = "depart_label";
            this.depart_label.Size = new System.Drawing.Size(65, 20);
            // 
            // depart_name
            // 
            this.depart_name.Location = new System.Drawing.Point(150, 8);
            this.depart_name.Name = "depart_name";
            this.depart_name.Size = new System.Drawing.Size(165, 22);
            this.depart_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.depart_name.SelectedIndexChanged += new System.EventHandler(this.depart_name_SelectedIndexChanged);
            // 
            // departid
            // 
            this.departid.Location = new System.Drawing.Point(150, 8);
            this.departid.Name = "departid";
            this.departid.Size = new System.Drawing.Size(30, 22);
            this.departid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.departid.Visible = false;
            // 
            // label4
            // 
            this.label4.Text = "المكان";
            this.label4.Location = new System.Drawing.Point(1080, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            // 
            // itemplace
            // 
            this.itemplace.Location = new System.Drawing.Point(900, 38);
            this.itemplace.Name = "itemplace";
            this.itemplace.Size = new System.Drawing.Size(175, 22);
            // 
            // label5
            // 
            this.label5.Text = "نوع الوحدات";
            this.label5.Location = new System.Drawing.Point(800, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 20);
            // 
            // unitstypes
            // 
            this.unitstypes.Location = new System.Drawing.Point(640, 38);
            this.unitstypes.Name = "unitstypes";
            this.unitstypes.Size = new System.Drawing.Size(155, 22);
            this.unitstypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitstypes.SelectedIndexChanged += new System.EventHandler(this.unitstypes_SelectedIndexChanged);
            // 
            // sales
            // 
            this.sales.Text = "صنف بيع";
            this.sales.Location = new System.Drawing.Point(530, 38);
            this.sales.Name = "sales";
            this.sales.Size = new System.Drawing.Size(100, 22);
            // 
            // expiring
            // 
            this.expiring.Text = "له صلاحية";
            this.expiring.Location = new System.Drawing.Point(420, 38);
            this.expiring.Name = "expiring";
            this.expiring.Size = new System.Drawing.Size(100, 22);
            // 
            // VAT
            // 
            this.VAT.Text = "ضريبة القيمة المضافة %";
            this.VAT.Location = new System.Drawing.Point(230, 38);
            this.VAT.Name = "VAT";
            this.VAT.Size = new System.Drawing.Size(180, 22);
            // 
            // VAT_Value
            // 
            this.VAT_Value.Location = new System.Drawing.Point(150, 38);
            this.VAT_Value.Name = "VAT_Value";
            this.VAT_Value.Size = new System.Drawing.Size(75, 22);
            this.VAT_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
            // 
            // compound_item
            // 
            this.compound_item.Text = "صنف تركيبات";
            this.compound_item.Location = new System.Drawing.Point(8, 8);
            this.compound_item.Name = "compound_item";
            this.compound_item.Size = new System.Drawing.Size(135, 22);
            this.compound_item.CheckedChanged += new System.EventHandler(this.compound_item_CheckedChanged);
            // 
            // synthesis_item
            // 
            this.synthesis_item.Text = "صنف تصنيع";
            this.synthesis_item.Location = new System.Drawing.Point(8, 38);
            this.synthesis_item.Name = "synthesis_item";
            this.synthesis_item.Size = new System.Drawing.Size(135, 22);
            this.synthesis_item.CheckedChanged += new System.EventHandler(this.synthesis_item_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Text = "الوحدة";
            this.label6.Location = new System.Drawing.Point(1080, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 20);
            // 
            // unitname
            // 
            this.unitname.Location = new System.Drawing.Point(960, 70);
            this.unitname.Name = "unitname";
            this.unitname.Size = new System.Drawing.Size(115, 22);
            this.unitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitname.SelectedIndexChanged += new System.EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // unitid
            // 
            this.unitid.Location = new System.Drawing.Point(960, 70);
            this.unitid.Name = "unitid";
            this.unitid.Size = new System.Drawing.Size(30, 22);
            this.unitid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitid.Visible = false;
            // 
            // label7
            // 
            this.label7.Text = "سعر البيع";
            this.label7.Location = new System.Drawing.Point(890, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 20);
            // 
            // price
            // 
            this.price.Location = new System.Drawing.Point(830, 70);
            this.price.Name = "price";
            this.price.Size = new System.Drawing.Size(55, 22);
            this.price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
            // 
            // label8
            // 
            this.label8.Text = "نصف جملة";
            this.label8.Location = new System.Drawing.Point(760, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 20);
            // 
            // hprice
            // 
            this.hprice.Location = new System.Drawing.Point(700, 70);
            this.hprice.Name = "hprice";
            this.hprice.Size = new System.Drawing.Size(55, 22);
            this.hprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
            // 
            // label9
            // 
            this.label9.Text = "جملة";
            this.label9.Location = new System.Drawing.Point(640, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 20);
            // 
            // tprice
            // 
            this.tprice.Location = new System.Drawing.Point(580, 70);
            this.tprice.Name = "tprice";
            this.tprice.Size = new System.Drawing.Size(55, 22);
            this.tprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
            // 
            // label10
            // 
            this.label10.Text = "المستهلك";
            this.label10.Location = new System.Drawing.Point(510, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 20);
            // 
            // custprice
            // 
            this.custprice.Location = new System.Drawing.Point(450, 70);
            this.custprice.Name = "custprice";
            this.custprice.Size = new System.Drawing.Size(55, 22);
            this.custprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
            // 
            // label11
            // 
            this.label11.Text = "اقل سعر";
            this.label11.Location = new System.Drawing.Point(390, 72);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 20);
            // 
            // minprice
            // 
            this.minprice.Location = new System.Drawing.Point(330, 70);
            this.minprice.Name = "minprice";
            this.minprice.Size = new System.Drawing.Size(55, 22);
            this.minprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
            // 
            // label12
            // 
            this.label12.Text = "باركود";
            this.label12.Location = new System.Drawing.Point(270, 72);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 20);
            // 
            // barcode
            // 
            this.barcode.Location = new System.Drawing.Point(130, 70);
            this.barcode.Name = "barcode";
            this.barcode.Size = new System.Drawing.Size(135, 22);
            // 
            // addunit
            // 
            this.addunit.Text = "اضافة وحدة";
            this.addunit.Location = new System.Drawing.Point(8, 66);
            this.addunit.Name = "addunit";
            this.addunit.Size = new System.Drawing.Size(110, 28);
            this.addunit.Click += new System.EventHandler(this.addunit_Click);
            // 
            // unitsGV
            // 
            this.unitsGV.AllowUserToAddRows = false;
            this.unitsGV.AllowUserToDeleteRows = false;
            this.unitsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.unitsGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.unitcode_col,
            this.unitid_col,
            this.uname_col,
            this.price_col,
            this.hprice_col,
            this.tprice_col,
            this.custprice_col,
            this.minprice_col,
            this.barcode_col,
            this.udel_col});
            this.unitsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitsGV.Location = new System.Drawing.Point(8, 100);
            this.unitsGV.Name = "unitsGV";
            this.unitsGV.Size = new System.Drawing.Size(1140, 120);
            this.unitsGV.ReadOnly = true;
            this.unitsGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.unitsGV_CellClick);
            // 
            // unitcode_col
            // 
            this.unitcode_col.HeaderText = "unitcode";
            this.unitcode_col.Name = "unitcode_col";
            this.unitcode_col.Visible = false;
            // 
            // unitid_col
            // 
            this.unitid_col.HeaderText = "unitid";
            this.unitid_col.Name = "unitid_col";
            this.unitid_col.Visible = false;
            // 
            // uname_col
            // 
            this.uname_col.HeaderText = "الوحدة";
            this.uname_col.Name = "uname_col";
            // 
            // price_col
            // 
            this.price_col.HeaderText = "سعر البيع";
            this.price_col.Name = "price_col";
            // 
            // hprice_col
            // 
            this.hprice_col.HeaderText = "نصف جملة";
            this.hprice_col.Name = "hprice_col";
            // 
            // tprice_col
            // 
            this.tprice_col.HeaderText = "جملة";
            this.tprice_col.Name = "tprice_col";
            // 
            // custprice_col
            // 
            this.custprice_col.HeaderText = "سعر المستهلك";
            this.custprice_col.Name = "custprice_col";
            // 
            // minprice_col
            // 
            this.minprice_col.HeaderText = "اقل سعر";
            this.minprice_col.Name = "minprice_col";
            // 
            // barcode_col
            // 
            this.barcode_col.HeaderText = "الباركود";
            this.barcode_col.Name = "barcode_col";
            this.barcode_col.Width = 130;
            // 
            // udel_col
            // 
            this.udel_col.HeaderText = "حذف";
            this.udel_col.Name = "udel_col";
            this.udel_col.Text = "حذف";
            this.udel_col.UseColumnTextForButtonValue = true;
            // 
            // add
            // 
            this.add.Text = "جديد";
            this.add.Location = new System.Drawing.Point(1082, 282);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(90, 32);
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // save
            // 
            this.save.Text = "حفظ";
            this.save.Location = new System.Drawing.Point(982, 282);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(90, 32);
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Text = "الغاء";
            this.cancel.Location = new System.Drawing.Point(882, 282);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(90, 32);
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // label13
            // 
            this.label13.Text = "بحث بالاسم";
            this.label13.Location = new System.Drawing.Point(500, 290);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 20);
            // 
            // searchtext
            // 
            this.searchtext.Location = new System.Drawing.Point(290, 288);
            this.searchtext.Name = "searchtext";
            this.searchtext.Size = new System.Drawing.Size(205, 22);
            this.searchtext.TextChanged += new System.EventHandler(this.searchtext_TextChanged);
            // 
            // itemsGV
            // 
            this.itemsGV.AllowUserToAddRows = false;
            this.itemsGV.AllowUserToDeleteRows = false;
            this.itemsGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itemsGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code_col,
            this.name_col,
            this.group_col,
            this.edit_col,
            this.del_col});
            this.itemsGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemsGV.Location = new System.Drawing.Point(12, 322);
            this.itemsGV.Name = "itemsGV";
            this.itemsGV.Size = new System.Drawing.Size(1160, 300);
            this.itemsGV.ReadOnly = true;
            this.itemsGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemsGV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.itemsGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.itemsGV_CellClick);
            // 
            // code_col
            // 
            this.code_col.HeaderText = "كود";
            this.code_col.Name = "code_col";
            this.code_col.Width = 70;
            // 
            // name_col
            // 
            this.name_col.HeaderText = "اسم الصنف";
            this.name_col.Name = "name_col";
            this.name_col.Width = 300;
            // 
            // group_col
            // 
            this.group_col.HeaderText = "المجموعة";
            this.group_col.Name = "group_col";
            this.group_col.Width = 200;
            // 
            // edit_col
            // 
            this.edit_col.HeaderText = "تعديل";
            this.edit_col.Name = "edit_col";
            // 
            // del_col
            // 
            this.del_col.HeaderText = "حذف";
            this.del_col.Name = "del_col";
            // 
            // itemsdata
            // 
            this.ClientSize = new System.Drawing.Size(1184, 634);
            this.Controls.Add(this.title);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.add);
            this.Controls.Add(this.save);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.searchtext);
            this.Controls.Add(this.itemsGV);
            this.Name = "itemsdata";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "بيانات الاصناف";
            this.Load += new System.EventHandler(this.itemsdata_Load);
            ((System.ComponentModel.ISupportInitialize)(this.unitsGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox code;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox group_name;
        private System.Windows.Forms.ComboBox groupid;
        private System.Windows.Forms.Label depart_label;
        private System.Windows.Forms.ComboBox depart_name;
        private System.Windows.Forms.ComboBox departid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox itemplace;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox unitstypes;
        private System.Windows.Forms.CheckBox sales;
        private System.Windows.Forms.CheckBox expiring;
        private System.Windows.Forms.CheckBox VAT;
        private System.Windows.Forms.TextBox VAT_Value;
        private System.Windows.Forms.CheckBox compound_item;
        private System.Windows.Forms.CheckBox synthesis_item;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox unitname;
        private System.Windows.Forms.ComboBox unitid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox price;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox hprice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tprice;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox custprice;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox minprice;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox barcode;
        private System.Windows.Forms.Button addunit;
        private System.Windows.Forms.DataGridView unitsGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitcode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn uname_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn hprice_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn tprice_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn custprice_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn minprice_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcode_col;
        private System.Windows.Forms.DataGridViewButtonColumn udel_col;
        private System.Windows.Forms.Button add;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox searchtext;
        private System.Windows.Forms.DataGridView itemsGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn group_col;
        private System.Windows.Forms.DataGridViewButtonColumn edit_col;
        private System.Windows.Forms.DataGridViewButtonColumn del_col;
    }
}
