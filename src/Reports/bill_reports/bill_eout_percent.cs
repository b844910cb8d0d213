// Written for the missing report class Sales_Stocks.Reports.bill_reports.bill_eout_percent (a ReportClass over the layout bill_eout_percent.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.bill_reports {
    
    public class bill_eout_percent : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public bill_eout_percent() {
        }
        
        public override string ResourceName {
            get {
                return "bill_eout_percent.rpt";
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
                return "Sales_Stocks.Reports.bill_reports.bill_eout_percent.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
