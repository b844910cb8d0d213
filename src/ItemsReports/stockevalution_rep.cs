// Written for the missing report class Sales_Stocks.ItemsReports.stockevalution_rep (a ReportClass over the layout stockevalution_rep.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.ItemsReports {
    
    public class stockevalution_rep : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public stockevalution_rep() {
        }
        
        public override string ResourceName {
            get {
                return "stockevalution_rep.rpt";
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
                return "Sales_Stocks.ItemsReports.stockevalution_rep.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
