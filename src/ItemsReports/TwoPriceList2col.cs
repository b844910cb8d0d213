// Written for the missing report class Sales_Stocks.ItemsReports.TwoPriceList2col (a ReportClass over the layout TwoPriceList2col.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.ItemsReports {
    
    public class TwoPriceList2col : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public TwoPriceList2col() {
        }
        
        public override string ResourceName {
            get {
                return "TwoPriceList2col.rpt";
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
                return "Sales_Stocks.ItemsReports.TwoPriceList2col.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
