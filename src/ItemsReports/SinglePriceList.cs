// Written for the missing report class Sales_Stocks.ItemsReports.SinglePriceList (a ReportClass over the layout SinglePriceList.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.ItemsReports {
    
    public class SinglePriceList : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public SinglePriceList() {
        }
        
        public override string ResourceName {
            get {
                return "SinglePriceList.rpt";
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
                return "Sales_Stocks.ItemsReports.SinglePriceList.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
