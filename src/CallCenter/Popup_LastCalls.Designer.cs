using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sales_Stocks.CallCenter
{
    public class Popup_LastCalls : Form
    {
        private System.Windows.Forms.Button view_alert;
        private System.Windows.Forms.RichTextBox Calls_text;
        private System.ComponentModel.IContainer components = null;

       

        public Popup_LastCalls(Queue calls)
        {
            InitializeComponent();
            Object[] Items = calls.ToArray();
            for (int i = Items.Length - 1; i >= 0; --i)
            {
                CallerID_Agent
                result = (CallerID_Agent)Items[i];
                Calls_text.Text += Environment.NewLine; Calls_text.Text += result.Agent;
                Calls_text.Text += Environment.NewLine;   Calls_text.Text += result.CallerIdNum; Calls_text.Text += Environment.NewLine;
            }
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
            this.view_alert = new System.Windows.Forms.Button();
            this.Calls_text = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // view_alert
            // 
            this.view_alert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.view_alert.BackColor = System.Drawing.Color.White;
            this.view_alert.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.view_alert.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.view_alert.Location = new System.Drawing.Point(127, 275);
            this.view_alert.Name = "view_alert";
            this.view_alert.Size = new System.Drawing.Size(148, 51);
            this.view_alert.TabIndex = 0;
            this.view_alert.Text = "موافق";
            this.view_alert.UseVisualStyleBackColor = false;
            this.view_alert.Click += new System.EventHandler(this.view_alert_Click);
            // 
            // Calls_text
            // 
            this.Calls_text.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Calls_text.Location = new System.Drawing.Point(38, 12);
            this.Calls_text.Name = "Calls_text";
            this.Calls_text.ReadOnly = true;
            this.Calls_text.Size = new System.Drawing.Size(313, 257);
            this.Calls_text.TabIndex = 1;
            this.Calls_text.Text = "";
            // 
            // Popup_LastCalls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ClientSize = new System.Drawing.Size(381, 335);
            this.ControlBox = false;
            this.Controls.Add(this.Calls_text);
            this.Controls.Add(this.view_alert);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Popup_LastCalls";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اخر الاتصالات المستقبلة";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.alert_form_Load);
            this.ResumeLayout(false);

        }
    }
}
