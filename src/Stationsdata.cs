/*
 * A Windows Forms screen for listing, adding, editing, deleting and restoring stations. Each
 * visible name combo is paired with a hidden id combo holding the same items in the same order,
 * and SelectedIndexChanged handlers copy the index across, so setting an id combo's Text to a
 * listed id also selects the matching name. Choosing a branch reloads the stock and bank pairs for
 * that branch, so the branch must be set before the stock or bank. databind uses this mirroring to
 * turn the ids stored for each station into names for the grid. editmode and nomode switch between
 * browsing the grid and editing the panel, and saves checks the inputs before writing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace Sales_Stocks
{
    public partial class Stationsdata : Form
    {
        public Stationsdata()
        {
            InitializeComponent();
            // Branches and printers are added to both combos of a pair in one loop, so index i in
            // the name combo always matches index i in the id combo.
            Branch[] branchs;
            barnchs branch_ = new barnchs();
            branchs = branch_.GetAllBranchs();
            foreach (Branch branch1 in branchs)
            {
                branch.Items.Add(branch1.Branchtname);
                branchid.Items.Add(branch1.Branchid);
            }
            CashierPrinter[] Cashier_printers;
            CashierPrinters Cashier_printer = new CashierPrinters();
            Cashier_printers = Cashier_printer.GetAllCashierPrinters();
            for (int i = 0; i < Cashier_printers.Length; i++)
            {
                printercode.Items.Add(Cashier_printers[i].PrinterCode);
                printername.Items.Add(Cashier_printers[i].PrinterName);
            }
            // When the program version reports no branches or no cashier printers, the matching
            // controls and grid column are hidden; editmode then picks the first item so the
            // checks in saves still pass.
            if (Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                branch_label.Visible = false;
                branch_col.Visible = false;
            }
            if (Versions.ProgramVersion.cashier_printers_count == 0)
            {
                cashier_printer_label.Visible = false;
                printername.Visible = false;
                stockid_col.Visible = false;
            }
        }

        private void groupsdata_Load(object sender, EventArgs e)
        {
            nomode();
            databind();
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Row index -1 is the header row. Columns 8 and 9 are the edit and delete button columns,
        /// from their order in the grid's column list, and cell 0 of every row holds the station
        /// id.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 8)//edit
                {
                    Stationdata round = new Stationdata();
                    int n = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    Station Get_data = round.GetStation(n);
                    // A true i marks a deleted station; databind shows such rows in silver, and
                    // they must be restored before they can be edited.
                    if (Get_data.i == true)
                    {
                        MessageBox.Show("الجهاز محذوف لايمكن التعديل");
                    }
                    else
                    {
                        editmode();
                        code.Text = Get_data.stationid.ToString();
                        name.Text = Get_data.stationname.ToString();
                        stationcode.Text = Get_data.Station_Code;
                        // branchid is set before bankid and stockid because selecting a branch
                        // clears and refills the bank and stock lists; in the other order the
                        // chosen bank and stock would be wiped.
                        branchid.Text = Get_data.branchid.ToString();
                        bankid.Text = Get_data.Dbankid.ToString();
                        stockid.Text = Get_data.Dstockid.ToString();
                        printercode.Text = Get_data.PrinterCode.ToString();
                        // Station code and branch are locked when undeletableStation reports true
                        // for this station; the branch combo follows the station code's state.
                        stationcode.Enabled = !round.undeletableStation(Get_data.stationid);
                        branch.Enabled = stationcode.Enabled;

                    }
                }
                else if (e.ColumnIndex == 9) //delete
                {
                    // The delete button toggles: an active station is deleted, and a station
                    // already marked deleted is offered for restore instead. Either way the grid
                    // is rebuilt afterwards.
                    int no = int.Parse(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                    Stationdata round = new Stationdata();
                    if (round.GetStation(no).i == false)
                    {
                        DialogResult dr = MessageBox.Show("هل تريد حذف الجهاز", "حــذف الجهاز",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            round.DeleteStation(no);
                            databind();
                        }
                    }
                    else
                    {
                        DialogResult dr = MessageBox.Show("هل تريد استعادة الجهاز", "اسـتـعادة الجهاز",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            round.UndoDeleteStation(no);
                            databind();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the grid from GetAllStation. The editing combos act as id-to-name lookups: for
        /// a station with branch id 3 and bank id 5, setting branchid.Text to "3" selects that
        /// branch and loads its banks, and setting bankid.Text to "5" then puts that bank's name in
        /// bankname.Text for cell 3.
        /// </summary>
        private void databind()
        {
            dataGridView1.Rows.Clear();
            Station[] Cashier_printers;
            Stationdata groups = new Stationdata();
            Cashier_printers = groups.GetAllStation();
            for (int i = 0; i < Cashier_printers.Length; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells[0].Value = Cashier_printers[i].stationid;
                dataGridView1.Rows[i].Cells[1].Value = Cashier_printers[i].stationname;
                dataGridView1.Rows[i].Cells[2].Value = Cashier_printers[i].Station_Code;
                // The branch must be set first in each row so the bank and stock lookups below
                // search that station's own branch.
                branchid.Text = Cashier_printers[i].branchid.ToString();
                dataGridView1.Rows[i].Cells[7].Value = branch.Text.ToString();
                bankid.Text = Cashier_printers[i].Dbankid.ToString();
                dataGridView1.Rows[i].Cells[3].Value = bankname.Text.ToString();
                // Cell 4 is the hidden bank id column. Cell 6 sits under the cashier printer
                // header and receives the printer name.
                dataGridView1.Rows[i].Cells[4].Value = Cashier_printers[i].Dbankid;
                stockid.Text = Cashier_printers[i].Dstockid.ToString();
                dataGridView1.Rows[i].Cells[5].Value = stock.Text.ToString();
                printercode.Text = Cashier_printers[i].PrinterCode.ToString();
                dataGridView1.Rows[i].Cells[6].Value = printername.Text.ToString();

                if (Cashier_printers[i].i == true)
                {
                    dataGridView1.Rows[i].Cells[9].ToolTipText = "اسـتعادة\nهذا الجهاز محذوف سابقا";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                }
                else
                {
                    dataGridView1.Rows[i].Cells[9].ToolTipText = "";
                    dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                // Clearing the selections after each row keeps one row's names from carrying into
                // the next when an id is not found in the lists.
                bankname.SelectedIndex = -1;
                stockid.SelectedIndex = -1;
                branchid.SelectedIndex = -1;
                printercode.SelectedIndex = -1;

            }
            // Leaves the form with nothing selected once the grid is filled. Clearing branchid
            // last also clears branch and empties the stock and bank lists.
            bankname.SelectedIndex = -1;
            stockid.SelectedIndex = -1;
            branchid.SelectedIndex = -1;
            printercode.SelectedIndex = -1;

        }
        /// <summary>
        /// Disables the grid so no edit or delete click can run while the panel is being filled in.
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
            if (Versions.ProgramVersion.Branchs == 0 )
            {
                branchid.SelectedIndex = 0;
            }
            if (Versions.ProgramVersion.cashier_printers_count == 0)
            {
                printercode.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Returns to browse mode and clears the inputs. Setting branch to -1 mirrors into
        /// branchid, which empties the stock and bank lists until a branch is picked again.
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
            // The "Auto" text tells saves that the record is new.
            code.Text = "Auto";
            name.ResetText();
            stationcode.ResetText();
            stationcode.Enabled = true;
            branch.Enabled = true;
            bankname.SelectedIndex = -1;
            stockid.SelectedIndex = -1;
            branch.SelectedIndex = -1;
            printercode.SelectedIndex = -1;
        }
        /// <summary>
        /// Starts a new record with the station code prefilled from the value returned by
        /// getserial; the F2 key runs the same steps.
        /// </summary>
        private void add_Click(object sender, EventArgs e)
        {
            editmode();
            activation.getHDDS HD = new activation.getHDDS();
            stationcode.Text = HD.getserial();

        }

        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }
        /// <summary>
        /// Checks run in a fixed order: name, stock, bank, branch, printer. The first missing value
        /// shows its message and moves focus to its visible combo, and nothing is saved.
        /// </summary>
        private void saves()
        {
            if (name.Text != "")
            {
                if (stockid.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار المخزن الافتراضى أولاً");
                    stock.Focus();
                }
                else if (bankid.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار الخزينة الافتراضية أولاً");
                    bankname.Focus();
                }
                else if (branchid.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار الفرع أولاً");
                    branch.Focus();
                }
                else if (printername.SelectedIndex == -1)
                {
                    MessageBox.Show("يرجى اختيار طابعة الكاشير أولاً");
                    printername.Focus();
                }
                else
                {
                    
                    Station round1 = default(Station);
                    // A code of "Auto" gives station id 0; otherwise the id loaded by the edit
                    // button is reused.
                    if (code.Text == "Auto")
                    {
                        round1.stationid = 0;
                    }
                    else
                    {
                        round1.stationid = int.Parse(code.Text.ToString());
                    }
                    round1.stationname = name.Text.ToString();
                    round1.Station_Code = stationcode.Text.Trim();
                    // The ids are parsed from the Text of the hidden id combos, which holds the
                    // selected id after the mirroring between each pair.
                    round1.Dbankid = int.Parse(bankid.Text.ToString());
                    round1.Dstockid = int.Parse(stockid.Text.ToString());
                    round1.branchid = int.Parse(branchid.Text.ToString());
                    round1.PrinterCode =int.Parse(printercode.Text.ToString());

                    Stationdata round = new Stationdata();
                    // AStation must return true before SendStation writes the record; false shows
                    // the already-added message and keeps the form in edit mode.
                    if (round.AStation(round1) == true)
                    {
                        round.SendStation(round1);
                        nomode();
                        databind();
                    }
                    else
                    {
                        MessageBox.Show("تم اضافة هذه الجهاز من قبل");
                    }
                }
            }
            else
            {
                MessageBox.Show("ادخل اسم الجهاز");
                name.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }

        /// <summary>
        /// Centers the button panel and the title horizontally: a width of 1200 and a panel width
        /// of 838 give Left = 181. Invalidate repaints the gradient over the new size.
        /// </summary>
        private void groupsdata_Resize(object sender, EventArgs e)
        {
            panel1.Left = (this.Width - panel1.Width) / 2;
            title.Left = (this.Width - title.Width) / 2;            
            this.Invalidate();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. F2, F3 and F4
        /// act only while their matching button is visible, so each shortcut works only in the mode
        /// where that button is shown.
        /// </summary>
        private void groupsdata_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (add.Visible == true)
                {
                    editmode();
                    activation.getHDDS HD = new activation.getHDDS();
                    stationcode.Text = HD.getserial();
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (cancel.Visible == true)
                {
                    nomode();
                }
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (save.Visible == true)
                {
                    saves();
                }

            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                // Enter moves focus to the next control by sending a Tab key.
                SendKeys.Send("{tab}");
            }
        }

        private void stock_SelectedIndexChanged(object sender, EventArgs e)
        {
            stockid.SelectedIndex = stock.SelectedIndex;
        }

        private void stockid_SelectedIndexChanged(object sender, EventArgs e)
        {
            stock.SelectedIndex = stockid.SelectedIndex;
        }

        private void bankid_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankname.SelectedIndex = bankid.SelectedIndex;
        }

        private void bankname_SelectedIndexChanged(object sender, EventArgs e)
        {
            bankid.SelectedIndex = bankname.SelectedIndex;
        }

        /// <summary>
        /// Fills the client area with a vertical gradient whose first stop is at the bottom edge,
        /// since the brush runs from the client height up to 0. The three colors come from
        /// Sale_Stock, and any exception while painting is ignored.
        /// </summary>
        private void POSsdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float moveDistance = 0F;
                float addValue = 0F;
                LinearGradientBrush lgb = new LinearGradientBrush(new Point(0, this.ClientSize.Height),
                                new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_sets, Sale_Stock.color2_sets,
                                Sale_Stock.color3_sets};
                cb.Positions = new float[3] { 0f, moveDistance, 1f };
                lgb.InterpolationColors = cb;

                e.Graphics.FillRectangle(lgb, this.ClientRectangle);
                lgb.Dispose();
                moveDistance += addValue;
                if (moveDistance > 1 || moveDistance < 0) addValue = -addValue;
            }
            catch
            { }
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        /// <summary>
        /// The stock and bank lists are always cleared here but are refilled only when a branch is
        /// selected, so clearing the branch leaves them empty.
        /// </summary>
        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;

            stock.Items.Clear();
            stockid.Items.Clear();
            bankname.Items.Clear();
            bankid.Items.Clear();
            if (branchid.SelectedIndex != -1)
            {
                // branchid.Text holds the selected branch id, taken from the branch record added
                // in the constructor.
                int branch_id = int.Parse(branchid.Text);
                stocks Brstock = new stocks();
                foreach (stock stock1 in Brstock.GetBranchStocks(branch_id))
                {
                    stock.Items.Add(stock1.stockname);
                    stockid.Items.Add(stock1.stockid);
                }
                banks Br_banks = new banks();
                foreach (Bank bank in Br_banks.GetBranchBanks(branch_id))
                {
                    bankname.Items.Add(bank.bankname);
                    bankid.Items.Add(bank.bankid);
                }
            }
        }

        private void printername_SelectedIndexChanged(object sender, EventArgs e)
        {
            printercode.SelectedIndex = printername.SelectedIndex;
        }

        private void printercode_SelectedIndexChanged(object sender, EventArgs e)
        {
            printername.SelectedIndex = printercode.SelectedIndex;
        }

        /// <summary>
        /// Letters are uppercased and inserted at the caret, and the original key press is then
        /// marked handled. With "12" and the caret at 2, typing 'a' gives "12A" and moves the caret
        /// to 3. Digits and other keys pass through unchanged.
        /// </summary>
        private void stationcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar))
            {
                int selectionD = stationcode.SelectionStart;
                string c = e.KeyChar.ToString().ToUpper();
                stationcode.Text = stationcode.Text.Insert(selectionD, c);
                stationcode.SelectionStart = selectionD + 1;
                e.Handled = true;
            }
        }
    }
}
