/*
 * Keeps four combo boxes in pairs: visible names with hidden ids, one pair for entry and one for
 * the filter. All four are filled from mndobins in one pass and each pair is kept on the same
 * index, so a name's position finds its id. The filter pair decides which numbers databind loads
 * from DealersTels, and changing it rebinds the grid. nomode and editmode switch between browsing
 * the grid and filling the entry panel. saves checks the fields, asks ADealersTel to store the
 * number, and only then calls SendDealersTel and returns to browsing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// تليفونات المناديب: the phone numbers of each representative (DealersTels), which the call
    /// centre matches against the caller ID. List (all or one representative's), add, edit and
    /// delete numbers; a number may belong to one representative only.
    /// </summary>
    public partial class DealersTelsdata : Form
    {
        public DealersTelsdata()
        {
            // Index 0 of the filter lists is the "all" entry, so representative i sits at index i
            // + 1 there but at index i in dealer/dealerid. Code moving between the two pairs
            // therefore matches by id value, not by index.
            InitializeComponent();
            // The filter list starts with "all" (-1, as GetDepartAllMndobinTels takes it).
            sdealer.Items.Add("كل المناديب");
            sdealerid.Items.Add(-1);
            mndobins mm = new mndobins();
            // Adding each representative to all four lists in the same pass keeps every name at
            // the same index as its id.
            foreach (Mndob m in mm.Getmndobins())
            {
                dealer.Items.Add(m.mndobName);
                dealerid.Items.Add(m.mndobid);
                sdealer.Items.Add(m.mndobName);
                sdealerid.Items.Add(m.mndobid);
            }
        }
        private void DealersTelsdata_Load(object sender, EventArgs e)
        {
            nomode();
            // Selecting "all" fills the grid through sdealerid_SelectedIndexChanged.
            sdealer.SelectedIndex = 0;
            WindowState = FormWindowState.Maximized;
        }
        private void databind()
        {
            dataGridView1.Rows.Clear();
            // If no filter is chosen, the grid stays empty.
            if (sdealerid.SelectedIndex == -1) return;
            DealersTels dt = new DealersTels();
            // SelectedItem is a boxed id, and the cast unboxes it for GetDepartAllMndobinTels.
            DealersTel[] tels = dt.GetDepartAllMndobinTels((int)sdealerid.SelectedItem);
            for (int i = 0; i < tels.Length; i++)
            {
                // After Clear, and with user-added rows turned off, the row just added has index
                // i, so its cells are filled through that index.
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells["telcode"].Value = tels[i].ID;
                dataGridView1.Rows[i].Cells["tel_col"].Value = tels[i].tel;
                dataGridView1.Rows[i].Cells["dealer_col"].Value = tels[i].mndobName;
            }
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            string column = dataGridView1.Columns[e.ColumnIndex].Name;
            // telcode holds the record id, which both the edit and the delete branch use.
            int id = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["telcode"].Value.ToString());
            DealersTels dt = new DealersTels();
            if (column == "edit")
            {
                DealersTel t = dt.GetDealersTel(id);
                editmode();
                code.Text = t.ID.ToString();
                tel.Text = t.tel;
                // This runs after editmode's filter preselection, so the number's own
                // representative wins. IndexOf matches by value; an id that isn't listed gives -1
                // and clears both lists.
                dealerid.SelectedIndex = dealerid.Items.IndexOf(t.Dealerid);
            }
            else if (column == "del")
            {
                if (MessageBox.Show("هل تريد حذف رقم التليفون", "حــذف رقم التليفون", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    dt.DeleteDealersTel(id);
                    // Rebinding keeps the current filter, so the deleted number drops out of the
                    // list shown.
                    databind();
                }
            }
        }
        /// <summary>
        /// Serves both a new number and an edit. The filter preselection skips index 0, the "all"
        /// entry, which matches no representative.
        /// </summary>
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            sav.Visible = true;
            cancel.Visible = true;
            canc.Visible = true;
            dataGridView1.Enabled = false;
            add.Visible = false;
            ad.Visible = false;
            searching.Enabled = false;
            // A new number goes to the representative picked in the filter.
            if (sdealerid.SelectedIndex > 0)
                dealerid.SelectedIndex = dealerid.Items.IndexOf(sdealerid.SelectedItem);
        }
        private void nomode()
        {
            save.Visible = false;
            sav.Visible = false;
            cancel.Visible = false;
            canc.Visible = false;
            dataGridView1.Enabled = true;
            add.Visible = true;
            ad.Visible = true;
            panel2.Enabled = false;
            searching.Enabled = true;
            code.Text = "Auto";
            tel.ResetText();
            // Setting -1 also clears dealer through dealerid_SelectedIndexChanged, so saves sees
            // no representative until one is picked.
            dealerid.SelectedIndex = -1;
        }
        private void add_Click(object sender, EventArgs e)
        {
            editmode();
            tel.Focus();
        }
        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }
        private void saves()
        {
            // The checks stop at the first failure and put focus on the field that needs fixing.
            if (tel.Text.Trim() == "")
            {
                MessageBox.Show("ادخل رقم التليفون");
                tel.Focus();
                return;
            }
            if (dealerid.SelectedIndex == -1)
            {
                MessageBox.Show("اختر المندوب");
                dealer.Focus();
                return;
            }
            DealersTel t = new DealersTel();
            // "Auto" marks a new number, whose ID is left at its default. An edit carries the
            // record's id, parsed from code.
            if (code.Text != "Auto")
                t.ID = int.Parse(code.Text);
            t.tel = tel.Text.Trim();
            t.Dealerid = (int)dealerid.SelectedItem;
            DealersTels dt = new DealersTels();
            // When ADealersTel returns false, the form stays in edit mode with the typed number
            // kept. SendDealersTel is called only after a true result.
            if (dt.ADealersTel(t))
            {
                dt.SendDealersTel(t);
                nomode();
                databind();
            }
            else
            {
                MessageBox.Show("رقم التليفون مسجل من قبل");
                tel.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        // Each visible name list and its hidden id list are filled in the same order.
        private void dealer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting the partner's index raises its handler, which sets this list back to the
            // same index. Because the index no longer changes, no further event fires and the pair
            // settles.
            dealerid.SelectedIndex = dealer.SelectedIndex;
        }
        private void dealerid_SelectedIndexChanged(object sender, EventArgs e)
        {
            dealer.SelectedIndex = dealerid.SelectedIndex;
        }
        private void sdealer_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdealerid.SelectedIndex = sdealer.SelectedIndex;
        }
        private void sdealerid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdealer.SelectedIndex = sdealerid.SelectedIndex;
            // Every filter change, including the one made in Load, rebinds the grid here.
            databind();
        }
        private void DealersTelsdata_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 does what add_Click does. Each key acts only while its button is visible.
            if (e.KeyCode == Keys.F2 && add.Visible) { editmode(); tel.Focus(); }
            else if (e.KeyCode == Keys.F3 && cancel.Visible) nomode();
            else if (e.KeyCode == Keys.F4 && save.Visible) saves();
        }
        private void DealersTelsdata_Resize(object sender, EventArgs e)
        {
            // Keeps panel1 centred as the window is resized and repaints the gradient at the new
            // size.
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void DealersTelsdata_Paint(object sender, PaintEventArgs e)
        {
            // Paints a bottom-to-top gradient from the Sale_Stock colours. Painting errors are
            // swallowed, leaving the background unpainted.
            try
            {
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                cb.Positions = new float[] { 0, 0, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, ClientRectangle);
                br.Dispose();
            }
            catch { }
        }
    }
}
