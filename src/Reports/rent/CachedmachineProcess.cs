/*
 * Exposes the machineProcess report as a cacheable component: a report cache reads its fixed
 * policy from the three properties and calls CreateReport whenever it needs a new report object.
 * Each call builds a separate instance. Writes to the properties do nothing, because the setters
 * are empty.
 */
namespace Sales_Stocks.Reports.rent {
    
    
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedmachineProcess : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedmachineProcess() {
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                // Caching stays on; assigning false has no effect.
                return true;
            }
            set {
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // Uses the library's default timeout constant.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            Sales_Stocks.Reports.rent.machineProcess rpt = new Sales_Stocks.Reports.rent.machineProcess();
            // Copies this component's Site onto the new report, which is null when this component
            // is not sited.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Always returns null whatever the request holds, so each request gets no custom key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}
