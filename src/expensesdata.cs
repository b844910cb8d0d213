/*
 * Manages expense items that each belong to a section. Items are listed in a grid, added or edited
 * in a small input panel, and deleted or restored, all through calls to expensesdatas. Each
 * section appears in two paired combo boxes, one holding names and one holding ids, kept in step
 * by index through their SelectedIndexChanged handlers. nomode and editmode switch the form
 * between browsing the grid and editing one record. F2, F3 and F4 map to the add, cancel and save
 * buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class expensesdata : Form
    {
        public expensesdata()
        {
            InitializeComponent();
        }

        /// <summary>
        /// nomode runs first so the form opens in browse mode. databind with no argument loads
        /// every item, and getdeparts then fills the section combos.
        /// </summary>
        private void groupsdata_Load(object sender, EventArgs e)
        {
            nomode();
            databind();
            getdeparts();
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Row -1 is the header row. Columns 4 and 5 are the edit and delete button columns in the
        /// order given to Columns.AddRange, and cell 0 holds the item id.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                //EDITING MODE
                if (e.ColumnIndex == 4)
                {
                    expensesdatas gbx = new expensesdatas();
                    int codes = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    expense groups = gbx.GetExpense(codes);
                    // The i flag marks an item as deleted, so a deleted item is refused for
                    // editing until it is restored.
                    if (groups.i == true)
                        MessageBox.Show("البـنـد محذوف لايمكن التعديل");
                    else
                    {
                        editmode();
                        code.Text = groups.expenseid.ToString();
                        // Setting Text on this editable combo selects the matching id item. Its
                        // SelectedIndexChanged handler then moves expenselist to the same index,
                        // so the section name shows too.
                        expenselistid.Text = groups.expenselistid.ToString();
                        expensename.Text = groups.Expense.ToString();
                    }
                }
                    //DELETING OR UNDELETING MODE
                else if (e.ColumnIndex == 5)
                {
                    int codes = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    expensesdatas gbx = new expensesdatas();
                    // The same button toggles state: a live item is offered for deletion and a
                    // deleted one for restoring. After either, databind runs with no argument and
                    // reloads every item, not only the filtered section.
                    if (gbx.GetExpense(codes).i == false)
                    {
                        DialogResult res;
                        res = MessageBox.Show("هل تريد حذف البـنـد", "حــذف البـنـد", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.Yes)
                        {
                            gbx.DeleteExpense(codes);
                            databind();
                        }
                    }
                    else
                    {
                        DialogResult res;
                        res = MessageBox.Show("هل تريد استعادة البـنـد", "اسـتـعادة البـنـد", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.Yes)
                        {
                            gbx.UndoDeleteExpense(codes);
                            databind();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With no argument every item is loaded. Otherwise g[0] is a section id passed to
        /// GetListAllExpenses. Rows[i] lines up with groups[i] because the rows are cleared first
        /// and AllowUserToAddRows is false, so no blank new row is inserted.
        /// </summary>
        private void databind(params int[] g)
        {
            dataGridView1.Rows.Clear();
            expense[] groups;
            expensesdatas gbx = new expensesdatas();
            if (g.Length == 0)
                groups = gbx.GetAllExpenses();
            else
                groups = gbx.GetListAllExpenses(int.Parse(g[0].ToString()));
            for (int i = 0; i < groups.Length; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells[0].Value = groups[i].expenseid;
                dataGridView1.Rows[i].Cells[1].Value = groups[i].expenselist;
                // This goes into the hidden Column2, keeping each row's section id without showing
                // it.
                dataGridView1.Rows[i].Cells[2].Value = groups[i].expenselistid;
                dataGridView1.Rows[i].Cells[3].Value = groups[i].Expense;

                //DELETED ROW MODE
                if (groups[i].i)
                {
                    // Deleted rows are painted silver and get a tooltip on the delete button,
                    // since that button restores them.
                    dataGridView1.Rows[i].Cells[5].ToolTipText = "اسـتعادة\nهذا البـنـد محذوف سابقا";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                }
                else
                {
                    dataGridView1.Rows[i].Cells[5].ToolTipText = "";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }


        /// <summary>
        /// The grid is disabled so no other row can be edited or deleted mid-edit, and the filter
        /// is hidden. Setting sexpenselist to -1 cascades sexpenselistid to -1, and
        /// sdepartid_SelectedIndexChanged then skips databind.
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
            sexpenselist.SelectedIndex = -1;
            sexpenselist.Visible = false;
            selecting.Visible = false;

        }
        /// <summary>
        /// code is reset to "Auto", the marker saves reads as a new record. Clearing expenselist
        /// also clears expenselistid through departname_SelectedIndexChanged.
        /// </summary>
        private void nomode()
        {
            add.Visible = true;
            ad.Visible = true;
            save.Visible = false;
            sav.Visible = false;
            cancel.Visible = false;
            canc.Visible = false;
            dataGridView1.Enabled = true;
            panel2.Enabled = false;
            expenselist.SelectedIndex = -1;
            code.Text = "Auto";
            expensename.ResetText();
            sexpenselist.Visible = true;
            selecting.Visible = true;
        }


        /// <summary>
        /// The four combos are filled in parallel so index n of a name combo matches index n of its
        /// id combo. The filter pair gets an extra first entry with id "0", so its indices run one
        /// ahead of the edit pair.
        /// </summary>
        private void getdeparts()
        {
            expenselistid.Items.Clear();
            expenselist.Items.Clear();
            sexpenselistid.Items.Clear();
            sexpenselist.Items.Clear();
            sexpenselist.Items.Add("كـل الاقـسـام");
            sexpenselistid.Items.Add("0");
            expensesdatas gbx = new expensesdatas();
            expense[] groups = gbx.GetLists();
            foreach (expense group in groups)
            {
                expenselist.Items.Add(group.expenselist);
                expenselistid.Items.Add(group.expenselistid);
                sexpenselist.Items.Add(group.expenselist);
                sexpenselistid.Items.Add(group.expenselistid);
            }
        }

        private void add_Click(object sender, EventArgs e)
        {
            editmode();
        }

        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }
        /// <summary>
        /// The name is checked first, then the section. An id of 0 is sent for a new item,
        /// otherwise the parsed code. The section id is read from the hidden expenselistid, which
        /// mirrors expenselist.
        /// </summary>
        private void saves()
        {
            if (expensename.Text != "")
            {
                if (expenselist.SelectedIndex != -1)
                {
                    expense groups = new expense();
                    if (code.Text == "Auto")
                        groups.expenseid = 0;
                    else
                        groups.expenseid = int.Parse(code.Text.ToString());
                    groups.Expense = expensename.Text.ToString();
                    groups.expenselistid = int.Parse(expenselistid.Text.ToString());
                    expensesdatas gbx = new expensesdatas();
                    // SendExpense runs only when AExpense returns true; otherwise a message is
                    // shown and the form stays in edit mode.
                    if (gbx.AExpense(groups))
                    {
                        gbx.SendExpense(groups);
                        nomode();
                        databind();
                    }
                    else
                        MessageBox.Show("تم اضافة هذا البـنـد من قبل");
                }
                else
                {
                    MessageBox.Show("اختر الـقــســـم التابع له البـنـد");
                    expenselist.Focus();
                }
            }
            else
            {
                MessageBox.Show("ادخل البـنـد");
                expensename.Focus();
            }
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }

        /// <summary>
        /// The paired handlers set each other's index. Setting an index a combo already has does
        /// not fire SelectedIndexChanged again, so the pair settles after one round.
        /// </summary>
        private void departname_SelectedIndexChanged(object sender, EventArgs e)
        {
            expenselistid.SelectedIndex = expenselist.SelectedIndex;
        }

        private void sdepartname_SelectedIndexChanged(object sender, EventArgs e)
        {
            sexpenselistid.SelectedIndex = sexpenselist.SelectedIndex;
        }

        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 when editmode clears the filter, so no reload happens then.
            if (sexpenselistid.SelectedIndex != -1)
                databind(int.Parse(sexpenselistid.SelectedItem.ToString()));
        }

        /// <summary>
        /// This centres the panel and the title, e.g. a width of 999 and a panel of 630 give a Left
        /// of (999 - 630) / 2 = 184. Invalidate repaints the gradient at the new size.
        /// </summary>
        private void groupsdata_Resize(object sender, EventArgs e)
        {
            panel1.Left = (this.Width - panel1.Width) / 2;
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }

        /// <summary>
        /// KeyPreview is true, so the form sees keys before the focused control. Each F-key acts
        /// only while its button is visible, so the keys follow the current mode.
        /// </summary>
        private void groupsdata_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (add.Visible)
                    editmode();
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (cancel.Visible)
                    nomode();
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (save.Visible)
                    saves();
            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                // Simulate a Tab.
                SendKeys.Send("{tab}");
            }
        }

        private void departid_SelectedIndexChanged(object sender, EventArgs e)
        {
            expenselist.SelectedIndex = expenselistid.SelectedIndex;
        }

        /// <summary>
        /// This fills the client area with a vertical gradient running from the bottom (position 0)
        /// to the top (position 1). The three colours come from Sale_Stock, and InterpolationColors
        /// replaces the two Red endpoints given to the brush.
        /// </summary>
        private void groupsdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float a = 0.0f;       //the Stating Position for Gradiant Color
                float b = 0.0f;       //the Step of Gradiant Color

                System.Drawing.Drawing2D.LinearGradientBrush linGrBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                    new Point(0, this.ClientSize.Height),
                    new Point(0, 0),
                    Color.Red,
                    Color.Red);  //Gradiant Color 

                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                cb.Positions = new float[] { 0.0f, a, 1.0f };
                linGrBrush.InterpolationColors = cb;
                e.Graphics.FillRectangle(linGrBrush, this.ClientRectangle);
                linGrBrush.Dispose();
                a += b;
                if (a > 1.0f || a < 0.0f)
                    b = -b;
            }
            catch { }
        }


    }
}
