namespace Sales_Stocks
{
    partial class item_data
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
            this.label1 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.group_name = new System.Windows.Forms.ComboBox();
            this.groupid = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.unit_name = new System.Windows.Forms.ComboBox();
            this.unit_id = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.price = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.hprice = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tprice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.custprice = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.minprice = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.barcode = new System.Windows.Forms.TextBox();
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Text = "بيانات صنف";
            this.title.Location = new System.Drawing.Point(12, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(400, 26);
            this.title.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Text = "اسم الصنف";
            this.label1.Location = new System.Drawing.Point(320, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(12, 46);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(300, 22);
            // 
            // label2
            // 
            this.label2.Text = "المجموعة";
            this.label2.Location = new System.Drawing.Point(320, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            // 
            // group_name
            // 
            this.group_name.Location = new System.Drawing.Point(12, 76);
            this.group_name.Name = "group_name";
            this.group_name.Size = new System.Drawing.Size(300, 22);
            this.group_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.group_name.SelectedIndexChanged += new System.EventHandler(this.group_name_SelectedIndexChanged);
            // 
            // groupid
            // 
            this.groupid.Location = new System.Drawing.Point(12, 76);
            this.groupid.Name = "groupid";
            this.groupid.Size = new System.Drawing.Size(40, 22);
            this.groupid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupid.Visible = false;
            this.groupid.SelectedIndexChanged += new System.EventHandler(this.groupid_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Text = "الوحدة";
            this.label3.Location = new System.Drawing.Point(320, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            // 
            // unit_name
            // 
            this.unit_name.Location = new System.Drawing.Point(12, 106);
            this.unit_name.Name = "unit_name";
            this.unit_name.Size = new System.Drawing.Size(300, 22);
            this.unit_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unit_name.SelectedIndexChanged += new System.EventHandler(this.unit_name_SelectedIndexChanged);
            // 
            // unit_id
            // 
            this.unit_id.Location = new System.Drawing.Point(12, 106);
            this.unit_id.Name = "unit_id";
            this.unit_id.Size = new System.Drawing.Size(40, 22);
            this.unit_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unit_id.Visible = false;
            // 
            // label4
            // 
            this.label4.Text = "سعر البيع";
            this.label4.Location = new System.Drawing.Point(320, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            // 
            // price
            // 
            this.price.Location = new System.Drawing.Point(192, 136);
            this.price.Name = "price";
            this.price.Size = new System.Drawing.Size(120, 22);
            this.price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
            // 
            // label5
            // 
            this.label5.Text = "نصف جملة";
            this.label5.Location = new System.Drawing.Point(100, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            // 
            // hprice
            // 
            this.hprice.Location = new System.Drawing.Point(12, 136);
            this.hprice.Name = "hprice";
            this.hprice.Size = new System.Drawing.Size(85, 22);
            this.hprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
            // 
            // label6
            // 
            this.label6.Text = "جملة";
            this.label6.Location = new System.Drawing.Point(320, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            // 
            // tprice
            // 
            this.tprice.Location = new System.Drawing.Point(192, 166);
            this.tprice.Name = "tprice";
            this.tprice.Size = new System.Drawing.Size(120, 22);
            this.tprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
            // 
            // label7
            // 
            this.label7.Text = "سعر المستهلك";
            this.label7.Location = new System.Drawing.Point(100, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            // 
            // custprice
            // 
            this.custprice.Location = new System.Drawing.Point(12, 166);
            this.custprice.Name = "custprice";
            this.custprice.Size = new System.Drawing.Size(85, 22);
            this.custprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
            // 
            // label8
            // 
            this.label8.Text = "اقل سعر";
            this.label8.Location = new System.Drawing.Point(320, 198);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 20);
            // 
            // minprice
            // 
            this.minprice.Location = new System.Drawing.Point(192, 196);
            this.minprice.Name = "minprice";
            this.minprice.Size = new System.Drawing.Size(120, 22);
            this.minprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_KeyPress);
            // 
            // label9
            // 
            this.label9.Text = "الباركود";
            this.label9.Location = new System.Drawing.Point(320, 228);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 20);
            // 
            // barcode
            // 
            this.barcode.Location = new System.Drawing.Point(12, 226);
            this.barcode.Name = "barcode";
            this.barcode.Size = new System.Drawing.Size(300, 22);
            // 
            // save
            // 
            this.save.Text = "حفظ";
            this.save.Location = new System.Drawing.Point(222, 266);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(90, 32);
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Text = "الغاء";
            this.cancel.Location = new System.Drawing.Point(112, 266);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(90, 32);
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // item_data
            // 
            this.ClientSize = new System.Drawing.Size(424, 312);
            this.Controls.Add(this.title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.group_name);
            this.Controls.Add(this.groupid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.unit_name);
            this.Controls.Add(this.unit_id);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.price);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.hprice);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tprice);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.custprice);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.minprice);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.barcode);
            this.Controls.Add(this.save);
            this.Controls.Add(this.cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "item_data";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "بيانات صنف";
            this.Load += new System.EventHandler(this.item_data_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox group_name;
        private System.Windows.Forms.ComboBox groupid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox unit_name;
        private System.Windows.Forms.ComboBox unit_id;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox price;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox hprice;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tprice;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox custprice;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox minprice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox barcode;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Button cancel;
    }
}
