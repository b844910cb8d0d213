using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class organizationdata : Form
    {
        private Label title;
        private PictureBox logo;
        private TextBox companyname;
        private Label label1;
        private TextBox tel1;
        private Label label2;
        private TextBox tel2;
        private Label label3;
        private TextBox tel3;
        private Label label4;
        private TextBox site;
        private Label label5;
        private TextBox taxRecord;
        private Label label6;
        private Button save;
        private Button cancel;
        private Button browse;
        private Button removelogo;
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
            logo = new System.Windows.Forms.PictureBox();
            companyname = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            tel1 = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            tel2 = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            tel3 = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            site = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            taxRecord = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            save = new System.Windows.Forms.Button();
            cancel = new System.Windows.Forms.Button();
            browse = new System.Windows.Forms.Button();
            removelogo = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)logo).BeginInit();
            SuspendLayout();
            // 
            // title
            // 
            title.BackColor = System.Drawing.Color.Transparent;
            title.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            title.Location = new System.Drawing.Point(12, 9);
            title.Name = "title";
            title.Size = new System.Drawing.Size(660, 45);
            title.Text = "بيانات الشركة";
            title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // logo
            // 
            logo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            logo.Location = new System.Drawing.Point(460, 70);
            logo.Name = "logo";
            logo.Size = new System.Drawing.Size(195, 195);
            logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(20, 73);
            label1.Name = "label1";
            label1.Text = "اسم الشركة";
            // 
            // companyname
            // 
            companyname.Location = new System.Drawing.Point(140, 70);
            companyname.Name = "companyname";
            companyname.Size = new System.Drawing.Size(300, 20);
            companyname.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(20, 105);
            label2.Name = "label2";
            label2.Text = "تليفون 1";
            // 
            // tel1
            // 
            tel1.Location = new System.Drawing.Point(140, 102);
            tel1.Name = "tel1";
            tel1.Size = new System.Drawing.Size(180, 20);
            tel1.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(20, 137);
            label3.Name = "label3";
            label3.Text = "تليفون 2";
            // 
            // tel2
            // 
            tel2.Location = new System.Drawing.Point(140, 134);
            tel2.Name = "tel2";
            tel2.Size = new System.Drawing.Size(180, 20);
            tel2.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(20, 169);
            label4.Name = "label4";
            label4.Text = "تليفون 3";
            // 
            // tel3
            // 
            tel3.Location = new System.Drawing.Point(140, 166);
            tel3.Name = "tel3";
            tel3.Size = new System.Drawing.Size(180, 20);
            tel3.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Location = new System.Drawing.Point(20, 201);
            label5.Name = "label5";
            label5.Text = "الموقع الالكترونى";
            // 
            // site
            // 
            site.Location = new System.Drawing.Point(140, 198);
            site.Name = "site";
            site.Size = new System.Drawing.Size(300, 20);
            site.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Location = new System.Drawing.Point(20, 233);
            label6.Name = "label6";
            label6.Text = "السجل الضريبى";
            // 
            // taxRecord
            // 
            taxRecord.Location = new System.Drawing.Point(140, 230);
            taxRecord.Name = "taxRecord";
            taxRecord.Size = new System.Drawing.Size(180, 20);
            taxRecord.TabIndex = 5;
            // 
            // save
            // 
            save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            save.Location = new System.Drawing.Point(340, 280);
            save.Name = "save";
            save.Size = new System.Drawing.Size(95, 40);
            save.TabIndex = 10;
            save.Text = "حــفــظ";
            save.UseVisualStyleBackColor = true;
            save.Click += new System.EventHandler(save_Click);
            // 
            // cancel
            // 
            cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            cancel.Location = new System.Drawing.Point(240, 280);
            cancel.Name = "cancel";
            cancel.Size = new System.Drawing.Size(95, 40);
            cancel.TabIndex = 11;
            cancel.Text = "إلـغـاء";
            cancel.UseVisualStyleBackColor = true;
            cancel.Click += new System.EventHandler(cancel_Click);
            // 
            // browse
            // 
            browse.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            browse.Location = new System.Drawing.Point(560, 280);
            browse.Name = "browse";
            browse.Size = new System.Drawing.Size(95, 40);
            browse.TabIndex = 12;
            browse.Text = "اختيار الشعار";
            browse.UseVisualStyleBackColor = true;
            browse.Click += new System.EventHandler(browse_Click);
            // 
            // removelogo
            // 
            removelogo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            removelogo.Location = new System.Drawing.Point(460, 280);
            removelogo.Name = "removelogo";
            removelogo.Size = new System.Drawing.Size(95, 40);
            removelogo.TabIndex = 13;
            removelogo.Text = "حذف الشعار";
            removelogo.UseVisualStyleBackColor = true;
            removelogo.Click += new System.EventHandler(removelogo_Click);
            // 
            // organizationdata
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(684, 340);
            Controls.Add(title);
            Controls.Add(logo);
            Controls.Add(label1);
            Controls.Add(companyname);
            Controls.Add(label2);
            Controls.Add(tel1);
            Controls.Add(label3);
            Controls.Add(tel2);
            Controls.Add(label4);
            Controls.Add(tel3);
            Controls.Add(label5);
            Controls.Add(site);
            Controls.Add(label6);
            Controls.Add(taxRecord);
            Controls.Add(save);
            Controls.Add(cancel);
            Controls.Add(browse);
            Controls.Add(removelogo);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "organizationdata";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "بيانات الشركة";
            Load += new System.EventHandler(organizationdata_Load);
            Paint += new System.Windows.Forms.PaintEventHandler(organizationdata_Paint);
            ((System.ComponentModel.ISupportInitialize)logo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
