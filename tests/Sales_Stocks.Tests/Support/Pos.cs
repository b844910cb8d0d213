// The point-of-sale set-up that the cashier tests share: an item made as the items screen makes it, the
// open shift the cashier screens sell in, and an answer to every window a sale opens.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    public static class Pos
    {
        /// <summary>An item of one unit (and of VAT when given), in a group of its own.</summary>
        public static item NewItem(this StandIn db, string name, double price, double vat = 0)
        {
            new groups().SendGroup(new group { groupname = "مجموعة " + name });
            int g = db.Int("select groupcode from groups where groupname=@p0", "مجموعة " + name);
            db.Exec("insert into units (unitname, quantity, classid, refid) values (@p0, 1, 0, 0)", "وحدة " + name);
            int u = db.Int("select unitid from units where unitname=@p0", "وحدة " + name);
            item x = new item { itemname = name, item_note = "", groupcode = g, sales = true, unitstype = 0, VAT = vat > 0, VAT_Value = vat };
            x.units = new[] { new itemunit { unitid = u, price = price, barcode = "Auto..." } };
            return new items().GetItem(new items().SendItem(x));
        }

        /// <summary>The shift the cashier screens sell in, of a shift whose closing password is 55.</summary>
        public static void OpenShift(this StandIn db)
        {
            if (db.Int("select count(*) from shifts") == 0)
                new shifts().SendShift(new shift { shiftname = "صباحى", openpass = "", closepass = "55", notes = "" });
            logs l = new logs();
            if (!l.AopenShift()) l.shiftstart(1, "صباحى");
            else Assert.True(l.ShiftResume());
        }

        /// <summary>
        /// Answers every modal window the action opens: the reason and password dialogs with their text and
        /// their own button, the program's other windows by <paramref name="other"/>, the rest with Yes.
        /// </summary>
        public static void AnswerAll(Action action, string text, Action<Form> other = null)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                    if (m is EnterRejectReason) { Set(m, "reason", text); Press(m, "CaneclOrder_Click"); }
                    else if (m is dialogpass) { Set(m, "pass", text); Press(m, "ok_Click"); }
                    else if (other != null && m.GetType().Assembly != typeof(Form).Assembly) other(m);
                    else m.DialogResult = DialogResult.Yes;
            };
            t.Start();
            try { action(); }
            finally { t.Stop(); t.Dispose(); }
        }

        /// <summary>Pays the order in the payment dialog with the cash box of the station.</summary>
        public static void Pay(Form m, string paid)
        {
            Set(m, "paid_txt", paid);
            Press(m, "Save_Click");
        }
    }
}
