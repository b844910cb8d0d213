/*
 * Maintains a list of expense entries in a maximized form: databind fills the grid from
 * expenseslists.GetExpenseLists, and the form switches between a browse state (nomode) and an
 * entry state (editmode). New and the grid's edit button open the entry state, edit first copying
 * the row's code and name into the text boxes. Save passes an ExpenseList built from those boxes
 * to expenseslists, and delete asks for confirmation before calling DeleteExpenseList. After each
 * successful change the form returns to browse state and rebinds the grid.
 */
namespace Sales_Stocks
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SqlTypes;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class expenseslistdata : Form
    {
        private DataGridView dataGridView1;
        private Button save;
        private Button cancel;
        private Button add;
        private Panel panel2;
        private TextBox name;
        private Label label2;
        private TextBox code;
        private Label label1;
        private Panel panel1;
        private Label title;
        private Label sav;
        private Label canc;
        private Label ad;
        private DataGridViewTextBoxColumn groupcode;
        private DataGridViewTextBoxColumn groupname;
        private DataGridViewButtonColumn edit;
        private DataGridViewButtonColumn del;
        private IContainer components = null;

        public expenseslistdata()
        {
            this.InitializeComponent();
        }

        private void add_Click(object sender, EventArgs e)
        {
            this.editmode();
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            this.nomode();
        }

        /// <summary>
        /// Header clicks arrive with RowIndex -1 and are ignored. Column 2 is the edit button and
        /// column 3 the delete button, following the order given to Columns.AddRange.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 2)
                {
                    new expenseslists();
                    int id = int.Parse(this.dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    this.editmode();
                    // With the row's code in the code box, saves parses it as the id instead of
                    // sending 0.
                    this.code.Text = this.dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    this.name.Text = this.dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                }
                else if (e.ColumnIndex == 3)
                {
                    int num2 = int.Parse(this.dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    expenseslists list = new expenseslists();
                    DialogResult result = MessageBox.Show("هل تريد حذف الـقــسـم", "حــذف الـقــسـم", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Deletion runs only after Yes; when DeleteExpenseList returns false the grid
                    // is left as it is and a message is shown.
                    if (result == DialogResult.Yes)
                    {
                        if (list.DeleteExpenseList(num2))
                        {
                            this.databind();
                        }
                        else
                        {
                            MessageBox.Show("لا يمكن حذف الـقــسـم");
                        }
                    }
                }
            }
        }

        private void databind()
        {
            // Rows are cleared first so that row i, added in step with array index i, receives
            // entry i; cell 0 holds the id and cell 1 the name.
            this.dataGridView1.Rows.Clear();
            ExpenseList[] expenselists;
            expenseslists list = new expenseslists();
            expenselists = list.GetExpenseLists();
            for (int i = 0; i < expenselists.Length; i++)
            {
                this.dataGridView1.Rows.Add();
                this.dataGridView1.Rows[i].Cells[0].Value = expenselists[i].expenselisttid;
                this.dataGridView1.Rows[i].Cells[1].Value = expenselists[i].expenselist;
            }
        }

        /// <summary>
        /// Works because KeyPreview is set, so the form sees keys before the focused control. F2,
        /// F3 and F4 act only while their buttons are visible, so F4 cannot save in browse state.
        /// </summary>
        private void departmentsdata_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (this.add.Visible)
                {
                    this.editmode();
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (this.cancel.Visible)
                {
                    this.nomode();
                }
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (this.save.Visible)
                {
                    this.saves();
                }
            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                // KeyData includes modifier keys, so only a plain Enter matches the string Return;
                // Shift+Enter gives a different string and is not turned into Tab.
                SendKeys.Send("{tab}");
            }
        }

        private void departmentsdata_Load(object sender, EventArgs e)
        {
            // Starts in browse state, so the entry panel is disabled and the code box shows Auto
            // before the grid is filled.
            this.nomode();
            this.databind();
            base.WindowState = FormWindowState.Maximized;
        }

        private void departmentsdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float num = 0f;
                float num2 = 0f;
                // The gradient runs from the bottom edge up to the top; the Red start and end
                // colors are replaced by InterpolationColors, which blends the three shared
                // Sale_Stock colors at positions 0, num and 1.
                LinearGradientBrush brush = new LinearGradientBrush(new System.Drawing.Point(0, base.ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
                ColorBlend blend = new ColorBlend();
                blend.Colors = new System.Drawing.Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                blend.Positions = new float[] { 0f, num, 1f };
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, base.ClientRectangle);
                brush.Dispose();
                num += num2;
                if ((num > 1f) || (num < 0f))
                {
                    num2 = -num2;
                }
            }
            catch
            {
            }
        }

        private void departmentsdata_Resize(object sender, EventArgs e)
        {
            // Centers the panel and title horizontally; a form 1000 wide with panel1 688 wide
            // gives Left = (1000 - 688) / 2 = 156. Invalidate then repaints the gradient for the
            // new size.
            this.panel1.Left = (base.Width - this.panel1.Width) / 2;
            this.title.Left = (base.Width - this.title.Width) / 2;
            base.Invalidate();
        }

        /// <summary>
        /// Entry state. editmode and nomode set the same controls in opposite ways, so either Add
        /// or Save and Cancel is shown, and the grid is disabled while editing.
        /// </summary>
        private void editmode()
        {
            this.panel2.Enabled = true;
            this.save.Visible = true;
            this.sav.Visible = true;
            this.cancel.Visible = true;
            this.canc.Visible = true;
            this.dataGridView1.Enabled = false;
            this.add.Visible = false;
            this.ad.Visible = false;
        }

        /// <summary>
        /// Builds the controls and orders the grid columns as code, name, edit and delete, which
        /// are the indexes dataGridView1_CellClick relies on. It also hooks the form's Load, Paint,
        /// KeyDown and Resize handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.save = new Button();
            this.cancel = new Button();
            this.add = new Button();
            this.panel2 = new Panel();
            this.name = new TextBox();
            this.label2 = new Label();
            this.code = new TextBox();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.sav = new Label();
            this.canc = new Label();
            this.ad = new Label();
            this.title = new Label();
            this.groupcode = new DataGridViewTextBoxColumn();
            this.groupname = new DataGridViewTextBoxColumn();
            this.edit = new DataGridViewButtonColumn();
            this.del = new DataGridViewButtonColumn();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.groupcode, this.groupname, this.edit, this.del });
            this.dataGridView1.Location = new System.Drawing.Point(0x31, 0xa8);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = RightToLeft.Yes;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(0x350, 0x128);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.save.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(0xa5, 0x23);
            this.save.Name = "save";
            this.save.Size = new Size(0x4b, 0x21);
            this.save.TabIndex = 2;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new EventHandler(this.save_Click);
            this.cancel.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.cancel.Location = new System.Drawing.Point(0x54, 0x23);
            this.cancel.Name = "cancel";
            this.cancel.Size = new Size(0x4b, 0x21);
            this.cancel.TabIndex = 3;
            this.cancel.Text = "إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new EventHandler(this.cancel_Click);
            this.add.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.add.Location = new System.Drawing.Point(3, 0x23);
            this.add.Name = "add";
            this.add.Size = new Size(0x4b, 0x21);
            this.add.TabIndex = 0;
            this.add.Text = "جــديــد";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new EventHandler(this.add_Click);
            this.panel2.Controls.Add(this.name);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(0x121, 0x1d);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x18c, 0x36);
            this.panel2.TabIndex = 1;
            this.name.Location = new System.Drawing.Point(0x7d, 3);
            this.name.Name = "name";
            this.name.Size = new Size(0xc5, 20);
            this.name.TabIndex = 0;
            this.name.TextAlign = HorizontalAlignment.Center;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0x145, 6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x45, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "اســم القائمة";
            this.code.Location = new System.Drawing.Point(0x1ff, 6);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new Size(100, 20);
            this.code.TabIndex = 5;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = HorizontalAlignment.Center;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x278, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x16, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "كود";
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.sav);
            this.panel1.Controls.Add(this.canc);
            this.panel1.Controls.Add(this.ad);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.cancel);
            this.panel1.Controls.Add(this.add);
            this.panel1.Controls.Add(this.code);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0x87, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x2b0, 90);
            this.panel1.TabIndex = 0;
            this.sav.AutoSize = true;
            this.sav.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.sav.Location = new System.Drawing.Point(0xc4, 0x47);
            this.sav.Name = "sav";
            this.sav.Size = new Size(0x15, 14);
            this.sav.TabIndex = 0x2f;
            this.sav.Text = "F4";
            this.canc.AutoSize = true;
            this.canc.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.canc.Location = new System.Drawing.Point(0x72, 70);
            this.canc.Name = "canc";
            this.canc.Size = new Size(0x15, 14);
            this.canc.TabIndex = 0x2e;
            this.canc.Text = "F3";
            this.ad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ad.AutoSize = true;
            this.ad.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.ad.Location = new System.Drawing.Point(0x17, 0x47);
            this.ad.Name = "ad";
            this.ad.Size = new Size(0x15, 14);
            this.ad.TabIndex = 0x2d;
            this.ad.Text = "F2";
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new Font("Arial", 27f, FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(0x146, 9);
            this.title.Name = "title";
            this.title.Size = new Size(0x16e, 0x2b);
            this.title.TabIndex = 0x2a;
            this.title.Text = "بـيـانـات أقـسـام الـمـصـروفـات";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = DataGridViewTriState.True;
            this.groupcode.Width = 60;
            this.groupname.HeaderText = "الـقــسـم";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 150;
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Text = "تـعـديـل";
            this.edit.UseColumnTextForButtonValue = true;
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            base.ClientSize = new Size(0x3b3, 490);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.title);
            base.KeyPreview = true;
            base.Name = "expenseslistdata";
            this.Text = "اقسام المصروفات";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.departmentsdata_Load);
            base.Paint += new PaintEventHandler(this.departmentsdata_Paint);
            base.KeyDown += new KeyEventHandler(this.departmentsdata_KeyDown);
            base.Resize += new EventHandler(this.departmentsdata_Resize);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void nomode()
        {
            this.save.Visible = false;
            this.sav.Visible = false;
            this.cancel.Visible = false;
            this.canc.Visible = false;
            this.dataGridView1.Enabled = true;
            this.add.Visible = true;
            this.ad.Visible = true;
            this.panel2.Enabled = false;
            // Resetting the code to Auto makes saves send id 0 for the next entry.
            this.code.Text = "Auto";
            this.name.ResetText();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void save_Click(object sender, EventArgs e)
        {
            this.saves();
        }

        private void saves()
        {
            if (this.name.Text != "")
            {
                ExpenseList expenselist;
                expenselist = new ExpenseList();
                
                // Auto means a new entry and gives id 0; any other text was copied from a grid row
                // and is parsed as the id.
                if (this.code.Text == "Auto")
                {
                    expenselist.expenselisttid = 0;
                }
                else
                {
                    expenselist.expenselisttid = int.Parse(this.code.Text.ToString());
                }

                expenselist.expenselist = this.name.Text.ToString();

                expenseslists list =
                    new expenseslists();


                // SendExpenseList runs, and the form is reset and rebound, only when AExpenseList
                // returns true. Otherwise a message is shown and the form stays in entry state
                // with its input kept.
                if (list.AExpenseList(expenselist))

                { 
                    list.SendExpenseList(expenselist);
                    this.nomode();
                    this.databind();
                }

                else
                {
                    MessageBox.Show("تم اضافة هذا الـقــسـم من قبل");
                }


            }
            else
            {
                MessageBox.Show("ادخل اسم الـقــسـم");
            }
        }
    }
}
