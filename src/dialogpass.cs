using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Prompt opened by Passes.getpassdialog. It leaves the typed text in Passes.PassString; a
    /// cancelled or closed prompt leaves it empty, which every caller reads as "cancelled".
    /// dialogpass() asks for a password (masked); dialogpass(true) asks for a number (a shift or
    /// an offer number), shown as typed and limited to digits.
    /// </summary>
    public partial class dialogpass : Form
    {
        readonly bool numberEntry;

        public dialogpass()
        {
            InitializeComponent();
            new Passes().PassString = "";
        }
        public dialogpass(bool number) : this()
        {
            numberEntry = number;
            if (number)
            {
                pass.PasswordChar = '\0';
                title.Text = "ادخل الرقم";
                Text = "ادخل الرقم";
            }
        }
        private void pass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (numberEntry && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        private void ok_Click(object sender, EventArgs e)
        {
            new Passes().PassString = pass.Text;
            Close();
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            new Passes().PassString = "";
            Close();
        }
    }
}
