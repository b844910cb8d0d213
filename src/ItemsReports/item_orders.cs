// Written for the missing report class Sales_Stocks.ItemsReports.item_orders (a ReportClass over the layout item_orders.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.ItemsReports {
    
    public class item_orders : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public item_orders() {
        }
        
        public override string ResourceName {
            get {
                return "item_orders.rpt";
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
                return "Sales_Stocks.ItemsReports.item_orders.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
