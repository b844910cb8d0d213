/*
 * Loads a branch's general settings into this form, lets the user edit them and writes them back.
 * databind reads the branch's settings object and fills the controls, but only for the feature
 * groups that the version flags enable: customer sales, cashier, receipt printers, call center and
 * weight scale. save_Click checks the cashier passwords and then writes each control into a fixed
 * slot of a string array. It stores that array together with the sale-bill footer and receipt
 * logo. Paired lists, the bank grid and the CheckedChanged handlers keep dependent options
 * consistent while the user edits.
 */
using System;
using System.Windows.Forms;
namespace Sales_Stocks
{
    public partial class GeneralSettings : Form
    {
        private void databind()
        {
            // One settings instance serves both the read here and the separate static footer and
            // logo reads further down; all three are keyed by the form's BranchID.
            GeneralSetting obj = new GeneralSetting();

            GeneralSets Setsings = obj.GetSets(BranchID);
            // Each group below assigns its controls only when its feature flag is on, so controls
            // of disabled features keep their designer defaults.
            allowStockMince.Checked = Setsings.MinceStockALlowed;
            QRCodeEnglishName.Text = Setsings.QRCodeEnglishName;
            showItemCodeInMainProcesses.Checked = Setsings.showItemCodeInMainProcesses;
            suppretrunbillno.Checked = Setsings.SuppRetrunBillNo;
            // SelectedIndex takes the stored number directly, so the stored value must be a valid
            // position in the designer's item list.
            ItemsDefaultEntery.SelectedIndex = Setsings.ItemsDefaultEntery;
            resetSearchTextWithAdding.Checked = Setsings.resetSearchTextWithAdding;
            prinSuppProcessReciept.Checked = Setsings.prinSuppProcessReciept;
            Purchases_retrun_item_select.Checked = Setsings.Purchases_retrun_item_select;
            // radioButton3 is the other choice of this pair and is set to the negation. One of the
            // two is therefore always checked after loading.
            radioButton3.Checked = !Setsings.Purchases_retrun_item_select;
            Purchases_ShowItemNote.Checked = Setsings.Purchases_ShowItemNote;
            Purchases_PrintItemNote.Checked = Setsings.Purchases_PrintItemNote;
            FullScreenModeInSaleBill.Checked = Setsings.FullScreenModeInSaleBill;
            AdminStockAlert.Checked = Setsings.AdminStockAlert;
            printStock_Recieve_Permission.Checked = Setsings.printStock_Recieve_Permission;
            purchasePriceAsLastPrice.Checked = Setsings.purchasePriceAsLastPrice;
            HidePriceInStockTransfer.Checked = Setsings.HidePriceInStockTransfer;
            if (Versions.ProgramVersion.CustSystem)
            {

                quantityOneInSaleBill.Checked = Setsings.quantityOneInSaleBill;
                changePriceInSaleBill.Checked = Setsings.changePriceInSaleBill;
                itemdiscountprcntInSaleBill.Checked = Setsings.SaleBillItemDiscountPercent;
                PrintItemdiscountprcntInSaleBill.Checked = Setsings.PrintItemdiscountprcntInSaleBill;
                sumDiscountOnBillEnd.Checked = Setsings.sumDiscountOnBillEnd;
                changeItemTotalInSaleBill.Checked = Setsings.changeItemTotalInSaleBill;
                // The stored percentages are cast to decimal for the NumericUpDown. A value
                // outside the control's Minimum/Maximum range makes the assignment throw.
                custmaxDiscount.Value = (decimal)Setsings.DiscountOnCustBill_MaxPercent;
                CashmaxDiscount.Value = (decimal)Setsings.DiscountOnCashBill_MaxPercent;
                printStockDeliveryPermission.Checked = Setsings.printStockDeliveryPermission;
                printStockDeliveryPermissionWithDefualtUnits.Checked = Setsings.printStockDeliveryPermissionWithDefualtUnits;
                EnterPaidInRecipit.Checked = Setsings.EnterPaidInRecipit;
                showItemStockInSaleBill.Checked = Setsings.showItemStockInSaleBill;
                checkForSaleLessThanCost.Checked = Setsings.checkForSaleLessThanCost;
                noticeForSaleLessThanCost.Checked = Setsings.noticeForSaleLessThanCost;
                stopSaleLessThanCost.Checked = Setsings.stopSaleLessThanCost;
                // The stored price id is assigned as text; for the combo box this selects the
                // entry with the same text. Its SelectedIndexChanged pair then keeps the
                // price-name list on the matching row.
                custbillSale_price_id.Text = Setsings.custbillSale_price_id.ToString();
                cashbillSale_price_id.Text = Setsings.cashbillSale_price_id.ToString();
                unPrint_expiredateInCusts.Checked = Setsings.unPrint_expiredateInCusts;
                ShowItemCostInSaleBillByGrant.Checked = Setsings.ShowItemCostInSaleBillByGrant;
                // If custRetrun_billnoRequest_CheckedChanged is wired to this box, clearing it
                // disables Sales_retrun_item_select and checks radioButton2. The next two lines
                // then write the stored values over that.
                custRetrun_billnoRequest.Checked = Setsings.CustRetrunBillNo;
                Sales_retrun_item_select.Checked = Setsings.Sales_retrun_item_select;
                radioButton2.Checked = !Setsings.Sales_retrun_item_select;
                print_paper.SelectedIndex = Setsings.default_sale_bill_paper;
                allowTotalPriceLessThanMinium.Checked = Setsings.allowTotalPriceLessThanMinium;
                AreaMiterSquareAdjustingToInt.Checked = Setsings.AreaMiterSquareAdjustingToInt;
                // The footer is stored separately from the other settings as RTF and is loaded
                // through its own static call for the branch.
                saleBillFooter.Rtf = GeneralSetting.GetSaleBillFooter(BranchID);
                Sales_ShowItemNote.Checked = Setsings.Sales_ShowItemNote;
                Sales_PrintItemNote.Checked = Setsings.Sales_PrintItemNote;
                print_preAcc_inBills.Checked = Setsings.print_preAcc_inBills;
            }
            if (Sale_Stock.CashierSystem)
            {
                show_OnlyAvaliableItemsInCashier.Checked = Setsings.show_OnlyAvaliableItemsInCashier;
                showUnitPriceInCashier.Checked = Setsings.showUnitPriceInCashier;
                addNewRequestWhenRepeatedInCashier.Checked = Setsings.addNewRequestWhenRepeatedInCashier;
                addToExitRequestInRepeatationInCashier.Checked = Setsings.addToExitRequestInRepeatationInCashier;
                // The cashier discount limit, like the other decimal fields in this block, goes
                // straight into a NumericUpDown without a range check.
                MaxAllowedDiscountWithpassInCashier.Value = (decimal)Setsings.MaxAllowedDiscountWithpassInCashier;
                hide_discount_add_Cashier.Checked = Setsings.hide_discount_add_Cashier;
                PassForDefinedDiscountInCashier.Text = Setsings.PassForDefinedDiscountInCashier;
                PassForundefinedDiscountInCashier.Text = Setsings.PassForundefinedDiscountInCashier;
                end_table_Print_sheek.Checked = Setsings.end_table_Print_sheek;
                edit_table_order_Pass.Text = Setsings.edit_table_order_Pass;
                delivery_order_out_PrintSheek.Checked = Setsings.delivery_order_out_PrintSheek;
                printDeliveryTicketForDeliveryMan.Checked = Setsings.printDeliveryTicketForDeliveryMan;
                passForHostOrder.Checked = Setsings.ApassForHostOrder;
                hostOrderPass.Text = Setsings.hostOrderPass;
                takeAwaySerivcePercent.Value = (decimal)Setsings.takeAwaySerivcePercent;
                unprintTakawayWithKitchenPrint.Checked = Setsings.unprintTakawayWithKitchenPrint;
                printTakawayTicket.Checked = Setsings.printTakawayTicket;
                PassForCancelOrderForDelivery.Text = Setsings.PassForCancelOrderForDelivery;
                ViewBusyOnAddMode.Checked = Setsings.ViewBusyOnAddMode;
                CashierFixedDiscountPrcnt.Checked = Setsings.CashierFixedDiscountPrcnt;
                CashierFixedDiscountPrcntVal.Value = (decimal)Setsings.CashierFixedDiscountPrcntVal;
                // The checkbox has no setting of its own and is derived from the amount. An amount
                // of 5 checks it, and an amount of 0 or less leaves it unchecked.
                FixedDiscountAfterTotal_label.Checked = Setsings.FixedDiscountAfterTotal > 0;
                FixedDiscountAfterTotal.Value = (decimal)Setsings.FixedDiscountAfterTotal;
                PaidEqualRequestoAuto.Checked = Setsings.PaidEqualRequestoAuto;
                HideItemVAT_FromReceipt.Checked = Setsings.HideItemVAT_FromReceipt;
                PriceInculdeVAT.Checked = Setsings.PriceInculdeVAT;
                mndobin_AddOrDisInCashier.Checked = Setsings.mndobin_AddOrDisInCashier;
                EditResturantOrderPass.Text = Setsings.EditResturantOrderPass;
                EditDeliveryOrderPass.Text = Setsings.EditDeliveryOrderPass;
                EditTakeAwayOrderPass.Text = Setsings.EditTakeAwayOrderPass;
                EditHostOrderPass.Text = Setsings.EditHostOrderPass;
                printResturantOrderPass.Text = Setsings.printResturantOrderPass;
                printDeliveryOrderPass.Text = Setsings.printDeliveryOrderPass;
                printTakeAwayOrderPass.Text = Setsings.printTakeAwayOrderPass;
                printHostOrderPass.Text = Setsings.printHostOrderPass;
                delivery_prepar.Value = (decimal)Setsings.delivery_prepare_time;
                kitchenbones.Checked = Setsings.print_kitchenbones;
                unprintItemsWithoutKitchin.Checked = Setsings.unprintItemsWithoutKitchin;
                print_control_sheek.Checked = Setsings.control_sheek;
                // The printer code is loaded as text. Through printercode_SelectedIndexChanged,
                // picking the matching code also moves printername to the same row.
                printercode.Text = Setsings.control_sheek_printercode.ToString();
                controlSheekIsFullSheek.Checked = Setsings.controlSheekIsFullSheek;
                // controlsheekIsPreparingOnly is the other option of the pair and is set to the
                // negation, like the other radio pairs in this method.
                controlsheekIsPreparingOnly.Checked = !Setsings.controlSheekIsFullSheek;
                readShiftIncomePass.Text = Setsings.readShiftIncome;
                shiftrepprint.Text = Setsings.shiftrepprint;
                ShiftPerPC.Checked = Setsings.Shift_Per_PC;
                // radioButton1 is the other choice to ShiftPerPC, and radioButton1_CheckedChanged
                // ties label15's visibility to it.
                radioButton1.Checked = !Setsings.Shift_Per_PC;
                ordertype_count.Checked = Setsings.Separted_count_OrderType;
                shift_count.Checked = Setsings.Separted_count_Shift;
                // continued_count is the complement of shift_count. Because save_Click stores only
                // shift_count, the two must stay opposite.
                continued_count.Checked = !Setsings.Separted_count_Shift;
                manual_count.Checked = Setsings.Separted_count_Manual;
                restart_count_pass.Text = Setsings.Separted_count_Manual_pass;
                Loyality_PointsToOneCash.Text = Setsings.Loyality_PointsToOneCash.ToString();
                addationalCardPoints.Value = (decimal)Setsings.addationalCardPoints;
                autoRecieveCallCenterOrder.Checked = Setsings.autoRecieveCallCenterOrder;
                EnterPaidCashInCashierRecipit.Checked = Setsings.EnterPaidCashInCashierRecipit;

                printSheekSerial.Checked = Setsings.printSheekSerial;
                printSheekQR.Checked = Setsings.printSheekQR;
                unprintShiftSerial.Checked = Setsings.unprintShiftSerial;
                printCustName_Tel_InCheck.Checked = Setsings.printCustName_Tel_InCheck;
                autoDirectDeliveryToOut.Checked = Setsings.autoDirectDeliveryToOut;

                bankJardShiftStart.Checked = Setsings.BankJardInShiftStart;
                bankJardShiftEnd.Checked = Setsings.BankJardInShiftEnd;
                banks Banks = new banks();
                // bankname and bankid are filled in the same loop, so index i in one list names
                // the same bank as index i in the other. The SelectedIndexChanged pair relies on
                // this.
                foreach (Bank b in Banks.GetBranchBanks(BranchID))
                {
                    bankname.Items.Add(b.bankname);
                    bankid.Items.Add(b.bankid);
                }
                // The grid is rebuilt from the stored comma-separated codes: column 0 holds the
                // bank id and column 1 its name. save_Click reads column 0 back.
                foreach (Bank b in Banks.GetShiftBanks(Setsings.ShiftBanksCodes))
                {
                    // The new row's index equals the row count before Add. For example, with 2
                    // rows, the added row is Rows[2].
                    int rowindex = dataGridView1.Rows.Count;
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[rowindex].Cells[0].Value = b.bankid;
                    dataGridView1.Rows[rowindex].Cells[1].Value = b.bankname;
                }

            }
            // The receipt-layout settings and logo load only when the version allows at least one
            // cashier printer.
            if (Versions.ProgramVersion.cashier_printers_count > 0)
            {
                sheekDesginID.SelectedIndex = Setsings.sheekDesginID;
                sheek_footer.Text = Setsings.sheekFooter;
                sheekHeader.Text = Setsings.sheekHeader;
                // A stored size of 0 counts as unset and keeps the control's existing value. A 0
                // written into the NumericUpDown could also fall below its Minimum.
                if (Setsings.sheekFooterfontSize != 0)
                    sheekFooterfontSize.Value = (decimal)Setsings.sheekFooterfontSize;
                if (Setsings.sheekHeaderfontSize != 0)
                    sheekHeaderfontSize.Value = (decimal)Setsings.sheekHeaderfontSize;
                printAdditionalControlSheek.Checked = Setsings.printAdditionalControlSheek;
                byte[] pht = GeneralSetting.logo(BranchID);
                // A null or empty logo leaves the picture box as it is, which is what save_Click
                // stores after the logo is removed.
                if (pht != null && pht.Length>0)
                {
                    // The stream wraps the stored bytes; after the write it is set back to its start,
                    // where FromStream begins reading. GDI+ needs the stream an Image was read
                    // from to stay open for the image's lifetime, so it is not disposed here.
                    System.IO.MemoryStream attachment = new System.IO.MemoryStream(pht, true);
                    attachment.Write(pht, 0, pht.Length);
                    attachment.Position = 0;
                    System.Drawing.Image attach = System.Drawing.Image.FromStream(attachment, true);
                    PictureBox1.Image = attach;
                    PictureBox1.Refresh();
                }

            }
            if (Versions.ProgramVersion.callCenter)
            {
                server_ip.Text = Setsings.elastix_server_ip;
                port_no.Text = Setsings.server_port;
                user_name.Text = Setsings.server_user_name;
                passwd.Text = Setsings.server_passwd;
                agent_txt.Text = Setsings.ElastixsAgent;

            }
            if (Versions.ProgramVersion.Weight_Scale)
            {
                // A barcode length of 0 counts as no scale setup, and all five scale fields keep
                // their defaults.
                if (Setsings.ScaleWeightBarcodeLength != 0)
                {
                    ScaleWeightBarcodeLength.Value = (decimal)Setsings.ScaleWeightBarcodeLength;
                    ScaleWeightBarcodeStart.Text = Setsings.ScaleWeightBarcodeStart;
                    ScaleWeightUnitcodeIndex.Value = (decimal)Setsings.ScaleWeightUnitcodeIndex;
                    ScaleWeightUnitCodeLength.Value = (decimal)Setsings.ScaleWeightUnitCodeLength;
                    ScaleWeightQuantityLength.Value = (decimal)Setsings.ScaleWeightQuantityLength;
                }
            }
        }

