// The reports the program prints: a print method hands its Crystal report to a reportviewer, which
// MainForm.ShowEditForm keeps in MainForm.chxf until its timer shows it; some viewers are shown at once.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace Sales_Stocks.Tests
{
    public static class Printouts
    {
        static readonly FieldInfo Kept = typeof(MainForm).GetField("chxf", BindingFlags.NonPublic | BindingFlags.Static);

        static ReportClass Source(Form viewer)
        {
            CrystalReportViewer control = Ui.Get<CrystalReportViewer>(viewer, "Report_Viewer");
            return (ReportClass)control.ReportSource;
        }

        /// <summary>Forgets the viewer MainForm keeps, so that the next print's viewer is the one kept.</summary>
        public static void ForgetPrinted()
        {
            Kept.SetValue(null, null);
        }

        /// <summary>The report the last print handed to the viewer MainForm keeps; disposes that viewer.</summary>
        public static ReportClass Printed()
        {
            Form viewer = (Form)Kept.GetValue(null);
            Assert.NotNull(viewer);
            try { return Source(viewer); }
            finally { viewer.Dispose(); }
        }

        public static T Printed<T>() where T : ReportClass
        {
            return Assert.IsType<T>(Printed());
        }

        /// <summary>Runs a print method and returns the report the viewer it handed to MainForm shows.</summary>
        public static T Printed<T>(Action print) where T : ReportClass
        {
            ForgetPrinted();
            Ui.Watch(print);
            Assert.IsType<reportviewer>(Kept.GetValue(null));
            return Printed<T>();
        }

        /// <summary>The report the last opened (shown) report viewer shows; closes the viewers.</summary>
        public static ReportClass LastReport()
        {
            Form v = Application.OpenForms.Cast<Form>().Last(f => f is reportviewer);
            ReportClass rp = Source(v);
            CloseReports();
            return rp;
        }

        public static void CloseReports()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is reportviewer).ToList())
                f.Close();
        }

        /// <summary>A table the print method filled.</summary>
        public static DataTable Table(ReportClass rep, string table)
        {
            DataTable t = rep.Database.Tables[table].DataSource;
            Assert.True(t != null, "the report's table " + table + " was not filled");
            return t;
        }

        public static DataRow[] Rows(ReportClass rep, string table)
        {
            return Table(rep, table).Rows.Cast<DataRow>().ToArray();
        }

        public static DataRow Single(ReportClass rep, string table)
        {
            return Assert.Single(Rows(rep, table));
        }
    }
}
