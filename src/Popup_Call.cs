/*
 * Shows a fixed-size, always-on-top, right-to-left dialog that displays a caller-supplied message
 * and closes when either button is clicked. Each button carries a DialogResult of OK or Cancel, so
 * a caller using ShowDialog can tell which was pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
	public class Popup_Call : System.Windows.Forms.Form
	{ 
        private string alrt = "";
        private System.ComponentModel.IContainer components = null;
        private Button view_alert;
        private Button close_alert;
        private Label alert_Text;
 
        public Popup_Call(string alert)
        {
            InitializeComponent();
            // The alert argument must not be null, because calling ToString on it would throw.
            alrt = alert.ToString();
        }

        private void close_alert_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void alert_form_Load(object sender, System.EventArgs e)
        {
            // Runs when the form is first shown, which is after the constructor has stored the
            // message.
            alert_Text.Text = alrt.ToString();
        }

        private void view_alert_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
 
        }

        private void InitializeComponent()
        {
            this.view_alert = new System.Windows.Forms.Button();
            this.close_alert = new System.Windows.Forms.Button();
            this.alert_Text = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // view_alert
            // 
            this.view_alert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.view_alert.BackColor = System.Drawing.Color.White;
            this.view_alert.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.view_alert.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.view_alert.Location = new System.Drawing.Point(34, 161);
            this.view_alert.Name = "view_alert";
            this.view_alert.Size = new System.Drawing.Size(148, 51);
            this.view_alert.TabIndex = 0;
            this.view_alert.Text = "اضافة عميل جديد";
            this.view_alert.UseVisualStyleBackColor = false;
            this.view_alert.Click += new System.EventHandler(this.view_alert_Click);
            // 
            // close_alert
            // 
            this.close_alert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.close_alert.BackColor = System.Drawing.Color.White;
            this.close_alert.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close_alert.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.close_alert.Location = new System.Drawing.Point(224, 161);
            this.close_alert.Name = "close_alert";
            this.close_alert.Size = new System.Drawing.Size(145, 51);
            this.close_alert.TabIndex = 1;
            this.close_alert.Text = "بحث عن عميل";
            this.close_alert.UseVisualStyleBackColor = false;
            this.close_alert.Click += new System.EventHandler(this.close_alert_Click);
            // 
            // alert_Text
            // 
            this.alert_Text.BackColor = System.Drawing.Color.Transparent;
            this.alert_Text.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.alert_Text.Location = new System.Drawing.Point(30, 19);
            this.alert_Text.Name = "alert_Text";
            this.alert_Text.Size = new System.Drawing.Size(321, 119);
            this.alert_Text.TabIndex = 2;
            this.alert_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Popup_Call
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ClientSize = new System.Drawing.Size(381, 221);
            this.ControlBox = false;
            this.Controls.Add(this.alert_Text);
            this.Controls.Add(this.close_alert);
            this.Controls.Add(this.view_alert);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Popup_Call";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اتصال وارد";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.alert_form_Load);
            this.ResumeLayout(false);

        }
    }

 	 }
