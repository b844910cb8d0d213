// Sets what Program.Main and MainForm_Load would have set before a screen opens: the edition
// (Versions.ProgramVersion, from a licence text), the station of this machine and the signed-in
// administrator of database/data.sql, then the branch's settings.
using System;
using System.Reflection;
using System.Resources;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sales_Stocks.Tests
{
    public static class Session
    {
        public const string Edition = "Cashier_System=true;CustSystem=true;Suppliers=true;Expenses=true;units_system=true;" +
            "stocks_count=2;banks_count=2;Branchs=1;Licenced_PCs=1;custs_count=100;kitchens=1;restuerant_tables_count=10;" +
            "cashier_printers_count=1;delivery=true;callCenter=true;Mndobin=true;VAT=true;barcode=true;Expire_date=true";

        public static void SignIn(string licence = Edition)
        {
            // A new start has the edition of its own licence only: nothing left from an earlier one.
            foreach (FieldInfo f in typeof(Versions.ProgramVersion).GetFields(BindingFlags.Public | BindingFlags.Static))
                if (f.FieldType.IsValueType)
                    f.SetValue(null, Activator.CreateInstance(f.FieldType));
            new Versions(licence);
            // Sale_Stock keeps parts of the edition in static fields from its first use: as at a new start, from this one.
            typeof(Sale_Stock).TypeInitializer.Invoke(null, null);
            // A new start has no window waiting for the main window's timers.
            MainForm.showFormAlert.Enabled = false;
            MainForm.changeCashMode.Enabled = false;
            // MainForm's constructor sets the message tables MainForm.TextString reads.
            typeof(MainForm).GetField("res_man", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new ResourceManager("Sales_Stocks.Properties.ar", typeof(MainForm).Assembly));
            Stationdata sd = new Stationdata();
            Stationdata.StationID = sd.GetStationID("STATION-1");
            Assert.True(new users().checkuser("admin", "admin"));
            GeneralSetting.Settings = new GeneralSetting().GetSets(Stationdata.BranchID);
        }
    }
}
