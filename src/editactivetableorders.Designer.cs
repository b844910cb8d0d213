using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class editactivetableorders : Form
    {
        private DataGridView Bill_Items_GV;
        private DataGridViewTextBoxColumn itemcode_col;
        private DataGridViewTextBoxColumn unitid_col;
        private DataGridViewTextBoxColumn item_col;
        private DataGridViewTextBoxColumn quantity_col;
        private DataGridViewTextBoxColumn unit_col;
        private DataGridViewTextBoxColumn price_col;
        private DataGridViewTextBoxColumn discount_col;
        private DataGridViewTextBoxColumn sum_col;
        private DataGridViewTextBoxColumn VAT_Col;
        private DataGridViewTextBoxColumn VAT_Value_Col;
        private DataGridViewTextBoxColumn stock_col;
        private DataGridViewTextBoxColumn stockid_col;
        private DataGridViewTextBoxColumn netprice;
        private DataGridViewTextBoxColumn expiredate_col;
        private DataGridViewTextBoxColumn expirecode_col;
        private DataGridViewCheckBoxColumn expiring_col;
        private DataGridViewCheckBoxColumn newly_added;
        private DataGridViewTextBoxColumn unitnetprice;
        private DataGridViewButtonColumn edit_col;
        private DataGridViewButtonColumn del;

        private int ordernoo = 0;
        private int row = 0;
        private ContextMenu cm = new ContextMenu();
        private IContainer components = null;

        public editactivetableorders(int ordernumber)
        {
            InitializeComponent();

            MenuItem mi = new MenuItem("       -       ");
            mi.Click += new EventHandler(mi_mince);
            cm.MenuItems.Add(mi);

            mi = new MenuItem("    حــذف ");
            mi.BarBreak = true;
            mi.Click += new EventHandler(mi_del);

            cm.MenuItems.Add(mi);
            cm.RightToLeft = RightToLeft.Yes;

            ordernoo = ordernumber;
            filldata();

        }

        private void filldata()
        {
            this.Text = "تعديل حساب طاولة : اوردر رقم " + ordernoo.ToString();

            orders Src_obj = new orders();

            Bill_Items_GV.Rows.Clear();

            SaleBill_Item[] Bill_items_array = Src_obj.GetOrderItems(ordernoo);

            foreach (SaleBill_Item SBis in Bill_items_array)
            {

                int index = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();

                Bill_Items_GV.Rows[index].Cells["itemcode_col"].Value = SBis.compoundid.ToString();
                Bill_Items_GV.Rows[index].Cells["unitid_col"].Value = SBis.unitid.ToString();
                Bill_Items_GV.Rows[index].Cells["item_col"].Value = SBis.item.ToString();
                Bill_Items_GV.Rows[index].Cells["unit_col"].Value = SBis.unit.ToString();

                Bill_Items_GV.Rows[index].Cells["quantity_col"].Value = SBis.quantity.ToString();
                Bill_Items_GV.Rows[index].Cells["price_col"].Value = SBis.price.ToString();
                Bill_Items_GV.Rows[index].Cells["discount_col"].Value = SBis.discountprcnt.ToString();
                Bill_Items_GV.Rows[index].Cells["sum_col"].Value = Math.Round(((SBis.price * (1 - (SBis.discountprcnt / 100))) * SBis.quantity), 2).ToString();

                Bill_Items_GV.Rows[index].Cells["stock_col"].Value = SBis.stock.ToString();
                Bill_Items_GV.Rows[index].Cells["stockid_col"].Value = SBis.stockid.ToString();
                Bill_Items_GV.Rows[index].Cells["netprice"].Value = SBis.netprice.ToString();
                Bill_Items_GV.Rows[index].Cells["unitnetprice"].Value = SBis.unitnetprice.ToString();
                Bill_Items_GV.Rows[index].Cells[VAT_Col.Name].Value = SBis.VAT;
                Bill_Items_GV.Rows[index].Cells[VAT_Value_Col.Name].Value = SBis.VAT_Value;

                Bill_Items_GV.Rows[index].Cells["expiring_col"].Value = SBis.expiring;
                if (SBis.expiring) Bill_Items_GV.Rows[index].Cells["expiredate_col"].Value = SBis.expiredate.ToString();

                Bill_Items_GV.Rows[index].Cells["expirecode_col"].Value = SBis.expirecode.ToString();

                Bill_Items_GV.Rows[index].Cells["newly_added"].Value = SBis.Edited;
            }
        }

        private void Bill_Items_GV_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Bill_Items_GV.Rows.Count != 0)
                if (e.RowIndex != -1)
                {
                    row = e.RowIndex;
                    Point mouse = new Point(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y - 40);
                    cm.Show(Bill_Items_GV, mouse, LeftRightAlignment.Left);
                }

        }

        private void mi_mince(object sender, EventArgs e)
        {
            orders objj = new orders();

            if (double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) > 1)
            {
                Bill_Items_GV.Rows[row].Cells["quantity_col"].Value = (double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) - 1);
                Bill_Items_GV.Rows[row].Cells["sum_col"].Value = (double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) * double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString())).ToString();

                double VAT_Percent = double.Parse(Bill_Items_GV.Rows[row].Cells[VAT_Col.Name].Value.ToString());
                if (VAT_Percent > 0)
                {
                    double VAT_item = (double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString()) / 100) * VAT_Percent;
                    Bill_Items_GV.Rows[row].Cells[VAT_Value_Col.Name].Value = Math.Round((double.Parse(Bill_Items_GV.Rows[row].Cells[VAT_Value_Col.Name].Value.ToString()) - VAT_item), 2).ToString();

                }
                objj.Record_noteOnOrder(ordernoo, "حذف 1 :" + Bill_Items_GV.Rows[row].Cells["unit_col"].Value.ToString() + "  " + Bill_Items_GV.Rows[row].Cells["item_col"].Value.ToString());
            }
            else
            {
                DialogResult rep = MessageBox.Show("هل تريد حذف الصنف", "", MessageBoxButtons.YesNo);
                if (rep == DialogResult.Yes)
                {
                    objj.Record_noteOnOrder(ordernoo, "حذف  :" + Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString() + "  " + Bill_Items_GV.Rows[row].Cells["unit_col"].Value.ToString() + "  " + Bill_Items_GV.Rows[row].Cells["item_col"].Value.ToString());
                    Bill_Items_GV.Rows.RemoveAt(row);

                }
            }
        }
        private void mi_del(object sender, EventArgs e)
        {
            orders objj = new orders();
            DialogResult rep = MessageBox.Show("هل تريد حذف الصنف", "", MessageBoxButtons.YesNo);
            if (rep == DialogResult.Yes)
            {
                objj.Record_noteOnOrder(ordernoo, "حذف  :" + Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString() + "  " + Bill_Items_GV.Rows[row].Cells["unit_col"].Value.ToString() + "  " + Bill_Items_GV.Rows[row].Cells["item_col"].Value.ToString());
                Bill_Items_GV.Rows.RemoveAt(row);
            }

        }

        private void editactivetableorders_Load(object sender, EventArgs e)
        {

        }

        private void editactivetableorders_FormClosing(object sender, FormClosingEventArgs e)
        {
            orders objj = new orders();

            objj.Undo_old_bill_items(ordernoo);

            objj.SaveItems(ordernoo, ODs());

            objj.recalc_tableorder(ordernoo);

            objj.SaveOrderSequence(ordernoo);

            if (Bill_Items_GV.Rows.Count == 0)
            {
                objj.Record_noteOnOrder(ordernoo, "تم تصفير الشيك");

                objj.setOrderShiftBythis(ordernoo);
            }
        }

        private SaleBill_Item[] ODs()
        {
            int nn = Bill_Items_GV.RowCount;
            SaleBill_Item[] ODs = new SaleBill_Item[nn];
            for (int index = 0; index < nn; index++)
            {
                ODs[index].compoundid = int.Parse(Bill_Items_GV.Rows[index].Cells["itemcode_col"].Value.ToString());
                ODs[index].item = Bill_Items_GV.Rows[index].Cells["item_col"].Value.ToString();
                ODs[index].unitid = int.Parse(Bill_Items_GV.Rows[index].Cells["unitid_col"].Value.ToString());
                ODs[index].quantity = double.Parse(Bill_Items_GV.Rows[index].Cells["quantity_col"].Value.ToString());
                ODs[index].price = double.Parse(Bill_Items_GV.Rows[index].Cells["price_col"].Value.ToString());
                ODs[index].discountprcnt = double.Parse(Bill_Items_GV.Rows[index].Cells["discount_col"].Value.ToString());
                ODs[index].stockid = int.Parse(Bill_Items_GV.Rows[index].Cells["stockid_col"].Value.ToString());
                ODs[index].netprice = double.Parse(Bill_Items_GV.Rows[index].Cells["netprice"].Value.ToString());
                ODs[index].VAT = double.Parse(Bill_Items_GV.Rows[index].Cells[VAT_Col.Name].Value.ToString());
                ODs[index].VAT_Value = double.Parse(Bill_Items_GV.Rows[index].Cells[VAT_Value_Col.Name].Value.ToString());
                ODs[index].expiring = false;
                ODs[index].unitnetprice = double.Parse(Bill_Items_GV.Rows[index].Cells["unitnetprice"].Value.ToString());
                ODs[index].Edited = true;//تخزن فقط التغييرات

            }
            return ODs;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.Bill_Items_GV = new System.Windows.Forms.DataGridView();
            this.itemcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT_Value_Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expirecode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiring_col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.newly_added = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.unitnetprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.SuspendLayout();
            // 
            // Bill_Items_GV
            // 
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemcode_col,
            this.unitid_col,
            this.item_col,
            this.quantity_col,
            this.unit_col,
            this.price_col,
            this.discount_col,
            this.sum_col,
            this.VAT_Col,
            this.VAT_Value_Col,
            this.stock_col,
            this.stockid_col,
            this.netprice,
            this.expiredate_col,
            this.expirecode_col,
            this.expiring_col,
            this.newly_added,
            this.unitnetprice,
            this.edit_col,
            this.del});
            this.Bill_Items_GV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bill_Items_GV.Location = new System.Drawing.Point(0, 0);
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.RowTemplate.Height = 50;
            this.Bill_Items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new System.Drawing.Size(735, 487);
            this.Bill_Items_GV.TabIndex = 73;
            this.Bill_Items_GV.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Bill_Items_GV_CellMouseDoubleClick);
            this.Bill_Items_GV.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Bill_Items_GV_CellMouseDoubleClick);
            // 
            // itemcode_col
            // 
            this.itemcode_col.DataPropertyName = "itemcode";
            this.itemcode_col.HeaderText = "itemcode";
            this.itemcode_col.Name = "itemcode_col";
            this.itemcode_col.ReadOnly = true;
            this.itemcode_col.Visible = false;
            // 
            // unitid_col
            // 
            this.unitid_col.DataPropertyName = "unitid";
            this.unitid_col.HeaderText = "unitid";
            this.unitid_col.Name = "unitid_col";
            this.unitid_col.ReadOnly = true;
            this.unitid_col.Visible = false;
            // 
            // item_col
            // 
            this.item_col.DataPropertyName = "itemname";
            this.item_col.HeaderText = "اسم الصنف";
            this.item_col.MinimumWidth = 80;
            this.item_col.Name = "item_col";
            this.item_col.ReadOnly = true;
            this.item_col.Width = 200;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "quantity";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle1;
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.unit_col.DefaultCellStyle = dataGridViewCellStyle2;
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.price_col.DefaultCellStyle = dataGridViewCellStyle3;
            this.price_col.HeaderText = "سعر الوحدة";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            // 
            // discount_col
            // 
            this.discount_col.DataPropertyName = "discount";
            this.discount_col.HeaderText = "نسبة الخصم";
            this.discount_col.Name = "discount_col";
            this.discount_col.ReadOnly = true;
            this.discount_col.Visible = false;
            // 
            // sum_col
            // 
            this.sum_col.DataPropertyName = "itemtot";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sum_col.DefaultCellStyle = dataGridViewCellStyle4;
            this.sum_col.HeaderText = "الاجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            // 
            // VAT_Col
            // 
            this.VAT_Col.HeaderText = "VAT_Col";
            this.VAT_Col.Name = "VAT_Col";
            this.VAT_Col.ReadOnly = true;
            this.VAT_Col.Visible = false;
            // 
            // VAT_Value_Col
            // 
            this.VAT_Value_Col.HeaderText = "القيمة المضافة";
            this.VAT_Value_Col.Name = "VAT_Value_Col";
            this.VAT_Value_Col.ReadOnly = true;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "stockname";
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            this.stock_col.Visible = false;
            // 
            // stockid_col
            // 
            this.stockid_col.DataPropertyName = "stockid";
            this.stockid_col.HeaderText = "stockid_col";
            this.stockid_col.Name = "stockid_col";
            this.stockid_col.ReadOnly = true;
            this.stockid_col.Visible = false;
            // 
            // netprice
            // 
            this.netprice.DataPropertyName = "netprice";
            this.netprice.HeaderText = "السعر الصافى";
            this.netprice.Name = "netprice";
            this.netprice.ReadOnly = true;
            this.netprice.Visible = false;
            // 
            // expiredate_col
            // 
            dataGridViewCellStyle5.Format = "D";
            dataGridViewCellStyle5.NullValue = null;
            this.expiredate_col.DefaultCellStyle = dataGridViewCellStyle5;
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            this.expiredate_col.Visible = false;
            // 
            // expirecode_col
            // 
            this.expirecode_col.HeaderText = "expirecode_col";
            this.expirecode_col.Name = "expirecode_col";
            this.expirecode_col.ReadOnly = true;
            this.expirecode_col.Visible = false;
            // 
            // expiring_col
            // 
            this.expiring_col.HeaderText = "expiring_col";
            this.expiring_col.Name = "expiring_col";
            this.expiring_col.ReadOnly = true;
            this.expiring_col.Visible = false;
            // 
            // newly_added
            // 
            this.newly_added.HeaderText = "newly_added";
            this.newly_added.Name = "newly_added";
            this.newly_added.ReadOnly = true;
            this.newly_added.Visible = false;
            // 
            // unitnetprice
            // 
            this.unitnetprice.HeaderText = "unitnetprice";
            this.unitnetprice.Name = "unitnetprice";
            this.unitnetprice.ReadOnly = true;
            this.unitnetprice.Visible = false;
            // 
            // edit_col
            // 
            this.edit_col.HeaderText = "";
            this.edit_col.Name = "edit_col";
            this.edit_col.ReadOnly = true;
            this.edit_col.Text = "تعديل";
            this.edit_col.UseColumnTextForButtonValue = true;
            this.edit_col.Visible = false;
            this.edit_col.Width = 65;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حـذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Visible = false;
            this.del.Width = 40;
            // 
            // editactivetableorders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 487);
            this.Controls.Add(this.Bill_Items_GV);
            this.Name = "editactivetableorders";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعديل اوردر طاولة";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.editactivetableorders_FormClosing);
            this.Load += new System.EventHandler(this.editactivetableorders_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
