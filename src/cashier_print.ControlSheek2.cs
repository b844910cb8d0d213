/*
 * Draws a kitchen preparation slip for one order onto a print page, using the form's shared fields
 * txtprintMode, orderForPrinting and itemsForPrinting, which must be filled before printing
 * starts. The print mode picks the header text and which optional blocks appear: table and
 * section, or the delivery customer's phone numbers, address and booking time. A single running
 * vertical cursor, Y_Axis, is advanced after every block, so each block's height decides where the
 * next one starts. After these come an item table with quantity and unit, the order notes, an
 * employee name in one mode, and a footer with either the order id or its GUID.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;


namespace Sales_Stocks
{
    public partial class cashier_print : Form
    {
        /// <summary>
        /// PrintPage handler that draws the whole slip in one pass; nothing sets e.HasMorePages, so
        /// everything lands on a single page and anything past its bottom edge is not printed.
        /// </summary>
        void Control_sheek2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Shared format for nearly all text: near alignment with right-to-left direction, with
            // national digit substitution requested.
            StringFormat format1 = new StringFormat(0, 1);
            format1.Alignment = StringAlignment.Near;
            format1.LineAlignment = StringAlignment.Near;
            format1.SetDigitSubstitution(1, StringDigitSubstitute.National);
            format1.FormatFlags = StringFormatFlags.DirectionRightToLeft;

            StringFormat format3 = new StringFormat(0, 1);
            format3.Alignment = StringAlignment.Near;
            format3.LineAlignment = StringAlignment.Near;
            format3.SetDigitSubstitution(1, StringDigitSubstitute.National);


            // All fonts are the same face measured in millimetres, so printed glyph size does not
            // depend on the printer's resolution; only the 3 mm and 4 mm sizes are drawn here.
            Font Font22 = new Font("Sakkal Majalla", 3f, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font Font1 = new Font("Sakkal Majalla", 4, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font BoldFont_1 = new Font("Sakkal Majalla", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font Font2 = new Font("Sakkal Majalla", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font BoldFont_2 = new Font("Sakkal Majalla", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font Font3 = new Font("Sakkal Majalla", 6, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font BoldFont_3 = new Font("Sakkal Majalla", 6, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font Font4 = new Font("Sakkal Majalla", 7, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font BoldFont_4 = new Font("Sakkal Majalla", 7, FontStyle.Bold, GraphicsUnit.Millimeter);


            // Picks the header wording from the print mode; a mode not listed (for example 0)
            // leaves it empty, and only the fixed prefix added below is printed.
            string txtPrintText = "";
            if (txtprintMode == 1)
            {
                txtPrintText = "اوردر تيك أوى";
                // In mode 1, when the market-cash setting is on, the header comes from the
                // order-type table instead of the fixed text.
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                    txtPrintText = orders.Order_Type[1];
            }
            else if (txtprintMode == 2 || txtprintMode == 7)
            {
                txtPrintText = "اوردر ديلفرى";
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                    txtPrintText = "فاتورة ديلفرى";
            }
            else if (txtprintMode == 6 || txtprintMode == 3 || txtprintMode == 4)
            {
                txtPrintText = "اوردر صالة";
            }
            else if (txtprintMode == 5) {
                txtPrintText = "اوردر ضيافة";
            }
            // The prefix is added for every mode, including unmatched ones.
            txtPrintText= " تحـضير " + txtPrintText;

            // Running vertical position in page units; every block below reads it and then moves
            // it down by its own height.
            int Y_Axis = 1;
            e.Graphics.DrawString("------" + txtPrintText + "------", Font2, Brushes.Black, 230, Y_Axis, format1);
            Y_Axis += 24;
            // Labels are drawn at larger x than their values; with right-to-left layout the label
            // reads first, then the colon, then the value further left.
            e.Graphics.DrawString("تاريخ", Font1, Brushes.Black, 265, Y_Axis, format1);
            e.Graphics.DrawString(":", Font1, Brushes.Black, 230, Y_Axis, format1);
            // Date and time come from the machine clock when printing, not from the order record.
            e.Graphics.DrawString(DateTime.Now.ToShortDateString().ToString(), Font1, Brushes.Black, 220, Y_Axis, format1);

            e.Graphics.DrawString("وقت", Font1, Brushes.Black, 115, Y_Axis, format1);
            e.Graphics.DrawString(":", Font1, Brushes.Black, 85, Y_Axis, format1);
            e.Graphics.DrawString(DateTime.Now.ToShortTimeString().ToString(), Font1, Brushes.Black, 75, Y_Axis, format1);

            Y_Axis += 17;
            e.Graphics.DrawString(orderForPrinting.Processno.ToString(), BoldFont_1, Brushes.Black, 180, Y_Axis, format1);
            e.Graphics.DrawString(":", Font1, Brushes.Black, 230, Y_Axis, format1);
            e.Graphics.DrawString("رقم الاوردر", Font1, Brushes.Black, 270, Y_Axis, format1);
            Y_Axis += 17;
            // The cashier name is looked up from the current logged-in employee id, not from the
            // order.
            users User = new users();
            e.Graphics.DrawString("كاشير :  " + User.GetUser(users.EmpId).loginname, Font1, Brushes.Black, 115, Y_Axis, format1);
            Y_Axis += 17;


            // Modes 3, 4 and 6 print the table name, plus its section when the sections setting is
            // on; each printed line adds 22 to the cursor.
            if (txtprintMode == 3 || txtprintMode == 6 || txtprintMode == 4)
            {
                tables tab = new tables();
                table table = tab.GetTable(orderForPrinting.tableno);

                if (Sale_Stock.restruant_tables_sections == true)
                {
                    sections sec = new sections();
                    e.Graphics.DrawString(sec.GetSection(table.sectionid).sectionname, BoldFont_1, Brushes.Black, 190, Y_Axis, format1);
                    e.Graphics.DrawString(":", BoldFont_1, Brushes.Black, 200, Y_Axis, format1);
                    e.Graphics.DrawString("القسـم", Font1, Brushes.Black, 270, Y_Axis, format1);
                    Y_Axis += 22;
                }
                e.Graphics.DrawString(table.tablename, BoldFont_1, Brushes.Black, 190, Y_Axis, format1);
                e.Graphics.DrawString(":", BoldFont_1, Brushes.Black, 200, Y_Axis, format1);
                e.Graphics.DrawString("الطاولة", Font1, Brushes.Black, 270, Y_Axis, format1);
                Y_Axis += 22;
            }
            Pen pn = new Pen(Color.Black, 2);
            string area = "";
            // Stays null unless a delivery mode loads the customer below.
            Delivry_Customer cust = default(Delivry_Customer);
            // Delivery block, only for modes 2 and 7, framed from above by a horizontal rule.
            if (txtprintMode == 7 || txtprintMode == 2)
            {
                Y_Axis += 2;
                e.Graphics.DrawLine(pn, 1, Y_Axis, 285, Y_Axis);

                Delivry_Customers CustomersCollection = new Delivry_Customers();
                cust = CustomersCollection.GetCustomer(orderForPrinting.DeliveryCustID);
                Y_Axis += 2;

                e.Graphics.DrawString("العميل", Font1, Brushes.Black, 280, Y_Axis, format1);
                e.Graphics.DrawString(":", BoldFont_1, Brushes.Black, 230, Y_Axis, format1);
                e.Graphics.DrawString(cust.custname, BoldFont_1, Brushes.Black, 220, Y_Axis, format1);


                Y_Axis += 18;
                e.Graphics.DrawString("ت", Font1, Brushes.Black, 280, Y_Axis, format1);
                e.Graphics.DrawString(":", BoldFont_1, Brushes.Black, 260, Y_Axis, format1);
                e.Graphics.DrawString(cust.tel1, BoldFont_1, Brushes.Black, 250, Y_Axis, format1);
                // The second phone slot shows tel2, or tel3 when tel2 is empty; tel3 gets a line
                // of its own only when both are present, so it is never printed twice.
                if (!string.IsNullOrEmpty(cust.tel2))
                    e.Graphics.DrawString(cust.tel2, BoldFont_1, Brushes.Black, 125, Y_Axis, format1);
                else if (!string.IsNullOrEmpty(cust.tel3))
                {

                    e.Graphics.DrawString(cust.tel3, BoldFont_1, Brushes.Black, 125, Y_Axis, format1);
                }
                if (!string.IsNullOrEmpty(cust.tel2) && !string.IsNullOrEmpty(cust.tel3))
                {
                    Y_Axis += 18;
                    e.Graphics.DrawString(cust.tel3, BoldFont_1, Brushes.Black, 250, Y_Axis, format1);
                }
                // Chooses the order's delivery address from the customer's address list; when
                // several match, the last one wins, and when none match, cust.address keeps
                // whatever the lookup returned.
                int custAddressCheck = orderForPrinting.DeliveryAddressID;
                foreach (Delivery_Address Address in cust.ALL_address)
                {
                    if (Address.addresscode == custAddressCheck)
                    {
                        cust.address = Address;
                    }
                }
                // An area code of 0 skips the area line.
                if (cust.address.areacode != 0)
                {
                    deliveryareas DeliverCodes = new deliveryareas();
                    Y_Axis += 16;
                    e.Graphics.DrawString("منطقة ", Font1, Brushes.Black, 280, Y_Axis, format1);
                    e.Graphics.DrawString(":", BoldFont_1, Brushes.Black, 230, Y_Axis, format1);

                    area = DeliverCodes.GetArea(cust.address.areacode).areaname;

                    // The box height is estimated from text length plus line breaks. For 45
                    // characters: 45/30 = 1.5 rounds to 2 (Math.Round rounds half to even), plus 1
                    // line gives 3, times 17 gives 51; the cursor then moves 51 - 16 = 35 here and
                    // 17 more at the next step.
                    double lenth = Math.Round(area.Length / 30.0, 0);
                    lenth += area.Split('\n').Length;
                    if (lenth < 1)
                        lenth = 1;
                    lenth *= 17;
                    // Drawing into a 220-wide rectangle lets long text wrap inside the value
                    // column instead of running over the labels.
                    RectangleF r1 = new RectangleF(0, Y_Axis, 220, (int)lenth);
                    e.Graphics.DrawString(area, BoldFont_1, Brushes.Black, r1, format1);
                    Y_Axis += ((int)lenth - 16);
                }
                Y_Axis += 17;
                if (cust.address.address != "")
                {
                    e.Graphics.DrawString("عنوان", Font1, Brushes.Black, 280, Y_Axis, format1);
                    e.Graphics.DrawString(":", BoldFont_1, Brushes.Black, 230, Y_Axis, format1);

                    // Same estimate without counting line breaks: 30 characters gives 0.75,
                    // rounded to 1, so a 16-unit box; an empty result is clamped to one line.
                    double lenth = Math.Round(cust.address.address.Length / 40.0, 0);
                    if (lenth < 1)
                        lenth = 1;
                    lenth *= 16;
                    RectangleF r1 = new RectangleF(0, Y_Axis, 220, (int)lenth);
                    e.Graphics.DrawString(cust.address.address, BoldFont_1, Brushes.Black, r1, format1);
                    Y_Axis += ((int)lenth);
                }
                // Building and floor are single-line fields, each adding a fixed 16 when not
                // empty.
                if (cust.address.build_no != "")
                {
                    e.Graphics.DrawString("مبنى", Font1, Brushes.Black, 280, Y_Axis, format1);
                    e.Graphics.DrawString(":", BoldFont_1, Brushes.Black, 230, Y_Axis, format1);
                    e.Graphics.DrawString(cust.address.build_no, BoldFont_1, Brushes.Black, 220, Y_Axis, format1);
                    Y_Axis += 16;
                }
                if (cust.address.floor != "")
                {
                    e.Graphics.DrawString("دور ", Font1, Brushes.Black, 280, Y_Axis, format1);
                    e.Graphics.DrawString(":", BoldFont_1, Brushes.Black, 230, Y_Axis, format1);
                    e.Graphics.DrawString(cust.address.floor, BoldFont_1, Brushes.Black, 220, Y_Axis, format1);
                    Y_Axis += 16;
                }
                if (cust.address.flatno != "")
                {
                    e.Graphics.DrawString("شقة", Font1, Brushes.Black, 280, Y_Axis, format1);
                    e.Graphics.DrawString(":", BoldFont_1, Brushes.Black, 230, Y_Axis, format1);

                    // Flat number allows 20 characters per line; the two cursor steps after
                    // drawing add up to the full box height.
                    double lenth = Math.Round(cust.address.flatno.Length / 20.0, 0);
                    if (lenth < 1)
                        lenth = 1;
                    lenth *= 17;
                    RectangleF r1 = new RectangleF(0, Y_Axis, 220, (int)lenth);
                    e.Graphics.DrawString(cust.address.flatno, BoldFont_1, Brushes.Black, r1, format1);
                    Y_Axis += ((int)lenth - 16);
                    Y_Axis += 16;
                }
                if (cust.address.mark != "")
                {
                    e.Graphics.DrawString("علامة مميزة", Font1, Brushes.Black, 280, Y_Axis, format1);
                    e.Graphics.DrawString(":", BoldFont_1, Brushes.Black, 225, Y_Axis, format1);

                    double lenth = Math.Round(cust.address.mark.Length / 30.0, 0);
                    if (lenth < 1)
                        lenth = 1;
                    lenth *= 17;
                    RectangleF r1 = new RectangleF(0, Y_Axis, 215, (int)lenth);
                    e.Graphics.DrawString(cust.address.mark, BoldFont_1, Brushes.Black, r1, format1);
                    Y_Axis += ((int)lenth - 16);
                    Y_Axis += 16;
                }
                // Address notes have no label, wrap across a 280-wide box, and use 20 units per
                // estimated line.
                if (cust.address.notes.ToString() != "")
                {
                    double lenth = Math.Round(cust.address.notes.Length / 40.0, 0);
                    if (lenth < 1)
                        lenth = 1;
                    lenth *= 20;
                    RectangleF r1 = new RectangleF(0, Y_Axis, 280, (int)lenth);
                    e.Graphics.DrawString(cust.address.notes, BoldFont_1, Brushes.Black, r1, format1);
                    Y_Axis += ((int)lenth - 16);
                    Y_Axis += 16;
                }

                // A second timestamp is printed only when worthdatetime differs from the order
                // time.
                if (orderForPrinting.OrderTime != orderForPrinting.worthdatetime)
                {
                    e.Graphics.DrawString("وقت الحجز", Font1, Brushes.Black, 280, Y_Axis, format1);
                    e.Graphics.DrawString(":", BoldFont_1, Brushes.Black, 200, Y_Axis, format1);
                    e.Graphics.DrawString(orderForPrinting.worthdatetime.ToShortDateString() + " " + orderForPrinting.worthdatetime.ToShortTimeString(), BoldFont_1, Brushes.Black, 190, Y_Axis, format1);
                    Y_Axis += 16;
                }
            }
            // Rules are 2 units thick, so each one gets 2 units of space above and below.
            Y_Axis += 2;
            e.Graphics.DrawLine(pn, 1, Y_Axis, 285, Y_Axis);

            Y_Axis += 2;

            // Column headers for the item table: name on the right, then quantity at x 90 and unit
            // at x 50.
            e.Graphics.DrawString("الصنف", Font1, Brushes.Black, 283, Y_Axis, format1);
            e.Graphics.DrawString("كمية", Font1, Brushes.Black, 90, Y_Axis, format1);
            e.Graphics.DrawString("وحدة", Font1, Brushes.Black, 50, Y_Axis, format1);
            Y_Axis += 16;
            Y_Axis += 2;
            e.Graphics.DrawLine(pn, 1, Y_Axis, 285, Y_Axis);
            Y_Axis += 2;
            for (int j = 0; j < itemsForPrinting.Length; j++)
            {
                // Row height assumes about 13 characters per line in the 165-wide name column: a
                // 20-character name gives 20/13 ≈ 1.54, rounded to 2, so 34 units; a 6-character
                // name rounds to 0, is clamped to 1, and gets 17.
                double lenth = Math.Round(itemsForPrinting[j].item.Length / 13.0, 0);
                if (lenth < 1)
                    lenth = 1;
                lenth *= 17;
                // The name box starts at x 120, so wrapped names stay clear of the quantity and
                // unit columns to its left.
                RectangleF r1 = new RectangleF(120, Y_Axis, 165, (int)lenth);
                e.Graphics.DrawString(itemsForPrinting[j].item, Font1, Brushes.Black, r1, format1);
                // Quantity and unit are drawn once at the row's top; only the name can span
                // several lines.
                e.Graphics.DrawString(itemsForPrinting[j].quantity.ToString(), Font1, Brushes.Black, 90, Y_Axis, format1);
                e.Graphics.DrawString(itemsForPrinting[j].unit, BoldFont_1, Brushes.Black, 50, Y_Axis, format1);

                // Rows are stacked by the estimated height, so the estimate alone decides the
                // spacing between items.
                Y_Axis += ((int)lenth);
            }

            Y_Axis += 2;
            e.Graphics.DrawLine(pn, 1, Y_Axis, 285, Y_Axis);
            Y_Axis += 2;



            // Order notes print when they are neither empty nor null, but never in mode 7.
            if (orderForPrinting.check_notes != "" && orderForPrinting.check_notes != null)
            {
                if (txtprintMode != 7)
                {
                    Y_Axis += 2;
                    e.Graphics.DrawLine(pn, 1, Y_Axis, 285, Y_Axis);
                    Y_Axis += 2;
                    e.Graphics.DrawString("ملاحظات", BoldFont_1, Brushes.Black, 175, Y_Axis, format1);
                    Y_Axis += 16;
                    Y_Axis += 2;
                    e.Graphics.DrawLine(pn, 120, Y_Axis, 180, Y_Axis);
                    Y_Axis += 2;

                    // Height estimate counts both length (40 characters per line) and explicit
                    // line breaks, so notes typed on several lines get extra room.
                    double lenth = Math.Round(orderForPrinting.check_notes.Length / 40.0, 0);
                    lenth += orderForPrinting.check_notes.Split('\n').Length;
                    if (lenth < 1)
                        lenth = 1;
                    lenth *= 17;
                    RectangleF r1 = new RectangleF(0, Y_Axis, 285, (int)lenth);
                    e.Graphics.DrawString(orderForPrinting.check_notes, BoldFont_1, Brushes.Black, r1, format1);
                    Y_Axis += (int)lenth;
                    Y_Axis += 2;
                    e.Graphics.DrawLine(pn, 1, Y_Axis, 2853, Y_Axis);
                    Y_Axis += 2;
                }
            }
            String created_by = "";

            // Only mode 4 with a non-zero employee id on the order prints that employee's name.
            if (txtprintMode == 4 && orderForPrinting.MiterId != 0)
            {
                employees employees = new employees();
                created_by = employees.GetEmployee(orderForPrinting.MiterId).empname;
                e.Graphics.DrawString("ميتر", Font1, Brushes.Black, 280, Y_Axis, format1);
                e.Graphics.DrawString(":", BoldFont_1, Brushes.Black, 200, Y_Axis, format1);
                e.Graphics.DrawString(created_by, BoldFont_1, Brushes.Black, 190, Y_Axis, format1);
                Y_Axis += 22;
            }
            // Footer shows the numeric order id when the serial setting is on, otherwise the
            // order's GUID string; both use the smallest font and add 12 to the cursor.
            if (GeneralSetting.Settings.printSheekSerial)
            {
                e.Graphics.DrawString("مسلسل : " + orderForPrinting.orderid.ToString(), Font22, Brushes.Black, 280, Y_Axis, format1);
                Y_Axis += 12;
            }
            else
            {
                e.Graphics.DrawString(orderForPrinting.OrderGuid, Font22, Brushes.Black, 260, Y_Axis, format1);
                Y_Axis += 12;
            }
        }
    }
}
