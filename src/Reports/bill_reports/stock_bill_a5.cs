// Written for the missing report class Sales_Stocks.Reports.bill_reports.stock_bill_a5 (a ReportClass over the layout stock_bill_a5.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.bill_reports {
    
    public class stock_bill_a5 : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public stock_bill_a5() {
        }
        
        public override string ResourceName {
            get {
                return "stock_bill_a5.rpt";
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
                return "Sales_Stocks.Reports.bill_reports.stock_bill_a5.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
