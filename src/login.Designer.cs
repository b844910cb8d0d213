using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class login : Form
    {
        private Label title;
        private Label label1;
        private ComboBox loginname;
        private Label label2;
        private TextBox pass;
        private Button enter;
        private Button exit;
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
            loginname = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            pass = new System.Windows.Forms.TextBox();
            enter = new System.Windows.Forms.Button();
            exit = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // title
            // 
            title.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            title.Location = new System.Drawing.Point(12, 9);
            title.Name = "title";
            title.Size = new System.Drawing.Size(340, 40);
            title.Text = "تسجيل الدخول";
            title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label1.Location = new System.Drawing.Point(20, 65);
            label1.Name = "label1";
            label1.Text = "اسم المستخدم";
            // 
            // loginname
            // 
            loginname.Font = new System.Drawing.Font("Tahoma", 12F);
            loginname.Location = new System.Drawing.Point(130, 60);
            loginname.Name = "loginname";
            loginname.Size = new System.Drawing.Size(200, 28);
            loginname.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label2.Location = new System.Drawing.Point(20, 105);
            label2.Name = "label2";
            label2.Text = "كلمة المرور";
            // 
            // pass
            // 
            pass.Font = new System.Drawing.Font("Tahoma", 12F);
            pass.Location = new System.Drawing.Point(130, 100);
            pass.Name = "pass";
            pass.PasswordChar = '*';
            pass.Size = new System.Drawing.Size(200, 27);
            pass.TabIndex = 1;
            // 
            // enter
            // 
            enter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            enter.Location = new System.Drawing.Point(230, 145);
            enter.Name = "enter";
            enter.Size = new System.Drawing.Size(100, 40);
            enter.TabIndex = 2;
            enter.Text = "دخـــول";
            enter.UseVisualStyleBackColor = true;
            enter.Click += new System.EventHandler(enter_Click);
            // 
            // exit
            // 
            exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            exit.Location = new System.Drawing.Point(120, 145);
            exit.Name = "exit";
            exit.Size = new System.Drawing.Size(100, 40);
            exit.TabIndex = 3;
            exit.Text = "خـــروج";
            exit.UseVisualStyleBackColor = true;
            exit.Click += new System.EventHandler(exit_Click);
            // 
            // login
            // 
            AcceptButton = enter;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = exit;
            ClientSize = new System.Drawing.Size(364, 200);
            Controls.Add(title);
            Controls.Add(label1);
            Controls.Add(loginname);
            Controls.Add(label2);
            Controls.Add(pass);
            Controls.Add(enter);
            Controls.Add(exit);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "login";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "تسجيل الدخول";
            Load += new System.EventHandler(login_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
