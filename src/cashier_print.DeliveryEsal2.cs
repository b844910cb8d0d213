/*
 * Draws one printed order slip for the cashier form on a single page. The slip shows a header with
 * the order kind, the date, the time, the order number and the cashier. Table orders add their
 * section and table, and delivery orders add the customer's phones and address. A money section
 * and a closing serial or GUID line follow. Y_Top is a running vertical cursor: each row is drawn
 * at it and then advances it. The label text and the rows shown depend on txtprintMode and
 * orderForPrinting, which the form sets before printing.
 */
using System;
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Printing;

namespace Sales_Stocks
{
    public partial class cashier_print:Form
    {
        /// <summary>
        /// PrintPage handler. It never sets HasMorePages, so whatever fits on the first page is the
        /// whole slip.
        /// </summary>
        private void printDeliveryEsal2_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Right-to-left format. Because of DirectionRightToLeft, a string drawn at a point
            // ends at that x and grows leftward. That is why labels sit at x≈280, colons near 230
            // and values at 220 or less.
            StringFormat stringFormat = new StringFormat(0, 1);
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.LineAlignment = StringAlignment.Near;
            stringFormat.SetDigitSubstitution(1, StringDigitSubstitute.National);
            stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;

            // Same settings but left-to-right, used by the money rows. There the amounts start at
            // x=5 and their labels sit at x=60.
            StringFormat stringLeftFormat = new StringFormat(0, 1);
            stringLeftFormat.Alignment = StringAlignment.Near;
            stringLeftFormat.LineAlignment = StringAlignment.Near;
            stringLeftFormat.SetDigitSubstitution(1, StringDigitSubstitute.National);


