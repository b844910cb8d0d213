/*
 * Shows a topmost right-to-left message dialog with one button, and can close itself on a timer.
 * The text goes straight into the label in the constructor. If the constructor flag is true, the
 * Windows Forms timer's first tick, 5200 ms later, closes the form. Otherwise only the button
 * closes it, with a Yes dialog result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public class  Popup_Notifications : Form
    {
        private System.Windows.Forms.Label alert_Text;
        private System.Windows.Forms.Button continue_call;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;

        public Popup_Notifications(string alert, bool CloseAfter5Second)
        {
            InitializeComponent();
            alert_Text.Text = alert;
            // Enabling the timer here starts the countdown when the form is constructed, not when
            // it is shown or loaded.
            timer1.Enabled = CloseAfter5Second;
        }

        private void close_alert_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void alert_form_Load(object sender, EventArgs e)
        {
        }

        private void view_alert_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.components = new System.ComponentModel.Container();
            this.alert_Text = new System.Windows.Forms.Label();
            this.continue_call = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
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
            // continue_call
            // 
            this.continue_call.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.continue_call.BackColor = System.Drawing.Color.White;
            this.continue_call.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.continue_call.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.continue_call.Location = new System.Drawing.Point(112, 161);
            this.continue_call.Name = "continue_call";
            this.continue_call.Size = new System.Drawing.Size(195, 51);
            this.continue_call.TabIndex = 3;
            this.continue_call.Text = "مــوافــق";
            this.continue_call.UseVisualStyleBackColor = false;
            this.continue_call.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 5200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Popup_Notifications
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ClientSize = new System.Drawing.Size(381, 221);
            this.ControlBox = false;
            this.Controls.Add(this.continue_call);
            this.Controls.Add(this.alert_Text);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Popup_Notifications";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "انـتـــبــه ........!!!";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.alert_form_Load);
            this.ResumeLayout(false);

        }
    }
}
