// Written for the missing report class Sales_Stocks.Reports.bill_reports.bill_itemnote (a ReportClass over the layout bill_itemnote.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Reports.bill_reports {
    
    public class bill_itemnote : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public bill_itemnote() {
        }
        
        public override string ResourceName {
            get {
                return "bill_itemnote.rpt";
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
                return "Sales_Stocks.Reports.bill_reports.bill_itemnote.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
