/*
 * A Windows Forms dialog for attaching extra barcodes to an item's units and deleting them again.
 * FillItem reads the item number from the hidden code box, loads the item's name and units into
 * two parallel combo boxes, and fills the grid with the barcodes that GetItemunitsUnmainBarcodes
 * returns. AddBarcode validates the typed barcode, asks items whether it can be used, saves it and
 * appends a grid row. A row's delete button removes that barcode from storage and from the grid.
 * The visible unitname combo and the hidden unitcode combo are kept in step by index, so the
 * chosen unit's code is read from the hidden one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
	public class unitBarcode : Form
	{
		private TextBox code;
		private Label label2;
		private TextBox name;
		private DataGridView Stock_Qs_GV;
		private Label label10;
		private Button AddToStock;
        private DataGridViewTextBoxColumn unitcode_col;
		private DataGridViewTextBoxColumn unit_name;
		private DataGridViewTextBoxColumn barcode_col;
		private DataGridViewButtonColumn edit_col;
        private TextBox barcode;
        private ComboBox unitname;
        private ComboBox unitcode;
        private Label unit_label;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public unitBarcode()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // When units are switched off, only the unit picker and the grid's unit column are
            // hidden; FillItem still fills both combos, and AddBarcode still requires a selected
            // unit.
            if (Sale_Stock.NoUnits)
            {
                unit_label.Visible = false;
                unitname.Visible = false;
                Stock_Qs_GV.Columns["unit_name"].Visible = false;
            }
		}

        private void ItemsStartValue_Load(object sender, EventArgs e)
        {
        }
        private void FillItem()
        {
            items Aunit = new items();
            // int.Parse throws on non-numeric text, and the designer sets this box to "Auto", so
            // an item number must be written into code.Text before FillItem runs.
            int itemcode = int.Parse(code.Text.ToString());

            item item = Aunit.GetItem(itemcode);
            code.Text = item.itemcode.ToString();
            name.Text = item.itemname;
            unitname.Items.Clear();
            unitcode.Items.Clear();
            // Both combos get the units in the same order, so index i names the same unit in each;
            // unitname_SelectedIndexChanged depends on this.
            foreach (itemunit itemunit in item.units)
            {
                unitname.Items.Add(itemunit.unitname.ToString());
                unitcode.Items.Add(itemunit.unitcode.ToString());
            }
            // With a single unit it is preselected and locked, which also selects the matching
            // unitcode through the change handler, so AddBarcode's unit check passes with no user
            // action.
            if (unitname.Items.Count == 1)
            {
                unitname.SelectedIndex = 0;
                unitname.Enabled = false;
            }
            else
            {
                unitname.Enabled = true;
            }

            item Aitemunit = Aunit.GetItemunitsUnmainBarcodes(itemcode);
            // Clearing first keeps a reload from duplicating rows; each new row's index is the row
            // count taken before Rows.Add.
            Stock_Qs_GV.Rows.Clear();
            foreach (itemunit itemunit in Aitemunit.units)
            {
                int UnitlistGVIndex = Stock_Qs_GV.Rows.Count;
                Stock_Qs_GV.Rows.Add();
                Stock_Qs_GV.Rows[UnitlistGVIndex].Cells["unitcode_col"].Value = itemunit.unitcode.ToString();
                Stock_Qs_GV.Rows[UnitlistGVIndex].Cells["unit_name"].Value = itemunit.unitname.ToString();
                Stock_Qs_GV.Rows[UnitlistGVIndex].Cells["barcode_col"].Value = itemunit.barcode.ToString();
            }
        }

        private void AddBarcode()
        {
            // Checks run in order: a unit is chosen, the barcode is not blank, it is at least 4
            // characters, and items accepts it; the first failure shows a message, moves focus and
            // stops.
            if (unitcode.SelectedIndex==-1)
            {
                MessageBox.Show("يرجى اختيار وحدة اولا");
                unitname.Focus();
                return;
            }
            if (barcode.Text.Trim()=="")
            {
                MessageBox.Show("يرجى ادخال باركود اولا");
                barcode.Focus();
                return;
            }
            
            if ( barcode.Text.Length<4)
            {
                MessageBox.Show("باركود قصير جدا");
                barcode.Focus();
                return;
            }
            items item = new items();
            // A false result is treated as the barcode already being in use, and nothing is saved.
            bool comp=item.AunmainBarcode(barcode.Text.Trim())	;
            if (comp == false)
            {
                MessageBox.Show("تم اضافة هذا الباركود من قبل");
                barcode.Focus();
                return;
            }

            int UnitlistGVIndex = Stock_Qs_GV.Rows.Count;
            Stock_Qs_GV.Rows.Add();
            // The unit code is parsed from the hidden unitcode combo's text, which the selection
            // sync has set to match the visible unit name.
            item.AddBarcode(int.Parse(unitcode.Text.ToString()), barcode.Text.Trim());
            Stock_Qs_GV.Rows[UnitlistGVIndex].Cells["unit_name"].Value = unitname.Text.Trim();

            Stock_Qs_GV.Rows[UnitlistGVIndex].Cells["unitcode_col"].Value = unitcode.Text.Trim();
            Stock_Qs_GV.Rows[UnitlistGVIndex].Cells["barcode_col"].Value = barcode.Text.Trim();
            barcode.ResetText();
            barcode.Focus();
        }
       


        private void AddToStock_Click(object sender, EventArgs e)
        {
            AddBarcode();
        }
        private void Numbers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, backspace (char 8) and a single '.': with "12.5" in the box, another
            // '.' is rejected, and any other key is swallowed.
            if (e.KeyChar.ToString() == ".")
            {
                string te = ((TextBox)sender).Text.ToString();
                foreach (char item in te)
                    if (item.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
            }

            else if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
                e.Handled = false;

            else
                e.Handled = true;
        }

        private void Stock_Qs_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            if (Stock_Qs_GV.Columns[e.ColumnIndex].Name == "edit_col")
            {
                DialogResult result;
                result = MessageBox.Show("هل تود حذف هذا الباركود بالتاكيد", "تاكيد الحذف", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // Storage is deleted by the barcode text in the row, then the row itself is
                    // removed.
                    string barcode = Stock_Qs_GV.Rows[e.RowIndex].Cells["barcode_col"].Value.ToString();
                    items item = new items();
                    item.DeleteBarcode(barcode);
                    Stock_Qs_GV.Rows.RemoveAt(e.RowIndex);
                }
            }
        }

        private void ItemsStartValue_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void ItemsStartValue_Resize(object sender, EventArgs e)
        {
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();	
        }

        private void ItemsStartValue_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form from any control: Enter acts as Tab,
            // F3 adds, F4 does nothing, F8 closes. KeyData is compared as a string, so a
            // combination such as Shift+F3 does not match.
            if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                SendKeys.Send("{tab}");
                return;
            }
            if (e.KeyData.ToString() == Keys.F3.ToString())
            {
                AddBarcode();
                return;
            }
            if (e.KeyData.ToString() == Keys.F4.ToString())
            {
                return;
            }
            if (e.KeyData.ToString() == Keys.F8.ToString())
            {
                Close();
                return;
            }
        }

        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the hidden code combo on the same index as the visible name combo.
            unitcode.SelectedIndex = unitname.SelectedIndex;
        }
        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "+")
            {

                // '+' in the barcode box turns a parsed non-zero number below 1,000,000 into that
                // number plus 1,000,000 and swallows the '+'; "4521" becomes "1004521". Otherwise
                // the '+' is typed as usual.
                int tbar = 0;
                int.TryParse(barcode.Text.ToString(), out tbar);
                if (tbar != 0 && tbar < 1000000)
                {
                    barcode.Text = (tbar + 1000000).ToString();
                    e.Handled = true;
                }

            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// Builds the controls and wires the button, grid, combo, barcode box and form
        /// Load/Paint/KeyDown/Resize events.
        /// </summary>
        private void InitializeComponent()
        {
            this.code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.Stock_Qs_GV = new System.Windows.Forms.DataGridView();
            this.unitcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.barcode = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.AddToStock = new System.Windows.Forms.Button();
            this.unitname = new System.Windows.Forms.ComboBox();
            this.unitcode = new System.Windows.Forms.ComboBox();
            this.unit_label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Stock_Qs_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // code
            // 
            this.code.BackColor = System.Drawing.Color.White;
            this.code.Location = new System.Drawing.Point(228, 17);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new System.Drawing.Size(93, 20);
            this.code.TabIndex = 30;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.code.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(22, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "الصنف";
            // 
            // name
            // 
            this.name.BackColor = System.Drawing.Color.White;
            this.name.Enabled = false;
            this.name.Location = new System.Drawing.Point(102, 17);
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Size = new System.Drawing.Size(249, 20);
            this.name.TabIndex = 28;
            this.name.TabStop = false;
            this.name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Stock_Qs_GV
            // 
            this.Stock_Qs_GV.AllowUserToAddRows = false;
            this.Stock_Qs_GV.AllowUserToDeleteRows = false;
            this.Stock_Qs_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Stock_Qs_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.unitcode_col,
            this.unit_name,
            this.barcode_col,
            this.edit_col});
            this.Stock_Qs_GV.Location = new System.Drawing.Point(22, 113);
            this.Stock_Qs_GV.Name = "Stock_Qs_GV";
            this.Stock_Qs_GV.ReadOnly = true;
            this.Stock_Qs_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Stock_Qs_GV.RowHeadersWidth = 5;
            this.Stock_Qs_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Stock_Qs_GV.Size = new System.Drawing.Size(344, 184);
            this.Stock_Qs_GV.TabIndex = 6;
            this.Stock_Qs_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Stock_Qs_GV_CellClick);
            // 
            // unitcode_col
            // 
            this.unitcode_col.HeaderText = "unitcode";
            this.unitcode_col.Name = "unitcode_col";
            this.unitcode_col.ReadOnly = true;
            this.unitcode_col.Visible = false;
            this.unitcode_col.Width = 120;
            // 
            // unit_name
            // 
            this.unit_name.HeaderText = "الــوحــدة";
            this.unit_name.Name = "unit_name";
            this.unit_name.ReadOnly = true;
            // 
            // barcode_col
            // 
            this.barcode_col.HeaderText = "باركود";
            this.barcode_col.MinimumWidth = 80;
            this.barcode_col.Name = "barcode_col";
            this.barcode_col.ReadOnly = true;
            this.barcode_col.Width = 150;
            // 
            // edit_col
            // 
            this.edit_col.HeaderText = "";
            this.edit_col.Name = "edit_col";
            this.edit_col.ReadOnly = true;
            this.edit_col.Text = "حذف";
            this.edit_col.UseColumnTextForButtonValue = true;
            this.edit_col.Width = 60;
            // 
            // barcode
            // 
            this.barcode.Location = new System.Drawing.Point(59, 87);
            this.barcode.Name = "barcode";
            this.barcode.Size = new System.Drawing.Size(212, 20);
            this.barcode.TabIndex = 4;
            this.barcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barcode_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(19, 90);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 63;
            this.label10.Text = "الباركود";
            // 
            // AddToStock
            // 
            this.AddToStock.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.AddToStock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AddToStock.Location = new System.Drawing.Point(279, 84);
            this.AddToStock.Name = "AddToStock";
            this.AddToStock.Size = new System.Drawing.Size(81, 23);
            this.AddToStock.TabIndex = 5;
            this.AddToStock.Text = "اضافة";
            this.AddToStock.UseVisualStyleBackColor = true;
            this.AddToStock.Click += new System.EventHandler(this.AddToStock_Click);
            // 
            // unitname
            // 
            this.unitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitname.FormattingEnabled = true;
            this.unitname.Location = new System.Drawing.Point(102, 48);
            this.unitname.Name = "unitname";
            this.unitname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitname.Size = new System.Drawing.Size(252, 21);
            this.unitname.TabIndex = 74;
            this.unitname.SelectedIndexChanged += new System.EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // unitcode
            // 
            this.unitcode.FormattingEnabled = true;
            this.unitcode.Location = new System.Drawing.Point(179, 43);
            this.unitcode.Name = "unitcode";
            this.unitcode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitcode.Size = new System.Drawing.Size(10, 21);
            this.unitcode.TabIndex = 76;
            this.unitcode.Visible = false;
            // 
            // unit_label
            // 
            this.unit_label.AutoSize = true;
            this.unit_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.unit_label.Location = new System.Drawing.Point(22, 48);
            this.unit_label.Name = "unit_label";
            this.unit_label.Size = new System.Drawing.Size(36, 13);
            this.unit_label.TabIndex = 75;
            this.unit_label.Text = "الوحدة";
            // 
            // unitBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(372, 304);
            this.Controls.Add(this.unit_label);
            this.Controls.Add(this.unitname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.unitcode);
            this.Controls.Add(this.barcode);
            this.Controls.Add(this.Stock_Qs_GV);
            this.Controls.Add(this.code);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.name);
            this.Controls.Add(this.AddToStock);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "unitBarcode";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "إعداد باركود للاصناف";
            this.Load += new System.EventHandler(this.ItemsStartValue_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ItemsStartValue_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemsStartValue_KeyDown);
            this.Resize += new System.EventHandler(this.ItemsStartValue_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.Stock_Qs_GV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
}
}
