using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Cashier receipt printers: each printer has a name used by the program (stations and
    /// kitchens pick it) and the device name of the printer installed on the machine. The number
    /// of printers is limited by the licence.
    /// </summary>
    public partial class CashierPrintersdata : Form
    {
        public CashierPrintersdata()
        {
            InitializeComponent();
        }
        private void CashierPrintersdata_Load(object sender, EventArgs e)
        {
            // The device list offers the printers installed here; another name may be typed.
            try
            {
                foreach (string p in PrinterSettings.InstalledPrinters)
                    device.Items.Add(p);
            }
            catch { }
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            // Columns follow the designer order: 0 code, 1 name, 2 device, 3 edit, 4 del.
            int pcode = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
            CashierPrinters cp = new CashierPrinters();
            if (e.ColumnIndex == 3)
            {
                // تعديل
                CashierPrinter p = cp.GetCashierPrinter(pcode);
                editmode();
                code.Text = p.PrinterCode.ToString();
                name.Text = p.PrinterName;
                device.Text = p.PrinterDevice;
            }
            else if (e.ColumnIndex == 4)
            {
                if (MessageBox.Show("هل تريد حذف الطابعة", "حــذف الطابعة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A printer still used by a station, a kitchen or the control sheet stays.
                    if (!cp.DeleteCashierPrinter(pcode))
                        MessageBox.Show("لا يمكن حذف الطابعة لارتباطها بجهاز او قسم تحضير");
                    databind();
                }
            }
        }
        private void databind()
        {
            dataGridView1.Rows.Clear();
            CashierPrinter[] all = new CashierPrinters().GetCashierPrinters();
            for (int i = 0; i < all.Length; i++)
                dataGridView1.Rows.Add(all[i].PrinterCode, all[i].PrinterName, all[i].PrinterDevice);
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
            // "Auto" marks a new printer; save sends code 0 for it.
            code.Text = "Auto";
            name.ResetText();
            device.SelectedIndex = -1;
            device.ResetText();
        }
        private void add_Click(object sender, EventArgs e)
        {
            // The licence sets how many cashier printers may be defined.
            if (new CashierPrinters().PrinterCount() >= Versions.ProgramVersion.cashier_printers_count)
            {
                MessageBox.Show("لا يمكن اضافة طابعات اكثر من العدد المسموح به فى النسخة");
                return;
            }
            editmode();
        }
        private void save_Click(object sender, EventArgs e)
        {
            if (name.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم الطابعة");
                name.Focus();
                return;
            }
            if (device.Text.Trim() == "")
            {
                MessageBox.Show("اختر الطابعة");
                device.Focus();
                return;
            }
            CashierPrinter p = new CashierPrinter();
            p.PrinterCode = code.Text == "Auto" ? 0 : int.Parse(code.Text);
            p.PrinterName = name.Text.Trim();
            p.PrinterDevice = device.Text.Trim();
            CashierPrinters cp = new CashierPrinters();
            if (cp.ACashierPrinter(p))
            {
                cp.SendCashierPrinter(p);
                nomode();
                databind();
            }
            else
            {
                MessageBox.Show("اسم الطابعة مسجل من قبل");
                name.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        private void CashierPrintersdata_Resize(object sender, EventArgs e)
        {
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void CashierPrintersdata_Paint(object sender, PaintEventArgs e)
        {
            // Same background gradient as the other data screens.
            try
            {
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
