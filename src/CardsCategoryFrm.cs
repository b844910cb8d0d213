/*
 * Loyalty-card categories are listed in a grid and edited in a panel above it, with every read and
 * write going through CardsCategories. The form switches between two modes: nomode enables the
 * grid and the add button, disables the panel and resets its inputs, while editmode enables the
 * panel, shows save and cancel, and locks the grid. An edit click loads the category into the
 * panel. Save validates it, sends it, returns to nomode and rebinds the grid. The delete column
 * hides or deletes a visible category, or restores a hidden one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Loyalty-card categories: each category sets the points a card of it earns for each unit
    /// paid. Hidden categories (still given to cards) show in silver.
    /// </summary>
    public partial class CardsCategoryFrm : Form
    {
        public CardsCategoryFrm()
        {
            InitializeComponent();
        }
        private void CardsCategoryFrm_Load(object sender, EventArgs e)
        {
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1, and reading Rows[-1] would throw.
            if (e.RowIndex == -1) return;
            // Columns follow the designer order: 0 code, 1 name, 2 points, 3 notes, 4 edit, 5 del.
            int cid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
            CardsCategories cc = new CardsCategories();
            // The category is read again by id instead of taken from the grid cells, so its hidden
            // flag and values come from the database.
            CardsCategory c = cc.GetCardsCategory(cid);
            if (e.ColumnIndex == 4)
            {
                // تعديل
                if (c.i)
                {
                    MessageBox.Show("الفئة محذوفة لايمكن التعديل");
                    return;
                }
                editmode();
                code.Text = c.CardsCategoryid.ToString();
                name.Text = c.CardsCategoryname;
                // The stored value must lie in the spinner's range of 0 to 100000, or setting
                // Value throws.
                points.Value = (decimal)c.PointsPerUnit;
                notes.Text = c.notes;
            }
            else if (e.ColumnIndex == 5)
            {
                // The hidden flag picks the action: a visible category goes to DeleteCardsCategory
                // with hide true, and a hidden one goes back with hide false.
                if (!c.i)
                {
                    if (MessageBox.Show("هل تريد حذف الفئة", "حــذف الفئة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        cc.DeleteCardsCategory(cid, true);
                        databind();
                    }
                }
                else if (MessageBox.Show("هل تريد استعادة الفئة", "اسـتعادة الفئة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    cc.DeleteCardsCategory(cid, false);
                    databind();
                }
            }
        }
        private void databind()
        {
            // Clearing first stops a rebind after each save or delete from adding duplicate rows.
            // Rows are then added in array order, so grid row i is category i, which Rows[i] below
            // relies on.
            dataGridView1.Rows.Clear();
            CardsCategory[] all = new CardsCategories().GetAllCardsCategorys();
            for (int i = 0; i < all.Length; i++)
            {
                dataGridView1.Rows.Add(all[i].CardsCategoryid, all[i].CardsCategoryname, all[i].PointsPerUnit, all[i].notes);
                if (all[i].i)
                {
                    // Cells[5] is the del button column, whose click restores this hidden
                    // category.
                    dataGridView1.Rows[i].Cells[5].ToolTipText = "استعادة\nهذه الفئة محذوفة سابقا";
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
            // "Auto" marks a new category; save sends id 0 for it.
            code.Text = "Auto";
            name.ResetText();
            points.Value = 0;
            notes.ResetText();
        }
        private void add_Click(object sender, EventArgs e)
        {
            editmode();
        }
        private void save_Click(object sender, EventArgs e)
        {
            if (name.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم الفئة");
                name.Focus();
                return;
            }
            CardsCategory c = new CardsCategory();
            // Any code other than "Auto" was filled from a stored id by the edit click, so
            // int.Parse gets digits.
            c.CardsCategoryid = code.Text == "Auto" ? 0 : int.Parse(code.Text);
            c.CardsCategoryname = name.Text.Trim();
            c.PointsPerUnit = (double)points.Value;
            c.notes = notes.Text;
            CardsCategories cc = new CardsCategories();
            // The name must not be used by another category.
            foreach (CardsCategory o in cc.GetAllCardsCategorys())
            {
                // The saved name is trimmed, but the match is exact, so names differing only in
                // case both pass. When editing, the category's own row is skipped: editing id 3
                // and keeping its name "Gold" matches only id 3 and saves.
                if (o.CardsCategoryname == c.CardsCategoryname && o.CardsCategoryid != c.CardsCategoryid)
                {
                    MessageBox.Show("اسم الفئة مسجل من قبل");
                    name.Focus();
                    return;
                }
            }
            cc.SendCardsCategory(c);
            // nomode and databind run only after SendCardsCategory returns, so if it throws the
            // panel keeps what was typed.
            nomode();
            databind();
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        private void CardsCategoryFrm_Resize(object sender, EventArgs e)
        {
            // This centers the header panel: a form width of 956 and a panel width of 726 give
            // Left 115. Invalidate repaints the gradient for the new size.
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void CardsCategoryFrm_Paint(object sender, PaintEventArgs e)
        {
            // Same background gradient as the other data screens.
            try
            {
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                // The brush runs from the bottom edge to the top, so color1_data fills the bottom,
                // color2_data the middle and color3_data the top.
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                cb.Positions = new float[] { 0, 0.5f, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, ClientRectangle);
                br.Dispose();
            }
            catch { }
        }
    }
}
