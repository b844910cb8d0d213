/*
 * A dialog for creating or editing a delivery customer and one of that customer's addresses.
 * Depending on the constructor, it starts blank, prefilled from a search text, loaded with an
 * existing customer, or in address-only mode with the customer panel locked. saves checks the
 * input, builds a Delivry_Customer value and sends either the whole customer or only the address
 * through Delivry_Customers. It then publishes the returned id in the static custid and closes.
 * Two combo boxes kept at the same index pair each area name with its code, and keyboard shortcuts
 * drive save, close and caller-id entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
	public class Delivery_Customer_Data : Form
	{
		/// <summary>
		/// Shared result slot: each constructor resets it to 0, and a successful save stores the
		/// returned id before Close, so a caller reading it after the dialog closes sees 0 when the
		/// user cancelled.
		/// </summary>
		public static int custid;

		private Button save;

		private Button cancel;

		private Panel cust_panel;

		private TextBox tel1;

		private Label label3;

		private TextBox name;

		private Label label2;

		private TextBox code;

		private Label label1;

		private TextBox mark;

		private Label label7;

		private TextBox floor_no;

		private Label label6;

		private TextBox tel3;

		private Label label5;

		private TextBox tel2;

		private Label label4;

		private Label title;

		private TextBox build_no;

		private Label label13;

		private TextBox address_;

		private Label label14;

		private Label label15;

		private ComboBox areacode;

		private ComboBox areaname;

		private TextBox cust_note;

		private Label label18;

		private TextBox address_note;

		private Label label17;

		private TextBox flat_no;

		private Label label16;

		private DataGridView addresses;

		private TextBox address_code;

		private Label label19;

		private DataGridViewTextBoxColumn addresscode_col;

		private DataGridViewTextBoxColumn area_col;

		private DataGridViewTextBoxColumn address_col;

		private DataGridViewTextBoxColumn areacode_col;

		private Panel address_panel;

		private Label label20;

		private Label label10;

		private Label label21;

		private TextBox search_txt;

		private Label label9;

		private IContainer components = null;

		/// <summary>
		/// With an id, loads that customer for editing; with none, opens a blank form for a new
		/// customer whose code stays "Auto".
		/// </summary>
		public Delivery_Customer_Data(params int[] custid)
		{
			InitializeComponent();
			editmode();
			filldata();
			Delivery_Customer_Data.custid = 0;
			if (custid.Length != 0)
			{
				code.Text = custid[0].ToString();
				BindCust();
				Text = Text + " " + custid[0].ToString();
			}
			else
			{
				label20.Visible = false;
				addresses.Visible = false;
				// With the address grid hidden, the address panel moves 150 pixels right to fill
				// the freed space.
				address_panel.Left += 150;
			}
			areaname.AutoCompleteMode = AutoCompleteMode.Suggest;
			areaname.AutoCompleteSource = AutoCompleteSource.ListItems;
		}

		/// <summary>
		/// Opens a new-customer form with the search text placed in tel1 when telsearch is true,
		/// otherwise in the name box.
		/// </summary>
		public Delivery_Customer_Data(string search_txt, bool telsearch)
		{
			InitializeComponent();
			editmode();
			filldata();
			Delivery_Customer_Data.custid = 0;
			label20.Visible = false;
			addresses.Visible = false;
			address_panel.Left += 150;
			if (telsearch)
			{
				tel1.Text = search_txt;
			}
			else
			{
				name.Text = search_txt;
			}
		}

		/// <summary>
		/// Address-only mode: the customer is loaded but cust_panel is disabled, which makes saves
		/// take the SendAddress branch. With an address code that address is shown; without one,
		/// the fields are cleared for a new address.
		/// </summary>
		public Delivery_Customer_Data(int custid, bool address_only, params int[] addresscode)
		{
			InitializeComponent();
			editmode();
			filldata();
			title.Text = "بيانات العناوين للعميل";
			// Centres the title horizontally after its text changes.
			title.Left = (Width - title.Width) / 2;
			Text = "بيانات العناوين للعميل";
			Delivery_Customer_Data.custid = 0;
			code.Text = custid.ToString();
			BindCust();
			Text = Text + " " + custid.ToString();
			cust_panel.Enabled = false;
			if (addresscode.Length != 0)
			{
				address_code.Text = addresscode[0].ToString();
				BindAddress();
			}
			else
			{
				clear_address();
			}
			areaname.AutoCompleteMode = AutoCompleteMode.Suggest;
			areaname.AutoCompleteSource = AutoCompleteSource.ListItems;
		}

		/// <summary>
		/// Fills both combo boxes in the same order, so index i in areaname and index i in areacode
		/// describe the same area.
		/// </summary>
		private void filldata()
		{
			deliveryareas deliveryareas = new deliveryareas();
			DeliveryArea[] allAreas = deliveryareas.GetAllAreas();
			DeliveryArea[] array = allAreas;
			foreach (DeliveryArea deliveryArea in array)
			{
				areaname.Items.Add(deliveryArea.areaname);
				areacode.Items.Add(deliveryArea.Areacode);
			}
		}

		private void customersdata_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Requires code to hold a numeric customer id; int.Parse throws on "Auto".
		/// </summary>
		private void BindCust()
		{
			Delivry_Customers delivry_Customers = new Delivry_Customers();
			int custid = int.Parse(code.Text.ToString());
			Delivry_Customer customer = delivry_Customers.GetCustomer(custid);
			name.Text = customer.custname.ToString();
			tel1.Text = customer.tel1.ToString();
			tel2.Text = customer.tel2.ToString();
			tel3.Text = customer.tel3.ToString();
			cust_note.Text = customer.notes.ToString();
			clear_address();
			addresses.Rows.Clear();
			for (int i = 0; i < customer.ALL_address.Length; i++)
			{
				addresses.Rows.Add();
				addresses.Rows[i].Cells["addresscode_col"].Value = customer.ALL_address[i].addresscode.ToString();
				// Setting the code box's text selects the matching code, whose
				// SelectedIndexChanged handler moves areaname to the same index, so area_col on
				// the next line can read the area name.
				areacode.Text = customer.ALL_address[i].areacode.ToString();
				addresses.Rows[i].Cells["areacode_col"].Value = customer.ALL_address[i].areacode.ToString();
				addresses.Rows[i].Cells["area_col"].Value = areaname.Text.ToString();
				addresses.Rows[i].Cells["address_col"].Value = customer.ALL_address[i].address.ToString();
				// These assignments read entry 0, so after the loop the detail fields show the
				// customer's first address.
				address_code.Text = customer.ALL_address[0].addresscode.ToString();
				areacode.Text = customer.ALL_address[0].areacode.ToString();
				address_.Text = customer.ALL_address[0].address.ToString();
				build_no.Text = customer.ALL_address[0].build_no.ToString();
				floor_no.Text = customer.ALL_address[0].floor.ToString();
				flat_no.Text = customer.ALL_address[0].flatno.ToString();
				mark.Text = customer.ALL_address[0].mark.ToString();
				address_note.Text = customer.ALL_address[0].notes.ToString();
			}
		}

		/// <summary>
		/// "Auto" marks a new address; in saves TryParse fails on it and leaves addresscode at 0.
		/// Clearing areacode's index also clears areaname through the sync handler.
		/// </summary>
		private void clear_address()
		{
			address_code.Text = "Auto";
			areacode.SelectedIndex = -1;
			address_note.ResetText();
			address_.ResetText();
			build_no.ResetText();
			floor_no.ResetText();
			flat_no.ResetText();
			mark.ResetText();
		}

		private void editmode()
		{
			cust_panel.Enabled = true;
			address_panel.Enabled = true;
			save.Visible = true;
			cancel.Visible = true;
		}

		private void nomode()
		{
			Close();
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
		/// Checks run in order: name present, tel1 neither empty nor ".", and an area chosen. The
		/// first failure shows a message and focuses that field.
		/// </summary>
		private void saves()
		{
			tel1.Text = tel1.Text.Trim();
			tel2.Text = tel2.Text.Trim();
			tel3.Text = tel3.Text.Trim();
			if (name.Text != "")
			{
				if (tel1.Text.ToString() != "" && tel1.Text.ToString() != ".")
				{
					if (areaname.SelectedIndex != -1)
					{
						Delivry_Customer value = default(Delivry_Customer);
						// "Auto" becomes id 0, which is what a new customer is sent with.
						if (code.Text == "Auto")
						{
							value.custid = 0;
						}
						else
						{
							value.custid = int.Parse(code.Text.ToString());
						}
						value.custname = name.Text.ToString();
						value.tel1 = tel1.Text.ToString();
						value.tel2 = tel2.Text.ToString();
						value.tel3 = tel3.Text.ToString();
						value.notes = cust_note.Text.ToString();
						int.TryParse(address_code.Text.ToString(), out value.address.addresscode);
						int.TryParse(areacode.Text.ToString(), out value.address.areacode);
						value.address.address = address_.Text.ToString();
						value.address.build_no = build_no.Text.ToString();
						value.address.floor = floor_no.Text.ToString();
						value.address.flatno = flat_no.Text.ToString();
						value.address.mark = mark.Text.ToString();
						value.address.notes = address_note.Text.ToString();
						Delivry_Customers delivry_Customers = new Delivry_Customers();
						int num = 0;
						// Only when the customer panel is editable are phone numbers checked and
						// the full customer sent.
						if (cust_panel.Enabled)
						{
							// The non-empty guards keep two blank fields from counting as
							// duplicates; for example, tel1 "123" with tel2 and tel3 both empty
							// passes all three local checks.
							if (tel1.Text != "" && (value.tel1 == value.tel2 || value.tel1 == value.tel3))
							{
								MessageBox.Show("تليفون 1 مكرر لا يمكن الحفظ");
								tel1.Focus();
							}
							else if (tel2.Text != "" && (value.tel2 == value.tel1 || value.tel2 == value.tel3))
							{
								MessageBox.Show("تليفون 2 مكرر لا يمكن الحفظ");
								tel2.Focus();
							}
							else if (tel3.Text != "" && (value.tel3 == value.tel1 || value.tel3 == value.tel2))
							{
								MessageBox.Show("تليفون 3 مكرر لا يمكن الحفظ");
								tel3.Focus();
							}
							else if (tel1.Text != "" && delivry_Customers.ArepeatePhoneNO(value.custid, value.tel1))
							{
								MessageBox.Show("تليفون 1 مكرر لدى عميل اخر لا يمكن الحفظ");
								tel1.Focus();
							}
							else if (tel2.Text != "" && delivry_Customers.ArepeatePhoneNO(value.custid, value.tel2))
							{
								MessageBox.Show("تليفون 2 مكرر لدى عميل اخر لا يمكن الحفظ");
								tel2.Focus();
							}
							else if (tel3.Text != "" && delivry_Customers.ArepeatePhoneNO(value.custid, value.tel3))
							{
								MessageBox.Show("تليفون 3 مكرر لدى عميل اخر لا يمكن الحفظ");
								tel3.Focus();
							}
							else
							{
								Cursor = Cursors.WaitCursor;
								num = delivry_Customers.SendCustomer(value);
								Cursor = Cursors.Default;
								Delivery_Customer_Data.custid = num;
								Close();
							}
						}
						else
						{
							Cursor = Cursors.WaitCursor;
							num = delivry_Customers.SendAddress(value);
							Delivery_Customer_Data.custid = num;
							Cursor = Cursors.Default;
							Close();
						}
					}
					else
					{
						MessageBox.Show("اخـتر المنطقة");
						areaname.Focus();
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
		/// Attached to the three phone boxes; only digits and backspace reach the text.
		/// </summary>
		private void forno_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		private void customersdata_Resize(object sender, EventArgs e)
		{
			Invalidate();
		}

		/// <summary>
		/// Fills the client area with a vertical gradient of the three shared cashier colours,
		/// running from bottom (position 0) to top (1). With num at 0, the middle colour sits at
		/// the bottom. Any drawing exception is swallowed.
		/// </summary>
		private void delivery_customersdata_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				float num = 0f;
				float num2 = 0f;
				LinearGradientBrush brush = new LinearGradientBrush(new Point(0, base.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
				ColorBlend colorBlend = new ColorBlend();
				colorBlend.Colors = new Color[3]
				{
					Sale_Stock.color1_cashier,
					Sale_Stock.color2_cashier,
					Sale_Stock.color3_cashier
				};
				colorBlend.Positions = new float[3]
				{
					0f,
					num,
					1f
				};
				brush.InterpolationColors = colorBlend;
				e.Graphics.FillRectangle(brush, base.ClientRectangle);
				brush.Dispose();
				num += num2;
				if (num > 1f || num < 0f)
				{
					num2 = 0f - num2;
				}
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
		/// KeyPreview is set, so these keys reach the form first: F4 saves when the save button is
		/// shown, F2 inserts the current caller id, F8 closes, and Enter moves focus to the next
		/// control.
		/// </summary>
		private void delivery_customersdata_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F4)
			{
				if (save.Visible)
				{
					saves();
				}
			}
			else if (e.KeyCode == Keys.F2)
			{
				string current_Callerid = Sales_Stocks.CallCenter.CallCenterScreen.Current_Callerid;
				if (!(current_Callerid != ""))
				{
					return;
				}
				// Stops if the caller id already appears in any of the three phone boxes.
				if (!(tel1.Text.ToString() != current_Callerid) || !(tel2.Text.ToString() != current_Callerid) || !(tel3.Text.ToString() != current_Callerid))
				{
					return;
				}
				// The id goes into the first empty phone box; if all three are filled, the user is
				// asked to empty one.
				if (tel1.Text.ToString() == "")
				{
					tel1.Text = current_Callerid;
				}
				else if (tel2.Text.ToString() == "")
				{
					tel2.Text = current_Callerid;
				}
				else if (tel3.Text.ToString() == "")
				{
					tel3.Text = current_Callerid;
				}
				else
				{
					MessageBox.Show("جميع الخانات مشغولة\nيرجى افراغ احد الخانات اولاُ");
				}
			}
			else if (e.KeyCode == Keys.F8)
			{
				Close();
			}
			else if (e.KeyData.ToString() == Keys.Return.ToString())
			{
				SendKeys.Send("{tab}");
			}
		}

		/// <summary>
		/// The two handlers mirror each other's index. Assigning the index that is already selected
		/// raises no further change, so the exchange stops after one round.
		/// </summary>
		private void areaname_SelectedIndexChanged(object sender, EventArgs e)
		{
			areacode.SelectedIndex = areaname.SelectedIndex;
		}

		private void areacode_SelectedIndexChanged(object sender, EventArgs e)
		{
			areaname.SelectedIndex = areacode.SelectedIndex;
		}

		/// <summary>
		/// Header cells (row -1) are ignored. A null code cell makes ToString throw; the exception
		/// is caught and result stays 0, so nothing is bound.
		/// </summary>
		private void addresses_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex == -1)
			{
				return;
			}
			int result = 0;
			try
			{
				int.TryParse(addresses.Rows[e.RowIndex].Cells["addresscode_col"].Value.ToString(), out result);
			}
			catch
			{
			}
			if (result != 0)
			{
				address_code.Text = result.ToString();
				BindAddress();
			}
		}

		/// <summary>
		/// Requires address_code to hold a numeric code, set by the caller just before. It fills
		/// the detail fields only, leaving the grid as it is.
		/// </summary>
		private void BindAddress()
		{
			Delivry_Customers delivry_Customers = new Delivry_Customers();
			int addresscode = int.Parse(address_code.Text.ToString());
			Delivery_Address address = delivry_Customers.GetAddress(addresscode);
			areacode.Text = address.areacode.ToString();
			address_.Text = address.address.ToString();
			build_no.Text = address.build_no.ToString();
			floor_no.Text = address.floor.ToString();
			flat_no.Text = address.flatno.ToString();
			mark.Text = address.mark.ToString();
			address_note.Text = address.notes.ToString();
		}

		/// <summary>
		/// The "new address" label clears the address fields so the next save sends a new address
		/// with code 0.
		/// </summary>
		private void label20_Click(object sender, EventArgs e)
		{
			clear_address();
		}

		/// <summary>
		/// Each keystroke reloads both area lists from the search. Clearing the items drops the
		/// current selection, so an area must be picked again before saving. The second argument is
		/// true when an existing customer is loaded.
		/// </summary>
		private void search_txt_TextChanged(object sender, EventArgs e)
		{
			areaname.Items.Clear();
			areacode.Items.Clear();
			deliveryareas deliveryareas = new deliveryareas();
			DeliveryArea[] searchAreas = deliveryareas.GetSearchAreas(search_txt.Text, code.Text != "Auto");
			DeliveryArea[] array = searchAreas;
			foreach (DeliveryArea deliveryArea in array)
			{
				areaname.Items.Add(deliveryArea.areaname);
				areacode.Items.Add(deliveryArea.Areacode);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls. code and address_code are read-only and start at "Auto", save and
		/// cancel start hidden until editmode shows them, the three phone boxes share the digit
		/// filter, and cancel is both the CancelButton and returns DialogResult.Cancel, so Esc
		/// closes the dialog.
		/// </summary>
		private void InitializeComponent()
		{
			save = new System.Windows.Forms.Button();
			cancel = new System.Windows.Forms.Button();
			cust_panel = new System.Windows.Forms.Panel();
			cust_note = new System.Windows.Forms.TextBox();
			label18 = new System.Windows.Forms.Label();
			tel3 = new System.Windows.Forms.TextBox();
			label5 = new System.Windows.Forms.Label();
			tel2 = new System.Windows.Forms.TextBox();
			label4 = new System.Windows.Forms.Label();
			tel1 = new System.Windows.Forms.TextBox();
			label3 = new System.Windows.Forms.Label();
			name = new System.Windows.Forms.TextBox();
			label2 = new System.Windows.Forms.Label();
			code = new System.Windows.Forms.TextBox();
			label1 = new System.Windows.Forms.Label();
			mark = new System.Windows.Forms.TextBox();
			label7 = new System.Windows.Forms.Label();
			floor_no = new System.Windows.Forms.TextBox();
			label6 = new System.Windows.Forms.Label();
			address_panel = new System.Windows.Forms.Panel();
			search_txt = new System.Windows.Forms.TextBox();
			label9 = new System.Windows.Forms.Label();
			label20 = new System.Windows.Forms.Label();
			address_code = new System.Windows.Forms.TextBox();
			areacode = new System.Windows.Forms.ComboBox();
			areaname = new System.Windows.Forms.ComboBox();
			address_ = new System.Windows.Forms.TextBox();
			label19 = new System.Windows.Forms.Label();
			label13 = new System.Windows.Forms.Label();
			address_note = new System.Windows.Forms.TextBox();
			label14 = new System.Windows.Forms.Label();
			label17 = new System.Windows.Forms.Label();
			build_no = new System.Windows.Forms.TextBox();
			flat_no = new System.Windows.Forms.TextBox();
			label15 = new System.Windows.Forms.Label();
			label16 = new System.Windows.Forms.Label();
			addresses = new System.Windows.Forms.DataGridView();
			addresscode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			area_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			address_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			areacode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
			title = new System.Windows.Forms.Label();
			label10 = new System.Windows.Forms.Label();
			label21 = new System.Windows.Forms.Label();
			cust_panel.SuspendLayout();
			address_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)addresses).BeginInit();
			SuspendLayout();
			save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			save.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);
			save.Location = new System.Drawing.Point(172, 446);
			save.Name = "save";
			save.Size = new System.Drawing.Size(111, 40);
			save.TabIndex = 2;
			save.Text = "F4 حــفــظ";
			save.UseVisualStyleBackColor = true;
			save.Visible = false;
			save.Click += new System.EventHandler(save_Click);
			cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancel.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);
			cancel.Location = new System.Drawing.Point(31, 446);
			cancel.Name = "cancel";
			cancel.Size = new System.Drawing.Size(111, 40);
			cancel.TabIndex = 3;
			cancel.Text = "F8 إلـغـاء";
			cancel.UseVisualStyleBackColor = true;
			cancel.Visible = false;
			cancel.Click += new System.EventHandler(cancel_Click);
			cust_panel.BackColor = System.Drawing.Color.Transparent;
			cust_panel.Controls.Add(cust_note);
			cust_panel.Controls.Add(label18);
			cust_panel.Controls.Add(tel3);
			cust_panel.Controls.Add(label5);
			cust_panel.Controls.Add(tel2);
			cust_panel.Controls.Add(label4);
			cust_panel.Controls.Add(tel1);
			cust_panel.Controls.Add(label3);
			cust_panel.Controls.Add(name);
			cust_panel.Controls.Add(label2);
			cust_panel.Controls.Add(code);
			cust_panel.Controls.Add(label1);
			cust_panel.Location = new System.Drawing.Point(45, 57);
			cust_panel.Name = "cust_panel";
			cust_panel.Size = new System.Drawing.Size(585, 119);
			cust_panel.TabIndex = 0;
			cust_note.Location = new System.Drawing.Point(13, 83);
			cust_note.Name = "cust_note";
			cust_note.Size = new System.Drawing.Size(498, 20);
			cust_note.TabIndex = 4;
			cust_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label18.AutoSize = true;
			label18.Location = new System.Drawing.Point(520, 86);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(48, 13);
			label18.TabIndex = 29;
			label18.Text = "ملاحظات";
			tel3.Location = new System.Drawing.Point(13, 57);
			tel3.Name = "tel3";
			tel3.Size = new System.Drawing.Size(221, 20);
			tel3.TabIndex = 3;
			tel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			tel3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(forno_KeyPress);
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(240, 61);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(45, 13);
			label5.TabIndex = 12;
			label5.Text = "تليفون 3";
			tel2.Location = new System.Drawing.Point(290, 58);
			tel2.Name = "tel2";
			tel2.Size = new System.Drawing.Size(221, 20);
			tel2.TabIndex = 2;
			tel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			tel2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(forno_KeyPress);
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(523, 61);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(45, 13);
			label4.TabIndex = 10;
			label4.Text = "تليفون 2";
			tel1.Location = new System.Drawing.Point(13, 32);
			tel1.Name = "tel1";
			tel1.Size = new System.Drawing.Size(222, 20);
			tel1.TabIndex = 1;
			tel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			tel1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(forno_KeyPress);
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(239, 35);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(45, 13);
			label3.TabIndex = 8;
			label3.Text = "تليفون 1";
			name.Location = new System.Drawing.Point(290, 32);
			name.Name = "name";
			name.Size = new System.Drawing.Size(222, 20);
			name.TabIndex = 0;
			name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(518, 35);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(63, 13);
			label2.TabIndex = 6;
			label2.Text = "اسم العميل";
			code.Location = new System.Drawing.Point(412, 6);
			code.Name = "code";
			code.ReadOnly = true;
			code.Size = new System.Drawing.Size(100, 20);
			code.TabIndex = 0;
			code.TabStop = false;
			code.Text = "Auto";
			code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(520, 9);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(56, 13);
			label1.TabIndex = 4;
			label1.Text = "كود العميل";
			mark.Location = new System.Drawing.Point(3, 204);
			mark.Name = "mark";
			mark.Size = new System.Drawing.Size(256, 20);
			mark.TabIndex = 6;
			mark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(264, 185);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(50, 13);
			label7.TabIndex = 16;
			label7.Text = "شقة رقم";
			floor_no.Location = new System.Drawing.Point(3, 151);
			floor_no.Name = "floor_no";
			floor_no.Size = new System.Drawing.Size(256, 20);
			floor_no.TabIndex = 4;
			floor_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(264, 154);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(28, 13);
			label6.TabIndex = 14;
			label6.Text = "الدور";
			address_panel.BackColor = System.Drawing.Color.Transparent;
			address_panel.Controls.Add(search_txt);
			address_panel.Controls.Add(label9);
			address_panel.Controls.Add(label20);
			address_panel.Controls.Add(address_code);
			address_panel.Controls.Add(areacode);
			address_panel.Controls.Add(areaname);
			address_panel.Controls.Add(floor_no);
			address_panel.Controls.Add(address_);
			address_panel.Controls.Add(label19);
			address_panel.Controls.Add(label7);
			address_panel.Controls.Add(label6);
			address_panel.Controls.Add(label13);
			address_panel.Controls.Add(address_note);
			address_panel.Controls.Add(label14);
			address_panel.Controls.Add(label17);
			address_panel.Controls.Add(mark);
			address_panel.Controls.Add(build_no);
			address_panel.Controls.Add(flat_no);
			address_panel.Controls.Add(label15);
			address_panel.Controls.Add(label16);
			address_panel.Location = new System.Drawing.Point(18, 184);
			address_panel.Name = "address_panel";
			address_panel.Size = new System.Drawing.Size(335, 256);
			address_panel.TabIndex = 1;
			search_txt.Location = new System.Drawing.Point(2, 32);
			search_txt.Name = "search_txt";
			search_txt.Size = new System.Drawing.Size(257, 20);
			search_txt.TabIndex = 0;
			search_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			search_txt.TextChanged += new System.EventHandler(search_txt_TextChanged);
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(263, 35);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(67, 13);
			label9.TabIndex = 18;
			label9.Text = "بحث المناطق";
			label20.AutoSize = true;
			label20.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			label20.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			label20.Location = new System.Drawing.Point(10, 4);
			label20.Name = "label20";
			label20.Size = new System.Drawing.Size(71, 14);
			label20.TabIndex = 7;
			label20.Text = "عنوان جديد";
			label20.Click += new System.EventHandler(label20_Click);
			address_code.Location = new System.Drawing.Point(158, 4);
			address_code.Name = "address_code";
			address_code.ReadOnly = true;
			address_code.Size = new System.Drawing.Size(100, 20);
			address_code.TabIndex = 52;
			address_code.TabStop = false;
			address_code.Text = "Auto";
			address_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			areacode.FormattingEnabled = true;
			areacode.Location = new System.Drawing.Point(6, 71);
			areacode.Name = "areacode";
			areacode.Size = new System.Drawing.Size(19, 21);
			areacode.TabIndex = 8;
			areacode.Visible = false;
			areacode.SelectedIndexChanged += new System.EventHandler(areacode_SelectedIndexChanged);
			areaname.FormattingEnabled = true;
			areaname.Location = new System.Drawing.Point(3, 58);
			areaname.Name = "areaname";
			areaname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			areaname.Size = new System.Drawing.Size(256, 21);
			areaname.TabIndex = 1;
			areaname.SelectedIndexChanged += new System.EventHandler(areaname_SelectedIndexChanged);
			address_.Location = new System.Drawing.Point(3, 85);
			address_.Multiline = true;
			address_.Name = "address_";
			address_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			address_.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			address_.Size = new System.Drawing.Size(256, 34);
			address_.TabIndex = 2;
			address_.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label19.AutoSize = true;
			label19.Location = new System.Drawing.Point(266, 7);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(56, 13);
			label19.TabIndex = 51;
			label19.Text = "كود العنوان";
			label13.AutoSize = true;
			label13.Location = new System.Drawing.Point(266, 132);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(59, 13);
			label13.TabIndex = 20;
			label13.Text = "رقم المبنى";
			address_note.Location = new System.Drawing.Point(3, 230);
			address_note.Name = "address_note";
			address_note.Size = new System.Drawing.Size(256, 20);
			address_note.TabIndex = 7;
			address_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label14.AutoSize = true;
			label14.Location = new System.Drawing.Point(266, 88);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(38, 13);
			label14.TabIndex = 19;
			label14.Text = "العنوان";
			label17.AutoSize = true;
			label17.Location = new System.Drawing.Point(266, 237);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(48, 13);
			label17.TabIndex = 27;
			label17.Text = "ملاحظات";
			build_no.Location = new System.Drawing.Point(3, 125);
			build_no.Name = "build_no";
			build_no.Size = new System.Drawing.Size(256, 20);
			build_no.TabIndex = 3;
			build_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			flat_no.Location = new System.Drawing.Point(3, 177);
			flat_no.Name = "flat_no";
			flat_no.Size = new System.Drawing.Size(256, 20);
			flat_no.TabIndex = 5;
			flat_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label15.AutoSize = true;
			label15.Location = new System.Drawing.Point(270, 61);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(44, 13);
			label15.TabIndex = 23;
			label15.Text = "المنطقة";
			label16.AutoSize = true;
			label16.Location = new System.Drawing.Point(266, 211);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(64, 13);
			label16.TabIndex = 25;
			label16.Text = "علامة مميزة";
			addresses.AllowUserToAddRows = false;
			addresses.AllowUserToDeleteRows = false;
			addresses.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			addresses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			addresses.Columns.AddRange(addresscode_col, area_col, address_col, areacode_col);
			addresses.Location = new System.Drawing.Point(364, 182);
			addresses.Name = "addresses";
			addresses.ReadOnly = true;
			addresses.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			addresses.RowHeadersWidth = 5;
			addresses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			addresses.Size = new System.Drawing.Size(282, 304);
			addresses.TabIndex = 4;
			addresses.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(addresses_CellEnter);
			addresscode_col.HeaderText = "كود ";
			addresscode_col.MinimumWidth = 20;
			addresscode_col.Name = "addresscode_col";
			addresscode_col.ReadOnly = true;
			addresscode_col.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			addresscode_col.Visible = false;
			addresscode_col.Width = 60;
			area_col.HeaderText = "المنطقة";
			area_col.Name = "area_col";
			area_col.ReadOnly = true;
			address_col.HeaderText = "العنوان";
			address_col.MinimumWidth = 80;
			address_col.Name = "address_col";
			address_col.ReadOnly = true;
			address_col.Width = 150;
			areacode_col.HeaderText = "كود منطقة";
			areacode_col.MinimumWidth = 40;
			areacode_col.Name = "areacode_col";
			areacode_col.ReadOnly = true;
			areacode_col.Visible = false;
			areacode_col.Width = 120;
			title.AutoSize = true;
			title.BackColor = System.Drawing.Color.Transparent;
			title.Font = new System.Drawing.Font("Arial", 27f, System.Drawing.FontStyle.Bold);
			title.ForeColor = System.Drawing.Color.Black;
			title.Location = new System.Drawing.Point(235, 9);
			title.Name = "title";
			title.Size = new System.Drawing.Size(158, 43);
			title.TabIndex = 43;
			title.Text = "بيانات عميل";
			title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label10.AutoSize = true;
			label10.BackColor = System.Drawing.Color.Transparent;
			label10.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			label10.Location = new System.Drawing.Point(42, 9);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(156, 14);
			label10.TabIndex = 55;
			label10.Text = "اضافة رقم المتصل الحالى";
			label21.AutoSize = true;
			label21.BackColor = System.Drawing.Color.Transparent;
			label21.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			label21.Location = new System.Drawing.Point(15, 9);
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(21, 14);
			label21.TabIndex = 54;
			label21.Text = "F2";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.BackColor = System.Drawing.Color.White;
			base.CancelButton = cancel;
			base.ClientSize = new System.Drawing.Size(658, 505);
			base.ControlBox = false;
			Controls.Add(label10);
			Controls.Add(label21);
			Controls.Add(addresses);
			Controls.Add(save);
			Controls.Add(address_panel);
			Controls.Add(cancel);
			Controls.Add(title);
			Controls.Add(cust_panel);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			KeyPreview = true;
			base.Name = "Delivery_Customer_Data";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "بيانات عميل";
			TopMost = true;
			base.Load += new System.EventHandler(customersdata_Load);
			base.Paint += new System.Windows.Forms.PaintEventHandler(delivery_customersdata_Paint);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(delivery_customersdata_KeyDown);
			base.Resize += new System.EventHandler(customersdata_Resize);
			cust_panel.ResumeLayout(false);
			cust_panel.PerformLayout();
			address_panel.ResumeLayout(false);
			address_panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)addresses).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
