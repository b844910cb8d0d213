// Stand-in for the Crystal Reports runtime, namespace CrystalDecisions.Windows.Forms (the
// runtime is a report renderer: not rebuilt). CrystalReportViewer is a real Windows Forms control
// that shows the report it is given: its layout name, its parameter values and, one tab each,
// the tables it was given, in grids. The designer's properties are kept and change nothing.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None,
        GroupTree,
        ParameterPanel
    }

    public class CrystalReportViewer : UserControl
    {
        private readonly Label header = new Label();
        private readonly TabControl tabs = new TabControl();
        private object reportSource;

        public CrystalReportViewer()
        {
            header.Dock = DockStyle.Top;
            header.Height = 24;
            header.Name = "header";
            tabs.Dock = DockStyle.Fill;
            tabs.Name = "tabs";
            Controls.Add(tabs);
            Controls.Add(header);
        }

        public int ActiveViewIndex { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowCopyButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowLogo { get; set; }
        public bool ShowParameterPanelButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowTextSearchButton { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
        public int AllowedExportFormats { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; ShowReport(); }
        }

        // The tab pages: "Parameters" first, then one page per report table.
        public TabControl Pages { get { return tabs; } }

        private void ShowReport()
        {
            tabs.TabPages.Clear();
            ShowHeader();
            // A ReportSource that is not a ReportDocument, such as a path to an .rpt file, leaves
            // the viewer empty here. The Crystal viewer loads and shows a report given by its file
            // path.
            ReportDocument report = reportSource as ReportDocument;
            if (report == null) return;

            DataTable parameters = new DataTable("Parameters");
            parameters.Columns.Add("Name", typeof(string));
            parameters.Columns.Add("Value", typeof(string));
            foreach (KeyValuePair<string, object> p in report.ParameterValues)
                parameters.Rows.Add(p.Key, p.Value == null ? "" : p.Value.ToString());
            AddPage("Parameters", parameters);

            foreach (Table t in report.Database.Tables)
                AddPage(t.Name, t.DataSource ?? new DataTable(t.Name));
        }

        private void ShowHeader()
        {
            ReportDocument report = reportSource as ReportDocument;
            if (report == null) { header.Text = ""; return; }
            header.Text = report.ResourceName
                + (string.IsNullOrEmpty(report.SummaryInfo.ReportTitle) ? "" : "  —  " + report.SummaryInfo.ReportTitle);
        }

        private void AddPage(string name, DataTable data)
        {
            TabPage page = new TabPage(name);
            page.Name = name;
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.DataSource = data;
            page.Controls.Add(grid);
            tabs.TabPages.Add(page);
        }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) ShowHeader();
        }
    }
}
