/*
 * Builds one key button per character of Letters into keys_panel, all sharing key_Click, which
 * appends the button's own text to the input box. Space, backspace and clear edit that box
 * directly. The result leaves only through the static InputString: the constructor resets it,
 * ok_Click publishes the trimmed text and close_Click sets it to null. A caller reads it after the
 * form has closed.
 */
using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// On-screen Arabic keyboard of the touch cashier. The typed text goes back through the
    /// static InputString; it is null when the keyboard is closed without input.
    /// </summary>
    public partial class Arabic_Keypoard : Form
    {
        public static string InputString;

        const string Letters = "ضصثقفغعهخحجدشسيبلاتنمكطئءؤرىةوزظذأإآ0123456789";

        public Arabic_Keypoard()
        {
            InitializeComponent();
            // Reset on each new keyboard so a value left by an earlier use is not read back.
            InputString = null;
            foreach (char c in Letters)
            {
                Button b = new Button();
                b.Text = c.ToString();
                // The name comes from the character code, so the digit 0 becomes "key_48".
                b.Name = "key_" + ((int)c).ToString();
                b.Size = new System.Drawing.Size(60, 50);
                b.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
                b.UseVisualStyleBackColor = true;
                // Tabbing skips the generated key buttons.
                b.TabStop = false;
                b.Click += new EventHandler(key_Click);
                keys_panel.Controls.Add(b);
            }
        }

        private void key_Click(object sender, EventArgs e)
        {
            input.AppendText(((Button)sender).Text);
        }

        private void space_Click(object sender, EventArgs e)
        {
            input.AppendText(" ");
        }

        private void backspace_Click(object sender, EventArgs e)
        {
            // Without this guard, Substring on empty text would get a length of -1 and throw.
            if (input.Text.Length > 0)
                input.Text = input.Text.Substring(0, input.Text.Length - 1);
        }

        private void clear_Click(object sender, EventArgs e)
        {
            input.ResetText();
        }

        private void ok_Click(object sender, EventArgs e)
        {
            // An empty entry counts as no input.
            InputString = input.Text.Trim().Length == 0 ? null : input.Text.Trim();
            Close();
        }

        private void close_Click(object sender, EventArgs e)
        {
            InputString = null;
            Close();
        }
    }
}
