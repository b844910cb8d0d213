using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class dialogpass : Form
    {
        private Label title;
        private TextBox pass;
        private Button ok;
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
            pass = new System.Windows.Forms.TextBox();
            ok = new System.Windows.Forms.Button();
            cancel = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // title
            // 
            title.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            title.Location = new System.Drawing.Point(12, 9);
            title.Name = "title";
            title.Size = new System.Drawing.Size(260, 25);
            title.Text = "ادخل كلمة المرور";
            title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pass
            // 
            pass.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            pass.Location = new System.Drawing.Point(32, 42);
            pass.Name = "pass";
            pass.PasswordChar = '*';
            pass.Size = new System.Drawing.Size(220, 30);
            pass.TabIndex = 0;
            pass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            pass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(pass_KeyPress);
            // 
            // ok
            // 
            ok.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            ok.Location = new System.Drawing.Point(150, 85);
            ok.Name = "ok";
            ok.Size = new System.Drawing.Size(80, 35);
            ok.TabIndex = 1;
            ok.Text = "مـوافـق";
            ok.UseVisualStyleBackColor = true;
            ok.Click += new System.EventHandler(ok_Click);
            // 
            // cancel
            // 
            cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            cancel.Location = new System.Drawing.Point(55, 85);
            cancel.Name = "cancel";
            cancel.Size = new System.Drawing.Size(80, 35);
            cancel.TabIndex = 2;
            cancel.Text = "إلـغـاء";
            cancel.UseVisualStyleBackColor = true;
            cancel.Click += new System.EventHandler(cancel_Click);
            // 
            // dialogpass
            // 
            AcceptButton = ok;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancel;
            ClientSize = new System.Drawing.Size(284, 132);
            Controls.Add(title);
            Controls.Add(pass);
            Controls.Add(ok);
            Controls.Add(cancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dialogpass";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "كلمة المرور";
            TopMost = true;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
