// Written for the missing report class Sales_Stocks.barcode.bar144_print (a ReportClass over the layout bar144_print.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.barcode {
    
    public class bar144_print : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public bar144_print() {
        }
        
        public override string ResourceName {
            get {
                return "bar144_print.rpt";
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
                return "Sales_Stocks.barcode.bar144_print.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