        /// <summary>
        /// Paints the form background as a vertical gradient of the three Sale_Stock colors. Any
        /// drawing error is swallowed, so a bad color set never breaks painting.
        /// </summary>
        private void GeneralSettings_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Gradient-color parameters
                float offset = 0.0f;
                float offsetChangeValue = 0.0f;

                // Setup background brush
                System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);



                // Setup a ColorBlend
                System.Drawing.Drawing2D.ColorBlend colorBlend = new System.Drawing.Drawing2D.ColorBlend();
                colorBlend.Colors = new System.Drawing.Color[] { Sale_Stock.color1_sets, Sale_Stock.color2_sets, Sale_Stock.color3_sets };
                // Positions must match the Colors array in count and run from 0 to 1. With offset
                // at 0, the first two colors both sit at the bottom edge and the third at the top.
                colorBlend.Positions = new float[] { 0, offset, 1 };
                brush.InterpolationColors = colorBlend;

                // Redraw background
                e.Graphics.FillRectangle(brush, this.ClientRectangle);

                // Cleanup
                brush.Dispose();

                // Setup the gradient-color-changing
                offset += offsetChangeValue;
                if ((offset > 1.0f) || (offset < 0.0f))
                    offsetChangeValue *= -1;
            }
            catch { }
        }

        /// <summary>
        /// Invalidate makes the gradient repaint at the new client size. The title and panel1 are
        /// then centered horizontally: a width of 800 with a title 200 wide gives Left = 300.
        /// </summary>
        private void GeneralSettings_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
            title.Left = (this.Width - title.Width) / 2;
            panel1.Left = (this.Width - panel1.Width) / 2;
        }

        /// <summary>
        /// Runs in a set order: cashier password checks, then the settings array, then the separate
        /// footer and logo writes, then one SetSets call. Any failed check returns before SetSets,
        /// so nothing in the array is stored.
        /// </summary>
        private void save_Click(object sender, EventArgs e)
        {
            if (Sale_Stock.CashierSystem)
            {
                // Each check tests Visible first, so a password the layout hides is not required.
                // The host-order password is required only when its checkbox is on.
                if (hostOrderPass.Visible && passForHostOrder.Checked && hostOrderPass.Text.ToString() == "")
                {

                    MessageBox.Show("ادخل باسورد اوردر الضيافة");
                    hostOrderPass.Focus();
                    return;
                }
                if (PassForDefinedDiscountInCashier.Visible && PassForDefinedDiscountInCashier.Text.ToString() == "")
                {
                    MessageBox.Show("ادخل باسورد الخصم");
                    PassForDefinedDiscountInCashier.Focus();
                    return;
                }
                if (edit_table_order_Pass.Visible && edit_table_order_Pass.Text.ToString() == "")
                {
                    MessageBox.Show("ادخل باسورد تعديل الاوردر");
                    edit_table_order_Pass.Focus();
                    return;
                }
                if (readShiftIncomePass.Visible && readShiftIncomePass.Text.ToString() == "")
                {
                    MessageBox.Show("ادخل باسورد قراءة رصيد الكاشير");
                    readShiftIncomePass.Focus();
                    return;
                }
                if (shiftrepprint.Visible && shiftrepprint.Text.ToString() == "")
                {
                    MessageBox.Show("ادخل باسورد باسورد طباعة تقرير متابعة الشفت ");
                    shiftrepprint.Focus();
                    return;
                }
                // The restart-numbering password is required only while manual numbering is
                // selected; manual_count_CheckedChanged also shows or hides the field.
                if (restart_count_pass.Visible && manual_count.Checked && restart_count_pass.Text == "")
                {
                    MessageBox.Show("ادخل باسورد باسورد اعادة بدء ترقيم جديد ");
                    restart_count_pass.Focus();
                    return;
                }
                // This only warns when manual numbering is newly switched on compared with the
                // loaded GeneralSetting.Settings. It does not stop the save.
                if (manual_count.Checked && !GeneralSetting.Settings.Separted_count_Manual)
                {
                    MessageBox.Show("يرجى بدء ترقيم جديد الان\nلبدء الترقيم بشكل صحيح", "تبيه هام", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            GeneralSetting obj = new GeneralSetting();

              // The array is sized to the number of setting slots. Slots of disabled feature
              // groups stay null. Assignment order does not matter, because each value goes to its
              // fixed index.
              string[] data = new string[GeneralSetting.SETS.Length];

              data[1] = allowStockMince.Checked.ToString();
              data[0] = QRCodeEnglishName.Text.ToString();
              data[2] = showItemCodeInMainProcesses.Checked.ToString();
              data[6] = suppretrunbillno.Checked.ToString();
            // The combo index is saved as a number. databind writes the same number back into
            // SelectedIndex.
            data[3] = ItemsDefaultEntery.SelectedIndex.ToString();
            data[4] = resetSearchTextWithAdding.Checked.ToString();
            data[5] = prinSuppProcessReciept.Checked.ToString();
            data[7] = Purchases_retrun_item_select.Checked.ToString();
            data[8] = Purchases_ShowItemNote.Checked.ToString();
            data[9] = Purchases_PrintItemNote.Checked.ToString();
            data[32] = FullScreenModeInSaleBill.Checked.ToString();
            data[10] = AdminStockAlert.Checked.ToString();
            data[11] = printStock_Recieve_Permission.Checked.ToString();
            data[12] = purchasePriceAsLastPrice.Checked.ToString();
            data[13] = HidePriceInStockTransfer.Checked.ToString();
            if (Versions.ProgramVersion.CustSystem)
            {

                data[14] = quantityOneInSaleBill.Checked.ToString();
                data[15] = changePriceInSaleBill.Checked.ToString();
                data[16] = itemdiscountprcntInSaleBill.Checked.ToString();
                data[17] = PrintItemdiscountprcntInSaleBill.Checked.ToString();
                data[18] = sumDiscountOnBillEnd.Checked.ToString();
                data[19] = changeItemTotalInSaleBill.Checked.ToString();
                data[20] = custmaxDiscount.Value.ToString();
                data[21] = CashmaxDiscount.Value.ToString();
                data[22] = printStockDeliveryPermission.Checked.ToString();
                data[23] = printStockDeliveryPermissionWithDefualtUnits.Checked.ToString();
                data[24] = EnterPaidInRecipit.Checked.ToString();
                data[25] = showItemStockInSaleBill.Checked.ToString();
                data[26] = checkForSaleLessThanCost.Checked.ToString();
                data[27] = noticeForSaleLessThanCost.Checked.ToString();
                data[28] = stopSaleLessThanCost.Checked.ToString();
                data[29] = custbillSale_price_id.Text.ToString();
                data[30] = cashbillSale_price_id.Text.ToString();
                data[31] = unPrint_expiredateInCusts.Checked.ToString();
                data[33] = ShowItemCostInSaleBillByGrant.Checked.ToString();
                data[36] = custRetrun_billnoRequest.Checked.ToString();
                data[37] = Sales_retrun_item_select.Checked.ToString();
                data[38] = print_paper.SelectedIndex.ToString();
                // The footer is written here, immediately and apart from the array. If the bank
                // check later in the cashier block returns, the footer has already been stored.
                obj.setSaleBillFooter(BranchID, saleBillFooter.Rtf.ToString());
                data[39] = allowTotalPriceLessThanMinium.Checked.ToString();
                data[40] = AreaMiterSquareAdjustingToInt.Checked.ToString();
                data[34] = Sales_ShowItemNote.Checked.ToString();
                data[35] = Sales_PrintItemNote.Checked.ToString();
                data[41] = print_preAcc_inBills.Checked.ToString();
            }
            if (Sale_Stock.CashierSystem)
            {
                data[42] = show_OnlyAvaliableItemsInCashier.Checked.ToString();
                data[43] = showUnitPriceInCashier.Checked.ToString();
                data[44] = addNewRequestWhenRepeatedInCashier.Checked.ToString();
                data[45] = addToExitRequestInRepeatationInCashier.Checked.ToString();
                data[46] = MaxAllowedDiscountWithpassInCashier.Value.ToString();
                data[47] = hide_discount_add_Cashier.Checked.ToString();
                data[48] = PassForDefinedDiscountInCashier.Text.ToString();
                data[49] = PassForundefinedDiscountInCashier.Text.ToString();
                data[50] = end_table_Print_sheek.Checked.ToString();
                data[51] = edit_table_order_Pass.Text;
                data[52] = delivery_order_out_PrintSheek.Checked.ToString();
                data[53] = printDeliveryTicketForDeliveryMan.Checked.ToString();
                data[54] = passForHostOrder.Checked.ToString();
                data[55] = hostOrderPass.Text;
                data[56] = takeAwaySerivcePercent.Value.ToString();
                data[57] = unprintTakawayWithKitchenPrint.Checked.ToString();
                data[58] = printTakawayTicket.Checked.ToString();
                data[59] = PassForCancelOrderForDelivery.Text.ToString();
                data[60] = ViewBusyOnAddMode.Checked.ToString();
                data[61] = CashierFixedDiscountPrcnt.Checked.ToString();
                data[62] = CashierFixedDiscountPrcntVal.Value.ToString();
                // Only the amount is saved. databind derives the FixedDiscountAfterTotal_label
                // checkbox from whether this amount is above zero.
                data[63] = FixedDiscountAfterTotal.Value.ToString();
                data[64] = PaidEqualRequestoAuto.Checked.ToString();
                data[65] = HideItemVAT_FromReceipt.Checked.ToString();
                data[66] = PriceInculdeVAT.Checked.ToString();
                data[67] = mndobin_AddOrDisInCashier.Checked.ToString();
                data[68] = EditResturantOrderPass.Text.ToString();
                data[69] = EditDeliveryOrderPass.Text.ToString();
                data[70] = EditTakeAwayOrderPass.Text.ToString();
                data[71] = EditHostOrderPass.Text.ToString();
                data[72] = printResturantOrderPass.Text.ToString();
                data[73] = printDeliveryOrderPass.Text.ToString();
                data[74] = printTakeAwayOrderPass.Text.ToString();
                data[75] = printHostOrderPass.Text.ToString();
                data[76] = delivery_prepar.Value.ToString();
                data[77] = kitchenbones.Checked.ToString();
                data[78] = unprintItemsWithoutKitchin.Checked.ToString();
                data[79] = print_control_sheek.Checked.ToString();
                data[80] = printercode.Text;
                // Only one side of the control-sheet radio pair is saved; databind rebuilds the
                // other as its negation.
                data[81] = controlSheekIsFullSheek.Checked.ToString();
                data[82] = readShiftIncomePass.Text;
                data[83] = shiftrepprint.Text;
                // Slots 102–106 are filled here in the cashier block, out of numeric order, next
                // to the related numbering controls.
                data[103] = ordertype_count.Checked.ToString();
                data[102] = ShiftPerPC.Checked.ToString();
                data[104] = shift_count.Checked.ToString();
                data[105] = manual_count.Checked.ToString();
                data[106] = restart_count_pass.Text.ToString();
                data[84] = autoDirectDeliveryToOut.Checked.ToString();
                data[86] = EnterPaidCashInCashierRecipit.Checked.ToString();
                data[87] = printSheekSerial.Checked.ToString();
                data[88] = printSheekQR.Checked.ToString();
                data[89] = unprintShiftSerial.Checked.ToString();
                data[90] = printCustName_Tel_InCheck.Checked.ToString();
                data[85] = autoRecieveCallCenterOrder.Checked.ToString();
                data[100] = Loyality_PointsToOneCash.Text.ToString();
                data[101] = addationalCardPoints.Text.ToString();
                data[91] = bankJardShiftStart.Checked.ToString();
                data[92] = bankJardShiftEnd.Checked.ToString();
                // At least one bank is required in cashier mode. The check also guarantees that
                // the trailing-comma trim below has a character to remove.
                if (dataGridView1.Rows.Count == 0)
                {
                    MessageBox.Show("يرجى اختيار الخزائن أولاُ");
                    return;
                }
                string BanksCodes = "";
                // Column 0 ids are joined with commas, and the last comma is then removed. Rows
                // with ids 3 and 7 build "3,7," and become "3,7".
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    BanksCodes = BanksCodes + dataGridView1.Rows[i].Cells[0].Value.ToString() + ",";
                }
                BanksCodes = BanksCodes.Remove(BanksCodes.Length - 1);
                data[93] = BanksCodes;
            }
           
            if (Versions.ProgramVersion.cashier_printers_count > 0)
            {
                data[94] = sheek_footer.Text.ToString();
                data[95] = sheekHeader.Text.ToString();
                data[96] = sheekHeaderfontSize.Value.ToString();
                data[97] = sheekFooterfontSize.Value.ToString();
                data[98] = sheekDesginID.SelectedIndex.ToString();
                data[99] = printAdditionalControlSheek.Checked.ToString();
                // The logo is encoded from whatever the picture box shows. After button2_Click it
                // is null, which ConvertImageToByteArray turns into an empty array, and
                // photoRemoved carries the removal to Setimage.
                System.Drawing.Image pphoto = PictureBox1.Image;
                ReceiptLogo logo = new ReceiptLogo();
                logo.photo = ConvertImageToByteArray(pphoto);
                logo.photoRemoved = photoremoved;
                obj.Setimage(BranchID, logo);
            }
            if (Versions.ProgramVersion.callCenter)
            {
                data[107] = server_ip.Text.ToString();
                data[108] = port_no.Text.ToString();
                data[109] = user_name.Text.ToString();
                data[110] = passwd.Text.ToString();
                data[111] = agent_txt.Text.ToString(); 
            }
            if (Versions.ProgramVersion.Weight_Scale)
            {
                data[112] = ScaleWeightBarcodeLength.Value.ToString();
                data[113] = ScaleWeightBarcodeStart.Text.ToString(); 
                data[114] = ScaleWeightUnitcodeIndex.Value.ToString(); 
                data[115] = ScaleWeightUnitCodeLength.Value.ToString(); 
                data[116] = ScaleWeightQuantityLength.Value.ToString(); 
            }
            // All collected slots are stored for the branch in one call. The confirmation shows
            // only after that call returns.
            obj.SetSets(BranchID, data);
            MessageBox.Show("تم الحفظ");
        }

        private void clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Caps the customer-bill discount at 100 while typing: "150" becomes "100". Text that does
        /// not parse gives 0 and is left unchanged.
        /// </summary>
        private void custmaxDiscount_TextChanged(object sender, EventArgs e)
        {
            double v = 0;
            double.TryParse(custmaxDiscount.Text.ToString(), out v);
            if (v > 100)
            {
                custmaxDiscount.Text = "100";
            }
        }

        /// <summary>
        /// Same 100 cap for the cash-bill discount; for example, "120" becomes "100".
        /// </summary>
        private void CashmaxDiscount_TextChanged(object sender, EventArgs e)
        {
            double v = 0;
            double.TryParse(CashmaxDiscount.Text.ToString(), out v);
            if (v > 100)
            {
                CashmaxDiscount.Text = "100";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Load_image();
        }
        /// <summary>
        /// Lets the user pick a JPG, GIF or BMP file and shows it scaled to the picture box.
        /// Clearing photoremoved makes the next save store the new image rather than a removal.
        /// </summary>
        private void Load_image()
        {
            OpenFileDialog dlg = new OpenFileDialog
            {
                Filter = "Files(*.jpg)|*.jpg|Files(*.gif)|*.gif|Files(*.bmp)|*.bmp"
            };
            dlg.FileName = "";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                PictureBox1.Image = resizeImage(dlg.FileName, PictureBox1.Width, PictureBox1.Height);
                photoremoved = false;
            }
        }
        /// <summary>
        /// Draws the source image stretched onto a new bitmap of exactly width × height, without
        /// keeping the aspect ratio. A 400×200 file shown in a 100×100 box is squeezed
        /// horizontally. The high-quality modes trade speed for a smoother result.
        /// </summary>
        private System.Drawing.Image resizeImage(String Filename, int width, int height)
        {
            // Get input Image and create new blank Image
            System.Drawing.Image inputImage = System.Drawing.Image.FromFile(Filename);
            System.Drawing.Image returnImage = new System.Drawing.Bitmap(width, height);
            // The Graphics draws into returnImage, so everything rendered through it ends up in
            // the returned bitmap.
            System.Drawing.Graphics graphicsHandle = System.Drawing.Graphics.FromImage(returnImage);

            // Use settings for highest quality(and slowest) resizing
            graphicsHandle.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphicsHandle.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphicsHandle.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            graphicsHandle.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            graphicsHandle.DrawImage(inputImage, 0, 0, width, height);

            // Set image encoder for savings
            System.Drawing.Imaging.ImageCodecInfo[] imageEncoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            System.Drawing.Imaging.EncoderParameters encoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
            encoderParameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);

            return returnImage;
        }

        private void PictureBox1_DoubleClick(object sender, EventArgs e)
        {
            Load_image();
        }

        /// <summary>
        /// Removes the logo. With photoremoved set, the next save passes the removal to Setimage
        /// along with an empty image array.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            PictureBox1.Image = null;
            photoremoved = true;
        }
        /// <summary>
        /// Encodes the image as JPEG bytes. Any failure, including a null image after removal,
        /// returns an empty array instead of throwing.
        /// </summary>
        private byte[] ConvertImageToByteArray(System.Drawing.Image imageToConvert)
        {
            byte[] Ret = new byte[0];
            try
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    imageToConvert.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    Ret = ms.ToArray();
                }
            }
            catch (Exception) { }

            return Ret;
        }

        /// <summary>
        /// printername and printercode list the same printers in the same order, and these two
        /// handlers keep their selected rows equal.
        /// </summary>
        private void printername_SelectedIndexChanged(object sender, EventArgs e)
        {
            printercode.SelectedIndex = printername.SelectedIndex;
        }

        private void printercode_SelectedIndexChanged(object sender, EventArgs e)
        {
            printername.SelectedIndex = printercode.SelectedIndex;
        }

        /// <summary>
        /// The extra control sheet applies only when control sheets are printed and set to full.
        /// Otherwise the option is disabled and also unchecked, so it is never saved as on.
        /// </summary>
        private void print_control_sheek_CheckedChanged(object sender, EventArgs e)
        {
            if (print_control_sheek.Checked && controlSheekIsFullSheek.Checked)
            {
                printAdditionalControlSheek.Enabled = true;
            }
            else
            {
                printAdditionalControlSheek.Enabled = false;
                printAdditionalControlSheek.Checked = false;
            }
        }

        /// <summary>
        /// label15 is shown only while radioButton1, the choice other than ShiftPerPC, is selected.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            label15.Visible = radioButton1.Checked;
        }

        /// <summary>
        /// Per-PC shifts rule out numbering that restarts each shift. If shift numbering was
        /// selected, continued_count is selected in its place, and shift_count stays disabled while
        /// ShiftPerPC is on.
        /// </summary>
        private void ShiftPerPC_CheckedChanged(object sender, EventArgs e)
        {
            label18.Visible = ShiftPerPC.Checked;
            if (ShiftPerPC.Checked && shift_count.Checked)
            {
                continued_count.Checked = true;
            }
            shift_count.Enabled = !ShiftPerPC.Checked;
        }

        /// <summary>
        /// The restart password field appears only with manual numbering. save_Click checks its
        /// Visible state, so the password is required only when shown.
        /// </summary>
        private void manual_count_CheckedChanged(object sender, EventArgs e)
        {
            if (manual_count.Checked)
            {
                restart_count_label.Visible = true;
                restart_count_pass.Visible = true;
            }
            else
            {
                restart_count_label.Visible = false;
                restart_count_pass.Visible = false;
            }

        }

        /// <summary>
        /// label19 appears only while shift numbering is selected.
        /// </summary>
        private void shift_count_CheckedChanged(object sender, EventArgs e)
        {
            label19.Visible = shift_count.Checked;
        }

        /// <summary>
        /// The price name and price id lists hold the same entries in the same order. These
        /// handlers keep both on one row, and save_Click reads the id list's text.
        /// </summary>
        private void cashbillSale_price_SelectedIndexChanged(object sender, EventArgs e)
        {
            cashbillSale_price_id.SelectedIndex = cashbillSale_price.SelectedIndex;
        }

        private void cashbillSale_price_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            cashbillSale_price.SelectedIndex = cashbillSale_price_id.SelectedIndex;
        }

        private void custbillSale_price_SelectedIndexChanged(object sender, EventArgs e)
        {
            custbillSale_price_id.SelectedIndex = custbillSale_price.SelectedIndex;
        }

        private void custbillSale_price_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            custbillSale_price.SelectedIndex = custbillSale_price_id.SelectedIndex;
        }

        private void saleBillFooter_TextChanged(object sender, EventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Choosing return items from the bill is possible only when a bill number is required.
        /// Otherwise that option is cleared and disabled, and radioButton2 is selected, so the pair
        /// still has a choice.
        /// </summary>
        private void custRetrun_billnoRequest_CheckedChanged(object sender, EventArgs e)
        {
            if (custRetrun_billnoRequest.Checked)
            {
                Sales_retrun_item_select.Enabled = true;
            }
            else
            {
                Sales_retrun_item_select.Checked = false;
                Sales_retrun_item_select.Enabled = false;
                radioButton2.Checked = true;
            }
        }

        /// <summary>
        /// Same rule for purchase returns: with no supplier bill number, item selection is cleared
        /// and radioButton3 is selected.
        /// </summary>
        private void suppretrunbillno_CheckedChanged(object sender, EventArgs e)
        {
            if (suppretrunbillno.Checked)
            {
                Purchases_retrun_item_select.Enabled = true;
            }
            else
            {
                Purchases_retrun_item_select.Checked = false;
                Purchases_retrun_item_select.Enabled = false;
                radioButton3.Checked = true;
            }
        }

        /// <summary>
        /// The default-units variant only makes sense when delivery permissions are printed.
        /// Turning the parent off clears and disables it.
        /// </summary>
        private void printStockDeliveryPermission_CheckedChanged(object sender, EventArgs e)
        {
            if (!printStockDeliveryPermission.Checked)
            {
                printStockDeliveryPermissionWithDefualtUnits.Checked = false;
                printStockDeliveryPermissionWithDefualtUnits.Enabled = false;
            }
            else
                printStockDeliveryPermissionWithDefualtUnits.Enabled = true;
        }

        /// <summary>
        /// Automatic direct delivery excludes the control sheet, which is cleared and disabled.
        /// Clearing it also runs print_control_sheek_CheckedChanged if that handler is wired, which
        /// turns off the additional control sheet.
        /// </summary>
        private void autoDirectDeliveryToOut_CheckedChanged(object sender, EventArgs e)
        {
            if (autoDirectDeliveryToOut.Checked)
            {
                print_control_sheek.Enabled = false;
                print_control_sheek.Checked = false;
            }
            else
            {
                print_control_sheek.Enabled = true;
            }
        }

        /// <summary>
        /// bankname and bankid were filled in parallel in databind, so equal indexes name the same
        /// bank.
        /// </summary>
        private void bankname_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankid.SelectedIndex = bankname.SelectedIndex;
        }

        private void bankid_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankname.SelectedIndex = bankid.SelectedIndex;
        }

        /// <summary>
        /// Adds the bank chosen in the combo boxes to the grid. An index of -1 means nothing is
        /// selected. A bank already in column 0 is refused, so each id appears in the grid at most
        /// once.
        /// </summary>
        private void savecompontent_Click(object sender, EventArgs e)
        {
            if (bankid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار خزينة اولاً");
                bankname.Focus();
                return;
            }
            else
            {
                if (added())
                {
                    MessageBox.Show("هذه الخزينة مضافة بالفعل");
                }
                else
                {
                    int rowindex = dataGridView1.Rows.Count;
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[rowindex].Cells[0].Value = bankid.Text;
                    dataGridView1.Rows[rowindex].Cells[1].Value = bankname.Text;
                }
            }
        }
        /// <summary>
        /// Compares each row's column 0 value, as a string, with the selected bank id text. Loaded
        /// ids are turned into strings for this test, so a bank id 5 matches the text "5".
        /// </summary>
        private bool added()
        {
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Cells[0].Value.ToString() == bankid.Text)
                {
                    return true;
                }
            }
            return false;
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the same test as print_control_sheek_CheckedChanged, so the additional sheet is
        /// re-evaluated whichever of the two boxes changes.
        /// </summary>
        private void controlSheekIsFullSheek_CheckedChanged(object sender, EventArgs e)
        {
            if (print_control_sheek.Checked && controlSheekIsFullSheek.Checked)
            {
                printAdditionalControlSheek.Enabled = true;
            }
            else
            {
                printAdditionalControlSheek.Enabled = false;
                printAdditionalControlSheek.Checked = false;
            }
        }

        private void tabPage8_Click(object sender, EventArgs e)
        {

        }


    }
}
