/*
 * Keeps the kitchens in a grid above an entry panel that switches between two modes: nomode for
 * browsing, with the panel disabled and the code showing "Auto", and editmode, with the panel
 * enabled, the grid disabled and save and cancel shown. Clicks in the edit column load a kitchen
 * into the panel, and clicks in the delete column delete or restore it depending on its i flag.
 * save_Click builds a kitchen from the panel and, only when AKitchen accepts it, sends it, returns
 * to nomode and rebuilds the grid. databind refills the grid from scratch after each change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Kitchens (preparation sections) data: the grid lists every kitchen, hidden ones in silver;
    /// the panel above adds or edits one. The number of kitchens is limited by the licence.
    /// </summary>
    public partial class kitchensdata : Form
    {
        public kitchensdata()
        {
            InitializeComponent();
        }
        private void kitchensdata_Load(object sender, EventArgs e)
        {
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row have index -1 and are ignored.
            if (e.RowIndex == -1) return;
            // Columns follow the designer order: 0 code, 1 name, 2 notes, 3 edit, 4 del.
            int kid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
            kitchens kt = new kitchens();
            if (e.ColumnIndex == 3)
            {
                // تعديل
                kitchen k = kt.GetKitchen(kid);
                // A kitchen whose i flag is set cannot be edited until it is restored.
                if (k.i)
                {
                    MessageBox.Show("قسم التحضير محذوف لايمكن التعديل");
                    return;
                }
                editmode();
                // The real id replaces "Auto", so saving updates this kitchen instead of adding
                // one.
                code.Text = k.kitchenid.ToString();
                name.Text = k.kitchenname;
                notes.Text = k.notes;
            }
            else if (e.ColumnIndex == 4)
            {
                // حذف او استعادة
                if (!kt.GetKitchen(kid).i)
                {
                    if (MessageBox.Show("هل تريد حذف قسم التحضير", "حــذف قسم التحضير", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // A kitchen still linked to printers or items is only hidden.
                        if (kt.DeleteKitchen(kid))
                            MessageBox.Show("قسم التحضير مرتبط باصناف او طابعات وتم اخفاؤه");
                        // The grid is rebuilt after either outcome so the row's colour and tooltip
                        // match the new state.
                        databind();
                    }
                }
                else if (MessageBox.Show("هل تريد استعادة قسم التحضير", "اسـتعادة قسم التحضير", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Restoring is offered only for kitchens whose i flag is set.
                    kt.UndoDeleteKitchen(kid);
                    databind();
                }
            }
        }
        private void databind()
        {
            // Rows are added in the order of the array, so row i matches all[i] for the styling
            // below.
            dataGridView1.Rows.Clear();
            kitchen[] all = new kitchens().GetAllKitchens();
            for (int i = 0; i < all.Length; i++)
            {
                dataGridView1.Rows.Add(all[i].kitchenid, all[i].kitchenname, all[i].notes);
                // Rows with i set get a silver background and a restore hint on the delete
                // button's cell.
                if (all[i].i)
                {
                    dataGridView1.Rows[i].Cells[4].ToolTipText = "استعادة\nهذا القسم محذوف سابقا";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                }
            }
        }
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            cancel.Visible = true;
            // The grid is disabled while editing so another click cannot load a different kitchen
            // over the entry.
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
            // "Auto" marks a new kitchen; save sends id 0 for it.
            code.Text = "Auto";
            name.ResetText();
            notes.ResetText();
        }
        private void add_Click(object sender, EventArgs e)
        {
            // The licence sets how many kitchens may exist (hidden ones count too).
            if (new kitchens().KitchensCount() >= Versions.ProgramVersion.kitchens)
            {
                MessageBox.Show("لا يمكن اضافة اقسام تحضير اكثر من العدد المسموح به فى النسخة");
                return;
            }
            // The code still reads "Auto", so this entry is saved as a new kitchen with id 0.
            editmode();
        }
        private void save_Click(object sender, EventArgs e)
        {
            // A name that is empty or only spaces is rejected before anything is saved.
            if (name.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم قسم التحضير");
                name.Focus();
                return;
            }
            kitchen k = new kitchen();
            // "Auto" becomes id 0 for a new kitchen; a loaded code such as "7" becomes id 7.
            k.kitchenid = code.Text == "Auto" ? 0 : int.Parse(code.Text);
            k.kitchenname = name.Text.Trim();
            k.notes = notes.Text;
            kitchens kt = new kitchens();
            // When AKitchen returns false the panel stays in edit mode with the typed values, so
            // only the name has to be changed.
            if (kt.AKitchen(k))
            {
                // SendKitchen is called only after AKitchen has accepted the kitchen.
                kt.SendKitchen(k);
                nomode();
                databind();
            }
            else
            {
                MessageBox.Show("اسم قسم التحضير مسجل من قبل");
                name.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            // Discards the panel's values and returns to browsing without saving.
            nomode();
        }
        private void kitchensdata_Resize(object sender, EventArgs e)
        {
            // Keeps the top panel centred horizontally.
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void kitchensdata_Paint(object sender, PaintEventArgs e)
        {
            // Same background gradient as the other data screens.
            try
            {
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                // Here the middle colour sits halfway up, so the fill runs color1 at the bottom,
                // color2 in the middle and color3 at the top.
                cb.Positions = new float[] { 0, 0.5f, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, ClientRectangle);
                br.Dispose();
            }
            catch { }
        }
    }
}
