/*
 * Gives code typed access to a Crystal Reports layout stored as the embedded resource
 * SubscriptionPayment.rpt, and supplies a cacheable component that builds it. SubscriptionPayment
 * derives from ReportClass and names its layout through ResourceName and FullResourceName. It
 * exposes each of the layout's 36 sections and its one parameter field as a property that looks
 * the item up by position in the base class's ReportDefinition or DataDefinition.
 * CachedSubscriptionPayment implements ICachedReport with fixed settings: caching allowed,
 * database logon details unshared, the library's default timeout. Its CreateReport hands out a
 * fresh SubscriptionPayment carrying this component's Site, and neither class declares fields of
 * its own.
 */
namespace Sales_Stocks.Reports.rent {
    /// <summary>
    /// Summary description for SubscriptionPayment.
    /// </summary>
    public class SubscriptionPayment : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        /// <summary>
        /// Does no setup of its own. Every member below reads the section and parameter collections
        /// from the base class each time it is called, so nothing is cached in this class.
        /// </summary>
        public SubscriptionPayment() {
        }
        
        /// <summary>
        /// Gives the short file name of the layout; together with FullResourceName it identifies
        /// which embedded report this class stands for.
        /// </summary>
        public override string ResourceName {
            get {
                return "SubscriptionPayment.rpt";
            }
            // Assignments are ignored, so the value read back is always the literal above;
            // pointing this class at another layout means editing that literal, not setting the
            // property.
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always reports true, and like the other overrides here its setter discards any value
        /// written to it.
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
        /// Joins the namespace Sales_Stocks.Reports.rent with the file name returned by
        /// ResourceName, which is the form .NET gives embedded resources kept in that folder; if
        /// the .rpt file is renamed or moved, both strings have to change together.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Sales_Stocks.Reports.rent.SubscriptionPayment.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Hidden keeps the Windows Forms designer from writing this property into generated code,
        /// and Browsable(false) keeps it out of the property grid; each section and parameter
        /// property below carries the same pair.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Sections are fetched purely by position, so each property is only as right as
                // the section order in the layout: inserting a section ahead of index 0 would make
                // Section1 return what used to be ReportHeaderSection9.
                return base.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection9 {
            get {
                // The number in a name does not follow the position: ReportHeaderSection9 is index
                // 1 and ReportHeaderSection8 is index 2, so go by the index, not the suffix, when
                // matching a property to a layout section.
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
                // ReportHeaderSection1 sits at index 5, after four report-header properties with
                // higher suffixes; the report-header properties fill indices 1 through 23 without
                // a gap.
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
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection11 {
            get {
                return base.ReportDefinition.Sections[7];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection20 {
            get {
                // ReportHeaderSection20 is the ninth entry, index 8; the highest suffix, 23, is at
                // index 20, and the last report-header property, ReportHeaderSection10, is at
                // index 23.
                return base.ReportDefinition.Sections[8];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection6 {
            get {
                return base.ReportDefinition.Sections[9];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3 {
            get {
                return base.ReportDefinition.Sections[10];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4 {
            get {
                return base.ReportDefinition.Sections[11];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection12 {
            get {
                return base.ReportDefinition.Sections[12];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection14 {
            get {
                return base.ReportDefinition.Sections[13];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection15 {
            get {
                return base.ReportDefinition.Sections[14];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection16 {
            get {
                return base.ReportDefinition.Sections[15];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection13 {
            get {
                return base.ReportDefinition.Sections[16];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection17 {
            get {
                return base.ReportDefinition.Sections[17];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection18 {
            get {
                return base.ReportDefinition.Sections[18];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection19 {
            get {
                return base.ReportDefinition.Sections[19];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection23 {
            get {
                return base.ReportDefinition.Sections[20];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection22 {
            get {
                return base.ReportDefinition.Sections[21];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection21 {
            get {
                return base.ReportDefinition.Sections[22];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection10 {
            get {
                return base.ReportDefinition.Sections[23];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1 {
            get {
                // PageHeaderSection1 at index 24 is the only page-header property and directly
                // follows the last report header at index 23.
                return base.ReportDefinition.Sections[24];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                // Section3 at index 25 carries no kind in its name; its place between the page
                // header at 24 and the first report footer at 26 is all the code tells about it.
                return base.ReportDefinition.Sections[25];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection7 {
            get {
                // The report-footer properties run from ReportFooterSection7 at index 26 to
                // ReportFooterSection6 at index 32, seven in all, again with suffixes out of
                // order.
                return base.ReportDefinition.Sections[26];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection8 {
            get {
                return base.ReportDefinition.Sections[27];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1 {
            get {
                return base.ReportDefinition.Sections[28];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection9 {
            get {
                return base.ReportDefinition.Sections[29];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2 {
            get {
                return base.ReportDefinition.Sections[30];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection4 {
            get {
                return base.ReportDefinition.Sections[31];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection6 {
            get {
                return base.ReportDefinition.Sections[32];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection3 {
            get {
                // The three page-footer properties take indices 33 to 35, the last positions any
                // property here reads; a section added to the layout after them would have no
                // typed property, and removing one would leave some of these getters asking for a
                // position past the end.
                return base.ReportDefinition.Sections[33];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection1 {
            get {
                return base.ReportDefinition.Sections[34];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2 {
            get {
                return base.ReportDefinition.Sections[35];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_NoTextLanguageBillReports {
            get {
                // Returns the first entry of the parameter collection, again by position rather
                // than by the parameter's name; this is the only parameter property in the class,
                // so any further parameter in the layout has no typed property here.
                return base.DataDefinition.ParameterFields[0];
            }
        }
    }
    
    /// <summary>
    /// Summary description for CachedSubscriptionPayment.
    /// </summary>
    [System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedSubscriptionPayment : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        /// <summary>
        /// CachedSubscriptionPayment is a designer component shown in the toolbox with the
        /// report.bmp image from the assembly that holds ExportOptions; it holds no fields, and
        /// each ICachedReport property below returns a fixed value.
        /// </summary>
        public CachedSubscriptionPayment() {
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            // Tells the report source that reports from this component may be cached; the empty
            // setter means this cannot be turned off at run time.
            get {
                return true;
            }
            set {
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            // Always false, so cached instances do not share database logon information; as with
            // the other settings, writes are dropped.
            get {
                return false;
            }
            set {
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // Uses the library's default cache lifetime, returned as a TimeSpan; the empty
                // setter below ignores any other lifetime assigned to it.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // A new SubscriptionPayment is built on every call, so each call to this method yields
            // its own instance rather than a reused one.
            SubscriptionPayment rpt = new SubscriptionPayment();
            // Copying Site places the new report in the same designer site and container as this
            // component, so it can reach the same services that this component's site offers.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // Returns null for every request, so this class supplies no cache key of its own based
            // on the request's contents.
            string key = null;
            return key;
        }
    }
}
