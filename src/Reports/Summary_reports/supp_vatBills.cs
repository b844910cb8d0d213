// Written for the missing report class Sales_Stocks.Reports.Summary_reports.supp_vatBills (a ReportClass over the layout supp_vatBills.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.Summary_reports {
    
    public class supp_vatBills : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public supp_vatBills() {
        }
        
        public override string ResourceName {
            get {
                return "supp_vatBills.rpt";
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
                return "Sales_Stocks.Reports.Summary_reports.supp_vatBills.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
