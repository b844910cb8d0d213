// Written for the missing report class Sales_Stocks.Reports.bill_reports.billesumsub (a ReportClass over the layout billesumsub.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.bill_reports {
    
    public class billesumsub : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public billesumsub() {
        }
        
        public override string ResourceName {
            get {
                return "billesumsub.rpt";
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
                return "Sales_Stocks.Reports.bill_reports.billesumsub.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
