/*
 * Shows how much stock is worth for a branch, for one stock or all of them, and can print the same
 * report. On load the form fills the branch, stock, department and group lists, each as a visible
 * name combo or list paired with a hidden id control that shares its indices. The user can limit
 * the report to picked departments or picked groups, which are collected into an id list. The show
 * and print handlers gather the branch id, stock id, option flags and that id list and pass them
 * to a stockEvalution object, which builds the grid data and totals or prints the report.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Sales_Stocks;

namespace Sales_Stocks
{
    public partial class Stock_Evalution : Form
    {
        /// <summary>
        /// Fills the branch lists and adjusts the form to the program settings before Load runs.
        /// </summary>
        public Stock_Evalution()
        {
            InitializeComponent();
            Branch[] branches;
            barnchs branch = new barnchs();
            branches = branch.GetAllBranchs();
            // Names go into sbranch and ids into sbranchid in the same order, so index i in one
            // matches index i in the other.
            foreach (Branch b in branches)
            {
                sbranch.Items.Add(b.Branchtname);
                sbranchid.Items.Add(b.Branchid);
            }
            // With no control items, the total option is forced on and hidden, and the expiry
            // column is hidden; otherwise that column is shown and titled with
            // Sale_Stock.Control_string.
            if (Sale_Stock.NO_Control_Items)
            {
                totaly.Checked = true;
                totaly.Visible = false;
                stock_GV.Columns["expiredate_col"].Visible = false;
            }
            else
            {
                totaly.Text = "اجمالى بدون ";
                totaly.Text += Sale_Stock.Control_string;
                stock_GV.Columns["expiredate_col"].Visible = true;
                stock_GV.Columns["expiredate_col"].HeaderText = Sale_Stock.Control_string;
                if (Sale_Stock.Expiring_Items)
                {
                    stock_GV.Columns["expiredate_col"].DefaultCellStyle.Format = "yyyy/MM/dd";
                }
            }
            panel_expiring.Visible = Sale_Stock.Expiring_Items;
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch_lab.Visible = false;
                sbranch.Visible = false;
            }
            // Setting the text of the id combo to a loaded branch id selects that item, which runs
            // sbranchid_SelectedIndexChanged to select the branch name and load its stocks.
            sbranchid.Text = Stationdata.BranchID.ToString();
            if (Sale_Stock.NoBillStocks)
            {
                allStocks.Visible = false;
                allStocks.Checked = false;
            }
        }

        /// <summary>
        /// Fills the whole client area with a three-color vertical gradient, from the bottom edge
        /// to the top, using the report colors in Sale_Stock; any drawing exception is caught and
        /// ignored.
        /// </summary>
        private void itemsMenu_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float startval = 0;
                float increment = 0;
                LinearGradientBrush mybrush = new LinearGradientBrush(new Point(0, ClientSize.Height - 0), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend new_colors = new ColorBlend();
                new_colors.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                new_colors.Positions = new float[] { 0.0F, startval, 1.0F };
                mybrush.InterpolationColors = new_colors;
                e.Graphics.FillRectangle(mybrush, this.ClientRectangle);
                mybrush.Dispose();
                startval += increment;
                if ((startval > 1) || (startval < 0))
                {
                    increment = -increment;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Centers the title, repaints the gradient for the new size, and reapplies the item-code
        /// column setting. For example, a width of 987 and a title width of 255 give a Left of 366.
        /// </summary>
        private void itemsMenu_Resize(object sender, EventArgs e)
        {
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
            itemcode_col.Visible = GeneralSetting.Settings.showItemCodeInMainProcesses;
        }

        /// <summary>
        /// Maximizes the form, selects the first pricing option for printing, and loads every
        /// department into both department pickers.
        /// </summary>
        private void itemsMenu_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            comboBox1.SelectedIndex = 0;
            Sales_Stocks.departs dep = new Sales_Stocks.departs();
            Sales_Stocks.Department[] alldeparts;
            alldeparts = dep.GetAllDeparts();
            sdepart.Items.Clear();
            sdepartid.Items.Clear();
            gdepart.Items.Clear();
            gdepartid.Items.Clear();
            foreach (Sales_Stocks.Department d in alldeparts)
            {
                sdepart.Items.Add(d.departname);
                sdepartid.Items.Add(d.departid);
                gdepart.Items.Add(d.departname);
                gdepartid.Items.Add(d.departid);
            }
            // The three radio buttons share panel1, so checking one unchecks the others. Checking
            // cDepart, then cgroup, then all_items runs each CheckedChanged handler in turn,
            // leaves both selection panels hidden, and clears the department pick.
            cDepart.Checked = true;
            allStocks.Checked = !Sale_Stock.NoBillStocks;

            cgroup.Checked = true;
            all_items.Checked = true;
        }

        /// <summary>
        /// Shows the department picker only while the department mode is chosen; leaving the mode
        /// also clears the department combo selection.
        /// </summary>
        private void cDepart_CheckedChanged(object sender, EventArgs e)
        {
            if (cDepart.Checked)
            {
                cDepart_panel.Visible = true;
            }
            else
            {
                cDepart_panel.Visible = false;
                sdepart.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Keeps the hidden id list on the same row as the visible name list.
        /// </summary>
        private void depart_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            depart_id.SelectedIndex = depart_name.SelectedIndex;
        }

        /// <summary>
        /// The id is removed before the name because both removals use the name list's selected
        /// index, and removing the name first would change that index.
        /// </summary>
        private void del_depart_Click(object sender, EventArgs e)
        {
            if (depart_name.SelectedIndex != -1)
            {
                depart_id.Items.RemoveAt(depart_name.SelectedIndex);
                depart_name.Items.RemoveAt(depart_name.SelectedIndex);
            }
        }

        /// <summary>
        /// Adds the picked department to the chosen list unless its id is already there, in which
        /// case a message is shown instead.
        /// </summary>
        private void savecompontent_Click(object sender, EventArgs e)
        {
            if (sdepart.SelectedIndex != -1)
            {
                bool exist = false;
                for (int x = 0; x < depart_id.Items.Count; x++)
                {
                    if (sdepartid.Text.ToString() == depart_id.Items[x].ToString())
                    {
                        exist = true;
                        break;
                    }
                }
                if (exist)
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

        /// <summary>
        /// Mirrors the selection into the hidden id combo. Setting an index that is already current
        /// raises no event, so paired handlers do not loop.
        /// </summary>
        private void sdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdepartid.SelectedIndex = sdepart.SelectedIndex;
        }

        private void e_out_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// stock and stockid point at each other, so a change in either keeps both on the same
        /// index.
        /// </summary>
        private void stock_SelectedIndexChanged(object sender, EventArgs e)
        {
            stockid.SelectedIndex = stock.SelectedIndex;
        }

        private void stockid_SelectedIndexChanged(object sender, EventArgs e)
        {
            stock.SelectedIndex = stockid.SelectedIndex;
        }
        /// <summary>
        /// Returns the ids used to limit the report: the chosen department ids, the chosen group
        /// ids, or an empty array when all items are chosen. Ids that fail to parse stay 0. For
        /// example, department ids "3" and "7" give {3, 7}.
        /// </summary>
        private int[] departs_groups()
        {
            if (cDepart.Checked)
            {
                int[] dep = new int[depart_name.Items.Count];
                for (int i = 0; i < depart_id.Items.Count; i++)
                {
                    int.TryParse(depart_id.Items[i].ToString(), out dep[i]);
                }
                return dep;
            }
            else if (cgroup.Checked)
            {
                int[] dep = new int[group_name.Items.Count];
                for (int i = 0; i < group_id.Items.Count; i++)
                {
                    int.TryParse(group_id.Items[i].ToString(), out dep[i]);
                }
                return dep;
            }
            else
            {
                int[] dep = { };
                return dep;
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

        /// <summary>
        /// As with departments, the id is removed first while the name list's selected index still
        /// points at the row.
        /// </summary>
        private void del_group_Click(object sender, EventArgs e)
        {
            if (group_name.SelectedIndex != -1)
            {
                group_id.Items.RemoveAt(group_name.SelectedIndex);
                group_name.Items.RemoveAt(group_name.SelectedIndex);
            }
        }

        private void gdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            gdepartid.SelectedIndex = gdepart.SelectedIndex;
        }

        /// <summary>
        /// After syncing the name combo, parses the department id and reloads that department's
        /// groups into the gGroup/gGroupID pair in matching order.
        /// </summary>
        private void gdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            gdepart.SelectedIndex = gdepartid.SelectedIndex;
            if (gdepartid.SelectedIndex != -1)
            {
                int departid = int.Parse(gdepartid.Text.ToString());
                gGroup.Items.Clear();
                gGroupID.Items.Clear();
                groups gro = new groups();
                group[] allgroups;
                allgroups = gro.GetDepartAllGroups(departid);
                foreach (group g in allgroups)
                {
                    gGroup.Items.Add(g.groupname);
                    gGroupID.Items.Add(g.groupcode);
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

        /// <summary>
        /// Adds the single picked group unless its id is already listed.
        /// </summary>
        private void addtogroups_Click(object sender, EventArgs e)
        {
            if (gGroup.SelectedIndex != -1)
            {
                bool exist = false;
                for (int x = 0; x < group_id.Items.Count; x++)
                {
                    if (gGroupID.Text.ToString() == group_id.Items[x].ToString())
                    {
                        exist = true;
                        break;
                    }
                }
                if (exist)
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

        /// <summary>
        /// Adds every group loaded for the picked department. It relies on gGroup and gGroupID
        /// holding the same groups in the same order, and it skips ids already listed without a
        /// message.
        /// </summary>
        private void add_departgroups_Click(object sender, EventArgs e)
        {
            if (gdepart.SelectedIndex != -1)
            {

                for (int i = 0; i < gGroupID.Items.Count; i++)
                {
                    bool exist = false;
                    for (int x = 0; x < group_id.Items.Count; x++)
                    {
                        if (gGroupID.Items[i].ToString() == group_id.Items[x].ToString())
                        {
                            exist = true;
                            break;
                        }
                    }
                    if (exist)
                    {
                    }
                    else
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

        /// <summary>
        /// A stock must be picked unless all stocks is checked.
        /// </summary>
        private void showreport_Click(object sender, EventArgs e)
        {
            if (stockid.SelectedIndex == -1 && !allStocks.Checked)
            {
                MessageBox.Show("يرجى اختيار مخزن اولاً");
                stock.Focus();
                return;
            }
            Sales_Stocks.stockEvalution stevalution = new stockEvalution();
            // When parsing fails, for example when no stock is picked with all stocks checked, the
            // stock id stays 0; the branch id is handled the same way.
            int St_id = 0; int.TryParse(stockid.Text.ToString(), out St_id);
            int br_id = 0; int.TryParse(sbranchid.Text.ToString(), out br_id);
            double cost = 0;
            double cost_end = 0;
            // The evaluation returns a DataSet whose first table is bound to the grid. The grid
            // columns match its fields through DataPropertyName, and the two totals come back
            // through the out parameters.
            stock_GV.DataSource = stevalution.Stock_evaluation_All_totaly(out cost, out cost_end, br_id, St_id, totaly.Checked, expire_check.Checked, endexpire.Value, cDepart.Checked, cgroup.Checked, departs_groups()).Tables[0];
            // Totals are shown rounded to two decimals, so 1234.5678 is shown as 1234.57.
            tot_cost.Text = Math.Round(cost, 2).ToString();
            label4.Text = Math.Round(cost_end, 2).ToString();
        }

        private void all_items_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The end-of-expiry date can be set only while the expiry filter is checked.
        /// </summary>
        private void expire_check_CheckedChanged(object sender, EventArgs e)
        {
            if (expire_check.Checked)
            {
                endexpire.Enabled = true;
            }
            else
            {
                endexpire.Enabled = false;
            }
        }

        /// <summary>
        /// The total option and the expiry filter exclude each other: checking total clears the
        /// filter and disables its panel.
        /// </summary>
        private void totaly_CheckedChanged(object sender, EventArgs e)
        {
            if (totaly.Checked)
            {
                expire_check.Checked = false;
                panel_expiring.Enabled = false;
            }
            else
            {
                panel_expiring.Enabled = true;

            }
        }

        /// <summary>
        /// Disables the stock picker and clears its selection while all stocks is checked, so no
        /// single stock is chosen.
        /// </summary>
        private void allStocks_CheckedChanged(object sender, EventArgs e)
        {
            if (allStocks.Checked)
            {
                stock.Enabled = false;
                stock.SelectedIndex = -1;
            }
            else
            {
                stock.Enabled = true;
            }
        }

        /// <summary>
        /// Uses the same checks and parameters as showreport_Click, plus the item-code ordering
        /// flag and whether the first pricing option in comboBox1 is selected.
        /// </summary>
        private void print_Click(object sender, EventArgs e)
        {
            if (stockid.SelectedIndex == -1 && !allStocks.Checked)
            {
                MessageBox.Show("يرجى اختيار مخزن اولاً");
                stock.Focus();
                return;
            }
            Sales_Stocks.stockEvalution stevalution = new stockEvalution();
            int St_id = 0; int.TryParse(stockid.Text.ToString(), out St_id);
            int br_id = 0; int.TryParse(sbranchid.Text.ToString(), out br_id);
            stevalution.Print_Stock_evalaution(itemCodeOrder.Checked, comboBox1.SelectedIndex == 0,br_id, St_id, totaly.Checked, expire_check.Checked, endexpire.Value, cDepart.Checked, cgroup.Checked, departs_groups());
        }

        private void sbranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranchid.SelectedIndex = sbranch.SelectedIndex;
        }

        /// <summary>
        /// Loads the stocks of the selected branch into the stock/stockid pair. For the station's
        /// own branch, the station's default stock is then selected by setting the id combo's text.
        /// </summary>
        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranch.SelectedIndex = sbranchid.SelectedIndex;
            if (sbranchid.SelectedIndex != -1)
            {
                int branchID = int.Parse(sbranchid.Text);
                stock.Items.Clear();
                stockid.Items.Clear();

                Sales_Stocks.stocks st = new stocks();
                Sales_Stocks.stock[] allstocks;
                allstocks = st.GetBranchStocks(branchID);
                foreach (Sales_Stocks.stock s in allstocks)
                {
                    stock.Items.Add(s.stockname);
                    stockid.Items.Add(s.stockid);
                }
                if (branchID == Stationdata.BranchID)
                    stockid.Text = Stationdata.DStokID.ToString();

            }
        }

    }
}
