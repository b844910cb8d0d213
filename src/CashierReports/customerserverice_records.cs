/*
 * Gives the embedded layout customerserverice_records.rpt a typed report class and a cache factory
 * component. The report class names the embedded resource for ReportClass and exposes the layout's
 * fourteen sections by index. The factory tells a report source how caching applies and builds a
 * new report when one is needed.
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
    /// Summary description for customerserverice_records.
    /// </summary>
    public class customerserverice_records : ReportClass
    {
        /// <summary>
        /// Empty; ReportClass loads the layout using the resource names below.
        /// </summary>
        public customerserverice_records()
        {
        }

        /// <summary>
        /// File name of the layout inside the assembly. The setter does nothing, so the value stays
        /// fixed.
        /// </summary>
        public override string ResourceName
        {
            get { return "customerserverice_records.rpt"; }
            set { }
        }

        /// <summary>
        /// Returns true regardless of any assignment.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Must equal the embedded resource path, namespace plus file name; renaming the .rpt or
        /// moving it to another folder breaks the lookup.
        /// </summary>
        public override string FullResourceName
        {
            get { return "Sales_Stocks.CashierReports.customerserverice_records.rpt"; }
            set { }
        }

        /// <summary>
        /// Each accessor indexes ReportDefinition.Sections directly. Indices run 0 to 13 and must
        /// follow the section order saved in the .rpt.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get { return ReportDefinition.Sections[0]; }
        }

        /// <summary>
        /// Indices 1 to 8 hold eight report headers out of numeric order, from ReportHeaderSection9
        /// at 1 to ReportHeaderSection2 at 8.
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
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection10 {
            get { return ReportDefinition.Sections[6]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3 {
            get { return ReportDefinition.Sections[7]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2 {
            get { return ReportDefinition.Sections[8]; }
        }

        /// <summary>
        /// Section2 and Section3 at 9 and 10 come before the detail section at 11.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get { return ReportDefinition.Sections[9]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get { return ReportDefinition.Sections[10]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1 {
            get { return ReportDefinition.Sections[11]; }
        }

        /// <summary>
        /// ReportFooterSection4 at 12 and Section5 at 13 end the list. A layout with fewer sections
        /// makes these lookups fail.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection4 {
            get { return ReportDefinition.Sections[12]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get { return ReportDefinition.Sections[13]; }
        }
    }

    /// <summary>
    /// Factory component for customerserverice_records with fixed cache settings.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedcustomerserverice_records : Component, ICachedReport {
        public Cachedcustomerserverice_records() {
        }

        /// <summary>
        /// Always reports the report as cacheable; writes are ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Always false; writes are ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Default timeout constant taken from the library.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        /// <summary>
        /// Each call creates a separate report object and passes it this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            customerserverice_records rpt = new customerserverice_records();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Always null; the request is not used to build a key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;

            return key;
        }
    }
}
