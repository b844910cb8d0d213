namespace Sales_Stocks
{
    partial class AboutBox1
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
            this.product = new System.Windows.Forms.Label();
            this.version = new System.Windows.Forms.Label();
            this.organization = new System.Windows.Forms.Label();
            this.ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // product
            // 
            this.product.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.product.Location = new System.Drawing.Point(12, 15);
            this.product.Name = "product";
            this.product.Size = new System.Drawing.Size(356, 32);
            this.product.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // version
            // 
            this.version.Font = new System.Drawing.Font("Tahoma", 10F);
            this.version.Location = new System.Drawing.Point(12, 55);
            this.version.Name = "version";
            this.version.Size = new System.Drawing.Size(356, 24);
            this.version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // organization
            // 
            this.organization.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.organization.Location = new System.Drawing.Point(12, 85);
            this.organization.Name = "organization";
            this.organization.Size = new System.Drawing.Size(356, 24);
            this.organization.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ok
            // 
            this.ok.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ok.Location = new System.Drawing.Point(130, 122);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(120, 34);
            this.ok.TabIndex = 0;
            this.ok.Text = "موافق";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(380, 170);
            this.Controls.Add(this.product);
            this.Controls.Add(this.version);
            this.Controls.Add(this.organization);
            this.Controls.Add(this.ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "حول البرنامج";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label product;
        private System.Windows.Forms.Label version;
        private System.Windows.Forms.Label organization;
        private System.Windows.Forms.Button ok;
    }
}
