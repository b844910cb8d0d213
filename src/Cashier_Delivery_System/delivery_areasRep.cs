// Written for the missing report class Sales_Stocks.Cashier_Delivery_System.delivery_areasRep (a ReportClass over the layout delivery_areasRep.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Cashier_Delivery_System {
    
    public class delivery_areasRep : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public delivery_areasRep() {
        }
        
        public override string ResourceName {
            get {
                return "delivery_areasRep.rpt";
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
                return "Sales_Stocks.Cashier_Delivery_System.delivery_areasRep.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
