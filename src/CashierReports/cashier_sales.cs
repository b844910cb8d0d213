/*
 * Wraps the Crystal Reports layout embedded in the assembly as cashier_sales.rpt in a typed report
 * class, and adds a companion component that builds it for a report cache. The report class gives
 * ReportClass the resource names it needs to find the layout. It also returns each layout section
 * by its position in ReportDefinition.Sections. A report source can query the companion, which
 * implements ICachedReport, for its caching rules and call CreateReport to get a new instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using CrystalDecisions.Shared;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace Sales_Stocks.CashierReports
{
    /// <summary>
    /// Summary description for cashier_sales.
    /// </summary>
    public class cashier_sales : ReportClass
    {
        /// <summary>
        /// Does no work of its own; ReportClass finds the layout through the resource name
        /// overrides below.
        /// </summary>
        public cashier_sales()
        {
        }

        /// <summary>
        /// Short resource name of the layout. The empty setter discards any assignment, so the
        /// value cannot be changed at run time.
        /// </summary>
        public override string ResourceName
        {
            get { return "cashier_sales.rpt"; }
            set { }
        }

        /// <summary>
        /// Always true, and writes are ignored the same way.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Namespace-qualified manifest name; it must match the embedded resource path of the .rpt
        /// exactly, or the layout cannot be found.
        /// </summary>
        public override string FullResourceName
        {
            get { return "Sales_Stocks.CashierReports.cashier_sales.rpt"; }
            set { }
        }

        /// <summary>
        /// Every section property reads a fixed index, so the property order must match the section
        /// order stored in the .rpt. There are eighteen sections, indices 0 to 17.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get { return ReportDefinition.Sections[0]; }
        }

        /// <summary>
        /// Indices 1 to 7 are report headers whose numbers do not follow index order:
        /// ReportHeaderSection9 is index 1 and ReportHeaderSection2 is index 7.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection9 {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection8 {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5 {
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection6 {
            get { return ReportDefinition.Sections[4]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection7 {
            get { return ReportDefinition.Sections[5]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1 {
            get { return ReportDefinition.Sections[6]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2 {
            get { return ReportDefinition.Sections[7]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get { return ReportDefinition.Sections[8]; }
        }

        /// <summary>
        /// The two group headers sit at indices 9 and 10, and Section3 is at 11. Their footers
        /// follow at 12 and 13 in reverse number order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2 {
            get { return ReportDefinition.Sections[9]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            get { return ReportDefinition.Sections[10]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get { return ReportDefinition.Sections[11]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get { return ReportDefinition.Sections[12]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2 {
            get { return ReportDefinition.Sections[13]; }
        }

        /// <summary>
        /// Three report footers take indices 14 to 16, and Section5 closes at 17. Inserting a
        /// section in the layout shifts every later index.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection4 {
            get { return ReportDefinition.Sections[14]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2 {
            get { return ReportDefinition.Sections[15]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1 {
            get { return ReportDefinition.Sections[16]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get { return ReportDefinition.Sections[17]; }
        }
    }

    /// <summary>
    /// Factory that hands out cashier_sales instances together with fixed caching rules.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedcashier_sales : Component, ICachedReport {
        public Cachedcashier_sales() {
        }

        /// <summary>
        /// Fixed at true with an ignored setter, so the report is always marked as cacheable.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Fixed at false; assignments are discarded.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Uses the library default lifetime from CachedReportConstants.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        /// <summary>
        /// A new report is created on every call, and it takes this component's Site. Outside a
        /// container that Site is null.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            cashier_sales rpt = new cashier_sales();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returns null for every request without reading the argument, so no custom cache key is
        /// supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;

            return key;
        }
    }
}
