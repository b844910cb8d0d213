/*
 * Maintains the list of income items: the grid shows every item and shades those flagged by i in
 * silver, while the edit panel adds a new item or renames one. A grid click on the edit column
 * loads the item into the panel, and a click on the delete column hides a live item or restores a
 * hidden one. editmode and nomode switch between editing and browsing, and databind reloads the
 * grid after each change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Income items data (the kinds of other income recorded by the incoming screen): the grid
    /// lists every item, hidden ones in silver; the panel above adds or renames one.
    /// </summary>
    public partial class incomingsdata : Form
    {
        public incomingsdata()
        {
            InitializeComponent();
        }
        private void incomingsdata_Load(object sender, EventArgs e)
        {
            // nomode runs first so the panel starts locked with code set to "Auto" before the grid
            // fills.
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header row gives RowIndex -1, which has no cell to read.
            if (e.RowIndex == -1) return;
            // Columns follow the designer order: 0 code, 1 name, 2 edit, 3 del.
            int iid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
            incomingsdatas ins = new incomingsdatas();
            if (e.ColumnIndex == 2)
            {
                // تعديل
                Incoming x = ins.GetIncoming(iid);
                // Items with i set cannot be renamed; only the delete column, which restores them,
                // acts on them.
                if (x.i)
                {
                    MessageBox.Show("البند محذوف لايمكن التعديل");
                    return;
                }
                // editmode disables the grid, so no other row can be clicked until save or cancel
                // calls nomode.
                editmode();
                code.Text = x.incomingid.ToString();
                name.Text = x.incoming;
            }
            else if (e.ColumnIndex == 3)
            {
                // حذف او استعادة: an item already used by an income is only hidden by the DAL.
                if (!ins.GetIncoming(iid).i)
                {
                    if (MessageBox.Show("هل تريد حذف البند", "حــذف البند", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ins.DeleteIncoming(iid);
                        databind();
                    }
                }
                else if (MessageBox.Show("هل تريد استعادة البند", "اسـتعادة البند", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ins.UndoDeleteIncoming(iid);
                    databind();
                }
            }
        }
        private void databind()
        {
            // Clearing first keeps Rows[i] lined up with all[i], because rows are then added in
            // array order.
            dataGridView1.Rows.Clear();
            Incoming[] all = new incomingsdatas().GetAllIncomings();
            for (int i = 0; i < all.Length; i++)
            {
                dataGridView1.Rows.Add(all[i].incomingid, all[i].incoming);
                if (all[i].i)
                {
                    dataGridView1.Rows[i].Cells[3].ToolTipText = "استعادة\nهذا البند محذوف سابقا";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                }
            }
        }
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            cancel.Visible = true;
            dataGridView1.Enabled = false;
            add.Visible = false;
            name.Focus();
        }
        private void nomode()
        {
            save.Visible = false;
            cancel.Visible = false;
            dataGridView1.Enabled = true;
            add.Visible = true;
            panel2.Enabled = false;
            // "Auto" marks a new item; save sends id 0 for it.
            code.Text = "Auto";
            name.ResetText();
        }
        private void add_Click(object sender, EventArgs e)
        {
            editmode();
        }
        private void save_Click(object sender, EventArgs e)
        {
            if (name.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم البند");
                name.Focus();
                return;
            }
            Incoming x = new Incoming();
            // "Auto" becomes id 0 for a new item; otherwise the id shown in code, for example 7,
            // is sent to rename item 7.
            x.incomingid = code.Text == "Auto" ? 0 : int.Parse(code.Text);
            x.incoming = name.Text.Trim();
            incomingsdatas ins = new incomingsdatas();
            // When AIncoming returns false, SendIncoming is skipped and the form stays in edit
            // mode with its text kept, so the name can be changed.
            if (ins.AIncoming(x))
            {
                ins.SendIncoming(x);
                nomode();
                databind();
            }
            else
            {
                MessageBox.Show("اسم البند مسجل من قبل");
                name.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        private void incomingsdata_Resize(object sender, EventArgs e)
        {
            // Centres panel1 across the form: with Width 1000 and panel1.Width 600, Left becomes
            // 200.
            panel1.Left = (Width - panel1.Width) / 2;
            // Forces a repaint so the gradient is redrawn to fit the new size.
            Invalidate();
        }
        private void incomingsdata_Paint(object sender, PaintEventArgs e)
        {
            // Same background gradient as the other data screens.
            try
            {
                // The two Red colours are replaced by InterpolationColors below; the brush runs
                // from the bottom edge up to the top.
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                // Position 0 is the bottom, so color1_data sits at the bottom, color2_data at
                // mid-height and color3_data at the top.
                cb.Positions = new float[] { 0, 0.5f, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, ClientRectangle);
                br.Dispose();
            }
            catch { }
        }
    }
}
