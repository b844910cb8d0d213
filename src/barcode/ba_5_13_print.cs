// Written for the missing report class Sales_Stocks.barcode.ba_5_13_print (a ReportClass over the layout ba_5_13_print.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.barcode {
    
    public class ba_5_13_print : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public ba_5_13_print() {
        }
        
        public override string ResourceName {
            get {
                return "ba_5_13_print.rpt";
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
                return "Sales_Stocks.barcode.ba_5_13_print.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
