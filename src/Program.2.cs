/*
 * Starts the Windows Forms application only when a license check passes. A named mutex stops a
 * second copy from running. The stored license key is decrypted and passed to Versions. Unless
 * direct_Station is set, this disk's serial must appear in Versions.ProgramVersion.HDD_Serials.
 * Bundled library assemblies are then loaded from embedded resources, and an AssemblyResolve
 * handler hands them out before MainForm runs. Every failure shows a message box and returns
 * without opening the UI.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using activation;

namespace Sales_Stocks
{
    static class Program
    {
        /// <summary>
        /// Kept in a static field so the mutex stays referenced for as long as the application
        /// runs.
        /// </summary>
        static System.Threading.Mutex m;
        public static bool direct_login = false;
        /// <summary>
        /// When true, the disk-serial check in Main is skipped.
        /// </summary>
        public static bool direct_Station = false;
        public static string version = "4.7_22.12.05";
        /// <summary>
        /// Fixed IV used by every Decrypt call; with Rijndael's default 128-bit block it must be 16
        /// bytes.
        /// </summary>
        private static readonly byte[] initVectorBytes = Encoding.ASCII.GetBytes("tu89geji340t89u2");
        /// <summary>
        /// Key length in bits; keysize / 8 gives the 32 key bytes requested from the derivation.
        /// </summary>
        private const int keysize = 256;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string DecryptPassword = "";
            bool once;
            // once is true only if this call created the mutex, which this process then owns;
            // otherwise another instance already holds the name.
            m = new System.Threading.Mutex(true, Application.ProductName.ToString(), out once);
            if (once)
            {
                Versions v;
                if (DecryptPassword == "")
                {
                    ConfigSetGet conf_S_G = new ConfigSetGet();
                    string LicenseKey = conf_S_G.ReadSetting("L_Key");

                    // ReadSetting returns this exact text when it fails, so that case is treated
                    // as a missing key.
                    if (LicenseKey != "Error reading app settings")
                    {
                        try
                        {
                            // A key that is not valid Base64 or fails to decrypt throws here and
                            // ends startup.
                            DecryptPassword = Decrypt(LicenseKey, "");
                        }
                        catch
                        {
                            MessageBox.Show("خطا فى بدء البرنامج" + "\n" + "لا يمكن فتح البرنامج", "النجمة للحلول");
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("خطا فى بدء البرنامج" + "\n" + "لا يمكن فتح البرنامج", "النجمة للحلول");
                        return;
                    }
                }
                else
                {
                    direct_login = true;
                    direct_Station = true;
                }

                // Versions.ProgramVersion is read only after this constructor has run with the
                // decrypted text.
                v = new Versions(DecryptPassword);

                if (!direct_Station)
                {
                    getHDDS hdd = new getHDDS();
                    string hdds = hdd.getserial();
                    bool hdd_ok = false;
                    // Exact, case-sensitive string match against each allowed serial.
                    foreach (string hh in Versions.ProgramVersion.HDD_Serials)
                    {
                        if (hh == hdds)
                        {
                            hdd_ok = true;
                            break;
                        }
                    }

                    if (!hdd_ok)
                    {
                        MessageBox.Show("هذا الجهاز غير مسموح له تشغيل هذا الاصدار من البرنامج" + "\n" + "لا يمكن فتح البرنامج إلا من الأجهزة المسموح لها هذا الاصدار", "النجمة للحلول");
                        return;
                    }
                }

                EmbeddedAssembly.Load("Sales_Stocks.system.Newtonsoft.Json.dll", "Newtonsoft.Json.dll");
                EmbeddedAssembly.Load("Sales_Stocks.system.QRCoder.dll", "QRCoder.dll");
                EmbeddedAssembly.Load("Sales_Stocks.system.MdiTabStrip.dll", "MdiTabStrip.dll");
                // The Asterisk library is loaded only for call-center builds.
                if (Versions.ProgramVersion.callCenter)
                    EmbeddedAssembly.Load("Sales_Stocks.system.Asterisk.NET.dll", "Asterisk.NET.dll");
                EmbeddedAssembly.Load("Sales_Stocks.system.BarcodeLib.dll", "BarcodeLib.dll");

                // Attached before MainForm is created, so references from it to the embedded
                // libraries resolve to the copies loaded above.
                AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
            else
            {
                MessageBox.Show("البرنامج يعمل بالفعل" + "\n" + "لا يمكن فتح البرنامج مرة ثانية", "النجمة للحلول");
            }
        }

        static System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        public static string Decrypt(string cipherText, string passPhrase)
        {
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
            // No salt is given, so the key depends only on the passphrase.
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null);
            byte[] keyBytes = password.GetBytes(keysize / 8);
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            using (System.Security.Cryptography.ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes))
            {
                using (MemoryStream memoryStream = new MemoryStream(cipherTextBytes))
                {
                    using (System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read))
                    {
                        // With CBC and the default PKCS7 padding, plaintext is always shorter than
                        // the ciphertext. A 32-byte ciphertext yields at most 31 bytes, so this
                        // buffer is large enough. The Read count then trims the unused tail.
                        byte[] plainTextBytes = new byte[cipherTextBytes.Length];
                        int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                        return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                    }
                }
            }
        }

    }
}
