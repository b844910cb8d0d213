/*
 * Windows Forms screen that lists, adds, edits, hides and restores employee records. The
 * constructor fills pairs of combo boxes, a visible name list and a hidden id list, for jobs and
 * branches. Choosing the branch filter refills the grid through the id box's handler. Clicking a
 * grid row either loads that record into the entry panel or hides or restores it, and saving
 * checks the entries, builds an employee, stores it and sends it on. The form switches between
 * editmode and nomode, which decide which buttons, the grid and the entry panel can be used; F2,
 * F3 and F4 act as add, cancel and save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// بيانات الموظفين: list (per branch, or by name), add, edit, hide and restore employees
    /// (employees): cashiers, waiters, delivery men, agents, branch managers. An employee marked
    /// as a user of the program gets a login from SendEmployee.
    /// </summary>
    public partial class employeesdata : Form
    {
        public employeesdata()
        {
            InitializeComponent();
            // The job list's index is the employee's jobid.
            for (int j = 0; j < employees.Jobs.Length; j++)
            {
                job.Items.Add(employees.Jobs[j]);
                jobid.Items.Add(j);
            }
            // The filter pair starts with an "all branches" entry whose id is 0, so branch rows
            // begin at index 1 there but at index 0 in the entry panel's branch lists.
            sbranch.Items.Add("كـل الـفـروع");
            sbranchid.Items.Add(0);
            barnchs br = new barnchs();
            foreach (Branch b in br.GetBranchs())
            {
                branch.Items.Add(b.Branchtname);
                branchid.Items.Add(b.Branchid);
                sbranch.Items.Add(b.Branchtname);
                sbranchid.Items.Add(b.Branchid);
            }
            // With Branchs equal to 0 the branch pickers and their labels are hidden; editmode
            // then selects the first branch so that saves still pass the branch check.
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                label5.Visible = false;
                label17.Visible = false;
                sbranch.Visible = false;
            }
        }
        private void employeesdata_Load(object sender, EventArgs e)
        {
            // nomode runs first so the entry panel is disabled and cleared before the grid is
            // filled for the first time.
            nomode();
            // Selecting "all branches" fills the grid through sbranchid_SelectedIndexChanged.
            sbranch.SelectedIndex = 0;
            WindowState = FormWindowState.Maximized;
        }
        private void databind()
        {
            // Rows are cleared first so that each row added below at index i lines up with
            // list[i].
            dataGridView1.Rows.Clear();
            // With no selection the id falls back to 0, the same value as the all-branches entry.
            int branch_id = sbranchid.SelectedIndex == -1 ? 0 : (int)sbranchid.SelectedItem;
            employees emps = new employees();
            // Both lists leave out the administrator (empid 1) and include hidden employees.
            employee[] list = searchtext.Text == "" ? emps.GetEmployees(branch_id) : emps.SearchEmployees(branch_id, searchtext.Text);
            for (int i = 0; i < list.Length; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells["empcode"].Value = list[i].empid;
                dataGridView1.Rows[i].Cells["empname"].Value = list[i].empname;
                // A job_id outside the array, e.g. -1 or Jobs.Length, leaves the job cell empty
                // instead of throwing.
                if (list[i].job_id >= 0 && list[i].job_id < employees.Jobs.Length)
                    dataGridView1.Rows[i].Cells["job_col"].Value = employees.Jobs[list[i].job_id];
                dataGridView1.Rows[i].Cells["jobtitle_col"].Value = list[i].jobtitle;
                // When the record's i flag is set the row is shaded silver and its del cell
                // tooltip offers restore; otherwise the row is white with no tooltip.
                if (list[i].i)
                {
                    dataGridView1.Rows[i].Cells["del"].ToolTipText = "استعادة\nهذا الموظف محذوف سابقا";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                }
                else
                {
                    dataGridView1.Rows[i].Cells["del"].ToolTipText = "";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a column header or on the row header report -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            string column = dataGridView1.Columns[e.ColumnIndex].Name;
            // Every action reads the id back from the empcode cell, so that column must be filled
            // for each row.
            int id = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["empcode"].Value.ToString());
            employees emps = new employees();
            if (column == "edit")
            {
                // The record is fetched again here, so its current state decides, not the grid's
                // last refresh.
                employee p = emps.GetEmployee(id);
                if (p.i)
                    MessageBox.Show("الموظف محذوف لا يمكن التعديل");
                else
                {
                    // editmode runs before the fields are filled; when Branchs is 0 it selects
                    // branch index 0, and the stored branch selection below overwrites that.
                    editmode();
                    code.Text = p.empid.ToString();
                    name.Text = p.empname;
                    // IndexOf looks up the stored id in the hidden id list; an id that is not
                    // there gives -1, which clears both job boxes, and saving will then refuse.
                    jobid.SelectedIndex = jobid.Items.IndexOf(p.job_id);
                    jobtitle.Text = p.jobtitle;
                    branchid.SelectedIndex = branchid.Items.IndexOf(p.branch_id);
                    isuser.Checked = p.User;
                    mobile.Text = p.mobile;
                    tel.Text = p.tel;
                    address.Text = p.address;
                    status.Text = p.status;
                    dateofbirth.Value = p.dateofbirth;
                    certification.Text = p.certification;
                    dateofhiring.Value = p.dateofhiring;
                    salary.Text = p.salary.ToString();
                    nationalid.Text = p.NationalId;
                    notes.Text = p.notes;
                }
            }
            else if (column == "del")
            {
                // The same del cell hides a record whose i flag is clear and offers to restore one
                // whose flag is set.
                if (!emps.GetEmployee(id).i)
                {
                    // The signed-in user's own employee would lose the login in use.
                    if (id == users.EmpId)
                        MessageBox.Show("لا يمكن حذف المستخدم الحالى");
                    else if (MessageBox.Show("هل تريد حذف الموظف", "حــذف الموظف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // databind follows both the hide and the restore so the row's shading and
                        // tooltip match the new state.
                        emps.DeleteEmployee(id);
                        databind();
                    }
                }
                else
                {
                    if (MessageBox.Show("هل تريد استعادة الموظف", "استعادة الموظف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        emps.UndoDeleteEmployee(id);
                        databind();
                    }
                }
            }
        }
        /// <summary>
        /// In entry mode the grid and search area are locked, so no grid click can load another
        /// record into the form until save or cancel.
        /// </summary>
        private void editmode()
        {
            panel2.Enabled = true;
            save.Visible = true;
            sav.Visible = true;
            cancel.Visible = true;
            canc.Visible = true;
            dataGridView1.Enabled = false;
            add.Visible = false;
            ad.Visible = false;
            searching.Enabled = false;
            if (Versions.ProgramVersion.Branchs == 0 && branchid.Items.Count > 0)
                branchid.SelectedIndex = 0;
        }
        /// <summary>
        /// Browse mode clears every entry; code goes back to "Auto", which saves reads as a new
        /// record.
        /// </summary>
        private void nomode()
        {
            save.Visible = false;
            sav.Visible = false;
            cancel.Visible = false;
            canc.Visible = false;
            dataGridView1.Enabled = true;
            add.Visible = true;
            ad.Visible = true;
            panel2.Enabled = false;
            searching.Enabled = true;
            code.Text = "Auto";
            name.ResetText();
            jobid.SelectedIndex = -1;
            jobtitle.ResetText();
            branchid.SelectedIndex = -1;
            isuser.Checked = false;
            mobile.ResetText();
            tel.ResetText();
            address.ResetText();
            status.ResetText();
            dateofbirth.Value = DateTime.Today;
            certification.ResetText();
            dateofhiring.Value = DateTime.Today;
            salary.Text = "0";
            nationalid.ResetText();
            notes.ResetText();
        }
        private void add_Click(object sender, EventArgs e)
        {
            editmode();
            name.Focus();
        }
        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }
        private void saves()
        {
            // Checks run in order: name, job, branch. The first failure shows a message, focuses
            // the visible control and stops.
            if (name.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم الموظف");
                name.Focus();
                return;
            }
            if (jobid.SelectedIndex == -1)
            {
                MessageBox.Show("اختر الوظيفة");
                job.Focus();
                return;
            }
            if (branchid.SelectedIndex == -1)
            {
                MessageBox.Show("اختر الفرع");
                branch.Focus();
                return;
            }
            employee p = new employee();
            // With "Auto" empid keeps its default; any other text is parsed as the id of the
            // record being edited.
            if (code.Text != "Auto")
                p.empid = int.Parse(code.Text);
            p.empname = name.Text.Trim();
            // The hidden id boxes hold int values, so these casts work once the checks above
            // ensure a selection.
            p.job_id = (int)jobid.SelectedItem;
            p.jobtitle = jobtitle.Text;
            p.branch_id = (int)branchid.SelectedItem;
            p.User = isuser.Checked;
            p.mobile = mobile.Text;
            p.tel = tel.Text;
            p.address = address.Text;
            p.status = status.Text;
            // .Date drops the time part the pickers carry.
            p.dateofbirth = dateofbirth.Value.Date;
            p.certification = certification.Text;
            p.dateofhiring = dateofhiring.Value.Date;
            // TryParse sets salary to 0 when the text is not a number, e.g. an empty box or a lone
            // ".".
            double.TryParse(salary.Text, out p.salary);
            p.NationalId = nationalid.Text;
            p.notes = notes.Text;
            employees emps = new employees();
            // A false result is taken to mean the name is already in use; the form stays in entry
            // mode and keeps what was typed, and SendEmployee runs only after a success.
            if (emps.AEmployee(p))
            {
                emps.SendEmployee(p);
                nomode();
                databind();
            }
            else
            {
                MessageBox.Show("اسم الموظف مكرر");
                name.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        private void forno_KeyPress(object sender, KeyPressEventArgs e)
        {
            // digits, one decimal point and backspace (8)
            TextBox t = (TextBox)sender;
            // A "." is refused when the text already holds one, e.g. typing "." into "12.5" leaves
            // "12.5".
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == 8 || (e.KeyChar == '.' && !t.Text.Contains(".")));
        }
        private void searchtext_TextChanged(object sender, EventArgs e)
        {
            databind();
        }
        // Each visible name list and its hidden id list are filled in the same order.
        private void job_SelectedIndexChanged(object sender, EventArgs e)
        {
            jobid.SelectedIndex = job.SelectedIndex;
        }
        private void jobid_SelectedIndexChanged(object sender, EventArgs e)
        {
            job.SelectedIndex = jobid.SelectedIndex;
        }
        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }
        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
        }
        private void sbranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranchid.SelectedIndex = sbranch.SelectedIndex;
        }
        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranch.SelectedIndex = sbranchid.SelectedIndex;
            // Each change of the filter id box ends here, whether it was picked in sbranch or set
            // directly, so the grid is refilled after every filter change.
            databind();
        }
        private void employeesdata_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key acts only while its button is visible, so F2 does nothing in entry mode and
            // F3 and F4 do nothing in browse mode.
            if (e.KeyCode == Keys.F2 && add.Visible) { editmode(); name.Focus(); }
            else if (e.KeyCode == Keys.F3 && cancel.Visible) nomode();
            else if (e.KeyCode == Keys.F4 && save.Visible) saves();
        }
        private void employeesdata_Resize(object sender, EventArgs e)
        {
            // Centers panel1 across the form's width, e.g. a width of 1000 and a 600-wide panel
            // put its left edge at 200. Invalidate repaints the background at the new size.
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void employeesdata_Paint(object sender, PaintEventArgs e)
        {
            // When the client height is 0, e.g. while minimized, both brush points coincide and
            // the constructor throws; the empty catch then skips painting.
            try
            {
                // The brush runs from bottom to top, and the Red, Red colors are replaced by the
                // blend below.
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                // With positions 0, 0, 1 the first two colors share the bottom edge, so the fill
                // blends from color2_data at the bottom to color3_data at the top.
                cb.Positions = new float[] { 0, 0, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, ClientRectangle);
                br.Dispose();
            }
            catch { }
        }
    }
}
