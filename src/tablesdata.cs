/*
 * Lists table records in a grid and lets the user add, edit, hide, delete or restore them. Names
 * and ids are kept in pairs of combo boxes, one visible and one hidden, filled at the same
 * indices; the SelectedIndexChanged handlers copy the index from one box to its partner, and
 * picking a branch refills that branch's section lists. editmode and nomode switch the form
 * between browsing the grid and editing in panel2. databind rebuilds the grid, either for all
 * tables or for one section, after every save, delete or restore.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Sales_Stocks;


namespace Sales_Stocks
{
    public partial class tablesdata : Form
    {
        /// <summary>
        /// Branch controls are hidden when Versions.ProgramVersion.Branchs is 0, and the section
        /// picker when Sale_Stock.restruant_tables_sections is false; the filter panel is hidden
        /// only when both hold.
        /// </summary>
        public tablesdata()
        {
            InitializeComponent();
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch_col.Visible = false;
                sbranch.Visible = false;
                branch.Visible = false;
                branch_l.Visible = false;
                sbranch_l.Visible = false;
            }
            if (!Sale_Stock.restruant_tables_sections)
            {
                sectionname.Visible = false;
                section_label.Visible = false;
            }
            if (!Sale_Stock.restruant_tables_sections && Versions.ProgramVersion.Branchs == 0)
                selecting.Visible = false;
        }

        private void tablesdata_Load(object sender, EventArgs e)
        {
            // Putting the form in browse mode first leaves panel2 disabled and its fields reset
            // before the lists are filled.
            nomode();
            Branch[] x;
            barnchs xv = new barnchs();
            x = xv.GetAllBranchs();
            // Each branch name and id go in at the same index in both pairs, and the index-copying
            // handlers depend on that alignment.
            foreach (Branch br in x)
            {
                sbranch.Items.Add(br.Branchtname);
                sbranchid.Items.Add(br.Branchid);

                branch.Items.Add(br.Branchtname);
                branchid.Items.Add(br.Branchid);
            }
            // When the station's branch id matches an item, setting Text selects it, which loads
            // that branch's sections into the filter; databind then fills the grid with every
            // table.
            sbranchid.Text = Stationdata.BranchID.ToString();
            databind();
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Row index -1 is the header row; column 8 holds the edit buttons and column 9 the delete
        /// buttons.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 8)
                {
                    // Cell 0 holds the table id, and GetTable(...).i marks a table that was
                    // already hidden, which cannot be edited.
                    int od = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    tables sas = new tables();
                    if (sas.GetTable(od).i)
                    {
                        MessageBox.Show("الطاولة محذوفه لا يمكن التعديل");
                        return;
                    }
                    // editmode runs before the fields are filled because it resets the filter and
                    // may select the first branch. The branch is set before the section so that
                    // the section list belongs to that branch when sectionname.Text selects from
                    // it.
                    editmode();
                    code.Text = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    branch.Text = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                    sectionname.Text = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
                    sectionid.Text = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                    name.Text = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString();
                    chairs.Text = dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString();
                    stars.Text = dataGridView1.Rows[e.RowIndex].Cells[6].Value.ToString();
                    desc.Text = dataGridView1.Rows[e.RowIndex].Cells[7].Value.ToString();
                }
                else if (e.ColumnIndex == 9)
                {
                    // A visible table is either deleted outright or, when DeletableTable refuses,
                    // only hidden; a hidden table gets a restore prompt instead.
                    int delt = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    tables stm = new tables();
                    if (!stm.GetTable(delt).i)
                    {
                        if (stm.DeletableTable(delt))
                        {
                            DialogResult result = MessageBox.Show("هل تريد حذف الطـاولـة", "حــذف الطـاولـة", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                stm.DeleteTableFinally(delt);
                                databind();
                            }
                        }
                        else
                        {
                            DialogResult result = MessageBox.Show("هل تريد اخفاء الطـاولـة", "حــذف الطـاولـة", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                stm.DeleteTable(delt);
                                databind();
                            }
                        }
                    }
                    else
                    {
                        DialogResult result = MessageBox.Show("هل تريد استعادة الطـاولـة", "استعادة الطـاولـة", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            stm.UndoDeleteTable(delt);
                            databind();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With s null every table is loaded; otherwise s[0] is the section id used for the filter.
        /// Rows are addressed by i, which lines up only because the grid was cleared first.
        /// </summary>
        void databind(int[] s = null)
        {
            dataGridView1.Rows.Clear();
            table[] ici;
            tables icm = new tables();
            if (s == null)
            {
                ici = icm.GetAllTables();
            }
            else
            {
                ici = icm.GetSectionALLTables(s[0]);
            }
            for (int i = 0; i < ici.Length; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells[0].Value = ici[i].tableid;
                dataGridView1.Rows[i].Cells[1].Value = ici[i].branchname;
                dataGridView1.Rows[i].Cells[2].Value = ici[i].sectionname;
                dataGridView1.Rows[i].Cells[3].Value = ici[i].sectionid;
                dataGridView1.Rows[i].Cells[4].Value = ici[i].tablename;
                dataGridView1.Rows[i].Cells[5].Value = ici[i].chairs.ToString();
                dataGridView1.Rows[i].Cells[6].Value = ici[i].stars.ToString();
                dataGridView1.Rows[i].Cells[7].Value = ici[i].descrpition;
                // Hidden tables are shaded silver and given a tooltip on the delete button column,
                // whose click handler offers to restore them.
                if (ici[i].i)
                {
                    dataGridView1.Rows[i].Cells[9].ToolTipText = "استعادة\nهذه الطاوله محذوفه سابقا";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                }
                else
                {
                    dataGridView1.Rows[i].Cells[9].ToolTipText = "";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Clearing the filter selection sets section_id to -1, which its handler skips, so the
        /// grid is not reloaded here. In single-branch mode, selecting branch 0 loads the section
        /// list for the edit panel.
        /// </summary>
        void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            cancel.Visible = true;
            dataGridView1.Enabled = false;
            add.Visible = false;
            section.SelectedIndex = -1;
            selecting.Enabled = false;
            if (Versions.ProgramVersion.Branchs == 0) branchid.SelectedIndex = 0;
        }

        /// <summary>
        /// "Auto" in code tells save_Click to send a new record. Setting the branch index to -1
        /// also clears both section lists through the branchid handler.
        /// </summary>
        void nomode()
        {
            save.Visible = false;
            cancel.Visible = false;
            dataGridView1.Enabled = true;
            add.Visible = true;
            panel2.Enabled = false;
            code.Text = "Auto";
            name.ResetText();
            sectionname.SelectedIndex = -1;
            branch.SelectedIndex = -1;
            selecting.Enabled = true;
            chairs.Value = 1;
            desc.ResetText();
            stars.Value = 1;
        }

        private void add_Click(object sender, EventArgs e)
        {
            editmode();
        }

        /// <summary>
        /// A name is required, and a section counts as chosen only when the hidden sectionid box
        /// has an index.
        /// </summary>
        private void save_Click(object sender, EventArgs e)
        {
            if (name.Text != "")
            {
                 if (sectionid.SelectedIndex ==-1)
                {
                    MessageBox.Show("اختر قسم");
                    sectionname.Focus();
                    return;
                }
                if (chairs.Value < 1) chairs.Value = 1;
                if (stars.Value < 1) stars.Value = 1;
                table j = new table();
                // Id 0 is sent for a new table; otherwise the id shown in code is sent so
                // SendTable gets the existing record.
                if (code.Text == "Auto")
                {
                    j.tableid = 0;
                }
                else
                {
                    j.tableid = int.Parse(code.Text.ToString());
                }
                j.tablename = name.Text.ToString();
              
                    j.sectionid = int.Parse(sectionid.Text.ToString());
                
                j.chairs = int.Parse(chairs.Text.ToString());
                j.descrpition = desc.Text.ToString();
                j.stars = int.Parse(stars.Text.ToString());
                tables k = new tables();
                k.SendTable(j);
                nomode();
                databind();
            }
            else
            {
                MessageBox.Show("ادخل اسم الطـاولـة");
                name.Focus();
            }
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }

        /// <summary>
        /// Lets only digits and backspace (char 8) through by marking every other key as handled.
        /// </summary>
        private void forno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the hidden id box on the same index as the visible section name box.
        /// </summary>
        private void sectionname_SelectedIndexChanged(object sender, EventArgs e)
        {
            sectionid.SelectedIndex = sectionname.SelectedIndex;
        }

        private void section_SelectedIndexChanged(object sender, EventArgs e)
        {
            section_id.SelectedIndex = section.SelectedIndex;
        }

        /// <summary>
        /// An index of -1 comes from clearing the lists, so the grid is reloaded only when a real
        /// section id is selected.
        /// </summary>
        private void section_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (section_id.SelectedIndex != -1)
            {
                tables stw = new tables();
                databind(new int[] { int.Parse(section_id.SelectedItem.ToString()) });
            }
        }

        /// <summary>
        /// Centers panel1 across the form's width, then invalidates so the gradient is repainted at
        /// the new size.
        /// </summary>
        private void tablesdata_Resize(object sender, EventArgs e)
        {
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }

        /// <summary>
        /// Paints a bottom-to-top gradient over the client area through three colour stops. With
        /// floatingPoint at 0 the positions are 0, 0 and 1, so the middle stop sits on the bottom
        /// edge. The catch swallows failures such as a minimized window, whose zero client height
        /// gives the brush two equal points.
        /// </summary>
        private void tablesdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float floatingPoint = 0;
                float increment = 0;
                LinearGradientBrush linGrBrush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cblend = new ColorBlend();
                cblend.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                cblend.Positions = new float[] { 0, floatingPoint, 1 };
                linGrBrush.InterpolationColors = cblend;
                e.Graphics.FillRectangle(linGrBrush, this.ClientRectangle);
                linGrBrush.Dispose();
                floatingPoint += increment;
                if (floatingPoint > 1 || floatingPoint < 0) increment = -increment;
            }
            catch { }
        }

        private void section_label_Click(object sender, EventArgs e)
        {

        }

        private void sectionid_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the index to the id box; its handler copies the same index back, and since that
        /// index is already selected the two handlers stop there.
        /// </summary>
        private void sbranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranchid.SelectedIndex = sbranch.SelectedIndex;
        }

        /// <summary>
        /// Refills the filter's section lists for the chosen branch id and selects the first
        /// section, which reloads the grid for it.
        /// </summary>
        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranch.SelectedIndex = sbranchid.SelectedIndex;
            if (sbranchid.SelectedIndex != -1)
            {
                sections s = new sections();
                section[] sec = s.GetBranchSections(int.Parse(sbranchid.Text.ToString()));
                section_id.Items.Clear();
                section.Items.Clear();
                foreach (section item in sec)
                {
                    section.Items.Add(item.sectionname);
                    section_id.Items.Add(item.sectionid);
                }
                if (section.Items.Count > 0) section.SelectedIndex = 0;
            }
            else
            {
                section_id.Items.Clear();
                section.Items.Clear();
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Mirrors the filter pair for the edit panel's branch boxes.
        /// </summary>
        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        /// <summary>
        /// Refills the edit panel's section lists for the chosen branch and selects the first
        /// section, which also sets the hidden sectionid through sectionname_SelectedIndexChanged.
        /// </summary>
        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
            if (branchid.SelectedIndex != -1)
            {
                sections s = new sections();
                section[] sec = s.GetBranchSections(int.Parse(branchid.Text.ToString()));
                sectionid.Items.Clear();
                sectionname.Items.Clear();
                foreach (section item in sec)
                {
                    sectionname.Items.Add(item.sectionname);
                    sectionid.Items.Add(item.sectionid);
                }
                if (sectionname.Items.Count > 0) sectionname.SelectedIndex = 0;
            }
            else
            {
                sectionid.Items.Clear();
                sectionname.Items.Clear();
            }
        }
    }
}
