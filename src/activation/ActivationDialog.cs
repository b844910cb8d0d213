// Written for the missing activation dialog (activation.activation) that MainForm_Load shows in
// licensed editions. It drives what src/activation holds: master gives this computer's number (the
// disk serial) to send to the seller and the code computed from it; recorder keeps the entered code
// in table pcs. Closing it without a valid code ends the program.
using System;
using System.Windows.Forms;

namespace activation
{
    public partial class activation : Form
    {
        master m = new master();
        bool done = false;

        public activation()
        {
            InitializeComponent();
        }

        private void activation_Load(object sender, EventArgs e)
        {
            // Already activated on this computer: nothing to ask.
            if (m.activated() == 0)
            {
                done = true;
                Close();
                return;
            }
            requestNo.Text = m.GetUserNo();
        }

        private void activate_Click(object sender, EventArgs e)
        {
            formater f = new formater();
            string entered = f.refomart(code.Text);
            if (entered == "" || entered != m.GetSN(""))
            {
                MessageBox.Show("كود التفعيل غير صحيح");
                return;
            }
            recorder re = new recorder();
            re.Write(entered);
            done = m.activated() == 0;
            if (done)
                Close();
        }

        private void exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void activation_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!done)
                Sales_Stocks.MainForm.hideForm_Close();
        }
    }
}
