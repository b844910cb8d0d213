// Written for the missing report class Sales_Stocks.Reports.stocks.stockjard_rep3col (a ReportClass over the layout stockjard_rep3col.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.stocks {
    
    public class stockjard_rep3col : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public stockjard_rep3col() {
        }
        
        public override string ResourceName {
            get {
                return "stockjard_rep3col.rpt";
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
                return "Sales_Stocks.Reports.stocks.stockjard_rep3col.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
