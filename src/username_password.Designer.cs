using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class username_password : Form
    {
        private Label title;
        private Label label1;
        private TextBox loginname;
        private Label label2;
        private TextBox pass;
        private Label label3;
        private TextBox confirm;
        private Button save;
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
            loginname = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            pass = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            confirm = new System.Windows.Forms.TextBox();
            save = new System.Windows.Forms.Button();
            cancel = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // title
            // 
            title.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            title.Location = new System.Drawing.Point(12, 9);
            title.Name = "title";
            title.Size = new System.Drawing.Size(340, 35);
            title.Text = "تغيير بيانات الدخول";
            title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(20, 60);
            label1.Name = "label1";
            label1.Text = "اسم المستخدم";
            // 
            // loginname
            // 
            loginname.Location = new System.Drawing.Point(150, 57);
            loginname.Name = "loginname";
            loginname.Size = new System.Drawing.Size(190, 20);
            loginname.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(20, 92);
            label2.Name = "label2";
            label2.Text = "كلمة المرور الجديدة";
            // 
            // pass
            // 
            pass.Location = new System.Drawing.Point(150, 89);
            pass.Name = "pass";
            pass.PasswordChar = '*';
            pass.Size = new System.Drawing.Size(190, 20);
            pass.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(20, 124);
            label3.Name = "label3";
            label3.Text = "تاكيد كلمة المرور";
            // 
            // confirm
            // 
            confirm.Location = new System.Drawing.Point(150, 121);
            confirm.Name = "confirm";
            confirm.PasswordChar = '*';
            confirm.Size = new System.Drawing.Size(190, 20);
            confirm.TabIndex = 2;
            // 
            // save
            // 
            save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            save.Location = new System.Drawing.Point(240, 158);
            save.Name = "save";
            save.Size = new System.Drawing.Size(100, 38);
            save.TabIndex = 3;
            save.Text = "حــفــظ";
            save.UseVisualStyleBackColor = true;
            save.Click += new System.EventHandler(save_Click);
            // 
            // cancel
            // 
            cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            cancel.Location = new System.Drawing.Point(130, 158);
            cancel.Name = "cancel";
            cancel.Size = new System.Drawing.Size(100, 38);
            cancel.TabIndex = 4;
            cancel.Text = "إلـغـاء";
            cancel.UseVisualStyleBackColor = true;
            cancel.Click += new System.EventHandler(cancel_Click);
            // 
            // username_password
            // 
            AcceptButton = save;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancel;
            ClientSize = new System.Drawing.Size(364, 210);
            Controls.Add(title);
            Controls.Add(label1);
            Controls.Add(loginname);
            Controls.Add(label2);
            Controls.Add(pass);
            Controls.Add(label3);
            Controls.Add(confirm);
            Controls.Add(save);
            Controls.Add(cancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "username_password";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "تغيير بيانات الدخول";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
