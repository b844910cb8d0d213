// Written for the missing report class Sales_Stocks.Reports.banktransfer (a ReportClass over the layout banktransfer.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports {
    
    public class banktransfer : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public banktransfer() {
        }
        
        public override string ResourceName {
            get {
                return "banktransfer.rpt";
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
                return "Sales_Stocks.Reports.banktransfer.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