            // All sizes are in millimetres, so each size is the same on any printer resolution.
            // The smallest font is used only for the closing serial or GUID line.
            Font font_serial = new Font("Sakkal Majalla", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font font = new Font("Sakkal Majalla", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font font_bold = new Font("Sakkal Majalla", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font fontdetails = new Font("Sakkal Majalla", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fontdetails_bold = new Font("Sakkal Majalla", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font fonttitle = new Font("Sakkal Majalla", 6, FontStyle.Regular, GraphicsUnit.Millimeter);

            Font fonttitle_bold = new Font("Sakkal Majalla", 6, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font fonttotal = new Font("Sakkal Majalla", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font fonttotal_bold = new Font("Sakkal Majalla", 7, FontStyle.Bold, GraphicsUnit.Millimeter);
            // Stays empty when no branch matches a mode, which leaves only the dashes in the
            // header.
            string ordertype = "";
            // Mode groups used throughout: 1 alone; 2 and 7 draw the delivery block; 3, 4 and 6
            // draw the table block; 5 skips the money section.
            if (txtprintMode == 1)
            {
                ordertype = "اوردر تيك أوى";
                // With this version flag set, mode 1 takes its label from orders.Order_Type[1]
                // instead of the literal.
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                    ordertype = orders.Order_Type[1];
            }
            else
                if (txtprintMode == 2 || txtprintMode == 7)
                {
                    ordertype = "اوردر ديلفرى";
                    if(Versions.ProgramVersion.MarketCashInsteadOfCashier)
                        ordertype = "فاتورة ديلفرى";
                }
                else

                    if (txtprintMode == 6 || txtprintMode == 3 || txtprintMode == 4)
                    {
                        ordertype = "اوردر صالة";
                    }
                    else if (txtprintMode == 5)
                    {
                        ordertype = "اوردر ضيافة";
                    }

            // Vertical cursor in page units. Every row below adds its own height, so reordering
            // blocks means moving their increments with them.
            int Y_Top = 1;
            e.Graphics.DrawString("------" + ordertype + "------", fontdetails, Brushes.Black, 200, Y_Top, stringFormat);
            Y_Top += 24;

            e.Graphics.DrawString("تاريخ", font, Brushes.Black, 265, Y_Top, stringFormat);
            e.Graphics.DrawString(":", font, Brushes.Black, 230, Y_Top, stringFormat);
            // Date and time come from the clock at print time, not from the order, so a reprint
            // shows the reprint moment.
            e.Graphics.DrawString(DateTime.Now.ToShortDateString(), font, Brushes.Black, 220, Y_Top, stringFormat);

            e.Graphics.DrawString("وقت", font, Brushes.Black, 115, Y_Top, stringFormat);
            e.Graphics.DrawString(":", font, Brushes.Black, 85, Y_Top, stringFormat);
            e.Graphics.DrawString(DateTime.Now.ToShortTimeString(), font, Brushes.Black, 75, Y_Top, stringFormat);

            Y_Top += 17;
            // The order number is drawn before its label and colon. All three share Y_Top, so draw
            // order does not matter here.
            e.Graphics.DrawString( orderForPrinting.Processno.ToString(), font_bold, Brushes.Black, 180, Y_Top, stringFormat);
            e.Graphics.DrawString(":", font, Brushes.Black, 230, Y_Top, stringFormat);
            e.Graphics.DrawString("رقم الاوردر", font, Brushes.Black, 270, Y_Top, stringFormat);

            Y_Top += 17;
            users users_ = new users();
            // The cashier name is looked up from users.EmpId, not from the order, so it names
            // whoever is logged in when printing.
            e.Graphics.DrawString(   "كاشير :  " +  users_.GetUser(users.EmpId).loginname.ToString(),font, Brushes.Black, 115, Y_Top, stringFormat);
              
            Y_Top += 17;
            // Table block for modes 3, 4 and 6. The table is loaded once and also supplies the
            // section id.
            if ((txtprintMode == 3) || (txtprintMode == 6) || txtprintMode == 4)
            {
                tables tables_ = new tables();
                table table_ = tables_.GetTable(orderForPrinting.tableno);

                //section
                if (Sale_Stock.restruant_tables_sections)
                {
                    sections sections_ = new sections();
                    e.Graphics.DrawString(sections_.GetSection(table_.sectionid).sectionname.ToString(), font_bold, Brushes.Black, 190, Y_Top, stringFormat);
                    e.Graphics.DrawString(":", font_bold, Brushes.Black, 200, Y_Top, stringFormat);

                    e.Graphics.DrawString("القسـم", font, Brushes.Black, 270, Y_Top, stringFormat);

                    Y_Top += 22;
                }

                //Table
                e.Graphics.DrawString(table_.tablename.ToString(), font_bold, Brushes.Black, 190, Y_Top, stringFormat);
                e.Graphics.DrawString(":", font_bold, Brushes.Black, 200, Y_Top, stringFormat);
                e.Graphics.DrawString("الطاولة", font, Brushes.Black, 270, Y_Top, stringFormat);
                Y_Top += 22;
            }
            //============================================ Delivery
            Pen penLine = new Pen(Color.Black, 2);
            string areaname = "";
            Delivry_Customer customer = new Delivry_Customer();
            // Delivery block for modes 2 and 7. It opens with a rule and loads the customer by the
            // order's DeliveryCustID.
            if ((txtprintMode == 7 || txtprintMode == 2))
            {
                Y_Top += 2;
                e.Graphics.DrawLine(penLine, 1, Y_Top, 285, Y_Top);

                Delivry_Customers customer_address = new Delivry_Customers();
                customer = customer_address.GetCustomer(orderForPrinting.DeliveryCustID);
                Y_Top += 2;
                e.Graphics.DrawString("العميل", font, Brushes.Black, 280, Y_Top, stringFormat);
                e.Graphics.DrawString(":", font_bold, Brushes.Black, 230, Y_Top, stringFormat);
                e.Graphics.DrawString(customer.custname.ToString(), font_bold, Brushes.Black, 220, Y_Top, stringFormat);


                Y_Top += 18;
                e.Graphics.DrawString("ت", font, Brushes.Black, 280, Y_Top, stringFormat);
                e.Graphics.DrawString(":", font_bold, Brushes.Black, 260, Y_Top, stringFormat);
                e.Graphics.DrawString(customer.tel1.ToString(), font_bold, Brushes.Black, 250, Y_Top, stringFormat);

                // The second phone beside tel1 is tel2 if it is present, otherwise tel3. When both
                // are present, tel3 moves to its own row. So a customer with all three numbers
                // takes two rows, and tel3 is never printed twice.
                if (customer.tel2.ToString() != "")
                    e.Graphics.DrawString(customer.tel2.ToString(), font_bold, Brushes.Black, 125, Y_Top, stringFormat);
                else if (customer.tel3.ToString() != "")
                {
                    e.Graphics.DrawString(customer.tel3.ToString(), font_bold, Brushes.Black, 125, Y_Top, stringFormat);
                }
                if (customer.tel2.ToString() != "" && customer.tel3.ToString() != "")
                {
                    Y_Top += 18;
                    e.Graphics.DrawString(customer.tel3.ToString(), font_bold, Brushes.Black, 250, Y_Top, stringFormat);

                }
                // Selects the delivery address by code from the customer's list. If several match,
                // the last one wins. If none match, customer.address keeps whatever GetCustomer
                // set.
                int addresscode = orderForPrinting.DeliveryAddressID;
                foreach (Delivery_Address Add in customer.ALL_address)
                {
                    if (Add.addresscode == addresscode)
                    {
                        customer.address = Add;
                    }
                }
                // Area code 0 means no area, so the area row and its lookup are skipped.
                if (customer.address.areacode != 0)
                {
                    deliveryareas delivery = new deliveryareas();
                    Y_Top += 16;
                    e.Graphics.DrawString("منطقة ", font, Brushes.Black, 280, Y_Top, stringFormat);
                    e.Graphics.DrawString(":", font_bold, Brushes.Black, 230, Y_Top, stringFormat);
                    areaname = delivery.GetArea(customer.address.areacode).areaname.ToString();

                    // Height estimate for the wrapped area name: 30 characters per line, plus the
                    // number of newline-separated pieces, with at least one line at 17 each. For
                    // example, 45 characters gives Math.Round(1.5) = 2, plus 1 piece = 3 lines =
                    // 51. Math.Round uses banker's rounding, so 2.5 would give 2, not 3.
                    double YY = Math.Round((double)areaname.Length / 30, 0);
                    YY += areaname.Split('\n').Length;
                    if (YY < 1)
                        YY = 1;
                    YY = YY * 17;

                    // The text wraps in a 220-wide box from x=0. With the right-to-left format it
                    // fills from the right edge, beside the colon.
                    RectangleF rectF1 = new RectangleF(0, Y_Top, 220, (int)YY);
                    e.Graphics.DrawString(areaname, font_bold, Brushes.Black, rectF1, stringFormat);
                    Y_Top += (int)YY - 16;
                }

                // This step runs whether or not an area row was drawn, so it also separates the
                // phone rows from the address.
                Y_Top += 17;
                if (customer.address.address.ToString() != "")
                {
                    e.Graphics.DrawString("عنوان", font, Brushes.Black, 280, Y_Top, stringFormat);
                    e.Graphics.DrawString(":", font_bold, Brushes.Black, 230, Y_Top, stringFormat);
                    // Same estimate at 40 characters per line and 16 per line. For example, 100
                    // characters gives Math.Round(2.5) = 2 lines = 32. A 10-character address
                    // rounds to 0, is clamped to 1 and gives 16.
                    double YY = Math.Round((double)customer.address.address.Length / 40, 0); if (YY < 1) YY = 1; YY = YY * 16;
                    RectangleF rectF1 = new RectangleF(0, Y_Top, 220, (int)YY);
                    e.Graphics.DrawString(customer.address.address.ToString(), font_bold, Brushes.Black, rectF1, stringFormat);
                    Y_Top += (int)YY;
                }
                // Building, floor and flat rows print only when their text is not empty, each one
                // 16 high.
                if (customer.address.build_no.ToString() != "")
                {
                    e.Graphics.DrawString("مبنى", font, Brushes.Black, 280, Y_Top, stringFormat);
                    e.Graphics.DrawString(":", font_bold, Brushes.Black, 230, Y_Top, stringFormat);
                    e.Graphics.DrawString(customer.address.build_no.ToString(), font_bold, Brushes.Black, 220, Y_Top, stringFormat);
                    Y_Top += 16;
                }
                if (customer.address.floor.ToString() != "")
                {
                    e.Graphics.DrawString("دور ", font, Brushes.Black, 280, Y_Top, stringFormat);
                    e.Graphics.DrawString(":", font_bold, Brushes.Black, 230, Y_Top, stringFormat);
                    e.Graphics.DrawString(customer.address.floor.ToString(), font_bold, Brushes.Black, 220, Y_Top, stringFormat);
                    Y_Top += 16;
                }
                if (customer.address.flatno.ToString() != "")
                {
                    e.Graphics.DrawString("شقة", font, Brushes.Black, 280, Y_Top, stringFormat);
                    e.Graphics.DrawString(":", font_bold, Brushes.Black, 230, Y_Top, stringFormat);

                    // The flat number may wrap at about 20 characters per line. The minus 16 then
                    // plus 16 nets to advancing by the box height.
                    double YY = Math.Round((double)customer.address.flatno.Length / 20, 0);
                    if (YY < 1)
                        YY = 1;
                    YY = YY * 17;

                    RectangleF rectF1 = new RectangleF(0, Y_Top, 220, (int)YY);
                    e.Graphics.DrawString(customer.address.flatno.ToString(), font_bold, Brushes.Black, rectF1, stringFormat);
                    Y_Top += (int)YY - 16;

                    Y_Top += 16;
                }
                if (customer.address.mark.ToString() != "")
                {
                    e.Graphics.DrawString("علامة مميزة", font, Brushes.Black, 280, Y_Top, stringFormat);
                    e.Graphics.DrawString(":", font_bold, Brushes.Black, 225, Y_Top, stringFormat);
                    // The landmark box is 215 wide rather than 220 because its colon sits at 225
                    // instead of 230.
                    double YY = Math.Round((double)customer.address.mark.Length / 30, 0);
                    if (YY < 1)
                        YY = 1;
                    YY = YY * 17;

                    RectangleF rectF1 = new RectangleF(0, Y_Top, 215, (int)YY);
                    e.Graphics.DrawString(customer.address.mark.ToString(), font_bold, Brushes.Black, rectF1, stringFormat);
                    Y_Top += (int)YY - 16;
                    Y_Top += 16;
                }
                // Notes have no label. They use the full 280 width, 40 characters per line and 20
                // per line.
                if (customer.address.notes.ToString() != "")
                {
                    double YY = Math.Round((double)customer.address.notes.Length / 40, 0);
                    if (YY < 1)
                        YY = 1;
                    YY = YY * 20;
                    RectangleF rectF1 = new RectangleF(0, Y_Top, 280, (int)YY);
                    e.Graphics.DrawString(customer.address.notes.ToString(), font_bold, Brushes.Black, rectF1, stringFormat);
                    Y_Top += (int)YY - 16;
                    Y_Top += 16;
                }


                // Reservation row, printed only when the due time differs from the order time. It
                // shows the due date and time.
                if (orderForPrinting.OrderTime != orderForPrinting.worthdatetime)
                {
                    e.Graphics.DrawString("وقت الحجز", font, Brushes.Black, 280, Y_Top, stringFormat);
                    e.Graphics.DrawString(":", font_bold, Brushes.Black, 200, Y_Top, stringFormat);
                    e.Graphics.DrawString(orderForPrinting.worthdatetime.ToShortDateString() + " " + orderForPrinting.worthdatetime.ToShortTimeString(), font_bold, Brushes.Black, 190, Y_Top, stringFormat);
                    Y_Top += 16;
                }
            }

           
            //============================================ Bill
            Y_Top += 2;
            // Rule separating the header or customer block from the money section. It is drawn for
            // every mode.
            e.Graphics.DrawLine(penLine, 1, Y_Top, 285, Y_Top);
            Y_Top += 2;

            // Mode 5 skips all money rows and only leaves a 20 gap before the closing lines.
            if (txtprintMode != 5)
            {
                // The base-value row appears only if any adjustment is non-zero. It backs the
                // adjustments out of the total: billsum − servicecost − added + substracted. For
                // example, 110 − 10 − 5 + 5 = 100.
                if ((orderForPrinting.substracted != 0) || (orderForPrinting.added != 0) || (orderForPrinting.servicecost != 0))
                {
                    e.Graphics.DrawString("القيمة", font, Brushes.Black, 60, Y_Top, stringLeftFormat);
                    e.Graphics.DrawString(":", font_bold, Brushes.Black, 55, Y_Top, stringLeftFormat);
                    e.Graphics.DrawString((orderForPrinting.billsum - orderForPrinting.servicecost - orderForPrinting.added + orderForPrinting.substracted).ToString("0.00"), font_bold, Brushes.Black, 5, Y_Top, stringLeftFormat);
                    Y_Top += 16;
                }

                // The delivery fee is servicecost. It is printed for modes 2 and 7 even when it is
                // zero.
                if (txtprintMode == 7 || txtprintMode == 2) // ديليفري
                {
                    e.Graphics.DrawString("ديلفرى", font, Brushes.Black, 60, Y_Top, stringLeftFormat);
                    e.Graphics.DrawString(":", font_bold, Brushes.Black, 55, Y_Top, stringLeftFormat);
                    e.Graphics.DrawString(orderForPrinting.servicecost.ToString("0.00"), font_bold, Brushes.Black, 5, Y_Top, stringLeftFormat);
                    Y_Top += 20;
                }


                // These rows are controlled by the text of the value rather than a numeric test,
                // so they print when that text is anything but "0".
                if (orderForPrinting.added.ToString() != "0")
                {
                    e.Graphics.DrawString("خدمة", font, Brushes.Black, 60, Y_Top, stringLeftFormat);
                    e.Graphics.DrawString(":", font_bold, Brushes.Black, 55, Y_Top, stringLeftFormat);
                    e.Graphics.DrawString(orderForPrinting.added.ToString("0.00"), font_bold, Brushes.Black, 5, Y_Top, stringLeftFormat);
                    Y_Top += 20;
                }
                if (orderForPrinting.substracted.ToString() != "0")
                {
                    e.Graphics.DrawString("خصم", font, Brushes.Black, 60, Y_Top, stringLeftFormat);
                    e.Graphics.DrawString(":", font_bold, Brushes.Black, 55, Y_Top, stringLeftFormat);
                    e.Graphics.DrawString(orderForPrinting.substracted.ToString("0.00"), font_bold, Brushes.Black, 5, Y_Top, stringLeftFormat);
                    Y_Top += 20;
                }
                // A short rule at 100 wide underlines the breakdown, under the same condition as
                // the base-value row.
                if ((orderForPrinting.substracted != 0) || (orderForPrinting.added != 0) || (orderForPrinting.servicecost != 0))
                {
                    Y_Top += 2;
                    e.Graphics.DrawLine(penLine, 1, Y_Top, 100, Y_Top);
                    Y_Top += 2;
                }
                //sum
                e.Graphics.DrawString("الاجمالى", fontdetails, Brushes.Black, 60, Y_Top, stringLeftFormat);
                e.Graphics.DrawString(":", fontdetails_bold, Brushes.Black, 55, Y_Top, stringLeftFormat);
                // billsum is printed as the grand total. It already includes the adjustments
                // subtracted back out above.
                e.Graphics.DrawString(orderForPrinting.billsum.ToString("0.00"), fontdetails_bold, Brushes.Black, 5, Y_Top, stringLeftFormat);
                Y_Top += 20;

                //==========paid
                if (orderForPrinting.paid
                  && (txtprintMode == 7))   //ديليفري
                {
                    e.Graphics.DrawString("== الحساب خالص ==", font_bold, Brushes.Black, 5, Y_Top, stringLeftFormat);
                    Y_Top += 20;
                }
                // The nested if is this if's whole body. Paid and change rows need both a non-null
                // Total_paid_print and mode 1 or 6.
                if ((orderForPrinting.Total_paid_print != null))
                if (txtprintMode == 1 || txtprintMode == 6)
                {
                    e.Graphics.DrawString("مدفوع", font, Brushes.Black, 60, Y_Top, stringLeftFormat);
                    e.Graphics.DrawString(":", font, Brushes.Black, 55, Y_Top, stringLeftFormat);
                    // Total_paid_print and change_print are printed with plain ToString, not the
                    // "0.00" format used for the other amounts.
                    e.Graphics.DrawString(orderForPrinting.Total_paid_print.ToString(), font, Brushes.Black, 5, Y_Top, stringLeftFormat);
                    Y_Top += 20;

                    e.Graphics.DrawString("باقى", font, Brushes.Black, 60, Y_Top, stringLeftFormat);
                    e.Graphics.DrawString(":", font, Brushes.Black, 55, Y_Top, stringLeftFormat);
                    e.Graphics.DrawString(orderForPrinting.change_print.ToString(), font, Brushes.Black, 5, Y_Top, stringLeftFormat);
                    Y_Top += 20;
                }
            }
            else
                Y_Top += 20;

            //=================== diliverier name

            string delivryname = "";
            // Only mode 7 names the delivery driver. The name is looked up by DeliverierID.
            if (txtprintMode == 7)
            {
                employees employees_ = new employees();
                delivryname = employees_.GetEmployee(orderForPrinting.DeliverierID).empname;
                e.Graphics.DrawString("طيار ديلفرى", font, Brushes.Black, 280, Y_Top, stringFormat);
                e.Graphics.DrawString(":", font_bold, Brushes.Black, 200, Y_Top, stringFormat);
                e.Graphics.DrawString(delivryname, font_bold, Brushes.Black, 190, Y_Top, stringFormat);
                Y_Top += 22;
            }

            // The closing line is either the numeric order id or, when the setting is off, the
            // order GUID. Each takes 12.
            if (GeneralSetting.Settings.printSheekSerial)
            {
                e.Graphics.DrawString("مسلسل : " + orderForPrinting.orderid.ToString(), font_serial, Brushes.Black, 280, Y_Top, stringFormat);
                Y_Top += 12;
            }
            else
            {
                e.Graphics.DrawString( orderForPrinting.OrderGuid, font_serial, Brushes.Black, 260, Y_Top, stringFormat);
                Y_Top += 12;
            }
            
        }
    }
}
