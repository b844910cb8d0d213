/*
 * Builds a supplier order list of items. On load it fills paired combo boxes with suppliers and
 * departments: a visible name list and a hidden id list, kept at the same index by
 * SelectedIndexChanged handlers that copy the index across. The user can narrow the items to
 * chosen departments or groups, which are collected into the depart_name/depart_id or
 * group_name/group_id list-box pairs. databind and Print_list_Click read the period, supplier id,
 * check boxes and departs_groups() ids and pass them to Items_ordering.Supplier_order, which fills
 * the grid and returns the cost, or to PrintSupplier_order.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class Items_order : Form
    {
        /// <summary>
        /// Set by the constructor when any argument is passed, so Load fills the grid right away.
        /// </summary>
        bool bind = false;
        /// <summary>
        /// Only the argument count matters, not the values: new Items_order(false) still sets bind,
        /// and new Items_order() does not.
        /// </summary>
        public Items_order(params bool[] bindOnLoad)
        {
            InitializeComponent();
            if (Sale_Stock.NoUnits)
            {
                this.itemSuppsGV.Columns["unit"].Visible = false;
            }
            if (bindOnLoad.Length != 0)
                bind = true;
        }
        private void Items_order_Load(object sender, EventArgs e)
        {

            // Names and ids are added in the same order, so index i in suppname and suppid refers
            // to the same supplier, which the index-copying handlers rely on.
            suppliers suppls = new suppliers();
            supplier[] supps = suppls.GetAllsuppliers();
            foreach (supplier supp in supps)
            {
                suppname.Items.Add(supp.suppname);
                suppid.Items.Add(supp.suppid);
            }

            // Each department goes into two pairs: sdepart/sdepartid feeds the department filter,
            // and gdepart/gdepartid picks the department whose groups are loaded.
            departs breaking = new departs();
            Department[] allbreakes = breaking.GetAllDeparts();
            sdepart.Items.Clear();
            sdepartid.Items.Clear();

            gdepart.Items.Clear();
            gdepartid.Items.Clear();

            foreach (Department department in allbreakes)
            {
                sdepart.Items.Add(department.departname);
                sdepartid.Items.Add(department.departid);
                gdepart.Items.Add(department.departname);
                gdepartid.Items.Add(department.departid);
            }

            // These radio buttons share a container, so each assignment raises CheckedChanged on
            // the button it checks and on the one it unchecks. In this order cDepart_panel is
            // shown and then hidden, and groups_panel is shown and then hidden, leaving all_items
            // selected with both panels hidden.
            cDepart.Checked = true;
            cgroup.Checked = true;

            all_items.Checked = true;
            // Selects the middle one of the three period units.
            period_type.SelectedIndex = 1;

            // Checking definite_supplier unchecks all_suppliers. Checking all_suppliers again runs
            // definite_supplier_CheckedChanged, which disables the search box and combo and sets
            // supp_label. It also runs all_suppliers_CheckedChanged, which clears the supplier
            // selection.
            definite_supplier.Checked = true;
            all_suppliers.Checked = true;

            if (bind)
                databind();
            WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Acts only while the box has focus, so the placeholder assigned in the designer does not
        /// start a search. Both lists are rebuilt from the results in matching order, and ResetText
        /// drops the old combo text.
        /// </summary>
        private void serach_supps_TextChanged(object sender, EventArgs e)
        {
            if (serach_supps.Focused)
            {
                suppname.Items.Clear();
                suppid.Items.Clear();

                suppliers suppls = new suppliers();
                supplier[] supps = suppls.Searchsuppliers(serach_supps.Text.ToString(), true);
                foreach (supplier supp in supps)
                {
                    suppname.Items.Add(supp.suppname);
                    suppid.Items.Add(supp.suppid);
                }
                suppname.ResetText();
            }
        }
        private void suppname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting suppid's index raises suppid_SelectedIndexChanged, which sets suppname back
            // to the same index and then binds or clears.
            suppid.SelectedIndex = suppname.SelectedIndex;
        }
        private void suppid_SelectedIndexChanged(object sender, EventArgs e)
        {
            suppname.SelectedIndex = suppid.SelectedIndex;
            // Only in definite-supplier mode does choosing a supplier rebind, and losing the
            // selection (-1) empties the grid. In all-suppliers mode, a cleared selection changes
            // nothing.
            if (suppid.SelectedIndex != -1 && definite_supplier.Checked)
            {
                databind();
            }
            else if (definite_supplier.Checked)
            {
                clear();
            }
        }
        private void bind_supp_Click(object sender, EventArgs e)
        {
            // In definite-supplier mode a supplier must be chosen before binding. In all-suppliers
            // mode, binding goes ahead with supplier id 0.
            if (definite_supplier.Checked && suppid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار مورد اولا");
            }
            else
            {
                databind();
            }
        }
        private void serach_supps_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder only while it is unchanged, so text the user typed stays when
            // the box is entered again.
            if (serach_supps.Text.ToString() == "ابحث فى الموردين من هنا")
            {
                serach_supps.ForeColor = Color.Black;
                serach_supps.ResetText();
            }
        }
        private void databind()
        {
            Items_ordering order = new Items_ordering();
            double cost;
            // TryParse leaves 0 for an empty or non-numeric box, so an empty period count passes
            // 0.
            int peroid = 0; int.TryParse(peroid_count.Text.ToString(), out peroid);
            // With no supplier selected, suppid.Text is empty and supplierid stays 0.
            int supplierid = 0; int.TryParse(suppid.Text.ToString(), out supplierid);
            itemSuppsGV.DataSource = order.Supplier_order(out cost, period_type.SelectedIndex, peroid, supplierid, showall_items.Checked, cDepart.Checked, cgroup.Checked, departs_groups()).Tables[0];
            itmcount.Text = itemSuppsGV.RowCount.ToString();
            // The cost is rounded to two decimals for display, e.g. 1234.567 shows as 1234.57.
            cost_label.Text = Math.Round(cost, 2).ToString();
        }
        private void clear()
        {
            // Rebinds the grid to a call made with zeros, all flags off and no ids, then blanks
            // both labels. The cost returned by this call is discarded.
            Items_ordering order = new Items_ordering();
            double cost = 0;
            int peroid = 0;
            int supplierid = 0;
            itemSuppsGV.DataSource = order.Supplier_order(out cost, 0, peroid, supplierid, false, false, false, new int[] { }).Tables[0];
            itmcount.ResetText();
            cost_label.ResetText();
        }
        private void Items_order_Resize(object sender, EventArgs e)
        {
            // Centres the title and the supplier panel on the new width. Invalidate repaints the
            // gradient over the new size.
            title.Left = (Width - title.Width) / 2;
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void definite_supplier_CheckedChanged(object sender, EventArgs e)
        {
            // supp_label shows which source of supplier data the list uses in each mode.
            if (definite_supplier.Checked)
            {
                serach_supps.Enabled = true;
                suppname.Enabled = true;
                supp_label.Text = "حسب بيانات موردين الاصناف";
            }
            else
            {
                serach_supps.Enabled = false;
                suppname.Enabled = false;
                supp_label.Text = "حسب مورد اخر فاتورة شراء للصنف";
            }
        }
        private void Items_order_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float angle = 0;
                float angles = 0;
                // The brush runs from the bottom edge (blend position 0) to the top (position 1),
                // and the blend's three report colours replace the start and end colours given
                // here. Any exception in painting is caught and ignored.
                LinearGradientBrush theBrush = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend theBlend = new ColorBlend();
                theBlend.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                theBlend.Positions = new float[] { 0, angle, 1 };
                theBrush.InterpolationColors = theBlend;
                e.Graphics.FillRectangle(theBrush, this.ClientRectangle);
                theBrush.Dispose();

                angle += angles;
                if (angle > 1 || angle < 0)
                    angles = -angles;
            }
            catch
            {
            }
        }
        private void e_out_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void Print_list_Click(object sender, EventArgs e)
        {
            string heading = "";
            // Uses the same supplier check as bind_supp_Click, so nothing prints in
            // definite-supplier mode without a chosen supplier.
            if (definite_supplier.Checked && suppid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار مورد اولا");
            }
            else
            {
                // The heading holds the supplier name, then the fixed specified-items text on a
                // new line when a filter is in use. For example, supplier "A" with a department
                // filter gives "A\n" followed by that text.
                if (definite_supplier.Checked)
                    heading += suppname.Text.ToString();
                if (!all_items.Checked)
                {
                    if (definite_supplier.Checked)
                        heading += "\n";
                    heading += "اصناف محددة";
                }

                Items_ordering order = new Items_ordering();
                int peroid = 0; int.TryParse(peroid_count.Text.ToString(), out peroid);
                int supplierid = 0; int.TryParse(suppid.Text.ToString(), out supplierid);

                order.PrintSupplier_order(heading, period_type.SelectedIndex, peroid, supplierid, showall_items.Checked, cDepart.Checked, cgroup.Checked, departs_groups());
            }

        }
        private void cDepart_CheckedChanged(object sender, EventArgs e)
        {
            if (cDepart.Checked)
            {
                cDepart_panel.Visible = true;
            }
            else
            {
                // Resetting sdepart also clears sdepartid through sdepart_SelectedIndexChanged.
                // Departments already chosen stay in depart_name.
                cDepart_panel.Visible = false;
                sdepart.SelectedIndex = -1;
            }
        }
        private void depart_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            depart_id.SelectedIndex = depart_name.SelectedIndex;
        }
        private void del_depart_Click(object sender, EventArgs e)
        {
            if (depart_name.SelectedIndex != -1)
            {
                // The id is removed first, while depart_name.SelectedIndex still points at the
                // item. Removing the name first would change that index before the id could be
                // removed.
                depart_id.Items.RemoveAt(depart_name.SelectedIndex);
                depart_name.Items.RemoveAt(depart_name.SelectedIndex);
            }
        }
        private void savecompontent_Click(object sender, EventArgs e)
        {
            if (sdepart.SelectedIndex != -1)
            {
                bool moh = false;
                for (int i = 0; i < depart_id.Items.Count; i++)
                {
                    // Duplicates are detected by id text. sdepartid holds the id at sdepart's
                    // index, copied there by sdepart_SelectedIndexChanged.
                    if (sdepartid.Text.ToString() == depart_id.Items[i].ToString())
                    {
                        moh = true;
                        break;
                    }
                }
                if (moh)
                {
                    MessageBox.Show("تم اضافة هذا القسم سابقاً");
                }
                else
                {
                    depart_name.Items.Add(sdepart.Text.ToString());
                    depart_id.Items.Add(sdepartid.Text.ToString());
                }
            }
            else
            {
                MessageBox.Show("أختر قسم أولاً");
            }
        }
        private void sdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdepartid.SelectedIndex = sdepart.SelectedIndex;
        }
        /// <summary>
        /// Returns the chosen department ids when cDepart is checked, otherwise the chosen group
        /// ids when cgroup is checked, otherwise an empty array. The array is sized by the name
        /// list, which the add and delete handlers keep the same length as the id list. An id that
        /// fails to parse is left as 0.
        /// </summary>
        private int[] departs_groups()
        {
            if (cDepart.Checked)
            {
                int[] deps = new int[depart_name.Items.Count]; // ids of departs
                for (int i = 0; i < depart_id.Items.Count; i++)
                {
                    int.TryParse(depart_id.Items[i].ToString(), out deps[i]);
                }
                return deps;
            }
            else if (cgroup.Checked)
            {
                int[] deps = new int[group_name.Items.Count]; // ids of groups
                for (int i = 0; i < group_id.Items.Count; i++)
                {
                    int.TryParse(group_id.Items[i].ToString(), out deps[i]);
                }
                return deps;
            }
            else
            {
                int[] deps = new int[] { };
                return deps;
            }
        }

        private void group_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            group_id.SelectedIndex = group_name.SelectedIndex;
        }
        private void group_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            group_name.SelectedIndex = group_id.SelectedIndex;
        }
        private void del_group_Click(object sender, EventArgs e)
        {
            if (group_name.SelectedIndex != -1)
            {
                // Same order as del_depart_Click: the id goes first, while the selected index is
                // still valid.
                group_id.Items.RemoveAt(group_name.SelectedIndex);
                group_name.Items.RemoveAt(group_name.SelectedIndex);
            }
        }
        private void gdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            gdepartid.SelectedIndex = gdepart.SelectedIndex;
        }
        private void gdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a department through gdepart arrives here via
            // gdepart_SelectedIndexChanged. The department's groups then replace gGroup/gGroupID,
            // again in matching order.
            gdepart.SelectedIndex = gdepartid.SelectedIndex;
            if (gdepartid.SelectedIndex != -1)
            {
                // int.Parse relies on the department ids loaded on Load being numeric.
                int departid = int.Parse(gdepartid.Text.ToString());
                gGroup.Items.Clear();
                gGroupID.Items.Clear();

                groups groupsx = new groups();
                group[] gr = groupsx.GetDepartAllGroups(departid);
                foreach (group gro in gr)
                {
                    gGroup.Items.Add(gro.groupname);
                    gGroupID.Items.Add(gro.groupcode);
                }
            }
        }
        private void cgroup_CheckedChanged(object sender, EventArgs e)
        {
            if (cgroup.Checked)
            {
                groups_panel.Visible = true;
            }
            else
            {
                groups_panel.Visible = false;
            }
        }

        private void addtogroups_Click(object sender, EventArgs e)
        {
            if (gGroup.SelectedIndex != -1)
            {
                bool moh = false;
                for (int i = 0; i < group_id.Items.Count; i++)
                {
                    // A group is skipped when its code is already among the chosen group ids.
                    if (gGroupID.Text.ToString() == group_id.Items[i].ToString())
                    {
                        moh = true;
                        break;
                    }
                }
                if (moh)
                {
                    MessageBox.Show("تم اضافة هذه المجموعة سابقاً");
                }
                else
                {
                    group_name.Items.Add(gGroup.Text.ToString());
                    group_id.Items.Add(gGroupID.Text.ToString());
                }
            }
            else
            {
                MessageBox.Show("أختر مجموعة أولاً");
            }
        }

        private void gGroupID_SelectedIndexChanged(object sender, EventArgs e)
        {
            gGroup.SelectedIndex = gGroupID.SelectedIndex;
        }

        private void gGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            gGroupID.SelectedIndex = gGroup.SelectedIndex;
        }

        private void add_departgroups_Click(object sender, EventArgs e)
        {
            if (gdepart.SelectedIndex != -1)
            {
                // Adds every group currently loaded for the selected department, skipping codes
                // already chosen. If the department has groups 4, 7 and 9 and 7 is already listed,
                // only 4 and 9 are added.
                for (int i = 0; i < gGroupID.Items.Count; i++)
                {
                    bool moh = false;
                    for (int j = 0; j < group_id.Items.Count; j++)
                    {
                        if (gGroupID.Items[i].ToString() == group_id.Items[j].ToString())
                        {
                            moh = true;
                            break;
                        }
                    }
                    if (!moh)
                    {
                        group_name.Items.Add(gGroup.Items[i].ToString());
                        group_id.Items.Add(gGroupID.Items[i].ToString());
                    }                    
                }
            }
            else
            {
                MessageBox.Show("أختر قسم أولاً");
            }
        }

        private void peroid_count_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits and backspace (character 8) through and suppresses every other typed
            // key.
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void all_suppliers_CheckedChanged(object sender, EventArgs e)
        {
            if (all_suppliers.Checked)
            {
                // suppid_SelectedIndexChanged then clears suppname as well. Because
                // definite_supplier is unchecked at that point, the grid is neither rebound nor
                // cleared.
                suppid.SelectedIndex = -1;
            }
        }

        private void without_supp_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
