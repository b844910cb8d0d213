namespace Sales_Stocks
{
    partial class Arabic_Keypoard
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
            this.input = new System.Windows.Forms.TextBox();
            this.keys_panel = new System.Windows.Forms.FlowLayoutPanel();
            this.space = new System.Windows.Forms.Button();
            this.backspace = new System.Windows.Forms.Button();
            this.clear = new System.Windows.Forms.Button();
            this.ok = new System.Windows.Forms.Button();
            this.close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // input
            // 
            this.input.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.input.Location = new System.Drawing.Point(12, 12);
            this.input.Name = "input";
            this.input.Size = new System.Drawing.Size(676, 36);
            this.input.TabIndex = 0;
            this.input.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // keys_panel
            // 
            this.keys_panel.Location = new System.Drawing.Point(12, 56);
            this.keys_panel.Name = "keys_panel";
            this.keys_panel.Size = new System.Drawing.Size(676, 280);
            this.keys_panel.TabIndex = 1;
            // 
            // space
            // 
            this.space.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.space.Location = new System.Drawing.Point(408, 344);
            this.space.Name = "space";
            this.space.Size = new System.Drawing.Size(280, 50);
            this.space.TabIndex = 2;
            this.space.Text = "مسافة";
            this.space.UseVisualStyleBackColor = true;
            this.space.Click += new System.EventHandler(this.space_Click);
            // 
            // backspace
            // 
            this.backspace.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.backspace.Location = new System.Drawing.Point(298, 344);
            this.backspace.Name = "backspace";
            this.backspace.Size = new System.Drawing.Size(104, 50);
            this.backspace.TabIndex = 3;
            this.backspace.Text = "مسح حرف";
            this.backspace.UseVisualStyleBackColor = true;
            this.backspace.Click += new System.EventHandler(this.backspace_Click);
            // 
            // clear
            // 
            this.clear.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.clear.Location = new System.Drawing.Point(208, 344);
            this.clear.Name = "clear";
            this.clear.Size = new System.Drawing.Size(84, 50);
            this.clear.TabIndex = 4;
            this.clear.Text = "مسح";
            this.clear.UseVisualStyleBackColor = true;
            this.clear.Click += new System.EventHandler(this.clear_Click);
            // 
            // ok
            // 
            this.ok.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.ok.Location = new System.Drawing.Point(102, 344);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(100, 50);
            this.ok.TabIndex = 5;
            this.ok.Text = "بحث";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // close
            // 
            this.close.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.close.Location = new System.Drawing.Point(12, 344);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(84, 50);
            this.close.TabIndex = 6;
            this.close.Text = "اغلاق";
            this.close.UseVisualStyleBackColor = true;
            this.close.Click += new System.EventHandler(this.close_Click);
            // 
            // Arabic_Keypoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 406);
            this.ControlBox = false;
            this.Controls.Add(this.input);
            this.Controls.Add(this.keys_panel);
            this.Controls.Add(this.space);
            this.Controls.Add(this.backspace);
            this.Controls.Add(this.clear);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Arabic_Keypoard";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لوحة المفاتيح";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox input;
        private System.Windows.Forms.FlowLayoutPanel keys_panel;
        private System.Windows.Forms.Button space;
        private System.Windows.Forms.Button backspace;
        private System.Windows.Forms.Button clear;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button close;
    }
}
