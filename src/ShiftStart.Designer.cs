using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class ShiftStart : Form
    {
        private Label title;
        private Label label1;
        private ComboBox shift;
        private Label label2;
        private TextBox pass;
        private Button start;
        private Button cancel;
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
            title = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            shift = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            pass = new System.Windows.Forms.TextBox();
            start = new System.Windows.Forms.Button();
            cancel = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // title
            // 
            title.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            title.Location = new System.Drawing.Point(12, 9);
            title.Name = "title";
            title.Size = new System.Drawing.Size(340, 38);
            title.Text = "بـدء الـشـفـت";
            title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label1.Location = new System.Drawing.Point(20, 63);
            label1.Name = "label1";
            label1.Text = "الشـفـت";
            // 
            // shift
            // 
            shift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            shift.Font = new System.Drawing.Font("Tahoma", 12F);
            shift.Location = new System.Drawing.Point(130, 58);
            shift.Name = "shift";
            shift.Size = new System.Drawing.Size(200, 27);
            shift.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label2.Location = new System.Drawing.Point(20, 103);
            label2.Name = "label2";
            label2.Text = "باسورد فتح الشفت";
            // 
            // pass
            // 
            pass.Font = new System.Drawing.Font("Tahoma", 12F);
            pass.Location = new System.Drawing.Point(130, 98);
            pass.Name = "pass";
            pass.PasswordChar = '*';
            pass.Size = new System.Drawing.Size(200, 27);
            pass.TabIndex = 1;
            // 
            // start
            // 
            start.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            start.Location = new System.Drawing.Point(230, 142);
            start.Name = "start";
            start.Size = new System.Drawing.Size(100, 40);
            start.TabIndex = 2;
            start.Text = "بـدء";
            start.UseVisualStyleBackColor = true;
            start.Click += new System.EventHandler(start_Click);
            // 
            // cancel
            // 
            cancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            cancel.Location = new System.Drawing.Point(120, 142);
            cancel.Name = "cancel";
            cancel.Size = new System.Drawing.Size(100, 40);
            cancel.TabIndex = 3;
            cancel.Text = "إلـغـاء";
            cancel.UseVisualStyleBackColor = true;
            cancel.Click += new System.EventHandler(cancel_Click);
            // 
            // ShiftStart
            // 
            AcceptButton = start;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancel;
            ClientSize = new System.Drawing.Size(364, 196);
            Controls.Add(title);
            Controls.Add(label1);
            Controls.Add(shift);
            Controls.Add(label2);
            Controls.Add(pass);
            Controls.Add(start);
            Controls.Add(cancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ShiftStart";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "بدء الشفت";
            Load += new System.EventHandler(ShiftStart_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
