/*
 * Windows form that shows a statistics report of item adjustments, or of damaged items when the
 * constructor is given true, with optional filters for branch, date range, department, group or a
 * hand-picked item list. Load fills the branch and department pickers from the data classes. Each
 * visible name combo box is paired with a hidden id combo box whose SelectedIndex is kept equal to
 * it, and the ids are read from the hidden box's Text. The show button checks and normalizes the
 * filters, then asks taswya_talf_statics for two totals and a result table that it binds to the
 * main grid. The print button runs the same checks, builds a header text from the chosen filters
 * and hands everything to printStatic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public class items_taswya_talf_statics : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the constructor and passed unchanged to GetStaticSum, GetStatic and
        /// printStatic, so the same form serves both report kinds.
        /// </summary>
        private Boolean Talf = false;
        private System.Windows.Forms.Panel mii;
        private System.Windows.Forms.CheckBox inperoid;
        private System.Windows.Forms.Button showaccs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker end_date;
        private System.Windows.Forms.DateTimePicker strt_date;
        private System.Windows.Forms.DataGridView Purchasing_Qs_GV;
        private string srch = "ابحث فى الموردين من هنا";
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Hidden id list kept index-aligned with branch; index 0 holds "0" for the all-branches
        /// entry, so TryParse on it yields 0.
        /// </summary>
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.ComboBox branch;
        private CheckBox all_stocks;
        private Button print_report;
        private RadioButton all_items;
        private RadioButton cDepart;
        private RadioButton cgroup;
        private ComboBox gdepart;
        /// <summary>
        /// Hidden department ids, index-aligned with gdepart; gGroupID pairs with gGroup the same
        /// way.
        /// </summary>
        private ComboBox gdepartid;
        private ComboBox gGroup;
        private ComboBox gGroupID;
        private CheckBox unitsDetails;
        /// <summary>
        /// Holds the hand-picked items: column 0 is the hidden item code, column 1 the name, column
        /// 2 the delete button checked in dataGridView1_CellClick.
        /// </summary>
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn groupcode;
        private DataGridViewTextBoxColumn groupname;
        private DataGridViewButtonColumn edit;
        private Button addItemtokitchen;
        /// <summary>
        /// Hidden item codes at the same indexes as itemslist; both are refilled together by
        /// bindgroup.
        /// </summary>
        private ComboBox idlist;
        private ComboBox itemslist;
        private RadioButton radioButton1;
        private RadioButton mixed_departs_groups;
        private DataGridViewTextBoxColumn Ajaz_Zyda_col;
        private DataGridViewTextBoxColumn suppname;
        private DataGridViewTextBoxColumn expiredate_col;
        private DataGridViewTextBoxColumn stock_col;
        private DataGridViewTextBoxColumn quantity_col;
        private DataGridViewTextBoxColumn unit_col;
        private DataGridViewTextBoxColumn sum_col;
        private DataGridViewTextBoxColumn count_order;
        private DataGridViewTextBoxColumn percentage;
        private Panel panel_total_account;
        private Label label1;
        private TextBox tot_txt;
        private Label label2;
        private TextBox zyda_sum;
        private Label ajaz_talf;
        private TextBox ajaz_sum;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Adjusts the designer layout to the report mode and to the global Sale_Stock and
        /// ProgramVersion switches; it must run after InitializeComponent because it changes the
        /// controls that call creates.
        /// </summary>
        public items_taswya_talf_statics(Boolean talf)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            if (talf)
            {
                Purchasing_Qs_GV.Columns["Ajaz_Zyda_col"].Visible = false;

                this.Text = "احصائية الاصناف التالفة";
                title.Text = "احصائية الاصناف التالفة";
                ajaz_talf.Text = "الاجمالى";
                // The panel is anchored Bottom|Left, so it keeps its left edge and loses 320 of
                // its 498 pixels; children anchored Top|Right move left by the same amount, so
                // ajaz_sum goes from x=328 to 8 and stays visible while zyda_sum (154) and tot_txt
                // (7) end up at negative x, outside the panel.
                panel_total_account.Width -= 320;
                Talf = true;
            }

            if (Sale_Stock.NO_Control_Items)
            {
                Purchasing_Qs_GV.Columns["expiredate_col"].Visible = false;
            }
            else
                Purchasing_Qs_GV.Columns["expiredate_col"].HeaderText = Sale_Stock.Control_string;
            if(Versions.ProgramVersion.CarsSystem)
            unit_col.HeaderText = Sale_Stock.unit_string;
            if (Sale_Stock.NoUnits)
            {
                Purchasing_Qs_GV.Columns["unit_col"].Visible = false;

            }
            if (!Versions.ProgramVersion.groups_Separated_from_Departs)
            {
                mixed_departs_groups.Visible = false;
            }

            if (Versions.ProgramVersion.Branchs < 2)
            {
                branch.Visible = false;
                label7.Visible = false;
            }
            if(!Versions.ProgramVersion.units_system)
                unitsDetails.Visible=false;
        }
       

        /// <summary>
        /// Fills the branch and department pickers once, when the form loads.
        /// </summary>
        private void items_statics_Load(object sender, System.EventArgs e)
        {
            WindowState = FormWindowState.Maximized;

            Branch[] tsrs;
            barnchs Tsrs_Info = new barnchs();
            // The all-branches entry goes in first so that it sits at index 0, next to id "0" in
            // branchid.
            branch.Items.Add("كـل الفـروع");
            branchid.Items.Add("0");
            tsrs = Tsrs_Info.GetAllBranchs();
            foreach (Branch tsr in tsrs)
            {
                branch.Items.Add(tsr.Branchtname);
                branchid.Items.Add(tsr.Branchid);
            }
            branch.SelectedIndex = 0;

           
            
                customers C = new customers();
                departs d = new departs();
                Department[] main_dep_info = d.GetAllDeparts();
                gdepart.Items.Clear();
                gdepartid.Items.Clear();
                foreach (Department n in main_dep_info)
                {
                    gdepart.Items.Add(n.departname);
                    gdepartid.Items.Add(n.departid);
                }
                // With groups separate from departments, choosing a department rebinds items
                // instead of reloading groups, so the group list is filled once here with the
                // argument 0.
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    getGroups(0);

                // The designer leaves the date pickers enabled and the box unchecked; setting it
                // true and then false makes CheckedChanged fire, so the pickers start disabled to
                // match the unchecked box. Assigning false alone would raise no event.
                inperoid.Checked =true;
                inperoid.Checked = false;
            
            if (Versions.ProgramVersion.CarsSystem)
            {
                
                // In the cars system the units option is forced on and hidden, so every show and
                // print request asks for unit details.
                unitsDetails.Checked = true;
                unitsDetails.Visible = false;
            }
        }

        /// <summary>
        /// Centers the title and the date panel horizontally, e.g. Width 1235 and panel width 527
        /// give Left = (1235 - 527) / 2 = 354, then invalidates the form because the painted
        /// gradient depends on the client size.
        /// </summary>
        private void items_statics_Resize(object sender, System.EventArgs e)
        {
            title.Left = (Width - title.Width) / 2;
            mii.Left = (Width - mii.Width) / 2;
            this.Invalidate();

        }

        /// <summary>
        /// Paints the background with a vertical gradient running from the bottom edge to the top,
        /// using the three report colors from Sale_Stock.
        /// </summary>
        private void items_statics_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            {
                try
                {
                    // Fill the form background.
                    float xp = 0, step = 0;

                    // Create a gradient stretching from the bottom edge
                    // to the top edge.
                    LinearGradientBrush brush = new LinearGradientBrush(
                                    new Point(0, this.ClientSize.Height),
                                    new Point(0, 0), Color.Red, Color.Red);

                    // The Red colors given to the brush constructor are replaced here, because
                    // InterpolationColors overrides the brush's two end colors.
                    ColorBlend cblend = new ColorBlend();
                    cblend.Colors = new Color[]{ Sale_Stock.color1_reports, 
                                                  Sale_Stock.color2_reports,
                                                  Sale_Stock.color3_reports
                                                  };
                    cblend.Positions = new float[]{0, xp, 1};
                    brush.InterpolationColors = cblend;

                    // Fill the entire client area.
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                    brush.Dispose();

                    xp += step;
                    if ((xp > 1) || (xp < 0))
                        step = -step;
                }
                catch { }
            }
        }

        private void clos_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The date pickers are enabled only while the period filter is checked; the checkbox value
        /// is also passed on as a flag to the report calls.
        /// </summary>
        private void inperoid_CheckedChanged(object sender, System.EventArgs e)
        {
            if (inperoid.Checked)
            {
                strt_date.Enabled = true;
                end_date.Enabled = true;
            }
            else
            {
                strt_date.Enabled = false;
                end_date.Enabled = false;
            }
        }

        /// <summary>
        /// Runs the on-screen report: it checks and normalizes the filters, fetches the totals,
        /// then binds the detail table.
        /// </summary>
        private void showaccs_Click(object sender, System.EventArgs e)
        {
            // Swaps reversed dates so that start is never later than end.
            if (strt_date.Value > end_date.Value)
            {
                DateTime d = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = d;
            }
            strt_date.Value = strt_date.Value.Date;
            // Extends the end date to the last second of its day, e.g. 5 March 14:30 becomes 5
            // March 23:59:59. Taking .Date first means repeated clicks give the same value.
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
            int D = 0;
            int gr = 0;
            string Item_id = "";
            // The mixed mode needs both a department and a group, so it goes through both checks.
            if ((cDepart.Checked || mixed_departs_groups.Checked) && gdepartid.SelectedIndex==-1)
            {
                MessageBox.Show("يرجى اختيار قسم أولاُ");
                gdepart.Focus();
                return;
            }
            if ((cgroup.Checked || mixed_departs_groups.Checked ) && gGroupID.SelectedIndex==-1)
            {
                MessageBox.Show("يرجى اختيار مجموعة أولاُ");
                gGroup.Focus();
                return;
            }
            if (all_items.Checked)
            {
                D = 0;
                gr = 0;

            }
            else
                if (radioButton1.Checked)
                {
                    if (dataGridView1.Rows.Count == 0)
                    {
                        MessageBox.Show("يرجى اختيار الاصناف أولاُ");
                        return;
                    }
                    // Joins the picked item codes with commas, e.g. codes 12, 7 and 30 give
                    // "12,7,30," and the Remove below cuts the trailing comma to give "12,7,30".
                    // The empty-grid check above ensures at least one comma exists to remove.
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        Item_id = Item_id + dataGridView1.Rows[i].Cells[0].Value.ToString() + ",";

                    }
                    Item_id = Item_id.Remove(Item_id.Length - 1);
                }

            // Department and group ids stay 0 unless their mode is selected. All the mode radio
            // buttons sit directly on the form, so only one of them is checked at a time.
            if (cDepart.Checked || mixed_departs_groups.Checked)
                int.TryParse(gdepartid.Text, out D);
            if (cgroup.Checked || mixed_departs_groups.Checked)
                int.TryParse(gGroupID.Text, out gr);
            int s_cd = 0;
            // Index 0 of branchid is "0", so "all branches" reaches the report as 0.
            int.TryParse(branchid.Text.ToString(),out s_cd);
            taswya_talf_statics tts = new taswya_talf_statics();
            double ajaz = 0, zyda = 0;
            // The totals come back first because GetStatic takes them as inputs.
            tts.GetStaticSum(s_cd,D,gr,Item_id,strt_date.Value.Date, end_date.Value, inperoid.Checked,Talf, out ajaz, out zyda);
            ajaz_sum.Text = ajaz.ToString();
            zyda_sum.Text = zyda.ToString();
             // Net value is zyda minus ajaz, e.g. ajaz 150 and zyda 400 show 250.
             tot_txt.Text = (zyda - ajaz).ToString();
            
            // Only all_stocks and unitsDetails go to GetStatic and not to GetStaticSum, so the
            // totals above do not depend on them.
            Purchasing_Qs_GV.DataSource = tts.GetStatic(ajaz, zyda, s_cd, D, gr,Item_id,strt_date.Value.Date, end_date.Value, inperoid.Checked,Talf, all_stocks.Checked, unitsDetails.Checked).Tables[0];
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            

        }

        private void totals_panel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// The two branch handlers mirror each other; setting SelectedIndex to the value it already
        /// has raises no further event, so the pair does not loop.
        /// </summary>
        private void branch_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
       
        }

        /// <summary>
        /// Same validation and date normalization as showaccs_Click, but the result goes to
        /// printStatic together with a header text.
        /// </summary>
        private void print_report_Click(object sender, EventArgs e)
        {
            if (strt_date.Value > end_date.Value)
            {
                DateTime d = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = d;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date.AddDays(1).AddSeconds(-1);
             // Header lines are each followed by "\n", e.g. branch X and department Y give
             // "X\nY\n"; the branch line is left out when the branch picker is hidden for
             // installations with fewer than two branches.
             string headers = "";
             if (branch.Visible)
             {
                 headers += branch.Text;
                 headers += "\n";
             }
            int D = 0;
            int gr = 0;
            string Item_id = "";
            if ((cDepart.Checked || mixed_departs_groups.Checked ) && gdepartid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار قسم أولاُ");
                gdepart.Focus();
                return;
            }
            if ((cgroup.Checked || mixed_departs_groups.Checked ) && gGroupID.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار مجموعة أولاُ");
                gGroup.Focus();
                return;
            }
            if (all_items.Checked)
            {
                D = 0;
                gr = 0;

            }
            else
                if (radioButton1.Checked)
                {
                    if (dataGridView1.Rows.Count == 0)
                    {
                        MessageBox.Show("يرجى اختيار الاصناف أولاُ");
                        return;
                    }
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        Item_id = Item_id + dataGridView1.Rows[i].Cells[0].Value.ToString() + ",";

                    }
                    Item_id = Item_id.Remove(Item_id.Length - 1);
                    headers += "اصناف محددة";
                    headers += "\n";
                }

            if (cDepart.Checked || mixed_departs_groups.Checked)
            {
                int.TryParse(gdepartid.Text, out D);
                headers += gdepart.Text;
                headers += "\n";
            }
            if (cgroup.Checked || mixed_departs_groups.Checked)
            {
                int.TryParse(gGroupID.Text, out gr);
                headers += gGroup.Text;
                headers += "\n";
            }
            int s_cd = 0;
            int.TryParse(branchid.Text.ToString(), out s_cd);

            taswya_talf_statics tts = new taswya_talf_statics();
            // Unlike the screen report, the all_stocks flag is not passed to printing.
            tts.printStatic(headers,s_cd, D, gr,Item_id,strt_date.Value.Date, end_date.Value, inperoid.Checked, Talf, unitsDetails.Checked);

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each mode handler acts only when its button becomes checked, setting which pickers are
        /// visible; the handler of the button being unchecked does nothing.
        /// </summary>
        private void all_items_CheckedChanged(object sender, EventArgs e)
        {
            if (all_items.Checked)
            {
                gdepart.Visible = false;
                gGroup.Visible = false;
                itemslist.Visible = false;
                addItemtokitchen.Visible = false;
                dataGridView1.Visible = false;
            }
        }

        private void cDepart_CheckedChanged(object sender, EventArgs e)
        {
            if (cDepart.Checked)
            {
                gGroup.Visible = false;
                gdepart.Visible = true;
                itemslist.Visible = false;
                addItemtokitchen.Visible = false;
                dataGridView1.Visible = false;
            }
        }

        /// <summary>
        /// When groups belong to departments, the department picker stays visible so that a group
        /// list can be loaded for the chosen department.
        /// </summary>
        private void cgroup_CheckedChanged(object sender, EventArgs e)
        {
            if (cgroup.Checked)
            {
                if (!Versions.ProgramVersion.groups_Separated_from_Departs)
                    gdepart.Visible = true;
                else
                    gdepart.Visible = false;
                gGroup.Visible = true;
                itemslist.Visible = false;
                addItemtokitchen.Visible = false;
                dataGridView1.Visible = false;
            }
        }

        private void gdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            gdepartid.SelectedIndex = gdepart.SelectedIndex;
        }

        /// <summary>
        /// Keeps the name box aligned with the id box, then refreshes whatever depends on the
        /// department: the group list when groups belong to departments, otherwise the item list
        /// directly.
        /// </summary>
        private void gdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            gdepart.SelectedIndex = gdepartid.SelectedIndex;
            // Clearing a list sets the index to -1, so this exits before Text is parsed.
            if (gdepartid.SelectedIndex == -1)
                return;
            int m = int.Parse(gdepartid.Text.ToString());
            if (!Versions.ProgramVersion.groups_Separated_from_Departs)
                getGroups(m);
            else
                bindgroup();
        }
        /// <summary>
        /// Refills both group boxes in the same order, keeping name and code at matching indexes;
        /// the argument is passed straight to GetDepartAllGroups.
        /// </summary>
        void  getGroups(int g)
        {
            gGroup.Items.Clear();
            gGroupID.Items.Clear();
            groups grs = new groups();
            group[] grp = grs.GetDepartAllGroups(g);
            foreach (group n in grp)
            {
                gGroup.Items.Add(n.groupname);
                gGroupID.Items.Add(n.groupcode);

            }

        }

        private void gGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            gGroupID.SelectedIndex = gGroup.SelectedIndex;
        }

        /// <summary>
        /// Choosing a group refreshes the item list for the hand-picked items mode.
        /// </summary>
        private void gGroupID_SelectedIndexChanged(object sender, EventArgs e)
        {
            gGroup.SelectedIndex = gGroupID.SelectedIndex;
            if (gGroupID.SelectedIndex == -1)
                return;
            bindgroup();
        }

        /// <summary>
        /// Refills the item picker for the current department and group; the group id stays 0 while
        /// the department mode is checked, and the department id is read only when groups are
        /// separate from departments.
        /// </summary>
        void bindgroup()
        {
            items itms = new items();
            int g = 0;
            if (!cDepart.Checked)
                int.TryParse(gGroupID.Text.ToString(), out g);
            int m = 0;
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
                int.TryParse(gdepartid.Text.ToString(), out m);
            item[] itmes = itms.GetGroupAllItems(g,m);
            idlist.Items.Clear();
            itemslist.Items.Clear();
            for (int i = 0; i < itmes.Length; i++)
            {

                idlist.Items.Add(itmes[i].itemcode);
                itemslist.Items.Add(itmes[i].itemname);
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                gdepart.Visible = true;
                gGroup.Visible = true;
                itemslist.Visible = true;
                addItemtokitchen.Visible = true;
                dataGridView1.Visible = true;
            }
        }

        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            idlist.SelectedIndex = itemslist.SelectedIndex;
        }

        /// <summary>
        /// Appends the selected item to the picked-items grid after checking that an item is
        /// selected and that its code is not already listed.
        /// </summary>
        private void addItemtokitchen_Click(object sender, EventArgs e)
        {
            if (idlist.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار صنف اولاً");
                itemslist.Focus();
                return;
            }
            if (added())
            {
                MessageBox.Show("هذا الصنف مضاف الى التقرير بالفعل");
                return;
            }

            // The new row's index equals the row count taken before Add, because the grid allows
            // no user-added rows.
            int i = dataGridView1.Rows.Count;
            dataGridView1.Rows.Add();
            dataGridView1.Rows[i].Cells[0].Value = this.idlist.Text;
            dataGridView1.Rows[i].Cells[1].Value = this.itemslist.Text;
        }
        /// <summary>
        /// Duplicate check: compares each row's code cell as text with the code selected in idlist.
        /// </summary>
        bool added()
        {
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Cells[0].Value.ToString() == idlist.Text)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A click in column 2, the delete button column, removes that row after confirmation;
        /// header clicks come with RowIndex -1 and are ignored.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            if (e.ColumnIndex == 2)
            {
                DialogResult res = MessageBox.Show("هل تريد حذف الصـنـف من التقرير", "حذف الصنف من التقرير", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    dataGridView1.Rows.RemoveAt(e.RowIndex);
                }
            }
        }

        private void title_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The mixed mode shows both the department and the group pickers and hides the item
        /// picking controls.
        /// </summary>
        private void mixed_departs_groups_CheckedChanged(object sender, EventArgs e)
        {
            if (mixed_departs_groups.Checked)
            {
                gdepart.Visible =true;
                gGroup.Visible = true;
                itemslist.Visible = false;
                addItemtokitchen.Visible = false;
                dataGridView1.Visible = false;
            }
        }
                                         


        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the component container; when called from a
            // finalizer, only the base class cleanup runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mii = new System.Windows.Forms.Panel();
            this.inperoid = new System.Windows.Forms.CheckBox();
            this.showaccs = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.end_date = new System.Windows.Forms.DateTimePicker();
            this.strt_date = new System.Windows.Forms.DateTimePicker();
            this.Purchasing_Qs_GV = new System.Windows.Forms.DataGridView();
            this.Ajaz_Zyda_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suppname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count_order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.percentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.title = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.branch = new System.Windows.Forms.ComboBox();
            this.all_stocks = new System.Windows.Forms.CheckBox();
            this.print_report = new System.Windows.Forms.Button();
            this.unitsDetails = new System.Windows.Forms.CheckBox();
            this.all_items = new System.Windows.Forms.RadioButton();
            this.cDepart = new System.Windows.Forms.RadioButton();
            this.cgroup = new System.Windows.Forms.RadioButton();
            this.gdepartid = new System.Windows.Forms.ComboBox();
            this.gGroupID = new System.Windows.Forms.ComboBox();
            this.gdepart = new System.Windows.Forms.ComboBox();
            this.gGroup = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.addItemtokitchen = new System.Windows.Forms.Button();
            this.idlist = new System.Windows.Forms.ComboBox();
            this.itemslist = new System.Windows.Forms.ComboBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.mixed_departs_groups = new System.Windows.Forms.RadioButton();
            this.panel_total_account = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tot_txt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.zyda_sum = new System.Windows.Forms.TextBox();
            this.ajaz_talf = new System.Windows.Forms.Label();
            this.ajaz_sum = new System.Windows.Forms.TextBox();
            this.mii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel_total_account.SuspendLayout();
            this.SuspendLayout();
            // 
            // mii
            // 
            this.mii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mii.BackColor = System.Drawing.Color.Transparent;
            this.mii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mii.Controls.Add(this.inperoid);
            this.mii.Controls.Add(this.showaccs);
            this.mii.Controls.Add(this.label3);
            this.mii.Controls.Add(this.label4);
            this.mii.Controls.Add(this.end_date);
            this.mii.Controls.Add(this.strt_date);
            this.mii.Location = new System.Drawing.Point(293, 66);
            this.mii.Name = "mii";
            this.mii.Size = new System.Drawing.Size(527, 31);
            this.mii.TabIndex = 49;
            // 
            // inperoid
            // 
            this.inperoid.AutoSize = true;
            this.inperoid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.inperoid.Location = new System.Drawing.Point(431, 5);
            this.inperoid.Name = "inperoid";
            this.inperoid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.inperoid.Size = new System.Drawing.Size(86, 17);
            this.inperoid.TabIndex = 120;
            this.inperoid.Text = "فـى الـفـترة";
            this.inperoid.UseVisualStyleBackColor = true;
            this.inperoid.CheckedChanged += new System.EventHandler(this.inperoid_CheckedChanged);
            // 
            // showaccs
            // 
            this.showaccs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.showaccs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.showaccs.Location = new System.Drawing.Point(3, 1);
            this.showaccs.Name = "showaccs";
            this.showaccs.Size = new System.Drawing.Size(53, 25);
            this.showaccs.TabIndex = 121;
            this.showaccs.Text = "<<<";
            this.showaccs.UseVisualStyleBackColor = true;
            this.showaccs.Click += new System.EventHandler(this.showaccs_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(211, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 108;
            this.label3.Text = "إلــى";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(399, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 107;
            this.label4.Text = "مـــن";
            // 
            // end_date
            // 
            this.end_date.Location = new System.Drawing.Point(59, 3);
            this.end_date.Name = "end_date";
            this.end_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.end_date.RightToLeftLayout = true;
            this.end_date.Size = new System.Drawing.Size(150, 20);
            this.end_date.TabIndex = 106;
            // 
            // strt_date
            // 
            this.strt_date.Location = new System.Drawing.Point(247, 3);
            this.strt_date.Name = "strt_date";
            this.strt_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.strt_date.RightToLeftLayout = true;
            this.strt_date.Size = new System.Drawing.Size(150, 20);
            this.strt_date.TabIndex = 105;
            // 
            // Purchasing_Qs_GV
            // 
            this.Purchasing_Qs_GV.AllowUserToAddRows = false;
            this.Purchasing_Qs_GV.AllowUserToDeleteRows = false;
            this.Purchasing_Qs_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Purchasing_Qs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Purchasing_Qs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ajaz_Zyda_col,
            this.suppname,
            this.expiredate_col,
            this.stock_col,
            this.quantity_col,
            this.unit_col,
            this.sum_col,
            this.count_order,
            this.percentage});
            this.Purchasing_Qs_GV.Location = new System.Drawing.Point(37, 103);
            this.Purchasing_Qs_GV.Name = "Purchasing_Qs_GV";
            this.Purchasing_Qs_GV.ReadOnly = true;
            this.Purchasing_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Purchasing_Qs_GV.RowHeadersWidth = 5;
            this.Purchasing_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Purchasing_Qs_GV.Size = new System.Drawing.Size(879, 417);
            this.Purchasing_Qs_GV.TabIndex = 48;
            // 
            // Ajaz_Zyda_col
            // 
            this.Ajaz_Zyda_col.DataPropertyName = "etype";
            this.Ajaz_Zyda_col.HeaderText = "عجز / زيادة";
            this.Ajaz_Zyda_col.Name = "Ajaz_Zyda_col";
            this.Ajaz_Zyda_col.ReadOnly = true;
            // 
            // suppname
            // 
            this.suppname.DataPropertyName = "itemname";
            this.suppname.HeaderText = "الصنف";
            this.suppname.Name = "suppname";
            this.suppname.ReadOnly = true;
            this.suppname.Width = 170;
            // 
            // expiredate_col
            // 
            this.expiredate_col.DataPropertyName = "expiredate";
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "stockname";
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.MinimumWidth = 80;
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            this.stock_col.Width = 130;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "q";
            dataGridViewCellStyle1.NullValue = null;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle1;
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 75;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 75;
            // 
            // sum_col
            // 
            this.sum_col.DataPropertyName = "tot";
            this.sum_col.HeaderText = "القيمة";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            this.sum_col.Width = 75;
            // 
            // count_order
            // 
            this.count_order.DataPropertyName = "countall";
            this.count_order.HeaderText = "عدد المرات";
            this.count_order.Name = "count_order";
            this.count_order.ReadOnly = true;
            // 
            // percentage
            // 
            this.percentage.DataPropertyName = "percnt";
            this.percentage.HeaderText = "نسبة";
            this.percentage.Name = "percentage";
            this.percentage.ReadOnly = true;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(424, 20);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(309, 43);
            this.title.TabIndex = 50;
            this.title.Text = "احصائية تسوية الاصناف";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.title.Click += new System.EventHandler(this.title_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(1152, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 172;
            this.label7.Text = "الـفـــرع";
            this.label7.Visible = true;
            // 
            // branchid
            // 
            this.branchid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(985, 20);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 171;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // branch
            // 
            this.branch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.branch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.branch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new System.Drawing.Point(975, 20);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(171, 21);
            this.branch.TabIndex = 170;
            this.branch.Visible = true;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // all_stocks
            // 
            this.all_stocks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.all_stocks.AutoSize = true;
            this.all_stocks.BackColor = System.Drawing.Color.Transparent;
            this.all_stocks.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.all_stocks.Location = new System.Drawing.Point(1040, 47);
            this.all_stocks.Name = "all_stocks";
            this.all_stocks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.all_stocks.Size = new System.Drawing.Size(102, 17);
            this.all_stocks.TabIndex = 123;
            this.all_stocks.Text = "حسب المخازن";
            this.all_stocks.UseVisualStyleBackColor = false;
            // 
            // print_report
            // 
            this.print_report.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.print_report.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.print_report.Location = new System.Drawing.Point(37, 526);
            this.print_report.Name = "print_report";
            this.print_report.Size = new System.Drawing.Size(112, 45);
            this.print_report.TabIndex = 173;
            this.print_report.Text = "طباعة التقرير";
            this.print_report.UseVisualStyleBackColor = true;
            this.print_report.Click += new System.EventHandler(this.print_report_Click);
            // 
            // unitsDetails
            // 
            this.unitsDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.unitsDetails.AutoSize = true;
            this.unitsDetails.BackColor = System.Drawing.Color.Transparent;
            this.unitsDetails.Location = new System.Drawing.Point(1007, 66);
            this.unitsDetails.Name = "unitsDetails";
            this.unitsDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitsDetails.Size = new System.Drawing.Size(170, 17);
            this.unitsDetails.TabIndex = 173;
            this.unitsDetails.Text = "اضافة تفصيل الوحدات لكل صنف";
            this.unitsDetails.UseVisualStyleBackColor = false;
            // 
            // all_items
            // 
            this.all_items.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.all_items.AutoSize = true;
            this.all_items.BackColor = System.Drawing.Color.Transparent;
            this.all_items.Checked = true;
            this.all_items.Location = new System.Drawing.Point(1135, 133);
            this.all_items.Name = "all_items";
            this.all_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.all_items.Size = new System.Drawing.Size(77, 17);
            this.all_items.TabIndex = 160;
            this.all_items.TabStop = true;
            this.all_items.Text = "كل الاصناف";
            this.all_items.UseVisualStyleBackColor = false;
            this.all_items.CheckedChanged += new System.EventHandler(this.all_items_CheckedChanged);
            // 
            // cDepart
            // 
            this.cDepart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cDepart.AutoSize = true;
            this.cDepart.BackColor = System.Drawing.Color.Transparent;
            this.cDepart.Location = new System.Drawing.Point(1135, 162);
            this.cDepart.Name = "cDepart";
            this.cDepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cDepart.Size = new System.Drawing.Size(77, 17);
            this.cDepart.TabIndex = 162;
            this.cDepart.Text = "قسم محدد";
            this.cDepart.UseVisualStyleBackColor = false;
            this.cDepart.CheckedChanged += new System.EventHandler(this.cDepart_CheckedChanged);
            // 
            // cgroup
            // 
            this.cgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cgroup.AutoSize = true;
            this.cgroup.BackColor = System.Drawing.Color.Transparent;
            this.cgroup.Location = new System.Drawing.Point(1117, 186);
            this.cgroup.Name = "cgroup";
            this.cgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgroup.Size = new System.Drawing.Size(95, 17);
            this.cgroup.TabIndex = 161;
            this.cgroup.Text = "مجموعة محددة";
            this.cgroup.UseVisualStyleBackColor = false;
            this.cgroup.CheckedChanged += new System.EventHandler(this.cgroup_CheckedChanged);
            // 
            // gdepartid
            // 
            this.gdepartid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gdepartid.FormattingEnabled = true;
            this.gdepartid.Location = new System.Drawing.Point(952, 156);
            this.gdepartid.Name = "gdepartid";
            this.gdepartid.Size = new System.Drawing.Size(10, 21);
            this.gdepartid.TabIndex = 103;
            this.gdepartid.Visible = false;
            this.gdepartid.SelectedIndexChanged += new System.EventHandler(this.gdepartid_SelectedIndexChanged);
            // 
            // gGroupID
            // 
            this.gGroupID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gGroupID.FormattingEnabled = true;
            this.gGroupID.Location = new System.Drawing.Point(952, 186);
            this.gGroupID.Name = "gGroupID";
            this.gGroupID.Size = new System.Drawing.Size(10, 21);
            this.gGroupID.TabIndex = 109;
            this.gGroupID.Visible = false;
            this.gGroupID.SelectedIndexChanged += new System.EventHandler(this.gGroupID_SelectedIndexChanged);
            // 
            // gdepart
            // 
            this.gdepart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gdepart.FormattingEnabled = true;
            this.gdepart.Location = new System.Drawing.Point(934, 158);
            this.gdepart.Name = "gdepart";
            this.gdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gdepart.Size = new System.Drawing.Size(179, 21);
            this.gdepart.TabIndex = 0;
            this.gdepart.Visible = false;
            this.gdepart.SelectedIndexChanged += new System.EventHandler(this.gdepart_SelectedIndexChanged);
            // 
            // gGroup
            // 
            this.gGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gGroup.FormattingEnabled = true;
            this.gGroup.Location = new System.Drawing.Point(935, 185);
            this.gGroup.Name = "gGroup";
            this.gGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gGroup.Size = new System.Drawing.Size(178, 21);
            this.gGroup.TabIndex = 1;
            this.gGroup.Visible = false;
            this.gGroup.SelectedIndexChanged += new System.EventHandler(this.gGroup_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupcode,
            this.groupname,
            this.edit});
            this.dataGridView1.Location = new System.Drawing.Point(925, 267);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.RowHeadersWidth = 5;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(287, 253);
            this.dataGridView1.TabIndex = 185;
            this.dataGridView1.Visible = false;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // groupcode
            // 
            this.groupcode.HeaderText = "كود ";
            this.groupcode.MinimumWidth = 20;
            this.groupcode.Name = "groupcode";
            this.groupcode.ReadOnly = true;
            this.groupcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.groupcode.Visible = false;
            this.groupcode.Width = 55;
            // 
            // groupname
            // 
            this.groupname.HeaderText = "اسم الصنف";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 200;
            // 
            // edit
            // 
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.edit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.edit.Text = "حـذف";
            this.edit.UseColumnTextForButtonValue = true;
            this.edit.Width = 75;
            // 
            // addItemtokitchen
            // 
            this.addItemtokitchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addItemtokitchen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.addItemtokitchen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addItemtokitchen.Location = new System.Drawing.Point(952, 236);
            this.addItemtokitchen.Name = "addItemtokitchen";
            this.addItemtokitchen.Size = new System.Drawing.Size(215, 25);
            this.addItemtokitchen.TabIndex = 184;
            this.addItemtokitchen.Text = "اضافة الصنف الى التقرير";
            this.addItemtokitchen.UseVisualStyleBackColor = true;
            this.addItemtokitchen.Visible = false;
            this.addItemtokitchen.Click += new System.EventHandler(this.addItemtokitchen_Click);
            // 
            // idlist
            // 
            this.idlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.idlist.FormattingEnabled = true;
            this.idlist.Location = new System.Drawing.Point(952, 212);
            this.idlist.Name = "idlist";
            this.idlist.Size = new System.Drawing.Size(10, 21);
            this.idlist.TabIndex = 182;
            this.idlist.Visible = false;
            // 
            // itemslist
            // 
            this.itemslist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.itemslist.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new System.Drawing.Point(936, 212);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemslist.Size = new System.Drawing.Size(177, 21);
            this.itemslist.TabIndex = 183;
            this.itemslist.Visible = false;
            this.itemslist.SelectedIndexChanged += new System.EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Location = new System.Drawing.Point(1126, 213);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton1.Size = new System.Drawing.Size(86, 17);
            this.radioButton1.TabIndex = 181;
            this.radioButton1.Text = "اصناف محددة";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // mixed_departs_groups
            // 
            this.mixed_departs_groups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mixed_departs_groups.AutoSize = true;
            this.mixed_departs_groups.BackColor = System.Drawing.Color.Transparent;
            this.mixed_departs_groups.Location = new System.Drawing.Point(952, 133);
            this.mixed_departs_groups.Name = "mixed_departs_groups";
            this.mixed_departs_groups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mixed_departs_groups.Size = new System.Drawing.Size(121, 17);
            this.mixed_departs_groups.TabIndex = 186;
            this.mixed_departs_groups.Text = "ماركة مع موديل محدد";
            this.mixed_departs_groups.UseVisualStyleBackColor = false;
            this.mixed_departs_groups.CheckedChanged += new System.EventHandler(this.mixed_departs_groups_CheckedChanged);
            // 
            // panel_total_account
            // 
            this.panel_total_account.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_total_account.BackColor = System.Drawing.Color.Transparent;
            this.panel_total_account.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_total_account.Controls.Add(this.label1);
            this.panel_total_account.Controls.Add(this.tot_txt);
            this.panel_total_account.Controls.Add(this.label2);
            this.panel_total_account.Controls.Add(this.zyda_sum);
            this.panel_total_account.Controls.Add(this.ajaz_talf);
            this.panel_total_account.Controls.Add(this.ajaz_sum);
            this.panel_total_account.Location = new System.Drawing.Point(314, 538);
            this.panel_total_account.Name = "panel_total_account";
            this.panel_total_account.Size = new System.Drawing.Size(498, 33);
            this.panel_total_account.TabIndex = 187;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(107, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 69;
            this.label1.Text = "الصافى";
            // 
            // tot_txt
            // 
            this.tot_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tot_txt.Location = new System.Drawing.Point(7, 3);
            this.tot_txt.Name = "tot_txt";
            this.tot_txt.ReadOnly = true;
            this.tot_txt.Size = new System.Drawing.Size(94, 20);
            this.tot_txt.TabIndex = 68;
            this.tot_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(251, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 67;
            this.label2.Text = "اجمالى الزيادة";
            // 
            // zyda_sum
            // 
            this.zyda_sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zyda_sum.Location = new System.Drawing.Point(154, 3);
            this.zyda_sum.Name = "zyda_sum";
            this.zyda_sum.ReadOnly = true;
            this.zyda_sum.Size = new System.Drawing.Size(94, 20);
            this.zyda_sum.TabIndex = 66;
            this.zyda_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ajaz_talf
            // 
            this.ajaz_talf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ajaz_talf.AutoSize = true;
            this.ajaz_talf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ajaz_talf.Location = new System.Drawing.Point(428, 6);
            this.ajaz_talf.Name = "ajaz_talf";
            this.ajaz_talf.Size = new System.Drawing.Size(68, 13);
            this.ajaz_talf.TabIndex = 65;
            this.ajaz_talf.Text = "اجمالى العجز";
            // 
            // ajaz_sum
            // 
            this.ajaz_sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ajaz_sum.Location = new System.Drawing.Point(328, 3);
            this.ajaz_sum.Name = "ajaz_sum";
            this.ajaz_sum.ReadOnly = true;
            this.ajaz_sum.Size = new System.Drawing.Size(94, 20);
            this.ajaz_sum.TabIndex = 0;
            this.ajaz_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // items_taswya_talf_statics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1235, 589);
            this.Controls.Add(this.panel_total_account);
            this.Controls.Add(this.mixed_departs_groups);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.addItemtokitchen);
            this.Controls.Add(this.idlist);
            this.Controls.Add(this.itemslist);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.cDepart);
            this.Controls.Add(this.all_items);
            this.Controls.Add(this.cgroup);
            this.Controls.Add(this.unitsDetails);
            this.Controls.Add(this.gdepartid);
            this.Controls.Add(this.gGroupID);
            this.Controls.Add(this.print_report);
            this.Controls.Add(this.gdepart);
            this.Controls.Add(this.gGroup);
            this.Controls.Add(this.all_stocks);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.title);
            this.Controls.Add(this.mii);
            this.Controls.Add(this.branchid);
            this.Controls.Add(this.Purchasing_Qs_GV);
            this.Controls.Add(this.branch);
            this.KeyPreview = true;
            this.Name = "items_taswya_talf_statics";
            this.Text = "احصائية تسوية الاصناف";
            this.Load += new System.EventHandler(this.items_statics_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.items_statics_Paint);
            this.Resize += new System.EventHandler(this.items_statics_Resize);
            this.mii.ResumeLayout(false);
            this.mii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Purchasing_Qs_GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel_total_account.ResumeLayout(false);
            this.panel_total_account.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

     
    }
}
