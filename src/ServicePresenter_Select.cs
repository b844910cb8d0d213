/*
 * Shows a picker listing every record from mndobins.GetAllmndobins in a grid and hands back the
 * chosen id through the static ID field. The constructor fills the grid and remembers the row
 * whose id matches its argument. Load then highlights that row. The click, enter and sort handlers
 * keep eraw pointing at the highlighted row. End_Select reads the hidden id from that row into ID
 * and closes the form. Cancel closes with -1, while F8 closes without touching ID.
 */
using System;
using System.Windows.Forms;
using Sales_Stocks;

namespace Sales_Stocks
{
    public class ServicePresenter_Select : Form
    {
        /// <summary>
        /// Static, so the caller can read it after the form closes, and it is shared by every
        /// instance; -1 means nothing was picked.
        /// </summary>
        public static int ID;

        private Button cancel;
        private Label title;
        private Button save;
        private Label label2;
        private Label label3;
        private DataGridView addresses;
        private DataGridViewTextBoxColumn id_col;
        private DataGridViewTextBoxColumn name_col;

        /// <summary>
        /// Index of the row preselected by the constructor, or -1 when no row matched.
        /// </summary>
        private int selected_row = -1;
        /// <summary>
        /// Grid row that End_Select reads; it starts at 0, so the first row is picked if the user
        /// never moves.
        /// </summary>
        private int eraw = 0;
        private System.ComponentModel.IContainer components = null;

        public ServicePresenter_Select(int id)
        {
            this.InitializeComponent();
            this.editmode();
            // Reset before loading so a value from an earlier use does not survive when no row
            // matches id.
            ServicePresenter_Select.ID = -1;

            mndobins a = new mndobins();
            int b = 0;
            foreach (Mndob e in a.GetAllmndobins())
            {
                this.addresses.Rows.Add();
                this.addresses.Rows[b].Cells["id_col"].Value = e.mndobid.ToString();
                this.addresses.Rows[b].Cells["name_col"].Value = e.mndobName.ToString();

                // An id of 0 or less never matches, so ID stays -1 and no row is preselected.
                if (id > 0 && e.mndobid == id)
                {
                    this.selected_row = b;
                    ServicePresenter_Select.ID = e.mndobid;
                }
                b++;
            }
        }

        private void customersdata_Load(object sender, EventArgs e)
        {
            // Puts the matched row in view, highlights it and syncs eraw, so Enter or F4 picks it
            // without the user moving.
            if (this.selected_row != -1)
            {
                this.addresses.CurrentCell = this.addresses.Rows[this.selected_row].Cells["name_col"];
                this.eraw = this.selected_row;
                this.addresses.Rows[this.selected_row].Selected = true;
                this.addresses.FirstDisplayedScrollingRowIndex = this.selected_row;
            }
        }

        /// <summary>
        /// The buttons are created hidden, and the constructor calls this to show them.
        /// </summary>
        private void editmode()
        {
            this.save.Visible = true;
            this.cancel.Visible = true;
        }

        private void add_Click(object sender, EventArgs e)
        {
            this.editmode();
        }

        private void save_Click(object sender, EventArgs e)
        {
            this.End_Select();
        }

        private void End_Select()
        {
            // With an empty grid the form stays open and ID keeps its earlier value.
            if (this.addresses.Rows.Count == 0)
            {
                MessageBox.Show("لا يوجد مقدم خدمة للاختيار");
            }
            else
            {
                // id_col is hidden but holds the record id written as an int string by the
                // constructor.
                int b = int.Parse(this.addresses.Rows[eraw].Cells["id_col"].Value.ToString());
                ServicePresenter_Select.ID = b;
                this.Close();
            }
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            ServicePresenter_Select.ID = -1;
            this.Close();
        }

        private void forno_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void customersdata_Resize(object sender, EventArgs e)
        {
            // Keeps the title centred, and Invalidate repaints the gradient at the new size.
            this.title.Left = (this.Width - this.title.Width) / 2;
            this.Invalidate();
        }

