/*
 * Runs a SQL query for one branch's orders, joining each order to its status name, its customer
 * name and a delivery area name. The result is sorted by order id and returned as a DataSet filled
 * through the shared con command and adapter.
 */
using System.Linq;
using System.Data;
namespace Sales_Stocks
{
    class kitchenscreen
    {
        con cn = new con();

        public DataSet GetKitchenOrders( int branchid, bool ready, bool inprogress)
        {
            DataSet ds = new DataSet();

            cn.cmd1.Parameters.Clear();


            string txt = "SELECT orders.OrderID,orders.Ordertime, orderstatus.statusname, custname,(select areaname from areas where areacode=area) as areaname";
            txt += "    FROM   orders   INNER JOIN ";
            txt += "  orderstatus ON orders.orderstatus = orderstatus.statuscode inner join Delivery_customers on delivery_customers.custid=orders.custid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid WHERE (orders.branchid = " + branchid.ToString() + ") and orderstatus in(";
            
                
            // The flags build the IN list. Ready adds 3 and inprogress adds 2, so both give "3,2".
            // Neither gives NULL, so the clause matches no rows instead of producing an empty
            // list.
            if(ready )
                txt+= 3.ToString();
            if (inprogress&ready )
                txt += ",";
            if (inprogress)
                txt += 2.ToString();
            if (!inprogress && !ready)
                txt += "NULL";
            txt += ")  ORDER BY orders.OrderID ";
            cn.cmd1.CommandText = txt;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;
        }
    }
}
