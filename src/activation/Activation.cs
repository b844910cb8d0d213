/*
 * Reads the disk serial numbers through WMI and picks one serial to act as the machine identifier.
 * It also converts a long string of hex digit pairs back into characters. getserial runs two WMI
 * queries, one against physical media and one against fixed disk drives, and builds a list of HDD
 * records from each. If either query finds exactly one disk, that disk's serial is returned.
 * Otherwise it returns the first serial that appears in both lists, or a fixed "Not Matching"
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;
namespace activation
{
    class formater
    {
        /// <summary>
        /// Only strings longer than 20 characters are converted; shorter ones come back trimmed and
        /// unchanged. Each group of four characters is read as two hex pairs through the "&amp;h"
        /// prefix and Val. The pairs are emitted second first, so the group "4142" becomes the
        /// characters 0x42 then 0x41, which is "BA".
        /// </summary>
        public string refomart(string s)
        {
         string temp="";
             s = s.Trim();
            int n = s.Length;
            if (n > 20)
            {
                // Mid is 1-based, so os begins at 1 and advances one four-character group at a
                // time.
                for (int os = 1; os < s.Length; os =os+ 4)
                {
                    string t = "&h" + Microsoft.VisualBasic.Strings.Mid(s, os + 2, 2);
                    string r = "&h" + Microsoft.VisualBasic.Strings.Mid(s, os, 2);
                    double l = 0;
                    double p = 0;
                    l = Microsoft.VisualBasic.Conversion.Val(t);
                    p = Microsoft.VisualBasic.Conversion.Val(r);
                    temp = temp + Microsoft.VisualBasic.Strings.Chr((int)l) + Microsoft.VisualBasic.Strings.Chr((int)p);
                }
            }
            else
            {
                temp = s;
            }
           
            return temp.Trim();
        }

    }
    //this class is to get hdd and any modifications in the sn
    public class HDD
    {
        /// <summary>
        /// Tag carries the WMI tag for physical media and the drive Name for disk drives.
        /// </summary>
        public HDD(string s, int i, string t)
        {
            this.Serial = s;
            Index = i;
            Tag = t;
        }

        public string Serial { get; set; }
        public int Index { get; set; }
        public string Tag { get; set; }


    }
    public class getHDDS
    {
        public string getserial()
        {
            string notMatching = "Not Matching";

            var HDDs1 = new List<HDD>();
            ManagementObjectSearcher searcher1 = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia where SerialNumber<> null ");

            foreach (ManagementObject wmi_HD1 in searcher1.Get())
            {
                string serial = wmi_HD1["SerialNumber"].ToString().Trim();
                // Physical media records have no index, so each one gets 0 and this list is sorted
                // by Tag instead.
                int index = 0;
                string t = wmi_HD1["tag"].ToString().Trim();
                HDDs1.Add(new HDD(serial, index, t));
            }


            var HDDs2= new List<HDD>();
            ManagementObjectSearcher searcher2 = new ManagementObjectSearcher("SELECT * FROM Win32_Diskdrive where MediaType='Fixed hard disk media'");

            foreach (ManagementObject wmi_HD2 in searcher2.Get())
            {
               string serial = wmi_HD2["SerialNumber"].ToString().Trim();
                
                int index = 0;
                // If the index does not parse, it stays 0.
                int.TryParse(wmi_HD2["index"].ToString().Trim(), out index);
               string name=wmi_HD2["Name"].ToString().Trim();
               HDDs2.Add(new HDD(serial, index, name));
                
               
            }

            // Sorting fixes the scan order, so when several serials match, the first match is the
            // one from the lowest Tag and lowest Index.
            var hdds1O = HDDs1.OrderBy(o => o.Tag).ToArray();
            var hdds2O = HDDs2.OrderBy(o => o.Index).ToArray();

            string sRet;
            // A single entry in either list is accepted without any cross-check between the two.
            if (hdds1O.Length == 1)
                sRet = HDDs1.First().Serial;
            else if (hdds2O.Length == 1)
                sRet = HDDs2.First().Serial;
            else
            {
                // This stays as the result when no serial appears in both lists.
                sRet = notMatching;
                bool found = false;
                foreach (var item1 in hdds1O)
                {
                    foreach (var item2 in hdds2O)
                    {
                        if (item1.Serial == item2.Serial)
                        {
                            sRet = item1.Serial;
                            found = true;
                            break;
                        }
                    }
                    if (found)
                        break;
                }
            }
            return sRet;
        }
    }
}
