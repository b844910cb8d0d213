using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Small notice MainForm.Alerts places at the bottom of the main window after login: the
    /// items below their minimum stock (with the order cost), or with expiry true the items that
    /// expire by the end of next month. Show opens the matching list: the items order screen,
    /// or the expiry stock count of all stores.
    /// </summary>
    public partial class alert_form : Form
    {
        bool ExpireAlert = false;

        public alert_form(string msg, params bool[] expire)
        {
            InitializeComponent();
            message.Text = msg;
            ExpireAlert = expire.Length > 0 && expire[0];
            if (!ExpireAlert)
                show_btn.Enabled = users.EmpId == 1 || users.getGrant("items_order");
        }

        private void show_btn_Click(object sender, EventArgs e)
        {
            if (ExpireAlert)
            {
                // The same cut-off as the alert count: the 28th of next month.
                if (Versions.ProgramVersion.units_separated)
                    stockjard_units_separted.Stock_jard_All(false, 0, "", false, false, false, false, true, DateTime.Now.AddMonths(1));
                else
                    stockjard.Stock_jard_All(false, 0, "", false, false, false, false, true, DateTime.Now.AddMonths(1));
            }
            else
            {
                MainForm.ShowEditForm(new Items_order(true));
            }
            Close();
        }

        private void close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
