/*
 * Keeps the opening balance of each bank record in a grid. Load puts the form in view mode and
 * fills the rows from banks.GetBanksStartvalue; a row's edit button copies that row into the text
 * boxes and switches to edit mode. Saving checks that swapping the old opening value for the new
 * one keeps the current balance at or above zero, stores the value through banks.SaveStartValue,
 * then returns to view mode and reloads the grid. nomode and editmode toggle between the two
 * states, and the F3 and F4 keys act only when the matching button is visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public class BanksSartValue : Form
    {
        private DataGridView dataGridView1;
        private Button save;
        private Button cancel;
        private Panel panel2;
        private TextBox name;
        private Label label2;
        private TextBox code;
        private Label label1;
        private Panel panel1;
        private Label canc;
        private Label sav;
        private Label title;
        private Label label11;
        private TextBox balance;
        /// <summary>
        /// The grid's cell indexes 0 to 3 used in databind and dataGridView1_CellClick follow the
        /// order these columns are passed to Columns.AddRange: code, name, opening value, then the
        /// edit button.
        /// </summary>
        private DataGridViewTextBoxColumn groupcode;
        private DataGridViewTextBoxColumn groupname;
        private DataGridViewTextBoxColumn grpbutcolor;
        private DataGridViewButtonColumn edit;
        private IContainer components = null;

        public BanksSartValue()
        {
            InitializeComponent();
        }
        private void SuppliersSartValue_Load(object sender, EventArgs e)
        {
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, and column 3 is the edit button column.
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 3)
                {
                    banks bk=new banks ();
                    int bnkid = int .Parse (dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString ());
                    // When the flag i on the fetched bank is set, the row stays read-only: a
                    // message is shown and edit mode is never entered.
                    if (bk.GetBank(bnkid).i)
                    {
                        MessageBox.Show("الخزينة محذوفه لا يمكن التعديل");
                        return;
                    }
                    editmode();
                    code.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    name.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    balance.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                }
            }
        }
        private void databind()
        {
            // Rows are added one by one to an empty grid, and AllowUserToAddRows is false, so row
            // i matches array element i.
            dataGridView1.Rows.Clear();
            Bank [] bb ;
            banks b = new banks();
            bb = b.GetBanksStartvalue();
            for (int i = 0; i < bb.Length; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells[0].Value = bb [i].bankid;
                dataGridView1.Rows[i].Cells[1].Value = bb [i].bankname;
                dataGridView1.Rows[i].Cells[2].Value = bb [i].StartValue;
            }
        }
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            sav.Visible = true;
            canc.Visible = true;
            cancel.Visible = true;
            dataGridView1.Enabled = false;
        }
        private void nomode()
        {
            save.Visible = false;
            sav.Visible = false;
            cancel.Visible = false;
            canc.Visible = false;
            dataGridView1.Enabled = true;
            panel2.Enabled = false;
            // Clearing code leaves the id empty, but save is hidden here, so saves cannot run
            // int.Parse on it until editmode refills it from a grid row.
            code.Text = "";
            name.ResetText();
            balance.ResetText();
        }
        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }
        private void saves()
        {
            int id = int .Parse (code.Text.ToString());
            double b = 0;
            // If the text does not parse, b stays 0, so a blank box saves an opening value of
            // zero.
            double.TryParse(balance.Text.ToString(), out b);
            banks bk = new banks();
            // Removes the old opening value from the current balance and adds the new one; for
            // example, a balance of 100, an old value of 150 and a new value of 30 give -20, so
            // the save is refused.
            if (bk.GetBankBalance(id) - bk.GetBank_Startvalue(id).StartValue + b < 0)
            {
                System.Windows.Forms.MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة بالسالب");
                balance.Focus();
                return;
            }
            bk.SaveStartValue(id, b);
            nomode();
            databind();
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        private void supplierssdata_Resize(object sender, EventArgs e)
        {
            // Centres panel1 across the form's width and repaints so the gradient fills the new
            // size.
            panel1.Left = (this.Width - panel1.Width) / 2; this.Invalidate();
        }
        /// <summary>
        /// KeyPreview is set on the form, so these keys reach this handler before the focused
        /// control gets them.
        /// </summary>
        private void suppliersdata_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                if (cancel.Visible == true) { nomode(); }
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (save.Visible == true) { saves(); }
            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                // Enter is turned into Tab, which moves focus to the next control.
                SendKeys.Send("{tab}");
            }
        }
        /// <summary>
        /// Allows only digits, one decimal point and backspace (char 8). Once two digits follow the
        /// point, as in "12.34" where the point is at index 2 = Length - 3, any key but backspace
        /// is blocked.
        /// </summary>
        private void debit_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s = ((TextBox)sender).Text.ToString();
            int i = s.LastIndexOf('.');
            if (i == s.Length - 3 && s.Length > 2 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else if (e.KeyChar.ToString() == ".")
            {
                foreach (char ss in s)
                {
                    if (ss.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
                }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        private void BanksSartValue_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float angle = 0.0f;
                float sign = 0.0f;
                // The brush runs from the bottom edge of the client area to the top, and its red
                // colors are replaced by the three-color blend set below.
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(
                    new System.Drawing.Point(0, this.ClientSize.Height),
                    new System.Drawing.Point(0, 0),
                    Color.Red,
                    Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                cb.Positions = new float[] { 0.0f, angle, 1.0f };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, this.ClientRectangle);
                br.Dispose();
                angle += sign;
                if (angle > 1.0f || angle < 0.0f) sign = -sign;
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.groupcode = new DataGridViewTextBoxColumn();
            this.groupname = new DataGridViewTextBoxColumn();
            this.grpbutcolor = new DataGridViewTextBoxColumn();
            this.edit = new DataGridViewButtonColumn();
            this.save = new Button();
            this.cancel = new Button();
            this.panel2 = new Panel();
            this.label11 = new Label();
            this.name = new TextBox();
            this.label2 = new Label();
            this.balance = new TextBox();
            this.code = new TextBox();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.title = new Label();
            this.sav = new Label();
            this.canc = new Label();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.groupcode, this.groupname, this.grpbutcolor, this.edit });
            this.dataGridView1.Location = new Point(29, 167);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = RightToLeft.Yes;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(1058, 358);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // groupcode
            // 
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = DataGridViewTriState.False;
            this.groupcode.Width = 60;
            // 
            // groupname
            // 
            this.groupname.HeaderText = "الـخــزيــنــة";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 150;
            // 
            // grpbutcolor
            // 
            this.grpbutcolor.HeaderText = "رصيد البداية";
            this.grpbutcolor.MinimumWidth = 40;
            this.grpbutcolor.Name = "grpbutcolor";
            this.grpbutcolor.ReadOnly = true;
            this.grpbutcolor.Width = 120;
            // 
            // edit
            // 
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Text = "تـعـديـل";
            this.edit.UseColumnTextForButtonValue = true;
            // 
            // save
            // 
            this.save.BackgroundImageLayout = ImageLayout.Stretch;
            this.save.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.save.Location = new Point(168, 93);
            this.save.Name = "save";
            this.save.Size = new Size(75, 40);
            this.save.TabIndex = 2;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.cancel.Location = new Point(87, 94);
            this.cancel.Name = "cancel";
            this.cancel.Size = new Size(75, 40);
            this.cancel.TabIndex = 3;
            this.cancel.Text = "إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new EventHandler(this.cancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.name);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.balance);
            this.panel2.Controls.Add(this.code);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new Point(249, 76);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(628, 67);
            this.panel2.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label11.Location = new Point(183, 19);
            this.label11.Name = "label11";
            this.label11.Size = new Size(68, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "رصيد البداية";
            // 
            // name
            // 
            this.name.Location = new Point(338, 38);
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Size = new Size(222, 20);
            this.name.TabIndex = 0;
            this.name.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(566, 41);
            this.label2.Name = "label2";
            this.label2.Size = new Size(38, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "الخزينة";
            // 
            // balance
            // 
            this.balance.Location = new Point(62, 18);
            this.balance.Name = "balance";
            this.balance.Size = new Size(115, 20);
            this.balance.TabIndex = 1;
            this.balance.TextAlign = HorizontalAlignment.Center;
            this.balance.KeyPress += new KeyPressEventHandler(this.debit_KeyPress);
            // 
            // code
            // 
            this.code.Location = new Point(338, 12);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new Size(222, 20);
            this.code.TabIndex = 6;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(568, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(22, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "كود";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.title);
            this.panel1.Controls.Add(this.sav);
            this.panel1.Controls.Add(this.canc);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.cancel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new Point(108, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(891, 156);
            this.panel1.TabIndex = 6;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = Color.Transparent;
            this.title.Font = new Font("Arial", 27F, FontStyle.Bold);
            this.title.ForeColor = Color.Black;
            this.title.Location = new Point(303, 14);
            this.title.Name = "title";
            this.title.Size = new Size(293, 43);
            this.title.TabIndex = 19;
            this.title.Text = "بداية أرصـدة الـخـزائــن";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // sav
            // 
            this.sav.AutoSize = true;
            this.sav.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.sav.Location = new Point(196, 138);
            this.sav.Name = "sav";
            this.sav.Size = new Size(21, 14);
            this.sav.TabIndex = 19;
            this.sav.Text = "F4";
            // 
            // canc
            // 
            this.canc.AutoSize = true;
            this.canc.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.canc.Location = new Point(110, 137);
            this.canc.Name = "canc";
            this.canc.Size = new Size(21, 14);
            this.canc.TabIndex = 18;
            this.canc.Text = "F3";
            // 
            // BanksSartValue
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1119, 563);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.KeyPreview = true;
            this.Name = "BanksSartValue";
            this.Text = "بداية رصيد الخزائن";
            this.Load += new EventHandler(this.SuppliersSartValue_Load);
            this.Paint += new PaintEventHandler(this.BanksSartValue_Paint);
            this.KeyDown += new KeyEventHandler(this.suppliersdata_KeyDown);
            this.Resize += new EventHandler(this.supplierssdata_Resize);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
