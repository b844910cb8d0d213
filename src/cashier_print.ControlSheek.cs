/*
 * Draws one page of a right-to-left order ticket for the kitchen or bar when a PrintDocument
 * raises its PrintPage event. The ticket is built from three fields on the form: txtprintMode,
 * orderForPrinting and itemsForPrinting. They must be set before printing starts, because the
 * handler only reads them. txtprintMode picks the heading label and which optional blocks appear:
 * table and section for modes 3, 4 and 6, customer and address for modes 2 and 7, and the miter
 * line for mode 4. A running integer cursor, top, holds the current vertical position. Each block
 * draws at top and then advances it, so moving or resizing a block shifts everything below it.
 * HasMorePages is never set, so the output is always a single page and anything past the page
 * bottom is lost.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Drawing.Printing;

namespace Sales_Stocks
{
    public partial class cashier_print : Form
    {
        /// <summary>
        /// PrintPage handler that draws the whole ticket in one pass. No layout is measured; every
        /// position comes from fixed x values plus the top cursor, and block heights are estimated
        /// from character counts.
        /// </summary>
        private void Control_sheek_PrintPage(object sender, PrintPageEventArgs e)
        {
            #region عمليات الطباعة
            // Every visible string uses this format. With DirectionRightToLeft, the x passed to
            // DrawString acts as the right edge of the text. That is why labels sit near x 270–285
            // and their values are drawn at smaller x to the left of them.
            StringFormat herb = new StringFormat(StringFormatFlags.DirectionRightToLeft, 1);
            herb.Alignment = StringAlignment.Near;
            herb.LineAlignment = StringAlignment.Near;
            // Digits in drawn numbers, dates and times are shown with national digit shapes
            // instead of Latin ones.
            herb.SetDigitSubstitution(1, StringDigitSubstitute.National);
            herb.FormatFlags = StringFormatFlags.DirectionRightToLeft;

            StringFormat format2 = new StringFormat(0, 1);
            format2.Alignment = StringAlignment.Near;
            format2.LineAlignment = StringAlignment.Near;
            format2.SetDigitSubstitution(1, StringDigitSubstitute.National);

            // All font sizes are in millimetres, so printed text size does not depend on printer
            // DPI. Only the layout coordinates are in page units.
            Font Titel = new Font("Tahoma", 3, FontStyle.Regular, GraphicsUnit.Millimeter);

            Font summaryHeader = new Font("Tahoma", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font summaryHeaderB = new Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);

            Font headerSupport = new Font("Tahoma", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font headerSupportB = new Font("Tahoma", 5, FontStyle.Bold, GraphicsUnit.Millimeter);

            Font Header = new Font("Tahoma", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font HeaderSu = new Font("Tahoma", 6, FontStyle.Bold, GraphicsUnit.Millimeter);

            Font summary = new Font("Tahoma", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font summaryB = new Font("Tahoma", 7, FontStyle.Bold, GraphicsUnit.Millimeter);
            // Modes that match no branch leave ordertype empty, so the heading shows only the
            // prefix added below.
            string ordertype = "";
            if (txtprintMode == 1)
            {
                ordertype = "اوردر تيك أوى";
                // When the market-cash version flag is set, take-away tickets use the label from
                // orders.Order_Type[1] instead of the fixed text.
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                    ordertype = orders.Order_Type[1];
            }
            else if (txtprintMode == 2 || txtprintMode == 7)
            {
                ordertype = "اوردر ديلفرى";
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                    ordertype = "فاتورة ديلفرى";
            }
            else if (txtprintMode == 3 || txtprintMode == 6 || txtprintMode == 4)
            { ordertype = "اوردر صالة"; }
            else if (txtprintMode == 5)
            { ordertype = "اوردر ضيافة"; }
            // The prefix is added for every mode, including unmatched ones.
            ordertype = " تحـضير " + ordertype;
            // The vertical cursor starts 3 units from the top of the page. Each fixed step after a
            // line roughly matches the height of the font just used.
            int top = 3;
            e.Graphics.DrawString("------" + ordertype + "------", headerSupport, Brushes.Black, 270, top, herb);
            top += 24;
            e.Graphics.DrawString("تاريخ", summaryHeader, Brushes.Black, 265, top, herb);
            e.Graphics.DrawString(":", summaryHeader, Brushes.Black, 230, top, herb);
            // Date and time come from the clock at print time, not from the order, so a reprint
            // shows the reprint moment.
            e.Graphics.DrawString(DateTime.Now.ToShortDateString(), summaryHeader, Brushes.Black, 220, top, herb);
            e.Graphics.DrawString("وقت", summaryHeader, Brushes.Black, 115, top, herb);
            e.Graphics.DrawString(":", summaryHeader, Brushes.Black, 85, top, herb);
            e.Graphics.DrawString(DateTime.Now.ToShortTimeString(), summaryHeader, Brushes.Black, 75, top, herb);
            top += 17;
            // The order number value is drawn at x 180, to the left of the colon at 200 and the
            // label at 270.
            e.Graphics.DrawString(orderForPrinting.Processno.ToString(), summaryHeaderB, Brushes.Black, 180, top, herb);
            e.Graphics.DrawString(":", summaryHeader, Brushes.Black, 200, top, herb);
            e.Graphics.DrawString("رقم الاوردر", summaryHeader, Brushes.Black, 270, top, herb);
            // Dine-in modes 3, 4 and 6 look up the order's table by tableno and print its name.
            if (txtprintMode == 3 || txtprintMode == 6 || txtprintMode == 4)
            {
                tables tbls = new tables();
                table tbl = tbls.GetTable(orderForPrinting.tableno);
                // The section line is printed only when the global section setting is on, and it
                // comes above the table line.
                if(Sale_Stock.restruant_tables_sections)
                {
                    sections s = new sections();
                    top += 22;
                    e.Graphics.DrawString(s.GetSection(tbl.sectionid).sectionname.ToString(), summaryHeaderB, Brushes.Black, 190, top, herb);
                    e.Graphics.DrawString(":", summaryHeaderB, Brushes.Black, 200, top, herb);
                    e.Graphics.DrawString("القسـم", summaryHeader, Brushes.Black, 270, top, herb);
                }
                top += 22;
                e.Graphics.DrawString(tbl.tablename.ToString(), summaryHeaderB, Brushes.Black, 190, top, herb);
                e.Graphics.DrawString(":", summaryHeaderB, Brushes.Black, 200, top, herb);
                e.Graphics.DrawString("الطاولة", summaryHeader, Brushes.Black, 270, top, herb);
            }
            string areaname = "";
            // curCust is assigned only in the delivery branch below; other modes never touch it.
            Delivry_Customer curCust = default(Delivry_Customer);
            if (txtprintMode == 7 || txtprintMode == 2)
            {

                // Two steps of 16 leave a 32-unit gap before the dashed separator that opens the
                // customer block.
                top += 16;
                top+=16;
                e.Graphics.DrawString("----------------------------------------------------------------", summaryHeader, Brushes.Black, 285, top, herb);

                Delivry_Customers cst = new Delivry_Customers();
                curCust = cst.GetCustomer(orderForPrinting.DeliveryCustID);
                top += 16;
                e.Graphics.DrawString("العميل", summaryHeader, Brushes.Black, 280, top, herb);
                e.Graphics.DrawString(":", summaryHeaderB, Brushes.Black, 230, top, herb);
                e.Graphics.DrawString(curCust.custname.ToString(), summaryHeaderB, Brushes.Black, 220, top, herb);
                top += 18;
                e.Graphics.DrawString("ت", summaryHeader, Brushes.Black, 280, top, herb);
                e.Graphics.DrawString(":", summaryHeaderB, Brushes.Black, 260, top, herb);
                e.Graphics.DrawString(curCust.tel1.ToString(), summaryHeaderB, Brushes.Black, 250, top, herb);
                // The second phone column at x 125 shows tel2, or tel3 when tel2 is empty. For
                // example, tel2 empty and tel3 set puts tel3 beside tel1 with no extra line.
                if (curCust.tel2.ToString() != "")
                    e.Graphics.DrawString(curCust.tel2.ToString(), summaryHeaderB, Brushes.Black, 125, top, herb);
                else if (curCust.tel3.ToString() != "")
                { e.Graphics.DrawString(curCust.tel3.ToString(), summaryHeaderB, Brushes.Black, 125, top, herb); }

                // Only when both tel2 and tel3 are present does tel3 get its own line under tel1,
                // because tel2 already took the side column.
                if (curCust.tel2.ToString() != "" && curCust.tel3.ToString() != "")
                {
                    top += 18;
                    e.Graphics.DrawString(curCust.tel3.ToString(), summaryHeaderB, Brushes.Black, 250, top, herb);
                }

                // The loop replaces the customer's address with the entry whose addresscode equals
                // the order's DeliveryAddressID. If several entries match, the last one wins. If
                // none match, the address returned by GetCustomer stays in place.
                int selectedOrderAddress = orderForPrinting.DeliveryAddressID;
                foreach (Delivery_Address addrs in curCust.ALL_address)
                {
                    if (addrs.addresscode == selectedOrderAddress)
                    {
                        curCust.address = addrs;
                    }
                }
                // The area line is drawn only when the address has a nonzero area code.
                if (curCust.address.areacode != 0)
                {

                    deliveryareas dareas = new deliveryareas();
                    top += 16;
                    e.Graphics.DrawString("منطقة ", summaryHeader, Brushes.Black, 280, top, herb);
                    e.Graphics.DrawString(":", summaryHeaderB, Brushes.Black, 230, top, herb);

                    areaname = dareas.GetArea(curCust.address.areacode).areaname.ToString();
                    // The wrapped height is estimated as about 30 characters per line, plus one
                    // line per newline-separated part, at 20 units per line. For a 45-character
                    // single-line name: Math.Round(1.5) gives 2 (midpoints round to even), plus 1
                    // gives 3, so the height is 60. Text longer than the rectangle is clipped.
                    double textHeight = Math.Round((double)areaname.Length / 30, 0);
                    textHeight += areaname.Split('\n').Length;
                    if (textHeight < 1)
                        textHeight = 1;
                    textHeight *= 20;
                    RectangleF myRectangle0 = new RectangleF(0, top, 220, (int)textHeight);
                    e.Graphics.DrawString(areaname, summaryHeaderB, Brushes.Black, myRectangle0, herb);
                    // Subtracting 16 here offsets the fixed step of 18 that follows. The net
                    // advance is the text height plus 2.
                    top += (int)textHeight - 16;
                }
                top += 18;
                if (curCust.address.address.ToString() != "")
                {

                    e.Graphics.DrawString("عنوان", summaryHeader, Brushes.Black, 280, top, herb);
                    e.Graphics.DrawString(":", summaryHeaderB, Brushes.Black, 230, top, herb);

                    // Street addresses assume about 20 characters per line. Unlike the area block,
                    // the cursor advances by the full height because the next fields draw directly
                    // at top.
                    double textHeight = Math.Round((double)curCust.address.address.Length / 20, 0);
                    textHeight += curCust.address.address.Split('\n').Length;
                    if (textHeight < 1)
                        textHeight = 1;
                    textHeight *= 20;
                    RectangleF myRectangle0 = new RectangleF(0, top, 220, (int)textHeight);
                    e.Graphics.DrawString(curCust.address.address.ToString(), summaryHeaderB, Brushes.Black, myRectangle0, herb);
                    top += (int)textHeight;
                }
                // Building number and floor are single-line fields, and each advances 16 only when
                // it is non-empty.
                if (curCust.address.build_no.ToString() != "")
                {

                    e.Graphics.DrawString("مبنى", summaryHeader, Brushes.Black, 280, top, herb);
                    e.Graphics.DrawString(":", summaryHeaderB, Brushes.Black, 230, top, herb);
                    e.Graphics.DrawString(curCust.address.build_no.ToString(), summaryHeaderB, Brushes.Black, 220, top, herb);
                    top += 16;
                }
                if (curCust.address.floor.ToString() != "")
                {
                    e.Graphics.DrawString("دور ", summaryHeader, Brushes.Black, 280, top, herb);
                    e.Graphics.DrawString(":", summaryHeaderB, Brushes.Black, 230, top, herb);
                    e.Graphics.DrawString(curCust.address.floor.ToString(), summaryHeaderB, Brushes.Black, 220, top, herb);
                    top += 16;
                }
                if (curCust.address.flatno.ToString() != "")
                {
                    e.Graphics.DrawString("شقة", summaryHeader, Brushes.Black, 280, top, herb);
                    e.Graphics.DrawString(":", summaryHeaderB, Brushes.Black, 230, top, herb);
                    // The flat number wraps like the address. It advances by the height minus 16,
                    // and the next block restores that 16 before drawing.
                    double textHeight = Math.Round((double)curCust.address.flatno.Length / 20, 0);
                    textHeight += curCust.address.flatno.Split('\n').Length;
                    if (textHeight < 1)
                        textHeight = 1;
                    textHeight *= 20;
                    RectangleF myRectangle1 = new RectangleF(0, top, 220, (int)textHeight);
                    e.Graphics.DrawString(curCust.address.flatno.ToString(), summaryHeaderB, Brushes.Black, myRectangle1, herb);
                    top += (int)textHeight - 16;
                }
                if (curCust.address.mark.ToString() != "")
                {
                    // The mark label is wider, so its colon moves to x 200. Its value rectangle is
                    // 190 wide, which puts the value's right edge where point-drawn values at x
                    // 190 would end.
                    top += 16;
                    e.Graphics.DrawString("علامة مميزة", summaryHeader, Brushes.Black, 280, top, herb);
                    e.Graphics.DrawString(":", summaryHeaderB, Brushes.Black, 200, top, herb);
                    double textHeight = Math.Round((double)curCust.address.mark.Length / 20, 0);
                    textHeight += curCust.address.mark.Split('\n').Length;
                    if (textHeight < 1)
                        textHeight = 1;
                    textHeight *= 20;
                    RectangleF myRectangle2 = new RectangleF(0, top, 190, (int)textHeight);
                    e.Graphics.DrawString(curCust.address.mark.ToString(), summaryHeaderB, Brushes.Black, myRectangle2, herb);
                    top += (int)textHeight - 16;
                }
                // Address notes print without a label, in a 280-wide rectangle sized at about 25
                // characters per line, after an extra 26-unit gap.
                if (curCust.address.notes.ToString() != "")
                {
                    top += 10;
                    top += 16;
                    double textHeight = Math.Round((double)curCust.address.notes.Length / 25, 0);
                    textHeight += curCust.address.notes.Split('\n').Length;
                    if (textHeight < 1)
                        textHeight = 1;
                    textHeight *= 20;
                    RectangleF myRectangle3 = new RectangleF(0, top, 280, (int)textHeight);
                    e.Graphics.DrawString(curCust.address.notes.ToString(), summaryHeaderB, Brushes.Black, myRectangle3, herb);
                    top += (int)textHeight - 16;
                }
                top += 16;

                // A reservation line appears only when worthdatetime differs from OrderTime. The
                // comparison is an exact DateTime comparison, so any difference triggers it.
                if(orderForPrinting.OrderTime != orderForPrinting.worthdatetime)
                {
                    e.Graphics.DrawString("وقت الحجز", summaryHeader, Brushes.Black, 280, top, herb);
                    e.Graphics.DrawString(":", summaryHeaderB, Brushes.Black, 200, top, herb);
                    e.Graphics.DrawString(orderForPrinting.worthdatetime.ToShortDateString() + " " + orderForPrinting.worthdatetime.ToShortTimeString(), summaryHeaderB, Brushes.Black, 190, top, herb);
                    top += 16;
                }
                e.Graphics.DrawString("----------------------------------------------------------------", summaryHeader, Brushes.Black, 285, top, herb);

            }
            top += 22;
            // The item table header has three columns: item name at the right, quantity with its
            // right edge at x 110, and unit at x 55.
            e.Graphics.DrawString("==============================================================", summaryHeader, Brushes.Black, 285, top, herb);
            top += 16;
            e.Graphics.DrawString("الصنف", summaryHeader, Brushes.Black, 283, top, herb);
            e.Graphics.DrawString("كمية", summaryHeader, Brushes.Black, 110, top, herb);
            e.Graphics.DrawString("وحدة", summaryHeader, Brushes.Black, 55, top, herb);
            top += 16;
            e.Graphics.DrawString("----------------------------------------------------------------", summaryHeader, Brushes.Black, 285, top, herb);
            top += 16;
            // Each item name wraps in a rectangle from x 100 to 285 at about 13 characters per
            // 22-unit line. A 20-character name gives Math.Round(1.54) = 2 lines, 44 units. A
            // 6-character name rounds to 0, is raised to 1, and gives 22. Quantity and unit are
            // drawn on the row's first line only.
            for (int i = 0; i < itemsForPrinting.Length; i++)
            {
                double textHeight = Math.Round((double)itemsForPrinting[i].item.Length / 13, 0);
                if (textHeight < 1)
                    textHeight = 1;
                textHeight *= 22;
                RectangleF myRectangle = new RectangleF(100, top, 185, (int)textHeight);
                e.Graphics.DrawString(itemsForPrinting[i].item.ToString(), summaryHeader, Brushes.Black, myRectangle, herb);
                e.Graphics.DrawString(itemsForPrinting[i].quantity.ToString(), summaryHeader, Brushes.Black, 110, top, herb);
                e.Graphics.DrawString(itemsForPrinting[i].unit, summaryHeaderB, Brushes.Black, 55, top, herb);
                top += (int)textHeight;
            }
            e.Graphics.DrawString("---------------------------------------------------------------", summaryHeader, Brushes.Black, 285, top, herb);
            top += 24;
            // Order notes are skipped when empty or null, and always for mode 7. A null
            // check_notes passes the first test but fails the second, so it never reaches Length.
            if (orderForPrinting.check_notes != "" && orderForPrinting.check_notes != null && txtprintMode != 7)
            {
                e.Graphics.DrawString("---------------------------------------------", summaryHeader, Brushes.Black, 285, top, herb);
                top += 24;
                e.Graphics.DrawString("ملاحظات", summaryHeaderB, Brushes.Black, 175, top, herb);
                top += 16;
                e.Graphics.DrawString("---------------------------------------------", summaryHeader, Brushes.Black, 285, top, herb);
                top += 24;


                // Notes use the same estimate as the address block: about 25 characters per line
                // plus one line per newline part, at 20 units per line, in a rectangle spanning x
                // 0 to 285.
                double textHeight = Math.Round((double)orderForPrinting.check_notes.Length / 25, 0);
                textHeight += orderForPrinting.check_notes.Split('\n').Length;
                if (textHeight < 1)
                    textHeight = 1;
                textHeight *= 20;
                RectangleF myRectangle0 = new RectangleF(0, top, 285, (int)textHeight);
                e.Graphics.DrawString(orderForPrinting.check_notes, summaryHeaderB, Brushes.Black, myRectangle0, herb);
                top += (int)textHeight;

                e.Graphics.DrawString("---------------------------------------------", summaryHeader, Brushes.Black, 285, top, herb);
                top += 24;
            }

            string areaname1 = "";
            // The miter line is printed only for mode 4 when MiterId is nonzero. Its name is
            // fetched through employees.GetEmployee.
            if (txtprintMode == 4 && orderForPrinting.MiterId != 0)
            {
                employees emp = new employees();
                areaname1 = emp.GetEmployee(orderForPrinting.MiterId).empname;
                e.Graphics.DrawString("ميتر", summaryHeader, Brushes.Black, 280, top, herb);
                e.Graphics.DrawString(":", summaryHeaderB, Brushes.Black, 200, top, herb);
                e.Graphics.DrawString(areaname1, summaryHeaderB, Brushes.Black, 190, top, herb);
                top += 24;
            }

            users usr = new users();
            // The cashier shown is the login name of the user identified by the static
            // users.EmpId, not a value stored on the order.
            e.Graphics.DrawString("كاشير :" + usr.GetUser(users.EmpId).loginname.ToString(), summaryHeader, Brushes.Black, 280, top, herb);
            top += 24;
            
            // The footer shows either the numeric order id or the order's GUID string, chosen by
            // the printSheekSerial setting, in the 3 mm font.
            if (GeneralSetting.Settings.printSheekSerial)
            {
                e.Graphics.DrawString("مسلسل : " + orderForPrinting.orderid.ToString(), Titel, Brushes.Black, 280, top, herb);
                top += 12;
            }
            else
            {
                e.Graphics.DrawString(orderForPrinting.OrderGuid, Titel, Brushes.Black, 260, top, herb);
                top += 12;
            }
            #endregion
        }
    }
}
