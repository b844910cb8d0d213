// Written for the missing report class Sales_Stocks.CustProcesses.Rent_Maintainence.machinesfiles_report (a ReportClass over the layout machinesfiles_report.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.CustProcesses.Rent_Maintainence {
    
    public class machinesfiles_report : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public machinesfiles_report() {
        }
        
        public override string ResourceName {
            get {
                return "machinesfiles_report.rpt";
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
                return "Sales_Stocks.CustProcesses.Rent_Maintainence.machinesfiles_report.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
