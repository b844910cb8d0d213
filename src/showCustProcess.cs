using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Looks up a customer transaction by its kind and number and opens it in its own screen for
    /// viewing or editing: a sale bill (Saleing), a sale return (saleingRetrun), a cash receipt
    /// (CustCash) or an account adjustment note (CustAlterAcc). The number is checked first
    /// through the orderno method of the matching data class.
    /// </summary>
    public partial class showCustProcess : Form
    {
        public showCustProcess()
        {
            InitializeComponent();
            // The kinds in the order of process_kind's items.
            process_kind.Items.AddRange(new object[] { "فاتورة مبيعات", "مرتجع مبيعات", "ايصال نقدية", "إشعار إضافة / خصم" });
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
                    if (new Sales().orderno(no) != 0)
                        f = new Saleing(no);
                    break;
                case 1:
                    if (new SalesRetrun().orderno(no) != 0)
                        f = new saleingRetrun(no, false);
                    break;
                case 2:
                    if (new custcashes().orderno(no) != 0)
                        f = new CustCash(no);
                    break;
                case 3:
                    if (new custAlterAcces().orderno(no) != 0)
                        f = new CustAlterAcc(no);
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

        private void showCustProcess_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                show_Click(sender, e);
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void showCustProcess_Resize(object sender, EventArgs e)
        {
            panel1.Left = (this.Width - panel1.Width) / 2;
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }

        private void showCustProcess_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                LinearGradientBrush gbr = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_custs, Sale_Stock.color2_custs, Sale_Stock.color3_custs };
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
