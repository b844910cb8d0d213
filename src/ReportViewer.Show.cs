/*
 * Shows a Crystal report in a maximized window after binding its data. The constructor builds the
 * controls, loads the companyinfo table into the report, and can also fill every report table with
 * all rows from the database table of the same name. It then sets a language parameter for a fixed
 * list of bill and receipt reports and attaches the report to the viewer. When an export name is
 * given, it limits the export formats and sets the report title. The Load handler maximizes the
 * form, and a 500 ms timer then refocuses it once by minimizing and re-maximizing it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace Sales_Stocks
{
    public partial class reportviewer : Form
    {
        private System.ComponentModel.IContainer components = null;

        public reportviewer(CrystalDecisions.CrystalReports.Engine.ReportClass reports, bool fill, params string[] defaultExportName)
        {
            InitializeComponent();
            Random rnd = new Random();this.Name = "ReportViewer" + rnd.Next().ToString();
            MainForm.ShowEditForm(this);
            //fill the report with company info

            con c = new con();
            DataSet ds = new DataSet();
            c.cmd1.CommandText = "select * from companyinfo";
            c.da.SelectCommand = c.cmd1;
            c.da.Fill(ds, "companyinfo");
            // The report is expected to have a table named companyinfo, which is bound here
            // whether or not fill is set.
            reports.Database.Tables["companyinfo"].SetDataSource(ds.Tables["companyinfo"]);


            if (fill)
            {
                DataSet ds2 = new DataSet(); //we are filling all reports .rpt
                for (int i = 0; i < reports.Database.Tables.Count; i++)
                {
                    string tableName = reports.Database.Tables[i].Name.ToString();
                    // Closing brackets are doubled so the name stays one quoted identifier, e.g.
                    // a]b becomes [a]]b].
                    string SSQL = "select * from [" + tableName.Replace("]", "]]") + "]";
                    c.cmd1.CommandText = SSQL;
                    c.da.SelectCommand = c.cmd1;
                    c.da.Fill(ds2, tableName);
                    // This assumes each Fill adds a new DataSet table in loop order, so table i of
                    // ds2 matches report table i; it needs distinct table names.
                    reports.Database.Tables[i].SetDataSource(ds2.Tables[i]);
                }
            }
            string[] valid = { "A5_bill.rpt" ,"bill.rpt","bill_eout_percent.rpt","billexpirunit.rpt","billexpirColored.rpt"
                                ,"cash_bill.rpt","cash_bill_eout_percent.rpt"
                                ,"bill_itemnote.rpt","bill_itemnote_expire.rpt"
                                ,"cash_bill_itemnote.rpt","cash_bill_itemnote_expire.rpt"
                                ,"billColored.rpt","cash_billexpirunit.rpt","ESAl_bill.rpt","receipt.rpt","receipt_A5.rpt"
                                ,"bank_process.rpt","billesumsub.rpt","incoming_receipt.rpt","expense_receipt.rpt"
                                ,"banktransfer.rpt","SubscriptionPayment.rpt","maintenance.rpt","bill_itemnote_expire_nounits.rpt"
                                ,"cashnNOUNITS_bill_itemnote_expire.rpt","Jbs_Bill.rpt"
                                ,"ESAl_bill_nonUnits.rpt"
                                };
            // The match against ResourceName is exact and case-sensitive, so reports not listed
            // never get this parameter.
            if (valid.Contains(reports.ResourceName))
            {
                reports.SetParameterValue("NoTextLanguageBillReports", Versions.ProgramVersion.NoTextLanguageBillReports);

            }

            Report_Viewer.ReportSource = reports;
            if (defaultExportName.Length != 0)
            {
                int val = 1;
                string ValueOfExportFormats = val.ToString();
                Report_Viewer.AllowedExportFormats = Int32.Parse(ValueOfExportFormats);

                // Only the first export name is used, e.g. Invoice7 gives the title Invoice7.pdf.
                reports.SummaryInfo.ReportTitle = defaultExportName[0] + ".pdf";
            }
            Activate();
            this.Focus();
            foc.Enabled = true;
        }

        private void reportviewer_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            this.Focus();
        }

        /// <summary>
        /// This runs once, because it disables its own timer after the first tick.
        /// </summary>
        private void foc_Tick(object sender, EventArgs e)
        {
            this.Focus();
            this.WindowState = FormWindowState.Minimized;
            this.WindowState = FormWindowState.Maximized;
            foc.Enabled = false;


        }

    }
}
