// Stand-in for the missing `RawPrinterHelper` (not in the first commit), which on Windows sends raw
// bytes to a printer through the spooler (winspool OpenPrinter/StartDocPrinter/WritePrinter).
// Here the bytes go to the CUPS queue of the same name with `lp -d <printer> -o raw`, fed on
// stdin. The cashier forms use it to send the ESC/POS cash-drawer command.
using System;
using System.Runtime.InteropServices;

namespace Sales_Stocks
{
    public static class RawPrinterHelper
    {
        /// <summary>
        /// Sends count bytes from unmanaged memory to the named printer, unchanged. Returns false
        /// when the printer name is empty, lp cannot be started or lp reports an error, as the
        /// spooler version returns false when a spooler call fails.
        /// </summary>
        public static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, int dwCount)
        {
            if (string.IsNullOrEmpty(szPrinterName) || pBytes == IntPtr.Zero || dwCount <= 0)
                return false;
            byte[] data = new byte[dwCount];
            Marshal.Copy(pBytes, data, 0, dwCount);
            try
            {
                // System.Diagnostics is spelled out: Sales_Stocks has its own struct Process.
                System.Diagnostics.ProcessStartInfo si = new System.Diagnostics.ProcessStartInfo("lp");
                si.Arguments = "-d \"" + szPrinterName.Replace("\"", "") + "\" -o raw";
                si.UseShellExecute = false;
                si.RedirectStandardInput = true;
                si.RedirectStandardOutput = true;
                si.RedirectStandardError = true;
                si.CreateNoWindow = true;
                using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(si))
                {
                    p.StandardInput.BaseStream.Write(data, 0, data.Length);
                    p.StandardInput.BaseStream.Flush();
                    p.StandardInput.Close();
                    p.StandardOutput.ReadToEnd();
                    p.StandardError.ReadToEnd();
                    p.WaitForExit();
                    return p.ExitCode == 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
