// Written for the missing report class Sales_Stocks.ItemsReports.items_data_data (a ReportClass over the layout items_data_data.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.ItemsReports {
    
    public class items_data_data : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public items_data_data() {
        }
        
        public override string ResourceName {
            get {
                return "items_data_data.rpt";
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
                return "Sales_Stocks.ItemsReports.items_data_data.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
