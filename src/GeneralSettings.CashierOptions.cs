/*
 * Restricts typing in a numeric text box and links three discount checkboxes so that clearing an
 * outer option clears, zeroes and disables the ones beneath it. Unchecking cascades: hiding the
 * cashier discount unchecks the fixed percentage, whose own handler then unchecks the after-total
 * option, whose handler zeroes its value.
 */
using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class GeneralSettings : Form
    {
        private void PointsToOneCash_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;

            string text = tb.Text;

            int dotIndex = text.LastIndexOf('.');
            // The length check matters because with no dot LastIndexOf returns -1, which equals
            // Length - 3 for a two-character text like "12". With "12.34" the dot sits at 2 = 5 -
            // 3, so every key except backspace is refused.
            if (dotIndex == text.Length - 3 && text.Length > 2 && e.KeyChar != (char)8)
            {
                // prevent more than 2 decimal places
                e.Handled = true;
                return;
            }

            // A dot is refused only if the text already holds one; otherwise Handled is left as it
            // was, so the dot is accepted.
            if (e.KeyChar == '.')
            {
                // prevent multiple dots
                for (int i = 0; i < text.Length; i++)
                {
                    if (text[i] == '.')
                    {
                        e.Handled = true;
                        break;
                    }
                }
                return;
            }

            if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }

            // Any other character, such as letters or minus, is refused.
            e.Handled = true;
        }

        private void hide_discount_add_Cashier_CheckedChanged(object sender, EventArgs e)
        {
            if (hide_discount_add_Cashier.Checked)
            {
                // Unchecking here raises CashierFixedDiscountPrcnt_CheckedChanged when it was
                // checked, which carries the reset further down.
                CashierFixedDiscountPrcnt.Checked = false;
                CashierFixedDiscountPrcnt.Enabled = false;
            }
            else
            {
                CashierFixedDiscountPrcnt.Enabled = true;
            }
        }

        private void CashierFixedDiscountPrcnt_CheckedChanged(object sender, EventArgs e)
        {
            if (!CashierFixedDiscountPrcnt.Checked)
            {
                CashierFixedDiscountPrcntVal.Value = 0;
                CashierFixedDiscountPrcntVal.Enabled = false;

                // This in turn raises FixedDiscountAfterTotal_label_CheckedChanged when it was
                // checked, zeroing FixedDiscountAfterTotal.
                FixedDiscountAfterTotal_label.Checked = false;
                FixedDiscountAfterTotal_label.Enabled = false;
            }
            else
            {
                CashierFixedDiscountPrcntVal.Enabled = true;
                FixedDiscountAfterTotal_label.Enabled = true;
            }
        }

        private void FixedDiscountAfterTotal_label_CheckedChanged(object sender, EventArgs e)
        {
            if (!FixedDiscountAfterTotal_label.Checked)
            {
                FixedDiscountAfterTotal.Value = 0;
                FixedDiscountAfterTotal.Enabled = false;
            }
            else
            {
                FixedDiscountAfterTotal.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
