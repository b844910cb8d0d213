/*
 * Invokes the private static Main through reflection on the test thread and checks where start-up
 * stops. A 100 ms WinForms timer keeps ticking inside the message loop of the modal dialog, so it
 * can find the first modal open form, stop itself, record its caption and close it. That lets Main
 * return, after which the test checks the recorded caption and that no MainForm was ever opened.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Sales_Stocks.Tests
{
    public class StartTests
    {
        // Program.Main with no licence key (L_Key) in the settings stops at the licence message, before MainForm.
        [Fact]
        public void StartWithoutLicenceKeyEndsAtTheLicenceMessage()
        {
            string caption = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (shown != null) { t.Stop(); caption = shown.Text; shown.Close(); }
            };
            t.Start();
            try { typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null); }
            finally { t.Dispose(); }
            Assert.Equal("النجمة للحلول", caption);
            Assert.Empty(Application.OpenForms.OfType<MainForm>());
        }
    }
}
