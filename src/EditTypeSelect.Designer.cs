namespace Sales_Stocks
{
    partial class EditTypeSelect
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
            this.Edit_address_Data = new System.Windows.Forms.Button();
            this.EditOrderItems = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.CaneclOrder = new System.Windows.Forms.Button();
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
            this.title.Size = new System.Drawing.Size(214, 43);
            this.title.TabIndex = 45;
            this.title.Text = "اختر نوع التعديل";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edit_address_Data
            // 
            this.Edit_address_Data.BackColor = System.Drawing.Color.Transparent;
            this.Edit_address_Data.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Edit_address_Data.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Edit_address_Data.Location = new System.Drawing.Point(113, 83);
            this.Edit_address_Data.Name = "Edit_address_Data";
            this.Edit_address_Data.Size = new System.Drawing.Size(307, 63);
            this.Edit_address_Data.TabIndex = 46;
            this.Edit_address_Data.Text = "تعديل عنوان العميل";
            this.Edit_address_Data.UseVisualStyleBackColor = false;
            this.Edit_address_Data.Click += new System.EventHandler(this.Edit_contactData_Click);
            // 
            // EditOrderItems
            // 
            this.EditOrderItems.BackColor = System.Drawing.Color.Transparent;
            this.EditOrderItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditOrderItems.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EditOrderItems.Location = new System.Drawing.Point(113, 205);
            this.EditOrderItems.Name = "EditOrderItems";
            this.EditOrderItems.Size = new System.Drawing.Size(307, 63);
            this.EditOrderItems.TabIndex = 49;
            this.EditOrderItems.Text = "تعديل طلبات الاوردر";
            this.EditOrderItems.UseVisualStyleBackColor = false;
            this.EditOrderItems.Click += new System.EventHandler(this.EditOrderItems_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.BackColor = System.Drawing.Color.Transparent;
            this.cancel_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancel_btn.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cancel_btn.Location = new System.Drawing.Point(375, 426);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(120, 41);
            this.cancel_btn.TabIndex = 50;
            this.cancel_btn.Text = "إلـغـاء";
            this.cancel_btn.UseVisualStyleBackColor = false;
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // CaneclOrder
            // 
            this.CaneclOrder.BackColor = System.Drawing.Color.Transparent;
            this.CaneclOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CaneclOrder.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.CaneclOrder.Location = new System.Drawing.Point(113, 323);
            this.CaneclOrder.Name = "CaneclOrder";
            this.CaneclOrder.Size = new System.Drawing.Size(307, 63);
            this.CaneclOrder.TabIndex = 51;
            this.CaneclOrder.Text = "الغاء الاوردر";
            this.CaneclOrder.UseVisualStyleBackColor = false;
            this.CaneclOrder.Click += new System.EventHandler(this.CaneclOrder_Click);
            // 
            // EditTypeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cancel_btn;
            this.ClientSize = new System.Drawing.Size(499, 471);
            this.ControlBox = false;
            this.Controls.Add(this.CaneclOrder);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.EditOrderItems);
            this.Controls.Add(this.Edit_address_Data);
            this.Controls.Add(this.title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "EditTypeSelect";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اختار نوع التعديل";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.EditTypeSelect_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.EditTypeSelect_Paint);
            this.Resize += new System.EventHandler(this.EditTypeSelect_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Button Edit_address_Data;
        private System.Windows.Forms.Button EditOrderItems;
        private System.Windows.Forms.Button cancel_btn;
        private System.Windows.Forms.Button CaneclOrder;
    }
}
