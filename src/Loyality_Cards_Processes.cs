using System;

namespace Sales_Stocks
{
    /// <summary>
    /// Keeps one shared connection wrapper for all its methods; PointToUse stores the order being
    /// edited in editOrderId, and CalcPoints later reads it, so those two calls must stay in that
    /// order.
    /// </summary>
    internal class Loyality_Cards_Processes
    {
        /// <summary>
        /// Reused by every instance method; each query clears the parameters and closes cn.rd
        /// before the next command runs on the same cmd1.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Zero means a new order; otherwise bonus counting in CalcPoints only looks at orders
        /// before this id.
        /// </summary>
        int editOrderId = 0;

        public Loyality_Cards_Processes()
        {
        }

        /// <summary>
        /// Looks up CardText first as a loyalty card number, then as a phone in tel1, tel2 or tel3;
        /// on a match it returns true with the customer, card and rounded points balance, otherwise
        /// false with all numeric outputs zero.
        /// </summary>
        public bool ReadCard(string CardText, out int custid, out int cardid, out double totalporints, out string Text)
        {

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from LoyalityCards where LoyalityCardNo like @x";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = CardText;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            // Only the first matching row is read; HasRows tells whether there was any match.
            cn.rd.Read();
            if (cn.rd.HasRows)
            {
                custid = int.Parse(cn.rd["CustID"].ToString());
                cardid = int.Parse(cn.rd["LoyalityCardid"].ToString());
                cn.rd.Close();
                cn.cmd1.Parameters.Clear();
                // The customer record may hold a newer card than the one scanned; when the ids
                // differ, cardid is replaced by the record's value and Text carries a notice. An
                // unparsable Cardid becomes 0.
                cn.cmd1.CommandText = "select Cardid from Delivery_customers where custid=" + custid;
                string newcardid = cn.cmd1.ExecuteScalar().ToString();
                int i = 0;
                int.TryParse(newcardid, out i);
                if (i == cardid)
                    Text = "";
                else
                {
                    cardid = i;
                    Text = "تم اضافة كارت لاحقاً للعميل\nسيتم استخدام الكارت الجديد";
                }
                totalporints = getCustPointsBalance(custid);
                return true;

            }
            else
            {
                cn.rd.Close();
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = "select * from Delivery_customers where tel1  like @x or  tel2  like @x or  tel3  like @x";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = CardText;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();
                if (cn.rd.HasRows)
                {
                    // A phone match takes the card id from the customer record, so no card
                    // comparison is needed.
                    custid = int.Parse(cn.rd["custid"].ToString());
                    cardid = int.Parse(cn.rd["Cardid"].ToString());
                    Text = "";
                    cn.rd.Close();
                    totalporints = getCustPointsBalance(custid);
                    return true;
                }
                else
                {
                    Text = "رقم كارت غير صحيح";
                    custid = 0;
                    cardid = 0;
                    totalporints = 0;
                    cn.rd.Close();
                    return false;
                }


            }
        }

        /// <summary>
        /// Balance is earned minus used points over all the customer's orders; when the sum is NULL
        /// or not numeric, TryParse leaves 0.
        /// </summary>
        double getCustPointsBalance(int custid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select sum(newpoints)-sum(usedpoints) from orders where custid=" + custid;
            string balnce = cn.cmd1.ExecuteScalar().ToString();
            double bl2 = 0;
            double.TryParse(balnce, out bl2);
            return Math.Round(bl2, 2);

        }

        /// <summary>
        /// Same balance but limited to orders with a lower orderid, giving the balance as it stood
        /// before an edited order; it opens its own con so it can be called statically.
        /// </summary>
        public static double getCustPointsBalancePreOrder(int custid, int orderid)
        {
            con cn = new con();
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select sum(newpoints)-sum(usedpoints) from orders where custid=" + custid + " and orderid<" + orderid;
            string balnce = cn.cmd1.ExecuteScalar().ToString();
            double bl2 = 0;
            double.TryParse(balnce, out bl2);
            return Math.Round(bl2, 2);

        }




