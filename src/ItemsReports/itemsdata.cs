// Written for the missing report class Sales_Stocks.ItemsReports.itemsdata (a ReportClass over the layout itemsdata.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.ItemsReports {
    
    public class itemsdata : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public itemsdata() {
        }
        
        public override string ResourceName {
            get {
                return "itemsdata.rpt";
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
                return "Sales_Stocks.ItemsReports.itemsdata.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
