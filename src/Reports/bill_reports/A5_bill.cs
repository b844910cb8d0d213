// Written for the missing report class Sales_Stocks.Reports.bill_reports.A5_bill (a ReportClass over the layout A5_bill.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.bill_reports {
    
    public class A5_bill : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public A5_bill() {
        }
        
        public override string ResourceName {
            get {
                return "A5_bill.rpt";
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
                return "Sales_Stocks.Reports.bill_reports.A5_bill.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
