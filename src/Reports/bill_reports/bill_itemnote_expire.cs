// Written for the missing report class Sales_Stocks.Reports.bill_reports.bill_itemnote_expire (a ReportClass over the layout bill_itemnote_expire.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.bill_reports {
    
    public class bill_itemnote_expire : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public bill_itemnote_expire() {
        }
        
        public override string ResourceName {
            get {
                return "bill_itemnote_expire.rpt";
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
                return "Sales_Stocks.Reports.bill_reports.bill_itemnote_expire.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
