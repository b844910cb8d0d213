using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Class which customize the layout and implement the functionality of moving tables from one to another
    /// </summary>
    public partial class table_move : Form
    {
        //members used to check if the layout is being opened and filled with any binding.
        private int bind_orderid = 0;
        private int bind_tableid = 0;

        /// <summary>
        /// Constructor which intializes controls, fill sections list and bind the order with table ans sections
        /// </summary>
        /// <param name="orderid"></param>
        /// <param name="tableid"></param>
        public table_move(int orderid, int tableid)
        {
            InitializeComponent();
            fillsection();
            // Bind_order reads bind_tableid, so both ids must be stored before it runs.
            bind_orderid = orderid;
            bind_tableid = tableid;
            Bind_order();
        }

        /// <summary>
        /// Load event hide sections if it's not binded 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // When Sale_Stock.restruant_tables_sections is off, the section picker is hidden and
            // the first section is chosen automatically.
            if (!Sale_Stock.restruant_tables_sections)
            {
                sectionsc.Visible = false;
                section_label.Visible = false;
                // Selecting index 0 fires sectionsc_SelectedIndexChanged, which loads that
                // section's tables. This needs at least one section, because setting index 0 on an
                // empty list throws.
                sectionsc.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Methode to bind tables and sections using database
        /// </summary>
        void Bind_order()
        {
            //intiliaze dal methodest, by new operator to use.
            sections S = new sections();
            tables T = new tables();

            //store table instance retrived by dal method
            table table_obj = T.GetTable(bind_tableid);
            sectionid.Text = table_obj.sectionid.ToString();

            //store section instance retrived by dal method
            section section_obj = S.GetSection(table_obj.sectionid);

            //bind values to forms
            this.section.Text = section_obj.sectionname;
            ordernumber.Text = bind_orderid.ToString();
            tableno.Text = table_obj.tableid.ToString();
            this.table.Text = table_obj.tablename;
        }

        #region comboimage
        /// <summary>
        /// COMBO has "DrawItem" which call this function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void COMBO_DrawItem(object sender, DrawItemEventArgs e)
        {
            // DrawItem can fire with index -1 when there is no item to draw.
            if (e.Index != -1)
            {
                // Set the size & position of the rectangle to draw
                Rectangle r = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + 3, e.Bounds.Width - 10, e.Bounds.Height - 8);

                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Center;

                // then drawing
                e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 0), r);

                // The leading newline pushes the centred name down one line inside the box.
                string kurabi_string = "\n";
                kurabi_string += ((ComboBox)sender).Items[e.Index].ToString();

                // Items alternate colours, with even indexes red and odd indexes BurlyWood.
                if (e.Index % 2 == 0)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.Red), r);
                }
                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.BurlyWood), r);
                }

                e.Graphics.DrawString(kurabi_string, new Font("Tahoma", 9, FontStyle.Bold), new SolidBrush(Color.Black), r, drawFormat);
            }
        }
        #endregion

        /// <summary>
        /// Methode to fill sections list to move table in other sections
        /// </summary>
        void fillsection()
        {
            //prepare lists to be filled with new values
            tableid.Items.Clear();
            tablename.Items.Clear();

            //inilaize section class to use dal method to get list of sections.
            sections s = new sections();
            // Sections come only from the current branch (Stationdata.BranchID).
            section[] sectionsa = s.GetBranchSections(Stationdata.BranchID);
            sectionidc.Items.Clear();
            sectionsc.Items.Clear();
            foreach (section sectionItem in sectionsa)
            {
                // sectionsc and sectionidc are parallel lists. Names and ids are added in the same
                // order so the same index points to the same section.
                sectionsc.Items.Add(sectionItem.sectionname);
                sectionidc.Items.Add(sectionItem.sectionid);
            }
        }

        #region section code
        /// <summary>
        /// Event hanlder to bind sectionid with sectionname
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sectionsc_SelectedIndexChanged(object sender, EventArgs e)
        {
            //bind it's instance in loaded list by inde
            sectionidc.SelectedIndex = sectionsc.SelectedIndex;
        }

        /// <summary>
        /// Event handler of idc to load list of binded tables with selected section
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sectionidc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared or unselected list gives -1, and then the table lists are left as they
            // are.
            if (sectionidc.SelectedIndex != -1)
            {
                //initialize the tables class method to use providec dal method.
                tables t = new tables();
                table[] tablesa = new table[0];
                // The selected sectionidc text is a section id, so it parses as an int.
                tablesa = t.GetSectionTables(int.Parse(sectionidc.Text.ToString()));

                //fill items to show in combo boxes
                tableid.Items.Clear();
                tablename.Items.Clear();
                foreach (table tableItem in tablesa)
                {
                    // tableid and tablename are filled in step so they share indexes.
                    tableid.Items.Add(tableItem.tableid);
                    tablename.Items.Add(tableItem.tablename);
                }
            }
        }
        #endregion

        #region table code
        /// <summary>
        /// Event handler to bind table with it's name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tablename_SelectedIndexChanged(object sender, EventArgs e)
        {
            // tableid is selected only through this mirror of tablename.
            tableid.SelectedIndex = tablename.SelectedIndex;
        }
        #endregion

        #region Buttons

        /// <summary>
        /// Event handler to move order to new table and go back
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bmoveacc_Click(object sender, EventArgs e)
        {
            // -1 means no table has been chosen since the section lists were last filled.
            if (tableid.SelectedIndex == -1)
            {
                MessageBox.Show(MainForm.TextString("selectTableToTranfer"));
            }
            else
            {
                Int32 tid;
                // tableid items are the integer table ids added in
                // sectionidc_SelectedIndexChanged.
                Int32.TryParse(tableid.Text.ToString(), out tid);

                //moving the order to its own table is not allowed
                if (tid == bind_tableid)
                {
                    MessageBox.Show(MainForm.TextString("cannotMoveToSameTable"));
                }
                else
                {
                    //initialize order class to get result of methode checkabusy, by send select table id.
                    orders o = new orders();
                    // An occupied target table stops the move, and the dialog stays open.
                    if (o.checkabusytable(tid))
                    {
                        MessageBox.Show(MainForm.TextString("tableBusyToTransfer"));
                    }
                    else
                    {

                        orders mo = new orders();
                        this.Cursor = Cursors.WaitCursor;
                        // The third argument is the name of the table being left, not the target
                        // table.
                        mo.movetableacc(bind_orderid, tid, this.table.Text.ToString());
                        this.Cursor = Cursors.Default;
                        this.Close(); //back to table page
                    }
                }

            }
        }

        /// <summary>
        /// Event handler to close table moving
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
