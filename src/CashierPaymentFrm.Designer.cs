namespace Sales_Stocks
{
    partial class CashierPaymentFrm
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
            this.label1 = new System.Windows.Forms.Label();
            this.billsum_txt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bankname = new System.Windows.Forms.ComboBox();
            this.bankid = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.paid_txt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.bank2name = new System.Windows.Forms.ComboBox();
            this.bank2id = new System.Windows.Forms.ComboBox();
            this.bank2_paid = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.change_txt = new System.Windows.Forms.TextBox();
            this.points_panel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.card_txt = new System.Windows.Forms.TextBox();
            this.read_card = new System.Windows.Forms.Button();
            this.card_info = new System.Windows.Forms.Label();
            this.use_points = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.discount_txt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.newpoints_txt = new System.Windows.Forms.TextBox();
            this.Save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.points_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = false;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(330, 15);
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.Text = "المطلوب";
            this.label1.Name = "label1";
            // 
            // billsum_txt
            // 
            this.billsum_txt.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.billsum_txt.Location = new System.Drawing.Point(20, 12);
            this.billsum_txt.Size = new System.Drawing.Size(300, 24);
            this.billsum_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.billsum_txt.ReadOnly = true;
            this.billsum_txt.TabStop = false;
            this.billsum_txt.Name = "billsum_txt";
            // 
            // label2
            // 
            this.label2.AutoSize = false;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(330, 55);
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.Text = "الخزينة";
            this.label2.Name = "label2";
            // 
            // bankname
            // 
            this.bankname.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bankname.FormattingEnabled = true;
            this.bankname.Location = new System.Drawing.Point(20, 52);
            this.bankname.Size = new System.Drawing.Size(300, 24);
            this.bankname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bankname.Name = "bankname";
            this.bankname.SelectedIndexChanged += new System.EventHandler(this.bankname_SelectedIndexChanged);
            // 
            // bankid
            // 
            this.bankid.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bankid.FormattingEnabled = true;
            this.bankid.Location = new System.Drawing.Point(20, 52);
            this.bankid.Size = new System.Drawing.Size(60, 24);
            this.bankid.Visible = false;
            this.bankid.Name = "bankid";
            this.bankid.SelectedIndexChanged += new System.EventHandler(this.bankid_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = false;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(330, 95);
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.Text = "المدفوع نقداً";
            this.label3.Name = "label3";
            // 
            // paid_txt
            // 
            this.paid_txt.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.paid_txt.Location = new System.Drawing.Point(20, 92);
            this.paid_txt.Size = new System.Drawing.Size(300, 24);
            this.paid_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.paid_txt.TabIndex = 0;
            this.paid_txt.Name = "paid_txt";
            this.paid_txt.TextChanged += new System.EventHandler(this.amounts_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = false;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(330, 135);
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.Text = "خزينة ثانية";
            this.label4.Name = "label4";
            // 
            // bank2name
            // 
            this.bank2name.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bank2name.FormattingEnabled = true;
            this.bank2name.Location = new System.Drawing.Point(170, 132);
            this.bank2name.Size = new System.Drawing.Size(150, 24);
            this.bank2name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bank2name.Name = "bank2name";
            this.bank2name.SelectedIndexChanged += new System.EventHandler(this.bank2name_SelectedIndexChanged);
            // 
            // bank2id
            // 
            this.bank2id.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bank2id.FormattingEnabled = true;
            this.bank2id.Location = new System.Drawing.Point(170, 132);
            this.bank2id.Size = new System.Drawing.Size(60, 24);
            this.bank2id.Visible = false;
            this.bank2id.Name = "bank2id";
            this.bank2id.SelectedIndexChanged += new System.EventHandler(this.bank2id_SelectedIndexChanged);
            // 
            // bank2_paid
            // 
            this.bank2_paid.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bank2_paid.Location = new System.Drawing.Point(20, 132);
            this.bank2_paid.Size = new System.Drawing.Size(140, 24);
            this.bank2_paid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bank2_paid.TabIndex = 1;
            this.bank2_paid.Name = "bank2_paid";
            this.bank2_paid.TextChanged += new System.EventHandler(this.amounts_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = false;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(330, 175);
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.Text = "الباقى";
            this.label5.Name = "label5";
            // 
            // change_txt
            // 
            this.change_txt.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.change_txt.Location = new System.Drawing.Point(20, 172);
            this.change_txt.Size = new System.Drawing.Size(300, 24);
            this.change_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.change_txt.ReadOnly = true;
            this.change_txt.TabStop = false;
            this.change_txt.Name = "change_txt";
            // 
            // points_panel
            // 
            this.points_panel.Controls.Add(this.label6);
            this.points_panel.Controls.Add(this.card_txt);
            this.points_panel.Controls.Add(this.read_card);
            this.points_panel.Controls.Add(this.card_info);
            this.points_panel.Controls.Add(this.use_points);
            this.points_panel.Controls.Add(this.label7);
            this.points_panel.Controls.Add(this.discount_txt);
            this.points_panel.Controls.Add(this.label8);
            this.points_panel.Controls.Add(this.newpoints_txt);
            this.points_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.points_panel.Location = new System.Drawing.Point(10, 210);
            this.points_panel.Size = new System.Drawing.Size(430, 120);
            this.points_panel.Name = "points_panel";
            // 
            // label6
            // 
            this.label6.AutoSize = false;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(310, 10);
            this.label6.Size = new System.Drawing.Size(110, 20);
            this.label6.Text = "كارت الولاء";
            this.label6.Name = "label6";
            // 
            // card_txt
            // 
            this.card_txt.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.card_txt.Location = new System.Drawing.Point(130, 7);
            this.card_txt.Size = new System.Drawing.Size(170, 24);
            this.card_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.card_txt.Name = "card_txt";
            // 
            // read_card
            // 
            this.read_card.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.read_card.Location = new System.Drawing.Point(10, 5);
            this.read_card.Size = new System.Drawing.Size(110, 28);
            this.read_card.Text = "قراءة";
            this.read_card.UseVisualStyleBackColor = true;
            this.read_card.Name = "read_card";
            this.read_card.Click += new System.EventHandler(this.read_card_Click);
            // 
            // card_info
            // 
            this.card_info.AutoSize = false;
            this.card_info.BackColor = System.Drawing.Color.Transparent;
            this.card_info.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.card_info.Location = new System.Drawing.Point(10, 40);
            this.card_info.Size = new System.Drawing.Size(410, 20);
            this.card_info.Text = "";
            this.card_info.Name = "card_info";
            // 
            // use_points
            // 
            this.use_points.BackColor = System.Drawing.Color.Transparent;
            this.use_points.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.use_points.Location = new System.Drawing.Point(270, 65);
            this.use_points.Size = new System.Drawing.Size(150, 24);
            this.use_points.Text = "استخدام النقاط";
            this.use_points.UseVisualStyleBackColor = false;
            this.use_points.Name = "use_points";
            this.use_points.CheckedChanged += new System.EventHandler(this.use_points_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = false;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(200, 68);
            this.label7.Size = new System.Drawing.Size(60, 20);
            this.label7.Text = "خصم";
            this.label7.Name = "label7";
            // 
            // discount_txt
            // 
            this.discount_txt.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.discount_txt.Location = new System.Drawing.Point(110, 65);
            this.discount_txt.Size = new System.Drawing.Size(85, 24);
            this.discount_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.discount_txt.ReadOnly = true;
            this.discount_txt.TabStop = false;
            this.discount_txt.Name = "discount_txt";
            // 
            // label8
            // 
            this.label8.AutoSize = false;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(200, 93);
            this.label8.Size = new System.Drawing.Size(80, 20);
            this.label8.Text = "نقاط جديدة";
            this.label8.Name = "label8";
            // 
            // newpoints_txt
            // 
            this.newpoints_txt.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.newpoints_txt.Location = new System.Drawing.Point(110, 90);
            this.newpoints_txt.Size = new System.Drawing.Size(85, 24);
            this.newpoints_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.newpoints_txt.ReadOnly = true;
            this.newpoints_txt.TabStop = false;
            this.newpoints_txt.Name = "newpoints_txt";
            // 
            // Save
            // 
            this.Save.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Save.Location = new System.Drawing.Point(230, 340);
            this.Save.Size = new System.Drawing.Size(210, 45);
            this.Save.Text = "دفع F4";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.TabIndex = 2;
            this.Save.Name = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // cancel
            // 
            this.cancel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cancel.Location = new System.Drawing.Point(10, 340);
            this.cancel.Size = new System.Drawing.Size(210, 45);
            this.cancel.Text = "الغاء F2";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.TabIndex = 3;
            this.cancel.Name = "cancel";
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // CashierPaymentFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(450, 395);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "CashierPaymentFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "الدفع";
            this.KeyPreview = true;
            this.TopMost = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CashierPaymentFrm_KeyDown);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.billsum_txt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bankname);
            this.Controls.Add(this.bankid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.paid_txt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.bank2name);
            this.Controls.Add(this.bank2id);
            this.Controls.Add(this.bank2_paid);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.change_txt);
            this.Controls.Add(this.points_panel);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.cancel);
            this.points_panel.ResumeLayout(false);
            this.points_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox billsum_txt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox bankname;
        private System.Windows.Forms.ComboBox bankid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox paid_txt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox bank2name;
        private System.Windows.Forms.ComboBox bank2id;
        private System.Windows.Forms.TextBox bank2_paid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox change_txt;
        private System.Windows.Forms.Panel points_panel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox card_txt;
        private System.Windows.Forms.Button read_card;
        private System.Windows.Forms.Label card_info;
        private System.Windows.Forms.CheckBox use_points;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox discount_txt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox newpoints_txt;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button cancel;
    }
}
