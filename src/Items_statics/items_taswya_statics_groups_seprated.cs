// Written for the missing report class Sales_Stocks.Items_statics.items_taswya_statics_groups_seprated (a ReportClass over the layout items_taswya_statics_groups_seprated.rpt, which
// is not in the repository), in the shape of the generated report classes beside it.
namespace Sales_Stocks.Items_statics {
    
    public class items_taswya_statics_groups_seprated : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public items_taswya_statics_groups_seprated() {
        }
        
        public override string ResourceName {
            get {
                return "items_taswya_statics_groups_seprated.rpt";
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
                return "Sales_Stocks.Items_statics.items_taswya_statics_groups_seprated.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
