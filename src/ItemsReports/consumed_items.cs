// Written for the missing report class Sales_Stocks.ItemsReports.consumed_items (a ReportClass over the layout consumed_items.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.ItemsReports {
    
    public class consumed_items : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public consumed_items() {
        }
        
        public override string ResourceName {
            get {
                return "consumed_items.rpt";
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
                return "Sales_Stocks.ItemsReports.consumed_items.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
