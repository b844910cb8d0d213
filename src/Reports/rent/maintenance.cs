/*
 * Wraps the embedded Crystal Reports layout maintenance.rpt in a typed class and pairs it with a
 * cacheable component that builds it. maintenance derives from ReportClass and names its layout
 * through ResourceName and FullResourceName. It reads 24 sections and two parameter fields by
 * position from the base class's ReportDefinition and DataDefinition. Cachedmaintenance implements
 * ICachedReport with fixed settings: caching allowed, the library's default timeout, no shared
 * logon details. Its CreateReport returns a new maintenance carrying the component's Site, and
 * neither class declares fields.
 */
namespace Sales_Stocks.Reports.rent {
    /// <summary>
    /// Summary description for maintenance.
    /// </summary>
    public class maintenance : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        /// <summary>
        /// Empty constructor; no section or parameter is read until one of the properties below is
        /// called, and each call repeats the lookup.
        /// </summary>
        public maintenance() {
        }
        
        /// <summary>
        /// Short name of the layout file; FullResourceName repeats it after the namespace prefix.
        /// </summary>
        public override string ResourceName {
            get {
                return "maintenance.rpt";
            }
            // Values written here are thrown away, so the name can only change by editing the
            // returned literal.
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Fixed at true; the setter ignores writes.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Namespace plus folder plus file name, the usual shape of an embedded .NET resource name
        /// in Sales_Stocks.Reports.rent; a rename of maintenance.rpt has to be reflected in both
        /// this string and ResourceName.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Sales_Stocks.Reports.rent.maintenance.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// The designer does not serialize this property and the property grid does not list it,
        /// the same as for every section and parameter property that follows.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Each section property asks the base ReportDefinition for the section at a fixed
                // index; positions 0 through 23 each have exactly one property, and none reads
                // above 23.
                return base.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection9 {
            get {
                // Suffix and index differ: ReportHeaderSection9 is index 1 and
                // ReportHeaderSection8 index 2; the nine report-header properties fill indices 1
                // to 9 with suffixes in the order 9, 8, 5, 7, 1, 2, 6, 3, 4.
                return base.ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection8 {
            get {
                return base.ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5 {
            get {
                return base.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection7 {
            get {
                return base.ReportDefinition.Sections[4];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1 {
            get {
                // ReportHeaderSection1 is index 5, the fifth report header counted from index 1,
                // which shows again that its suffix does not give its position.
                return base.ReportDefinition.Sections[5];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2 {
            get {
                return base.ReportDefinition.Sections[6];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection6 {
            get {
                return base.ReportDefinition.Sections[7];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3 {
            get {
                return base.ReportDefinition.Sections[8];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4 {
            get {
                return base.ReportDefinition.Sections[9];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                // This class has no page-header property; Section2, Section3 and Section4 fill
                // indices 10 to 12, between the last report header at 9 and the first report
                // footer at 13.
                return base.ReportDefinition.Sections[10];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return base.ReportDefinition.Sections[11];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return base.ReportDefinition.Sections[12];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection5 {
            get {
                // Report footers run from ReportFooterSection5 at index 13 to ReportFooterSection6
                // at index 20, eight properties whose suffixes go 5, 1, 2, 3, 9, 10, 4, 6.
                return base.ReportDefinition.Sections[13];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1 {
            get {
                return base.ReportDefinition.Sections[14];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2 {
            get {
                return base.ReportDefinition.Sections[15];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection3 {
            get {
                return base.ReportDefinition.Sections[16];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection9 {
            get {
                return base.ReportDefinition.Sections[17];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection10 {
            get {
                return base.ReportDefinition.Sections[18];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection4 {
            get {
                return base.ReportDefinition.Sections[19];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection6 {
            get {
                return base.ReportDefinition.Sections[20];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection3 {
            get {
                // The three page-footer properties hold the last positions, 21 to 23; if the
                // layout gains or loses a section before them, each of these names points at a
                // different section.
                return base.ReportDefinition.Sections[21];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection1 {
            get {
                return base.ReportDefinition.Sections[22];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2 {
            get {
                return base.ReportDefinition.Sections[23];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_NoTextLanguageBillReports {
            get {
                // First parameter by position; the layout's parameter order, not its names,
                // decides which field this returns.
                return base.DataDefinition.ParameterFields[0];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_maintenSubeportrpt_NoTextLanguageBillReports {
            get {
                // Second parameter field, index 1; both parameter property names end in
                // NoTextLanguageBillReports, so pick the one whose index matches the parameter
                // wanted.
                return base.DataDefinition.ParameterFields[1];
            }
        }
        
    }
    
    /// <summary>
    /// Summary description for Cachedmaintenance.
    /// </summary>
    [System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachedmaintenance : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        /// <summary>
        /// Cachedmaintenance is a toolbox component with the report.bmp icon from the ExportOptions
        /// assembly; its ICachedReport properties return constants and never store what is assigned
        /// to them.
        /// </summary>
        public Cachedmaintenance() {
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            // Caching is always allowed for reports from this component, whatever is assigned.
            get {
                return true;
            }
            set {
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                // Database logon details are not shared between cached instances.
                return false;
            }
            set {
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // The cache lifetime is the library's default constant.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // Each call constructs a separate maintenance object; nothing is reused between calls
            // inside this method.
            maintenance rpt = new maintenance();
            // The report takes this component's Site, so it lives in the same container as the
            // component that created it.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // No custom cache key is produced; the method returns null whatever request it is
            // given.
            string key = null;
            return key;
        }
    }
}
