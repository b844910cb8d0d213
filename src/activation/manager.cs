/*
 * Derives an activation code from the machine serial. modify reverses the serial and turns each
 * character into its decimal character code, then complex does arithmetic on those digits to make
 * the code. The URN getter calls modify again on each read, so every access queries the disks
 * again.
 */
using System;
using System.Collections.Generic;
namespace activation
{
    class manager
    {
        //manager's variables
        private struct All                               
        {
            public string a;
            public string b;
            public string c;
            public string d;

        }
        /// <summary>
        /// a holds the code returned by URN, b the raw serial, c the reversed digit string, and d
        /// the trimmed remainder that complex leaves behind.
        /// </summary>
        private All all = new All();

        public manager()
        {  }

        public string URN
        {
            get
            {
                modify();
                return all.a;
            }
        }      // get the serial

        public void modify()
        {
            getHDDS final = new getHDDS();
           
            string FinalString = final.getserial().Trim();

            string modifiedString = "";
            all.b = FinalString;
            // The serial is walked from the end, and each character adds its code. For example,
            // "AB" becomes "66" followed by "65", giving "6665".
            for (int res = FinalString.Length - 1; res >= 0; res--) {
                
                modifiedString = modifiedString + chr(FinalString[res]);
           }
            all.c = modifiedString;

            // step 2: modify the sn using a such algoritham
            string sr2 = complex(ref modifiedString);
            modifiedString = modifiedString.Remove(modifiedString.Length - 2);
            modifiedString = modifiedString.Remove(0, 3);
            all.d = modifiedString;
            all.a = sr2;
            
        }

        /// <summary>
        /// Only the decimal character code d is returned. The combined value built into s is never
        /// used.
        /// </summary>
        protected string chr(char a)
        {

            string s = "";
            s = a.ToString();
            string d = "";
            d = Microsoft.VisualBasic.Strings.Asc(s).ToString();
            s = d + "ijss" + a.ToString();
            return d;
        }

        /// <summary>
        /// The input needs at least 5 characters, or Substring throws. The digits before the last
        /// five are parsed, and if they do not parse the value is 0. For example, "12345xxxxx"
        /// gives 12345, which times 3 is 37035. The fixed digit string is then appended, a "5" is
        /// inserted at index 8, and the result is cut to 17 characters to form the return value.
        /// </summary>
        protected string complex(ref string s)
        {
            int n = int.Parse("17");

            decimal numresult = 0;
            string sc = s.Substring(0, s.Length - 5);
            decimal.TryParse(sc, out numresult);

            decimal memo = numresult;
            numresult = Decimal.Multiply(numresult, 3);
            //Exp: numresult=1234567 * 3
            s = numresult.ToString();
            //Exp: s=3703701

            memo = memo + 4654664;

            numresult = numresult + Convert.ToDecimal(5879602164);
            //Exp: numresult=3703701+5879602164
            //Exp: numresult=5883305865
            s = s + "094803854654654";
            
            //Exp: s=3703701094803854654654
           
            int start = int.Parse("8");
            // This needs s to be at least 8 characters long, which the appended fixed digits
            // provide.
            s = s.Insert(start, "5");

            string ss = "";
            if (s.Length > n)
                ss = s.Remove(n);
            else
                ss = s;
            // s is passed by ref, so the caller's modifiedString becomes these first 10 digits of
            // numresult. modify then cuts that down further.
            s = numresult.ToString().Substring(0, 10);
              
            return ss;

        }//end of the complex funcion where the modified string is presented


    }

}
