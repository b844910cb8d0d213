/*
 * Maintains customers and their loyalty cards in one window: a search grid on the right lists
 * customers, and the left panel edits one customer and that customer's cards. Selecting a row
 * calls BindCust, which reloads the customer fields and the card grid through Delivry_Customers
 * and LoyalityCards. The form switches between a browse state (nomode) and an edit state
 * (editmode) by toggling panel enabling and button visibility, and the F-key shortcuts check that
 * visibility before acting. The code text box holds "Auto" for a new customer or the customer id,
 * and saving, the card grid and BindCust all read the id from it.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

#endregion

namespace Sales_Stocks
{
    public class CustomersCardsDataFrm: Form
    {
        /// <summary>
        /// Customer search results; its custcode column is bound to the custid field and is the
        /// source of every customer id read from a row.
        /// </summary>
        private DataGridView dataGridView1;
        private IContainer components = null;
        private Button save;
        private Button cancel;
        private Button add;
        private Panel cust_panel;
        private TextBox tel1;
        private Label label3;
        private TextBox name;
        private Label label2;
        private TextBox code;
        private Label label1;
        private TextBox tel3;
        private Label label5;
        private TextBox tel2;
        private Label label4;
        private Panel searching;
        private RadioButton custname;
        private RadioButton custtel;
        private TextBox searchtext;
        private Panel panel1;
        private Label title;
        private Label sav;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private TextBox cust_note;
        private Label label18;
        private Label label21;
        private Label result_Count;
        private Button search_btn;
        private DataGridViewTextBoxColumn custcode;
        private DataGridViewTextBoxColumn groupname;
        private DataGridViewTextBoxColumn tel1_col;
        private DataGridViewTextBoxColumn tel2_col;
        private DataGridViewTextBoxColumn tel3_col;
        private DataGridViewTextBoxColumn no;
        /// <summary>
        /// Hidden column bound to the i field; the del branch of the cell click handler reads the
        /// same flag from the loaded customer to choose between delete and restore.
        /// </summary>
        private DataGridViewTextBoxColumn i;
        private DataGridViewTextBoxColumn sarea;
        private DataGridViewTextBoxColumn saddress_col;
        private DataGridViewButtonColumn edit;
        private DataGridViewButtonColumn del;
        private DataGridViewButtonColumn select;
        private Label label6;
        /// <summary>
        /// Hidden partner of CardCategory holding the category ids at the same indexes as the
        /// names, so the selected id can be read from its Text.
        /// </summary>
        private ComboBox CardCategoryID;
        private ComboBox CardCategory;
        private Panel Card_panel;
        /// <summary>
        /// Hidden id list for the edit card panel, index-aligned with ECardCategory; unlike the
        /// search pair it has no leading "0" entry.
        /// </summary>
        private ComboBox ECardCategoryID;
        private ComboBox ECardCategory;
        private Label New_Card;
        /// <summary>
        /// Shows "Auto" for a card not yet saved or the id of the card being edited; saving parses
        /// it, so "Auto" becomes id 0.
        /// </summary>
        private TextBox CardIDtxt;
        private Label label19;
        private Label label13;
        private Label label14;
        private TextBox card_no;
        private DataGridView Cards_GV;
        private DateTimePicker addingDate;
        private Label label7;
        private DataGridViewTextBoxColumn cardid_col;
        private DataGridViewTextBoxColumn cardcategory_col;
        private DataGridViewTextBoxColumn cardno_col;
        private DataGridViewTextBoxColumn add_date_col;
        private DataGridViewButtonColumn Edit_card;
        private DataGridViewButtonColumn delCard_col;
        private CheckBox SpecialCard;

        public CustomersCardsDataFrm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Must run only once, from Load; a second call would append every category again. Index 0
        /// of the search pair is the all-categories entry paired with id "0", so the search lists
        /// are one entry longer than the edit lists but still aligned with each other.
        /// </summary>
        private void filldata()
        {
            CardCategory.Items.Add("كل الفئات");
            CardCategoryID.Items.Add("0");

            CardsCategories crdcat = new CardsCategories();
            CardsCategory[] allcards = crdcat.GetAllCardsCategorys();
            foreach (CardsCategory cc in allcards)
            {
                CardCategory.Items.Add(cc.CardsCategoryname);
                CardCategoryID.Items.Add(cc.CardsCategoryid);
                ECardCategory.Items.Add(cc.CardsCategoryname);
                ECardCategoryID.Items.Add(cc.CardsCategoryid);
            }
        }

        /// <summary>
        /// nomode runs before filldata so the form starts in browse state with empty fields and a
        /// disabled card panel.
        /// </summary>
        private void customersdata_Load(object sender, EventArgs e)
        {
            nomode();
            filldata();
            WindowState = FormWindowState.Maximized;
        }


        /// <summary>
        /// Header clicks (row or column -1) are ignored. Every branch reads the customer id from
        /// the hidden custcode cell of the clicked row.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            if (dataGridView1.Columns[e.ColumnIndex].Name == "edit")
            {
                int custid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["custcode"].Value.ToString());
                // editmode runs before BindCust, and BindCust ends by disabling Card_panel, so
                // editing from the grid leaves the card fields locked until New_Card or a card's
                // edit button opens them.
                editmode();
                code.Text = custid.ToString();
                BindCust();
            }
            else if (dataGridView1.Columns[e.ColumnIndex].Name == "del")
            {
                Delivry_Customers customers = new Delivry_Customers();
                int custid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["custcode"].Value.ToString());
                Delivry_Customer cu = customers.GetCustomer(custid);

                // The i flag on the loaded customer picks the action: false offers a delete, true
                // offers a restore; either way the grid is refreshed with databind after a Yes.
                if (cu.i == false)
                {
                    DialogResult result = MessageBox.Show("هل تريد حذف العـمـيل", "حــذف العـمـيل",
                                                          MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        customers.DeleteCustomer(custid);
                        databind();
                    }
                }
                else
                {
                    DialogResult result = MessageBox.Show("هل تريد استعادة العـمـيل", "استعادة العـمـيل",
                                                          MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        customers.UndoDeleteCustomer(custid);
                        databind();
                    }
                }
            }
            else if (dataGridView1.Columns[e.ColumnIndex].Name == "select")
            {
                int custid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["custcode"].Value.ToString());
                orders orderF = new orders();
                orderF.CustID = custid;
                Close();
            }
            else
            {
                int custid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["custcode"].Value.ToString());
                code.Text = custid.ToString();
                BindCust();
            }
        }

        /// <summary>
        /// Reads the id from code.Text, so code must already hold a numeric id, never "Auto", or
        /// int.Parse throws.
        /// </summary>
        private void BindCust()
        {
            Delivry_Customers cust = new Delivry_Customers();
            int custid = int.Parse(code.Text.ToString());
            Delivry_Customer mycust = cust.GetCustomer(custid);
            name.Text = mycust.custname.ToString();
            tel1.Text = mycust.tel1.ToString();
            tel2.Text = mycust.tel2.ToString();
            tel3.Text = mycust.tel3.ToString();
            cust_note.Text = mycust.notes.ToString();

            clear_Card();
            Cards_GV.Rows.Clear();

            LoyalityCards crds = new LoyalityCards();
            LoyalityCard[] custcards = crds.GetCustLoyalityCards(custid);
            // Rows are appended one by one; myrow is the count before Add, which is the index of
            // the new row.
            foreach (LoyalityCard cd in custcards)
            {
                int myrow = Cards_GV.Rows.Count;
                Cards_GV.Rows.Add();
                Cards_GV.Rows[myrow].Cells["cardid_col"].Value = cd.LoyalityCardid.ToString();
                // Setting Text on the hidden id combo selects the item whose text matches the
                // category id, which fires ECardCategoryID_SelectedIndexChanged and moves
                // ECardCategory to the same index, so the next line reads the category name. For
                // example id 3 at index 2 makes ECardCategory.Text the name at index 2.
                this.ECardCategoryID.Text = cd.CardsCategoryid.ToString();

                Cards_GV.Rows[myrow].Cells["cardcategory_col"].Value = ECardCategory.Text.ToString();
                Cards_GV.Rows[myrow].Cells["cardno_col"].Value = cd.LoyalityCardNo.ToString();
                Cards_GV.Rows[myrow].Cells["add_date_col"].Value = cd.AddingDate;
            }




            // The lookup above left ECardCategory pointing at the last card's category; clearing
            // here resets it so a later save does not pick it up.
            clear_Card();
            Card_panel.Enabled = false;
        }
        private void clear_Card()
        {
            CardIDtxt.Text = "Auto";
            ECardCategory.SelectedIndex = -1;
            card_no.ResetText();
        }
        /// <summary>
        /// If no category is selected CardCategoryID.Text is empty, TryParse fails and catid stays
        /// 0, the same id as the all-categories entry. The row count shown is the number of rows in
        /// the bound table.
        /// </summary>
        private void databind()
        {
            DataSet ds = new DataSet();
            Delivry_Customers cust = new Delivry_Customers();
            int catid = 0;
            int.TryParse(CardCategoryID.Text, out catid);
            ds = cust.SearchCustomers(searchtext.Text, custname.Checked, false, custtel.Checked, 0, 0, new int[] { catid });
            dataGridView1.DataSource = ds.Tables[0];
            result_Count.Text = dataGridView1.RowCount.ToString();
        }


        /// <summary>
        /// Opens the customer and card panels for input, locks the results grid and hides the
        /// search panel and the add button; the visibility of add, save and cancel is what the key
        /// handler tests.
        /// </summary>
        private void editmode()
        {
            cust_panel.Enabled = true;
            Card_panel.Enabled = true;
            save.Visible = true;
            cancel.Visible = true;
            dataGridView1.Enabled = false;
            add.Visible = false;
            searching.Visible = false;
            Cards_GV.Enabled = true;
            New_Card.Enabled = true;
        }

        /// <summary>
        /// Resets everything to browse state: the customer and card fields are emptied, code and
        /// CardIDtxt go back to "Auto", and the card grid is cleared.
        /// </summary>
        private void nomode()
        {
            save.Visible = false;
            cancel.Visible = false;
            dataGridView1.Enabled = true;
            add.Visible = true;
            cust_panel.Enabled = false;
            Card_panel.Enabled = false;
            code.Text = "Auto";
            name.ResetText();
            tel1.ResetText();
            tel2.ResetText();
            tel3.ResetText();
            cust_note.ResetText();

            Cards_GV.Rows.Clear();
            CardIDtxt.Text = "Auto";
            ECardCategory.SelectedIndex = -1;
            card_no.ResetText();
            addingDate.Value = DateTime.Now;
            SpecialCard.Checked = false;

            Cards_GV.Enabled = false;
            New_Card.Enabled = false;
            searching.Visible = true;
        }

        /// <summary>
        /// nomode first clears the fields and sets code to "Auto", so the following editmode starts
        /// a new customer; because Card_panel is enabled here, saving a new customer requires a
        /// card category and number.
        /// </summary>
        private void add_Click(object sender, EventArgs e)
        {
            nomode();
            editmode();
        }

        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }
        /// <summary>
        /// Checks run in order and stop at the first failure: name present, tel1 present and not
        /// ".", card category and number when the card panel is open, no repeated phone within the
        /// form, no phone already used by another customer, and a card number not already entered;
        /// only then is anything written.
        /// </summary>
        private void saves()
        {
            // Trimming before the checks means a phone of spaces counts as empty.
            tel1.Text = tel1.Text.Trim();
            tel2.Text = tel2.Text.Trim();
            tel3.Text = tel3.Text.Trim();
            if (name.Text != "")
            {
                if (tel1.Text.ToString() != "" && tel1.Text.ToString() != ".")
                {
                    if (Card_panel.Enabled)
                    {
                        if (ECardCategoryID.SelectedIndex == -1)
                        {
                            MessageBox.Show("أختر فئة الكارت");
                            return;
                        }
                        if (card_no.Text.Trim() == "")
                        {
                            MessageBox.Show("أدخل رقم الكارت");
                            return;
                        }
                    }




                    Delivry_Customer ad = new Delivry_Customer();
                    // "Auto" means a new customer, sent with custid 0; the same id is passed to
                    // ArepeatePhoneNO so the phone check can tell this customer from others.
                    if (code.Text == "Auto")
                    {
                        ad.custid = 0;
                    }
                    else
                    {
                        ad.custid = int.Parse(code.Text.ToString());
                    }

                    ad.custname = name.Text.ToString();
                    ad.tel1 = tel1.Text.ToString();
                    ad.tel2 = tel2.Text.ToString();
                    ad.tel3 = tel3.Text.ToString();
                    ad.notes = cust_note.Text.ToString();
                    Delivry_Customers cu = new Delivry_Customers();

                    // Each phone is compared only when it is non-empty. For example tel1 "123",
                    // tel2 "" and tel3 "": tel1 differs from both, and the tel2 and tel3 checks
                    // are skipped, so the two empty phones are not reported as repeats of each
                    // other. With tel1 "123" and tel2 "123" the first branch stops the save.
                    if (tel1.Text != "" && (ad.tel1 == ad.tel2 || ad.tel1 == ad.tel3))
                    {
                        MessageBox.Show("تليفون 1 مكرر لا يمكن الحفظ");
                        tel1.Focus();
                    }
                    else if (tel2.Text != "" && (ad.tel2 == ad.tel1 || ad.tel2 == ad.tel3))
                    {
                        MessageBox.Show("تليفون 2 مكرر لا يمكن الحفظ");
                        tel2.Focus();
                    }
                    else if (tel3.Text != "" && (ad.tel3 == ad.tel1 || ad.tel3 == ad.tel2))
                    {
                        MessageBox.Show("تليفون 3 مكرر لا يمكن الحفظ");
                        tel3.Focus();
                    }
                    else if (tel1.Text != "" && cu.ArepeatePhoneNO(ad.custid, ad.tel1) == true)
                    {
                        MessageBox.Show("تليفون 1 مكرر لدى عميل اخر لا يمكن الحفظ");
                        tel1.Focus();
                    }
                    else if (tel2.Text != "" && cu.ArepeatePhoneNO(ad.custid, ad.tel2) == true)
                    {
                        MessageBox.Show("تليفون 2 مكرر لدى عميل اخر لا يمكن الحفظ");
                        tel2.Focus();
                    }
                    else if (tel3.Text != "" && cu.ArepeatePhoneNO(ad.custid, ad.tel3) == true)
                    {
                        MessageBox.Show("تليفون 3 مكرر لدى عميل اخر لا يمكن الحفظ");
                        tel3.Focus();
                    }
                    else
                    {
                        Cursor = Cursors.WaitCursor;
                        LoyalityCards lcard = new LoyalityCards();
                        LoyalityCard crd = new LoyalityCard();
                        // The card number is checked before the customer is written, so a rejected
                        // card number leaves no customer saved; the cursor is restored before
                        // returning.
                        if (Card_panel.Enabled)
                        {
                            // "Auto" fails to parse and leaves the card id 0; a number from a card
                            // being edited is kept.
                            int.TryParse(CardIDtxt.Text.ToString(),out crd.LoyalityCardid);
                            crd.CardsCategoryid = int.Parse(ECardCategoryID.Text.ToString());
                            crd.LoyalityCardNo = card_no.Text;
                            crd.AddingDate = addingDate.Value;
                            crd.SpecialCard = SpecialCard.Checked;
                            if (lcard.ALoyalityCard(crd) == false)
                            {
                                Cursor = Cursors.Default;
                                MessageBox.Show("رقم الكارت تم ادخالة سابقاً");
                                return;
                            }
                        }

                        // The id returned by SendCustomer is used for the card and the reload, so
                        // it covers both a new customer and an existing one.
                        int customerid = cu.SendCustomer(ad); 

                        if (Card_panel.Enabled)
                        {
                            crd.CustID = customerid;
                            int cardid = lcard.SendLoyalityCard(crd);
                            // After the card is written, the card's id is recorded as the
                            // customer's card; the card grid edit check compares against this
                            // value.
                            lcard.SetCustCardID(crd.CustID, cardid);
                        }

                        Cursor = Cursors.Default;
                        // nomode clears code to "Auto", so the returned id is written back before
                        // BindCust reloads the saved customer in browse state.
                        nomode();
                        databind();
                        code.Text = customerid.ToString();
                        BindCust();
                    }
                }
                else
                {
                    MessageBox.Show("ادخل رقــم التليـفـون");
                    tel1.Focus();
                }
            }
            else
            {
                MessageBox.Show("ادخل اسم العـميـل");
                name.Focus();
            }
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }

        /// <summary>
        /// Shared by the three phone boxes: only digits and backspace (character 8) reach the text;
        /// any other key is marked handled and dropped.
        /// </summary>
        private void forno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsDigit(e.KeyChar)) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        private void searchtext_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Digit filtering applies only while phone search is selected; name search accepts any
        /// key.
        /// </summary>
        private void searchtext_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (custtel.Checked)
            {
                if ((char.IsDigit(e.KeyChar)) || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// The two radio buttons form one group, so this fires on switching either way and clears
        /// the search text, which also drops letters typed before switching to phone search.
        /// </summary>
        private void custname_CheckedChanged(object sender, EventArgs e)
        {
            searchtext.ResetText();
        }

        /// <summary>
        /// Keeps the title horizontally centered and forces a repaint so the background gradient is
        /// redrawn for the new size.
        /// </summary>
        private void customersdata_Resize(object sender, EventArgs e)
        {
            title.Left = (Width - title.Width) / 2;
            Invalidate();
        }

        /// <summary>
        /// Fills the client area with a vertical gradient from the bottom edge to the top using the
        /// three shared Sale_Stock colors; the Red endpoint colors given to the brush are replaced
        /// by InterpolationColors. With f at 0 the first and second colors share position 0.
        /// </summary>
        private void delivery_customersdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float f = 0.0f;
                float x = 0.0f;
                System.Drawing.Drawing2D.LinearGradientBrush brush
                    = new System.Drawing.Drawing2D.LinearGradientBrush(
                        new Point(0, ClientSize.Height),
                        new Point(0, 0),
                        Color.Red,
                        Color.Red);
                System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
                blend.Colors = new[] {Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data};
                blend.Positions = new[] {0.0f, f, 1.0f};
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, ClientRectangle);
                brush.Dispose();
                f += x;
                if (f > 1.0 || f < 0.0) x = -x;
            }
            catch
            {
            }
        }

        private void from_out_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form receives these keys before the focused control. F1 and F5
        /// work only in browse state (add visible), F3 and F4 only in edit state, and F2 repeats
        /// add_Click.
        /// </summary>
        private void delivery_customersdata_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (add.Visible)
                {
                    custtel.Checked = true;
                    searchtext.Focus();
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                if (add.Visible)
                {
                    nomode();
                    editmode();
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (cancel.Visible)
                {
                    nomode();
                }
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (save.Visible)
                {
                    saves();
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                if (add.Visible)
                {
                    custname.Checked = true;
                    searchtext.Focus();
                }
            }
            else if (e.KeyCode == Keys.F8)
            {
                Close();
            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Entering any cell, including by keyboard, loads that row's customer, so moving through
        /// the grid updates the detail panel.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            int custid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["custcode"].Value.ToString());
            code.Text = custid.ToString();
            BindCust();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void search_btn_Click(object sender, EventArgs e)
        {
            databind();
        }

        /// <summary>
        /// Keeps the hidden id combo on the same index as the visible category name used by
        /// databind.
        /// </summary>
        private void CardCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            CardCategoryID.SelectedIndex = CardCategory.SelectedIndex;
        }

        /// <summary>
        /// The edit pair syncs in both directions, so selecting a name sets the id and setting the
        /// id, as BindCust does, sets the name; assigning an already equal index does not fire the
        /// event again, so the two handlers do not loop.
        /// </summary>
        private void ECardCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            ECardCategoryID.SelectedIndex = ECardCategory.SelectedIndex;
        }

        private void ECardCategoryID_SelectedIndexChanged(object sender, EventArgs e)
        {
            ECardCategory.SelectedIndex = ECardCategoryID.SelectedIndex;
        }

        /// <summary>
        /// Clears the card fields, leaving CardIDtxt at "Auto", and opens the card panel, so the
        /// next save inserts a new card for the current customer.
        /// </summary>
        private void New_Card_Click(object sender, EventArgs e)
        {
            clear_Card();
            Card_panel.Enabled = true;
        }

        /// <summary>
        /// The card id cell can be null, and ToString would then throw; the try leaves cardid at 0,
        /// and both branches skip a card with id 0.
        /// </summary>
        private void Cards_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            int cardid = 0;
            try { int.TryParse(Cards_GV.Rows[e.RowIndex].Cells["cardid_col"].Value.ToString(), out cardid); }
            catch { }
            int custid=int.Parse(code.Text.ToString());
            if (Cards_GV.Columns[e.ColumnIndex].Name == "Edit_card")
            {
                // A card can be edited only if it is the customer's current card and it is not
                // marked undeleteable; otherwise a message is shown and the fields stay locked.
                if (cardid != 0)
                {
                    LoyalityCards mycard = new LoyalityCards();
                    if(cardid!=mycard.getCustCardID(custid))
                    {
                        MessageBox.Show("هذا ليس الكارت الاخير .. لا يمكن التعديل");
                        return;
                    }
                    if (mycard.undeleteableLoyalityCard(cardid) == false)
                    {
                        CardIDtxt.Text = cardid.ToString();

                        LoyalityCards lcards = new LoyalityCards();
                        LoyalityCard crd = new LoyalityCard();
                        crd = lcards.GetLoyalityCard(cardid);
                        card_no.Text = crd.LoyalityCardNo;
                        // Setting Text on ECardCategory selects the matching category name, which
                        // through its handler also selects the matching id used when saving.
                        ECardCategory.Text = Cards_GV.Rows[e.RowIndex].Cells[cardcategory_col.Name].Value.ToString();
                        addingDate.Value = crd.AddingDate;
                        SpecialCard.Checked = crd.SpecialCard;
                   
                        Card_panel.Enabled = true;
                    }
                    else
                    {
                        clear_Card();
                        Card_panel.Enabled = false;
                        MessageBox.Show("الكارت مستخدم فى الاوردرات لا يمكن التعديل");
                    }
                }
            }
            else if (Cards_GV.Columns[e.ColumnIndex].Name == "delCard_col")
            {
                // A card marked undeleteable cannot be removed. After a confirmed delete, if the
                // removed card was the customer's current card, the current card is replaced with
                // the one returned by getLastCustCardID, and the customer is reloaded.
                if (cardid != 0)
                {
                    LoyalityCards mycard = new LoyalityCards();
                    if (mycard.undeleteableLoyalityCard(cardid) == false)
                    {
                        DialogResult result = MessageBox.Show("هل تريد حذف الكارت بالتاكيد", "حــذف كارت العـمـيل",
                                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            mycard.DeleteLoyalityCard(cardid);
                            LoyalityCards currnetcard = new LoyalityCards();
                            if (cardid==currnetcard.getCustCardID(custid))
                            {
                                MessageBox.Show("هذا الكارت الاخير .. سيتم تفعيل الكارت السابق ان وجد");
                                currnetcard.SetCustCardID(custid, currnetcard.getLastCustCardID(custid));
                            }
                            clear_Card();
                            BindCust();
                        }
                    }
                    else
                    {
                        MessageBox.Show("لا يمكن حذف الكارت لوجود اوردرات على هذا الكارت");
                    }
                }
            }
        }






        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the designer's component container when disposing, then lets Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// Builds the controls, wires every event handler named in this class and sets the grid
        /// columns; the customer grid columns are bound through DataPropertyName to the search
        /// result fields, while the card grid columns are unbound and filled row by row in
        /// BindCust.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.custcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel1_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel2_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel3_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sarea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saddress_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.select = new System.Windows.Forms.DataGridViewButtonColumn();
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.add = new System.Windows.Forms.Button();
            this.cust_panel = new System.Windows.Forms.Panel();
            this.cust_note = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tel3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tel2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tel1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.code = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.searching = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.CardCategoryID = new System.Windows.Forms.ComboBox();
            this.CardCategory = new System.Windows.Forms.ComboBox();
            this.search_btn = new System.Windows.Forms.Button();
            this.custname = new System.Windows.Forms.RadioButton();
            this.custtel = new System.Windows.Forms.RadioButton();
            this.searchtext = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Card_panel = new System.Windows.Forms.Panel();
            this.addingDate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.ECardCategoryID = new System.Windows.Forms.ComboBox();
            this.ECardCategory = new System.Windows.Forms.ComboBox();
            this.CardIDtxt = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.card_no = new System.Windows.Forms.TextBox();
            this.Cards_GV = new System.Windows.Forms.DataGridView();
            this.cardid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardcategory_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardno_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.add_date_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Edit_card = new System.Windows.Forms.DataGridViewButtonColumn();
            this.delCard_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.New_Card = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.Label();
            this.sav = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.result_Count = new System.Windows.Forms.Label();
            this.SpecialCard = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.cust_panel.SuspendLayout();
            this.searching.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Card_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Cards_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.custcode,
            this.groupname,
            this.tel1_col,
            this.tel2_col,
            this.tel3_col,
            this.no,
            this.i,
            this.sarea,
            this.saddress_col,
            this.edit,
            this.del,
            this.select});
            this.dataGridView1.Location = new System.Drawing.Point(729, 111);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.RowHeadersWidth = 5;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(367, 430);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // 
            // custcode
            // 
            this.custcode.DataPropertyName = "custid";
            this.custcode.HeaderText = "كود ";
            this.custcode.MinimumWidth = 20;
            this.custcode.Name = "custcode";
            this.custcode.ReadOnly = true;
            this.custcode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.custcode.Visible = false;
            this.custcode.Width = 60;
            // 
            // groupname
            // 
            this.groupname.DataPropertyName = "custname";
            this.groupname.HeaderText = "اسم العميل";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 150;
            // 
            // tel1_col
            // 
            this.tel1_col.DataPropertyName = "tel1";
            this.tel1_col.HeaderText = "تليفون 1";
            this.tel1_col.MinimumWidth = 40;
            this.tel1_col.Name = "tel1_col";
            this.tel1_col.ReadOnly = true;
            this.tel1_col.Width = 120;
            // 
            // tel2_col
            // 
            this.tel2_col.DataPropertyName = "tel2";
            this.tel2_col.HeaderText = "تليفون 2";
            this.tel2_col.MinimumWidth = 40;
            this.tel2_col.Name = "tel2_col";
            this.tel2_col.ReadOnly = true;
            // 
            // tel3_col
            // 
            this.tel3_col.DataPropertyName = "tel3";
            this.tel3_col.HeaderText = "تليفون 3";
            this.tel3_col.Name = "tel3_col";
            this.tel3_col.ReadOnly = true;
            // 
            // no
            // 
            this.no.DataPropertyName = "notes";
            this.no.HeaderText = "no";
            this.no.Name = "no";
            this.no.ReadOnly = true;
            this.no.Visible = false;
            // 
            // i
            // 
            this.i.DataPropertyName = "i";
            this.i.HeaderText = "i";
            this.i.Name = "i";
            this.i.ReadOnly = true;
            this.i.Visible = false;
            // 
            // sarea
            // 
            this.sarea.DataPropertyName = "areaname";
            this.sarea.HeaderText = "المنطقة";
            this.sarea.Name = "sarea";
            this.sarea.ReadOnly = true;
            this.sarea.Visible = false;
            // 
            // saddress_col
            // 
            this.saddress_col.DataPropertyName = "address";
            this.saddress_col.HeaderText = "الـعنوان";
            this.saddress_col.Name = "saddress_col";
            this.saddress_col.ReadOnly = true;
            this.saddress_col.Visible = false;
            this.saddress_col.Width = 200;
            // 
            // edit
            // 
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Text = "تـعـديـل";
            this.edit.UseColumnTextForButtonValue = true;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Visible = false;
            // 
            // select
            // 
            this.select.HeaderText = "";
            this.select.Name = "select";
            this.select.ReadOnly = true;
            this.select.Text = "اختيار";
            this.select.UseColumnTextForButtonValue = true;
            this.select.Visible = false;
            // 
            // save
            // 
            this.save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(194, 297);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(83, 40);
            this.save.TabIndex = 3;
            this.save.Text = "F4 حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cancel.Location = new System.Drawing.Point(113, 296);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 40);
            this.cancel.TabIndex = 4;
            this.cancel.Text = "F3 إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // add
            // 
            this.add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.add.Location = new System.Drawing.Point(32, 297);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(75, 38);
            this.add.TabIndex = 0;
            this.add.Text = "F2 جــديــد";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // cust_panel
            // 
            this.cust_panel.Controls.Add(this.cust_note);
            this.cust_panel.Controls.Add(this.label18);
            this.cust_panel.Controls.Add(this.tel3);
            this.cust_panel.Controls.Add(this.label5);
            this.cust_panel.Controls.Add(this.tel2);
            this.cust_panel.Controls.Add(this.label4);
            this.cust_panel.Controls.Add(this.tel1);
            this.cust_panel.Controls.Add(this.label3);
            this.cust_panel.Controls.Add(this.name);
            this.cust_panel.Controls.Add(this.label2);
            this.cust_panel.Controls.Add(this.code);
            this.cust_panel.Controls.Add(this.label1);
            this.cust_panel.Location = new System.Drawing.Point(15, 9);
            this.cust_panel.Name = "cust_panel";
            this.cust_panel.Size = new System.Drawing.Size(640, 119);
            this.cust_panel.TabIndex = 1;
            // 
            // cust_note
            // 
            this.cust_note.Location = new System.Drawing.Point(55, 84);
            this.cust_note.Name = "cust_note";
            this.cust_note.Size = new System.Drawing.Size(501, 20);
            this.cust_note.TabIndex = 4;
            this.cust_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(562, 87);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 29;
            this.label18.Text = "ملاحظات";
            // 
            // tel3
            // 
            this.tel3.Location = new System.Drawing.Point(55, 58);
            this.tel3.Name = "tel3";
            this.tel3.Size = new System.Drawing.Size(221, 20);
            this.tel3.TabIndex = 3;
            this.tel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tel3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.forno_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(282, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "تليفون 3";
            // 
            // tel2
            // 
            this.tel2.Location = new System.Drawing.Point(332, 59);
            this.tel2.Name = "tel2";
            this.tel2.Size = new System.Drawing.Size(221, 20);
            this.tel2.TabIndex = 2;
            this.tel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tel2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.forno_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(561, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "تليفون 2";
            // 
            // tel1
            // 
            this.tel1.Location = new System.Drawing.Point(55, 29);
            this.tel1.Name = "tel1";
            this.tel1.Size = new System.Drawing.Size(222, 20);
            this.tel1.TabIndex = 1;
            this.tel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tel1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.forno_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(285, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "تليفون 1";
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(332, 33);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(222, 20);
            this.name.TabIndex = 0;
            this.name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(560, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "اسم العميل";
            // 
            // code
            // 
            this.code.Location = new System.Drawing.Point(332, 7);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new System.Drawing.Size(222, 20);
            this.code.TabIndex = 0;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(562, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "كود العميل";
            // 
            // searching
            // 
            this.searching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searching.BackColor = System.Drawing.Color.Transparent;
            this.searching.Controls.Add(this.label6);
            this.searching.Controls.Add(this.CardCategoryID);
            this.searching.Controls.Add(this.CardCategory);
            this.searching.Controls.Add(this.search_btn);
            this.searching.Controls.Add(this.custname);
            this.searching.Controls.Add(this.custtel);
            this.searching.Controls.Add(this.searchtext);
            this.searching.Location = new System.Drawing.Point(709, 9);
            this.searching.Name = "searching";
            this.searching.Size = new System.Drawing.Size(387, 100);
            this.searching.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(322, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 77;
            this.label6.Text = "فئة الكارت";
            // 
            // CardCategoryID
            // 
            this.CardCategoryID.FormattingEnabled = true;
            this.CardCategoryID.Location = new System.Drawing.Point(72, 18);
            this.CardCategoryID.Name = "CardCategoryID";
            this.CardCategoryID.Size = new System.Drawing.Size(19, 21);
            this.CardCategoryID.TabIndex = 76;
            this.CardCategoryID.Visible = false;
            // 
            // CardCategory
            // 
            this.CardCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CardCategory.FormattingEnabled = true;
            this.CardCategory.Location = new System.Drawing.Point(64, 20);
            this.CardCategory.Name = "CardCategory";
            this.CardCategory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CardCategory.Size = new System.Drawing.Size(252, 21);
            this.CardCategory.TabIndex = 75;
            this.CardCategory.SelectedIndexChanged += new System.EventHandler(this.CardCategory_SelectedIndexChanged);
            // 
            // search_btn
            // 
            this.search_btn.Font = new System.Drawing.Font("Tahoma", 9F);
            this.search_btn.Location = new System.Drawing.Point(3, 71);
            this.search_btn.Name = "search_btn";
            this.search_btn.Size = new System.Drawing.Size(57, 23);
            this.search_btn.TabIndex = 74;
            this.search_btn.Text = "بحث";
            this.search_btn.UseVisualStyleBackColor = true;
            this.search_btn.Click += new System.EventHandler(this.search_btn_Click);
            // 
            // custname
            // 
            this.custname.AutoSize = true;
            this.custname.Checked = true;
            this.custname.Location = new System.Drawing.Point(229, 57);
            this.custname.Name = "custname";
            this.custname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custname.Size = new System.Drawing.Size(80, 17);
            this.custname.TabIndex = 2;
            this.custname.TabStop = true;
            this.custname.Text = "بحث بالاسم";
            this.custname.UseVisualStyleBackColor = true;
            this.custname.CheckedChanged += new System.EventHandler(this.custname_CheckedChanged);
            // 
            // custtel
            // 
            this.custtel.AutoSize = true;
            this.custtel.Location = new System.Drawing.Point(81, 57);
            this.custtel.Name = "custtel";
            this.custtel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custtel.Size = new System.Drawing.Size(120, 17);
            this.custtel.TabIndex = 0;
            this.custtel.Text = "بحث بارقام التليفونات";
            this.custtel.UseVisualStyleBackColor = true;
            // 
            // searchtext
            // 
            this.searchtext.Location = new System.Drawing.Point(64, 76);
            this.searchtext.Name = "searchtext";
            this.searchtext.Size = new System.Drawing.Size(297, 20);
            this.searchtext.TabIndex = 1;
            this.searchtext.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.searchtext.TextChanged += new System.EventHandler(this.searchtext_TextChanged);
            this.searchtext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchtext_KeyPress);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.Card_panel);
            this.panel1.Controls.Add(this.Cards_GV);
            this.panel1.Controls.Add(this.New_Card);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.cancel);
            this.panel1.Controls.Add(this.add);
            this.panel1.Controls.Add(this.cust_panel);
            this.panel1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.panel1.Location = new System.Drawing.Point(33, 147);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(690, 354);
            this.panel1.TabIndex = 0;
            // 
            // Card_panel
            // 
            this.Card_panel.Controls.Add(this.SpecialCard);
            this.Card_panel.Controls.Add(this.addingDate);
            this.Card_panel.Controls.Add(this.label7);
            this.Card_panel.Controls.Add(this.ECardCategoryID);
            this.Card_panel.Controls.Add(this.ECardCategory);
            this.Card_panel.Controls.Add(this.CardIDtxt);
            this.Card_panel.Controls.Add(this.label19);
            this.Card_panel.Controls.Add(this.label13);
            this.Card_panel.Controls.Add(this.label14);
            this.Card_panel.Controls.Add(this.card_no);
            this.Card_panel.Location = new System.Drawing.Point(3, 154);
            this.Card_panel.Name = "Card_panel";
            this.Card_panel.Size = new System.Drawing.Size(330, 137);
            this.Card_panel.TabIndex = 8;
            // 
            // addingDate
            // 
            this.addingDate.Location = new System.Drawing.Point(0, 114);
            this.addingDate.Name = "addingDate";
            this.addingDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.addingDate.RightToLeftLayout = true;
            this.addingDate.Size = new System.Drawing.Size(257, 20);
            this.addingDate.TabIndex = 64;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(263, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 13);
            this.label7.TabIndex = 79;
            this.label7.Text = "تاريخ الاضافة";
            // 
            // ECardCategoryID
            // 
            this.ECardCategoryID.FormattingEnabled = true;
            this.ECardCategoryID.Location = new System.Drawing.Point(11, 66);
            this.ECardCategoryID.Name = "ECardCategoryID";
            this.ECardCategoryID.Size = new System.Drawing.Size(19, 21);
            this.ECardCategoryID.TabIndex = 78;
            this.ECardCategoryID.Visible = false;
            this.ECardCategoryID.SelectedIndexChanged += new System.EventHandler(this.ECardCategoryID_SelectedIndexChanged);
            // 
            // ECardCategory
            // 
            this.ECardCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ECardCategory.FormattingEnabled = true;
            this.ECardCategory.Location = new System.Drawing.Point(3, 68);
            this.ECardCategory.Name = "ECardCategory";
            this.ECardCategory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ECardCategory.Size = new System.Drawing.Size(257, 21);
            this.ECardCategory.TabIndex = 77;
            this.ECardCategory.SelectedIndexChanged += new System.EventHandler(this.ECardCategory_SelectedIndexChanged);
            // 
            // CardIDtxt
            // 
            this.CardIDtxt.Location = new System.Drawing.Point(160, 13);
            this.CardIDtxt.Name = "CardIDtxt";
            this.CardIDtxt.ReadOnly = true;
            this.CardIDtxt.Size = new System.Drawing.Size(100, 20);
            this.CardIDtxt.TabIndex = 52;
            this.CardIDtxt.TabStop = false;
            this.CardIDtxt.Text = "Auto";
            this.CardIDtxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(265, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 13);
            this.label19.TabIndex = 51;
            this.label19.Text = "مسلسل ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(264, 68);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = "فئة الكارت";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(266, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 13);
            this.label14.TabIndex = 20;
            this.label14.Text = "رقم الكارت";
            // 
            // card_no
            // 
            this.card_no.Location = new System.Drawing.Point(3, 39);
            this.card_no.Name = "card_no";
            this.card_no.Size = new System.Drawing.Size(257, 20);
            this.card_no.TabIndex = 2;
            this.card_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Cards_GV
            // 
            this.Cards_GV.AllowUserToAddRows = false;
            this.Cards_GV.AllowUserToDeleteRows = false;
            this.Cards_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Cards_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Cards_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cardid_col,
            this.cardcategory_col,
            this.cardno_col,
            this.add_date_col,
            this.Edit_card,
            this.delCard_col});
            this.Cards_GV.Location = new System.Drawing.Point(347, 134);
            this.Cards_GV.Name = "Cards_GV";
            this.Cards_GV.ReadOnly = true;
            this.Cards_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Cards_GV.RowHeadersWidth = 5;
            this.Cards_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Cards_GV.Size = new System.Drawing.Size(329, 203);
            this.Cards_GV.TabIndex = 9;
            this.Cards_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Cards_GV_CellClick);
            // 
            // cardid_col
            // 
            this.cardid_col.HeaderText = "كود ";
            this.cardid_col.MinimumWidth = 20;
            this.cardid_col.Name = "cardid_col";
            this.cardid_col.ReadOnly = true;
            this.cardid_col.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cardid_col.Visible = false;
            this.cardid_col.Width = 60;
            // 
            // cardcategory_col
            // 
            this.cardcategory_col.HeaderText = "فئة الكارت";
            this.cardcategory_col.Name = "cardcategory_col";
            this.cardcategory_col.ReadOnly = true;
            // 
            // cardno_col
            // 
            this.cardno_col.HeaderText = "رقم الكارت";
            this.cardno_col.MinimumWidth = 80;
            this.cardno_col.Name = "cardno_col";
            this.cardno_col.ReadOnly = true;
            this.cardno_col.Width = 150;
            // 
            // add_date_col
            // 
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.add_date_col.DefaultCellStyle = dataGridViewCellStyle1;
            this.add_date_col.HeaderText = "تاريخ الاضافة";
            this.add_date_col.Name = "add_date_col";
            this.add_date_col.ReadOnly = true;
            this.add_date_col.Width = 70;
            // 
            // Edit_card
            // 
            this.Edit_card.HeaderText = "";
            this.Edit_card.Name = "Edit_card";
            this.Edit_card.ReadOnly = true;
            this.Edit_card.Text = "تعديل";
            this.Edit_card.UseColumnTextForButtonValue = true;
            this.Edit_card.Width = 55;
            // 
            // delCard_col
            // 
            this.delCard_col.HeaderText = "";
            this.delCard_col.Name = "delCard_col";
            this.delCard_col.ReadOnly = true;
            this.delCard_col.Text = "حذف";
            this.delCard_col.UseColumnTextForButtonValue = true;
            this.delCard_col.Width = 55;
            // 
            // New_Card
            // 
            this.New_Card.AutoSize = true;
            this.New_Card.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.New_Card.ForeColor = System.Drawing.Color.Red;
            this.New_Card.Location = new System.Drawing.Point(12, 134);
            this.New_Card.Name = "New_Card";
            this.New_Card.Size = new System.Drawing.Size(76, 17);
            this.New_Card.TabIndex = 53;
            this.New_Card.Text = "كارت جديد";
            this.New_Card.Click += new System.EventHandler(this.New_Card_Click);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(325, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(382, 43);
            this.title.TabIndex = 43;
            this.title.Text = "بـيـانـات كــروت الولاء للعـمـلاء";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sav
            // 
            this.sav.AutoSize = true;
            this.sav.BackColor = System.Drawing.Color.Transparent;
            this.sav.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.sav.Location = new System.Drawing.Point(12, 9);
            this.sav.Name = "sav";
            this.sav.Size = new System.Drawing.Size(21, 14);
            this.sav.TabIndex = 44;
            this.sav.Text = "F1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(39, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(135, 14);
            this.label8.TabIndex = 45;
            this.label8.Text = "بـحـث بارقام التليفونات";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(39, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 14);
            this.label9.TabIndex = 47;
            this.label9.Text = "بـحـث بالاســـــــم";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(12, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 14);
            this.label10.TabIndex = 46;
            this.label10.Text = "F5";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(39, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 14);
            this.label11.TabIndex = 49;
            this.label11.Text = "خـــــــــروج";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(12, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 14);
            this.label12.TabIndex = 48;
            this.label12.Text = "F8";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(1028, 550);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 14);
            this.label21.TabIndex = 63;
            this.label21.Text = "عدد النتائج";
            // 
            // result_Count
            // 
            this.result_Count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.result_Count.AutoSize = true;
            this.result_Count.BackColor = System.Drawing.Color.Transparent;
            this.result_Count.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.result_Count.Location = new System.Drawing.Point(982, 550);
            this.result_Count.Name = "result_Count";
            this.result_Count.Size = new System.Drawing.Size(15, 14);
            this.result_Count.TabIndex = 62;
            this.result_Count.Text = "0";
            // 
            // SpecialCard
            // 
            this.SpecialCard.AutoSize = true;
            this.SpecialCard.Location = new System.Drawing.Point(188, 91);
            this.SpecialCard.Name = "SpecialCard";
            this.SpecialCard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SpecialCard.Size = new System.Drawing.Size(72, 17);
            this.SpecialCard.TabIndex = 64;
            this.SpecialCard.Text = "كارت مميز";
            this.SpecialCard.UseVisualStyleBackColor = true;
            // 
            // CustomersCardsDataFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1120, 576);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.result_Count);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.searching);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.sav);
            this.Controls.Add(this.title);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.KeyPreview = true;
            this.Name = "CustomersCardsDataFrm";
            this.Text = "كروت الولاء للعملاء";
            this.Load += new System.EventHandler(this.customersdata_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.delivery_customersdata_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.delivery_customersdata_KeyDown);
            this.Resize += new System.EventHandler(this.customersdata_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.cust_panel.ResumeLayout(false);
            this.cust_panel.PerformLayout();
            this.searching.ResumeLayout(false);
            this.searching.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Card_panel.ResumeLayout(false);
            this.Card_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Cards_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
