using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Lets the signed-in user change his own login name and password (opened from MainForm
    /// after the current password was checked). The new name must not belong to another user and
    /// the password must be typed twice.
    /// </summary>
    public partial class username_password : Form
    {
        readonly int empid;

        public username_password(int EmpId)
        {
            InitializeComponent();
            empid = EmpId;
            loginname.Text = new users().GetUser(EmpId).loginname;
        }
        private void save_Click(object sender, EventArgs e)
        {
            if (loginname.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم المستخدم");
                loginname.Focus();
                return;
            }
            if (pass.Text == "" || pass.Text != confirm.Text)
            {
                MessageBox.Show("كلمة المرور غير متطابقة");
                pass.Focus();
                return;
            }
            user u = new user();
            u.empid = empid;
            u.loginname = loginname.Text.Trim();
            u.loginpass = pass.Text;
            users us = new users();
            if (!us.Auser(u))
            {
                MessageBox.Show("اسم المستخدم مسجل لمستخدم اخر");
                loginname.Focus();
                return;
            }
            us.EditUser(u);
            Close();
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