        private void delivery_customersdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float a = 0f;
                float b = 0f;
                // Blends the three Sale_Stock colours from the bottom edge upward; any exception
                // while painting is swallowed.
                System.Drawing.Drawing2D.LinearGradientBrush c = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
                System.Drawing.Drawing2D.ColorBlend d = new System.Drawing.Drawing2D.ColorBlend();
                d.Colors = new System.Drawing.Color[]
                {
                    Sale_Stock.color1_sets,
                    Sale_Stock.color2_sets,
                    Sale_Stock.color3_sets
                };
                d.Positions = new float[]
                {
                    0f,
                    a,
                    1f
                };
                c.InterpolationColors = d;
                e.Graphics.FillRectangle(c, this.ClientRectangle);
                c.Dispose();
                a += b;
                if (a > 1f || a < 0f)
                    b = -b;
            }
            catch
            {
            }
        }

        private void from_out_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void delivery_customersdata_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so the form sees these keys before the grid does.
            if (e.KeyCode == Keys.F4)
            {
                this.End_Select();
            }
            else if (e.KeyCode == Keys.F8)
            {
                this.Close();
            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                // Enter picks only while the grid has focus; elsewhere it moves focus on like Tab.
                if (this.addresses.Focused)
                {
                    this.End_Select();
                }
                else
                    SendKeys.Send("{tab}");
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1, which keeps the highlighted row.
            if (e.RowIndex != -1)
            {
                this.eraw = e.RowIndex;
            }
            else
            {
                if (this.addresses.CurrentRow != null)
                    this.eraw = this.addresses.CurrentRow.Index;
            }
        }

        /// <summary>
        /// Sorting reorders the rows, so eraw is taken again from the current row.
        /// </summary>
        private void addresses_Sorted(object sender, EventArgs e)
        {
            if (this.addresses.CurrentRow != null)
                this.eraw = this.addresses.CurrentRow.Index;
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // CellEnter also fires when the arrow keys move the selection, which keeps eraw in
            // step with the keyboard.
            if (e.RowIndex != -1)
                this.eraw = e.RowIndex;
            else
                this.eraw = 0;
        }

        private void addresses_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.End_Select();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. CancelButton makes Escape run cancel_Click, and the grid is
        /// read-only, single-row and right-to-left with the id column hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle a = new DataGridViewCellStyle();
            DataGridViewCellStyle b = new DataGridViewCellStyle();
            this.cancel = new Button();
            this.title = new Label();
            this.save = new Button();
            this.label2 = new Label();
            this.label3 = new Label();
            this.addresses = new DataGridView();
            this.id_col = new DataGridViewTextBoxColumn();
            this.name_col = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.addresses)).BeginInit();
            this.SuspendLayout();

            // cancel button
            this.cancel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.cancel.DialogResult = DialogResult.Cancel;
            this.cancel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cancel.Location = new System.Drawing.Point(15, 393);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(129, 54);
            this.cancel.TabIndex = 2;
            this.cancel.Text = "F8  خــروج";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new EventHandler(this.cancel_Click);

            // title
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(12, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(239, 43);
            this.title.TabIndex = 4;
            this.title.Text = "اختيار مقدم الخدمة";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // save button
            this.save.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.save.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(158, 396);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(135, 54);
            this.save.TabIndex = 1;
            this.save.Text = "F4    اخـتـيـار";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new EventHandler(this.save_Click);

            // label2
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(137, 450);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 59;
            this.label2.Text = "اختيار ";

            // label3
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(56, 450);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 14);
            this.label3.TabIndex = 58;
            this.label3.Text = "F4 or Enter";

            // addresses grid
            this.addresses.AllowUserToAddRows = false;
            this.addresses.AllowUserToDeleteRows = false;
            this.addresses.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.addresses.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.addresses.Columns.AddRange(new DataGridViewColumn[] { this.id_col, this.name_col });
            this.addresses.Location = new System.Drawing.Point(15, 58);
            this.addresses.MultiSelect = false;
            this.addresses.Name = "addresses";
            this.addresses.ReadOnly = true;
            this.addresses.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.addresses.RowHeadersWidth = 5;
            this.addresses.RowTemplate.Height = 55;
            this.addresses.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.addresses.Size = new System.Drawing.Size(277, 332);
            this.addresses.TabIndex = 0;
            this.addresses.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.addresses.CellDoubleClick += new DataGridViewCellEventHandler(this.addresses_CellDoubleClick);
            this.addresses.CellEnter += new DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.addresses.Sorted += new EventHandler(this.addresses_Sorted);

            // columns
            a.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.id_col.DefaultCellStyle = a;
            this.id_col.HeaderText = "id";
            this.id_col.Name = "id_col";
            this.id_col.ReadOnly = true;
            this.id_col.Visible = false;
            b.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.name_col.DefaultCellStyle = b;
            this.name_col.HeaderText = "مقدم الخدمة";
            this.name_col.Name = "name_col";
            this.name_col.ReadOnly = true;
            this.name_col.Width = 250;

            // form
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(304, 467);
            this.ControlBox = false;
            this.Controls.Add(this.addresses);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.save);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.title);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "ServicePresenter_Select";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اختيار مقدم الخدمة";
            this.Load += new EventHandler(this.customersdata_Load);
            this.Paint += new PaintEventHandler(this.delivery_customersdata_Paint);
            this.KeyDown += new KeyEventHandler(this.delivery_customersdata_KeyDown);
            this.Resize += new EventHandler(this.customersdata_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.addresses)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
