// Written for the missing report class Sales_Stocks.Reports.bill_reports.bill (a ReportClass over the layout bill.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.bill_reports {
    
    public class bill : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public bill() {
        }
        
        public override string ResourceName {
            get {
                return "bill.rpt";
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
                return "Sales_Stocks.Reports.bill_reports.bill.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
