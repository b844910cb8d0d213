// Written for the missing report class Sales_Stocks.Reports.Summary_reports.mndobinmoves (a ReportClass over the layout mndobinmoves.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.Summary_reports {
    
    public class mndobinmoves : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public mndobinmoves() {
        }
        
        public override string ResourceName {
            get {
                return "mndobinmoves.rpt";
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
                return "Sales_Stocks.Reports.Summary_reports.mndobinmoves.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
