using System;
using System.Reflection;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// About box opened from the status bar: the program's name and version, and the
    /// organization the copy is set up for (organizationdata).
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            Assembly asm = Assembly.GetExecutingAssembly();
            product.Text = asm.GetName().Name;
            version.Text = "الاصدار " + asm.GetName().Version.ToString();
            organization.Text = new setsinfo().getinfo().companyname;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
