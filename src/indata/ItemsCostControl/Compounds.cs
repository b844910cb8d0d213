// Written for the missing report class Sales_Stocks.indata.ItemsCostControl.Compounds (a ReportClass over the layout Compounds.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.indata.ItemsCostControl {
    
    public class Compounds : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public Compounds() {
        }
        
        public override string ResourceName {
            get {
                return "Compounds.rpt";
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
                return "Sales_Stocks.indata.ItemsCostControl.Compounds.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
