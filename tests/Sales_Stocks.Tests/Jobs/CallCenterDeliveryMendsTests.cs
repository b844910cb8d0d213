// Faults mended in the call centre and delivery screens and their data classes, each on a fresh
// database: a delivery customer added with F2 after browsing another, a lookup of a missing delivery
// area or dealer's number, a list of areas asked without the hidden ones, a service provider
// confirmed as preselected, and the deletion of a survey's main channel.
using System;
using System.Windows.Forms;
using Xunit;
using static Sales_Stocks.Tests.Ui;

namespace Sales_Stocks.Tests
{
    /// <summary>
    /// xUnit builds one StandIn for the whole class and hands the same instance to every test, so
    /// rows written by one test can still be there for the next; the tests read ids back by
    /// distinctive names instead of assuming them.
    /// </summary>
    public class CallCenterDeliveryMendsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public CallCenterDeliveryMendsTests(StandIn db)
        {
            this.db = db;
            // xUnit runs the constructor again before each test, so every test starts signed in.
            Session.SignIn();
        }

        [Fact]
        public void DeliveryCustomers_F2AfterBrowsingACustomer_AddsANewOneAndLeavesTheBrowsedOne()
        {
            db.Exec("insert into areas (areaname, deliveryCost, branchid) values (@p0, 10, @p1)", "حى الورود", Stationdata.BranchID);
            // The insert returns no key, so the new area's code is read back by its name and then
            // used for the customer's address.
            int area = db.Int("select areacode from areas where areaname=@p0", "حى الورود");
            Delivry_Customer first = new Delivry_Customer { custname = "عميل التوصيل الاول", tel1 = "0101112223", tel2 = "", tel3 = "", notes = "" };
            first.address.areacode = area;
            first.address.address = "شارع النيل";
            first.address.build_no = "1"; first.address.floor = "2"; first.address.flatno = "3"; first.address.mark = ""; first.address.notes = "";
            int firstId = 0;
            // SendCustomer returns the new customer's id, which the grid lookup and the final
            // check both need.
            Answering(() => firstId = new Delivry_Customers().SendCustomer(first));

            using (Delivry_CustomersData f = Show(new Delivry_CustomersData()))
            {
                Set(f, "searchtext", "عميل التوصيل الاول");
                Press(f, "search_btn_Click");
                DataGridView g = Grid(f);
                // Clicking a cell in the searched customer's row loads that customer into the
                // form's fields, and the next line checks that it did. The test needs the form to
                // be showing an existing customer before F2 is pressed.
                Cell(f, "dataGridView1", "groupname", Row(g, "custcode", firstId));
                Assert.Equal("عميل التوصيل الاول", Text(f, "name"));

                // F2 is sent through the form's KeyDown handler while the browsed customer is
                // still loaded. The fields typed next must go to a new customer rather than to the
                // one on screen.
                Press(f, "delivery_customersdata_KeyDown", new KeyEventArgs(Keys.F2));
                Set(f, "name", "عميل التوصيل الثانى");
                Set(f, "tel1", "0109998887");
                Pick(f, "areaname", "حى الورود");
                Set(f, "address_", "شارع البحر");
                Answering(() => Press(f, "save_Click"));
            }

            // The first customer's name being unchanged shows that the save did not update the
            // record that was being browsed.
            Assert.Equal("عميل التوصيل الاول", new Delivry_Customers().GetCustomer(firstId).custname);
            // The count must be exactly 1: the save added one row for the second name and did not
            // duplicate it.
            Assert.Equal(1, db.Int("select count(*) from Delivery_customers where custname=@p0", "عميل التوصيل الثانى"));
        }

        [Fact]
        public void MissingAreaOrDealerNumber_LeavesTheConnectionUsableForTheNextQuery()
        {
            db.Exec("insert into areas (areaname, deliveryCost, branchid) values (@p0, 5, @p1)", "حى النخيل", Stationdata.BranchID);
            int area = db.Int("select areacode from areas where areaname=@p0", "حى النخيل");

            // area + 1000 is a code no inserted area has, so GetArea must throw.
            Assert.ThrowsAny<Exception>(() => new deliveryareas().GetArea(area + 1000));
            // Reading an existing area straight after the failed lookup proves the failure left
            // the connection able to run the next query.
            Assert.Equal("حى النخيل", new deliveryareas().GetArea(area).areaname);

            Assert.ThrowsAny<Exception>(() => new DealersTels().GetDealersTel(999999));
            // The same check is repeated after a failed dealer-number lookup, so both data classes
            // are covered.
            Assert.Equal("حى النخيل", new deliveryareas().GetArea(area).areaname);
        }

        [Fact]
        public void AreaList_AskedWithoutHiddenAreas_LeavesAHiddenAreaOut()
        {
            deliveryareas areas = new deliveryareas();
            areas.SendArea(new DeliveryArea { areaname = "حى مخفى", deliveryCost = 5, branchid = Stationdata.BranchID });
            // The area's code is read back by name because SendArea gives nothing back here.
            areas.HideArea(db.Int("select areacode from areas where areaname=@p0", "حى مخفى"));

            // The flag passed to GetAllAreas decides whether hidden areas are included: false
            // leaves this one out and true brings it back.
            Assert.DoesNotContain(areas.GetAllAreas(false), x => x.areaname == "حى مخفى");
            Assert.Contains(areas.GetAllAreas(true), x => x.areaname == "حى مخفى");
        }

        [Fact]
        public void ServiceProvider_ConfirmedWithoutAClick_KeepsThePreselectedOne()
        {
            db.Exec("insert into mndobins (mndobname, notes) values (@p0, ''), (@p1, '')", "مقدم خدمة اول", "مقدم خدمة ثان");
            // The second of the two providers is preselected, so keeping it cannot come about by
            // simply landing on the first row.
            int second = db.Int("select mndobid from mndobins where mndobname=@p0", "مقدم خدمة ثان");

            using (ServicePresenter_Select f = Show(new ServicePresenter_Select(second)))
                Press(f, "save_Click");

            // ID is static, so it can still be read after the using block has disposed the form.
            Assert.Equal(second, ServicePresenter_Select.ID);
        }

        [Fact]
        public void SurveyMainChannel_WithASubChannel_IsHiddenNotDeleted()
        {
            Surveys s = new Surveys();
            s.SendSurveyItem(new SurveyItem { SurveyItemName = "اعلانات الطرق", SurveyMenuID = 0 });
            int main = db.Int("select SurveyItemCode from SurveyItems where SurveyItemName=@p0", "اعلانات الطرق");
            // A SurveyMenuID of the main item's code makes this row a sub-channel of it; the main
            // one was saved with 0.
            s.SendSurveyItem(new SurveyItem { SurveyItemName = "لوحة الكوبرى", SurveyMenuID = main });

            s.DeleteSurveyItem(main);

            // The row still exists with i = 1, which means deleting a main channel that has a
            // sub-channel only marks it instead of removing the row.
            Assert.Equal(1, db.Int("select count(*) from SurveyItems where SurveyItemCode=@p0 and i=1", main));
            // GetSurveyItem still finds the item after the delete call.
            Assert.Equal("اعلانات الطرق", new Surveys().GetSurveyItem(main).SurveyItemName);
        }
    }
}
