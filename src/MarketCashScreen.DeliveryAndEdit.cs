/*
 * Runs the delivery and order-edit side of the cashier screen. It checks customer, address and
 * area before saving a new delivery order. It also reloads a stored order into the grid for
 * editing and saves it back, and it handles the keyboard shortcuts, barcode quick-entry and paired
 * combo boxes. Amounts pass through text boxes: calcMain sets total to bill_sum + addu − subu +
 * Total_VAT, servicecost_TextChanged adds the service cost into Total_Label, and Total_Label is
 * what gets billed. Before each save, ODs calls recalc_netprice, which spreads the bill-level
 * deduction and addition over every row and rewrites Total_VAT, so the VAT is read again
 * afterwards. Payment dialogs hand back their result through static fields on CashierPaymentFrm,
 * where paid_units of -1 means the dialog was cancelled.
 */
using System;
using System.Data;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class MarketCashScreen : Form
    {

        /// <summary>
        /// Saves the current grid as a new delivery order (OrderType 2). The order must pass
        /// checkorders and have a customer and an address. Its area must belong to this station's
        /// branch, and the service cost must be filled in when the area has one. If it is paid,
        /// payment is taken first. The order is then either handed to the delivery-man dialog or
        /// printed, and on success the screen is cleared for the next order.
        /// </summary>
        private void savedelivery()
        {
            if (checkorders())
            {
                Int32 custid = 0;

                // An empty or non-numeric customer code leaves custid at 0, which is treated the
                // same as "no customer chosen".
                Int32.TryParse(custcode.Text.ToString(), out custid);

                if (custid == 0)
                {
                    MessageBox.Show("يرجى اختيار عميل اولا");
                }
                else
                {


                    Int32 addresscode = 0;

                    Int32.TryParse(address_code.Text.ToString(), out addresscode);

                    if (addresscode == 0)
                    {
                        MessageBox.Show("يرجى اختيار عنوان اولا");
                    }
                    else
                    {
                        Int32 deliveryarea = 0;
                        Int32.TryParse(areacode.Text.ToString(), out deliveryarea);

                        deliveryareas area = new deliveryareas();
                        // The area comes from the areacode box, so the branch check uses whatever
                        // area is currently selected on screen, not necessarily the stored
                        // address's area.
                        DeliveryArea da = area.GetArea(deliveryarea);

                        // Orders whose area belongs to another branch are refused here, before
                        // anything is saved or paid.
                        if (da.branchid != Stationdata.BranchID)
                        {
                            MessageBox.Show("لا يمكن ارسال الاودر على هذا العنوان\nحيث ان المنطقة غير تابعه لهذا الفرع");
                            return;
                        }

                        double service = 0;
                        Double.TryParse(servicecost.Text.ToString(), out service);
     
                        // Blocks only when the entered service cost is 0 while the area's
                        // configured cost is not 0. For example, an area cost of 15 with an empty
                        // box stops the save, but an area cost of 0 with an empty box passes.
                        if (service == 0 && da.deliveryCost != service)
                        {
                            MessageBox.Show("يرجى ادخال قيمة خدمة التوصيل فى خانة خدمة الديلفرى");
                            servicecost.Focus();
                        }
                        else
                        {

                            order odr = new order();
                            odr.OrderType = 2;
                            odr.OrderStatus = 2;
                            odr.Branchid = Stationdata.BranchID;
                            odr.DeliveryCustID = custid;
                            odr.DeliveryAddressID = addresscode;
                            odr.servicecost = service;
                            // Unlike the TryParse calls above, these Parse calls throw if addu,
                            // subu or Total_VAT hold text that is not a number.
                            odr.added = Double.Parse(addu.Text.ToString());
                            odr.substracted = Double.Parse(subu.Text.ToString());
                            odr.Total_VAT = Double.Parse(Total_VAT.Text.ToString());

                            if (mndob.Visible)
                            {
                                // The delegate ID is read only when the mndob panel is shown;
                                // otherwise the order keeps the struct or class default for
                                // MndobID.
                                Int32.TryParse(mndobid.Text, out odr.MndobID);
                            }

                            odr.check_notes = check_note.Text.ToString();
                            // billsum is the full amount shown in Total_Label, which already
                            // includes additions, VAT and the service cost (see
                            // servicecost_TextChanged).
                            double sum = double.Parse(Total_Label.Text.ToString());
                            odr.billsum = sum;
                            odr.EmpID = users.EmpId;
                            odr.paid = delivery_paid.Checked;



                            if (odr.paid)
                            {
                                // The payment dialog receives the order and, on success, exposes
                                // the updated order through the static PayingOrder; paid_units of
                                // -1 signals that it was cancelled and nothing is saved.
                                CashierPaymentFrm cf = new CashierPaymentFrm(odr);
                                cf.ShowDialog();

                                if (CashierPaymentFrm.paid_units == -1)
                                {
                                    return;
                                }

                                // The order returned by the payment dialog replaces odr, so any
                                // payment details it filled in (such as change_print) are carried
                                // into the save and the printout.
                                odr = CashierPaymentFrm.PayingOrder;
                                odr.paid = true;

                                odr.ShiftSn = logs.ShiftSN;

                            }

                            orders ords = new orders();
                            // ODs first runs recalc_netprice, which may rewrite Total_VAT, so the
                            // VAT is taken from the box again on the next line and the order total
                            // matches the saved item VAT values.
                            SaleBill_Item[] items = ODs();
                            odr.Total_VAT = Double.Parse(Total_VAT.Text.ToString());

                            this.Cursor = Cursors.WaitCursor;
                            // Saveorder returns the new order ID and writes the process number
                            // straight into odr.Processno through the out parameter.
                            int Orderid = ords.Saveorder(out odr.Processno, odr, items);
                            odr.orderid = Orderid;

                            // With autoDirectDeliveryToOut set, the new order goes straight to the
                            // delivery-man assignment dialog instead of being printed here, and
                            // the screen is cleared unconditionally afterwards.
                            if (GeneralSetting.Settings.autoDirectDeliveryToOut)
                            {
                                CallCenter.ChangeDeliveryMan changemanfrm = new CallCenter.ChangeDeliveryMan(Orderid, new bool[] { true });
                                changemanfrm.ShowDialog();
                                // On this path the change is shown only when the order is paid and
                                // EnterPaidCashInCashierRecipit is also on.
                                if (odr.paid) if (GeneralSetting.Settings.EnterPaidCashInCashierRecipit) MessageBox.Show("باقى الحساب : " + odr.change_print.ToString());
                                Bill_Items_GV.Rows.Clear();
                                clear_accs();
                                CLRcust();
                                nomode();

                            }


                            else
                            {

                                Sales_Stocks.cashier_print cashier = new cashier_print();

                                // Print type 2 is the delivery layout. The screen is cleared only
                                // when print returns true, so after a failed print the items stay
                                // on screen even though the order has already been saved.
                                if (cashier.print(2, true, odr, items))
                                {
                                    last_checkNo.Text = Orderid.ToString();




                                    if (odr.paid) MessageBox.Show("باقى الحساب : " + odr.change_print.ToString());
                                    Bill_Items_GV.Rows.Clear();
                                    clear_accs();
                                    CLRcust();
                                    nomode();
                                }
                            }
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the delivery follow-up screen inside the main form.
        /// </summary>
        private void followdelivery_Click(object sender, EventArgs e)
        {
            Sales_Stocks.CallCenter.FollowupDeliveryOrders deliveryOrders = new Sales_Stocks.CallCenter.FollowupDeliveryOrders();
            MainForm.ShowEditForm(deliveryOrders);
        }

        /// <summary>
        /// Spreads the bill-level deduction (subu) and addition (addu) over every row as a factor
        /// on its discounted price, then recomputes each row's VAT value and the total VAT.
        /// Example: bill_sum 200, subu 20, addu 0 gives percent = 1 − 20/200 = 0.9. A row priced 50
        /// with a 10% item discount and quantity 2 gets Net = 50 × 0.9 × 0.9 = 40.5, and at 14% VAT
        /// its VAT value is 40.5 × 2 / 100 × 14 = 11.34.
        /// </summary>
        private void recalc_netprice()
        {
            double u = 0;
            Double.TryParse(subu.Text.ToString(), out u);
            double a = 0;
            Double.TryParse(addu.Text.ToString(), out a);
            double sum = 0;

            Double.TryParse(bill_sum.Text.ToString(), out sum);

            // The factor is rounded to 4 decimals, so the per-row spread can differ slightly from
            // the exact bill-level amounts.
            double percent = Math.Round(1 - ((u - a) / sum), 4);

            double Total_VAT_converted = 0;


            // The old VAT total is kept only to compare against the recomputed one and warn the
            // user if it changed.
            Double.TryParse(Total_VAT.Text.ToString(), out Total_VAT_converted);

            double Total_VAT_New = 0;

            for (int c = Bill_Items_GV.RowCount, i = 0; i < c; i++)
            {
                double q = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());

                double p = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());

                double ip = double.Parse(Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString());

                double s = double.Parse(Bill_Items_GV.Rows[i].Cells["sum_col"].Value.ToString());

                double Vol_Percent = double.Parse(Bill_Items_GV.Rows[i].Cells[VAT_Col.Name].Value.ToString());

                double Net = 0;

                // Rows whose adjusted price is zero or negative keep Net at 0 and keep their
                // previous VAT value cell, and that VAT value is not added to the new total.
                if ((p / 100 * (100 - ip)) * percent > 0)
                {
                    Net = Math.Round((p / 100 * (100 - ip)) * percent, 3);


                    double Vol = Math.Round(Net * q / 100 * Vol_Percent, 2);
                    Bill_Items_GV.Rows[i].Cells[VAT_Value_Col.Name].Value = Vol.ToString();
                    Total_VAT_New += Vol;
                }
                Bill_Items_GV.Rows[i].Cells["netprice"].Value = Net.ToString();

            }

            Total_VAT.Text = Total_VAT_New.ToString();


            // The warning appears whenever the recomputed VAT differs from what was shown before,
            // even by a rounding difference.
            if (Total_VAT_converted != Total_VAT_New)
            {
                MessageBox.Show("تم تغير مبلغ القمية المضافة", "يرجى الانتباه");
            }

        }

        /// <summary>
        /// Builds the item array that gets saved from the grid rows, one element per row in grid
        /// order. It recalculates net prices and VAT first, so the netprice and VAT_Value read here
        /// are the values that include the deduction and addition.
        /// </summary>
        private SaleBill_Item[] ODs()
        {
            recalc_netprice();

            int co5 = Bill_Items_GV.RowCount;
            SaleBill_Item[] items = new SaleBill_Item[co5];
            for (int i = 0; i < co5; i++)
            {
                // Every cell read here is parsed with Parse, so a row with an empty or non-numeric
                // cell throws and stops the whole save.
                items[i].compoundid = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                items[i].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                items[i].unit = Bill_Items_GV.Rows[i].Cells["unit_col"].Value.ToString();
                items[i].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                items[i].quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                items[i].price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                items[i].discountprcnt = double.Parse(Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString());
                items[i].stockid = int.Parse(Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString());
                items[i].netprice = double.Parse(Bill_Items_GV.Rows[i].Cells["netprice"].Value.ToString());
                items[i].VAT = double.Parse(Bill_Items_GV.Rows[i].Cells[VAT_Col.Name].Value.ToString());
                items[i].VAT_Value = double.Parse(Bill_Items_GV.Rows[i].Cells[VAT_Value_Col.Name].Value.ToString());
                // expiring is always sent as false and Edited as true for every row, whatever the
                // grid's expiring_col or newly_added cells hold.
                items[i].expiring = false;
                items[i].unitnetprice = double.Parse(Bill_Items_GV.Rows[i].Cells["unitnetprice"].Value.ToString());
                items[i].Edited = true;

            }
            return items;
        }
        /// <summary>
        /// Saves changes to an order opened in edit mode. If the stored order's sequence no longer
        /// matches the one loaded (OrderSequenceChanged), the user must confirm before continuing.
        /// Delivery orders (type 2) go through the same customer, address, branch and service-cost
        /// checks as savedelivery, and all other types go straight to saveeditedorder.
        /// </summary>
        private void saveedited_Click(object sender, EventArgs e)
        {
            if (checkorders2())
            {
                orders ords = new orders();
                if (ords.OrderSequenceChanged(editorder.orderid, editorder.sequenceid))
                {
                    DialogResult r = MessageBox.Show("تم تعديل هذا الاوردر \nهل تريد الاستمرار فى العملية", "تاكيد الاستمرار", MessageBoxButtons.YesNo);

                    if (r == DialogResult.No)
                        return;
                }

                // For type 1 orders, the take-away service percent setting is written into addep
                // and the totals are recomputed before saving.
                if (editorder.OrderType == 1)
                {

                    addep.Text = GeneralSetting.Settings.takeAwaySerivcePercent.ToString();
                    calcMain();
                }

                if (editorder.OrderType == 2)
                {

                    Int32 custid = 0;

                    Int32.TryParse(custcode.Text.ToString(), out custid);

                    if (custid == 0)
                    {
                        MessageBox.Show("يرجى اختيار عميل اولا");
                    }
                    else
                    {
                        editorder.DeliveryCustID = custid;


                        Int32 addresscode = 0;

                        Int32.TryParse(address_code.Text.ToString(), out addresscode);

                        if (addresscode == 0)
                        {
                            MessageBox.Show("يرجى اختيار عنوان اولا");
                        }
                        else
                        {

                            editorder.DeliveryAddressID = addresscode;

                            double service = 0;
                            Double.TryParse(servicecost.Text.ToString(), out service);

                            Delivry_Customers cust = new Delivry_Customers();
                            deliveryareas area = new deliveryareas();
                            // Here the area comes from the stored address's areacode, not the
                            // areacode box, so the branch check follows the saved address.
                            DeliveryArea da = area.GetArea(cust.GetAddress(editorder.DeliveryAddressID).areacode);

                            if (da.branchid != Stationdata.BranchID)
                            {
                                MessageBox.Show("لا يمكن ارسال الاودر على هذا العنوان\nحيث ان المنطقة غير تابعه لهذا الفرع");
                                return;
                            }

                            if (service == 0 && da.deliveryCost != service)
                            {
                                MessageBox.Show("يرجى ادخال قيمة خدمة التوصيل فى خانة خدمة الديلفرى");
                                servicecost.Focus();
                            }
                            else
                            {
                                // TopMost is cleared so this form no longer stays above the
                                // payment dialog that saveeditedorder opens.
                                TopMost = false;
                                editorder.servicecost = service;
                                saveeditedorder();
                            }
                        }

                    }
                }
                else
                {
                    saveeditedorder();
                }

            }

        }
        /// <summary>
        /// Switches the form into edit mode: it shows only the save-edit button instead of the
        /// order-type buttons, locks the service cost and titles the window with the order number.
        /// It then loads the order with datafill, which re-enables the service cost for delivery
        /// orders.
        /// </summary>
        private void foredit()
        {

            saveedited.Visible = true;
            Btakeway.Visible = false;
            BHostingOrder.Visible = false;
            Bdelivery.Visible = false;
            servicecost.Enabled = false;
            Text = "تعديل شيك الاوردر رقم :" + editordernumber.ToString();

            datafill();

            saveedited.BringToFront();
        }
        /// <summary>
        /// Loads the order editordernumber into the screen. It reconstructs the pre-charge
        /// subtotal, restores the addition, deduction, service cost, VAT, notes and delegate, binds
        /// the delivery customer for type 2 orders and refills the grid from the stored items.
        /// </summary>
        private void datafill()
        {

            orders o = new orders();
            editorder = o.GetRecalcedOrder(editordernumber);





            // Reverses the total formula (total = sum + added − substracted + VAT + service). For
            // example, billsum 230, substracted 20, added 0, servicecost 15 and VAT 35 give 230 +
            // 20 − 0 − 15 − 35 = 200. calcMain then rebuilds 215, and the service cost brings the
            // label back to 230.
            bill_sum.Text = (editorder.billsum + editorder.substracted - editorder.added - editorder.servicecost - editorder.Total_VAT).ToString();

            servicecost.Text = editorder.servicecost.ToString();

            Total_VAT.Text = editorder.Total_VAT.ToString();


            addu.Focus();
            addu.Text = editorder.added.ToString();

            subu.Focus();
            subu.Text = editorder.substracted.ToString();

            calcMain();

            // subep is the deduction percent that calcMain just computed. A positive one unlocks
            // the discount boxes, and maxDiscountPercent becomes 100 when it exceeds the
            // MaxAllowedDiscountWithpassInCashier setting (for example, 15 against a limit of 10),
            // otherwise it becomes that setting.
            double t = double.Parse(subep.Text.ToString());
            if (t > 0)
            {
                subep.Enabled = true;
                subu.Enabled = true;
                if (t > GeneralSetting.Settings.MaxAllowedDiscountWithpassInCashier)
                {
                    maxDiscountPercent = 100;
                }
                else
                    maxDiscountPercent = GeneralSetting.Settings.MaxAllowedDiscountWithpassInCashier;
            }


            mndobid.Text = editorder.MndobID.ToString();


            check_note.Text = editorder.check_notes;
            // Delivery orders re-check the delivery option, bind the stored customer with the
            // order's own address rather than the customer's default, and hide the buttons that
            // create or follow other delivery orders.
            if (editorder.OrderType == 2)
            {
                Bdelivery.Checked = true;

                Delivry_Customers cust = new Delivry_Customers();
                Delivry_Customer custt = cust.GetCustomer(editorder.DeliveryCustID);
                custt.address = cust.GetAddress(editorder.DeliveryAddressID);
                BindCust(custt);


                servicecost.Enabled = true;
                servicecost.Text = editorder.servicecost.ToString();

                followdelivery.Visible = false;
                finish_delivery.Visible = false;
                BsaveDelivery.Visible = false;
            }




            // The grid is rebuilt from the stored items, so any rows already on screen are
            // discarded.
            Bill_Items_GV.Rows.Clear();


            SaleBill_Item[] orderItems = o.GetOrderItems(editordernumber);

            foreach (SaleBill_Item so in orderItems)
            {
                int i = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();

                Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value = so.compoundid.ToString();
                Bill_Items_GV.Rows[i].Cells["unitid_col"].Value = so.unitid.ToString();
                Bill_Items_GV.Rows[i].Cells["item_col"].Value = so.item.ToString();
                Bill_Items_GV.Rows[i].Cells["unit_col"].Value = so.unit.ToString();
                Bill_Items_GV.Rows[i].Cells["quantity_col"].Value = so.quantity.ToString();
                Bill_Items_GV.Rows[i].Cells["price_col"].Value = so.price.ToString();
                double discount = so.discountprcnt;

                // Order type 4 rows are loaded with their item discount forced to 0, which also
                // affects sum_col below.
                if (editorder.OrderType == 4)
                    discount = 0;

                Bill_Items_GV.Rows[i].Cells["discount_col"].Value = discount.ToString();

                // The row sum is price × (1 − discount/100) × quantity, rounded to 2 decimals; for
                // example, 50 at 10% with quantity 2 gives 90.
                Bill_Items_GV.Rows[i].Cells["sum_col"].Value = Math.Round(so.price * (1 - (discount / 100)) * so.quantity, 2).ToString();
                Bill_Items_GV.Rows[i].Cells["stock_col"].Value = so.stock.ToString();
                Bill_Items_GV.Rows[i].Cells["stockid_col"].Value = so.stockid.ToString();
                Bill_Items_GV.Rows[i].Cells["netprice"].Value = so.netprice.ToString();
                Bill_Items_GV.Rows[i].Cells["unitnetprice"].Value = so.unitnetprice.ToString();
                Bill_Items_GV.Rows[i].Cells["expiring_col"].Value = so.expiring;
                if (so.expiring)
                    Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value = so.expiredate.ToString();
                Bill_Items_GV.Rows[i].Cells["expirecode_col"].Value = so.expirecode.ToString();
                Bill_Items_GV.Rows[i].Cells[VAT_Col.Name].Value = so.VAT;
                Bill_Items_GV.Rows[i].Cells[VAT_Value_Col.Name].Value = so.VAT_Value;

                // The stored Edited flag marks the row's newly_added state; rows added or changed
                // later are set to true elsewhere (see barcode_KeyPress).
                Bill_Items_GV.Rows[i].Cells["newly_added"].Value = so.Edited;

            }
        }
        /// <summary>
        /// Takes payment for the edited order and writes the screen values back into editorder,
        /// then saves and reprints it. The form closes only when printing succeeds. A cancelled
        /// payment (paid_units −1) leaves the order unsaved and the form open.
        /// </summary>
        private void saveeditedorder()
        {


            double t = double.Parse(Total_Label.Text.ToString());
            editorder.billsum = t;


            CashierPaymentFrm cf = new CashierPaymentFrm(editorder);
            cf.ShowDialog();
            if (CashierPaymentFrm.paid_units == -1)
            {
            }
            else
            {
                // The payment dialog's returned order replaces editorder, and the on-screen
                // amounts are then copied onto it so they override anything the dialog carried
                // over.
                editorder = CashierPaymentFrm.PayingOrder;
                editorder.paid = true;
                double Total_VAT_Val = 0;

                Double.TryParse(Total_VAT.Text.ToString(), out Total_VAT_Val);
                editorder.Total_VAT = Total_VAT_Val;
                editorder.added = double.Parse(addu.Text.ToString());
                editorder.substracted = double.Parse(subu.Text.ToString());


                if (mndob.Visible)
                {
                    Int32.TryParse(mndobid.Text, out editorder.MndobID);
                }


                // servicecost is parsed with Parse here, so a blank or non-numeric box throws at
                // this point.
                editorder.servicecost = double.Parse(servicecost.Text.ToString());

                editorder.check_notes = check_note.Text.ToString();


                orders o = new orders();
                int ty = 0;
                SaleBill_Item[] items = ODs();
                // Read again after ODs because recalc_netprice may have changed the VAT total
                // while building the items.
                editorder.Total_VAT = Double.Parse(Total_VAT.Text.ToString());
                // The print type follows the order type: 2 for delivery, 1 for type 1, and 0 for
                // any other type.
                if (editorder.OrderType == 2)
                {
                    ty = 2;

                }
                else if (editorder.OrderType == 1)
                {
                    ty = 1;


                }
                // The order is saved before printing, so a failed print leaves the edit saved but
                // the form still open.
                o.Saveeditorderorder(editorder, items);

                Sales_Stocks.cashier_print cashier = new cashier_print();


                if (cashier.print(ty, false, editorder, items))
                {
                    MessageBox.Show("تم الحفظ");
                    Close();
                }
            }

        }

        /// <summary>
        /// Keyboard shortcuts in the barcode box. "+" adds 1000000 to a short numeric code (123
        /// becomes 1000123) and is swallowed. On Enter, "." or ".." save the new order, and a short
        /// number sets the quantity of the row just scanned. Any other text goes to bar for a
        /// normal barcode lookup.
        /// </summary>
        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "+")
            {
                Int32 barco = 0;
                Int32.TryParse(barcode.Text.ToString(), out barco);
                // Codes of 0 (empty or non-numeric) or of 1000000 and above are left alone, and
                // the "+" is typed into the box as usual because Handled stays false.
                if (barco != 0 && barco < 1000000)
                {

                    barcode.Text = (barco + 1000000).ToString();


                    e.Handled = true;
                }


            }

            else if (e.KeyChar == 13)
            {
                if (this.barcode.Text.ToString() == "")
                {
                    // An empty barcode on Enter just moves focus to the next control.
                    SendKeys.Send("{tab}");

                }
                else if ( editordernumber == 0 && this.barcode.Text.ToString() == "." )
                {
                    barcode.ResetText();
                    BarCodeLabel.ResetText();
                    if (Bdelivery.Checked)
                        savedelivery();
                    else
                        saveTakeAway(true);

                }
                else if ( editordernumber == 0 && this.barcode.Text.ToString() == "..")
                {
                    barcode.ResetText();
                    BarCodeLabel.ResetText();
                    if (Bdelivery.Checked)
                        savedelivery();
                    else
                        saveTakeAway(false);

                }
                else if (lastScanedRowIndex != -1 && barcode.Text.ToString().Length < 5  && lastRowIndex == lastScanedRowIndex)
                {
                    String barcodeText = barcode.Text;
                    double code = 0;
                    double.TryParse(barcodeText, out code);


                    if (code > 0)
                    {
                        double q = 0;
                        double sum = 0;


                        // The typed number is the wanted quantity, so code − 1 units are added to
                        // what the scan already put there. Example: quantity 1 at price 10 with
                        // "3" typed adds 2 units, so prevsum is 20, the quantity becomes 3 and
                        // sum_col becomes 30.
                        q = code - 1;
                        double prevsum = 0;
                        prevsum = q * double.Parse(Bill_Items_GV.Rows[lastScanedRowIndex].Cells["price_col"].Value.ToString());


                        q = q + double.Parse(Bill_Items_GV.Rows[lastScanedRowIndex].Cells["quantity_col"].Value.ToString());
                        Bill_Items_GV.Rows[lastScanedRowIndex].Cells["quantity_col"].Value = q.ToString();

                        sum = q * double.Parse(Bill_Items_GV.Rows[lastScanedRowIndex].Cells["price_col"].Value.ToString());

                        // This writes the form-level VAT field, not a local variable, so the row's
                        // VAT rate is left there for other code on the form.
                        VAT = double.Parse(Bill_Items_GV.Rows[lastScanedRowIndex].Cells[VAT_Col.Name].Value.ToString());
                        Double prevVol = double.Parse(Bill_Items_GV.Rows[lastScanedRowIndex].Cells[VAT_Value_Col.Name].Value.ToString());


                        Bill_Items_GV.Rows[lastScanedRowIndex].Cells["sum_col"].Value = sum.ToString();
                        double Vol = 0;

                        if (VAT > 0)
                        {


                            // The row VAT value is recomputed from the undiscounted sum. In the
                            // example above, 30 at 14% gives 4.2, and Total_VAT is then adjusted
                            // by the difference from the row's previous VAT value.
                            Vol = Math.Round(sum / 100 * VAT, 2);
                            Bill_Items_GV.Rows[lastScanedRowIndex].Cells[VAT_Col.Name].Value = VAT.ToString();
                            Bill_Items_GV.Rows[lastScanedRowIndex].Cells[VAT_Value_Col.Name].Value = Vol.ToString();
                        }
                        else
                        {
                            Bill_Items_GV.Rows[lastScanedRowIndex].Cells[VAT_Col.Name].Value = "0";
                            Bill_Items_GV.Rows[lastScanedRowIndex].Cells[VAT_Value_Col.Name].Value = "0";
                        }




                        Bill_Items_GV.Rows[lastScanedRowIndex].Cells["newly_added"].Value = true;



                        Bill_Items_GV.Rows[lastScanedRowIndex].Selected = true;
                        Bill_Items_GV.FirstDisplayedScrollingRowIndex = lastScanedRowIndex;

                        double Total_VAT2 = 0;


                        Double.TryParse(Total_VAT.Text.ToString(), out Total_VAT2);

                        Total_VAT.Text = (Math.Round(Vol + Total_VAT2 - prevVol, 2)).ToString();



                        double prtot = 0;
                        Double.TryParse(bill_sum.Text.ToString(), out prtot);

                        // Only the added units' amount (prevsum) is added to bill_sum, since the
                        // originally scanned unit is already counted there.
                        bill_sum.Text = ((prtot) + prevsum).ToString();


                    }

                    barcode.ResetText();
                    // Resetting the index allows only one quantity entry per scan; the next short
                    // number goes to bar.
                    lastScanedRowIndex = -1;
                }
                else
                {

                    bar(barcode.Text.ToString());
                }

            }
        }
        /// <summary>
        /// Resets every amount box and the deduction checkbox after an order is saved. It also
        /// clears lastScanedRowIndex so the barcode quantity shortcut cannot target a row from the
        /// previous order.
        /// </summary>
        private void clear_accs()
        {


            bill_sum.Text = "0";
            servicecost.Text = "0";
            total.Text = "0";
            Total_VAT.ResetText();

            addu.Text = "0";
            addep.Text = "0";
            subep.Text = "0";
            subu.Text = "0";
            tosub.Checked = false;
            total.Text = "0";

            check_note.ResetText();
            lastScanedRowIndex = -1;

        }
        /// <summary>
        /// areaname and areacode are parallel lists with the same index for the same area, so
        /// selecting in one selects the matching entry in the other.
        /// </summary>
        private void areaname_SelectedIndexChanged(object sender, EventArgs e)
        {
            areacode.SelectedIndex = areaname.SelectedIndex;
        }

        /// <summary>
        /// Only changes to the code list refresh the service cost, so it follows selections made in
        /// either list through this handler.
        /// </summary>
        private void areacode_SelectedIndexChanged(object sender, EventArgs e)
        {
            areaname.SelectedIndex = areacode.SelectedIndex;
            deliveryCost();
        }
        /// <summary>
        /// Fills the service cost from the selected area's configured delivery cost, or sets it to
        /// 0 when no area is selected. The area text must parse as an integer because it is read
        /// with Int32.Parse.
        /// </summary>
        private void deliveryCost()
        {
            if (areacode.SelectedIndex != -1)
            {
                deliveryareas delivryArea = new deliveryareas();
                DeliveryArea da = delivryArea.GetArea(Int32.Parse(areacode.Text.ToString()));

                servicecost.Text = da.deliveryCost.ToString();


            }
            else
                servicecost.Text = "0";

        }


        /// <summary>
        /// Form-wide key handling. Enter moves through the item-entry fields and adds the item from
        /// the last enabled field, and F1–F7 switch modes or save (F3/F4 only for new orders). F8,
        /// F9 and F11 pick, create or edit the delivery customer, and F12 opens the selected item's
        /// data.
        /// </summary>
        private void ar_casheirform_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys in this chain are compared through KeyData text, which includes modifiers, so
            // Shift+F3 and similar combinations do not match. F8, F9 and F11 below compare KeyCode
            // and match with or without modifiers.
            if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                if (searchitems.Focused)
                {
                    itemslist.Focus();
                    itemslist.DroppedDown = true;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;


                }
                else if (sgroup.Focused)
                {
                    itemslist.Focus();

                    itemslist.DroppedDown = true;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }

                else if (quantitytxt.Focused && price.Enabled == false && item_discount_prcnt.Enabled == false && netprice_txt.Enabled == false && sum.Enabled == false && expiredate.Enabled == false && unitname.Enabled == false)
                {
                    AddToBill();

                }
                else if (unitname.Focused && price.Enabled == false && item_discount_prcnt.Enabled == false && netprice_txt.Enabled == false && sum.Enabled == false && expiredate.Enabled == false)
                {
                    AddToBill();

                }
                else if (price.Focused && item_discount_prcnt.Enabled == false && netprice_txt.Enabled == false && sum.Enabled == false && expiredate.Enabled == false)
                {
                    AddToBill();

                }


                else if (!barcode.Focused && !check_note.Focused)
                {
                    SendKeys.Send("{tab}");

                }

            }

            else if (e.KeyData.ToString() == Keys.F1.ToString())
            {
                SearchMode();
            }
            else if (e.KeyData.ToString() == Keys.F2.ToString())
            {
                ClassingMode();
            }
            else if (editordernumber == 0 && e.KeyData.ToString() == Keys.F3.ToString())
            {
                if (Bdelivery.Checked)
                    savedelivery();
                else
                    saveTakeAway(false);
            }
            else if (editordernumber == 0 && e.KeyData.ToString() == Keys.F4.ToString())
            {
                if (Bdelivery.Checked)
                    savedelivery();
                else
                    saveTakeAway(true);
            }
            else if (e.KeyData.ToString() == Keys.F5.ToString()  && !Sale_Stock.NOBarcode)
            {
                BarCodeMode();
            }
            else if (e.KeyData.ToString() == Keys.F6.ToString())
            {
                Changeprice();
            }


            else if (e.KeyData.ToString() == Keys.F7.ToString())
            {
                ItemStartSearchMode();
            }
            // This starts a second if-chain, so F8–F12 are checked even after the first chain ran;
            // the keys do not overlap, so only one branch acts.
            if (e.KeyCode == Keys.F8)
            {
                SelectCust();
            }

            else if (e.KeyCode == Keys.F9)
            {
                // Opens an empty customer-entry form and, if a customer was saved (its static
                // custid is above 0), loads that customer with address selection.
                Delivery_Customer_Data cust = new Delivery_Customer_Data(new int[0]);
                cust.ShowDialog();

                Int32 custid = Delivery_Customer_Data.custid;
                if (custid > 0)
                {
                    GetCust(custid);
                }


            }


            else if (e.KeyCode == Keys.F11)
            {

                Int32 custid = 0;

                Int32.TryParse(custcode.Text.ToString(), out custid);

                // F11 edits the customer currently on screen and then reloads it, so changes made
                // in the dialog show up, including a new address choice.
                if (custid != 0)
                {
                    Delivery_Customer_Data cust = new Delivery_Customer_Data(new int[] { custid });
                    cust.ShowDialog();
                    GetCust(custid);
                }
            }

            else if (e.KeyData.ToString() == Keys.F12.ToString())
            {
                // idlist holds the selected item code; when none is selected, F12 sends focus to
                // the item list instead.
                if (idlist != 0)
                {
                    itemdata fr = new itemdata(idlist);
                    fr.Show();
                }
                else
                {
                    itemslist.Focus();
                }
            }
        }

        /// <summary>
        /// Shows the customer picker; the chosen ID comes back through its static custid, and 0
        /// means nothing was chosen.
        /// </summary>
        private void SelectCust()
        {

                Delivery_Customer_Select cust = new Delivery_Customer_Select(new bool[] { });
                cust.ShowDialog();

                Int32 custid = Delivery_Customer_Select.custid;

                if (custid == 0)
                {

                }
                else
                {
                    GetCust(custid);
                }


        }
        /// <summary>
        /// Loads a customer and picks the address to show. With no addresses it opens address entry
        /// first. With several it asks which one to use. With exactly one it uses that address. The
        /// customer is then bound to the screen.
        /// </summary>
        private void GetCust(int custid)
        {

                Delivry_Customers cust = new Delivry_Customers();
                Delivry_Customer c = cust.GetCustomer(custid);

                // custcode is set before AddingAddress because that method reads the customer ID
                // from the box.
                if (c.ALL_address.Length == 0)
                {
                    custcode.Text = custid.ToString();
                    AddingAddress();
                }

                else if (c.ALL_address.Length > 1)
                {
                    Delivery_Address_Select Address = new Delivery_Address_Select(custid);
                    Address.ShowDialog();


                    int ag = Delivery_Address_Select.addresscode;
                    // If the chosen address code matches none of the customer's addresses (for
                    // example, when the picker is closed without a choice), c.address keeps
                    // whatever GetCustomer returned.
                    foreach (Delivery_Address add in c.ALL_address)
                    {
                        if (add.addresscode == ag)
                        {
                            c.address = add;
                        }


                    }

                }
                else
                {
                    c.address = c.ALL_address[0];

                }

                BindCust(c);
            }
        
        /// <summary>
        /// Copies the customer's ID, name, phones and notes into the form, then its current
        /// address.
        /// </summary>
        private void BindCust(Delivry_Customer x)
        {
            custcode.Text = x.custid.ToString();

            custname.Text = x.custname.ToString();
            tel1.Text = x.tel1.ToString();
            tel2.Text = x.tel2.ToString();
            tel3.Text = x.tel3.ToString();
            cust_notes.Text = x.notes.ToString();

            bindAddress(x.address);
        }
        /// <summary>
        /// An address with code 0 is treated as absent and leaves the address fields untouched, so
        /// the previous address stays on screen.
        /// </summary>
        private void bindAddress(Delivery_Address xx)
        {

            if (xx.addresscode != 0)
            {
                address_code.Text = xx.addresscode.ToString();

                areacode.Text = xx.areacode.ToString();

                address_.Text = xx.address.ToString();
                build_no.Text = xx.build_no.ToString();
                floor_no.Text = xx.floor.ToString();
                flat_no.Text = xx.flatno.ToString();
                mark.Text = xx.mark.ToString();
            }
        }
        /// <summary>
        /// Opens address entry only when a customer code is present in custcode.
        /// </summary>
        private void AddingAddress()
        {
            int custid = 0;
            Int32.TryParse(custcode.Text.ToString(), out custid);
            if (custid != 0)
            {
                Add_Address(custid);
            }
        }
        /// <summary>
        /// Opens the customer form in add-address mode for this customer. The static custid it
        /// exposes is read as the new address ID, and only an ID above 0 loads and shows that
        /// address.
        /// </summary>
        private void Add_Address(int custid)
        {
            Delivery_Customer_Data cust = new Delivery_Customer_Data(custid, true, new int[] { });

            cust.ShowDialog();

            Int32 addressid = Delivery_Customer_Data.custid;
            if (addressid > 0)
            {

                Delivry_Customers cstt = new Delivry_Customers();

                Delivery_Address addd = cstt.GetAddress(addressid);

                bindAddress(addd);
            }





        }

        private void clearCust()
        {
            custcode.ResetText();
            custname.ResetText();
            tel1.ResetText();
            tel2.ResetText();
            tel3.ResetText();
            cust_notes.ResetText();

        }
        /// <summary>
        /// Clears the address by deselecting the area name rather than resetting the area code
        /// text.
        /// </summary>
        private void clearAddress()
        {
            address_code.ResetText();

            areaname.SelectedIndex = -1;

            address_.ResetText();
            build_no.ResetText();
            floor_no.ResetText();
            flat_no.ResetText();
            mark.ResetText();
        }
        private void first_total_TextChanged(object sender, EventArgs e)
        {
            calcMain();
        }

        /// <summary>
        /// Recomputes the total and the addition/deduction percents from the subtotal, addition,
        /// deduction and VAT boxes. Example: bill_sum 200, addu 0, subu 20 and VAT 25.2 give total
        /// 205.2, addep 0 and subep 10. A subtotal of 0 resets all of these to 0, which also keeps
        /// the percent divisions from dividing by zero.
        /// </summary>
        private void calcMain()
        {
            Double sum = 0;
            Double.TryParse(bill_sum.Text.ToString(), out sum);

            if (sum == 0)
            {
                subu.Text = "0";
                addu.Text = "0";
                subep.Text = "0";
                addep.Text = "0";
                total.Text = "0";
                Total_VAT.Text = "0";
            }
            else
            {
                double s;
                Double.TryParse(subu.Text.ToString(), out s);

                double a;
                Double.TryParse(addu.Text.ToString(), out a);
                double Total_VAT_Value = 0;


                Double.TryParse(Total_VAT.Text.ToString(), out Total_VAT_Value);


                total.Text = (Math.Round((sum + a - s + Total_VAT_Value), 2)).ToString();


                double ap = (a / sum) * 100;
                double sp = (s / sum) * 100;
                // A focused percent box is not overwritten, so a value the user is typing there is
                // kept.
                if (!addep.Focused)
                    addep.Text = (Math.Round(ap, 2)).ToString();
                if (!subep.Focused)
                    subep.Text = (Math.Round(sp, 2)).ToString();

            }
        }
        /// <summary>
        /// Total_Label is total plus the service cost; for example, 205.2 + 15 gives 220.2, which
        /// is what the save methods bill.
        /// </summary>
        private void servicecost_TextChanged(object sender, EventArgs e)
        {
            double t = 0;
            Double.TryParse(total.Text.ToString(), out t);

            double s = 0;
            Double.TryParse(servicecost.Text.ToString(), out s);

            Total_Label.Text = (Math.Round(t + s, 2)).ToString();

        }
        private void accounts_Paint(object sender, PaintEventArgs e)
        {

        }

        private void restruant_panel_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Opens the finish-delivery screen inside the main form.
        /// </summary>
        private void finish_delivery_Click(object sender, EventArgs e)
        {
            Sales_Stocks.CallCenter.FinishDeliveryOrders deliveryOrders = new Sales_Stocks.CallCenter.FinishDeliveryOrders();
            MainForm.ShowEditForm(deliveryOrders);
        }
        private void tablename2_EnabledChanged(object sender, EventArgs e)
        {

        }
        private void price_mode_label_Click(object sender, EventArgs e)
        {
            Changeprice();
        }
        private void mark_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// sgroup/sgroupid and sdepart/sdepartid are parallel lists of names and codes, kept on the
        /// same index.
        /// </summary>
        private void sgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            sgroupid.SelectedIndex = sgroup.SelectedIndex;
        }

        private void sdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdepartid.SelectedIndex = sdepart.SelectedIndex;
        }

        /// <summary>
        /// A department code selection reloads that department's groups into the group lists.
        /// </summary>
        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sdepartid.SelectedIndex != -1)
            {
                getsgroups(Int32.Parse(sdepartid.SelectedItem.ToString()));

            }
        }

        /// <summary>
        /// Loads the selected group's items into itemslist, showing itemname and using itemcode as
        /// the value.
        /// </summary>
        private void sgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sgroupid.SelectedIndex != -1)
            {
                items searchItems = new items();
                DataSet ds = searchItems.GetGroupItemsDS(Int32.Parse(sgroupid.SelectedItem.ToString()), 0, new bool[] { });
                itemslist.DataSource = ds.Tables[0];
                itemslist.DisplayMember = "itemname";
                itemslist.ValueMember = "itemcode";
            }

        }
        /// <summary>
        /// Refills both group lists for department g, in the same order. A single group is selected
        /// at once, which through the index mirror can load its items; otherwise the list drops
        /// down for the user to choose.
        /// </summary>
        private void getsgroups(int g)
        {
            sgroup.Items.Clear();
            sgroupid.Items.Clear();
            groups grops = new groups();
            group[] gs = grops.GetDepartGroups(g);

            foreach (group gg in gs)
            {
                sgroup.Items.Add(gg.groupname);
                sgroupid.Items.Add(gg.groupcode);
            }

            if (sgroup.Items.Count == 1)
            {
                sgroup.SelectedIndex = 0;

            }
            else
            {
                sgroup.DroppedDown = true;
                System.Windows.Forms.Cursor.Current = Cursors.Default;

            }
        }

        private void barcode_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
