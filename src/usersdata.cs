/*
 * Keeps a users grid and an edit panel for one employee's login and permissions. The form switches
 * between a browse mode (nomode) and an edit mode (editmode). The employee combo's selection
 * reloads the permissions grid. Save checks the inputs, writes the user (an update plus a restore
 * if he was ever a user, an insert otherwise), then writes the grant checks, and returns to browse
 * mode. employees_ is shared: a combo index is also an index into it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Users and their permissions: a user is an employee with a login name and password; the
    /// permissions grid lists the grants of the edition with a check for each one the user has.
    /// Deleting hides the user (he can no longer log in); saving a user for that employee again
    /// restores him. The administrator (employee 1) holds every grant and is not listed.
    /// </summary>
    public partial class usersdata : Form
    {
        // The employees in the order of the employee combo.
        employee[] employees_ = new employee[0];

        public usersdata()
        {
            InitializeComponent();
        }
        private void usersdata_Load(object sender, EventArgs e)
        {
            employees_ = new employees().GetEmployees(0);
            // Items are added in the same order as employees_, so emp.SelectedIndex can index
            // employees_ directly in emp_SelectedIndexChanged and save_Click.
            foreach (employee em in employees_)
                emp.Items.Add(em.empname);
            // nomode runs first so the form opens in browse mode with no employee selected and an
            // empty permissions grid.
            nomode();
            databind();
            WindowState = FormWindowState.Maximized;
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has RowIndex -1 and no user behind it.
            if (e.RowIndex == -1) return;
            // Columns follow the designer order: 0 empid, 1 employee, 2 login name, 3 edit, 4 del.
            int empid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
            if (e.ColumnIndex == 3)
            {
                // تعديل
                user u = new users().GetUser(empid);
                editmode();
                // Setting the index fires emp_SelectedIndexChanged, which fills the permissions
                // grid. If the employee is not in employees_, FindIndex gives -1, which clears the
                // selection and the grid.
                emp.SelectedIndex = Array.FindIndex(employees_, x => x.empid == empid);
                // editmode has just enabled the combo; disabling it after keeps the employee fixed
                // while his user is edited.
                emp.Enabled = false;
                loginname.Text = u.loginname;
                pass.Text = u.loginpass;
                // Filling confirm with the stored password lets save pass its match check without
                // retyping it.
                confirm.Text = u.loginpass;
            }
            else if (e.ColumnIndex == 4)
            {
                if (MessageBox.Show("هل تريد حذف المستخدم", "حــذف المستخدم", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    new users().hide_User(empid);
                    databind();
                }
            }
        }
        private void databind()
        {
            dataGridView1.Rows.Clear();
            // Employee 1 is skipped, so the administrator never gets an edit or delete button.
            foreach (user u in new users().GetUsers(0))
                if (u.empid != 1)
                    dataGridView1.Rows.Add(u.empid, u.EmpName, u.loginname);
        }
        private void loadpermissions(int empid)
        {
            permsGrid.Rows.Clear();
            // Columns are code, name, grant; save_Click reads them back by these same indexes 0, 1
            // and 2.
            foreach (Permission p in new users().GetPermissions(empid))
                permsGrid.Rows.Add(p.code, p.permision, p.grant);
        }
        private void emp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (emp.SelectedIndex != -1)
                loadpermissions(employees_[emp.SelectedIndex].empid);
            else
                permsGrid.Rows.Clear();
        }
        private void editmode()
        {
            panel2.Enabled = true;
            permsGrid.Enabled = true;
            save.Visible = true;
            cancel.Visible = true;
            // Locking the users grid stops another row's edit or delete from being clicked while a
            // form is open.
            dataGridView1.Enabled = false;
            add.Visible = false;
            emp.Enabled = true;
        }
        private void nomode()
        {
            save.Visible = false;
            cancel.Visible = false;
            dataGridView1.Enabled = true;
            add.Visible = true;
            panel2.Enabled = false;
            permsGrid.Enabled = false;
            // This fires emp_SelectedIndexChanged, which also clears the permissions grid.
            emp.SelectedIndex = -1;
            permsGrid.Rows.Clear();
            loginname.ResetText();
            pass.ResetText();
            confirm.ResetText();
        }
        private void add_Click(object sender, EventArgs e)
        {
            editmode();
        }
        private void save_Click(object sender, EventArgs e)
        {
            // The checks run in order: employee, login name, then password. The first failure
            // focuses its field and writes nothing.
            if (emp.SelectedIndex == -1)
            {
                MessageBox.Show("اختر الموظف");
                emp.Focus();
                return;
            }
            if (loginname.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم المستخدم");
                loginname.Focus();
                return;
            }
            if (pass.Text == "" || pass.Text != confirm.Text)
            {
                MessageBox.Show("كلمة المرور غير متطابقة");
                pass.Focus();
                return;
            }
            user u = new user();
            u.empid = employees_[emp.SelectedIndex].empid;
            u.loginname = loginname.Text.Trim();
            u.loginpass = pass.Text;
            users us = new users();
            // A false from Auser stops the save before the user or any permission is written.
            if (!us.Auser(u))
            {
                MessageBox.Show("اسم المستخدم مسجل لمستخدم اخر");
                loginname.Focus();
                return;
            }
            // An employee who was a user before (maybe hidden) keeps his row.
            if (us.WasAuser(u.empid))
            {
                us.EditUser(u);
                us.restore_User(u.empid);
            }
            else
            {
                us.AddingUser(u);
            }
            // Commits a grant checkbox still in edit, so its last click is seen in Value below.
            permsGrid.EndEdit();
            Permission[] prms = new Permission[permsGrid.Rows.Count];
            for (int r = 0; r < prms.Length; r++)
            {
                prms[r].code = permsGrid.Rows[r].Cells[0].Value.ToString();
                prms[r].permision = permsGrid.Rows[r].Cells[1].Value.ToString();
                // An empty cell gives null, which Convert.ToBoolean turns into false, so an unset
                // grant counts as not granted.
                prms[r].grant = Convert.ToBoolean(permsGrid.Rows[r].Cells[2].Value);
            }
            // Runs after the user row is written, for the same empid.
            us.Setpermisions(u.empid, prms);
            nomode();
            databind();
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }
        private void usersdata_Resize(object sender, EventArgs e)
        {
            // Centres panel1 horizontally. Invalidate repaints the gradient, which is sized to the
            // client area.
            panel1.Left = (Width - panel1.Width) / 2;
            Invalidate();
        }
        private void usersdata_Paint(object sender, PaintEventArgs e)
        {
            // Same background gradient as the other data screens.
            try
            {
                // The brush runs from the bottom to the top edge. The red end colours are replaced
                // by the three-colour blend: color1 at the bottom, color2 midway, color3 at the
                // top. With a zero-height client area both points are equal and the brush throws;
                // the empty catch then leaves the form unpainted.
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                cb.Positions = new float[] { 0, 0.5f, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, ClientRectangle);
                br.Dispose();
            }
            catch { }
        }
    }
}
