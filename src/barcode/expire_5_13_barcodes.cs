// Written for the missing report class Sales_Stocks.barcode.expire_5_13_barcodes (a ReportClass over the layout expire_5_13_barcodes.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.barcode {
    
    public class expire_5_13_barcodes : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public expire_5_13_barcodes() {
        }
        
        public override string ResourceName {
            get {
                return "expire_5_13_barcodes.rpt";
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
                return "Sales_Stocks.barcode.expire_5_13_barcodes.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
