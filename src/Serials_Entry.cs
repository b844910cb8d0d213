/*
 * Collects a list of serial numbers in a dialog and hands it back through the static Serials
 * array, which the caller reads after the form closes. The constructor picks one of two modes. In
 * sales-choosing mode the passed serials fill the right-hand offered grid. Otherwise they pre-fill
 * the left-hand chosen grid and the form is narrowed. Serials move between the two grids through
 * typed entry and the add and delete buttons, and countItems refreshes both counters after each
 * change. Cancel, Escape and F8 close the form with Serials still empty, because the constructor
 * cleared it and only End_Select fills it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

namespace Sales_Stocks
{
    public class Serials_entry : System.Windows.Forms.Form
    {
        
        Button cancel;
        Label title;
        Button save;
        DataGridView SerialDs;
        Label expire_label;
        Button savecompontent;
        /// <summary>
        /// Shared by every instance, so each new dialog resets it in its constructor. It is empty
        /// after a cancel and holds the chosen grid's serials, in row order, after a confirm.
        /// </summary>
        public static string[] Serials = new string[0];
        TextBox serial_txt;
        Label items_count;
        Label label15;
        /// <summary>
        /// Keeps the serials first offered in sales mode and stays null otherwise. A deleted chosen
        /// serial goes back to the offered grid only if it appears here.
        /// </summary>
        string[] _Sales_Serials;
        DataGridViewTextBoxColumn Serial_col;
        DataGridViewButtonColumn del_col;
        /// <summary>
        /// When true, addtoserials also runs the items lookup before accepting a typed serial.
        /// </summary>
        bool _Purchase = false;
        private DataGridView Sales_Serials;
        private Label label1;
        private Label label2;
        private DataGridViewTextBoxColumn Sales_Serial_col;
        private DataGridViewButtonColumn addtoSerials_col;
        private Button button1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// refused_serials plays two roles: it is the offered list in sales-choosing mode and the
        /// list of already chosen serials otherwise.
        /// </summary>
        public Serials_entry(bool purchase,bool SalesChoosingSerials, params string[] refused_serials)
        {
            InitializeComponent();

            // Clears any result left by an earlier dialog, since the array is static.
            Serials = new string[0];
            #region SalesChoosingSerials
            if (SalesChoosingSerials)
            {
                _Sales_Serials = refused_serials;
                for (int i = 0; i < refused_serials.Length; i++)
                {
                    // The count taken before Add is the index of the new row, because user-added
                    // rows are off; with 3 rows the new row lands at index 3.
                    int rows = Sales_Serials.Rows.Count;
                    Sales_Serials.Rows.Add();
                    Sales_Serials.Rows[rows].Cells[Sales_Serial_col.Name].Value = refused_serials[i].ToString();
                }
            }
            else
            {
                // Sets the form to 327 + 50 = 377 pixels wide, so the offered grid placed at x 369
                // falls at or past the right edge.
                this.Width = SerialDs.Width + 50;
                for (int i = 0; i < refused_serials.Length; i++)
                {
                    int rows = SerialDs.Rows.Count;
                    SerialDs.Rows.Add();
                    SerialDs.Rows[rows].Cells[Serial_col.Name].Value = refused_serials[i];
                }
            }
            #endregion
            countItems();
            // This is set after the pre-fill, and the pre-fill bypasses addtoserials, so passed-in
            // serials never go through the items lookup.
            _Purchase = purchase;
        }
        #region defualt
        private void customersdata_Load(object sender, System.EventArgs e)
        {
            

        }
        private void save_Click(object sender, System.EventArgs e)
        {
            End_Select();
        }
        /// <summary>
        /// Needs at least one row; with none it shows a message and keeps the form open.
        /// </summary>
        private void End_Select()
        {
            

            int rows = SerialDs.Rows.Count;
            if (rows == 0)
            { MessageBox.Show("لم يتم ادخال سريالات"); return; }
            for (int i = 0; i < rows; i++)
            {
                // Grows Serials one slot per row, appending to the empty array the constructor
                // left, so 3 rows give a 3-element result.
                Array.Resize(ref Serials, Serials.Length + 1);
                Serials[Serials.Length - 1] =SerialDs.Rows[i].Cells[Serial_col.Name].Value.ToString();
            }
            this.Close();
        }
        private void cancel_Click(object sender, System.EventArgs e)
        {
            // Cancelling clears the result even if it was filled earlier.
            Serials = new string[0];
            this.Close();

        }
        private void forno_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }
        private void customersdata_Resize(object sender, System.EventArgs e)
        {
            // Recentres the title, and Invalidate repaints the gradient at the new size.
            title.Left = ((this.Width - title.Width) / 2);
            this.Invalidate();
        }

        private void delivery_customersdata_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                float fAngle = 0;
                float i = 0;
                // The gradient runs from the bottom edge (point1) up to the top (point2).
                Point point1 = new Point(0, ClientSize.Height), point2 = new Point(0, 0);
                LinearGradientBrush linGrBrush = new LinearGradientBrush(
                point1,
                point2,
                Color.Red,
                Color.Red);

                // Create an array of colors
                ColorBlend cblend = new ColorBlend();
                cblend.Colors = new Color[]{
                            Sale_Stock.color1_sets,
                            Sale_Stock.color2_sets,
                            Sale_Stock.color3_sets};

                // Places the three theme colours at 0, fAngle and 1 along the bottom-to-top line.
                cblend.Positions = new float[] { 0, fAngle, 1 };




                linGrBrush.InterpolationColors = cblend;
                e.Graphics.FillRectangle(linGrBrush, ClientRectangle);
                linGrBrush.Dispose();
                fAngle = fAngle + i;
                if (fAngle > 1 || fAngle < 0) i = -i;
            }
            catch { }
        }
        private void from_out_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void delivery_customersdata_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // These keys reach the form even while a grid or the text box has focus, because
            // KeyPreview is on.
            if (e.KeyCode == Keys.F3)
            {
                End_Select();
            }
            if (e.KeyCode == Keys.F8)
            {
                this.Close();
            }

        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row or column index of -1 means a header was clicked, which has no serial value.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            if (SerialDs.Columns[e.ColumnIndex].Name == del_col.Name)
            {
                string Serial = SerialDs.Rows[e.RowIndex].Cells[Serial_col.Name].Value.ToString();
                DialogResult r = MessageBox.Show("هل تريد حذف هذا السريال\n" + Serial, "تاكيد حذف ", MessageBoxButtons.YesNo);
                if (r == DialogResult.Yes)
                {
                    // A deleted serial returns to the offered grid only if it was among the
                    // serials first offered, so typed serials simply vanish.
                    if (_Sales_Serials != null)
                    foreach (var item in _Sales_Serials)
                    {
                        if ( item== Serial)
                        {
                            int RowsS = Sales_Serials.Rows.Count;
                            Sales_Serials.Rows.Add();
                            Sales_Serials.Rows[RowsS].Cells[Sales_Serial_col.Name].Value = item;
                            break;
                        }
                    }
                    
                    SerialDs.Rows.RemoveAt(e.RowIndex);
                    countItems();
                }
               
            }

        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void addresses_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void savecompontent_Click(object sender, EventArgs e)
        {
            // The trimmed text is written back so the stored serial has no surrounding spaces; an
            // all-space entry counts as empty.
            serial_txt.Text = serial_txt.Text.Trim();
            if (serial_txt.Text.Length == 0)
            {
                MessageBox.Show(" يرجى التاكد من ادخال "+Sale_Stock.Control_string);
                
            }
            else
            addtoserials(serial_txt.Text);

        }
        void addtoserials(string Serial)
        {
            
            // The comparison is exact and case-sensitive, so "ab1" and "AB1" are both accepted.
            int rows = SerialDs.Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                if (Serial == SerialDs.Rows[i].Cells[Serial_col.Name].Value.ToString())
                {
                    MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string+" غير مكرر");
                    return;
                }

            }
            if (_Purchase)
            {
                items it = new items();
                // rows is reused as the out argument here, which is why it is read again from the
                // grid before the new row is added.
                if (it.ASerialCode(Serial, out rows))
                {
                    MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " غير مكرر");
                    return;
                }
            }

            rows = SerialDs.Rows.Count;
            SerialDs.Rows.Add();
            SerialDs.Rows[rows].Cells[Serial_col.Name].Value = Serial.ToString();
            
            // Clears the box only after a successful add, so a rejected serial stays visible for
            // correction.
            serial_txt.ResetText();
            countItems();
        }
        /// <summary>
        /// True when the serial is already in the chosen list.
        /// </summary>
        bool isChosen(string serial)
        {
            for (int i = 0; i < SerialDs.Rows.Count; i++)
                if (serial == SerialDs.Rows[i].Cells[Serial_col.Name].Value.ToString())
                    return true;
            return false;
        }
        void countItems()
        {
            items_count.Text = SerialDs.Rows.Count.ToString();
            // label1 shows the count of the offered grid and items_count the count of the chosen
            // grid.
            label1.Text = Sales_Serials.Rows.Count.ToString();
        }

        private void serial_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, which does the same as the <<< button.
            if (e.KeyChar == 13)
            {
                serial_txt.Text = serial_txt.Text.Trim();
                if (serial_txt.Text.Length == 0)
                {
                    MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string);

                }
                else
                    addtoserials(serial_txt.Text);

            }
        }

        private void Sales_Serials_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            // Serials moved from the offered list skip the stock checks in addtoserials.
            if (Sales_Serials.Columns[e.ColumnIndex].Name == addtoSerials_col.Name)
            {
                int rows = SerialDs.Rows.Count;
                string offered = Sales_Serials.Rows[e.RowIndex].Cells[Sales_Serial_col.Name].Value.ToString();
                // A serial already chosen is not added twice, but it is still removed from the
                // offered grid below.
                if (!isChosen(offered))
                {
                    SerialDs.Rows.Add();
                    SerialDs.Rows[rows].Cells[Serial_col.Name].Value = offered;
                }
                Sales_Serials.Rows.RemoveAt(e.RowIndex);
                countItems();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int SerialsRows = Sales_Serials.Rows.Count;
            // Rows are read by index without removing any inside the loop, so the indices stay
            // valid, and the whole offered grid is cleared once at the end.
            for (int ii = 0; ii < SerialsRows; ii++)
            {
              
                int rows = SerialDs.Rows.Count;
                string offered = Sales_Serials.Rows[ii].Cells[Sales_Serial_col.Name].Value.ToString();
                if (isChosen(offered))
                    continue;
                SerialDs.Rows.Add();
                SerialDs.Rows[rows].Cells[Serial_col.Name].Value = offered;
            }
            Sales_Serials.Rows.Clear();
            countItems();

          
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle serialColStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle salesSerialColStyle = new DataGridViewCellStyle();
            this.cancel = new Button();
            this.title = new Label();
            this.save = new Button();
            this.SerialDs = new DataGridView();
            this.Serial_col = new DataGridViewTextBoxColumn();
            this.del_col = new DataGridViewButtonColumn();
            this.expire_label = new Label();
            this.savecompontent = new Button();
            this.serial_txt = new TextBox();
            this.items_count = new Label();
            this.label15 = new Label();
            this.Sales_Serials = new DataGridView();
            this.label1 = new Label();
            this.label2 = new Label();
            this.Sales_Serial_col = new DataGridViewTextBoxColumn();
            this.addtoSerials_col = new DataGridViewButtonColumn();
            this.button1 = new Button();
            ((ISupportInitialize)(this.SerialDs)).BeginInit();
            ((ISupportInitialize)(this.Sales_Serials)).BeginInit();
            this.SuspendLayout();
            // 
            // cancel
            // 
            this.cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cancel.DialogResult = DialogResult.Cancel;
            this.cancel.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.cancel.Location = new Point(35, 440);
            this.cancel.Name = "cancel";
            this.cancel.Size = new Size(129, 35);
            this.cancel.TabIndex = 4;
            this.cancel.Text = "F8  إلغاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new EventHandler(this.cancel_Click);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = Color.Transparent;
            this.title.Font = new Font("Arial", 27F, FontStyle.Bold);
            this.title.ForeColor = Color.Black;
            this.title.Location = new Point(27, 9);
            this.title.Name = "title";
            this.title.Size = new Size(292, 43);
            this.title.TabIndex = 4;
            this.title.Text = "ادخال الارقام المتسلسلة";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // save
            // 
            this.save.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.save.BackgroundImageLayout = ImageLayout.Stretch;
            this.save.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.save.Location = new Point(188, 440);
            this.save.Name = "save";
            this.save.Size = new Size(135, 35);
            this.save.TabIndex = 3;
            this.save.Text = "F3    ادخال";
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new EventHandler(this.save_Click);
            // 
            // SerialDs
            // 
            this.SerialDs.AllowUserToAddRows = false;
            this.SerialDs.AllowUserToDeleteRows = false;
            this.SerialDs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.SerialDs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SerialDs.Columns.AddRange(new DataGridViewColumn[] {
            this.Serial_col,
            this.del_col});
            this.SerialDs.Location = new Point(15, 93);
            this.SerialDs.MultiSelect = false;
            this.SerialDs.Name = "SerialDs";
            this.SerialDs.ReadOnly = true;
            this.SerialDs.RightToLeft = RightToLeft.Yes;
            this.SerialDs.RowHeadersWidth = 5;
            this.SerialDs.RowTemplate.Height = 25;
            this.SerialDs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.SerialDs.Size = new Size(327, 320);
            this.SerialDs.TabIndex = 2;
            this.SerialDs.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.SerialDs.CellDoubleClick += new DataGridViewCellEventHandler(this.addresses_CellDoubleClick);
            this.SerialDs.CellEnter += new DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // 
            // Serial_col
            // 
            serialColStyle.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Serial_col.DefaultCellStyle = serialColStyle;
            this.Serial_col.HeaderText = "الرقم المسلسل";
            this.Serial_col.Name = "Serial_col";
            this.Serial_col.ReadOnly = true;
            this.Serial_col.Width = 200;
            // 
            // del_col
            // 
            this.del_col.HeaderText = "";
            this.del_col.Name = "del_col";
            this.del_col.ReadOnly = true;
            this.del_col.Text = "حذف";
            this.del_col.UseColumnTextForButtonValue = true;
            this.del_col.Width = 80;
            // 
            // expire_label
            // 
            this.expire_label.AutoSize = true;
            this.expire_label.BackColor = Color.Transparent;
            this.expire_label.ImeMode = ImeMode.NoControl;
            this.expire_label.Location = new Point(283, 68);
            this.expire_label.Name = "expire_label";
            this.expire_label.Size = new Size(36, 13);
            this.expire_label.TabIndex = 5;
            this.expire_label.Text = "سريال";
            // 
            // savecompontent
            // 
            this.savecompontent.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.savecompontent.ImeMode = ImeMode.NoControl;
            this.savecompontent.Location = new Point(35, 62);
            this.savecompontent.Name = "savecompontent";
            this.savecompontent.Size = new Size(45, 25);
            this.savecompontent.TabIndex = 1;
            this.savecompontent.Text = "<<<";
            this.savecompontent.UseVisualStyleBackColor = true;
            this.savecompontent.Click += new EventHandler(this.savecompontent_Click);
            // 
            // serial_txt
            // 
            this.serial_txt.Location = new Point(86, 65);
            this.serial_txt.Name = "serial_txt";
            this.serial_txt.Size = new Size(191, 20);
            this.serial_txt.TabIndex = 0;
            this.serial_txt.TextAlign = HorizontalAlignment.Center;
            this.serial_txt.KeyPress += new KeyPressEventHandler(this.serial_txt_KeyPress);
            // 
            // items_count
            // 
            this.items_count.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.items_count.AutoSize = true;
            this.items_count.BackColor = Color.Transparent;
            this.items_count.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.items_count.ImeMode = ImeMode.NoControl;
            this.items_count.Location = new Point(257, 417);
            this.items_count.Name = "items_count";
            this.items_count.Size = new Size(14, 13);
            this.items_count.TabIndex = 86;
            this.items_count.Text = "0";
            // 
            // label15
            // 
            this.label15.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.ImeMode = ImeMode.NoControl;
            this.label15.Location = new Point(312, 417);
            this.label15.Name = "label15";
            this.label15.Size = new Size(25, 13);
            this.label15.TabIndex = 85;
            this.label15.Text = "عدد";
            // 
            // Sales_Serials
            // 
            this.Sales_Serials.AllowUserToAddRows = false;
            this.Sales_Serials.AllowUserToDeleteRows = false;
            this.Sales_Serials.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.Sales_Serials.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Sales_Serials.Columns.AddRange(new DataGridViewColumn[] {
            this.Sales_Serial_col,
            this.addtoSerials_col});
            this.Sales_Serials.Location = new Point(369, 93);
            this.Sales_Serials.MultiSelect = false;
            this.Sales_Serials.Name = "Sales_Serials";
            this.Sales_Serials.ReadOnly = true;
            this.Sales_Serials.RightToLeft = RightToLeft.Yes;
            this.Sales_Serials.RowHeadersWidth = 5;
            this.Sales_Serials.RowTemplate.Height = 25;
            this.Sales_Serials.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Sales_Serials.Size = new Size(327, 320);
            this.Sales_Serials.TabIndex = 87;
            this.Sales_Serials.CellClick += new DataGridViewCellEventHandler(this.Sales_Serials_CellClick);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(607, 417);
            this.label1.Name = "label1";
            this.label1.Size = new Size(14, 13);
            this.label1.TabIndex = 89;
            this.label1.Text = "0";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(662, 417);
            this.label2.Name = "label2";
            this.label2.Size = new Size(25, 13);
            this.label2.TabIndex = 88;
            this.label2.Text = "عدد";
            // 
            // Sales_Serial_col
            // 
            salesSerialColStyle.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Sales_Serial_col.DefaultCellStyle = salesSerialColStyle;
            this.Sales_Serial_col.HeaderText = "الرقم المسلسل";
            this.Sales_Serial_col.Name = "Sales_Serial_col";
            this.Sales_Serial_col.ReadOnly = true;
            this.Sales_Serial_col.Width = 200;
            // 
            // addtoSerials_col
            // 
            this.addtoSerials_col.HeaderText = "";
            this.addtoSerials_col.Name = "addtoSerials_col";
            this.addtoSerials_col.ReadOnly = true;
            this.addtoSerials_col.Text = "اضافة";
            this.addtoSerials_col.UseColumnTextForButtonValue = true;
            this.addtoSerials_col.Width = 80;
            // 
            // button1
            // 
            this.button1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.button1.ImeMode = ImeMode.NoControl;
            this.button1.Location = new Point(482, 60);
            this.button1.Name = "button1";
            this.button1.Size = new Size(102, 25);
            this.button1.TabIndex = 90;
            this.button1.Text = "<<<";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Serials_entry
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.cancel;
            this.ClientSize = new Size(708, 475);
            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Sales_Serials);
            this.Controls.Add(this.items_count);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.serial_txt);
            this.Controls.Add(this.expire_label);
            this.Controls.Add(this.savecompontent);
            this.Controls.Add(this.SerialDs);
            this.Controls.Add(this.save);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.title);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Serials_entry";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ادخال الارقام المتسلسلة";
            this.Load += new EventHandler(this.customersdata_Load);
            this.Paint += new PaintEventHandler(this.delivery_customersdata_Paint);
            this.KeyDown += new KeyEventHandler(this.delivery_customersdata_KeyDown);
            this.Resize += new EventHandler(this.customersdata_Resize);
            ((ISupportInitialize)(this.SerialDs)).EndInit();
            ((ISupportInitialize)(this.Sales_Serials)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


}
