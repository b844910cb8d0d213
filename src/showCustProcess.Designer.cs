using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    partial class showCustProcess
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.title = new Label();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.process_kind = new ComboBox();
            this.label2 = new Label();
            this.processno = new TextBox();
            this.show = new Button();
            this.clos = new Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Location = new Point(300, 10);
            this.title.Name = "title";
            this.title.AutoSize = true;
            this.title.Font = new Font("Arial", 24F, FontStyle.Bold);
            this.title.Text = "عرض عملية عميل";
            this.title.BackColor = Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.process_kind);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.processno);
            this.panel1.Controls.Add(this.show);
            this.panel1.Controls.Add(this.clos);
            this.panel1.Location = new Point(250, 80);
            this.panel1.Size = new Size(560, 200);
            this.panel1.Name = "panel1";
            this.panel1.BackColor = Color.Transparent;
            // 
            // label1
            // 
            this.label1.Location = new Point(440, 23);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label1.Text = "نوع العملية";
            this.label1.BackColor = Color.Transparent;
            // 
            // process_kind
            // 
            this.process_kind.Location = new Point(170, 20);
            this.process_kind.Size = new Size(250, 21);
            this.process_kind.Name = "process_kind";
            this.process_kind.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.Location = new Point(440, 63);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label2.Text = "رقم العملية";
            this.label2.BackColor = Color.Transparent;
            // 
            // processno
            // 
            this.processno.Location = new Point(170, 60);
            this.processno.Size = new Size(250, 20);
            this.processno.Name = "processno";
            this.processno.TextAlign = HorizontalAlignment.Center;
            this.processno.KeyPress += new KeyPressEventHandler(this.processno_KeyPress);
            // 
            // show
            // 
            this.show.Location = new Point(310, 110);
            this.show.Size = new Size(110, 45);
            this.show.Name = "show";
            this.show.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.show.Text = "عرض";
            this.show.UseVisualStyleBackColor = true;
            this.show.Click += new EventHandler(this.show_Click);
            // 
            // clos
            // 
            this.clos.Location = new Point(170, 110);
            this.clos.Size = new Size(110, 45);
            this.clos.Name = "clos";
            this.clos.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.clos.Text = "خروج";
            this.clos.UseVisualStyleBackColor = true;
            this.clos.Click += new EventHandler(this.clos_Click);
            // 
            // showCustProcess
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1060, 420);
            this.Controls.Add(this.title);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "showCustProcess";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "عرض عملية عميل";
            this.Resize += new EventHandler(this.showCustProcess_Resize);
            this.KeyDown += new KeyEventHandler(this.showCustProcess_KeyDown);
            this.Paint += new PaintEventHandler(this.showCustProcess_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Label title;
        private Panel panel1;
        private Label label1;
        private ComboBox process_kind;
        private Label label2;
        private TextBox processno;
        private Button show;
        private Button clos;
    }
}
