namespace Sales_Stocks
{
    partial class EnterRejectReason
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
            this.CaneclOrder = new System.Windows.Forms.Button();
            this.reason = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(154, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(234, 43);
            this.title.TabIndex = 45;
            this.title.Text = "سبب الغاء الاوردر";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CaneclOrder
            // 
            this.CaneclOrder.BackColor = System.Drawing.Color.Transparent;
            this.CaneclOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CaneclOrder.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.CaneclOrder.Location = new System.Drawing.Point(144, 179);
            this.CaneclOrder.Name = "CaneclOrder";
            this.CaneclOrder.Size = new System.Drawing.Size(255, 68);
            this.CaneclOrder.TabIndex = 1;
            this.CaneclOrder.Text = "حـــفــــظ";
            this.CaneclOrder.UseVisualStyleBackColor = false;
            this.CaneclOrder.Click += new System.EventHandler(this.CaneclOrder_Click);
            // 
            // reason
            // 
            this.reason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.reason.ForeColor = System.Drawing.Color.Black;
            this.reason.Location = new System.Drawing.Point(23, 74);
            this.reason.MaxLength = 250;
            this.reason.Multiline = true;
            this.reason.Name = "reason";
            this.reason.Size = new System.Drawing.Size(472, 90);
            this.reason.TabIndex = 0;
            this.reason.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // EnterRejectReason
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(507, 257);
            this.ControlBox = false;
            this.Controls.Add(this.reason);
            this.Controls.Add(this.CaneclOrder);
            this.Controls.Add(this.title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "EnterRejectReason";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ادخل سبب الالغاء";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.EditTypeSelect_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.EditTypeSelect_Paint);
            this.Resize += new System.EventHandler(this.EditTypeSelect_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Button CaneclOrder;
        private System.Windows.Forms.TextBox reason;
    }
}
