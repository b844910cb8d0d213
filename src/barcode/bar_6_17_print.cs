/*
 * Gives the embedded layout bar_6_17_print.rpt a typed report class and a cache factory. The
 * report class points ReportClass at the resource and exposes five sections by position. The
 * factory creates instances on request with fixed cache settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using CrystalDecisions.Shared;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace Sales_Stocks.barcode
{
    /// <summary>
    /// Summary description for bar_6_17_print.
    /// </summary>
    public class bar_6_17_print : ReportClass
    {
        /// <summary>
        /// No setup here; loading is left to ReportClass.
        /// </summary>
        public bar_6_17_print()
        {
        }

        /// <summary>
        /// Fixed layout file name; assignments have no effect.
        /// </summary>
        public override string ResourceName
        {
            get { return "bar_6_17_print.rpt"; }
            set { }
        }

        /// <summary>
        /// Constant true; assignments have no effect.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Has to match the manifest resource path of the .rpt exactly.
        /// </summary>
        public override string FullResourceName
        {
            get { return "Sales_Stocks.barcode.bar_6_17_print.rpt"; }
            set { }
        }

        /// <summary>
        /// Indices mirror the saved section order: report header 0, page header 1, detail 2, report
        /// footer 3, page footer 4.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1 {
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1 {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1 {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1 {
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection1 {
            get { return ReportDefinition.Sections[4]; }
        }
    }

    /// <summary>
    /// Factory for bar_6_17_print.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedbar_6_17_print : Component, ICachedReport {
        public Cachedbar_6_17_print() {
        }

        /// <summary>
        /// Always cacheable.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Never shares logon info.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Default cache lifetime.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        /// <summary>
        /// Each call returns a new report that shares this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            bar_6_17_print rpt = new bar_6_17_print();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// No custom key: returns null whatever the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;

            return key;
        }
    }
}
