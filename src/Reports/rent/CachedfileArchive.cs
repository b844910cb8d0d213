/*
 * Wraps the fileArchive report as a component that a Crystal Reports cache can ask for report
 * instances: the three properties fix the cache policy and CreateReport builds a fresh report on
 * each call. The setters throw away whatever is assigned, so the policy cannot be changed at run
 * time.
 */
namespace Sales_Stocks.Reports.rent {
    
    
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedfileArchive : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedfileArchive() {
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // Database logon details are not shared.
            get {
                return false;
            }
            set {
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            // Takes the library's default timeout instead of a value of its own.
            get {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            Sales_Stocks.Reports.rent.fileArchive rpt = new Sales_Stocks.Reports.rent.fileArchive();
            // Hands this component's Site to the new report so both sit in the same container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// The request is ignored and null is returned every time, so no custom key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}
