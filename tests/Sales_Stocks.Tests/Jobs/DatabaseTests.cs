// The program's own data classes, through con, against the SQL Server stand-in: Arabic
// text sent as VarChar parameters, bit columns read with bool.Parse, date ranges with between, a
// TOP subquery and a WITH CUBE statistic, each through the class that runs that SQL.
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Sales_Stocks.Tests
{
    public class DatabaseTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public DatabaseTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        // The departments screen saves a department (VarChar name and notes), refuses a second one
        // with the same name, and lists them back by name.
        [Fact]
        public void Department_named_in_Arabic_reads_back_unchanged_and_its_name_is_taken()
        {
            const string name = "إدارة المأكولات: أطباق مؤقتة، ئ ة ى 12";
            const string notes = "ملاحظات «الفرع الرئيسى» – ؤ لا";
            departs d = new departs();
            d.SendDepart(new Department { departname = name, notes = notes });

            Department saved = d.GetDeparts(true).Single(x => x.departname == name);
            Assert.Equal(notes, saved.notes);
            Assert.Equal(name, d.GetDepart(saved.departid).departname);
            Assert.False(d.ADepart(new Department { departname = name }));
            Assert.True(d.ADepart(new Department { departname = name + " 2" }));
        }

        // Deleting a department that still has groups only hides it (bit i set through a Bit
        // parameter, read back with bool.Parse); one without groups is removed.
        [Fact]
        public void Department_with_groups_is_hidden_not_deleted_and_can_be_restored()
        {
            departs d = new departs();
            d.SendDepart(new Department { departname = "مخبوزات", notes = "" });
            d.SendDepart(new Department { departname = "فارغ", notes = "" });
            int used = d.GetDeparts(true).Single(x => x.departname == "مخبوزات").departid;
            int empty = d.GetDeparts(true).Single(x => x.departname == "فارغ").departid;
            new groups().SendGroup(new group { groupname = "خبز", departid = used });

            d.DeleteDepart(used);
            d.DeleteDepart(empty);

            Assert.True(d.GetDepart(used).i);
            Assert.DoesNotContain(d.GetDeparts(true), x => x.departid == used);
            Assert.Contains(d.GetAllDeparts(true), x => x.departid == used && x.i);
            Assert.DoesNotContain(d.GetAllDeparts(true), x => x.departid == empty);

            d.UndoDeleteDepart(used);
            Assert.False(d.GetDepart(used).i);
            Assert.Contains(d.GetDeparts(true), x => x.departid == used && !x.i);
        }

        // The period comparison screen (peroid_comparying) asks for sales by month between the start
        // date and the end picker's value, which carries the time of day: both end days count.
        [Fact]
        public void Sales_by_month_count_only_orders_between_the_two_dates()
        {
            ClearOrders();
            AddOrder(0, 5, 1, 11, new DateTime(2024, 2, 29));
            AddOrder(0, 5, 1, 100, new DateTime(2024, 3, 1));
            AddOrder(0, 5, 1, 40, new DateTime(2024, 3, 31));
            AddOrder(0, 5, 1, 7, new DateTime(2024, 4, 1));

            DataTable t = new statics().GetPeroidSaleStatic(0, new DateTime(2024, 3, 1),
                new DateTime(2024, 3, 31, 18, 30, 0), true, 0, 0).Tables[0];

            Assert.Equal(new[] { "شهر 3|140|2", "الاجمالى|140|2" }, Rows(t));
        }

        // The same screen's statistic by order type: a WITH CUBE adds the total row, returns count
        // negatively, and the total row comes last whatever the ordering.
        [Fact]
        public void Sales_by_order_type_end_with_the_cube_total()
        {
            ClearOrders();
            AddOrder(1, 5, 1, 100, new DateTime(2024, 5, 2));
            AddOrder(2, 5, 1, 50, new DateTime(2024, 5, 2));
            AddOrder(3, 5, 2, 30, new DateTime(2024, 5, 3));
            AddOrder(4, 5, 0, 20, new DateTime(2024, 5, 3));

            DataTable t = new statics().GetPeroidSaleStatic(0, DateTime.Today, DateTime.Today, false, 3, 1).Tables[0];

            Assert.Equal(new[] { "تيك اواى|150|2", "دليفرى|30|1", "مرتجع|-20|1", "الاجمالى|160|4" }, Rows(t));
        }

        // Manual numbering: each "new numbering" writes a billno=0 marker, and the next bill number
        // counts only the bills after the newest marker (a top 1 ... order by orderid desc subquery).
        [Fact]
        public void Manual_bill_numbering_restarts_after_the_newest_marker()
        {
            ClearOrders();
            GeneralSets sets = GeneralSetting.Settings;
            sets.Separted_count_Manual = true;
            GeneralSetting.Settings = sets;
            orders o = new orders();
            AddOrder(7, 5, 1, 10, DateTime.Today);
            AddOrder(8, 5, 1, 10, DateTime.Today);
            o.NewOrdering();
            AddOrder(1, 5, 1, 10, DateTime.Today);
            AddOrder(2, 5, 1, 10, DateTime.Today);
            o.NewOrdering();
            Assert.Equal(1, o.NewBillNO(1));

            AddOrder(1, 5, 1, 10, DateTime.Today);
            Assert.Equal(2, o.NewBillNO(1));
        }

        void ClearOrders()
        {
            db.Exec("delete from orders");
        }

        // A cashier bill of branch 1 as the cashier screen leaves it (only what the statistics and
        // the numbering read).
        void AddOrder(int billno, int processid, int ordertype, double debit, DateTime edate)
        {
            db.Exec("insert into orders (billno,processid,ordertype,debit,edate,branchid,orderStatus) " +
                "values (@p0,@p1,@p2,@p3,@p4,1,5)", billno, processid, ordertype, debit, edate);
        }

        static string[] Rows(DataTable t)
        {
            return t.Rows.Cast<DataRow>().Select(r => r["ee"] + "|" + Convert.ToDouble(r["tot"]) + "|" + Convert.ToInt32(r["cc"])).ToArray();
        }
    }
}
