namespace Sales_Stocks
{
    partial class alert_form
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
            this.message = new System.Windows.Forms.Label();
            this.show_btn = new System.Windows.Forms.Button();
            this.close_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // message
            // 
            this.message.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.message.ForeColor = System.Drawing.Color.DarkRed;
            this.message.Location = new System.Drawing.Point(10, 10);
            this.message.Name = "message";
            this.message.Size = new System.Drawing.Size(330, 80);
            this.message.TabIndex = 0;
            this.message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // show_btn
            // 
            this.show_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.show_btn.Location = new System.Drawing.Point(180, 100);
            this.show_btn.Name = "show_btn";
            this.show_btn.Size = new System.Drawing.Size(160, 34);
            this.show_btn.TabIndex = 1;
            this.show_btn.Text = "عرض الاصناف";
            this.show_btn.UseVisualStyleBackColor = true;
            this.show_btn.Click += new System.EventHandler(this.show_btn_Click);
            // 
            // close_btn
            // 
            this.close_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.close_btn.Location = new System.Drawing.Point(10, 100);
            this.close_btn.Name = "close_btn";
            this.close_btn.Size = new System.Drawing.Size(160, 34);
            this.close_btn.TabIndex = 2;
            this.close_btn.Text = "اغلاق";
            this.close_btn.UseVisualStyleBackColor = true;
            this.close_btn.Click += new System.EventHandler(this.close_btn_Click);
            // 
            // alert_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(350, 145);
            this.Controls.Add(this.message);
            this.Controls.Add(this.show_btn);
            this.Controls.Add(this.close_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "alert_form";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "تنبيه";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label message;
        private System.Windows.Forms.Button show_btn;
        private System.Windows.Forms.Button close_btn;
    }
}
