using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Login dialog opened by MainForm.LogIn at start-up and on log-out. A successful login leaves
    /// the user's id in users.EmpId; closing it any other way leaves EmpId at 0, and the program
    /// then exits.
    /// </summary>
    public partial class login : Form
    {
        public login()
        {
            InitializeComponent();
            users.EmpId = 0;
        }
        private void login_Load(object sender, EventArgs e)
        {
            // Only the active users of this branch (or of no branch) are offered.
            loginname.Items.AddRange(new users().GetLogNames());
            if (loginname.Items.Count > 0)
                loginname.SelectedIndex = 0;
            pass.Focus();
        }
        private void enter_Click(object sender, EventArgs e)
        {
            if (new users().checkuser(loginname.Text, pass.Text))
            {
                Close();
            }
            else
            {
                MessageBox.Show("اسم المستخدم او كلمة المرور غير صحيحة");
                pass.SelectAll();
                pass.Focus();
            }
        }
        private void exit_Click(object sender, EventArgs e)
        {
            users.EmpId = 0;
            Close();
        }
    }
}
