/*
 * Runs the items master screen, where items are listed, added, edited and deleted. Load fills the
 * group, department and units type lists and hides the controls the current edition lacks. It then
 * resets the editor with nomode and fills the grid with databind. A grid click either loads an
 * item into the editor, switching to edit mode, or runs restore, delete or hide and then rebinds.
 * The unit rows are gathered in unitsGV, and save_Click checks them before writing the item and
 * then its units. The itemcode, oldexpiring and oldunitstype fields carry the loaded item's state
 * from the edit click to save.
 */
using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// بيانات الاصناف: the items master data. Lists the items (with a name search); adds and edits
    /// an item's name, group, place, units type, sale/expiry/VAT flags, composite (cost control) or
    /// manufactured (industry) kind and its units with their prices and main barcodes
    /// (items.SendItem / SendUnit / DeleteItemUnit); deletes an unused item for good, or else hides
    /// and restores it (Item_deleteable, DeleteItemFINIALY, DeleteItem, UndoDeleteItem).
    /// </summary>
    public partial class itemsdata : Form
    {
        /// <summary>
        /// Code of the item in the editor, where 0 means a new item. The edit click sets it,
        /// add_Click and nomode set it back to 0, and save_Click uses it to choose its checks and
        /// passes it to SendItem.
        /// </summary>
        int itemcode = 0;
        /// <summary>
        /// Expiry flag as loaded by the edit click, so save asks Item_expiring_changeable only when
        /// the user actually flipped it.
        /// </summary>
        bool oldexpiring = false;
        /// <summary>
        /// Units type as loaded, so save asks Item_UnitsType_changeable only when the type really
        /// changed.
        /// </summary>
        int oldunitstype = 0;

        public itemsdata()
        {
            InitializeComponent();
        }

        private void itemsdata_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // Each name list and its hidden id list are filled in the same order, so one index
            // pairs a name with its id. The SelectedIndexChanged handlers copy the index across to
            // keep the pair aligned.
            foreach (group g in new groups().GetGroups())
            {
                group_name.Items.Add(g.groupname);
                groupid.Items.Add(g.groupcode);
            }
            foreach (Department d in new departs().GetDeparts())
            {
                depart_name.Items.Add(d.departname);
                departid.Items.Add(d.departid);
            }
            // Departments are chosen apart from groups only in that edition.
            depart_label.Visible = depart_name.Visible = Versions.ProgramVersion.groups_Separated_from_Departs;
            // The selected index is the units type itself: it is stored on the item and passed to
            // getunits. Type 0 allows exactly one unit, which addunit and save both enforce.
            unitstypes.Items.AddRange(units.unitstypes);
            if (!Versions.ProgramVersion.Expire_date) expiring.Visible = false;
            if (!Versions.ProgramVersion.VAT) { VAT.Visible = false; VAT_Value.Visible = false; }
            // Composite items are listed by the components screen with cost control, manufactured
            // ones by it and the production screen with industry.
            if (!Versions.ProgramVersion.cost_control) compound_item.Visible = false;
            if (!Versions.ProgramVersion.IndustrySystem) synthesis_item.Visible = false;
            // nomode runs before databind so the editor starts cleared and disabled. Its index -1
            // on unitstypes also empties the unit lists through that list's handler.
            nomode();
            databind();
        }

        private void databind()
        {
            itemsGV.Rows.Clear();
            group[] all = new groups().GetAllGroups();
            string txt = searchtext.Text.Trim();
            // All items, hidden ones included (in red, to be restored), filtered by the search text.
            foreach (item i in new items().GetGroupAllItems(0, 0))
            {
                // An empty search keeps every item; otherwise it matches a substring ignoring
                // case, so "ab" matches "Kabab".
                if (txt != "" && i.itemname.IndexOf(txt, StringComparison.OrdinalIgnoreCase) < 0) continue;
                string gname = "";
                // Linear scan over all groups for each item; when no code matches, the group cell
                // stays empty.
                foreach (group g in all) if (g.groupcode == i.groupcode) gname = g.groupname;
                // Cell order must follow itemsGV's column order; CellClick reads code_col back.
                // Rows with i set get the restore label instead of delete.
                int r = itemsGV.Rows.Add(i.itemcode, i.itemname, gname, "تعديل", i.i ? "استعادة" : "حذف");
                if (i.i) itemsGV.Rows[r].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void searchtext_TextChanged(object sender, EventArgs e)
        {
            databind();
        }

        private void group_name_SelectedIndexChanged(object sender, EventArgs e) { groupid.SelectedIndex = group_name.SelectedIndex; }
        private void depart_name_SelectedIndexChanged(object sender, EventArgs e) { departid.SelectedIndex = depart_name.SelectedIndex; }
        private void unitname_SelectedIndexChanged(object sender, EventArgs e) { unitid.SelectedIndex = unitname.SelectedIndex; }
        // An item is one kind or the other: the lists take composite or manufactured items, not both.
        private void compound_item_CheckedChanged(object sender, EventArgs e) { if (compound_item.Checked) synthesis_item.Checked = false; }
        private void synthesis_item_CheckedChanged(object sender, EventArgs e) { if (synthesis_item.Checked) compound_item.Checked = false; }

        private void unitstypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists are cleared together so the name and id indexes stay paired. With index
            // -1 they stay empty.
            unitname.Items.Clear();
            unitid.Items.Clear();
            if (unitstypes.SelectedIndex == -1) return;
            foreach (unit u in new units().getunits(unitstypes.SelectedIndex))
            {
                unitname.Items.Add(u.unitname);
                unitid.Items.Add(u.id);
            }
        }

        private void itemsGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            // Both action columns fetch the item afresh by the row's code rather than trusting the
            // row's text.
            int code = int.Parse(itemsGV.Rows[e.RowIndex].Cells["code_col"].Value.ToString());
            items it = new items();
            if (itemsGV.Columns[e.ColumnIndex].Name == "edit_col")
            {
                item x = it.GetItem(code);
                if (x.i) { MessageBox.Show("الصنف محذوف لا يمكن التعديل"); return; }
                editmode();
                itemcode = x.itemcode;
                this.code.Text = x.itemcode.ToString();
                name.Text = x.itemname;
                itemplace.Text = x.item_note;
                // IndexOf gives -1 when the code is missing from the list, which leaves both
                // combos with no selection.
                groupid.SelectedIndex = groupid.Items.IndexOf(x.groupcode);
                group_name.SelectedIndex = groupid.SelectedIndex;
                departid.SelectedIndex = departid.Items.IndexOf(x.departid);
                depart_name.SelectedIndex = departid.SelectedIndex;
                // Setting the units type refills the unit lists through
                // unitstypes_SelectedIndexChanged before the unit rows are shown.
                unitstypes.SelectedIndex = x.unitstype;
                oldunitstype = x.unitstype;
                sales.Checked = x.sales;
                expiring.Checked = x.expiring;
                oldexpiring = x.expiring;
                compound_item.Checked = x.compound;
                synthesis_item.Checked = x.Synthesis_item;
                VAT.Checked = x.VAT;
                VAT_Value.Text = x.VAT_Value.ToString();
                unitsGV.Rows.Clear();
                // Loaded rows keep their stored nonzero unitcode, which unitsGV_CellClick uses to
                // tell stored units from new ones.
                foreach (itemunit u in x.units)
                    unitsGV.Rows.Add(u.unitcode, u.unitid, u.unitname, u.price, u.hprice, u.tprice, u.custprice, u.Minprice, u.barcode);
            }
            else if (itemsGV.Columns[e.ColumnIndex].Name == "del_col")
            {
                item x = it.GetItem(code);
                // Three outcomes: restore when i is set, permanent delete when Item_deleteable
                // allows it, else hide. Each asks for confirmation, and the grid rebinds whatever
                // the answer.
                if (x.i)
                {
                    if (MessageBox.Show("هل تريد استعادة الصنف", "استعادة الصنف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        it.UndoDeleteItem(code);
                }
                else if (it.Item_deleteable(code))
                {
                    if (MessageBox.Show(" هل تريد حذف الصنف نهائياً", "حــذف الصنف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        it.DeleteItemFINIALY(code);
                }
                else
                {
                    // An item with moves stays in the books; it is only hidden from the lists.
                    if (MessageBox.Show("الصنف له حركات، هل تريد اخـفاء الصنف", "اخـفاء الصنف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        it.DeleteItem(code);
                }
                databind();
            }
        }

        /// <summary>
        /// TryParse leaves 0 on failure, so blank or unparsable text counts as 0: "" gives 0 and
        /// "12.5" gives 12.5.
        /// </summary>
        private static double Num(TextBox t)
        {
            double d = 0;
            double.TryParse(t.Text, out d);
            return d;
        }

        private void addunit_Click(object sender, EventArgs e)
        {
            if (unitid.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار الوحدة"); unitname.Focus(); return; }
            // unitid follows unitname's index, so its text is the chosen unit's id.
            int uid = int.Parse(unitid.Text);
            // A unit id may appear once per item.
            foreach (DataGridViewRow r in unitsGV.Rows)
                if (r.Cells["unitid_col"].Value.ToString() == uid.ToString()) { MessageBox.Show("الوحدة مضافة من قبل"); return; }
            // A type 0 item already holding one row can take no second one.
            if (unitstypes.SelectedIndex == 0 && unitsGV.Rows.Count == 1) { MessageBox.Show("الصنف بدون وحدات له وحدة واحدة فقط"); return; }
            // A blank barcode is marked "Auto...", and save skips the ABarcode check for that
            // mark.
            string bc = barcode.Text.Trim() == "" ? "Auto..." : barcode.Text.Trim();
            // Unitcode 0 marks a row that exists only in the grid and has not been stored yet.
            unitsGV.Rows.Add(0, uid, unitname.Text, Num(price), Num(hprice), Num(tprice), Num(custprice), Num(minprice), bc);
            price.Text = hprice.Text = tprice.Text = custprice.Text = minprice.Text = barcode.Text = "";
        }

        private void unitsGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1 || unitsGV.Columns[e.ColumnIndex].Name != "udel_col") return;
            int unitcode = int.Parse(unitsGV.Rows[e.RowIndex].Cells["unitcode_col"].Value.ToString());
            // Grid-only rows are just removed. A stored unit must pass AdeleteableUnit and is
            // deleted from the store at once, not at save time.
            if (unitcode != 0)
            {
                items it = new items();
                if (!it.AdeleteableUnit(itemcode, int.Parse(unitsGV.Rows[e.RowIndex].Cells["unitid_col"].Value.ToString())))
                { MessageBox.Show("لا يمكن حذف وحدة لها حركات"); return; }
                it.DeleteItemUnit(unitcode);
            }
            unitsGV.Rows.RemoveAt(e.RowIndex);
        }

        /// <summary>
        /// Rebuilds a unit from its row by column name. The cells hold numbers written by addunit
        /// or the edit load, so they are turned to text and parsed back.
        /// </summary>
        private itemunit RowUnit(DataGridViewRow r)
        {
            itemunit u = new itemunit();
            u.unitcode = int.Parse(r.Cells["unitcode_col"].Value.ToString());
            u.unitid = int.Parse(r.Cells["unitid_col"].Value.ToString());
            u.unitname = r.Cells["uname_col"].Value.ToString();
            u.price = double.Parse(r.Cells["price_col"].Value.ToString());
            u.hprice = double.Parse(r.Cells["hprice_col"].Value.ToString());
            u.tprice = double.Parse(r.Cells["tprice_col"].Value.ToString());
            u.custprice = double.Parse(r.Cells["custprice_col"].Value.ToString());
            u.Minprice = double.Parse(r.Cells["minprice_col"].Value.ToString());
            u.barcode = r.Cells["barcode_col"].Value.ToString();
            return u;
        }

        private void save_Click(object sender, EventArgs e)
        {
            items it = new items();
            // Checks run in this order and stop at the first failure, before anything is written.
            if (name.Text.Trim() == "") { MessageBox.Show("يرجى ادخال اسم الصنف"); name.Focus(); return; }
            if (groupid.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار مجموعة"); group_name.Focus(); return; }
            if (unitstypes.SelectedIndex == -1) { MessageBox.Show("يرجى اختيار نوع الوحدات"); return; }
            if (unitsGV.Rows.Count == 0) { MessageBox.Show("يرجى اضافة وحدة للصنف"); unitname.Focus(); return; }
            item x = new item();
            x.itemcode = itemcode;
            x.itemname = name.Text.Trim();
            x.item_note = itemplace.Text.Trim();
            x.groupcode = int.Parse(groupid.Text);
            // The department chosen apart from the group, else the group's own: the car lists
            // find a brand by the item's department.
            if (departid.SelectedIndex != -1) x.departid = int.Parse(departid.Text);
            else x.departid = new groups().GetGroup(x.groupcode).departid;
            x.unitstype = unitstypes.SelectedIndex;
            x.sales = sales.Checked;
            x.expiring = expiring.Checked;
            x.compound = compound_item.Checked;
            x.Synthesis_item = synthesis_item.Checked;
            x.VAT = VAT.Checked;
            x.VAT_Value = Num(VAT_Value);
            // The name check comes first, so a duplicate name is reported before the group limit.
            if (!it.AItem(x)) { MessageBox.Show("اسم الصنف موجود من قبل"); name.Focus(); return; }
            // Only new items are checked with Addable2Group.
            if (itemcode == 0 && !it.Addable2Group(x.groupcode)) { MessageBox.Show("لا يمكن اضافة اكثر من 100 صنف للمجموعة"); return; }
            if (itemcode != 0 && x.expiring != oldexpiring && !it.Item_expiring_changeable(itemcode))
            { MessageBox.Show("لا يمكن تغيير الصلاحية لصنف له تواريخ صلاحية"); return; }
            if (itemcode != 0 && x.unitstype != oldunitstype && !it.Item_UnitsType_changeable(itemcode))
            { MessageBox.Show("لا يمكن تغيير نوع الوحدات لصنف له حركات"); return; }
            // Units are built in grid row order. The first barcode ABarcode rejects stops the save
            // with nothing written.
            x.units = new itemunit[unitsGV.Rows.Count];
            for (int i = 0; i < x.units.Length; i++)
            {
                x.units[i] = RowUnit(unitsGV.Rows[i]);
                if (x.units[i].barcode != "Auto..." && !it.ABarcode(x.units[i]))
                { MessageBox.Show("الباركود " + x.units[i].barcode + " مستخدم لصنف اخر"); return; }
            }
            // Catches several rows left on a type 0 item, for example when the type was switched
            // to 0 after adding units.
            if (x.unitstype == 0 && x.units.Length != 1) { MessageBox.Show("الصنف بدون وحدات له وحدة واحدة فقط"); return; }
            // SendItem writes the single unit of a type 0 item itself; the units of the other
            // types are written one by one.
            x.itemcode = it.SendItem(x);
            if (x.unitstype != 0)
                foreach (itemunit u in x.units) it.SendUnit(x.itemcode, u);
            MessageBox.Show("تم الحفظ");
            nomode();
            databind();
        }

        private void add_Click(object sender, EventArgs e)
        {
            editmode();
            // Add is enabled only after nomode has already cleared the fields. Units type 0 loads
            // its units list through the handler.
            itemcode = 0;
            code.Text = "";
            sales.Checked = true;
            unitstypes.SelectedIndex = 0;
            name.Focus();
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }

        /// <summary>
        /// Clears every input and the unit rows, then locks the editor and reopens the grid and
        /// Add.
        /// </summary>
        private void nomode()
        {
            itemcode = 0;
            code.Text = name.Text = itemplace.Text = VAT_Value.Text = "";
            price.Text = hprice.Text = tprice.Text = custprice.Text = minprice.Text = barcode.Text = "";
            group_name.SelectedIndex = -1;
            depart_name.SelectedIndex = -1;
            unitstypes.SelectedIndex = -1;
            sales.Checked = expiring.Checked = VAT.Checked = compound_item.Checked = synthesis_item.Checked = false;
            unitsGV.Rows.Clear();
            panel2.Enabled = false;
            save.Enabled = false;
            cancel.Enabled = false;
            add.Enabled = true;
            itemsGV.Enabled = true;
        }

        private void editmode()
        {
            // The grid and Add are locked during editing, so itemcode and the unit rows stay tied
            // to one item until Save or Cancel.
            panel2.Enabled = true;
            save.Enabled = true;
            cancel.Enabled = true;
            add.Enabled = false;
            itemsGV.Enabled = false;
        }

        private void Numbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.' and Backspace get through; every other key is marked handled and
            // dropped.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }
    }
}
