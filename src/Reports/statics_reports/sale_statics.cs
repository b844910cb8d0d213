// Written for the missing report class Sales_Stocks.Reports.statics_reports.sale_statics (a ReportClass over the layout sale_statics.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.statics_reports {
    
    public class sale_statics : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public sale_statics() {
        }
        
        public override string ResourceName {
            get {
                return "sale_statics.rpt";
            }
            set {
                // Do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        public override string FullResourceName {
            get {
                return "Sales_Stocks.Reports.statics_reports.sale_statics.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