        /// <summary>
        /// Earned points are the net amount times the card category's PointsPerUnit, e.g. 150 × 0.1
        /// = 15; a special card also gets the configured bonus once, when it has no earlier orders.
        /// </summary>
        double CalcPoints(int CardID, double NetOrderAmount)
        {
            LoyalityCards loyalityCardClass = new LoyalityCards();
            LoyalityCard loyalityCard = loyalityCardClass.GetLoyalityCard(CardID);

            CardsCategories cardsCategories = new CardsCategories();
            CardsCategory cardsCategory = cardsCategories.GetCardsCategory(loyalityCard.CardsCategoryid);

            double points = Math.Round(NetOrderAmount * cardsCategory.PointsPerUnit, 2);
            if (loyalityCard.SpecialCard)
            {
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = "select count(*) from orders where cardid=" + CardID + (editOrderId > 0 ? " and orderid<" + editOrderId : "");
                string cust_orders_count = cn.cmd1.ExecuteScalar().ToString();
                int i = 0;
                int.TryParse(cust_orders_count, out i);
                if (i == 0)
                    points += GeneralSetting.Settings.addationalCardPoints;
            }

            return points;
        }

        /// <summary>
        /// Returns the points to redeem and outputs the cash discount and newly earned points; a
        /// positive first orderid means an existing order is being edited, and the result may then
        /// be -1.
        /// </summary>
        public double PointToUse(bool usePoints, int CardID, int custID, double OrderAmount, out double DiscountedAmount, out double newPoints, params int[] orderid)
        {
            double pointstoUse = 0, pointsBalnce = 0, OldBalance;
            bool switched = false;
            pointsBalnce = getCustPointsBalance(custID);
            editOrderId = (orderid.Length > 0 && orderid[0] > 0) ? orderid[0] : 0;

            if (orderid.Length > 0)
                if (orderid[0] > 0)
                {
                    pointsBalnce = getCustPointsBalancePreOrder(custID, orderid[0]);
                }


            // When editing, the loop checks that this order's usage still leaves later orders able
            // to pay their usedpoints, and shrinks the usable balance until they can.
            while (true)
            {
                OldBalance = pointsBalnce;
                if (usePoints)
                {
                    double pointsToonecash = GeneralSetting.Settings.Loyality_PointsToOneCash, pointsvalue = 0;
                    if (pointsToonecash != 0)
                    {
                        // A ratio of at least 1 means points per cash unit (500 points / 10 = 50);
                        // below 1 it is the cash per point (500 × 0.1 = 50). A ratio of 0 gives no
                        // value.
                        if (pointsToonecash >= 1)
                            pointsvalue = Math.Round(pointsBalnce / pointsToonecash, 2);
                        else
                            pointsvalue = Math.Round(pointsBalnce * pointsToonecash, 2);
                    }



                    // The discount is capped at the order: with a value of 50, an order of 30 and
                    // a ratio of 10, the discount is 30 and 300 points are used.
                    if (pointsvalue > OrderAmount)
                    {
                        DiscountedAmount = OrderAmount;
                        pointstoUse = Math.Round(pointsToonecash >= 1 ? OrderAmount * pointsToonecash : OrderAmount / pointsToonecash, 2);
                    }
                    else
                    {
                        DiscountedAmount = pointsvalue;
                        pointstoUse = pointsBalnce;
                    }

                    // Points are earned only on the amount left after the discount.
                    newPoints = CalcPoints(CardID, (OrderAmount - DiscountedAmount));
                }
                else
                {
                    DiscountedAmount = 0;
                    newPoints = CalcPoints(CardID, OrderAmount);
                }

                // New orders have no later orders to check.
                if (!(orderid.Length > 0 && orderid[0] > 0))
                    return pointstoUse;

                OldBalance -= pointstoUse;
                OldBalance += newPoints;
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = "select orderid,usedpoints,newpoints from orders where orderid>" + orderid[0] + " and custid=" + custID + " order by orderid ";
                cn.rd = cn.cmd1.ExecuteReader();
                // The later orders are replayed in id order, and the replay stops at the first
                // order whose usedpoints would push the balance below zero.
                while (cn.rd.Read())
                {
                    OldBalance -= double.Parse(cn.rd["usedpoints"].ToString());
                    if (OldBalance < 0)
                        break;
                    OldBalance += double.Parse(cn.rd["newpoints"].ToString());
                }
                cn.rd.Close();
                if (OldBalance < 0)
                {
                    // The shortfall is removed from the usable balance, e.g. 100 with a -20
                    // shortfall retries with 80.
                    pointsBalnce += OldBalance;
                    if (pointsBalnce > 0)
                        continue;
                    // After one retry with zero balance still fails, -1 signals that later orders
                    // cannot be covered.
                    if (switched)
                    {
                        pointstoUse = -1;
                        return pointstoUse;
                    }
                    switched = true;
                    pointsBalnce = 0;
                    continue;
                }
                return pointstoUse;
            }
        }
    }
}
