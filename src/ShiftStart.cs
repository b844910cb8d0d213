using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Starts a cashier shift (MainForm, start shift): the user picks the shift, typing its
    /// opening password, and a new open shift is logged for this station and user. The shift
    /// due now by the shift change times is picked first.
    /// </summary>
    public partial class ShiftStart : Form
    {
        // Rows of [shiftid, shiftname] in the order of the shift combo.
        string[,] shifts_ = new string[0, 2];

        public ShiftStart()
        {
            InitializeComponent();
        }
        private void ShiftStart_Load(object sender, EventArgs e)
        {
            shifts_ = new logs().shifts();
            for (int i = 0; i < shifts_.GetLength(0); i++)
                shift.Items.Add(shifts_[i, 1]);

            // The shift whose change time is the latest one not after now; before the first
            // change time of the day the last shift of the day is still due.
            shiftchnage[] changes = new shiftschnange().GetAllShifts();
            Array.Sort(changes, (a, b) => a.changetime.TimeOfDay.CompareTo(b.changetime.TimeOfDay));
            int due = 0;
            foreach (shiftchnage c in changes)
                if (c.changetime.TimeOfDay <= DateTime.Now.TimeOfDay)
                    due = c.shiftid;
            if (due == 0 && changes.Length > 0)
                due = changes[changes.Length - 1].shiftid;
            for (int i = 0; i < shifts_.GetLength(0); i++)
                if (shifts_[i, 0] == due.ToString())
                    shift.SelectedIndex = i;
            if (shift.SelectedIndex == -1 && shift.Items.Count > 0)
                shift.SelectedIndex = 0;
            pass.Focus();
        }
        private void start_Click(object sender, EventArgs e)
        {
            if (shift.SelectedIndex == -1)
            {
                MessageBox.Show("اختر الشفت");
                return;
            }
            int shiftid = int.Parse(shifts_[shift.SelectedIndex, 0]);
            if (pass.Text != new shifts().GetShift(shiftid).openpass)
            {
                MessageBox.Show("باسورد خاطئ");
                pass.SelectAll();
                pass.Focus();
                return;
            }
            new logs().shiftstart(shiftid, shifts_[shift.SelectedIndex, 1]);
            Close();
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
