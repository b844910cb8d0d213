/*
 * Lists suppliers who are owed money or who owe money, shows the total, and can narrow the list to
 * one supplier. The two combo boxes supp_name and supp_id hold names and ids as parallel lists, so
 * the same index in each refers to the same supplier. Loading and searching refill both lists
 * together, and the two SelectedIndexChanged handlers keep their selections in step.
 * showaccs_Click turns the radio buttons and the supplier filter into a supp_moves query and binds
 * the result to the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace Sales_Stocks
{
    public partial class supps_credis : Form
    {
        /// <summary>
        /// Must equal the placeholder text the designer puts in search_custs, so that the Enter
        /// handler clears only the placeholder and never text the user typed.
        /// </summary>
        string srch = "ابحث فى الموردين من هنا";
        public supps_credis()
        {
            InitializeComponent();
        }

        private void items_statics_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // Both lists are filled in the same loop, so index i in supp_name matches index i in
            // supp_id.
            suppliers s = new suppliers();
            foreach (supplier c in s.GetAllsuppliers())
            {
                supp_name.Items.Add(c.suppname);
                supp_id.Items.Add(c.suppid);
            }

            // The box starts unchecked, so setting it to false alone would not raise
            // CheckStateChanged. Toggling it on and then off forces the unchecked branch of
            // d_cust_CheckedChanged to run, which disables the supplier picker.
            d_supp.Checked = true;
            d_supp.Checked = false;
        }

        private void items_statics_Resize(object sender, EventArgs e)
        {
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (this.Width - mii.Width) / 2;
            totals_panel.Left = (this.Width - totals_panel.Width) / 2;
            totals_panel.Top = this.Height - (totals_panel.Height+50);
            this.Invalidate();
        }

        private void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float p = 0f;
                float d = 0f;

                // The gradient runs from the bottom edge to the top. The Red end colours are
                // replaced by the three-stop InterpolationColors blend set below.
                LinearGradientBrush br = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[3] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                cb.Positions = new float[3] { 0, p, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, this.ClientRectangle);
                br.Dispose();
                p += d;
                if (p > 1.0f || p < 0f)
                    d = -d;

            }
            catch { }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        private void showaccs_Click(object sender, EventArgs e)
        {
            // Filtering by supplier needs a selected name. Without one there is no id to pass to
            // the query.
            if (d_supp.CheckState == CheckState.Checked && supp_name.SelectedIndex == -1)
            {
                 
                supp_name.Focus();
                
                MessageBox.Show("يرجى تحديد مورد أولاً");
                return;
            }
                // This stays 0 when the filter is off, or when the id text does not parse as an
                // integer.
                int suppId = 0;

                if (d_supp.CheckState == CheckState.Checked)
                {
                    int.TryParse(supp_id.Text.ToString(), out suppId);
                }

                supp_moves cust = new supp_moves();
            double o;
             
                // Grid columns bind by DataPropertyName to the fields supplierid, suppname and tot
                // of the first table. The total comes back through o, so 1234.567 is shown as
                // 1234.57.
                Purchasing_Qs_GV.DataSource = cust.GetSuppsCredits(creditSupps.Checked,suppId,d_supp.Checked,out o).Tables[0];
 
           

             i_tot.Text = Math.Round(o,2).ToString();
        }

        private void search_custs_Enter(object sender, EventArgs e)
        {
            if (search_custs.Text.ToString() == srch)
            {
                search_custs.ForeColor = Color.Black;
                search_custs.ResetText();
            }
        }

        private void search_custs_TextChanged(object sender, EventArgs e)
        {
           
            // Only text the user types triggers a search. Text set while the box is not focused
            // leaves the lists alone.
            if (search_custs.Focused)
            {
                // Both lists are cleared together so their indices stay aligned.
                supp_name.Items.Clear();
                supp_id.Items.Clear();

                suppliers s = new suppliers();

                foreach (supplier c in s.Searchsuppliers(search_custs.Text.ToString(),true))
                {
                    supp_name.Items.Add(c.suppname);
                    supp_id.Items.Add(c.suppid);
                }
                supp_name.ResetText();
            }
        }

        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting the id list raises its own handler, which sets this index back to the value
            // it already has, and the round trip ends there.
            supp_id.SelectedIndex = supp_name.SelectedIndex;
        }

        private void custid_SelectedIndexChanged(object sender, EventArgs e)
        {
            supp_name.SelectedIndex = supp_id.SelectedIndex;
        }

        private void d_cust_CheckedChanged(object sender, EventArgs e)
        {
            if (d_supp.CheckState == CheckState.Checked)
            {
                search_custs.Enabled = true;
                supp_name.Enabled = true;
                supp_name.ResetText();
            }
            else  if (d_supp.CheckState == CheckState.Unchecked)
            {
                search_custs.Enabled = false;
                supp_name.Enabled = false;
                // An index of -1 leaves no supplier selected, so the next query covers all
                // suppliers.
                supp_name.SelectedIndex = -1;
            }
            else
            {
                search_custs.Enabled = false;
                supp_name.Enabled = false;
                supp_name.SelectedIndex = -1;
                supp_name.Text = "مبيعات نقدية";
            }
        }

        private void d_cust_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        private void Purchasing_Qs_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row and the header column report an index of -1, so clicks on them are
            // ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_dd")
                {

                    int supp_iid = 0;
                    // Reads the id from the hidden column bound to supplierid.
                    int.TryParse(Purchasing_Qs_GV.Rows[e.RowIndex].Cells["custid_col"].Value.ToString(), out supp_iid);

                   
                    CustSupp_data fr = new CustSupp_data(supp_iid, true);
                    fr.Show();

                }
            }
               
        }

        private void custs_bills_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void print_credits_Click(object sender, EventArgs e)
        {
            // The label of the checked radio button becomes the report heading. It is passed along
            // with the same credit/debit flag that the grid query uses.
            string txt = "";
            if (creditSupps.Checked)
            {
                txt = creditSupps.Text;
            }
            else
            {
                txt = debitSupps.Text;
            }
            supp_moves moves = new supp_moves();
            moves.printSuppsCredits(creditSupps.Checked, txt);

        }
    }
}
