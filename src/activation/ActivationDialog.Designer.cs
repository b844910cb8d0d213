namespace activation
{
    partial class activation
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
            this.requestLb = new System.Windows.Forms.Label();
            this.requestNo = new System.Windows.Forms.TextBox();
            this.codeLb = new System.Windows.Forms.Label();
            this.code = new System.Windows.Forms.TextBox();
            this.activate = new System.Windows.Forms.Button();
            this.exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.title.Location = new System.Drawing.Point(150, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(180, 29);
            this.title.Text = "تفعيل البرنامج";
            // 
            // requestLb
            // 
            this.requestLb.AutoSize = true;
            this.requestLb.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.requestLb.Location = new System.Drawing.Point(12, 60);
            this.requestLb.Name = "requestLb";
            this.requestLb.Size = new System.Drawing.Size(110, 17);
            this.requestLb.Text = "رقم الجهاز";
            // 
            // requestNo
            // 
            this.requestNo.Font = new System.Drawing.Font("Tahoma", 10F);
            this.requestNo.Location = new System.Drawing.Point(140, 57);
            this.requestNo.Name = "requestNo";
            this.requestNo.ReadOnly = true;
            this.requestNo.Size = new System.Drawing.Size(320, 24);
            this.requestNo.TabIndex = 2;
            // 
            // codeLb
            // 
            this.codeLb.AutoSize = true;
            this.codeLb.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.codeLb.Location = new System.Drawing.Point(12, 100);
            this.codeLb.Name = "codeLb";
            this.codeLb.Size = new System.Drawing.Size(110, 17);
            this.codeLb.Text = "كود التفعيل";
            // 
            // code
            // 
            this.code.Font = new System.Drawing.Font("Tahoma", 10F);
            this.code.Location = new System.Drawing.Point(140, 97);
            this.code.Name = "code";
            this.code.Size = new System.Drawing.Size(320, 24);
            this.code.TabIndex = 0;
            // 
            // activate
            // 
            this.activate.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.activate.Location = new System.Drawing.Point(250, 140);
            this.activate.Name = "activate";
            this.activate.Size = new System.Drawing.Size(210, 40);
            this.activate.TabIndex = 1;
            this.activate.Text = "تفعيل";
            this.activate.Click += new System.EventHandler(this.activate_Click);
            // 
            // exit
            // 
            this.exit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.exit.Location = new System.Drawing.Point(12, 140);
            this.exit.Name = "exit";
            this.exit.Size = new System.Drawing.Size(210, 40);
            this.exit.TabIndex = 3;
            this.exit.Text = "خروج";
            this.exit.Click += new System.EventHandler(this.exit_Click);
            // 
            // activation
            // 
            this.AcceptButton = this.activate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(474, 195);
            this.Controls.Add(this.title);
            this.Controls.Add(this.requestLb);
            this.Controls.Add(this.requestNo);
            this.Controls.Add(this.codeLb);
            this.Controls.Add(this.code);
            this.Controls.Add(this.activate);
            this.Controls.Add(this.exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "activation";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تفعيل البرنامج";
            this.Load += new System.EventHandler(this.activation_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.activation_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label requestLb;
        private System.Windows.Forms.TextBox requestNo;
        private System.Windows.Forms.Label codeLb;
        private System.Windows.Forms.TextBox code;
        private System.Windows.Forms.Button activate;
        private System.Windows.Forms.Button exit;
    }
}
