/*
 * Maintains item promotions in one form: the grid lists every stored promotion and the panel above
 * edits one at a time. Load fills the item combo, nomode locks and clears the panel, and databind
 * fills the grid from ItemsPromotionsData. New or a row's edit button calls editmode; save
 * validates, sends the promotion, then runs nomode and databind again, while cancel only runs
 * nomode. Id lookups go through the combo index into items_ and units_.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Item promotions (offers) data: the grid lists every promotion (item unit, promotion price,
    /// period, notes); the panel above adds or edits one. The promotions are only kept here:
    /// nothing else in the program applies them yet.
    /// </summary>
    public partial class ItemsPromotions : Form
    {
        // The items and the chosen item's units in the order of their combos, so the combo
        // index gives the item code / unit id.
        item[] items_ = new item[0];
        /// <summary>
        /// Rebuilt in itemname_SelectedIndexChanged each time the item changes; empty until an item
        /// is chosen.
        /// </summary>
        itemunit[] units_ = new itemunit[0];

        public ItemsPromotions()
        {
            InitializeComponent();
        }
        private void ItemsPromotions_Load(object sender, EventArgs e)
        {
            items_ = new items().GetItems();
            foreach (item i in items_)
                itemname.Items.Add(i.itemname);
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }
        private void itemname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The units of the chosen item, as the other item screens list them.
            unitname.Items.Clear();
            // units_ is emptied before the -1 return so it never keeps the previous item's units
            // while the unit combo is empty.
            units_ = new itemunit[0];
            if (itemname.SelectedIndex == -1) return;
            units_ = new items().GetItem(items_[itemname.SelectedIndex].itemcode).units;
            foreach (itemunit u in units_)
                unitname.Items.Add(u.unitname);
            // A new promotion defaults to the item's first listed unit; with no units the combo
            // stays at -1 and save refuses it.
            if (unitname.Items.Count > 0) unitname.SelectedIndex = 0;
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row -1 and are ignored.
            if (e.RowIndex == -1) return;
            // Columns follow the designer order: 0 code, 1 item, 2 unit, 3 price, 4 from, 5 to,
            // 6 notes, 7 edit, 8 del.
            int pid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
            ItemsPromotionsData pd = new ItemsPromotionsData();
            if (e.ColumnIndex == 7)
            {
                // تعديل
                ItemPromotion p = pd.GetPromotion(pid);
                editmode();
                code.Text = p.promotionid.ToString();
                // Setting the item index fires itemname_SelectedIndexChanged, which reloads units_
                // for that item, so this must run before the unit lookup; if the item is no longer
                // in items_, FindIndex gives -1 and the unit combo ends empty.
                itemname.SelectedIndex = Array.FindIndex(items_, i => i.itemcode == p.itemcode);
                unitname.SelectedIndex = Array.FindIndex(units_, u => u.unitid == p.unitid);
                price.Value = (decimal)p.price;
                startdate.Value = p.startdate;
                enddate.Value = p.enddate;
                notes.Text = p.notes;
            }
            else if (e.ColumnIndex == 8)
            {
                // حذف
                if (MessageBox.Show("هل تريد حذف العرض", "حــذف العرض", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    pd.DeletePromotion(pid);
                    databind();
                }
            }
        }
        private void databind()
        {
            // Rows are added with values in grid column order, and dates use the same yyyy/MM/dd
            // form as the pickers.
            dataGridView1.Rows.Clear();
            foreach (ItemPromotion p in new ItemsPromotionsData().GetAllPromotions())
                dataGridView1.Rows.Add(p.promotionid, p.itemname, p.unitname, p.price, p.startdate.ToString("yyyy/MM/dd"), p.enddate.ToString("yyyy/MM/dd"), p.notes);
        }
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            cancel.Visible = true;
            // Disabling the grid stops an edit or delete click from replacing the promotion being
            // edited until save or cancel.
            dataGridView1.Enabled = false;
            add.Visible = false;
            itemname.Focus();
        }
        private void nomode()
        {
            save.Visible = false;
            cancel.Visible = false;
            dataGridView1.Enabled = true;
            add.Visible = true;
            panel2.Enabled = false;
            // "Auto" marks a new promotion; save sends id 0 for it.
            code.Text = "Auto";
            // Setting -1 fires itemname_SelectedIndexChanged when an item was chosen, which also
            // empties the unit combo and units_.
            itemname.SelectedIndex = -1;
            price.Value = 0;
            startdate.Value = DateTime.Today;
            enddate.Value = DateTime.Today;
            notes.ResetText();
        }
        private void add_Click(object sender, EventArgs e)
        {
            editmode();
        }
        private void save_Click(object sender, EventArgs e)
        {
            if (itemname.SelectedIndex == -1)
            {
                MessageBox.Show("اختر الصنف");
                itemname.Focus();
                return;
            }
            if (unitname.SelectedIndex == -1)
            {
                MessageBox.Show("اختر الوحدة");
                unitname.Focus();
                return;
            }
            if (price.Value <= 0)
            {
                MessageBox.Show("ادخل سعر العرض");
                price.Focus();
                return;
            }
            // Only dates are compared, so a promotion may start and end on the same day; an end
            // one day before the start fails.
            if (enddate.Value.Date < startdate.Value.Date)
            {
                MessageBox.Show("تاريخ نهاية العرض قبل تاريخ بدايته");
                enddate.Focus();
                return;
            }
            ItemPromotion p = new ItemPromotion();
            // Edit mode put the stored id in code, so the same save path updates it; Auto becomes
            // 0, which SendPromotion treats as an insert.
            p.promotionid = code.Text == "Auto" ? 0 : int.Parse(code.Text);
            p.itemcode = items_[itemname.SelectedIndex].itemcode;
            p.unitid = units_[unitname.SelectedIndex].unitid;
            p.price = (double)price.Value;
            p.startdate = startdate.Value.Date;
            p.enddate = enddate.Value.Date;
            p.notes = notes.Text;
            new ItemsPromotionsData().SendPromotion(p);
            nomode();
            databind();
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        private void ItemsPromotions_Resize(object sender, EventArgs e)
        {
            // Centres the edit panel horizontally: a form 1200 wide and the 726-wide panel give
            // Left = 237.
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void ItemsPromotions_Paint(object sender, PaintEventArgs e)
        {
            // Same background gradient as the other data screens.
            try
            {
                // The Red colours are replaced by InterpolationColors below; the line runs from
                // the bottom edge up, so color1_data is at the bottom and color3_data at the top.
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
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
