/*
 * Gates cashier actions behind passwords. Each check method shows the password dialog modally
 * through getpassdialog, then compares the static PassString value with a caller's value or a
 * password from GeneralSetting.Settings, converted with ToString. checkapass4host only reads a
 * setting and shows no dialog.
 */
using System.Windows.Forms;

namespace Sales_Stocks
{
    class Passes
    {
        /// <summary>
        /// Static, so every Passes instance shares this value, and a check compares whatever it
        /// holds after the dialog closes, even an entry left from an earlier check.
        /// </summary>
        private static string passstring="";

        public string PassString
        {
            get { return passstring; }
            set { passstring = value; }
        }
        /// <summary>
        /// Only the argument count matters: any argument, even false, selects the dialogpass(true)
        /// constructor.
        /// </summary>
        public void getpassdialog(params bool[] ok )
        {
            if (ok.Length == 0)
            {
                dialogpass d = new dialogpass();
                d.ShowDialog();

            }
            else
            {
                dialogpass d = new dialogpass(true);
                d.ShowDialog();
            }
              
        }
        public bool checkapass4host()
        {
            if ( GeneralSetting.Settings.ApassForHostOrder  )
                return true;
            else
                return false ;

            
        }
        public bool checkhostopass()
        {
            getpassdialog();
            if (GeneralSetting.Settings.hostOrderPass.ToString() == PassString)
                return true;
            else 
                return false;


        }

        /// <summary>
        /// Compares against the caller's pass rather than a stored setting.
        /// </summary>
        public bool Edit_print_sheek_pass(string pass)
        {
            getpassdialog();
            if (pass == PassString)
                return true;
            else 
                return false;

        }

        
        public bool checksubpass( out double maxPercent)
        {
            getpassdialog();
            // The capped password is tested first, so if both settings are equal the cap wins; the
            // other password gives 100, and a mismatch gives 0 with false.
            if (GeneralSetting.Settings.PassForDefinedDiscountInCashier.ToString()  == PassString)
            {
                maxPercent = GeneralSetting.Settings.MaxAllowedDiscountWithpassInCashier;
                return true;
            }

            else if (GeneralSetting.Settings.PassForundefinedDiscountInCashier.ToString() == PassString)
            {
                maxPercent = 100;
                return true;
            }

            else
            {
                maxPercent = 0 ;
                return false;
            }

        }
       
        public bool checkreadbankpass()
        {
            getpassdialog();
            if (GeneralSetting.Settings.readShiftIncome.ToString() == PassString)
                return true;
            else
                return false;


        }

        public bool shiftrepprint()
        {
            getpassdialog();
            if (GeneralSetting.Settings.shiftrepprint.ToString() == PassString)
                return true;
            else
                return false;


        }

    




        public bool checkeditorderpass()
        {
            // The ShowDialog result is ignored here as in the other checks, so the comparison runs
            // however the dialog was closed.
            getpassdialog();
            if (GeneralSetting.Settings.edit_table_order_Pass.ToString() == PassString)
                return true;
            else
                return false;
        }
        
    }
}
