using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Asks for the cash the customer handed over while a receipt prints (setting
    /// EnterPaidInRecipit) and shows the change due. The amount goes back through the static
    /// paid_units; -1 means the dialog was closed without an amount.
    /// </summary>
    public partial class CashMoney : Form
    {
        public static double paid_units = -1;
        double BillSum = 0;

        public CashMoney(double billsum)
        {
            InitializeComponent();
            BillSum = billsum;
            billsum_txt.Text = billsum.ToString();
            paid_units = -1;
        }

        private void paid_txt_TextChanged(object sender, EventArgs e)
        {
            double paid = 0;
            if (double.TryParse(paid_txt.Text, out paid))
                change_txt.Text = Math.Round(paid - BillSum, 2).ToString();
            else
                change_txt.ResetText();
        }

        private void ok_btn_Click(object sender, EventArgs e)
        {
            double paid = 0;
            if (!double.TryParse(paid_txt.Text, out paid) || paid < 0)
            {
                MessageBox.Show("يرجى ادخال المبلغ المدفوع");
                paid_txt.Focus();
                return;
            }
            paid_units = paid;
            Close();
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            paid_units = -1;
            Close();
        }

        private void CashMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                ok_btn_Click(sender, e);
            else if (e.KeyCode == Keys.Escape)
                cancel_btn_Click(sender, e);
        }
    }
}
