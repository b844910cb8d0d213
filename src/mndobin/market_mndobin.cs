// Written for the missing report class Sales_Stocks.mndobin.market_mndobin (a ReportClass over the layout market_mndobin.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.mndobin {
    
    public class market_mndobin : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public market_mndobin() {
        }
        
        public override string ResourceName {
            get {
                return "market_mndobin.rpt";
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
                return "Sales_Stocks.mndobin.market_mndobin.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
