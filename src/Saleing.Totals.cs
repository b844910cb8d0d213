/*
 * Handles the totals, keyboard shortcuts, item and customer searches and saving of a sale bill
 * form whose item rows are held in Bill_Items_GV. Field handlers keep the net price, the bill
 * total and the bill-level discount and addition percentages in step as the user types, and their
 * Focused checks stop a field from being overwritten while it is being edited. Saving runs a fixed
 * chain of checks (items, customer, cashbox, order number, earlier returns, discount limit, stock,
 * cashbox balance), then builds a CustProcess and the row array from ps() and passes both to
 * Sales.Send_bill. GnoMode then clears the form for a new bill. Form-level state such as custid,
 * BillNo, Edit, cashsale, recalc, formMode and Price_Mode links these steps.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Sales_Stocks.Versions;
namespace Sales_Stocks
{
    public partial class Saleing : Form
    {
        void price_TextChanged(object sender, EventArgs e)
        {
            // calc runs only while the user is typing in price. Changes made to price from code do
            // not start a calculation in this handler.
            if (price.Focused) calc();
            double nsbt1 = 0;
            // A discount box that is empty or does not parse leaves the percent at 0, so the net
            // price equals the price.
            double.TryParse(item_discount_prcnt.Text.ToString(), out nsbt1);
            // The discount percent becomes the percent of the price that is kept. For example, a
            // 10% discount keeps 90.
            nsbt1 = 100 - nsbt1;
            double st1 = 0;
            double.TryParse(price.Text.ToString(), out st1);
            // Net price = price / 100 * kept percent, rounded to 2 places. For example, price 200
            // with a 10% discount gives 200 / 100 * 90 = 180. The net price box is skipped while
            // it has focus, so the user's own entry there is not replaced.
            if (!netprice_txt.Focused) netprice_txt.Text = Math.Round(st1 / 100 * nsbt1, 2).ToString();
        }
        void sum_TextChanged(object sender, EventArgs e)
        {
            // rev_calc runs only for typing in sum, so sum values written from code do not start a
            // reverse calculation.
            if (sum.Focused) rev_calc();
        }
        private void stock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stock combo and the stockid combo list the same stores in the same order, so
            // matching indexes keep the name and the id in step. The reload work is done in
            // stockid's handler.
            stockid.SelectedIndex = stock.SelectedIndex;
        }
        private void stockid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors stockid back to stock, then reloads the data that depends on the chosen
            // store. The three calls run in this order after every store change.
            stock.SelectedIndex = stockid.SelectedIndex;
            selectExprs();
            selectStock();
            shownetprice();
        }
        private void bill_sum_TextChanged(object sender, EventArgs e)
        {
            // Any change to the item subtotal recomputes the bill's final sum and percentages.
            total_calc();
        }
        /// <summary>
        /// Works the bill's final total and the derived discount and addition percentages out of
        /// four text boxes. Each box that is empty or does not parse counts as 0.
        /// </summary>
        void total_calc()
        {
            double bill_sm = 0;
            double.TryParse(bill_sum.Text.ToString(), out bill_sm);

            double substr = 0;
            double.TryParse(substracted.Text.ToString(), out substr);

            double addedValue = 0;
            double.TryParse(adds.Text.ToString(), out addedValue);

            double vat_value = 0;
            double.TryParse(Total_VAT.Text.ToString(), out vat_value);

            // Final sum = subtotal - discount + addition + VAT, rounded to 2 places. For example,
            // 1000 - 50 + 20 + 140 = 1110.
            end_sum.Text = Math.Round((bill_sm - substr + addedValue + vat_value), 2).ToString();

            // The discount is expressed as a percent of the subtotal. In the example, 50 / 1000 *
            // 100 = 5. Sets_prcnt later checks this displayed value against the allowed maximum.
            double subprc = Math.Round(substr / bill_sm * 100, 2);
            // The percent box is left alone while focused, so a percent the user is typing is not
            // overwritten by the value derived from the amount.
            if (!bill_discountprcnt.Focused)
                bill_discountprcnt.Text = subprc.ToString();
            // The addition is expressed the same way. In the example, 20 / 1000 * 100 = 2.
            double addprc = Math.Round(addedValue / bill_sm * 100, 2);
            if (!bill_add_prcnt.Focused)
                bill_add_prcnt.Text = addprc.ToString();
        }
        private void substracted_TextChanged(object sender, EventArgs e)
        {
            // A changed bill discount changes the final sum at once, but the row net prices are
            // left as they are for now.
            total_calc();
            // Moves the caret to the end of the text so that further typing continues after the
            // existing digits.
            substracted.SelectionStart = substracted.Text.Length;
            // Marks the row net prices as out of date. saves() calls recalc_netprice before saving
            // while this flag is set.
            recalc = true;
        }

        /// <summary>
        /// Form-wide key handler. Enter moves through the entry fields or adds the item, and F1 to
        /// F12 are shortcuts. Keys are compared by the string form of KeyData, which includes any
        /// modifier keys, so Ctrl+Enter or Shift+F4 do not match.
        /// </summary>
        private void purchasing_KeyDown(object sender, KeyEventArgs e)
        {
            #region Enter
            // The Enter block stands on its own. Its result does not affect the F-key chain below,
            // which is a separate if/else chain.
            if (e.KeyData.ToString() == Keys.Return.ToString())
                if (searchitems.Focused)
                {
                    // Enter in either search box moves focus to the item list and opens its
                    // drop-down so that a match can be picked.
                    itemslist.Focus();
                    itemslist.DroppedDown = true;
                    Cursor.Current = Cursors.Default;
                }
                else if (sgroup.Focused)
                {
                    itemslist.Focus();
                    itemslist.DroppedDown = true;
                    Cursor.Current = Cursors.Default;
                }
                else if (quantitytxt.Focused && !price.Enabled && !item_discount_prcnt.Enabled && !netprice_txt.Enabled && !sum.Enabled && !expiredate.Enabled && !unitname.Enabled)
                {
                    AddToBill();
                }
                else if (unitname.Focused && !price.Enabled && !item_discount_prcnt.Enabled && !netprice_txt.Enabled && !sum.Enabled && !expiredate.Enabled)
                {
                    AddToBill();
                }
                else if (price.Focused && !item_discount_prcnt.Enabled && !netprice_txt.Enabled && !sum.Enabled && !expiredate.Enabled)
                {
                    AddToBill();
                }
                else if (!barcode.Focused)
                {
                    SendKeys.Send("{tab}");
                }
            #endregion
            #region F1
            if (e.KeyData.ToString() == Keys.F1.ToString())
            {
                SearchMode();
            }
            #endregion
            #region F2
            else if (e.KeyData.ToString() == Keys.F2.ToString())
            {
                ClassingMode();
            }
            #endregion
            #region F3
            else if (e.KeyData.ToString() == Keys.F3.ToString())
            {
                AddToBill();
            }
            #endregion
            #region F4
            else if (e.KeyData.ToString() == Keys.F4.ToString())
            {
                // Focus goes to the save button before saving, which takes it away from any field
                // that is still being edited.
                save.Focus();
                saves();
            }
            #endregion
            #region F5
            else if (e.KeyData.ToString() == Keys.F5.ToString()&&!Sale_Stock.NOBarcode)
            {
                BarCodeMode();
            }
            #endregion
            #region F6
            else if (e.KeyData.ToString() == Keys.F6.ToString())
            {
                Changeprice();
            }
            #endregion
            #region F7
            else if (e.KeyData.ToString() == Keys.F7.ToString())
            {
                ItemStartSearchMode();
            }
            #endregion
            #region F8
            else if (e.KeyData.ToString() == Keys.F8.ToString())
            {
                // F8 closes the form.
                Close();
            }
            #endregion
            #region F9
            else if (e.KeyData.ToString() == Keys.F9.ToString())
            {
                // A non-empty argument tells saves not to use the print choice: Print_Why becomes
                // 0 instead of print_paper's selected index.
                saves(new bool[] { true });
            }
            #endregion
            #region F11
            else if (e.KeyData.ToString() == Keys.F11.ToString())
            {
                // custid 0 means no customer is chosen, so focus goes to the customer box instead
                // of opening the customer's data form.
                if (custid != 0)
                {
                    CustSupp_data cc = new CustSupp_data(custid, false);
                    cc.Show();
                }
                else custname.Focus();
            }
            #endregion
            #region F12
            else if (e.KeyData.ToString() == Keys.F12.ToString())
            {
                // idlist 0 means no item is chosen, so focus goes to the item list instead of
                // opening the item form.
                if (idlist != 0)
                {
                    itemdata showdata = new itemdata(idlist);
                    showdata.Show();
                }
                else itemslist.Focus();
            }
            #endregion
        }
        /// <summary>
        /// Sets formMode to 0. The search text is cleared and the drop-down is closed before focus
        /// moves to the item list.
        /// </summary>
        void ItemStartSearchMode()
        {
            formMode = 0;
            searchitems.Focus();
            searchitems.ResetText();
            itemslist.DroppedDown = false;
            itemslist.Focus();
        }
        /// <summary>
        /// formMode 1 is the text search mode, with the search panel shown and the classing panel
        /// hidden.
        /// </summary>
        void SearchMode()
        {
            search_panel.Visible = true;
            classing_panel.Visible = false;
            searchitems.Focus();
            formMode = 1;
        }
        /// <summary>
        /// formMode 2 shows the classing panel in place of the search panel and starts at sdepart.
        /// </summary>
        void ClassingMode()
        {
            search_panel.Visible = false;
            classing_panel.Visible = true;
            sdepart.Focus();
            formMode = 2;
        }
        /// <summary>
        /// formMode 3 reuses the search panel. It clears and focuses the barcode box.
        /// </summary>
        void BarCodeMode()
        {
            search_panel.Visible = true;
            classing_panel.Visible = false;
            barcode.ResetText();
            barcode.Focus();
            formMode = 3;
        }
        /// <summary>
        /// Moves Price_Mode to the next enabled price mode, from 0 to 6, wrapping back to 0. It
        /// does nothing while "price as last bill" is checked.
        /// </summary>
        void Changeprice()
        {
            if (priceAsLastBill.Checked)
                return;
            if (Sale_Stock.Multi_Price)
            {
                // Modes 1 to 6 each depend on a Sale_Stock setting. Modes 4 to 6 also need item
                // discount percent to be enabled in GeneralSetting. A disabled mode is skipped by
                // calling this method again, which advances one more step. Mode 0 has no
                // condition, so the chain always stops there at the latest. For example, from 0
                // with Half_total_Price off and Total_Price on, mode 1 is skipped and the result
                // is 2.
                Price_Mode++;
                if (Price_Mode >= 7) Price_Mode = 0;
                if (Price_Mode == 1 && !Sale_Stock.Half_total_Price)
                {
                    Changeprice();
                }
                else
                    if (Price_Mode == 2 && !Sale_Stock.Total_Price)
                    {
                        Changeprice();
                    }
                    else
                        if (Price_Mode == 3 && !Sale_Stock.CustPrice)
                        {
                            Changeprice();
                        }
                        else
                            if (Price_Mode == 4 && !(Sale_Stock.CustPrice_Partial_price_Precentage && GeneralSetting.Settings.SaleBillItemDiscountPercent))
                            {
                                Changeprice();
                            }
                            else
                                if (Price_Mode == 5 && !(Sale_Stock.CustPrice_Half_Total_price_Precentage && GeneralSetting.Settings.SaleBillItemDiscountPercent))
                                {
                                    Changeprice();
                                }
                                else
                                    if (Price_Mode == 6 && !(Sale_Stock.CustPrice_Total_price_Precentage && GeneralSetting.Settings.SaleBillItemDiscountPercent))
                                    {
                                        Changeprice();
                                    }
            }
            else Price_Mode = 0;
            // The label text is looked up by Price_Mode, so pricemodetxt must have an entry for
            // each value from 0 to 6.
            price_mode_label.Text = Sale_Stock.pricemodetxt[Price_Mode];
            // The price is reloaded for the new mode only when a unit is selected.
            if (unitid.SelectedIndex != -1)
            {
                GetUnitPrice();
            }
        }
        void changewithcash()
        {
            // Flips between cash sale and customer sale. cashSet applies the new state to the
            // form.
            cashsale = !cashsale;
            cashSet(cashsale);
        }

        private void apply_discount_Click(object sender, EventArgs e)
        {
            // The bill-level discount and addition can be spread over the rows only when at least
            // one row exists.
            if (Bill_Items_GV.Rows.Count == 0) MessageBox.Show("لم يتم اضافة اصناف فى الفاتورة بعد");
            else
            {
                recalc_netprice();
            }
        }

        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }

        #region saveBill
        /// <summary>
        /// Saves the current bill after a chain of checks. Each failed check shows a message, moves
        /// focus where it applies, and returns without saving. Any argument at all (F9 passes one)
        /// suppresses the print choice.
        /// </summary>
        void saves(params bool[] noPrint)
        {
            if (Bill_Items_GV.Rows.Count == 0)
            {
                MessageBox.Show("لم يتم اضافة اصناف فى الفاتورة بعد");
                itemslist.Focus();
            }
            else
                #region cus Null
                if (!cashsale && (custid == 0 || custname.Text == ""))
                {
                    MessageBox.Show("يرجى اختيار عميل اولا");
                    custname.Focus();
                }
                #endregion
                #region no T Selectetd
                else if (bankid.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار خزينة اولا");
                    bankname.Focus();
                }
                #endregion
                else
                {
                    Sales saled = new Sales();
                    // In the cars system, when the order number box is enabled and the customer
                    // pays by bill, an order number is required and must not already be used by
                    // another bill.
                    if (ProgramVersion.CarsSystem && bill_order_NoTxt.Enabled)
                    {
                        customers cc = new customers();
                        if (cc.Getcustomer(custid).ByBill_Payment)
                        {
                            if (bill_order_NoTxt.Text == "")
                            {
                                MessageBox.Show("يرجى ادخال رقم الامر");
                                bill_order_NoTxt.Focus();
                                return;
                            }

                            if (bill_order_NoTxt.Enabled)
                            {
                                int OrederNo = 0;
                                // Text that is not a number parses to 0, and 0 is then checked for
                                // repeats like any other number.
                                int.TryParse(bill_order_NoTxt.Text, out OrederNo);
                                if (saled.aRepeatedBillOrderNO(BillNo, OrederNo))
                                {
                                    MessageBox.Show("رقم الامر مكرر");
                                    bill_order_NoTxt.Focus();
                                    return;
                                }
                            }
                        }
                    }
                    // A bill under edit that already has returns cannot change its customer. A
                    // credit sale must keep the stored customer, and a cash sale is refused if the
                    // stored customer id is not 0.
                    if (Edit && saled.retrunedfrom_billno(BillNo) && ((!(cashsale || custid == saled.getCustidbybillno(BillNo))) || (cashsale && "0" != saled.getCustidbybillno(BillNo).ToString())))
                    {
                        customers cust = new customers();
                        MessageBox.Show("لا يمكن تعديل العميل لهذه الفاتورة\nلقد تم ارتجاع من هذه الفاتورة سابقا للعميل \n"
                            + (cust.GetcustomerName(saled.getCustidbybillno(BillNo))));
                    }
                    else if (!Sets_prcnt())
                    {
                        MessageBox.Show("ان نسبة الخصم على الفاتورة تتعدى الحد الاقصى المسموح به");
                    }
                    else if (noMustSaled())
                    {
                        // Row net prices are brought in line with the bill discount before the
                        // stock and balance checks and before ps() reads them.
                        if (recalc) recalc_netprice();

                        if (!checkstock()) return;
                        if (!checkBalance()) return;
                        

                        CustProcess process;
                        process = default(CustProcess);
                        // The process record is built field by field from the form. Amounts that
                        // do not parse are stored as 0.
                        process.edate = bill_date.Value;

                        double substr = 0;
                        double.TryParse(substracted.Text.ToString(), out substr);

                        double addedValue = 0;
                        double.TryParse(adds.Text.ToString(), out addedValue);

                        double vat_value = 0;
                        double.TryParse(Total_VAT.Text.ToString(), out vat_value);
                        process.Total_VAT = vat_value;

                        double endSum = 0;
                        double.TryParse(end_sum.Text.ToString(), out endSum);

                        process.added = addedValue;
                        process.substracted = substr;
                        // billsum is the final sum from end_sum, after discount, addition and VAT.
                        process.billsum = endSum;
                        process.notes = notes.Text.ToString();
                        process.cash_sale_or_retrun = cashsale;
                        process.NotDelivered = NotDelivered.Checked;
                        int.TryParse(mndobid.Text.ToString(), out process.MndobId);
                        // For a cash sale the customer is stored as 0, the selected cashbox is
                        // charged, the value date is today and processid is 6.
                        if (cashsale)
                        {
                            process.Custid = 0;
                            int.TryParse(bankid.Text, out process.bankid);
                            process.worth_date = DateTime.Now.Date;
                            process.processid = 6;
                        }
                        else
                        {
                            process.Custid = custid;
                            // For a customer sale, pay method 0 is recorded like a cash payment
                            // with processid 6. Any other method is deferred: processid 3, the
                            // value date from woth_date, and no cashbox.
                            if (pay_method.SelectedIndex == 0)
                            {
                                int.TryParse(bankid.Text, out process.bankid);
                                process.worth_date = DateTime.Now.Date;
                                process.cash_sale_or_retrun = true;
                                process.processid = 6;
                            }
                            else
                            {
                                process.worth_date = woth_date.Value.Date;
                                process.cash_sale_or_retrun = false;
                                process.processid = 3;
                            }
                        }
                        process.CustClitentName = clientName.Text;
                        int.TryParse(bill_order_NoTxt.Text.ToString(), out process.bill_order_NoTxt);
                        // In a demo build the save stops silently here once the move limit is
                        // reached. The message comes from checkDemo.
                        if(checkDemo())
                        {
                            Cursor = Cursors.WaitCursor;
                            // For a new bill BillNo is 0, because GnoMode resets it after every
                            // save.
                            process.Processno = BillNo;

                            int Print_Why = print_paper.SelectedIndex;

                            if (noPrint.Length != 0)
                                Print_Why = 0;

                            // Send_bill receives the header, one entry per grid row from ps(), and
                            // the print choice. Its return value is not used.
                            int retuned = saled.Send_bill(process, ps(), Print_Why);
                            // Pay method 2 opens the customer cash form for the same customer
                            // straight after saving.
                            if (pay_method.SelectedIndex == 2)
                            {
                                CustCash f = new CustCash(process.Custid, true);
                                MainForm.ShowEditForm(f);
                            }
                            // Clears the form for the next bill. Edit mode then closes the form,
                            // because an edited bill is not kept open.
                            GnoMode();
                            Cursor = Cursors.Default;
                            if (Edit) { Close(); }
                        }
                    }
                }
        }
        #endregion
        /// <summary>
        /// Tells the user how much cash to collect or pay back. It returns false only when an
        /// edited bill would leave the selected cashbox below zero. bankid.Text must be numeric,
        /// which saves ensures by requiring a selection first.
        /// </summary>
        bool checkBalance()
        {
            banks bb = new banks();
            double balanc = bb.GetBankBalance(int.Parse(bankid.Text));
            double endSum = 0;
            double.TryParse(end_sum.Text.ToString(), out endSum);
            // A new bill never blocks. With pay method 0 the user is only told the amount to
            // collect.
            if (!Edit)
            {
                if (pay_method.SelectedIndex == 0)
                {
                    MessageBox.Show("يرجى العلم انه يجب قبض مبلغ من العميل قدره\n" + Math.Round(endSum, 2).ToString());
                }
                return true;
            }
            else
            {
                Sales saled = new Sales();
                CustProcess process;
                // The stored version of the bill is compared with the form to find the cash
                // difference.
                saled.GetBill(BillNo, out process);
                // Cash before and cash now: only the difference changes hands. The cashbox after
                // the edit is balance - old sum + new sum. For example, balance 100, old 500, new
                // 300 gives 100 - 500 + 300 = -100, so 200 would have to be paid back and the edit
                // is refused.
                if (process.cash_sale_or_retrun && cashsale)
                {
                    if (process.billsum != endSum)
                    {
                        if (process.billsum < endSum)
                        {
                            MessageBox.Show("يرجى العلم انه يجب قبض مبلغ من العميل قدره\n" + Math.Round(endSum - process.billsum, 2).ToString());
                        }
                        else
                        {
                            MessageBox.Show("يرجى العلم انه يجب دفع مبلغ للعميل قدره\n" + Math.Round(process.billsum - endSum, 2).ToString());
                        }

                        if (balanc - process.billsum + endSum < 0)
                        {
                            MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة بالسالب");
                            return false;
                        }
                        return true;
                    }

                }
                else if (process.cash_sale_or_retrun && pay_method.SelectedIndex != 0)
                {
                    MessageBox.Show("يرجى العلم انه يجب دفع مبلغ للعميل قدره\n" + Math.Round(process.billsum, 2).ToString());
                    if (balanc - process.billsum < 0)
                    {
                        MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة بالسالب");
                        return false;
                    }
                }
                else if (!process.cash_sale_or_retrun && pay_method.SelectedIndex == 0)
                {
                    MessageBox.Show("يرجى العلم انه يجب قبض مبلغ من العميل قدره\n" + Math.Round(endSum, 2).ToString());
                }
            }
            return true;
        }
        /// <summary>
        /// In a demo build saving is refused once Sales.movesCount reaches 50. Full builds always
        /// pass.
        /// </summary>
        bool checkDemo()
        {
            if (!ProgramVersion.demo) return true;
            bool Send = true;
            Sales sals = new Sales();
            if (sals.movesCount() >= 50)
            {
                Send = false;
                MessageBox.Show("لقد اكتمل عدد العمليات  إلى الحد الاقصى فى هذا الاصدار\n" +
                     "يرجى الاتصال بخدمة العملاء للحصول على النسخة الكاملة");
            }
            return Send;
        }
        /// <summary>
        /// Compares the discount percent shown on the bill with the configured maximum. Cash bills
        /// and customer bills have separate limits. An empty percent counts as 0 and passes.
        /// </summary>
        bool Sets_prcnt()
        {
            double quantityprcnt = 0;
            double.TryParse(bill_discountprcnt.Text.ToString(), out quantityprcnt);
            if (cashsale)
            {
                if (quantityprcnt > GeneralSetting.Settings.DiscountOnCashBill_MaxPercent)
                {
                    return false;
                }
            }
            else
            {
                if (quantityprcnt > GeneralSetting.Settings.DiscountOnCustBill_MaxPercent)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Upper-case alias that just calls noMustSaled.
        /// </summary>
        bool NoMustSaled()
        {
            return noMustSaled();
        }
        /// <summary>
        /// Makes sure an edited bill still contains everything already returned from it. New bills,
        /// and bills with no returns, pass at once. For each returned line it walks the current
        /// rows from ps() and records in ret how far the match got. 0 means no row with that item
        /// (and unit, when units are separated). 2 means the expiry date differs. 3 means the rows
        /// found so far hold less than the returned quantity. 4 means that quantity is covered.
        /// </summary>
        bool noMustSaled()
        {
            if (!Edit) return true;
            Sales sale = new Sales();
            if (!sale.retrunedfrom_billno(BillNo)) return true;
            SaleBill_Item[] old = sale.GetMustSaled(BillNo);
            items item = new items();
            int ret = 0;
            string expiredate = "";
            units un = new units();
            for (int i = 0; i < old.Length; i++)
            {
                ret = 0;
                foreach (SaleBill_Item itm in ps())
                {
                    // Under cost_control, ps() reports the compound id from compoundid_col, so the
                    // comparison is made on that id.
                    if (itm.compoundid == old[i].compoundid)
                    {
                        if (!ProgramVersion.units_separated ||
                            (ProgramVersion.units_separated &&
                             itm.unitid == old[i].unitid))
                        {
                            ret = 2;
                            // For an expiring returned line, a row with a different expiry date
                            // does not count towards it. A later matching row can still move ret
                            // on.
                            if (old[i].expiring == true && old[i].expiredate != itm.expiredate)
                            {
                                expiredate = old[i].expiredate.ToString();
                            }
                            else
                            {
                                ret = 3;
                                unit un1 = un.getunit(itm.unitid);
                                // Quantities are compared in base units: row quantity times the
                                // unit's factor. The covered part is subtracted from the returned
                                // quantity. For example, 30 returned against a row of 2 twelves
                                // (24) leaves 6 still to cover from later rows.
                                if (old[i].quantity > itm.quantity * un1.quantity)
                                {
                                    old[i].quantity -= itm.quantity * un1.quantity;
                                }
                                else
                                {
                                    // Once the remaining returned quantity is covered, the inner
                                    // loop stops. Only that loop is left, and the next returned
                                    // line is checked.
                                    ret = 4;
                                    break;
                                }
                            }
                        }
                    }
                }
                if (ret == 0)
                {
                    // Under cost_control the stored id is mapped back to its item code before
                    // looking up the item for the message.
                    int compound = old[i].compoundid;
                    if(Versions.ProgramVersion.cost_control)
                        compound = item.GetCompoundItemCode(compound);
                    item item1 = item.GetItem(compound);
                    unit un1 = un.getunit(item1.dunitid);
                    MessageBox.Show("لقد تم ارتجاع هذه الكمية من الصنف من هذه الفاتورة \n"
                        + old[i].expiredate + "\t" + un1.unitname + "\t" + ((old[i].quantity / un1.quantity).ToString()) + "\t" + item1.itemname +
                    "\nوهذا الصنف غير موجود بهذه الفاتورة الان");
                    return false;
                }
                if (ret == 2)
                {
                    int compound = old[i].compoundid;
                    if (Versions.ProgramVersion.cost_control)
                        compound = item.GetCompoundItemCode(compound);
                    item item1 = item.GetItem(compound);
                    MessageBox.Show("تم ارتجاع هذا الصنف ب" + Sale_Stock.Control_string + " اخر بفاتورة الارتجاع" +
                        "\n\t" + item1.itemname + "\t" + expiredate);
                    return false;
                }
                if (ret == 3)
                {
                    int compound = old[i].compoundid;
                    if (Versions.ProgramVersion.cost_control)
                        compound = item.GetCompoundItemCode(compound);
                    item item1 = item.GetItem(compound);
                    unit un1 = un.getunit(item1.dunitid);
                    MessageBox.Show("لقد تم ارتجاع هذا الصنف من هذه الفاتورة \n"
                        + item1.itemname + "\n" +
                        " الكمية الموجودة فى الفاتورة اقل من الكمية المرتجعة بـ" +
                        "\n" + un1.unitname + "\t" + ((old[i].quantity / un1.quantity).ToString()));
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Stock checks are skipped when negative stock is allowed. Otherwise edits and new bills
        /// are checked in different ways, because an edit gives back its old quantities first.
        /// </summary>
        bool checkstock()
        {
            if (GeneralSetting.Settings.MinceStockALlowed)
                return true;
            else
                if (Edit)
                {
                    return checkstockedit();
                }
                else
                {
                    return checkstock_newbill();
                }
        }
        bool checkstock_newbill()
        {
            // Rows are merged first, so two rows of the same item are checked against stock as one
            // total.
            SaleBill_Item[] sum_its = sum_bill();
            items item = new items();
            foreach (SaleBill_Item itm in sum_its)
            {
                // With this version flag, items marked as compound are not checked against stock.
                if (ProgramVersion.Saudia_Jbs_units_compoundsBill)
                {
                    if (item.GetItem(itm.compoundid).compound)
                    {
                        continue;
                    }
                }
                // The row's expiry date is turned into an expiry code, and availability is read
                // for that code in that store (and that unit, when units are separated).
                int ec = item.GetExpireCode(itm.compoundid, itm.expiredate);
                double availableQuantity = 0;
                if (!ProgramVersion.units_separated)
                    availableQuantity = item.GetItem_Stock_Expires_onestock(itm.compoundid, itm.stockid, ec);
                else
                    availableQuantity = item.GetItem_Stock_Expires_onestocks_separtedUnits(itm.compoundid, itm.stockid, ec, itm.unitid);

                if (availableQuantity < itm.quantity)
                {
                    MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بــبيع تلك الكمية من الصنف " +
                        "\n" + itm.item + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Merges the grid rows into one entry per item, store, unit (only when units are
        /// separated) and expiry, with quantities in base units from GetUnitQ. Rows are merged when
        /// neither is expiring or when their expiry dates match. For example, without separated
        /// units, 2 of a 12-piece unit and 5 of a 1-piece unit of the same item give 2 * 12 + 5 =
        /// 29. Each new entry takes its unit id and name from the first row that created it.
        /// </summary>
        SaleBill_Item[] sum_bill()
        {
            int totrows = Bill_Items_GV.RowCount;
            SaleBill_Item[] its = new SaleBill_Item[0];
            units un = new units();
            for (int i = 0; i < totrows; i++)
            {
                int totals = its.Length;
                bool include = true;
                for (int i1 = 0; i1 < totals; i1++)
                {
                    // Every grid cell read here must hold a value that parses. A row with an empty
                    // cell would throw.
                    if (its[i1].compoundid == int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString()))
                    {
                        if (its[i1].stockid.ToString() == Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString())
                        {
                            if (!ProgramVersion.units_separated ||
                                (ProgramVersion.units_separated &&
                                its[i1].unitid.ToString() == Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                            {
                                if (!(its[i1].expiring || (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value)
                                    || its[i1].expiredate == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                                {
                                    its[i1].quantity = its[i1].quantity +
                                        (un.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())) *
                                        double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString()));
                                    include = false;
                                }
                            }
                        }
                    }
                }
                if (include)
                {
                    // No existing entry matched, so the array grows by one and the row starts a
                    // new entry.
                    Array.Resize(ref its, totals + 1);
                    its[totals].compoundid = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                    its[totals].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                    its[totals].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                    its[totals].quantity = (un.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())) *
                        double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString()));
                    its[totals].stockid = int.Parse(Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString());
                    its[totals].expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                    if (its[totals].expiring)
                    {
                        its[totals].expiredate = Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString();
                    }
                    else
                    {
                        // Non-expiring entries get an empty expiry date, so that the date
                        // comparison when merging is consistent.
                        its[totals].expiredate = "";
                    }
                }
            }
            return its;
        }
        /// <summary>
        /// Checks an edited bill. Each old line gets its old quantity credited back before the new
        /// quantity is compared with stock. Lines that are new to the bill are then checked against
        /// plain stock.
        /// </summary>
        bool checkstockedit()
        {
            Sales sale = new Sales();
            // Sumedbill supplies the stored bill already merged by item, store, unit and expiry
            // code.
            SaleBill_Item[] old = sale.Sumedbill(BillNo);
            items item = new items();
            foreach (SaleBill_Item item1 in old)
            {
                if (ProgramVersion.Saudia_Jbs_units_compoundsBill)
                {
                    if (item.GetItem(item1.compoundid).compound)
                    {
                        continue;
                    }
                }
                double stockq = 0;

                if (!ProgramVersion.units_separated)
                    stockq = item.GetItem_Stock_Expires_onestock(item1.compoundid, item1.stockid, item1.expirecode);
                else
                    stockq = item.GetItem_Stock_Expires_onestocks_separtedUnits(item1.compoundid, item1.stockid, item1.expirecode, item1.unitid);

                double billq = itemQinCurrentBill(item1.compoundid, item1.stockid, item1.expirecode, item1.expiredate, item1.unitid.ToString());
                // Stock after the edit = current stock + old quantity - new quantity. It is
                // refused only when this is negative and the bill's quantity went up, so keeping
                // or lowering a quantity never blocks. For example, stock 3, old 5, new 10 gives 3
                // + 5 - 10 = -2, and 10 > 5, so it is refused.
                double sumallq = stockq + item1.quantity - billq;
                if (sumallq < 0 && billq > item1.quantity)
                {
                    MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بــبيع تلك الكمية من الصنف " +
                        "\n" + item1.item + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            SaleBill_Item[] sumed = sum_bill();
            foreach (SaleBill_Item it in sumed)
            {
                // Items from the old bill are matched by compound id, stock, unit and expiry and
                // were checked in the loop above. Only new items are checked against plain stock here.
                int ec = item.GetExpireCode(it.compoundid, it.expiredate);
                if (old.Where(o => o.compoundid == it.compoundid && o.stockid == it.stockid
                    && (!ProgramVersion.units_separated || o.unitid == it.unitid)
                    && o.expirecode == ec).Count() > 0) continue;
                if (ProgramVersion.Saudia_Jbs_units_compoundsBill)
                {
                    if (item.GetItem(it.compoundid).compound)
                    {
                        continue;
                    }
                }
                double availableQuantity = 0;
                if (!ProgramVersion.units_separated)
                    availableQuantity = item.GetItem_Stock_Expires_onestock(it.compoundid, it.stockid, ec);
                else
                    availableQuantity = item.GetItem_Stock_Expires_onestocks_separtedUnits(it.compoundid, it.stockid, ec, it.unitid);

                if (availableQuantity < it.quantity)
                {
                    MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بــبيع تلك الكمية من الصنف " +
                        "\n" + it.item + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Adds up, in base units, the current grid quantity that matches one old bill line by
        /// item, store, unit (when separated) and expiry. A row counts when the old line has expiry
        /// code 0 and the row is not expiring, or when the expiry date strings are equal.
        /// </summary>
        double itemQinCurrentBill(int itemcode, int stockid, int expirecode, string expiredate, string unitid)
        {
            int totrows = Bill_Items_GV.RowCount;
            double sQ = 0;
            units un = new units();
            for (int i = 0; i < totrows; i++)
            {
                if (itemcode == int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString()))
                {
                    if (stockid.ToString() == Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString())
                    {
                        if (!ProgramVersion.units_separated ||
                            (ProgramVersion.units_separated &&
                            unitid == Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                        {
                            if (!(expirecode != 0 || (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value)
                                || expiredate == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                            {
                                sQ = sQ + (un.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())) *
                                            double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString()));
                            }
                        }
                    }
                }
            }
            return sQ;
        }
        /// <summary>
        /// Resets the form for a new bill after a save. It clears the rows and the customer, resets
        /// amounts and dates to today, and takes the next bill number from Sales.NewBillNO. BillNo
        /// returns to 0, which marks the bill as new.
        /// </summary>
        void GnoMode()
        {
            save.Focus();
            mndobid.SelectedIndex = -1;
            Bill_Items_GV.Rows.Clear();
            countItems();
            custname.SelectedIndex = -1;
            clientName.ResetText();
            bill_order_NoTxt.ResetText();

            custid = 0;

            bill_sum.ResetText();
            substracted.ResetText();
            Total_VAT.ResetText();
            adds.ResetText();
            notes.ResetText();
            // Pay method 1 is the default for a customer bill. A cash sale switches it to 0, which
            // saves and checkBalance treat as immediate payment.
            pay_method.SelectedIndex = 1;
            if (cashsale)
                pay_method.SelectedIndex = 0;
            bill_date.Value = DateTime.Now.Date;
            NotDelivered.Checked = false;
            woth_date.Value = DateTime.Now.Date;
            Sales sale = new Sales();

            billno_txt.Text = sale.NewBillNO().ToString();
            BillNo = 0;
            nomode();
        }
        /// <summary>
        /// Spreads the bill discount and addition over every row's net price and recomputes VAT per
        /// row. Factor = round(1 - (discount - addition) / subtotal, 4). For example, subtotal
        /// 1000, discount 50, addition 0 gives 0.95. A row priced 100 with a 10% item discount gets
        /// a net price of 90 * 0.95 = 85.5. With 2 units at 14% VAT, the row VAT is 85.5 * 2 / 100
        /// * 14 = 23.94.
        /// </summary>
        void recalc_netprice()
        {
            double substr = 0;
            double.TryParse(substracted.Text.ToString(), out substr);

            double addedValue = 0;
            double.TryParse(adds.Text.ToString(), out addedValue);

            double bill_s = 0;
            double.TryParse(bill_sum.Text.ToString(), out bill_s);
            double bill_net_price_percent = Math.Round(1 - ((substr - addedValue) / bill_s), 4);

            // The VAT total from before the recalculation is kept so that a change can be reported
            // afterwards.
            double Total_VAT_reTest = 0;
            double.TryParse(Total_VAT.Text.ToString(), out Total_VAT_reTest);
            double Total_VAT_reCalc = 0;
            //recalculate net price && VAT for all items
            int rows = Bill_Items_GV.RowCount;
            for (int i = 0; i < rows; i++)
            {
                double quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                double price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                double discountPercent = double.Parse(Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString());
                double sum = double.Parse(Bill_Items_GV.Rows[i].Cells["sum_col"].Value.ToString());
                double VAT = double.Parse(Bill_Items_GV.Rows[i].Cells[VAT_Col.Name].Value.ToString());
                // The net price is always rebuilt from the row's list price and item discount, not
                // from its current net price. Running this again with the same bill values
                // therefore gives the same result.
                double New_netprice = Math.Round((price / 100 * (100 - discountPercent)) * bill_net_price_percent, 3);
                double VAT_Value = Math.Round(New_netprice * quantity / 100 * VAT, 2);
                Bill_Items_GV.Rows[i].Cells[VAT_Value_Col.Name].Value = VAT_Value.ToString();
                Bill_Items_GV.Rows[i].Cells["netprice"].Value = New_netprice.ToString();
                Total_VAT_reCalc += VAT_Value;
            }
            // Total_VAT becomes the sum of the rounded row VAT values. If that differs from the
            // earlier total, the user is warned.
            Total_VAT.Text = Total_VAT_reCalc.ToString();
            if (Total_VAT_reTest != Total_VAT_reCalc)
            {
                MessageBox.Show("تم تغير مبلغ القمية المضافة", "يرجى الانتباه");
            }
        }
        /// <summary>
        /// Turns each grid row into one SaleBill_Item, without merging, in grid order. saves()
        /// passes this array to Send_bill, and noMustSaled matches returned quantities against it.
        /// Quantities stay in the row's own unit here, unlike sum_bill.
        /// </summary>
        SaleBill_Item[] ps()
        {
            int totrow = Bill_Items_GV.RowCount;
            SaleBill_Item[] itms = new SaleBill_Item[totrow];
            for (int i = 0; i < totrow; i++)
            {
                // Under cost_control a non-zero value in compoundid_col replaces the item code. A
                // missing or zero value falls back to itemcode_col.
                if (Versions.ProgramVersion.cost_control)
                {
                    int newCompoundId = 0;
                    int.TryParse(Bill_Items_GV.Rows[i].Cells["compoundid_col"].Value.ToString(), out newCompoundId);
                    if (newCompoundId != 0)
                        itms[i].compoundid = newCompoundId;
                    else
                        itms[i].compoundid = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                }
                else

                    itms[i].compoundid = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                itms[i].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                itms[i].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                itms[i].unit = Bill_Items_GV.Rows[i].Cells["unit_col"].Value.ToString();
                itms[i].quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                itms[i].price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                itms[i].discountprcnt = double.Parse(Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString());
                itms[i].stockid = int.Parse(Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString());
                itms[i].netprice = double.Parse(Bill_Items_GV.Rows[i].Cells["netprice"].Value.ToString());
                itms[i].VAT = double.Parse(Bill_Items_GV.Rows[i].Cells[VAT_Col.Name].Value.ToString());
                itms[i].VAT_Value = double.Parse(Bill_Items_GV.Rows[i].Cells[VAT_Value_Col.Name].Value.ToString());
                itms[i].expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                if (itms[i].expiring)
                {
                    itms[i].expiredate = Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString();
                }
                else
                {
                    itms[i].expiredate = "";
                }
                itms[i].unitnetprice = double.Parse(Bill_Items_GV.Rows[i].Cells["unitnetprice"].Value.ToString());
                // Edited carries the row's newly_added flag.
                itms[i].Edited = (bool)Bill_Items_GV.Rows[i].Cells["newly_added"].Value;
            }
            return itms;
        }
        private void searchitems_TextChanged(object sender, EventArgs e)
        {
            // The drop-down opens on every change. fill then closes it again when the search finds
            // nothing.
            itemslist.DroppedDown = true;
            // A new search runs only for typing, not for text set from code such as ResetText in
            // ItemStartSearchMode.
            if (searchitems.Focused)
            {
                fill(searchitems.Text.ToString());
            }
            // With no matching items, every field that describes the chosen item is cleared. Unit
            // entry is re-enabled so that no details from the previous item remain.
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                price.ResetText();
                unitname.Items.Clear();
                unitid.Items.Clear();
                unitname.Enabled = true;
                IsQ.ResetText(); IsU.ResetText();
                last_purchase_price.ResetText();
                dun_lastpurchase.ResetText();
                show_netprice.ResetText();
                ItemNotelabel.ResetText();
            }
        }
        #region FILL Combo
        /// <summary>
        /// Loads the items matching the search text into itemslist, showing itemname and using
        /// itemcode as the value. The drop-down stays open only when there is at least one match.
        /// </summary>
        void fill(string bb)
        {
            items item = new items();
            DataSet itemslist1 = item.GetSearchedItemsDS(bb);
            if (itemslist1.Tables[0].Rows.Count == 0)
            {
                itemslist.DroppedDown = false;
            }
            else
            {
                itemslist.DroppedDown = true;
            }
            Cursor.Current = Cursors.Default;
            itemslist.DataSource = itemslist1.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
        }
        private void serach_custs_TextChanged(object sender, EventArgs e)
        {
            // Customer search runs only for typing. The result table is bound to custname with
            // custid as the value, and the name box is cleared when nothing matches.
            if (serach_custs.Focused)
            {
                customers custs = new customers();
                DataSet custslist1 = custs.Searchcustomers(serach_custs.Text.ToString(), true);
                custname.DataSource = custslist1.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                if (custname.Items.Count == 0) custname.ResetText();
            }
        }
        #endregion
    }
}
