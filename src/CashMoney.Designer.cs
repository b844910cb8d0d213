namespace Sales_Stocks
{
    partial class CashMoney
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.billsum_txt = new System.Windows.Forms.TextBox();
            this.paid_txt = new System.Windows.Forms.TextBox();
            this.change_txt = new System.Windows.Forms.TextBox();
            this.ok_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(230, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 19);
            this.label1.Text = "اجمالى الفاتورة";
            // 
            // billsum_txt
            // 
            this.billsum_txt.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.billsum_txt.Location = new System.Drawing.Point(20, 16);
            this.billsum_txt.Name = "billsum_txt";
            this.billsum_txt.ReadOnly = true;
            this.billsum_txt.Size = new System.Drawing.Size(180, 30);
            this.billsum_txt.TabStop = false;
            this.billsum_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(230, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 19);
            this.label2.Text = "المدفوع";
            // 
            // paid_txt
            // 
            this.paid_txt.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.paid_txt.Location = new System.Drawing.Point(20, 60);
            this.paid_txt.Name = "paid_txt";
            this.paid_txt.Size = new System.Drawing.Size(180, 30);
            this.paid_txt.TabIndex = 0;
            this.paid_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.paid_txt.TextChanged += new System.EventHandler(this.paid_txt_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(230, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 19);
            this.label3.Text = "الباقى";
            // 
            // change_txt
            // 
            this.change_txt.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.change_txt.ForeColor = System.Drawing.Color.DarkRed;
            this.change_txt.Location = new System.Drawing.Point(20, 104);
            this.change_txt.Name = "change_txt";
            this.change_txt.ReadOnly = true;
            this.change_txt.Size = new System.Drawing.Size(180, 30);
            this.change_txt.TabStop = false;
            this.change_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ok_btn
            // 
            this.ok_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ok_btn.Location = new System.Drawing.Point(180, 150);
            this.ok_btn.Name = "ok_btn";
            this.ok_btn.Size = new System.Drawing.Size(150, 40);
            this.ok_btn.TabIndex = 1;
            this.ok_btn.Text = "موافق";
            this.ok_btn.UseVisualStyleBackColor = true;
            this.ok_btn.Click += new System.EventHandler(this.ok_btn_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cancel_btn.Location = new System.Drawing.Point(20, 150);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(150, 40);
            this.cancel_btn.TabIndex = 2;
            this.cancel_btn.Text = "الغاء";
            this.cancel_btn.UseVisualStyleBackColor = true;
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // CashMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(350, 205);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.billsum_txt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.paid_txt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.change_txt);
            this.Controls.Add(this.ok_btn);
            this.Controls.Add(this.cancel_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "CashMoney";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "المبلغ المدفوع";
            this.TopMost = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CashMoney_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox billsum_txt;
        private System.Windows.Forms.TextBox paid_txt;
        private System.Windows.Forms.TextBox change_txt;
        private System.Windows.Forms.Button ok_btn;
        private System.Windows.Forms.Button cancel_btn;
    }
}
