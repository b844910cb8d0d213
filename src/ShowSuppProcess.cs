using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Looks up a supplier transaction by its kind and number and opens it in its own screen for
    /// viewing or editing: a purchase bill (purchasing), a purchase return (purchasingRetrun), a
    /// cash receipt (SuppCash) or an account adjustment note (SuppAlterAcc). The number is checked
    /// first through the orderno method of the matching data class.
    /// </summary>
    public partial class ShowSuppProcess : Form
    {
        public ShowSuppProcess()
        {
            InitializeComponent();
            // The kinds in the order of process_kind's items.
            process_kind.Items.AddRange(new object[] { "فاتورة مشتريات", "مرتجع مشتريات", "ايصال نقدية", "إشعار إضافة / خصم" });
            process_kind.SelectedIndex = 0;
        }

        private void show_Click(object sender, EventArgs e)
        {
            int no = 0;
            int.TryParse(processno.Text.ToString(), out no);
            if (no <= 0)
            {
                MessageBox.Show("يرجى ادخال رقم العملية");
                processno.Focus();
                return;
            }
            Form f = null;
            this.Cursor = Cursors.WaitCursor;
            switch (process_kind.SelectedIndex)
            {
                case 0:
                    if (new purchases().orderno(no) != 0)
                        f = new purchasing(no);
                    break;
                case 1:
                    if (new purchasesRetrun().orderno(no) != 0)
                        f = new purchasingRetrun(no);
                    break;
                case 2:
                    if (new suppcashes().orderno(no) != 0)
                        f = new SuppCash(no);
                    break;
                case 3:
                    if (new suppAlterAcces().orderno(no) != 0)
                        f = new SuppAlterAcc(no);
                    break;
            }
            this.Cursor = Cursors.Default;
            if (f == null)
            {
                MessageBox.Show("رقم العملية غير موجود");
                processno.Focus();
                return;
            }
            // Opened beside this screen in the main window.
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void processno_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back);
        }

        private void ShowSuppProcess_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                show_Click(sender, e);
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void ShowSuppProcess_Resize(object sender, EventArgs e)
        {
            panel1.Left = (this.Width - panel1.Width) / 2;
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }

        private void ShowSuppProcess_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                LinearGradientBrush gbr = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_supps, Sale_Stock.color2_supps, Sale_Stock.color3_supps };
                cb.Positions = new float[] { 0, 0, 1 };
                gbr.InterpolationColors = cb;
                e.Graphics.FillRectangle(gbr, this.ClientRectangle);
                gbr.Dispose();
            }
            catch
            {
            }
        }
    }
}
