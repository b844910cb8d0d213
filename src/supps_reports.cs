/*
 * A supplier-operations report form. On load, supplier names and ids go into two parallel combo
 * boxes whose indexes are kept in step, so the hidden id box always holds the id of the chosen
 * name. A checkbox switches between all suppliers and a single supplier. The show button and the
 * print button each normalize the date range the same way, validate the selection, and then pass
 * the range, supplier id and checkbox state to supp_moves. The grid's supplier-details button
 * opens CustSupp_data for the id stored in that row.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace Sales_Stocks
{
    public partial class supps_reports : Form
    {
        /// <summary>
        /// Same text the search box starts with in the designer; the Enter handler compares against
        /// it to decide whether to clear the box.
        /// </summary>
        String srch = "ابحث فى الموردين من هنا";
        public supps_reports()
        {
            InitializeComponent();
        }
        //---------------------------------
        private void items_statics_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            // Names and ids are added in the same loop so that index i in supp_name matches index
            // i in supp_id.
            suppliers sups = new suppliers();
            foreach (supplier cust in sups.GetAllsuppliers())
            {
                supp_name.Items.Add(cust.suppname);
                supp_id.Items.Add(cust.suppid);
            }
            // The designer leaves the box unchecked, so setting false alone would raise no
            // CheckStateChanged. Checking and then unchecking forces the handler to run, which
            // leaves search and name disabled with no selection.
            d_supp.Checked = true;
            d_supp.Checked = false;
        }
        //---------------------------------
        private void items_statics_Resize(object sender, EventArgs e)
        {
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (this.Width - mii.Width) / 2;
            this.Invalidate();
        }
        //---------------------------------
        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float position = 0;
                float speed = 0;
                LinearGradientBrush br;
                // The two Red endpoints are replaced by InterpolationColors on the next lines. The
                // brush runs from the bottom edge (offset 0) to the top (offset 1).
                br = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                // With position 0, the first two colours both sit at the bottom edge, so the
                // visible fill blends from color2 at the bottom to color3 at the top.
                cb.Positions = new float[3] { 0, position, 1f };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, this.ClientRectangle);
                br.Dispose();
                position += speed;
                if (position > 1 || position < 0) speed = -speed;
            }
            catch (Exception)
            {
            }
        }
        //----------------------------------
        private void showaccs_Click(object sender, EventArgs e)
        {
            if (strt_date.Value > (end_date.Value))
            {
                DateTime swap = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = swap.Date;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date;
            end_date.Value = end_date.Value.AddDays(1).AddSeconds(-1);

            if (d_supp.CheckState == CheckState.Checked && supp_name.SelectedIndex == -1)
            {
                supp_name.Focus();
                MessageBox.Show("يرجى تحديد مورد أولاً");
            }
            else
            {
                int supp_idd = 0;
                if (d_supp.CheckState == CheckState.Checked)
                {
                    // supp_id is the hidden combo synced by index, so its Text is the selected
                    // supplier's id. supp_idd stays 0 when the box is unchecked or the text does
                    // not parse.
                    int.TryParse(supp_id.Text.ToString(), out supp_idd);
                }
                supp_moves stb = new supp_moves();
                this.Cursor = Cursors.WaitCursor;
                Purchasing_Qs_GV.DataSource = stb.GetSuppsRecords(strt_date.Value.Date, end_date.Value, supp_idd, d_supp.Checked).Tables[0];
                this.Cursor = Cursors.Default;
            }
        }
        //------------------------------------------        
        private void search_custs_Enter(object sender, EventArgs e)
        {
            if (search_custs.Text.ToString() == srch)
            {
                search_custs.ForeColor = Color.Black;
                search_custs.ResetText();
            }
        }
        //------------------------------------------
        private void search_custs_TextChanged(object sender, EventArgs e)
        {
            // Rebuilding only while the box has focus keeps programmatic text changes from
            // reloading the lists.
            if (search_custs.Focused)
            {
                supp_name.Items.Clear();
                supp_id.Items.Clear();
                suppliers sups = new suppliers();
                // Both lists are rebuilt in one loop so their indexes stay parallel.
                // supp_name.ResetText then clears any previously shown name.
                foreach (supplier cust in sups.Searchsuppliers(search_custs.Text.ToString(), true))
                {
                    supp_name.Items.Add(cust.suppname);
                    supp_id.Items.Add(cust.suppid);
                }
                supp_name.ResetText();

            }
        }
        //------------------------------------------        
        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {

            // This handler and the one below mirror each other. The chain ends once both indexes
            // match, because assigning an unchanged SelectedIndex raises no further event.
            supp_id.SelectedIndex = supp_name.SelectedIndex;
        }
        //------------------------------------------        
        private void custid_SelectedIndexChanged(object sender, EventArgs e)
        {

            supp_name.SelectedIndex = supp_id.SelectedIndex;
        }
        //------------------------------------------        
        private void d_cust_CheckedChanged(object sender, EventArgs e)
        {
            if (d_supp.CheckState == CheckState.Checked)
            {
                search_custs.Enabled = true;
                supp_name.Enabled = true;
                supp_name.ResetText();
            }
            else
            {
                search_custs.Enabled = false;
                supp_name.Enabled = false;
                // Index -1 also clears supp_id through custname_SelectedIndexChanged, so a later
                // single-supplier run has no stale id.
                supp_name.SelectedIndex = -1;
            }
        }
        //------------------------------------------    
        private void Purchasing_Qs_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, and ColumnIndex -1 is the row-header cell.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_d")
                {
                    int supp_id = 0;
                    // custid_col is hidden but bound to supplierid, so it carries the id for the
                    // clicked row.
                    int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(), out supp_id);
                    CustSupp_data rec = new CustSupp_data(supp_id, true);
                    rec.Show();
                }
            }

        }
        //-----------------------------------
        private void custs_bills_KeyDown(object sender, KeyEventArgs e)
        {
        }
        //-----------------------------------
        private void print_moves_Click(object sender, EventArgs e)
        {
            if (strt_date.Value > (end_date.Value))
            {
                DateTime swap = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = swap;
            }
            strt_date.Value = strt_date.Value.Date;
            end_date.Value = end_date.Value.Date;
            end_date.Value = end_date.Value.AddDays(1).AddSeconds(-1);

            if (d_supp.CheckState == CheckState.Checked && supp_name.SelectedIndex == -1)
            {
                supp_name.Focus();
                MessageBox.Show("يرجى تحديد مورد أولاً");
            }
            else
            {
                int supp_idd = 0;
                if (d_supp.CheckState == CheckState.Checked)
                {
                    int.TryParse(supp_id.Text.ToString(), out supp_idd);
                }
                supp_moves stb = new supp_moves();
                this.Cursor = Cursors.WaitCursor;
                // Uses the same range and id rules as showaccs_Click. supp_name.Text is passed as
                // the supplier name, which is empty text when no supplier is selected.
                stb.printSuppsRecords(strt_date.Value.Date, end_date.Value, true, supp_idd, supp_name.Text, d_supp.Checked); ;
                this.Cursor = Cursors.Default;
            }
        }
    }
}
