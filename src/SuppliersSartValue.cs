/*
 * Shows each supplier's opening credit and debit balance in a grid and lets the user edit one
 * supplier at a time. On load the form enters browse mode and fills the grid from
 * GetAllsuppliersStartValue. Typing in the search box refills the grid through
 * SearchsuppliersStartValue, by name or by phone depending on the radio buttons. Clicking a row's
 * edit button loads that supplier into the text boxes and switches to edit mode, which locks the
 * grid and hides search. Saving passes the balances to SaveStartValue, then returns to browse mode
 * and rebinds the grid; F3 and F4 act as cancel and save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace Sales_Stocks
{
    /// <summary>
    /// Form that pairs a read-only supplier grid with an edit panel; nomode and editmode switch
    /// which of the two the user can work in.
    /// </summary>
    public class SuppliersSartValue : Form
    {
        private DataGridView dataGridView1;
        private Button save;
        private Button cancel;
        private Panel panel2;
        private TextBox name;
        private Label label2;
        private TextBox code;
        private Label label1;
        private Panel searching;
        private RadioButton sname;
        private RadioButton stel;
        private TextBox searchtext;
        private Panel panel1;
        private Label canc;
        private Label sav;
        private Label title;
        private Label label11;
        private TextBox debit;
        private Label label10;
        private TextBox credit;
        private Label label9;
        /// <summary>
        /// Despite their names, these four columns hold the supplier id, name, credit and debit in
        /// that order: databind writes cells 0 to 3 and CellClick reads the id from cell 0.
        /// </summary>
        private DataGridViewTextBoxColumn groupcode;
        private DataGridViewTextBoxColumn groupname;
        private DataGridViewTextBoxColumn grpbutcolor;
        private DataGridViewTextBoxColumn itembtncolor;
        /// <summary>
        /// Button column at index 4, which is the index CellClick checks before it starts editing.
        /// </summary>
        private DataGridViewButtonColumn edit;
        private IContainer components = null;

        public SuppliersSartValue()
        {
            InitializeComponent();
        }
        private void SuppliersSartValue_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            // Browse mode is set before the first fill of the grid.
            nomode();
            databind();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so clicks on the header are ignored.
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 4)
                {
                    suppliers s = new suppliers();
                    // Cell 0 holds the supplier id written by databind; int.Parse throws if the
                    // value is not numeric.
                    int cod = int.Parse(this.dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    supplier sup = s.GetsupplierData(cod);

                    // When the loaded supplier's i flag is set, a message is shown and the form
                    // stays in browse mode.
                    if (sup.i)
                        MessageBox.Show("المورد محذوف لا يمكن التعديل");
                    else
                    {
                        // The id placed in code here is the value that saves parses later.
                        this.editmode();
                        this.code.Text = sup.suppid.ToString();
                        this.name.Text = sup.suppname.ToString();
                        this.credit.Text = sup.credit.ToString();
                        this.debit.Text = sup.debit.ToString();
                    }
                }
            }
        }

        private void databind(params string[] searchtxt)
        {
            dataGridView1.Rows.Clear();
            supplier[] sups;
            suppliers s = new suppliers();
            // With no argument the full list is loaded. searchtext_TextChanged always passes one
            // argument, so even an empty search box goes through the search call.
            if (searchtxt.Length == 0)
            {
                sups = s.GetAllsuppliersStartValue();
            }
            else
            {
                // True searches by name and false by phone, following the radio buttons.
                bool val = false;
                if (this.sname.Checked)
                    val = true;
                else
                    val = false;
                sups = s.SearchsuppliersStartValue(searchtxt[0], val);
            }
            for (int i = 0; i < sups.Length; i++)
            {
                // The grid was just cleared and users cannot add rows, so the row added here sits
                // at index i.
                this.dataGridView1.Rows.Add();
                this.dataGridView1.Rows[i].Cells[0].Value = sups[i].suppid;
                this.dataGridView1.Rows[i].Cells[1].Value = sups[i].suppname;
                this.dataGridView1.Rows[i].Cells[2].Value = sups[i].credit;
                this.dataGridView1.Rows[i].Cells[3].Value = sups[i].debit;
            }

        }
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            sav.Visible = true;
            cancel.Visible = true;
            canc.Visible = true;
            dataGridView1.Enabled = false;
            this.searching.Visible = false;
        }

        /// <summary>
        /// Returns to browse mode: hides save and cancel with their F-key labels, locks the edit
        /// panel, clears the balances and puts "Auto" back in the code box.
        /// </summary>
        private void nomode()
        {
            save.Visible = false;
            sav.Visible = false;
            cancel.Visible = false;
            canc.Visible = false;
            dataGridView1.Enabled = true;
            panel2.Enabled = false;

            code.Text = "Auto";

            name.ResetText();
            credit.ResetText();
            debit.ResetText();
            this.searching.Visible = true;
        }

        private void add_Click(object sender, EventArgs e)
        {
            editmode();
        }

        private void save_Click(object sender, EventArgs e)
        {
            this.saves();
        }
        private void saves()
        {
            supplier s = new supplier();
            // code must hold a numeric id, which CellClick puts there before edit mode; with
            // "Auto" in the box, int.Parse throws.
            s.suppid = int.Parse(this.code.Text.ToString());
            double deb=0.0, cre=0.0;
            // deb is read from the credit box and cre from the debit box, and the two assignments
            // below cross them back, so each balance ends up in its own field. A box that fails to
            // parse gives 0.
            double.TryParse(this.credit.Text.ToString(), out deb);
            double.TryParse(this.debit.Text.ToString(), out cre);
            s.debit = cre;
            s.credit = deb;

            suppliers sups = new suppliers();
            sups.SaveStartValue(s);
            // Browse mode and a full rebind follow the save, so the grid shows the stored values.
            nomode();
            databind();
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            this.nomode();
        }
        private void forno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void searchtext_TextChanged(object sender, EventArgs e)
        {
            this.databind(this.searchtext.Text);
        }

        private void searchtext_KeyPress(object sender, KeyPressEventArgs e)
        {
            // When phone search is chosen, only digits and backspace reach the box; name search
            // accepts any key.
            if (this.stel.Checked)
            {
                if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back)
                    e.Handled = false;
                else
                    e.Handled = true;
            }
        }

        private void sname_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the search type clears the box; if it held text, the TextChanged that
            // follows rebinds the grid.
            this.searchtext.ResetText();
        }

        private void supplierssdata_Resize(object sender, EventArgs e)
        {
            // Centres the top panel horizontally: a 1135-wide form and the 891-wide panel give
            // Left = 122. Invalidate repaints the gradient for the new size.
            this.panel1.Left = (this.Width - this.panel1.Width) / 2;
            this.Invalidate();
        }

        private void suppliersdata_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys before the focused control does. F3 and F4
            // act only while their buttons are visible, that is, in edit mode, and Enter is turned
            // into Tab to move to the next field.
            if (e.KeyCode == Keys.F3)
            {
                if (this.cancel.Visible)
                    this.nomode();
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (this.save.Visible)
                    this.saves();
            }
            else if (e.KeyData.ToString() == Keys.Enter.ToString())
                SendKeys.Send("{tab}");
        }

        private void credit_TextChanged(object sender, EventArgs e)
        {
            calc();
        }

        private void debit_TextChanged(object sender, EventArgs e)
        {
            calc();
        }

        private void calc()
        {
            double cred = 0, deb = 0;
            double.TryParse(this.credit.Text.ToString(), out cred);
            double.TryParse(this.debit.Text.ToString(), out deb);
        }

        private void debit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by credit and debit. It caps input at two decimals by checking the existing
            // text rather than the caret position: in "12.34" the last dot is at index 2, which
            // equals 5 - 3, so every key except backspace is refused.
            string numeric = ((TextBox)sender).Text.ToString();
            int i = numeric.LastIndexOf('.');
            if (((i == numeric.Length - 3) && (numeric.Length > 2)) && (e.KeyChar != (char)Keys.Back))
                e.Handled = true;
            else
            {
                // A second dot is refused; a first dot falls through with Handled left false and
                // is accepted.
                if (e.KeyChar.ToString() == ".")
                {
                    foreach (Char c in numeric)
                        if (c.ToString() == ".")
                        {
                            e.Handled = true;
                            break;
                        }
                }
                else if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back)
                    e.Handled = false;
                else
                    e.Handled = true;
            }
        }

        private void SuppliersSartValue_Paint(object sender, PaintEventArgs e)
        {
            // Any exception raised while painting is swallowed, so it does not propagate out of
            // the Paint handler.
            try
            {
                float step = 0, f = 0f;

                // Fills the client area with a vertical blend of the three shared Sale_Stock
                // colours, starting at the bottom. The Red start and end colours are replaced once
                // InterpolationColors is set.
                LinearGradientBrush pnllgb = new LinearGradientBrush(new Point(0, this.ClientSize.Height),
                  new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] {
                    Sale_Stock.color1_data,
                    Sale_Stock.color2_data,
                    Sale_Stock.color3_data
                };

                cb.Positions = new float[] { 0, step, 1f };
                pnllgb.InterpolationColors = cb;

                e.Graphics.FillRectangle(pnllgb, this.ClientRectangle);

                pnllgb.Dispose();
                step += f;
                if (step > 1.0f || step < 0.0f)
                {
                    f = -f;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer component container when the form is disposed explicitly, then
        /// lets the base class release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Credit and debit both use debit_KeyPress, the grid is read-only and
        /// right-to-left with full-row selection, and the form has KeyPreview on so that the F-key
        /// handler works.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.groupcode = new DataGridViewTextBoxColumn();
            this.groupname = new DataGridViewTextBoxColumn();
            this.grpbutcolor = new DataGridViewTextBoxColumn();
            this.itembtncolor = new DataGridViewTextBoxColumn();
            this.edit = new DataGridViewButtonColumn();
            this.save = new Button();
            this.cancel = new Button();
            this.panel2 = new Panel();
            this.label11 = new Label();
            this.name = new TextBox();
            this.label2 = new Label();
            this.debit = new TextBox();
            this.label10 = new Label();
            this.code = new TextBox();
            this.label1 = new Label();
            this.credit = new TextBox();
            this.label9 = new Label();
            this.searching = new Panel();
            this.sname = new RadioButton();
            this.stel = new RadioButton();
            this.searchtext = new TextBox();
            this.panel1 = new Panel();
            this.title = new Label();
            this.sav = new Label();
            this.canc = new Label();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.searching.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.groupcode,
            this.groupname,
            this.grpbutcolor,
            this.itembtncolor,
            this.edit});
            this.dataGridView1.Location = new Point(38, 159);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = RightToLeft.Yes;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(1049, 451);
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
            this.groupname.HeaderText = "اسم المورد";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 150;
            // 
            // grpbutcolor
            // 
            this.grpbutcolor.HeaderText = "رصيد دائن";
            this.grpbutcolor.MinimumWidth = 40;
            this.grpbutcolor.Name = "grpbutcolor";
            this.grpbutcolor.ReadOnly = true;
            this.grpbutcolor.Width = 120;
            // 
            // itembtncolor
            // 
            this.itembtncolor.HeaderText = "رصيد مدين";
            this.itembtncolor.MinimumWidth = 40;
            this.itembtncolor.Name = "itembtncolor";
            this.itembtncolor.ReadOnly = true;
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
            this.save.Location = new Point(168, 84);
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
            this.cancel.Location = new Point(87, 85);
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
            this.panel2.Controls.Add(this.debit);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.code);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.credit);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Location = new Point(249, 76);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(628, 67);
            this.panel2.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label11.Location = new Point(137, 9);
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
            this.name.TabStop = false;
            this.name.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(566, 41);
            this.label2.Name = "label2";
            this.label2.Size = new Size(42, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "الاســم";
            // 
            // debit
            // 
            this.debit.Location = new Point(39, 35);
            this.debit.Name = "debit";
            this.debit.Size = new Size(92, 20);
            this.debit.TabIndex = 1;
            this.debit.TextAlign = HorizontalAlignment.Center;
            this.debit.TextChanged += new EventHandler(this.debit_TextChanged);
            this.debit.KeyPress += new KeyPressEventHandler(this.debit_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(137, 38);
            this.label10.Name = "label10";
            this.label10.Size = new Size(30, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "مدين";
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
            // credit
            // 
            this.credit.Location = new Point(173, 35);
            this.credit.Name = "credit";
            this.credit.Size = new Size(92, 20);
            this.credit.TabIndex = 0;
            this.credit.TextAlign = HorizontalAlignment.Center;
            this.credit.TextChanged += new EventHandler(this.credit_TextChanged);
            this.credit.KeyPress += new KeyPressEventHandler(this.debit_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(271, 38);
            this.label9.Name = "label9";
            this.label9.Size = new Size(26, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "دائن";
            // 
            // searching
            // 
            this.searching.Controls.Add(this.sname);
            this.searching.Controls.Add(this.stel);
            this.searching.Controls.Add(this.searchtext);
            this.searching.Location = new Point(2, 4);
            this.searching.Name = "searching";
            this.searching.Size = new Size(229, 59);
            this.searching.TabIndex = 5;
            // 
            // sname
            // 
            this.sname.AutoSize = true;
            this.sname.Checked = true;
            this.sname.Location = new Point(145, 11);
            this.sname.Name = "sname";
            this.sname.RightToLeft = RightToLeft.Yes;
            this.sname.Size = new Size(80, 17);
            this.sname.TabIndex = 17;
            this.sname.TabStop = true;
            this.sname.Text = "بحث بالاسم";
            this.sname.UseVisualStyleBackColor = true;
            this.sname.CheckedChanged += new EventHandler(this.sname_CheckedChanged);
            // 
            // stel
            // 
            this.stel.AutoSize = true;
            this.stel.Location = new Point(3, 10);
            this.stel.Name = "stel";
            this.stel.RightToLeft = RightToLeft.Yes;
            this.stel.Size = new Size(136, 17);
            this.stel.TabIndex = 18;
            this.stel.Text = "بحث بالتليفون او الموبايل";
            this.stel.UseVisualStyleBackColor = true;
            // 
            // searchtext
            // 
            this.searchtext.Location = new Point(3, 35);
            this.searchtext.Name = "searchtext";
            this.searchtext.Size = new Size(222, 20);
            this.searchtext.TabIndex = 6;
            this.searchtext.TextAlign = HorizontalAlignment.Center;
            this.searchtext.TextChanged += new EventHandler(this.searchtext_TextChanged);
            this.searchtext.KeyPress += new KeyPressEventHandler(this.searchtext_KeyPress);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.title);
            this.panel1.Controls.Add(this.sav);
            this.panel1.Controls.Add(this.canc);
            this.panel1.Controls.Add(this.searching);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.cancel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new Point(108, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(891, 148);
            this.panel1.TabIndex = 6;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = Color.Transparent;
            this.title.Font = new Font("Arial", 27F, FontStyle.Bold);
            this.title.ForeColor = Color.Black;
            this.title.Location = new Point(278, 8);
            this.title.Name = "title";
            this.title.Size = new Size(385, 43);
            this.title.TabIndex = 19;
            this.title.Text = "رصيد بداية حسابات الـمـورديـن";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // sav
            // 
            this.sav.AutoSize = true;
            this.sav.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.sav.Location = new Point(196, 129);
            this.sav.Name = "sav";
            this.sav.Size = new Size(21, 14);
            this.sav.TabIndex = 19;
            this.sav.Text = "F4";
            // 
            // canc
            // 
            this.canc.AutoSize = true;
            this.canc.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.canc.Location = new Point(110, 128);
            this.canc.Name = "canc";
            this.canc.Size = new Size(21, 14);
            this.canc.TabIndex = 18;
            this.canc.Text = "F3";
            // 
            // SuppliersSartValue
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1119, 645);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.KeyPreview = true;
            this.Name = "SuppliersSartValue";
            this.Text = "بداية حسابات الموردين";
            this.Load += new EventHandler(this.SuppliersSartValue_Load);
            this.Paint += new PaintEventHandler(this.SuppliersSartValue_Paint);
            this.KeyDown += new KeyEventHandler(this.suppliersdata_KeyDown);
            this.Resize += new EventHandler(this.supplierssdata_Resize);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.searching.ResumeLayout(false);
            this.searching.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
